/*
 * Runs the weapon fire of an enemy object whose ancestors' tags select its weapon style. Each
 * frame, Update caches the position and works out an x limit from the screen's aspect ratio. It
 * then calls FireLaser while the object is left of that limit and neither pause flag on ScoreCount
 * was set in an earlier frame. In the half-unit band just left of the limit, FireLaser only spawns
 * a small-ship prefab every 0.75 seconds. Further left, it picks the closest on-screen player with
 * DetermineClosestPlayer, aims with DeterminePlayerAngle and steps a six-step turret cycle, and
 * the Silver style draws a random pattern from GenerateSilverBonus. All these methods share the
 * countdown nextFirePeriod, the step counter currentTurret, the cached position, the target and
 * the firing angle.
 */
using UnityEngine;

/// <summary>
/// The component must sit at least three levels deep: FireLaser reads transform.parent three times
/// in a chain. It fires only when the great-grandparent is tagged "FS", the grandparent "Cylo" and
/// the parent carries a style tag such as "Dark", "Hydro" or "Silver". A parent can carry only one
/// tag, so at most one style block runs per call. With any other tag combination the timer still
/// counts down, but nothing spawns.
/// </summary>
public class EnemyCyloFSFire : MonoBehaviour {
	/// <summary>
	/// Receives the GameObject returned by most Instantiate calls below. Each spawn replaces the
	/// reference held here, so after a multi-shot volley it points only at the last instance.
	/// Spawns that are parented to this transform are not stored here at all.
	/// </summary>
	private GameObject redLaserLeft;
			
	private float nextFire;
	/// <summary>
	/// Countdown in seconds to the next shot, decremented by Time.deltaTime in FireLaser. Because
	/// it starts at 0.75, the first shot comes 0.75 seconds of in-range time after the object
	/// enters a firing band. On each shot it is overwritten with a fixed value rather than
	/// increased, so any overshoot below zero is dropped. As a result, real intervals round up to
	/// whole frames; at 60 frames per second a 0.0625-second step takes about four frames.
	/// </summary>
	private float nextFirePeriod = 0.75f;
	
	/// <summary>
	/// Cached world position, refreshed at the top of every Update before FireLaser runs. Every
	/// spawn point and every distance in this class uses these copies, so they always reflect the
	/// current frame's position.
	/// </summary>
	private float fsXpos;
	private float fsYpos;
	private float fsZpos;
	
	/// <summary>
	/// Index of the chosen player: 1 to 4, or 0 before any player has qualified.
	/// DetermineClosestPlayer only ever writes 1 to 4, so once set it never returns to 0. It keeps
	/// its last value when no player qualifies.
	/// </summary>
	private int targetPlayer;
	
	/// <summary>
	/// Step in the six-step firing cycle. Values 1 to 5 fire from five turret positions spread
	/// along x, and 6 spawns the style's small ship. Each style block increments it after firing
	/// and wraps 7 back to 1. It is shared by all styles and keeps its value while the object moves
	/// between the two firing bands.
	/// </summary>
	private int currentTurret = 1;
	
	/// <summary>
	/// Gate read by Update before calling FireLaser. Update rewrites it every frame from the two
	/// ScoreCount pause flags, after the call, so a pause change takes effect one frame later.
	/// </summary>
	private bool fsFiring = true;
	
	/// <summary>
	/// Set once the first glow effect has been spawned. The Hyper block and the Kamik block both
	/// check and set this same flag, so each component instance creates at most one glow. Nothing
	/// in this class sets it back to false.
	/// </summary>
	private bool hyperGlowActive = false;
	
	private bool kamikGlowActive = false;
	
	/// <summary>
	/// One flag per turret position for the Kamik style: each lets that position spawn its nova
	/// only once. Nothing in this class clears them, so after the first full cycle turrets 1 to 5
	/// spawn nothing, though their delays still apply and the cycle keeps moving.
	/// </summary>
	private bool kamikNovaTOneActive = false;
	private bool kamikNovaTTwoActive = false;
	private bool kamikNovaTThrActive = false;
	private bool kamikNovaTForActive = false;
	private bool kamikNovaTFivActive = false;
	
	private float fsCyloPlayerOneDistance;
	private float fsCyloPlayerTwoDistance;
	private float fsCyloPlayerThrDistance;
	private float fsCyloPlayerForDistance;
	
