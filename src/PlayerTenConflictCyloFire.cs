/*
 * Drives one player's turret in conflict mode. Each frame it moves the turret to a position read
 * from the shared conflictModeCount tables, aims it at its first child transform, and turns
 * controller buttons into shots, drones and power-up weapons. Game-wide state lives in static
 * fields of conflictModeCount, conflictCyloGreenRed and ScoreCount. This script both reads and
 * writes those fields, so other scripts see its mode changes and energy spending at once. Start
 * must run before Update, because it fills playerSource, which the aiming step reads every frame.
 * Power-up shots spend through EnergyUsage and ShieldUsage, while drone creation deducts energy
 * directly.
 */
using UnityEngine;

/// <summary>
/// Component placed on the turret object. It needs at least one child transform, because both Start
/// and Update index playerSource[1]. While tmNum is nonzero and cyloPlayerCount[9,3] is between 1
/// and 5, Update overwrites the position every frame, so moving the object from elsewhere only
/// sticks outside those cases.
/// </summary>
public class PlayerTenConflictCyloFire : MonoBehaviour {
	private CharacterController characterController;
	//turret
	private float thisTurretXpos;
	private float thisTurretYpos;
	private float thisTurretZpos;
	
	/// <summary>
	/// Filled by GetComponentsInChildren, which lists this object's own Transform first. Index 1 is
	/// therefore the first transform below it, and that transform serves as the aim point.
	/// </summary>
	private Transform[] playerSource;
	/// <summary>
	/// Degrees of Z rotation applied per frame for each full unit of stick deflection. With both
	/// stick axes at 1, the turret turns 5 degrees a frame.
	/// </summary>
	private float cyloFirePXRotation = 2.5f;
	/// <summary>
	/// Holds the aim angle in degrees from Atan2, not the transform's rotation. Start seeds it with
	/// the raw quaternion z component, and Update overwrites it before any shot reads it.
	/// </summary>
	private float thisTurretZRot;

	//target
	private float thisTargetXpos;
	private float thisTargetYpos;


	/// <summary>
	/// X and Y of the vector from the aim child to the turret. Update feeds them to Atan2, which
	/// gives an angle between -180 and 180 degrees. Example: a turret at (0,0) and a child at (1,0)
	/// give (-1,0) and 180 degrees, and shots that add 180 come out at 360, which faces the child.
	/// </summary>
	private float thisTargetTurretXDistance;
	private float thisTargetTurretYDistance;
	
	//Player Modes
	private int playerMode = 1;

	/// <summary>
	/// Copy of conflictModeCount.cyloPlayerCount[9,0], refreshed every frame. A value of 1 or more
	/// selects row tmNum - 1 of cyloStats, and 0 turns off the stat-driven positioning.
	/// </summary>
	private int tmNum;
	//Weaponry
	private GameObject lastShot;
	
	//DroneShips
	private GameObject ssDarkSmall;
	private GameObject fsDarkSmall;
	private GameObject saDarkSmall;
	private GameObject faDarkSmall;
	/// <summary>
	/// Energy cost of one drone, indexed by the same slot as ScoreCount.PlayerTenWeaponBool. A
	/// drone is built only when energy strictly exceeds the entry, so with exactly 30 energy slot 0
	/// builds nothing.
	/// </summary>
	private float[] droneCreationEnergy = new float[] {30,40,30,30,90,30,30,70,20,70,80,90,30,20}; //From 1 to 14 (not 13)

	//Window Stuffs
	private float posXLimit = 0;
	private float negXLimit = 0;
	private float windowH;
	private float windowW;
	
	// Shield Usage
	private float shieldUsageCount;

	// UI Stuffs & Destroyed Stuffs
	private bool leftBumperDown;
	private bool rightBumperDown;

