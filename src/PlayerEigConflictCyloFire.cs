using UnityEngine;

public class PlayerEigConflictCyloFire : MonoBehaviour {
	private CharacterController characterController;
	
	private float thisTurretXpos;
	private float thisTurretYpos;
	private float thisTurretZpos;
	
	private Transform[] playerSource;

	private float thisTurretZRot;
	private float thisTargetXpos;
	private float thisTargetYpos;
	
	private float thisTargetTurretXDistance;
	private float thisTargetTurretYDistance;
	
	private int tmNum;
	
	// Laser Variables
	private GameObject lastShot;
	
	// Drone Variables
	private GameObject ssDarkSmall;
	private GameObject fsDarkSmall;
	private GameObject saDarkSmall;
	private GameObject faDarkSmall;
	
	// General Turret Variables
	private float posXLimit;
	private float negXLimit;
	
	private float windowH;
	private float windowW;
	
	// Variables used to rotate the turret
	private float cyloFireP8Rotation = 2.5f;
	
	private float shieldUsageCount;

	// Determines Cylon Fire essential functions
	private int playerMode = 1;
	private bool leftBumperDown;
	private bool rightBumperDown;
	
	// Determines how expensive drone creation is
	// Creating drones also deducts energy
	private float[] droneCreationEnergy = new float[] { 30f, 
														40f, 
														30f, 
														30f,
														90f,
														30f,
														30f, 
														70f,
														20f,
														70f,
														80f,
														90f,
														30f,
														20f };

	// Use this for initialization
	void Start () {
		characterController = GetComponent<CharacterController>();
		
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
		thisTurretZRot = transform.rotation.z;

		playerSource = GetComponentsInChildren<Transform>();
		// GetComponentsInChildren includes this object's own Transform at index 0, so index 1 is
		// the first child, used as the aim target. The turret needs at least one child.
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		
		windowW = Screen.width;
		windowH = Screen.height;
		
		// Row 7 of cyloPlayerCount belongs to this player. Column 0 picks which TM this turret
		// follows, with 1-based numbering, and 0 means none.
		tmNum = conflictModeCount.cyloPlayerCount[7, 0];
	}
	