	/// <summary>
	/// Offset from the target player to this object (this object minus player), written by
	/// DeterminePlayerAngle and used only to compute fsCyloFireAngle.
	/// </summary>
	private float fsCyloPlayerXDistance;
	private float fsCyloPlayerYDistance;
	/// <summary>
	/// Firing direction in degrees about the z axis, used as the base rotation for aimed
	/// projectiles. Spreads are built by adding fixed offsets to it, such as ±30, ±45 or ±60. It
	/// keeps its last value, starting at 0, when targetPlayer is 0.
	/// </summary>
	private float fsCyloFireAngle;
	private float fsCyloFireFlip;
	
	
	private int enemySilverMegaFireBonus = 3;
	
	/// <summary>
	/// Right-hand x bound for firing, recomputed every frame from the current window size so that
	/// it follows resolution changes.
	/// </summary>
	private float posXLimit;
	
	/// <summary>
	/// Window size in pixels, read from Screen each frame and used only to build posXLimit.
	/// </summary>
	private float windowW, windowH;
	
	/// <summary>
	/// Caches the initial position and width. Update overwrites both before any use, so these
	/// values matter only until the first Update.
	/// </summary>
	void Start () {
		fsXpos = transform.position.x;
		fsYpos = transform.position.y;
		fsZpos = transform.position.z;
		
		windowW = Screen.width;
	}
	
	/// <summary>
	/// Per-frame driver. The order matters: refresh the position, recompute the limit, fire if
	/// allowed, then update fsFiring from the pause flags for the next frame.
	/// </summary>
	void Update () {
		
		// Refreshed before FireLaser so that spawn points and distances use this frame's position
		// rather than the previous one.
		fsXpos = transform.position.x;
		fsYpos = transform.position.y;
		fsZpos = transform.position.z;
		
		windowW = Screen.width;
		windowH = Screen.height;
		
		// Worked example at 1920 by 1080: aspect 1.7778, divided by 0.5805 gives about 3.0625,
		// plus 1.5 gives about 4.56. A wider window pushes the limit further right. Update uses
		// this as the upper x bound for firing, and FireLaser splits the range at posXLimit minus
		// 0.5.
		posXLimit = (windowW/windowH)/0.5805f+1.5f;
		
		//CALL FIRELASER METHOD
		if((fsXpos < posXLimit) && fsFiring){
			// Only reached when x is strictly below posXLimit, so FireLaser never runs at or right
			// of the limit. Inside FireLaser, the band from posXLimit-0.5 up to the limit gets the
			// simple small-ship fire.
			FireLaser();
		} //CALL FIRELASER METHOD
		
		// Checked after FireLaser, so the frame in which a pause begins can still fire once.
		// Either pause flag alone is enough to stop fire.
		if((ScoreCount.colonyModePaused) || (ScoreCount.debugPause)){
			
			fsFiring = false;
			
		}
		
		// Both pause flags must be clear to resume. Together with the check above, exactly one of
		// the two assignments runs each frame, so fsFiring always mirrors the current pause state.
		if((!ScoreCount.colonyModePaused) && (!ScoreCount.debugPause)){
			
			fsFiring = true;
			
		}
		
	}
	