	// Use this for initialization
	void Start () {

		// Innitializes Varibles
		characterController = GetComponent<CharacterController> ();
		
		// gets the x Position of the object (Edited)
		thisTurretXpos = transform.position.x;
		// These cached positions serve only until the first frame, since Update re-reads them.
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
		
		// gets the Rotation Z of the object
		thisTurretZRot = transform.rotation.z;
		
		// Gets the "Player Source" transform;
		playerSource = GetComponentsInChildren<Transform>();
		
		// gets the x Position of the Target Source (playerSource[1])
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		// Throws when the object has no child, because index 1 does not exist then.
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;

		// Get Y Distance of Screen (Higher values shorter screen) & X Distance of Screen(Higher values bigger screen) 
		windowW = Screen.width;
		windowH = Screen.height;


		// Temp number game stores in PlayerSelection
		tmNum = conflictModeCount.cyloPlayerCount [9, 0]; 
	}
	
	// Update is called once per frame
	void Update () {
		//Game Destroyes Missile if main option has been idle too long
		//This would happen only if no player exists
		if (conflictModeCount.cyloPlayerCount [9, 0] == 0 && conflictModeCount.conflictModeBegin) {
			// Destroy takes effect at the end of the frame, so the rest of this Update still runs
			// once after the call.
			Destroy (this.gameObject);
		}
		

		// Temp number game stores in PlayerSelection
		tmNum = conflictModeCount.cyloPlayerCount [9, 0];

		
		// gets the x Position of the object (Edited & Rigied)
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;

		// Get Y Distance of Screen (Higher values shorter screen) & X Distance of Screen(Higher values bigger screen) 
		windowW = Screen.width;
		windowH = Screen.height;
		// The horizontal limits scale with the aspect ratio. At 1920 by 1080 the ratio is about
		// 1.778, which divided by 0.5805 gives about 3.063, so the limits come out near -3.463 and
		// 3.463.
		negXLimit = ((windowW / windowH) / -0.5805f) - 0.4f;
		posXLimit = ((windowW / windowH) / 0.5805f) + 0.4f;


		// NewFixed Position Commands
		if (tmNum != 0) {
			// cyloPlayerCount[9,3] picks a horizontal offset from -0.4 to +0.4 in steps of 0.2.
			// With a stat x of 1.0 and a value of 2, the turret sits at x 0.8. Any value outside 1
			// to 5 leaves the position untouched.
			if (conflictModeCount.cyloPlayerCount [9, 3] == 1) {
				//Speed
				transform.position = new Vector3 ((conflictModeCount.cyloStats [tmNum - 1, 1] - 0.4f), conflictModeCount.cyloStats [tmNum - 1, 2], conflictModeCount.cyloStats [tmNum - 1, 3]);
			}
			if (conflictModeCount.cyloPlayerCount [9, 3] == 2) {
				//Thrust
				transform.position = new Vector3 ((conflictModeCount.cyloStats [tmNum - 1, 1] - 0.2f), conflictModeCount.cyloStats [tmNum - 1, 2], conflictModeCount.cyloStats [tmNum - 1, 3]);
			}
			if (conflictModeCount.cyloPlayerCount [9, 3] == 3) {
				// Normal
				transform.position = new Vector3 ((conflictModeCount.cyloStats [tmNum - 1, 1]), conflictModeCount.cyloStats [tmNum - 1, 2], conflictModeCount.cyloStats [tmNum - 1, 3]);
			}
			if (conflictModeCount.cyloPlayerCount [9, 3] == 4) {
				//Fire Power
				transform.position = new Vector3 ((conflictModeCount.cyloStats [tmNum - 1, 1] + 0.2f), conflictModeCount.cyloStats [tmNum - 1, 2], conflictModeCount.cyloStats [tmNum - 1, 3]);
			}	
			if (conflictModeCount.cyloPlayerCount [9, 3] == 5) {
				//Health
				transform.position = new Vector3 ((conflictModeCount.cyloStats [tmNum - 1, 1] + 0.4f), conflictModeCount.cyloStats [tmNum - 1, 2], conflictModeCount.cyloStats [tmNum - 1, 3]);
			}	
		}

		// Re-read after the placement above so that aiming and shots use this frame's position
		// rather than the one from before it.
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;

		// Read after the turret is placed; as a child, the aim point has moved with its parent.
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;


		//Player is Moving Forward/Backward
		thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
		//Player is Moving Forward/Backward
		thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;
		
		//Rotates only the FRONT REAR part BASED ON THE X MOVEMENT towards 0-360
		thisTurretZRot = Mathf.Atan2(thisTargetTurretYDistance, thisTargetTurretXDistance) * Mathf.Rad2Deg;
		
		if (playerMode == 1) {
			// Both stick axes add to the same Z rotation, and the amount is not scaled by frame
			// time. Spinning the parent moves the child aim point, but shots fired this frame
			// still use the angle computed before this rotation.
			transform.Rotate(0, 0, Input.GetAxis("LeftJoystickPXY") * cyloFirePXRotation);
			transform.Rotate(0, 0, Input.GetAxis("LeftJoystickPXX") * cyloFirePXRotation);
		}
		
		if (playerMode == 2) {

		}


		//Player Modes (No customness yet)
		if (Input.GetButtonDown ("YButtonPX") && conflictModeCount.cyloPlayerCount [9, 0] != 0 && conflictModeCount.cyloStats [(conflictModeCount.cyloPlayerCount [9, 0] - 1), 0] > 0f && conflictModeCount.conflictModeTitleEnded) {
			// Cycling needs a set player whose cyloStats column 0 is above zero, plus a finished
			// title sequence. The local mode and both shared mode counters advance together on one
			// press.
			playerMode++;
			conflictCyloGreenRed.conflictCyloGreenRedPlayerModes [0]++;
			conflictModeCount.cyloPlayerCount [9, 1]++;
			//Else if player is dead
			if (playerMode == 4) {
				// A counter reaching 4 wraps back: to 1 when the current player's cyloStats column
				// 0 is above zero, and to 3 otherwise. Only player numbers 1 and 2 are tested, so
				// for any other number the value stays at 4.
				if (conflictModeCount.cyloPlayerCount [9, 0] == 1 && conflictModeCount.cyloStats [0, 0] > 0f) {
					playerMode = 1;
				}
				if (conflictModeCount.cyloPlayerCount [9, 0] == 2 && conflictModeCount.cyloStats [1, 0] > 0f) {
					playerMode = 1;
				}
				if (conflictModeCount.cyloPlayerCount [9, 0] == 1 && conflictModeCount.cyloStats [0, 0] <= 0f) {
					playerMode = 3;
				}
				if (conflictModeCount.cyloPlayerCount [9, 0] == 2 && conflictModeCount.cyloStats [1, 0] <= 0f) {
					playerMode = 3;
				}
			}
			//If 2 Player and 1st Player is in missile mode
			if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes [0] == 4) {
				//Player is alive
				if (conflictModeCount.cyloPlayerCount [9, 0] == 1 && conflictModeCount.cyloStats [0, 0] > 0f) {
					// Same wrap as the local mode, applied to the shared counter in
					// conflictCyloGreenRed, so it lands on the same value playerMode got.
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes [0] = 1;
				}
				//Player 1 is dead
				if (conflictModeCount.cyloPlayerCount [9, 0] == 1 && conflictModeCount.cyloStats [0, 0] <= 0f) {
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes [0] = 3;
				}
				//Two player games
				if (conflictModeCount.cyloPlayerCount [9, 0] == 2 && conflictModeCount.cyloStats [1, 0] > 0f) {
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes [0] = 1;
				}
				//Player 2 is dead
				if (conflictModeCount.cyloPlayerCount [9, 0] == 2 && conflictModeCount.cyloStats [1, 0] <= 0f) {
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes [0] = 3;
				}
			}
			//If 2 Player and 2nd Player is in missile mode
			if (conflictModeCount.cyloPlayerCount [9, 1] == 4) {
				//Player is alive
				if (conflictModeCount.cyloPlayerCount [9, 0] == 1 && conflictModeCount.cyloStats [0, 0] > 0f) {
					// Same wrap for cyloPlayerCount[9,1]. When this counter ends at 1, the check
					// after this block also sets playerMode to 1 or 3.
					conflictModeCount.cyloPlayerCount [9, 1] = 1;
				}
				//Player 1 is dead
				if (conflictModeCount.cyloPlayerCount [9, 0] == 1 && conflictModeCount.cyloStats [0, 0] <= 0f) {
					conflictModeCount.cyloPlayerCount [9, 1] = 3;
				}
				//Two player games
				if (conflictModeCount.cyloPlayerCount [9, 0] == 2 && conflictModeCount.cyloStats [1, 0] > 0f) {
					conflictModeCount.cyloPlayerCount [9, 1] = 1;
				}
				//Player 2 is dead
				if (conflictModeCount.cyloPlayerCount [9, 0] == 2 && conflictModeCount.cyloStats [1, 0] <= 0f) {
					conflictModeCount.cyloPlayerCount [9, 1] = 3;
				}
			}
		}
		//Back to 1 if game finished initializing and is in drone fire mode
		if (playerMode == 4 || conflictModeCount.cyloPlayerCount [9, 1] == 1) {
			//Player 1 is alive
			if (conflictModeCount.cyloPlayerCount [9, 0] == 1 && conflictModeCount.cyloStats [0, 0] > 0f) {
				// This check runs every frame, not only on a press. Whenever cyloPlayerCount[9,1]
				// reads 1, the local mode is held at 1 while the player's column 0 stat is above
				// zero, or set to 3 once it is not. A mode of 2 with a counter of 2 is left alone.
				playerMode = 1;
			}
			//Player 2 is alive
			if (conflictModeCount.cyloPlayerCount [9, 0] == 2 && conflictModeCount.cyloStats [1, 0] > 0f) {
				playerMode = 1;
			}
			//Player 1 is dead
			if (conflictModeCount.cyloPlayerCount [9, 0] == 1 && conflictModeCount.cyloStats [0, 0] <= 0f) {
				// In mode 3 nothing fires, because the laser, drone and power-up branches below
				// test only for modes 1 and 2.
				playerMode = 3;
			}
			//Player 2 is dead
			if (conflictModeCount.cyloPlayerCount [9, 0] == 2 && conflictModeCount.cyloStats [1, 0] <= 0f) {
				playerMode = 3;
			}
		}
		//UI (Might be buggy if more than 3 weaponry options are implemented
		//Left Bumpers
		if (Input.GetButtonDown ("Left BumperPX")) {
			// Each bumper flag is set on the down event and cleared on the up event. A bumper held
			// across frames therefore keeps choosing the drone type for left-laser presses.
			leftBumperDown = true;
		}
		//Falsifies
		if (Input.GetButtonUp ("Left BumperPX")) {
			leftBumperDown = false;
		}
		//Right Bumpers
		if (Input.GetButtonDown ("Right BumperPX")) {
			rightBumperDown = true;
		}
		//Falsifies
		if (Input.GetButtonUp ("Right BumperPX")) {
			rightBumperDown = false;
		}