	// Update is called once per frame
	void Update () {
		// Destroy the Player Cylo Fire Conflict Script
		// IF there is no tmNum playing
		if (conflictModeCount.cyloPlayerCount[7,0] == 0 && conflictModeCount.conflictModeBegin) {
			// Destroy takes effect at the end of the frame, so the rest of this Update still runs
			// once after the object is marked.
			Destroy(this.gameObject);
		}

		// Keep setting that variable in tmNum to the variable [7,0] and this will determine how
		// many TMs are playing
		tmNum = conflictModeCount.cyloPlayerCount[7, 0];
		
		// Updates the cyloFire position variables to be assigned to children GameObjects
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;

		windowW = Screen.width;
		windowH = Screen.height;
		
		// The horizontal limits scale with the aspect ratio. At 1920x1080 the ratio is 1.778, and
		// 1.778 / 0.5805 is about 3.06, so the limits come out near -3.46 and +3.46.
		negXLimit = ((windowW / windowH) / (-.5805f)) - .4f;
		posXLimit = ((windowW / windowH) / (.5805f) + .4f);

		
		// MOVEMENT BASED ON THE TMNUM
		if (tmNum != 0) {
			// Column 3 is a slot from 1 to 5 that spreads turrets sharing a ship along X by -.4,
			// -.2, 0, +.2 and +.4. Any other value leaves the position unchanged this frame.
			if (conflictModeCount.cyloPlayerCount[7, 3] == 1) {
				// cyloStats columns 1 to 3 hold the followed ship's X, Y and Z.
				transform.position = new Vector3(conflictModeCount.cyloStats[(tmNum-1), 1] - .4f, 
				                                 conflictModeCount.cyloStats[(tmNum-1), 2],
				                                 conflictModeCount.cyloStats[(tmNum-1), 3]);
			}
			
			if (conflictModeCount.cyloPlayerCount[7, 3] == 2) {
				transform.position = new Vector3(conflictModeCount.cyloStats[(tmNum-1), 1] - .2f, 
				                                 conflictModeCount.cyloStats[(tmNum-1), 2],
				                                 conflictModeCount.cyloStats[(tmNum-1), 3]);
			}
			
			if (conflictModeCount.cyloPlayerCount[7, 3] == 3) {
				transform.position = new Vector3(conflictModeCount.cyloStats[(tmNum-1), 1], 
				                                 conflictModeCount.cyloStats[(tmNum-1), 2],
				                                 conflictModeCount.cyloStats[(tmNum-1), 3]);
			}
			
			if (conflictModeCount.cyloPlayerCount[7, 3] == 4) {
				transform.position = new Vector3(conflictModeCount.cyloStats[(tmNum-1), 1] + .2f, 
				                                 conflictModeCount.cyloStats[(tmNum-1), 2],
				                                 conflictModeCount.cyloStats[(tmNum-1), 3]);
			}
			
			if (conflictModeCount.cyloPlayerCount[7, 3] == 5) {
				transform.position = new Vector3(conflictModeCount.cyloStats[(tmNum-1), 1] + .4f, 
				                                 conflictModeCount.cyloStats[(tmNum-1), 2],
				                                 conflictModeCount.cyloStats[(tmNum-1), 3]);
			}
		}
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
		
		
		// Sets the distances between the child target to the parent turret
		// set rotation of the parent to the child target
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		
		// The distance is turret minus target, so the angle points from the child target back
		// toward the turret. Shots add 180 degrees to face the target instead.
		thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
		thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;
		// 57.29578 is 180/pi, which converts Atan2's radians to degrees for Quaternion.Euler.
		thisTurretZRot = Mathf.Atan2(thisTargetTurretYDistance, thisTargetTurretXDistance) * 57.29578f;

		if (playerMode == 1) {
			// TURRET MOVEMENT
			transform.Rotate(0f, 0f, Input.GetAxis("LeftJoystickP8Y") * cyloFireP8Rotation);
			transform.Rotate(0f, 0f, Input.GetAxis("LeftJoystickP8X") * cyloFireP8Rotation);
		}
		
		if (playerMode == 2) {
		}
		
		// IF PLAYER PRESSES Y - CHANGE MODES
		if (Input.GetButtonDown("YButtonP8") && conflictModeCount.cyloPlayerCount[7,0] > 0 && conflictModeCount.cyloStats[(conflictModeCount.cyloPlayerCount[7,0] - 1), 0] > 0 && 
		    conflictModeCount.conflictModeTitleEnded) {
			// Three counters move together: the local playerMode, the shared
			// conflictCyloGreenRedPlayerModes[0] and cyloPlayerCount[7,1]. Each one wraps at 4 by
			// the same rule, so other scripts reading the shared copies stay in step.
			playerMode++;
			
			// Sets to the singleton and to the player array.
			conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0]++;
			conflictModeCount.cyloPlayerCount[7, 1]++;

			// Mode cycles 1, 2, 3. On reaching 4 it returns to 1 while the followed TM still has
			// health above 0. If the TM's health is at or below 0 it sticks at 3. Only TMs 1 and 2
			// are handled, so other values of [7,0] leave the counter at 4.
			if (playerMode == 4) {
				// If the player is for 1 TM and Health is 1, always keep at 1
				if (conflictModeCount.cyloPlayerCount[7, 0] == 1 && conflictModeCount.cyloStats[0,0] > 0) {
					playerMode = 1;
				}
				
				if (conflictModeCount.cyloPlayerCount[7, 0] == 2 && conflictModeCount.cyloStats[1, 0]  > 0) {
					playerMode = 1;
				}
				
				// If the player is for 1 TM and Health is 0, always keep at 3.
				if (conflictModeCount.cyloPlayerCount[7, 0] == 1 && conflictModeCount.cyloStats[0,0] <= 0) {
					playerMode = 3;
				}
				
				if (conflictModeCount.cyloPlayerCount[7, 0] == 2 && conflictModeCount.cyloStats[1,0] <= 0) {
					playerMode = 3;
				}
			}
			
			if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 4) {
				// If the player is for 1 TM and Health is 1, always keep at 1
				if (conflictModeCount.cyloPlayerCount[7, 0] == 1 && conflictModeCount.cyloStats[0,0] > 0) {
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
				}
				
				if (conflictModeCount.cyloPlayerCount[7, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0) {
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 3;
				}
				
				if (conflictModeCount.cyloPlayerCount[7, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0) {
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
				}
				
				if (conflictModeCount.cyloPlayerCount[7, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0) {
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 3;
				}
			}
			
			if (conflictModeCount.cyloPlayerCount[7, 1] == 4) {
				// If the player is for 1 TM and Health is 1, always keep at 1
				if (conflictModeCount.cyloPlayerCount[7, 0] == 1 && conflictModeCount.cyloStats[0,0] > 0) {
					conflictModeCount.cyloPlayerCount[7, 1] = 1;
				}
				
				if (conflictModeCount.cyloPlayerCount[7, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0) {
					conflictModeCount.cyloPlayerCount[7, 1] = 3;
				}
				
				if (conflictModeCount.cyloPlayerCount[7, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0) {
					conflictModeCount.cyloPlayerCount[7, 1] = 1;
				}
				
				if (conflictModeCount.cyloPlayerCount[7, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0) {
					conflictModeCount.cyloPlayerCount[7, 1] = 3;
				}
			}
		}
		
		// Change Player Mode when one of the player's dies
		if (playerMode == 4 || conflictModeCount.cyloPlayerCount[7, 1] == 1) {
			// Checks to see if one of the player's are dead
			// Only if one player dies it should return back to playerMode 1 for the other player.
			if (conflictModeCount.cyloPlayerCount[7, 0] == 1 && conflictModeCount.cyloStats[0,0] > 0) {
				playerMode = 1;
			}
			
			if (conflictModeCount.cyloPlayerCount[7, 0] == 2 && conflictModeCount.cyloStats[1, 0]  > 0) {
				playerMode = 1;
			}
			
			// If the player is for 1 TM and Health is 0, always keep at 3.
			if (conflictModeCount.cyloPlayerCount[7, 0] == 1 && conflictModeCount.cyloStats[0,0] <= 0) {
				playerMode = 3;
			}
			
			if (conflictModeCount.cyloPlayerCount[7, 0] == 2 && conflictModeCount.cyloStats[1,0] <= 0) {
				playerMode = 3;
			}
		}
		
		// DRONE CREATION VARIABLES
		if (Input.GetButtonDown ("Left BumperP8")) {
					// The bumper flags hold state between frames so a trigger press can be
					// combined with a bumper already held down. They pick the drone type: none
					// gives SS, left gives FS, right gives SA and both give FA.
					leftBumperDown = true;
		}
		
		if (Input.GetButtonUp ("Left BumperP8")) {
					leftBumperDown = false;
		}
		
		if (Input.GetButtonDown ("Right BumperP8")) {
			rightBumperDown = true;
		}
		
		if (Input.GetButtonUp ("Right BumperP8")) {
			rightBumperDown = false;
		}
				
		// LEFT TRIGGER - LASER AND DRONE CREATION
		if (Input.GetButtonDown ("LeftLaserP8") && conflictModeCount.conflictModeTitleEnded) {
			if (playerMode == 1) {
				lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP8"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, (thisTurretZRot + 180f))) as GameObject;
			}
			
			// Drone stuff - only activates when left bumper is NOT pressed.
			if (playerMode == 2 && leftBumperDown == false && rightBumperDown == false) {
				for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++) {
					// droneCreationEnergy has 14 entries and is indexed by the same i as
					// PlayerEigWeaponBool. That array must not be longer than 14.
					if (ScoreCount.PlayerEigWeaponBool[i] && ScoreCount.PlayerEigEnergy > droneCreationEnergy[i]) {
						// Drones spawn 0.1 to the left of the turret with no rotation, whatever
						// way the turret is aiming.
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSSP8"), new Vector3(thisTurretXpos - .1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
						ScoreCount.PlayerEigEnergy -= droneCreationEnergy[i];
					}
				}
			}
		}

		// Both halves of this OR test the same conditions, so the block runs when the trigger is
		// pressed with only the left bumper held.
		if (leftBumperDown == true && rightBumperDown == false && Input.GetButtonDown ("LeftLaserP8") && conflictModeCount.conflictModeTitleEnded || 
			Input.GetButtonDown ("LeftLaserP8") && leftBumperDown == true && rightBumperDown == false  && conflictModeCount.conflictModeTitleEnded) {
			
			if (playerMode == 2) {
				for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++) {
					if (ScoreCount.PlayerEigWeaponBool[i] && ScoreCount.PlayerEigEnergy > droneCreationEnergy[i]) {
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFSP8"), new Vector3(thisTurretXpos - .1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
						ScoreCount.PlayerEigEnergy -= droneCreationEnergy[i];
					}
				}
			}
		}

		if (leftBumperDown == false && rightBumperDown == true && Input.GetButtonDown ("LeftLaserP8") && conflictModeCount.conflictModeTitleEnded || 
			Input.GetButtonDown ("LeftLaserP8") && leftBumperDown == false && rightBumperDown == true  && conflictModeCount.conflictModeTitleEnded) {
			
			if (playerMode == 2) {
				for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++) {
					if (ScoreCount.PlayerEigWeaponBool[i] && ScoreCount.PlayerEigEnergy > droneCreationEnergy[i]) {
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSAP8"), new Vector3(thisTurretXpos - .1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
						ScoreCount.PlayerEigEnergy -= droneCreationEnergy[i];
					}
				}
			}
		}

		if (leftBumperDown == true && rightBumperDown == true && Input.GetButtonDown ("LeftLaserP8") && conflictModeCount.conflictModeTitleEnded || 
			Input.GetButtonDown ("LeftLaserP8") && leftBumperDown == true && rightBumperDown == true  && conflictModeCount.conflictModeTitleEnded) {
			
			if (playerMode == 2) {
				for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++) {
					if (ScoreCount.PlayerEigWeaponBool[i] && ScoreCount.PlayerEigEnergy > droneCreationEnergy[i]) {
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFAP8"), new Vector3(thisTurretXpos - .1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
						ScoreCount.PlayerEigEnergy -= droneCreationEnergy[i];
					}
				}
			}
		}

		// POWER-UP LASER CREATION
		if (Input.GetButtonDown("PowerUpLaserP8")
		    && conflictModeCount.conflictModeTitleEnded) {

			// =====
			// PLAYER MODE 1 - RED TURRET ONLY GRABBING POWER UPS - LEFT SIDE
			// =====
			// IF PLAYER IS THE RED TURRET - SHOOT BASIC RED LASER - LEFT SIDE
			if (playerMode == 1) {
			
				// IF THE FIRST POWER UP IS ACTIVATED
				if (ScoreCount.PlayerEigWeaponBool[0] && ScoreCount.PlayerEigEnergy > 30f) {
					
					// LASER CREATION
					lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP8"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;
					EnergyUsage(30f);
					ShieldUsage(3f);
				}
				
				// POWER UPS ONLY FIRE WHEN THE BASIC WEAPON IS NOT ACTIVE
				if (!ScoreCount.PlayerEigWeaponBool[0]) {
				
					// POWER UP 1
					if (ScoreCount.PlayerEigWeaponBool[1]) {
						// The shot is fired and counted only when stock is above 0 and energy is
						// sufficient. The switch-off check below runs either way.
						if (ScoreCount.PlayerEigWeaponCount[1] > 0 && 
						    ScoreCount.PlayerEigEnergy > 10f) {
							EnergyUsage(10f);
							ShieldUsage(1f);
							
							// LASER CREATION - ACUTE MEGA
							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acuteMegaP8"), new Vector3 (thisTurretXpos + .55f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;
							
							// SUBTRACT INVENTORY PACK
							ScoreCount.PlayerEigWeaponCount[1]--;
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								// These flags only ever get set to true here. Recording that a
								// slot was used is left to the mode that is active.
								ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[1] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[1] == 0) {
							ScoreCount.PlayerEigWeaponBool[1] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}
					
					
					// POWER UP 2
					if (ScoreCount.PlayerEigWeaponBool[2]) {
						if (ScoreCount.PlayerEigWeaponCount[2] > 0 && 
						    ScoreCount.PlayerEigEnergy > 15f) {
							EnergyUsage(15f);
							ShieldUsage(1.5f);						
							// LASER CREATION - PRIMARY SHARD MEGA
							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP8"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 215f))) as GameObject;

							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP8"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;

							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP8"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 145f))) as GameObject;

							ScoreCount.PlayerEigWeaponCount[2]--;
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[2] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[2] == 0) {
							ScoreCount.PlayerEigWeaponBool[2] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}
					
					
					// POWER UP 3
					if (ScoreCount.PlayerEigWeaponBool[3]) {
						if (ScoreCount.PlayerEigWeaponCount[3] > 0 && 
						    ScoreCount.PlayerEigEnergy > 15f) {
							EnergyUsage(15f);
							ShieldUsage(1.5f);						
							// LASER CREATION - BIG FLAMY FIRE
							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerEig"), new Vector3 (thisTurretXpos + .525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;
							
							// SUBTRACT INVENTORY PACK
							ScoreCount.PlayerEigWeaponCount[3]--;
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[3] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[3] == 0) {
							ScoreCount.PlayerEigWeaponBool[3] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}
						
						
					// POWER UP 4
					if (ScoreCount.PlayerEigWeaponBool[4]) {
						if (ScoreCount.PlayerEigWeaponCount[4] > 0 && 
						    ScoreCount.PlayerEigEnergy > 75f) {
							EnergyUsage(75f);
							ShieldUsage(7.5f);
							
							// LASER CREATION - GAMMA
							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;
							
							// SUBTRACT INVENTORY PACK
							ScoreCount.PlayerEigWeaponCount[4]--;
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[4] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[4] == 0) {
							ScoreCount.PlayerEigWeaponBool[4] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}


					// POWER UP 5
					if (ScoreCount.PlayerEigWeaponBool[5]) {
						if (ScoreCount.PlayerEigWeaponCount[5] > 0 && 
						    ScoreCount.PlayerEigEnergy > 97.5f) {
							EnergyUsage(97.5f);
							ShieldUsage(9.75f);
							
							// LASER CREATION - MOLTEN DEATH BLACK HOLE
							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerEig"), new Vector3 (thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;
							
							// SUBTRACT INVENTORY PACK
							ScoreCount.PlayerEigWeaponCount[5]--;
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[5] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[5] == 0) {
							ScoreCount.PlayerEigWeaponBool[5] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}


					// POWER UP 6
					if (ScoreCount.PlayerEigWeaponBool[6]) {
						if (ScoreCount.PlayerEigWeaponCount[6] > 0 && 
						    ScoreCount.PlayerEigEnergy > 15f) {
							EnergyUsage(15f);
							ShieldUsage(1.5f);
							
							// LASER CREATION - XENON PRIMARY
							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;
							
							// SUBTRACT INVENTORY PACK
							ScoreCount.PlayerEigWeaponCount[6]--;
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[6] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[6] == 0) {
							ScoreCount.PlayerEigWeaponBool[6] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}


					// POWER UP 7
					// HOMING FIELD
					if (ScoreCount.PlayerEigWeaponBool[7]) {
						if (ScoreCount.PlayerEigWeaponCount[7] > 0 && 
						    ScoreCount.PlayerEigEnergy > 35f) {
							EnergyUsage(35f);
							ShieldUsage(3.5f);
							
							// LASER CREATION - HOMING FIELD
							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerEig"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;
							
							// SUBTRACT INVENTORY PACK
							ScoreCount.PlayerEigWeaponCount[7]--;
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[7] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[7] == 0) {
							ScoreCount.PlayerEigWeaponBool[7] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}


					// POWER UP 8
					if (ScoreCount.PlayerEigWeaponBool[8]) {
						if (ScoreCount.PlayerEigWeaponCount[8] > 0 && 
						    ScoreCount.PlayerEigEnergy > 10f) {
							
							// LASER CREATION - HYDROCHLORIC MEGA
							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricMegaP8"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;
							
							// SUBTRACT INVENTORY PACK
							ScoreCount.PlayerEigWeaponCount[8]--;
							
							// CALCULATE ENERGY
							EnergyUsage(10f);
							ShieldUsage(1f);
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[8] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[8] == 0) {
							ScoreCount.PlayerEigWeaponBool[8] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}


					// POWER UP 9
					if (ScoreCount.PlayerEigWeaponBool[9]) {
						if (ScoreCount.PlayerEigWeaponCount[9] > 0 && 
						    ScoreCount.PlayerEigEnergy > 55f) {
							EnergyUsage(55f);
							ShieldUsage(5.5f);
							
							// LASER CREATION - MICRO NOVA
							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerEig"), new Vector3 (thisTurretXpos - .2f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;
							
							// SUBTRACT INVENTORY PACK
							ScoreCount.PlayerEigWeaponCount[9]--;
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[9] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[9] == 0) {
							ScoreCount.PlayerEigWeaponBool[9] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}


					// POWER UP 12
					if (ScoreCount.PlayerEigWeaponBool[12]) {
						if (ScoreCount.PlayerEigWeaponCount[12] > 0 && 
						    ScoreCount.PlayerEigEnergy > 15f) {
							EnergyUsage(15f);
							ShieldUsage(1.5f);
							
							// LASER CREATION - BURSTS
							lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3 (thisTurretXpos + .525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0f, 0f, (thisTurretZRot + 180f))) as GameObject;
							
							// SUBTRACT INVENTORY PACK
							ScoreCount.PlayerEigWeaponCount[12]--;
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[12] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[12] == 0) {
							ScoreCount.PlayerEigWeaponBool[12] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}


					// POWER UP 13
					if (ScoreCount.PlayerEigWeaponBool[13]) {
						if (ScoreCount.PlayerEigWeaponCount[13] > 0 && 
						    ScoreCount.PlayerEigEnergy > 20f) {
							// This slot charges energy, shield and stock without spawning
							// anything.
							EnergyUsage(20f);
							ShieldUsage(2f);
							
							// SUBTRACT INVENTORY PACK
							ScoreCount.PlayerEigWeaponCount[13]--;
							
							// SET GODMODE VARIABLES
							// Colony
							if (ScoreCount.colonyCampaignActive) {
								ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
							}
							// Storm
							if (ScoreCount.colonyWarfareActive) {
								ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
							}
							// Debug
							if (ScoreCount.extraDebugUnlocked) {
								ScoreCount.debugPowerUpsUsed[13] = true;
							}
						}
						
						// SET BOOLEAN TO FALSE IF COUNT IS EQUAL TO ZERO
						if (ScoreCount.PlayerEigWeaponCount[13] == 0) {
							ScoreCount.PlayerEigWeaponBool[13] = false;
							
							// INITIAL WEAPON - activate when conditions are met for POWER UPS
							ScoreCount.PlayerEigWeaponBool[0] = true;
						}
					}
				}
			}	
		}
		

		// POWER UP LASER CREATION
		// =====
		// PLAYER MODE 1 - RED TURRET ONLY GRABBING POWER UPS - RIGHT SIDE
		// =====
		if (Input.GetButtonDown ("RightLaserP8") && playerMode == 1) {
		
		}

		if (Input.GetButtonDown ("RightLaserP8") && Input.GetButtonDown ("Left BumperP8") && playerMode == 1) {
		
		}
	}

	#region PLAYER MODE 2 - FUNCTIONS
	
	// ENTER HOMING FIELD END FUNCTION
	// PURPOSE: THIS FUNCTION WILL SIMPLY CHANGE THE SHOT INTO THE NEXT SHOT
	void enterHomingFieldEnd() {
		float HomingFieldSeconds = .01675f;
		HomingFieldSeconds -= Time.deltaTime;

		// IF THE TIME HITS ZERO OR BELOW ZERO SHOOT THIS COMPILED COLONIAL WEAPON
		if (HomingFieldSeconds <= 0f) {
			GameObject NextHomingFieldShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerEig"), new Vector3(2.8f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, (thisTurretZRot + 180f))) as GameObject;
		}
	}

	#endregion
	
	#region ENERGY BAR - FUNCTIONS

	// ENERGY USAGE
	void EnergyUsage(float energy) {
		// ENERGY - NORMAL
		if (ScoreCount.PlayerEigEnergySwitch == 1) {
			// Switch 1 charges energy only. Switch 2 also drains health by the same amount when
			// the health switch is on. Any other switch value charges nothing.
			ScoreCount.PlayerEigEnergy -= energy;
		}
		
		// ENERGY - BATTLE
		if (ScoreCount.PlayerEigEnergySwitch == 2) {
			ScoreCount.PlayerEigEnergy -= energy;
			
			// IF YOU ARE IN BATTLE MODE, DECREASE SHIELDS AS WELL
			if (ScoreCount.PlayerEigHealthSwitch) {
				ScoreCount.PlayerEigHealth -= energy;
			}
		}
	}

	// SHIELD USAGE
	void ShieldUsage(float shieldStress) {
		// Updates variables
		shieldUsageCount += shieldStress;
		
		// If shieldUsageCount goes above one, then begin counting down from that.
		if (shieldUsageCount > 1) {
			// Count away shield depth count
			ScoreCount.PlayerEigShieldCount[1] -= (int)shieldUsageCount;
			
			// Reset activation count
			shieldUsageCount -= (int)shieldUsageCount;
		}
	}
	
	#endregion
}