	/// <summary>
	/// Picks the closest on-screen player, in order 1 to 4, whose distance is under 100.
	/// If none qualifies, targetPlayer keeps its previous value, which starts at 0.
	/// </summary>
	void DetermineClosestPlayer(){
		
		// This starts at 100 and then holds the closest distance found so far.
		float storeD = 100;
		// The loop and its index tests amount to checking players 1, 2, 3 and 4 in turn. Because
		// the comparison is strict, the lower-numbered player wins on an exact tie.
		for(int i = 0; i < 4; i++){
			
			if(i == 0){
				
				// Straight-line distance in the x-y plane; z is ignored. Example: this object at
				// (3, 4) and player one at (0, 0) gives the square root of 9 + 16, which is 5.
				// That is under the starting 100, so player one is chosen if on screen.
				float d = Mathf.Sqrt(Mathf.Pow((fsXpos-ScoreCount.PlayerOneXpos),2) + Mathf.Pow((fsYpos-ScoreCount.PlayerOneYpos),2));
				// The on-screen check comes after the distance test, so an off-screen player never
				// replaces the current best and never lowers storeD.
				if (d < storeD && ScoreCount.PlayerOneOnScreen){
					storeD = d;
					targetPlayer = 1;
				}
			}
			
			if(i == 1){
				
				// Same test for player two. It wins only if strictly closer than whoever was
				// picked for player one.
				float d = Mathf.Sqrt(Mathf.Pow((fsXpos-ScoreCount.PlayerTwoXpos),2) + Mathf.Pow((fsYpos-ScoreCount.PlayerTwoYpos),2));
				if (d < storeD && ScoreCount.PlayerTwoOnScreen){
					storeD = d;
					targetPlayer = 2;
				}
			}
			
			if(i == 2){
				
				// Same test for player three against the best distance so far.
				float d = Mathf.Sqrt(Mathf.Pow((fsXpos-ScoreCount.PlayerThrXpos),2) + Mathf.Pow((fsYpos-ScoreCount.PlayerThrYpos),2));
				if (d < storeD && ScoreCount.PlayerThrOnScreen){
					storeD = d;
					targetPlayer = 3;
				}
			}
			
			if(i == 3){
				
				// Same test for player four. After this, targetPlayer holds the strictly closest
				// qualifying player or its old value.
				float d = Mathf.Sqrt(Mathf.Pow((fsXpos-ScoreCount.PlayerForXpos),2) + Mathf.Pow((fsYpos-ScoreCount.PlayerForYpos),2));
				if (d < storeD && ScoreCount.PlayerForOnScreen){
					storeD = d;
					targetPlayer = 4;
				}
			}
		}	
	}
	
	/// <summary>
	/// Turns the offset to the current target into a rotation angle. It must run after
	/// DetermineClosestPlayer in the same step so that it uses that step's target. With
	/// targetPlayer 0 no branch matches, and the previous angle is kept.
	/// </summary>
	void DeterminePlayerAngle(){
		
		if(targetPlayer == 1){
			
			// The offset runs from the player to this object. Example: object at (4, 1), player at
			// (0, 1) gives an offset of (4, 0).
			fsCyloPlayerXDistance = fsXpos-ScoreCount.PlayerOneXpos;
			fsCyloPlayerYDistance = fsYpos-ScoreCount.PlayerOneYpos;
			// Atan2 returns radians in the range -π to π, and 57.29578 is 180/π, so the result is
			// in degrees from -180 to 180. With the offset (4, 0) the angle is 0. With an offset
			// of (0, 3), the player being straight below, it is 90.
			fsCyloFireAngle = Mathf.Atan2(fsCyloPlayerYDistance,fsCyloPlayerXDistance)*57.29578f;	
		
		}
		
		if(targetPlayer == 2){
			
			// Same computation against player two's cached position.
			fsCyloPlayerXDistance = fsXpos-ScoreCount.PlayerTwoXpos;
			fsCyloPlayerYDistance = fsYpos-ScoreCount.PlayerTwoYpos;
			fsCyloFireAngle = Mathf.Atan2(fsCyloPlayerYDistance,fsCyloPlayerXDistance)*57.29578f;
		
		}
		
		if(targetPlayer == 3){
			
			// Same computation against player three's cached position.
			fsCyloPlayerXDistance = fsXpos-ScoreCount.PlayerThrXpos;
			fsCyloPlayerYDistance = fsYpos-ScoreCount.PlayerThrYpos;
			fsCyloFireAngle = Mathf.Atan2(fsCyloPlayerYDistance,fsCyloPlayerXDistance)*57.29578f;
		
		}
		
		if(targetPlayer == 4){
			
			// Same computation against player four's cached position. At most one of these four
			// blocks runs, because targetPlayer holds a single value.
			fsCyloPlayerXDistance = fsXpos-ScoreCount.PlayerForXpos;
			fsCyloPlayerYDistance = fsYpos-ScoreCount.PlayerForYpos;
			fsCyloFireAngle = Mathf.Atan2(fsCyloPlayerYDistance,fsCyloPlayerXDistance)*57.29578f;
		
		}
		
	}
	