		//Lasers (Normal One)
		if (Input.GetButtonDown("LeftLaserPX") && conflictModeCount.conflictModeTitleEnded) { 
			// Mode 1 fires the basic laser from the turret, turned 180 degrees from the Atan2
			// angle so that it travels toward the aim child.
			if (playerMode == 1) {
				lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightPX"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, (thisTurretZRot + 180))) as GameObject;
			}

			// With no bumper held, every slot whose flag is on may build one drone on the same
			// press. Each is checked against the energy left after the previous one. With 50
			// energy and slots 0 and 1 on, slot 0 costs 30 and leaves 20, so slot 1, which needs
			// more than 40, is skipped.
			if (playerMode == 2) {
				//Sustained LEFT + RIGHT
				if(!leftBumperDown && !rightBumperDown){
					// The loop runs to PlayerTenWeaponBool.Length and reads droneCreationEnergy at
					// the same index. PlayerTenWeaponBool must therefore have no more than 14
					// entries for the lookup to stay in range.
					for (int x = 0; x < ScoreCount.PlayerTenWeaponBool.Length; x++) {
						//In drone fire mode
						if (ScoreCount.PlayerTenWeaponBool [x] == true && ScoreCount.PlayerTenEnergy > droneCreationEnergy[x]) {
							ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSSPX"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
							// Energy is taken directly here rather than through EnergyUsage, so
							// the energy switch, health drain and shield stress do not apply to
							// drones.
							ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - droneCreationEnergy[x];
						}
					}
				}
			}
		}
		
