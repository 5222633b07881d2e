// debug class to instantiate entities in the game when using the pause/debug controls

using UnityEngine;
using UnityEngine.UI;

public partial class debugSpawns : MonoBehaviour {
	/// <summary>
	/// Runs once per frame as a debug console for spawning entities. It toggles two modes held in
	/// the shared ScoreCount flags, moves a class cursor and a per-class choice cursor with the
	/// left joystick, and on each LeftLaser press instantiates the chosen prefab from Resources.
	/// Every toggle and cursor step is gated by dtimer, which is set to dtimeBetweenInputs after an
	/// accepted input and counted down at the end of the frame, so the order of the blocks decides
	/// which input wins a frame. Asteroid and ship spawns also write a three-number code into
	/// ScoreCount.debugRepeatEntity, and RepeatSpawn is called on every frame while
	/// ScoreCount.debugRepeatSwitch is on.
	/// </summary>
	void Update () {																// Detects Debug Process Buttons
		if (Input.GetButtonDown ("YButton")) {										// Debug Activation/Deactivation
			// The turn-on branch needs both flags off, so debug controls cannot be switched on
			// while debug pause is on. A Y press in that state falls through to the else branch
			// instead. That branch writes false to debugControls, which is already false, prints
			// "debug off" and still restarts the timer.
			if (ScoreCount.debugControls == false && ScoreCount.debugPause == false) {	// Each debug option is checked to determine if it is
				// dtimer is compared with exact zero. The countdown at the end of Update forces it
				// back to 0 once it drops to or below zero, and that reset is what lets this test
				// pass again.
				if (dtimer == 0) {													// 		active or not. If it is not active, it is activated.
					ScoreCount.debugControls = true;								// If it is active, it is deactivated. A timer is used
					print ("debug on");												// 		to make sure that no button bouncing occurs.
					// Setting the timer here also blocks every other dtimer-gated action later in
					// this same frame, such as a Start press or a joystick step, because all of
					// them test dtimer == 0.
					dtimer = dtimeBetweenInputs;									
				}
			} else {
				// Reached whenever either flag is on. When only debugPause is on, this branch
				// still runs and restarts the timer, so the Y press uses up the debounce window
				// even though debugControls does not change.
				if (dtimer == 0) {
					ScoreCount.debugControls = false;
					print ("debug off");
					// Restarting the timer on the off path too means a quick Y, Y sequence cannot
					// toggle twice within one debounce window.
					dtimer = dtimeBetweenInputs;
				}
			}
		}
		// Start mirrors the Y toggle, but for debugPause. It only turns pause on when both flags
		// are off, and any accepted press while either flag is on lands in the else branch and
		// clears debugPause. Together with the Y block, this keeps the two modes from being on at
		// the same time.
		if (Input.GetButtonDown ("Start")) {			
			if (ScoreCount.debugPause == false && ScoreCount.debugControls == false) {
				// If a Y press was accepted earlier in this frame, dtimer is no longer 0 and this
				// Start press is dropped. Y and Start pressed on the same frame therefore only
				// toggle debug controls.
				if (dtimer == 0) {
					ScoreCount.debugPause = true;
					print ("pause enabled");
					// The timer is restarted before the background is created, so a Start press on
					// the next frames is ignored until the countdown ends, whatever happens with
					// the prefab.
					dtimer = dtimeBetweenInputs;
					// debugPause was set true just above, so this test always passes at this
					// point. The background prefab is created on entering pause. Leaving pause
					// does not remove it here: the prefab's debugMenuDestroy does.
					if (ScoreCount.debugPause) {
						// Resources.Load finds the asset by this path under a Resources folder.
						// The instance is placed at (0, 1, 1) with no rotation, and the reference
						// is kept in debugPauseBackground.
						debugPauseBackground = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/debugPauseBackground"), new Vector3 (0, 1f, 1f), Quaternion.identity) as GameObject;
					}
				}
			} else {	
				// Clears pause whenever either flag was on, including the case where only
				// debugControls was on. The background instance created on entry is not touched in
				// this branch.
				if (dtimer == 0) {
					ScoreCount.debugPause = false;
					print ("pause disabled");
					// The off path restarts the timer as well, so holding the button or pressing
					// it twice quickly cannot re-enter pause within one debounce window.
					dtimer = dtimeBetweenInputs;
				}
			}
		}

			// 0.99999994 is the largest float below 1, so this test passes only when the axis
			// reads a full -1 push. The test reads the axis state rather than a press event.
			// Holding the stick therefore steps again each time dtimer returns to 0, which gives
			// auto-repeat at the debounce rate.
			if (Input.GetAxis ("LeftJoystickX") < -.99999994F && ScoreCount.debugControls ==true) {				// when activated and the joystick is pushed left,
				// The dtimer gate is tested after the axis and mode checks. A held stick costs
				// nothing while the timer runs; it simply waits for the next frame on which dtimer
				// is 0.
				if (dtimer == 0) {																			// the debugClassSelector goes backward (left)
					debugClassSelector--;
					print ("class selector left");
					dtimer = dtimeBetweenInputs;
					// Trace: from 1 the decrement gives 0, the clamp keeps 0, and the test below
					// sends it to 7. From 5 it becomes 4 and passes through unchanged. A value
					// above 7 would be pulled down to 7 by the clamp, so after any left step the
					// selector lies in 1 to 7.
					debugClassSelector = Mathf.Clamp (debugClassSelector, 0, 7);							//the debugClassSelector is clamped down at (0), 
					if (debugClassSelector == 0) {															// if that number is reached (0) the choice
						debugClassSelector = 7;																// jumps back up to the max (7) 
					}																						// then the loop continues
				}
			} 
			// Right push at full +1 deflection. Left and right cannot both pass in one frame. If
			// the left block has already set dtimer on this frame, this block is gated off anyway.
			if (Input.GetAxis ("LeftJoystickX") > .99999994F && ScoreCount.debugControls == true) {				// when activated and the joystick is pushed right,
				if (dtimer == 0) {																			// the debugClassSelector goes forward (right)
					debugClassSelector++;
					print ("class selector right");
					dtimer = dtimeBetweenInputs;
					// Trace: 7 becomes 8, the clamp keeps 8, and the wrap below sends it to 1. 3
					// becomes 4. With the left branch, this keeps debugClassSelector cycling over
					// 1 to 7, which are exactly the class values the fire block checks.
					debugClassSelector = Mathf.Clamp (debugClassSelector, 1, 8);							//the debugClassSelector is clamped above at (8), 
					if (debugClassSelector == 8) {															// if that number is reached (8) the choice
						debugClassSelector = 1;																// jumps back down to the low (1)
					}																						// then the loop continues
				}
			}
			// Pushing up decreases the selected class's choice cursor. Only the branch matching
			// debugClassSelector runs, and when debugClassSelector is outside 1 to 7 nothing
			// changes and dtimer is not set. These vertical blocks come after the horizontal ones,
			// so if a diagonal full push was accepted as a class step, dtimer is already nonzero
			// and the choice cursor does not move on that frame.
			if (Input.GetAxis ("LeftJoystickY") > .99999994F && ScoreCount.debugControls == true) {				// when activated and the joystick is pushed up
				// Here the dtimer test sits inside each class branch rather than first. The effect
				// is the same, because only one class branch can match a given debugClassSelector.
				if (debugClassSelector == 1) {																// the corresponding debugSelector goes forwards (up)
					if (dtimer == 0) {
						debugSelectorAsteroid--;
						print ("asteroid selector up");
						dtimer = dtimeBetweenInputs;
						// Trace: 1 becomes 0, the clamp keeps 0, and the wrap gives 11. 6 becomes
						// 5 unchanged. The asteroid cursor therefore cycles over 1 to 11, matching
						// the eleven asteroid checks in the fire block.
						debugSelectorAsteroid = Mathf.Clamp (debugSelectorAsteroid, 0, 11);					//the debugSelector is clamped down at (0), 
						if (debugSelectorAsteroid == 0) {													// if that number is reached (0) the choice
							debugSelectorAsteroid = 11;														// jumps back up to the max (11)
						}																					// then the loop continues
					}
				}
				// The class 2 cursor (the SS list) has 45 choices: 1 to 15 load small ships, 16 to
				// 30 load mega versions and 31 to 45 load cylo versions, as laid out in the fire
				// block.
				if (debugClassSelector == 2) {
					if (dtimer == 0) {
						debugSelectorSS--;
						print ("SS selector up");
						dtimer = dtimeBetweenInputs;
						// Trace: 1 becomes 0 and wraps to 45, the last cylo choice. 16 becomes 15,
						// which moves from the first mega choice back to the last small one.
						debugSelectorSS = Mathf.Clamp (debugSelectorSS, 0, 45);								//the debugSelector is clamped down at (0), 
						if (debugSelectorSS == 0) {															// if that number is reached (0) the choice
							debugSelectorSS = 45;															// jumps back up to the max (45)
						}																					// then the loop continues
					}
				}
				// Each class keeps its own cursor. Switching debugClassSelector away and back
				// therefore returns to the choice last used in that class.
				if (debugClassSelector == 3) {
					if (dtimer == 0) {
						debugSelectorFS--;
						print ("FS selector up");
						dtimer = dtimeBetweenInputs;
						// Trace: 1 becomes 0 and wraps to 45. 31 becomes 30, stepping from the
						// first FS cylo choice to the last FS mega choice.
						debugSelectorFS = Mathf.Clamp (debugSelectorFS, 0, 45);								//the debugSelector is clamped down at (0), 
						if (debugSelectorFS == 0) {															// if that number is reached (0) the choice
							debugSelectorFS = 45;															// jumps back up to the max (45)
						}																					// then the loop continues
					}
				}
				// The SA cursor uses the same 45-choice layout and the same wrap as the SS and FS
				// cursors.
				if (debugClassSelector == 4) {
					if (dtimer == 0) {
						debugSelectorSA--;
						print ("SA selector up");
						dtimer = dtimeBetweenInputs;
						// Trace: 1 becomes 0 and wraps to 45. 2 becomes 1 and stays.
						debugSelectorSA = Mathf.Clamp (debugSelectorSA, 0, 45);								//the debugSelector is clamped down at (0), 
						if (debugSelectorSA == 0) {															// if that number is reached (0) the choice
							debugSelectorSA = 45;															// jumps back up to the max (45)
						}																					// then the loop continues
					}
				}
				// The FA cursor is the fourth ship line using the 1 to 45 cycle.
				if (debugClassSelector == 5) {
					if (dtimer == 0) {
						debugSelectorFA--;
						print ("FA selector up");
						dtimer = dtimeBetweenInputs;
						// Trace: 1 becomes 0 and wraps to 45. 17 becomes 16, the first FA mega
						// choice.
						debugSelectorFA = Mathf.Clamp (debugSelectorFA, 0, 45);								//the debugSelector is clamped down at (0), 
						if (debugSelectorFA == 0) {															// if that number is reached (0) the choice
							debugSelectorFA = 45;															// jumps back up to the max (45)
						}																					// then the loop continues
					}
				}
				// The items cursor cycles over 1 to 16, one value per item choice in the fire
				// block.
				if (debugClassSelector == 6) {
					if (dtimer == 0) {
						debugSelectorItems--;
						print ("Items selector up");
						dtimer = dtimeBetweenInputs;
						// Trace: 1 becomes 0 and wraps to 16, a score bonus choice. 11 becomes 10,
						// the last non-score item.
						debugSelectorItems = Mathf.Clamp (debugSelectorItems, 0, 16);						//the debugSelector is clamped down at (0), 
						if (debugSelectorItems == 0) {														// if that number is reached (0) the choice
							debugSelectorItems = 16;														// jumps back up to the max (16)
						}																					// then the loop continues
					}
				}
				// The weaponry cursor cycles over 1 to 14, matching the fourteen weapon choices
				// below.
				if (debugClassSelector == 7) {
					if (dtimer == 0) {
						debugSelectorWeaponry--;
						print ("Weaponry selector up");
						dtimer = dtimeBetweenInputs;
						// Trace: 1 becomes 0 and wraps to 14. 8 becomes 7.
						debugSelectorWeaponry = Mathf.Clamp (debugSelectorWeaponry, 0, 14);					//the debugSelector is clamped down at (0), 
						if (debugSelectorWeaponry == 0) {													// if that number is reached (0) the choice
							debugSelectorWeaponry = 14;														// jumps back up to the max (14)
						}																					// then the loop continues
					}
				}
			} 
			// Pushing down increases the cursor, which is the reverse of the up block. Each branch
			// clamps to 1 through one above its largest choice, then wraps that extra value to 1,
			// so the reachable range matches the up block.
			if (Input.GetAxis ("LeftJoystickY") < -.99999994F && ScoreCount.debugControls == true) {			// when activated and the joystick is pushed down
				if (debugClassSelector == 1) {																// the corresponding debugSelector goes backwards (down)
					if (dtimer == 0) {
						debugSelectorAsteroid++;
						print ("asteroid selector down");
						dtimer = dtimeBetweenInputs;
						// Trace: 11 becomes 12, the clamp keeps 12, and the wrap gives 1. 4
						// becomes 5. The down and up traces together keep the asteroid cursor in 1
						// to 11.
						debugSelectorAsteroid = Mathf.Clamp (debugSelectorAsteroid, 1, 12);					//the debugSelector is clamped above at (12), 
						if (debugSelectorAsteroid == 12) {													// if that number is reached (12) the choice
							debugSelectorAsteroid = 1;														// jumps back down to the base (1)
						}																					// then the loop continues
					}
				}
				if (debugClassSelector == 2) {
					if (dtimer == 0) {
						debugSelectorSS++;
						print ("SS selector down");
						dtimer = dtimeBetweenInputs;
						// Trace: 45 becomes 46 and wraps to 1, jumping from the last cylo choice
						// to the first small ship. 15 becomes 16, the first mega choice.
						debugSelectorSS = Mathf.Clamp (debugSelectorSS, 1, 46);								//the debugSelector is clamped above at (46), 
						if (debugSelectorSS == 46) {														// if that number is reached (46) the choice
							debugSelectorSS = 1;															// jumps back down to the base (1)
						}																					// then the loop continues
					}
				}
				if (debugClassSelector == 3) {
					if (dtimer == 0) {
						debugSelectorFS++;
						print ("FS selector down");
						dtimer = dtimeBetweenInputs;
						// Trace: 45 becomes 46 and wraps to 1. 30 becomes 31, moving from the FS
						// mega group into the FS cylo group.
						debugSelectorFS = Mathf.Clamp (debugSelectorFS, 1, 46);								//the debugSelector is clamped above at (46), 
						if (debugSelectorFS == 46) {														// if that number is reached (46) the choice
							debugSelectorFS = 1;															// jumps back down to the base (1)
						}																					// then the loop continues
					}
				}
				if (debugClassSelector == 4) {
					if (dtimer == 0) {
						debugSelectorSA++;
						print ("SA selector down");
						dtimer = dtimeBetweenInputs;
						// Trace: 45 becomes 46 and wraps to 1. 9 becomes 10.
						debugSelectorSA = Mathf.Clamp (debugSelectorSA, 1, 46);								//the debugSelector is clamped above at (46), 
						if (debugSelectorSA == 46) {														// if that number is reached (46) the choice
							debugSelectorSA = 1;															// jumps back down to the base (1)
						}																					// then the loop continues
					}
				}
				if (debugClassSelector == 5) {
					if (dtimer == 0) {
						debugSelectorFA++;
						print ("FA selector down");
						dtimer = dtimeBetweenInputs;
						// Trace: 45 becomes 46 and wraps to 1. 44 becomes 45, the last FA cylo
						// choice.
						debugSelectorFA = Mathf.Clamp (debugSelectorFA, 1, 46);								//the debugSelector is clamped above at (46), 
						if (debugSelectorFA == 46) {														// if that number is reached (46) the choice
							debugSelectorFA = 1;															// jumps back down to the base (1)
						}																					// then the loop continues
					}
				}
				if (debugClassSelector == 6) {
					if (dtimer == 0) {
						debugSelectorItems++;
						print ("Items selector down");
						dtimer = dtimeBetweenInputs;
						// Trace: 16 becomes 17 and wraps to 1. 10 becomes 11, the first score
						// bonus choice.
						debugSelectorItems = Mathf.Clamp (debugSelectorItems, 1, 17);						//the debugSelector is clamped above at (17), 
						if (debugSelectorItems == 17) {														// if that number is reached (17) the choice
							debugSelectorItems = 1;															// jumps back down to the base (1)
						}																					// then the loop continues
					}
				}
				if (debugClassSelector == 7) {
					if (dtimer == 0) {
						debugSelectorWeaponry++;
						print ("Weaponry selector down");
						dtimer = dtimeBetweenInputs;
						// The lower clamp bound here is 0, but after an increment from the 1 to 14
						// cycle the value is at least 2, so only the upper wrap acts. Trace: 14
						// becomes 15 and wraps to 1.
						debugSelectorWeaponry = Mathf.Clamp (debugSelectorWeaponry, 0, 15);					//the debugSelector is clamped down at (0), 
						if (debugSelectorWeaponry == 15) {													// if that number is reached (15) the choice
							debugSelectorWeaponry = 1;														// jumps back down to the base (1)
							}																				// then the loop continues
						}
					}
				}
	
		// GetButtonDown is true only on the frame of the press, and this block has no dtimer gate.
		// Each LeftLaser press is therefore acted on even on a frame where a joystick step was
		// accepted, and holding the button spawns nothing further. The inner tests all run, but at
		// most one can match, because each compares one cursor with a different constant.
		if (Input.GetButtonDown ("LeftLaser") && ScoreCount.debugControls == true) {			// Instantiates entity if activated and the fire button is pressed
			// Asteroid choices spawn at the position in spawnXpos, spawnYpos and spawnZpos, and
			// record a code with [0] = 1 and [2] = 0.
			if (debugClassSelector == 1) {														// when the corresponding debugClassSelector corresponds to the debugSelector
				if (debugSelectorAsteroid == 1) {												// the specific entity is instantiated
					// Each spawn loads the prefab by path with Resources.Load, instantiates it
					// with no rotation and keeps the new instance in a field. A later spawn of the
					// same choice overwrites that field while the earlier object stays in the
					// scene.
					ads_green = Instantiate (Resources.Load("Prefabs/2D/Asteroids/ads_green"),			
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					// debugRepeatEntity holds a three-part code for the last spawn. [0] is the
					// group: 1 for asteroids, 2 for small ships, 3 for mega and 4 for cylo. [1] is
					// the index within the group. [2] is the ship line: 0 for asteroids, 1 for SS,
					// 2 for FS, 3 for SA and 4 for FA. Asteroid choice 1 is recorded as 1,1,0.
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 1;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
				// For asteroids, [1] always equals debugSelectorAsteroid, so choice 2 records
				// 1,2,0.
				if (debugSelectorAsteroid == 2) {
					adf_red = Instantiate (Resources.Load("Prefabs/2D/Asteroids/adf_red"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
				if (debugSelectorAsteroid == 3) {
					ais_orange = Instantiate (Resources.Load("Prefabs/2D/Asteroids/ais_orange"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
				if (debugSelectorAsteroid == 4) {
					aif_orange = Instantiate (Resources.Load("Prefabs/2D/Asteroids/aif_orange"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
				// Choice 5 records 1,5,0. The three writes always come after the Instantiate call,
				// so the code describes what this press loaded.
				if (debugSelectorAsteroid == 5) {
					ads_ice = Instantiate (Resources.Load("Prefabs/2D/Asteroids/ads_ice"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
				if (debugSelectorAsteroid == 6) {
					adf_ice = Instantiate (Resources.Load("Prefabs/2D/Asteroids/adf_ice"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
				if (debugSelectorAsteroid == 7) {
					ads_xenon = Instantiate (Resources.Load("Prefabs/2D/Asteroids/ads_xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
				// Choice 8 loads uca_comet and records 1,8,0.
				if (debugSelectorAsteroid == 8) {
					uca_comet = Instantiate (Resources.Load("Prefabs/2D/Asteroids/uca_comet"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
				if (debugSelectorAsteroid == 9) {
					uca_solar = Instantiate (Resources.Load("Prefabs/2D/Asteroids/uca_solar"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
				// Choice 10 only writes the code 1,10,0. This branch instantiates nothing, so the
				// press leaves the scene unchanged while debugRepeatEntity still changes.
				if (debugSelectorAsteroid == 10) {
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
				// Choice 11 loads uca_life and records 1,11,0, the top of the 1 to 11 asteroid
				// cycle.
				if (debugSelectorAsteroid == 11) {
					uca_life = Instantiate (Resources.Load("Prefabs/2D/Asteroids/uca_life"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 1;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 0;
				}
			}
			// Every code written in class 2 has [2] = 1, whichever of the three SS groups the
			// prefab comes from.
			if (debugClassSelector == 2) {
				// For small ships, [1] equals the cursor, so choice 1 loads SmallShips/SS/dark and
				// records 2,1,1.
				if (debugSelectorSS == 1) {
					ssDarkSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 1;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 2) {
					ssBlueSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				// Choice 4 is tested before choice 3. The order of these tests has no effect
				// because the cursor can match only one constant. Brown records 2,4,1.
				if (debugSelectorSS == 4) {
					ssBrownSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				// redyel is index 3 in every group: small choice 3, mega choice 18 and cylo choice
				// 33 all record [1] = 3.
				if (debugSelectorSS == 3) {															// These are the SS ships.
					ssRedYelSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 5) {
					ssWhiteSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 5;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 1;		// corresponds to the SS ships.
				}
				if (debugSelectorSS == 6) {
					ssYellowSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 6;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 1;		// corresponds to the SS ships.
				}
				if (debugSelectorSS == 7) {
					ssIcicleSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 7;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 1;		// corresponds to the SS ships.
				}
				if (debugSelectorSS == 8) {
					ssXenonSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 8;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 1;		// corresponds to the SS ships.
				}
				if (debugSelectorSS == 9) {
					ssHydroSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 9;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 1;		// corresponds to the SS ships.
				}
				if (debugSelectorSS == 10) {
					ssMicroSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 10;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 1;		// corresponds to the SS ships.
				}
				// Choice 11, hyper, records 2,11,1. The same colour keyword appears at choices 26
				// and 41 in the mega and cylo groups.
				if (debugSelectorSS == 11) {
					ssHyperSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 11;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 1;		// corresponds to the SS ships.
				}
				if (debugSelectorSS == 12) {
					ssKamikSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[1] = 12;		// corresponds to the SS ships.
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 13) {
					ssFusionSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 13;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 1;		// corresponds to the SS ships.
				}
				if (debugSelectorSS == 14) {
					ssYelRedSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[1] = 14;		// corresponds to the SS ships.
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 15) {
					ssSilverSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/SS/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 15;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 1;		// corresponds to the SS ships.
				}
																// The remaining 30 options correspond to the
				if (debugSelectorSS == 16) {					// different mega and cylon versions
					// Mega prefabs load from the MegaShips folder with [1] equal to
					// debugSelectorSS minus 15. For example, choice 23 gives index 8, the xenon
					// index that small choice 8 also uses.
					ssDarkMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 1;		// The array is filled in such a way that the category extension of each
					ScoreCount.debugRepeatEntity[2] = 1;		// Mega version is different from the applicable SS ship version. For
				}												// example, debugSelectorSS 16 is the same version as debugSelectorSS 1,
				if (debugSelectorSS == 17) {					// but the class has been altered to 3 in order to create the mega version.
					ssBlueMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 18) {
					ssRedYelMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 19) {
					ssBrownMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				// Choice 20 is white: 20 minus 15 gives index 5, the same as small choice 5.
				if (debugSelectorSS == 20) {
					ssWhiteMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 21) {
					ssYellowMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 22) {
					ssIcicleMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 23) {
					ssXenonMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 24) {
					ssHydroMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 25) {
					ssMicroMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 26) {
					ssHyperMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 27) {
					ssKamikMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 12;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 28) {
					ssFusionMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 13;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 29) {
					ssYelRedMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 14;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				// Choice 30 closes the mega group with index 15, silver. One further step down on
				// the stick moves to the first cylo choice.
				if (debugSelectorSS == 30) {
					ssSilverMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/SS/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;	// Repeat of the previous 15 in the Mega version
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 15;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 31) {
					// Cylo prefabs load from the CyloShips folder with [0] = 4 and [1] equal to
					// debugSelectorSS minus 30. Choice 38 gives 4,8,1, the same xenon index as
					// small choice 8 and mega choice 23.
					ssDarkCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 1;		// The array is filled in such a way that the category extension of each
					ScoreCount.debugRepeatEntity[2] = 1;		// Cylon version is different from the applicable SS ship version. For
				}												// example, debugSelectorSS 31 is the same version as debugSelectorSS 1,
				if (debugSelectorSS == 32) {					// but the class has been altered to 4 in order to create the cylon version.
					ssBlueCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 33) {
					ssRedYelCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 34) {
					ssBrownCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 35) {
					ssWhiteCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 36) {
					ssYellowCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 37) {
					ssIcicleCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				// Choice 38, xenon, records 4,8,1, matching the worked example for the cylo index.
				if (debugSelectorSS == 38) {
					ssXenonCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 39) {
					ssHydroCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 40) {
					ssMicroCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 41) {
					ssHyperCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 42) {
					ssKamikCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 12;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 43) {
					ssFusionCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 13;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				if (debugSelectorSS == 44) {
					ssYelRedCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 14;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
				// Choice 45 records 4,15,1, the last SS code. The down wrap takes the cursor from
				// here back to 1.
				if (debugSelectorSS == 45) {
					ssSilverCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/SS/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;		// Repeat of the previous 15 in the Cylon version
					ScoreCount.debugRepeatEntity[1] = 15;
					ScoreCount.debugRepeatEntity[2] = 1;
				}
			}
			// The FS list uses the same 45-choice layout, loading from the FS subfolders of
			// SmallShips, MegaShips and CyloShips. [2] = 2 in every code.
			if (debugClassSelector == 3) {						// This section repeats the SS controls as above for the FS ships.
				// FS small choice 1 records 2,1,2. Only [2] differs from the code for SS choice 1.
				if (debugSelectorFS == 1) {
					fsDarkSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;	
					ScoreCount.debugRepeatEntity[1] = 1;	
					ScoreCount.debugRepeatEntity[2] = 2;	
				}
				if (debugSelectorFS == 2) {
					fsBlueSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				// Brown is again tested before redyel. Because the matches are exclusive, FS
				// choice 4 records 2,4,2 and FS choice 3 records 2,3,2.
				if (debugSelectorFS == 4) {
					fsBrownSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 3) {
					fsRedYelSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 5) {
					fsWhiteSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 6) {
					fsYellowSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 7) {
					fsIcicleSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 8) {
					fsXenonSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 9) {
					fsHydroSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 10) {
					fsMicroSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 11) {
					fsHyperSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				// Choice 12, kamik, records 2,12,2.
				if (debugSelectorFS == 12) {
					fsKamikSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[1] = 12;		// corresponds to the FS ships.
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 13) {
					fsFusionSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 13;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 2;		// corresponds to the FS ships.
				}
				if (debugSelectorFS == 14) {
					fsYelRedSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 14;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 2;		// corresponds to the FS ships.
				}
				if (debugSelectorFS == 15) {
					fsSilverSmall = Instantiate (Resources.Load("Prefabs/2D/SmallShips/FS/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 15;		// The array is filled in such a way that the category extension in Class 2
					ScoreCount.debugRepeatEntity[2] = 2;		// corresponds to the FS ships.
				}
																// Sections for choices 16 to 45
				if (debugSelectorFS == 16) {					// These use the FS ship controls
					// FS mega choices record [0] = 3 and [1] = cursor minus 15, so choice 16 gives
					// 3,1,2.
					fsDarkMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 1;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 17) {
					fsBlueMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 18) {
					fsRedYelMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 19) {
					fsBrownMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 20) {
					fsWhiteMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 21) {
					fsYellowMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 22) {
					fsIcicleMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 23) {
					fsXenonMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				// Choice 24, hydro, gives 24 minus 15 = 9, so the code is 3,9,2.
				if (debugSelectorFS == 24) {
					fsHydroMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 25) {
					fsMicroMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 26) {
					fsHyperMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 27) {
					fsKamikMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 12;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 28) {
					fsFusionMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 13;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 29) {
					fsYelRedMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 14;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 30) {
					fsSilverMega = Instantiate (Resources.Load("Prefabs/2D/MegaShips/FS/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 15;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				// FS cylo choices record [0] = 4 and [1] = cursor minus 30, so choice 31 gives
				// 4,1,2.
				if (debugSelectorFS == 31) {
					fsDarkCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 1;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 32) {
					fsBlueCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 33) {
					fsRedYelCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 34) {
					fsBrownCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 35) {
					fsWhiteCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 36) {
					fsYellowCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 37) {
					fsIcicleCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 38) {
					fsXenonCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 39) {
					fsHydroCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				// Choice 40, micro, gives 40 minus 30 = 10, so the code is 4,10,2.
				if (debugSelectorFS == 40) {
					fsMicroCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 41) {
					fsHyperCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 42) {
					fsKamikCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 12;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 43) {
					fsFusionCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 13;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				if (debugSelectorFS == 44) {
					fsYelRedCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 14;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
				// Choice 45, the last FS cylo choice, records 4,15,2.
				if (debugSelectorFS == 45) {
					fsSilverCylo = Instantiate (Resources.Load("Prefabs/2D/CyloShips/FS/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 15;
					ScoreCount.debugRepeatEntity[2] = 2;
				}
			}																					// This is the SA section.
			// The SA list records [2] = 3 in every code. In these branches the Resources.Load call
			// is split over two lines but still takes the single path argument.
			if (debugClassSelector == 4) {														// Choices 1 to 45
				if (debugSelectorSA == 1) {														// Other than class, these options are the
					// SA small choice 1 records 2,1,3.
					saDarkSmall = Instantiate (Resources.Load						// same as the FS options.
						("Prefabs/2D/SmallShips/SA/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 1;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 2) {
					saBlueSmall = Instantiate (Resources.Load						
						("Prefabs/2D/SmallShips/SA/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 4) {
					saBrownSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 3) {
					saRedYelSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 5) {
					saWhiteSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 6) {						// this set is yellow, with SA class powers.
					saYellowSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 7) {						// this set is icicle, with SA class powers.
					saIcicleSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 8) {						// this set is xenon, with SA class powers.
					saXenonSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 9) {						// this set is hydro, with SA class powers.
					saHydroSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				// Choice 10, micro, records 2,10,3.
				if (debugSelectorSA == 10) {					// this set is micro, with SA class powers.
					saMicroSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 11) {					// this set is hyper, with SA class powers.
					saHyperSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 12) {					// this set is kamik, with SA class powers.
					saKamikSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 12;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 13) {					// this set is fusion, with SA class powers.
					saFusionSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 13;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 14) {					// this set is yellow red, with SA class powers.
					saYelRedSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 14;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 15) {					// this set is silver, with SA class powers.
					saSilverSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/SA/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 15;		// Numbers 16-30 are the MEGA versions of the same ships
					ScoreCount.debugRepeatEntity[2] = 3;		// Numbers 31-45 are the CYLON version of the ships.
				}
				// SA mega choice 16 records 3,1,3, with [1] = cursor minus 15.
				if (debugSelectorSA == 16) {
					saDarkMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 1;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 17) {
					saBlueMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 18) {
					saRedYelMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 19) {
					saBrownMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 20) {
					saWhiteMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 21) {
					saYellowMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 22) {
					saIcicleMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 23) {
					saXenonMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				// Choice 24, hydro, records 3,9,3.
				if (debugSelectorSA == 24) {
					saHydroMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 25) {
					saMicroMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 26) {
					saHyperMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 27) {
					saKamikMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 12;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 28) {
					saFusionMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 13;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 29) {
					saYelRedMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 14;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 30) {
					saSilverMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/SA/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 15;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				// SA cylo choice 31 records 4,1,3, with [1] = cursor minus 30.
				if (debugSelectorSA == 31) {
					saDarkCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 1;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 32) {
					saBlueCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 33) {
					saRedYelCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 34) {
					saBrownCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 35) {
					saWhiteCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 36) {
					saYellowCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 37) {
					saIcicleCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 38) {
					saXenonCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				// Choice 39, hydro, records 4,9,3.
				if (debugSelectorSA == 39) {
					saHydroCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 40) {
					saMicroCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 41) {
					saHyperCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 42) {
					saKamikCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 12;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 43) {
					saFusionCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 13;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				if (debugSelectorSA == 44) {
					saYelRedCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 14;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
				// Choice 45 records 4,15,3, the last SA code.
				if (debugSelectorSA == 45) {
					saSilverCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/SA/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 15;
					ScoreCount.debugRepeatEntity[2] = 3;
				}
			}
			// [2] = 4 in every FA code; the group and index rules match the other ship lines.
			if (debugClassSelector == 5) {															// This is the FA section - see the descriptions for both the SA and the
				if (debugSelectorFA == 1) {															// FS sections for the variable assignments.
					// FA small choice 1 records 2,1,4.
					faDarkSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 1;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 2) {
					faBlueSmall = Instantiate (Resources.Load										
						("Prefabs/2D/SmallShips/FA/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				// Brown is again tested ahead of redyel, and this order has no effect, as in the
				// other ship lines.
				if (debugSelectorFA == 4) {
					faBrownSmall = Instantiate (Resources.Load										
						("Prefabs/2D/SmallShips/FA/brown"),											
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 3) {
					faRedYelSmall = Instantiate (Resources.Load										
						("Prefabs/2D/SmallShips/FA/redyel"),										
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 4;
				}									
				if (debugSelectorFA == 5) {											
					faWhiteSmall = Instantiate (Resources.Load									
						("Prefabs/2D/SmallShips/FA/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 6) {
					faYellowSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 7) {
					faIcicleSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 8) {
					faXenonSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 9) {
					faHydroSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				// Choice 10, micro, records 2,10,4.
				if (debugSelectorFA == 10) {
					faMicroSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 11) {
					faHyperSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 12) {
					faKamikSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 12;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 13) {
					faFusionSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 13;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 14) {
					faYelRedSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 14;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 15) {
					faSilverSmall = Instantiate (Resources.Load
						("Prefabs/2D/SmallShips/FA/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 2;
					ScoreCount.debugRepeatEntity[1] = 15;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				// FA mega choice 16 records 3,1,4.
				if (debugSelectorFA == 16) {
					faDarkMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 1;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 17) {
					faBlueMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 18) {
					faRedYelMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 19) {
					faBrownMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 20) {
					faWhiteMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 21) {
					faYellowMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 22) {
					faIcicleMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 23) {
					faXenonMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				// Choice 24 records 3,9,4.
				if (debugSelectorFA == 24) {
					faHydroMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 25) {
					faMicroMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 26) {
					faHyperMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 27) {
					faKamikMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 12;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 28) {
					faFusionMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 13;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 29) {
					faYelRedMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 14;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 30) {
					faSilverMega = Instantiate (Resources.Load
						("Prefabs/2D/MegaShips/FA/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 3;
					ScoreCount.debugRepeatEntity[1] = 15;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				// FA cylo choice 31 records 4,1,4.
				if (debugSelectorFA == 31) {
					faDarkCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/dark"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 1;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 32) {
					faBlueCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/blue"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 2;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 33) {
					faRedYelCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/redyel"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 3;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 34) {
					faBrownCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/brown"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 4;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 35) {
					faWhiteCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/white"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 5;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 36) {
					faYellowCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/yellow"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 6;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 37) {
					faIcicleCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/icicle"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 7;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 38) {
					faXenonCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/xenon"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 8;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 39) {
					faHydroCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/hydro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 9;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				// Choice 40 records 4,10,4.
				if (debugSelectorFA == 40) {
					faMicroCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/micro"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 10;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 41) {
					faHyperCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/hyper"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 11;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 42) {
					faKamikCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/kamik"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 12;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 43) {
					faFusionCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/fusion"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 13;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				if (debugSelectorFA == 44) {
					faYelRedCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/yelred"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 14;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
				// Choice 45 records 4,15,4, the last ship code of the spawn block.
				if (debugSelectorFA == 45) {
					faSilverCylo = Instantiate (Resources.Load
						("Prefabs/2D/CyloShips/FA/silver"),
						new Vector3(spawnXpos, spawnYpos, spawnZpos), Quaternion.identity) as GameObject;
					ScoreCount.debugRepeatEntity[0] = 4;
					ScoreCount.debugRepeatEntity[1] = 15;
					ScoreCount.debugRepeatEntity[2] = 4;
				}
			}
			// Items spawn at the fixed position (1, 1.5, 1), not at spawnXpos, spawnYpos and
			// spawnZpos. They write nothing to debugRepeatEntity, so the repeat code still
			// describes the last asteroid or ship spawned.
			if (debugClassSelector == 6) {														// This section is for the items commands.
				// Choice 1 loads itemHealth. Choices 1 to 10 are pickups and 11 to 16 are score
				// bonuses, which fills the 1 to 16 cursor cycle.
				if (debugSelectorItems == 1) {
					itemHealth = Instantiate (Resources.Load
						("Prefabs/2D/Items/itemHealth"),	
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 2) {
					itemEnergy = Instantiate (Resources.Load
						("Prefabs/2D/Items/itemEnergy"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 3) {
					itemSuperHealth = Instantiate (Resources.Load
						("Prefabs/2D/Items/itemSuperHealth"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 4) {
					itemLife = Instantiate (Resources.Load
						("Prefabs/2D/Items/itemLife"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 5) {
					itemDarkEnergy = Instantiate (Resources.Load
						("Prefabs/2D/Items/itemDarkEnergy"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				// Choices 6 to 8 load the three shield item prefabs, each into its own field.
				if (debugSelectorItems == 6) {
					itemForceShield = Instantiate (Resources.Load
						("Prefabs/2D/Items/itemForceShield"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 7) {
					itemMegaShield = Instantiate (Resources.Load
						("Prefabs/2D/Items/itemMegaShield"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 8) {
					itemPhaseShield = Instantiate (Resources.Load
						("Prefabs/2D/Items/itemPhaseShield"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 9) {
					itemAbsorber = Instantiate (Resources.Load
						("Prefabs/2D/Items/itemAbsorber"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				// Choice 10, itemFleet, is the last non-score item, and the up trace from 11 lands
				// here.
				if (debugSelectorItems == 10) {
					itemFleet = Instantiate (Resources.Load
						("Prefabs/2D/Items/itemFleet"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				// Choices 11 to 16 load the scoreBonus prefabs, each kept in a field named after
				// its bonus value.
				if (debugSelectorItems == 11) {
					score500 = Instantiate (Resources.Load
						("Prefabs/2D/Items/scoreBonus500"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 12) {
					score5000 = Instantiate (Resources.Load
						("Prefabs/2D/Items/scoreBonus5000"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 13) {
					score10000 = Instantiate (Resources.Load
						("Prefabs/2D/Items/scoreBonus10000"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 14) {
					score25000 = Instantiate (Resources.Load
						("Prefabs/2D/Items/scoreBonus25000"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorItems == 15) {
					score50000 = Instantiate (Resources.Load
						("Prefabs/2D/Items/scoreBonus50000"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				// Choice 16 is the top of the items cycle. A further down step wraps the cursor to
				// 1.
				if (debugSelectorItems == 16) {
					score100000 = Instantiate (Resources.Load
						("Prefabs/2D/Items/scoreBonus100000"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
			}
			// Weaponry also spawns at (1, 1.5, 1) and leaves debugRepeatEntity unchanged. Its
			// fourteen choices match the 1 to 14 cursor cycle.
			if (debugClassSelector == 7) {														// This section is for the weaponry items.
				if (debugSelectorWeaponry == 1) {												// weaponShortRange
					weaponShortRange = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponShortRange"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 2) {												// weaponAcute
					weaponAcute = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponAcute"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 3) {												// weaponShards
					weaponShards = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponShards"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 4) {												// weaponFlames
					weaponFlames = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponFlames"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 5) {												// weaponGamma
					weaponGamma = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponGamma"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 6) {												// weaponBlackHole
					// Choice 6 loads the weaponBlackHole prefab but stores it in the field
					// weaponBHole, so searching for the prefab name will not find the field.
					weaponBHole = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponBlackHole"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 7) {												// weaponXenon
					weaponXenon = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponXenon"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 8) {												// weaponHoming
					weaponHoming = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponHoming"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 9) {												// weaponHydro
					weaponHydro = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponHydro"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 10) {												// weaponMicro
					weaponMicro = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponMicro"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 11) {												// weaponHyper
					weaponHyper = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponHyper"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 12) {												// weaponKamik
					weaponKamik = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponKamik"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				if (debugSelectorWeaponry == 13) {												// weaponBursts
					weaponBursts = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponBursts"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
				// Choice 14, weaponFusion, is the last weapon. A further down step wraps the
				// cursor to 1.
				if (debugSelectorWeaponry == 14) {												// weaponFusion
					weaponFusion = Instantiate (Resources.Load
						("Prefabs/2D/Items/weaponFusion"),
						new Vector3(1, 1.5f, 1), Quaternion.identity) as GameObject;
				}
			}
		}
		// Called on every frame while the switch is on, whether or not debugControls is set and
		// regardless of dtimer. It runs after this frame's spawn block, so a spawn made on this
		// frame has already updated debugRepeatEntity.
		if (ScoreCount.debugRepeatSwitch == true) {												// Repeats the last debug spawn when the repeat switch in ScoreCount is on
			RepeatSpawn ();
		}
		// The countdown runs last, after every input check, so a timer set on this frame already
		// loses this frame's Time.deltaTime. Trace with dtimeBetweenInputs of 0.2 and 0.05 s
		// frames: set to 0.2, then 0.15 at the end of that frame, then 0.1, then 0.05, then about
		// 0.
		if (dtimer > 0) {																		// Checks timer to determine when the next button push can occur
			dtimer -= Time.deltaTime;
		} else {
			// Leftover negative values, and exactly 0, are snapped to 0 here because every gate
			// tests dtimer == 0 exactly. A remainder such as -0.01 refuses input on the next
			// frame, is reset here at the end of it, and the frame after that accepts input.
			dtimer = 0f;
		}
	}
}