	/// <summary>
	/// Chooses between two firing bands by x position. Right of posXLimit-0.5 it spawns only the
	/// style's small ship. Left of it, it aims and runs the six-step turret cycle. An x exactly
	/// equal to posXLimit-0.5 falls in neither band, so no fire and no countdown happen in that
	/// frame.
	/// </summary>
	void FireLaser () {
		
		// Band between posXLimit-0.5 and posXLimit, the upper bound coming from Update. No aiming
		// happens here, so the turret state is left as it is.
		if(fsXpos > (posXLimit-0.5f)){
			
			// The countdown runs only while the object is inside a firing band, so time spent
			// right of the limit or paused does not count toward the next shot.
			nextFirePeriod -= Time.deltaTime;
		
			// Once the countdown reaches zero it stays there until a style block resets it. If no
			// tag matches, this check passes again on every later frame.
			if(nextFirePeriod <= 0){

			// Checks three ancestors. Each style block below repeats the same FS and Cylo checks
			// and differs only in the parent tag and the prefab path.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Dark")){
        	       
				// Spawns the small-ship prefab for this style at the object's position with no
				// rotation. The timer reset below gives one spawn every 0.75 seconds, plus the
				// frame round-up, while the object stays in this band.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				// Reset to the value set at declaration, so every style in this band fires at the
				// same rate.
				nextFirePeriod = 0.75f;
				
			} //CYLO DARK LIGHT LASER
				
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Blue")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO BLUE LFO LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "RedYel")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO REDYEL BOMBARDMENT LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Brown")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO BROWN GAMMA TRI LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "White")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO WHITE GLITTER LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Yellow")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yellow"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO YELLOW HOMING LASER 
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Icicle")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO ICICLE SHARD LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Xenon")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO XENON HOMING LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Hydro")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hydro"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO HYDROBOMB STORM LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Micro")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO MICRONOVA ORB LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Hyper")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hyper"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO HYPERNOVA CIRCLE LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Kamik")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/kamik"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO KAMICAZE NOVA LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Fusion")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/fusion"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO FUSION FIRE LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "YelRed")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yelred"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				nextFirePeriod = 0.75f;
				
			} //CYLO YELRED BURST LASER
			
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Silver")){
        	       
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/silver"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				
				// Silver is the last style checked. If the parent tag matches none of these
				// blocks, nextFirePeriod stays at or below zero and is retested every frame.
				nextFirePeriod = 0.75f;
				
			} //CYLO SILVER BASIC LASER
				
			}
			
		} //FIRE CYLONIAN FIGHTERS
		
		
		// Band left of posXLimit-0.5, where the turret cycle runs. The countdown and currentTurret
		// carry over from the other band, so the first shot here can come sooner than a full
		// period.
		if(fsXpos < (posXLimit-0.5f)){
			
			nextFirePeriod -= Time.deltaTime;
		
			if(nextFirePeriod <= 0){
				
				
			// Target selection and aiming run once per step, before any style block, so every
			// projectile in a step shares the same angle. The Silver style's random pattern 6
			// calls DetermineClosestPlayer again for itself.
			DetermineClosestPlayer();
			DeterminePlayerAngle();	
				
				
			// In this style, turrets 1 to 5 each fire one aimed megaLaserRed from x offsets -0.4,
			// -0.2, 0, +0.2 and +0.4. Step 6 spawns the dark small ship. One full cycle lasts 4 ×
			// 0.0625 + 0.125 + 0.75 = 1.125 seconds, before the frame round-up.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Dark")){
				
				if(currentTurret == 1){
					// A turret step offsets only x; y and z stay at the object's position, so the
					// five turrets form a horizontal row through its centre.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					// The last turret waits twice as long, 0.125 seconds, before the small-ship
					// step.
					nextFirePeriod = 0.125f;	
				}
					
				if(currentTurret == 6){
					
					// Step 6 spawns the same prefab as the other firing band, with no rotation,
					// and then waits 0.75 seconds before the cycle starts again at turret 1.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				// Advancing after the step's branch ensures each call fires exactly one step.
				// Wrapping at 7 keeps the counter within 1 to 6.
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO DARK LIGHT LASER
				
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Blue")){
				
				if(currentTurret == 1){
					// Same cycle and timings as Dark, but each turret fires the aimed
					// enemyMegaAcute prefab. Step 6 spawns the blue small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;	
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO BLUE LFO LASER
			
			// Each turret step spawns three enemyFlames, rotated at -30, 0 and +30 degrees from
			// the aim and spaced 0.1 apart in x. They are parented to this transform, so they move
			// with it, and Unity destroys them with it.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "RedYel")){
				
				if(currentTurret == 1){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos-0.5f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-30)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos-0.3f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+30)) as GameObject).transform.parent = transform;
					// Only turret steps 1, 3 and 5 also spawn the redyel small ship from the FA
					// folder, so this style releases three small ships per cycle besides the
					// flames.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos-0.3f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-30)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos-0.1f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+30)) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 3){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos-0.1f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-30)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+0.1f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+30)) as GameObject).transform.parent = transform;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 4){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+0.1f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-30)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+0.3f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+30)) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;					
				}
				
				if(currentTurret == 5){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+0.3f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-30)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+0.5f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+30)) as GameObject).transform.parent = transform;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.125f;	
				}
				
				if(currentTurret == 6){
					
					// Step 6 loads the redyel prefab from the SA folder, not the FA folder used on
					// steps 1, 3 and 5.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO REDYEL BOMBARDMENT LASER
			
			// Each turret step fires three enemyGamma projectiles from one point, rotated -45, 0
			// and +45 degrees from the aim, all parented to this transform.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Brown")){
				
				if(currentTurret == 1){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 3){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 4){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 5){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject).transform.parent = transform;
					// A longer pause than most styles: 0.25 seconds after turret 5, then 2 seconds
					// after the small ship. The full cycle is 0.25 + 0.25 + 2 = 2.5 seconds.
					nextFirePeriod = 0.25f;	
				}
					
				if(currentTurret == 6){
					
					// The brown small ship closes each cycle.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 2f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO BROWN GAMMA TRI LASER
			
			// In this style, every step spawns the white small ship at the object's centre,
			// unrotated, with no aimed turret shot. Step delays are 0.125 for steps 1 to 4, 0.25
			// after step 5 and 2 after step 6, so one cycle of six ships takes 2.75 seconds.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "White")){
				
				if(currentTurret == 1){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.125f;
					
				}
					
				if(currentTurret == 2){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.125f;
					
				}
					
				if(currentTurret == 3){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.125f;
					
				}
					
				if(currentTurret == 4){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.125f;
					
				}
					
				if(currentTurret == 5){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.25f;
					
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 2f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO WHITE GLITTER LASER
			
			// Each turret step fires three homing lasers at offsets -0.4 to +0.4 in x. The prefab
			// variant, P1 to P4, matches targetPlayer.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Yellow")){
				
				if(currentTurret == 1){
					
					// Rechecks that the target is on screen, because DetermineClosestPlayer keeps
					// the previous target when no one qualifies. If the check fails, the step
					// fires nothing but still advances the cycle.
					if((targetPlayer == 1) && ScoreCount.PlayerOneOnScreen){
						
						// The three lasers are spawned at the aim minus 45, with identity
						// rotation, and at the aim plus 45.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
						
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 2) && ScoreCount.PlayerTwoOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 3) && ScoreCount.PlayerThrOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 4) && ScoreCount.PlayerForOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					nextFirePeriod = 0.125f;
				}
					
				if(currentTurret == 2){
					
					if((targetPlayer == 1) && ScoreCount.PlayerOneOnScreen){
						
						// Same three-laser volley from the second turret position, -0.2 in x.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
						
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 2) && ScoreCount.PlayerTwoOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 3) && ScoreCount.PlayerThrOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 4) && ScoreCount.PlayerForOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					nextFirePeriod = 0.125f;
				}
					
				if(currentTurret == 3){
					
					if((targetPlayer == 1) && ScoreCount.PlayerOneOnScreen){
						
						// Same volley from the centre turret.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
						
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 2) && ScoreCount.PlayerTwoOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 3) && ScoreCount.PlayerThrOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 4) && ScoreCount.PlayerForOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					nextFirePeriod = 0.125f;
				}
					
				if(currentTurret == 4){
					
					if((targetPlayer == 1) && ScoreCount.PlayerOneOnScreen){
						
						// Same volley from +0.2 in x.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
						
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 2) && ScoreCount.PlayerTwoOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 3) && ScoreCount.PlayerThrOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 4) && ScoreCount.PlayerForOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					nextFirePeriod = 0.125f;	
				}
					
				if(currentTurret == 5){
					
					if((targetPlayer == 1) && ScoreCount.PlayerOneOnScreen){
						
						// Same volley from the last turret, +0.4 in x.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
						
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 2) && ScoreCount.PlayerTwoOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 3) && ScoreCount.PlayerThrOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					if((targetPlayer == 4) && ScoreCount.PlayerForOnScreen){
						
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					
						nextFirePeriod = 3f;
						}
					
					nextFirePeriod = 0.25f;		
				}
					
				if(currentTurret == 6){
					
					// The yellow small ship ends the cycle, followed by a 2-second wait.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yellow"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 2f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO YELLOW HOMING LASER 
			
			// Like Yellow, but each turret fires three enemyXenonPrimary projectiles: at the aim
			// minus 60, with identity rotation, and at the aim plus 60. There is no on-screen
			// check, and the timings are the same as Dark.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Xenon")){
				
				if(currentTurret == 1){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.0625f;					
				}
				
				if(currentTurret == 5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.125f;	
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO XENON HOMING LASER
				
			// Each turret fires three enemyMegaShard projectiles at the aim and ±60 degrees from
			// it. Timings are the same as Dark, and step 6 spawns the icicle small ship.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Icicle")){
				
				if(currentTurret == 1){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.0625f;
					
				}
				
				if(currentTurret == 3){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.0625f;
					
				}
				
				if(currentTurret == 4){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.0625f;		
				}
				
				if(currentTurret == 5){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
					nextFirePeriod = 0.125f;		
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO ICICLE SHARD LASER
			
			// Each turret fires one aimed enemyHydroBomb. Timings are the same as Dark, and step 6
			// spawns the hydro small ship.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Hydro")){
				
				if(currentTurret == 1){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
					
				}
				
				if(currentTurret == 3){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
					
				}
				
				if(currentTurret == 4){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;		
				}
				
				if(currentTurret == 5){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;		
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hydro"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO HYDROBOMB STORM LASER
			
			// Each turret spawns one unrotated enemyMegaMicroNova parented to this transform, so
			// it ignores the aim and moves with the object. Timings are the same as Dark.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Micro")){
				
				if(currentTurret == 1){
					
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;
					
				}
				
				if(currentTurret == 3){
					
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;
					
				}
				
				if(currentTurret == 4){
					
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;		
				}
				
				if(currentTurret == 5){
					
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.125f;		
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO MICRONOVA ORB LASER
			
			// Each turret spawns one unrotated enemyMegaHyperNova parented to this transform.
			// Timings are the same as Dark.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Hyper")){
				
				if(currentTurret == 1){
					
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					
					// Only turret 1 can spawn the glow, and only while the shared flag is clear.
					// The glow is placed at the object's centre, not at the turret offset.
					if (!hyperGlowActive){
						
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyCyloHyperGlow"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						hyperGlowActive = true;
					}
						
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;	
				}
				
				if(currentTurret == 3){
					
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;	
				}
				
				if(currentTurret == 4){
					
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.0625f;		
				}
				
				if(currentTurret == 5){
					
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					nextFirePeriod = 0.125f;		
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hyper"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO HYPERNOVA CIRCLE LASER
			
			// In this style, each turret position spawns one parented enemyMegaKamikNova, guarded
			// by its own flag. Later cycles skip the spawn but keep the delays, so after the first
			// cycle only step 6 still produces anything.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Kamik")){
				
				if(currentTurret == 1){
					
					// The guard limits this turret to one nova for the life of the component.
					if(kamikNovaTOneActive == false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						kamikNovaTOneActive = true;
					}
					
					// Uses the same hyperGlowActive flag as the Hyper style, but spawns the Kamik
					// glow prefab.
					if (!hyperGlowActive){
						
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyCyloKamikGlow"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						hyperGlowActive = true;
					}
						
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					
					// Second turret position, guarded by its own flag.
					if(kamikNovaTTwoActive == false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						kamikNovaTTwoActive = true;
					}
					
					nextFirePeriod = 0.0625f;	
				}
				
				if(currentTurret == 3){
					
					// Centre turret, guarded by its own flag.
					if(kamikNovaTThrActive == false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						kamikNovaTThrActive = true;
					}
					
					nextFirePeriod = 0.0625f;	
				}
				
				if(currentTurret == 4){
					
					// Fourth turret position, guarded by its own flag.
					if(kamikNovaTForActive == false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						kamikNovaTForActive = true;
					}
					
					nextFirePeriod = 0.0625f;		
				}
				
				if(currentTurret == 5){
					
					// Last turret position, guarded by its own flag. It waits 0.125 seconds before
					// step 6.
					if(kamikNovaTFivActive == false){
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						kamikNovaTFivActive = true;
					}
					
					nextFirePeriod = 0.125f;		
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/kamik"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO KAMICAZE NOVA LASER
			
			// Each turret fires one aimed enemyMegaFusionFire, unparented. Timings are the same as
			// Dark, and step 6 spawns the fusion small ship.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Fusion")){
				
				if(currentTurret == 1){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 3){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 4){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 5){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					nextFirePeriod = 0.125f;	
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/fusion"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO FUSION FIRE LASER
			
			// Each turret fires three enemyBurst projectiles at the aim and ±25 degrees from it.
			// This is the narrowest spread among the styles. Timings are the same as Dark.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "YelRed")){
				
				if(currentTurret == 1){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-25)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos-0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+25)) as GameObject;
					
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-25)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+25)) as GameObject;
					nextFirePeriod = 0.0625f;
					
				}
				
				if(currentTurret == 3){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-25)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+25)) as GameObject;
					nextFirePeriod = 0.0625f;
					
				}
				
				if(currentTurret == 4){
										
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-25)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+25)) as GameObject;
					nextFirePeriod = 0.0625f;		
				}
				
				if(currentTurret == 5){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-25)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+0.4f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+25)) as GameObject;
					nextFirePeriod = 0.125f;		
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yelred"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO YELRED BURST LASER
			
			// Each turret step fires a randomly chosen pattern through GenerateSilverBonus,
			// passing the turret's x offset. Timings are the same as Dark, and step 6 spawns the
			// silver small ship.
			if((transform.parent.transform.parent.transform.parent.tag == "FS") && (transform.parent.transform.parent.tag == "Cylo") && (transform.parent.tag == "Silver")){
				
				// Random.Range with int arguments excludes the upper bound, so i is 0 to 12. A new
				// value is drawn on every step, so the five turrets can each fire a different
				// pattern. The value 12 matches no case in GenerateSilverBonus, so that step
				// spawns nothing.
				int i = Random.Range(0,13);
				
				if(currentTurret == 1){
					
					// The offset is added to fsXpos inside GenerateSilverBonus, which reproduces
					// the -0.4 to +0.4 turret row of the other styles.
					GenerateSilverBonus(i,-0.4f);
					nextFirePeriod = 0.0625f;
				}
				
				if(currentTurret == 2){
					
					GenerateSilverBonus(i,-0.2f);
					nextFirePeriod = 0.0625f;
					
				}
				
				if(currentTurret == 3){
					
					GenerateSilverBonus(i,0f);
					nextFirePeriod = 0.0625f;
					
				}
				
				if(currentTurret == 4){
					
					GenerateSilverBonus(i,0.2f);
					nextFirePeriod = 0.0625f;		
				}
				
				if(currentTurret == 5){
					
					GenerateSilverBonus(i,0.4f);
					nextFirePeriod = 0.125f;		
				}
					
				if(currentTurret == 6){
					
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/silver"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
					
				}
					
				currentTurret++;
				
				if(currentTurret == 7){
					currentTurret = 1;
				}
								
			} //CYLO SILVER BASIC LASER
			
			}
			
			
		} //FIRE CYLONIAN CAPITAL SHIPS
		
		
	} //LASER FIRE METHOD
	
	/// <summary>
	/// Spawns one of twelve patterns selected by bonus (0 to 11), at fsXpos+offset. Other values
	/// spawn nothing. Aimed patterns rely on fsCyloFireAngle having been set by FireLaser in the
	/// same step.
	/// </summary>
	void GenerateSilverBonus(int bonus, float offset){
	
		//silver bonus
		if(bonus == 0){ //BASIC
			// Pattern 0: a single aimed enemySilverFireBasic.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFireBasic"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
		}
		
		if(bonus == 1){ //ACUTE
			
			// Pattern 1: one aimed enemyMegaAcute plus two smaller enemyAcute at ±60 degrees from
			// the aim.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
		
		}
		
		if(bonus == 2){ //SHARD
			
			// Pattern 2: three enemyMegaShard at the aim and ±40 degrees.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-40)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+40)) as GameObject;
		
		}
		
		// Pattern 3 forms a ring of eight shots around the turret point. Flames, parented to this
		// transform, sit at 0.2 along each axis and are rotated 0, 90, 180 and 270 degrees from
		// the aim. Bursts sit on the diagonals at 0.1 in each axis and are rotated at 45, 135, 225
		// and -45 from the aim.
		if(bonus == 3){ //FIRE
			
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+offset-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset-0.1f, fsYpos+0.1f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+offset, fsYpos-0.2f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+90)) as GameObject).transform.parent = transform;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset+0.1f, fsYpos+0.1f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+135)) as GameObject;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+offset+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+180)) as GameObject).transform.parent = transform;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset+0.1f, fsYpos-0.1f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+225)) as GameObject;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(fsXpos+offset, fsYpos+0.2f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+270)) as GameObject).transform.parent = transform;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset-0.1f, fsYpos-0.1f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
		}
		
		// Pattern 4: three parented enemyGamma at the aim and ±45 degrees, as in the Brown style.
		if(bonus == 4){ //GAMMA
			
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject).transform.parent = transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject).transform.parent = transform;
		}
		
		// Pattern 5: three enemyXenonPrimary at the aim and ±60 degrees. All three use the aim
		// here, unlike the Xenon style block, whose middle shot has identity rotation.
		if(bonus == 5){ //XENON
			
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
		}
		
		// Pattern 6 refreshes the target but does not recompute the angle, so the lasers use the
		// angle from the player chosen at the start of this step. There is no on-screen check
		// here. With targetPlayer 0, nothing spawns.
		if(bonus == 6){ //YELLOW
			
			DetermineClosestPlayer();
			
			if(targetPlayer == 1){
						
			// Three homing lasers for player one, at the aim and ±45 degrees.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
			}
					
			if(targetPlayer == 2){
						
			// Three homing lasers for player two, at the aim and ±45 degrees.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
					}
					
			if(targetPlayer == 3){
						
			// Three homing lasers for player three, at the aim and ±45 degrees.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
				}
					
			if(targetPlayer == 4){
						
			// Three homing lasers for player four, at the aim and ±45 degrees.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
				}
		}
		
		if(bonus == 7){ //HYDRO
			
			// Five passes of three spawns produce 15 enemyHydroBomb in one frame: five at each of
			// the aim minus 15, the aim and the aim plus 15, all at the same point.
			for(int i = 0; i < 5; i++){
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-15)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+15)) as GameObject;
			}
		}
		
		// Pattern 8: one unrotated, parented enemyMegaMicroNova, as in the Micro style.
		if(bonus == 8){ //MICRO
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.identity) as GameObject).transform.parent = transform;
		}
		
		// Pattern 9 forms a ring of eight enemyBurst around the turret point. Positions are on the
		// axes at 0.2 and on the diagonals at 0.1, and each is rotated by a multiple of 45 from
		// the aim.
		if(bonus == 9){ //BURST
			
			// The rotations run +135, +90, +45, 0, -45, -90, -135 and -180 relative to the aim,
			// one per spawn in that order.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset+0.1f, fsYpos+0.1f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+135)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset, fsYpos+0.2f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+90)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset-0.1f, fsYpos+0.1f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+45)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset-0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset-0.1f, fsYpos-0.1f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-45)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset, fsYpos-0.2f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-90)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset-0.1f, fsYpos-0.1f, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-135)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(fsXpos+offset+0.2f, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-180)) as GameObject;
		}
		
		if(bonus == 10){ //FUSION
			
			// Pattern 10: three enemyMegaFusionFire at the aim and ±60 degrees.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-60)) as GameObject;
		}
		
		// Pattern 11: three enemySilverFlameWheel parented to this transform, at the aim and ±80
		// degrees. This is the widest spread of the silver patterns.
		if(bonus == 11){ //FIREWHEEL
			
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle-80)) as GameObject).transform.parent = transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle)) as GameObject).transform.parent = transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(fsXpos+offset, fsYpos, fsZpos), Quaternion.Euler(0,0,fsCyloFireAngle+80)) as GameObject).transform.parent = transform;
		}
		
	} //GENERATE SILVER BONUS METHOD
	
}