		//Lasers (Fast One)
		if (leftBumperDown == true && rightBumperDown == false && Input.GetButtonDown("LeftLaserPX") && conflictModeCount.conflictModeTitleEnded || Input.GetButtonDown("LeftLaserPX") && leftBumperDown == true && rightBumperDown == false && conflictModeCount.conflictModeTitleEnded) {
			// The condition repeats the same test on both sides of ||. It amounts to: left laser
			// pressed, left bumper held, right bumper not held, title ended. Together with the
			// no-bumper branch, the four bumper states are exclusive, so one press builds only one
			// drone type.
			if (playerMode == 2) {
				for (int x = 0; x < ScoreCount.PlayerTenWeaponBool.Length; x++) {
					//In drone fire mode
					if (ScoreCount.PlayerTenWeaponBool [x] == true && ScoreCount.PlayerTenEnergy > droneCreationEnergy[x]) {
						// Every drone variant is stored in ssDarkSmall, so that field holds only
						// the latest drone built. Drones spawn 0.1 units left of the turret with
						// no rotation.
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFSPX"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - droneCreationEnergy[x];
					}
				}
			}
		}
		
		//Lasers (Shields A)
		if (leftBumperDown == false && rightBumperDown == true && Input.GetButtonDown("LeftLaserPX") && conflictModeCount.conflictModeTitleEnded || Input.GetButtonDown("LeftLaserPX") && leftBumperDown == false && rightBumperDown == true && conflictModeCount.conflictModeTitleEnded) {
			// Right bumper alone selects the SA drone prefab. The loop and the costs work as in
			// the no-bumper case.
			if (playerMode == 2) {
				for (int x = 0; x < ScoreCount.PlayerTenWeaponBool.Length; x++) {
					//In drone fire mode
					if (ScoreCount.PlayerTenWeaponBool [x] == true && ScoreCount.PlayerTenEnergy > droneCreationEnergy[x]) {
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSAPX"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - droneCreationEnergy[x];
					}
				}
			}
		}
		
		//Lasers (Fast Shields A)
		if (leftBumperDown == true && rightBumperDown == true && Input.GetButtonDown("LeftLaserPX") && conflictModeCount.conflictModeTitleEnded || Input.GetButtonDown("LeftLaserPX") && leftBumperDown == true && rightBumperDown == true && conflictModeCount.conflictModeTitleEnded) {
			// Both bumpers held select the FA drone prefab.
			if (playerMode == 2) {
				for (int x = 0; x < ScoreCount.PlayerTenWeaponBool.Length; x++) {
					//In drone fire mode
					if (ScoreCount.PlayerTenWeaponBool [x] == true && ScoreCount.PlayerTenEnergy > droneCreationEnergy[x]) {
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFAPX"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - droneCreationEnergy[x];
					}
				}
			}
		}

		//Power Up Lasers (Normal One Now)
		if (Input.GetButtonDown("PowerUpLaserPX") && conflictModeCount.conflictModeTitleEnded && playerMode == 1) {
			// Slot 0 is the default weapon. It needs more than 30 energy, charges 30 through
			// EnergyUsage and adds 3 shield stress.
			if (ScoreCount.PlayerTenWeaponBool [0]) {
				//In Basic Missile Mode
				if (ScoreCount.PlayerTenEnergy > 30) {
					lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCirclePX"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
					// Depending on the ScoreCount switches, this may drain health as well as
					// energy.
					EnergyUsage(30);
					ShieldUsage(3);
				}
			}
		}
		//Turret weapons based on Custom Weapon
		if (Input.GetButtonDown("PowerUpLaserPX") && conflictModeCount.conflictModeTitleEnded && playerMode == 1) {
			// This block runs after the slot 0 block in the same frame. So when a special weapon
			// empties and hands control back to slot 0 below, the default shot does not also fire
			// on that press.
			if (ScoreCount.PlayerTenWeaponBool [0] == false) {
				//Gemini
				if (ScoreCount.PlayerTenWeaponBool [1] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [1] > 0 && ScoreCount.PlayerTenEnergy > 10) {
						// Each special weapon follows one pattern. It needs rounds in
						// PlayerTenWeaponCount and energy above its cost, charges that cost with a
						// shield stress of one tenth of it, and spawns its prefab. It then spends
						// one round and marks the slot as used in whichever campaign, warfare or
						// debug lists are active.
						EnergyUsage (10);
						ShieldUsage (1);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acuteMegaPX"), new Vector3 (thisTurretXpos + 0.55f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
						ScoreCount.PlayerTenWeaponCount [1]--;
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[1] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [1] == 0) {
						// The revert runs even when the shot was refused for low energy, so a slot
						// already at zero rounds drops back to slot 0 on the next press. The slots
						// are not exclusive: if several flags are on, one press fires each of them
						// in turn.
						ScoreCount.PlayerTenWeaponBool [1] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
				//Trident
				if (ScoreCount.PlayerTenWeaponBool [2] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [2] > 0 && ScoreCount.PlayerTenEnergy > 15) {
						EnergyUsage (15);
						ShieldUsage (1.5f);
						// The three shards leave straight along the aimed direction and 35 degrees
						// to either side of it. With an aim angle of 0 they face 215, 180 and 145
						// degrees.
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaPX"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 215f))) as GameObject;
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaPX"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaPX"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 145f))) as GameObject;
						ScoreCount.PlayerTenWeaponCount [2]--;
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[2] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [2] == 0) {
						ScoreCount.PlayerTenWeaponBool [2] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
				//Hydra
				if (ScoreCount.PlayerTenWeaponBool [3] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [3] > 0 && ScoreCount.PlayerTenEnergy > 15) {
						EnergyUsage (15);
						ShieldUsage (1.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerTen"), new Vector3 (thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
						ScoreCount.PlayerTenWeaponCount [3]--;
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[3] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [3] == 0) {
						ScoreCount.PlayerTenWeaponBool [3] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
				//Gamma
				if (ScoreCount.PlayerTenWeaponBool [4] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [4] > 0 && ScoreCount.PlayerTenEnergy > 75) {
						EnergyUsage (75);
						ShieldUsage (7.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerTen"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
						ScoreCount.PlayerTenWeaponCount [4]--;
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[4] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [4] == 0) {
						ScoreCount.PlayerTenWeaponBool [4] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
				//BlackHole
				if (ScoreCount.PlayerTenWeaponBool [5] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [5] > 0 && ScoreCount.PlayerTenEnergy > 97.5f) {
						EnergyUsage (97.5f);
						ShieldUsage (9.75f);
						// Unlike the other weapons, which spawn within 0.55 units of the turret,
						// this one spawns 5.175 units to its right. It needs more than 97.5
						// energy, so a full charge of exactly 97.5 is not enough.
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerTen"), new Vector3 (thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
						ScoreCount.PlayerTenWeaponCount [5]--;
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[5] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [5] == 0) {
						ScoreCount.PlayerTenWeaponBool [5] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
				//Xenon
				if (ScoreCount.PlayerTenWeaponBool [6] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [6] > 0 && ScoreCount.PlayerTenEnergy > 15) {
						EnergyUsage (15);
						ShieldUsage (1.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
						ScoreCount.PlayerTenWeaponCount [6]--;
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[6] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [6] == 0) {
						ScoreCount.PlayerTenWeaponBool [6] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
				//HomingField
				if (ScoreCount.PlayerTenWeaponBool [7] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [7] > 0 && ScoreCount.PlayerTenEnergy > 35) {
						EnergyUsage (35);
						ShieldUsage (3.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerTen"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
						ScoreCount.PlayerTenWeaponCount [7]--;
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[7] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [7] == 0) {
						ScoreCount.PlayerTenWeaponBool [7] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
				//Drone Laser
				if (ScoreCount.PlayerTenWeaponBool [8] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [8] > 0 && ScoreCount.PlayerTenEnergy > 10) {
						// This slot spawns before spending its round and energy. Energy was
						// already checked, so the order does not change the outcome.
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricMegaPX"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
						ScoreCount.PlayerTenWeaponCount [8]--;
						EnergyUsage (10);
						ShieldUsage (1);
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[8] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [8] == 0) {
						ScoreCount.PlayerTenWeaponBool [8] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
				//MicroNova
				if (ScoreCount.PlayerTenWeaponBool [9] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [9] > 0 && ScoreCount.PlayerTenEnergy > 55) {
						EnergyUsage (55);
						ShieldUsage (5.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerTen"), new Vector3 (thisTurretXpos - 0.2f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
						ScoreCount.PlayerTenWeaponCount [9]--;
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[9] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [9] == 0) {
						ScoreCount.PlayerTenWeaponBool [9] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
				//BurstLaser
				if (ScoreCount.PlayerTenWeaponBool [12] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [12] > 0 && ScoreCount.PlayerTenEnergy > 15) {
						EnergyUsage (15);
						ShieldUsage (1.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerTen"), new Vector3 (thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, (thisTurretZRot + 180f))) as GameObject;
						ScoreCount.PlayerTenWeaponCount [12]--;
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[12] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [12] == 0) {
						ScoreCount.PlayerTenWeaponBool [12] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
				//controlMissiles
				if (ScoreCount.PlayerTenWeaponBool [13] == true) {
					//Missile
					if (ScoreCount.PlayerTenWeaponCount [13] > 0 && ScoreCount.PlayerTenEnergy > 20) {
						EnergyUsage (20);
						ShieldUsage (2f);
						ScoreCount.PlayerTenWeaponCount [13]--;
						//Debug Stuff
						if(ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
						}
						
						if(ScoreCount.colonyWarfareActive){
							ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
						}
						
						if(ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[13] = true;
						}
					}
					//Reverts back to regular pulse after finishing.
					if (ScoreCount.PlayerTenWeaponCount [13] == 0) {
						ScoreCount.PlayerTenWeaponBool [13] = false;
						ScoreCount.PlayerTenWeaponBool [0] = true;
					}
				}
			}
		}


		//Lasers (Symmetrical One)
		if (Input.GetButtonDown("RightLaserPX") && playerMode == 1) {

		}

		//Power Up Lasers (Symmetrical One)
		if (Input.GetButtonDown("RightLaserPX") && Input.GetButtonDown("Left BumperPX") && playerMode == 1) {

		}

	}


	/// <summary>
	/// Spawns the homing field end prefab at a fixed x of 2.8, using the turret's current y and z
	/// and the aim rotation.
	/// </summary>
	private void enterHomingFieldEnd(){
		// timer starts at 0.01675 on every call, so the end prefab spawns only on a call where the
		// frame time is at least that long.
		float timer = 0.01675f;
		timer -= Time.deltaTime;
		if (timer <= 0) {
			GameObject homingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerTen"), new Vector3(2.8f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, (thisTurretZRot + 180))) as GameObject;
		}
	}	
	//Energy Usage
	private void EnergyUsage(float energy) {
		// A switch value of 1 lowers energy only. A value of 2 lowers energy and, when the health
		// switch is on, lowers health by the same amount. Any other value charges nothing.
		// Example: with value 2 and the health switch on, a cost of 15 on 40 energy and 100 health
		// leaves 25 and 85.
		if(ScoreCount.PlayerTenEnergySwitch == 1){
			ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - energy;
		}
		
		if(ScoreCount.PlayerTenEnergySwitch == 2){
			ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - energy;
			
			if(ScoreCount.PlayerTenHealthSwitch){
				ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth - energy;
			}
		}
	}

	//Shield Usage used for weapons
	private void ShieldUsage(float shieldStress) {

		// Shield stress builds up in a per-instance field, and only whole units leave
		// ScoreCount.PlayerTenShieldCount[1]; the fraction carries over. Example: 1.5 subtracts 1
		// and keeps 0.5, then another 1.5 makes 2.0, subtracting 2 and keeping 0.
		shieldUsageCount = shieldUsageCount + shieldStress;
		// The test is strictly greater than 1, so a single stress of exactly 1 from zero subtracts
		// nothing yet. A second call that brings the total to 2 then subtracts both units.
		if (shieldUsageCount > 1) {
			// The int cast truncates, so a total of 9.75 removes 9 shields and leaves 0.75 behind.
			ScoreCount.PlayerTenShieldCount [1] = ScoreCount.PlayerTenShieldCount [1] - (int)shieldUsageCount;
			shieldUsageCount = shieldUsageCount - (int)shieldUsageCount;
		}	
	}
}
