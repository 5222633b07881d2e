/*
 * Runs player seven's turret in conflict mode. Every frame it reads and writes static state on
 * conflictModeCount, conflictCyloGreenRed and ScoreCount. It removes itself once its slot count
 * drops to zero after the mode has begun, and snaps to a position taken from a cyloStats row. It
 * then aims at its first descendant transform and turns with the left stick. The Y button cycles
 * the mode, and the face buttons fire a laser, launch drones or fire power-ups depending on mode
 * and bumpers. Energy and shield costs go through EnergyUsage and ShieldUsage.
 */
using UnityEngine;

public class PlayerSevConflictCyloFire : MonoBehaviour {

	private CharacterController characterController;
	/// <summary>
	/// Turret position, read again after the snap in Update so that every spawn this frame starts
	/// from the new spot.
	/// </summary>
	float thisTurretXpos, thisTurretYpos, thisTurretZpos;
	/// <summary>
	/// Index 0 is this object's own transform, because GetComponentsInChildren includes the caller.
	/// Index 1 is the first descendant, so the object needs at least one child or Start throws.
	/// </summary>
	private Transform[] playerSource;
	/// <summary>
	/// Aim angle in degrees. Update recomputes it from Atan2 every frame, replacing the value Start
	/// reads from the rotation quaternion.
	/// </summary>
	float thisTurretZRot;
	private float thisTargetXpos, thisTargetYpos, thisTargetTurretXDistance, thisTargetTurretYDistance;
	/// <summary>
	/// Copy of cyloPlayerCount[6, 0], used as a 1-based row into cyloStats; zero means no row, and
	/// the position snap is skipped.
	/// </summary>
	int  tmNum;



	/// <summary>
	/// Holds only the most recent projectile; each spawn overwrites it.
	/// </summary>
	GameObject lastShot;
	/// <summary>
	/// Every drone spawn below, whatever its prefab, is stored in ssDarkSmall.
	/// </summary>
	GameObject ssDarkSmall, fsDarkSmall, saDarkSmall, faDarkSmall;
	
	
	float posXLimit;
	float negXLimit;
	float windowH;
	float windowW;

	/// <summary>
	/// Degrees of z rotation per frame at full stick deflection on either axis.
	/// </summary>
	float cyloFireP7Rotation = 2.5f;
	/// <summary>
	/// Mode 1 aims with the stick and fires the laser and power-ups, and mode 2 launches drones.
	/// Mode 3 is set when the stats row's column 0 is not positive, and 4 is a transient value that
	/// is wrapped back the same frame.
	/// </summary>
	int playerMode = 1;
	/// <summary>
	/// Drone cost per weapon slot, indexed in step with ScoreCount.PlayerSevWeaponBool. The drone
	/// loops run i up to that array's length, so it must not exceed these 14 entries.
	/// </summary>
	float[] droneCreationEnergy = {30f, 40f, 30f, 30f, 90f, 30f, 30f, 70f, 20f, 70f, 80f, 90f, 30f, 20f};

	/// <summary>
	/// Fractional shield stress carried between calls until it adds up past 1.
	/// </summary>
	float shieldUsageCount = 0.0f;

	/// <summary>
	/// Latched from button-down and button-up events so a bumper counts as held across frames.
	/// </summary>
	bool leftBumperDown, rightBumperDown;

	// Use this for initialization
	void Start () {
		this.characterController = GetComponent<CharacterController>();
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
		thisTurretZRot = transform.rotation.z;

		playerSource = this.GetComponentsInChildren<Transform> ();
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		
		windowW = Screen.width;
		windowH = Screen.height;

		// Start must run before Update, because Update reads playerSource[1] without re-fetching
		// it.
		tmNum = conflictModeCount.cyloPlayerCount[6, 0];
	}
	
	// Update is called once per frame
	void Update () {
		// Gated on conflictModeBegin so a zero count before the mode starts does not remove the
		// turret. Destroy takes effect after the frame, so the rest of this Update still runs.
		if(conflictModeCount.cyloPlayerCount[6, 0] == 0 && conflictModeCount.conflictModeBegin == true){
			Destroy (this.gameObject);
		}
		tmNum = conflictModeCount.cyloPlayerCount[6, 0];

		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;


		windowW = Screen.width;
		windowH = Screen.height;

		// Aspect-based horizontal bounds. For example, 1920 by 1080 gives 1.7778 / 0.5805 ≈
		// 3.0625, so posXLimit ≈ 3.46 and negXLimit ≈ -3.46.
		negXLimit = windowW / windowH / -0.5805f - 0.4f;
		posXLimit = windowW / windowH / 0.5805f + 0.4f;

		if(tmNum != 0){
			// Column 3 of row 6 picks one of five slots, offset -0.4, -0.2, 0, +0.2 or +0.4 in x
			// from columns 1 to 3 of the stats row. For example, tmNum 2 and slot 4 with
			// cyloStats[1, 1] = 3 gives x = 3.2. Any other slot value leaves the position as it
			// was.
			if(conflictModeCount.cyloPlayerCount[6, 3] == 1){
				transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.4f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
			}
			if(conflictModeCount.cyloPlayerCount[6, 3] == 2){
				transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.2f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
			}
			if(conflictModeCount.cyloPlayerCount[6, 3] == 3){
				transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1], conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
			}
			if(conflictModeCount.cyloPlayerCount[6, 3] == 4){
				transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.2f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
			}
			if(conflictModeCount.cyloPlayerCount[6, 3] == 5){
				transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.4f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
			}
		}
		// Re-read after the snap so the aim angle and spawn points use this frame's position
		// rather than last frame's.
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
		
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;

		
		// The vector points from the child to the turret, and shots add 180 degrees to turn it
		// back toward the child. For example, turret at (1, 0) and child at (0, 0) give 0 degrees,
		// so shots spawn at 180.
		thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
		thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;
		thisTurretZRot = Mathf.Atan2 (thisTargetTurretYDistance, thisTargetTurretXDistance) * Mathf.Rad2Deg;

		// Both stick axes turn the same z axis. Rotating the turret swings its child around it, so
		// the aim angle computed next frame follows the stick.
		if (playerMode == 1){
			transform.Rotate (0, 0, Input.GetAxis("LeftJoystickP7Y") * cyloFireP7Rotation);
			transform.Rotate (0, 0, Input.GetAxis("LeftJoystickP7X") * cyloFireP7Rotation);
		}
		if (playerMode == 2){
			
		}
		    
		// The press counts only when a stats row is assigned, that row's column 0 is positive and
		// the title has ended.
		if (Input.GetButtonDown ("YButtonP7")) {
			if (conflictModeCount.cyloPlayerCount[6, 0] != 0 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[6, 0] - 1, 0] > 0 && conflictModeCount.conflictModeTitleEnded){
				// Three mode counters advance together: the local playerMode, the shared
				// conflictCyloGreenRed entry and cyloPlayerCount[6, 1]. Each wraps on reaching 4
				// using the same rule.
				playerMode += 1;
				conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] += 1;
				conflictModeCount.cyloPlayerCount[6, 1] += 1;

				// The wrap rule looks only at stats rows 0 and 1, for tmNum 1 and 2. A positive
				// column 0 sends the counter back to 1, otherwise to 3; for example, 3 becomes 4
				// and then 1.
				if(playerMode == 4){
					if(conflictModeCount.cyloPlayerCount[6, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0){
						playerMode = 1;
					}
					if(conflictModeCount.cyloPlayerCount[6, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0){
						playerMode = 1;
					}

					if(conflictModeCount.cyloPlayerCount[6, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0){
						playerMode = 3;
					}
					if(conflictModeCount.cyloPlayerCount[6, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0){
						playerMode = 3;
					}
				}
				if(conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 4){
					if(conflictModeCount.cyloPlayerCount[6, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0){
						conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
					}
					if(conflictModeCount.cyloPlayerCount[6, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0){
						conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 3;
					}

					if(conflictModeCount.cyloPlayerCount[6, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0){
						conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
					}
					if(conflictModeCount.cyloPlayerCount[6, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0){
						conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 3;
					}
				}
				if(conflictModeCount.cyloPlayerCount[6, 1] == 4){
					if(conflictModeCount.cyloPlayerCount[6, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0){
						conflictModeCount.cyloPlayerCount[6, 1] = 1;
					}
					if(conflictModeCount.cyloPlayerCount[6, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0){
						conflictModeCount.cyloPlayerCount[6, 1] = 3;
					}

					if(conflictModeCount.cyloPlayerCount[6, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0){
						conflictModeCount.cyloPlayerCount[6, 1] = 1;
					}
					if(conflictModeCount.cyloPlayerCount[6, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0){
						conflictModeCount.cyloPlayerCount[6, 1] = 3;
					}
				}
			}
		}

		// Runs every frame, not just on a press. Whenever the local mode is 4 or the shared
		// counter reads 1, playerMode is set again from the stats row, so another writer resetting
		// [6, 1] to 1 pulls this turret back to mode 1, or to 3 if the row's column 0 is not
		// positive.
		if (playerMode == 4 || conflictModeCount.cyloPlayerCount[6, 1] == 1){
			if(conflictModeCount.cyloPlayerCount[6, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0){
				playerMode = 1;
			}
			if(conflictModeCount.cyloPlayerCount[6, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0){
				playerMode = 1;
			}
			
			if(conflictModeCount.cyloPlayerCount[6, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0){
				playerMode = 3;
			}
			if(conflictModeCount.cyloPlayerCount[6, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0){
				playerMode = 3;
			}
		}

		
		// Down and up events are tracked separately, so a bumper held from an earlier frame still
		// selects the drone type below.
		if(Input.GetButtonDown ("Left BumperP7")) {
			leftBumperDown = true;
		}
		
		if(Input.GetButtonUp ("Left BumperP7")) {
			leftBumperDown = false;
		}
		
		if(Input.GetButtonDown ("Right BumperP7")) {
			rightBumperDown = true;
		}
		
		if(Input.GetButtonUp ("Right BumperP7")) {
			rightBumperDown = false;
		}
		
		// The basic laser in mode 1 spawns at the turret, turned toward the child, and no energy
		// is taken here.
		if (Input.GetButtonDown ("LeftLaserP7") && conflictModeCount.conflictModeTitleEnded){
			if(playerMode == 1){
				lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP7"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
			}
			
			// With no bumper held, each enabled weapon slot whose cost is strictly below the
			// running energy spawns one drone and pays its own cost. For example, energy 100 with
			// slots 0 and 1 enabled spawns two drones and leaves 30. This spending goes straight
			// to energy, not through EnergyUsage, so it adds no shield stress or health loss.
			if (playerMode == 2 && leftBumperDown == false && rightBumperDown == false){
				for(int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++){
					if (ScoreCount.PlayerSevWeaponBool[i] && ScoreCount.PlayerSevEnergy > droneCreationEnergy[i]){
						ssDarkSmall = Instantiate (Resources.Load("Prefabs/2D/DroneShips/conflictDroneSSP7"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
						ScoreCount.PlayerSevEnergy -= droneCreationEnergy[i];
					}
				}
			}
		}
		
		// Left bumper alone selects the FS drone prefab; otherwise the loop matches the one above.
		if (leftBumperDown == true && rightBumperDown == false && Input.GetButtonDown ("LeftLaserP7") && conflictModeCount.conflictModeTitleEnded || Input.GetButtonDown ("LeftLaserP7") && leftBumperDown == true && rightBumperDown == false && conflictModeCount.conflictModeTitleEnded){
			if (playerMode == 2){
				for(int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++){
					if (ScoreCount.PlayerSevWeaponBool[i] && ScoreCount.PlayerSevEnergy > droneCreationEnergy[i]){
						ssDarkSmall = Instantiate (Resources.Load("Prefabs/2D/DroneShips/conflictDroneFSP7"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
						ScoreCount.PlayerSevEnergy -= droneCreationEnergy[i];
					}
				}
			}
		}
		
		// Right bumper alone selects the SA drone prefab.
		if (leftBumperDown == false && rightBumperDown == true && Input.GetButtonDown ("LeftLaserP7") && conflictModeCount.conflictModeTitleEnded || Input.GetButtonDown ("LeftLaserP7") && leftBumperDown == false && rightBumperDown == true && conflictModeCount.conflictModeTitleEnded){
			if (playerMode == 2){
				for(int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++){
					if (ScoreCount.PlayerSevWeaponBool[i] && ScoreCount.PlayerSevEnergy > droneCreationEnergy[i]){
						ssDarkSmall = Instantiate (Resources.Load("Prefabs/2D/DroneShips/conflictDroneSAP7"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
						ScoreCount.PlayerSevEnergy -= droneCreationEnergy[i];
					}
				}
			}
		}

		// Both bumpers select the FA drone prefab. The four bumper states do not overlap, so one
		// press launches only one drone type.
		if (leftBumperDown == true && rightBumperDown == true && Input.GetButtonDown ("LeftLaserP7") && conflictModeCount.conflictModeTitleEnded || Input.GetButtonDown ("LeftLaserP7") && leftBumperDown == true && rightBumperDown == true && conflictModeCount.conflictModeTitleEnded){
			if (playerMode == 2){
				for(int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++){
					if (ScoreCount.PlayerSevWeaponBool[i] && ScoreCount.PlayerSevEnergy > droneCreationEnergy[i]){
						ssDarkSmall = Instantiate (Resources.Load("Prefabs/2D/DroneShips/conflictDroneFAP7"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
						ScoreCount.PlayerSevEnergy -= droneCreationEnergy[i];
					}
				}
			}
		}
		
		
		// Power-ups fire only in mode 1. When slot 0 is enabled, a press fires the basic circle
		// laser for 30 energy, and only while energy is strictly above 30.
		if (Input.GetButtonDown ("PowerUpLaserP7") && conflictModeCount.conflictModeTitleEnded && playerMode == 1){
			if (ScoreCount.PlayerSevWeaponBool[0] && ScoreCount.PlayerSevEnergy > 30f){
				lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP7"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
				EnergyUsage(30f);
				ShieldUsage(3f);
			}
			
			// When slot 0 is off, each enabled slot below is checked in order and can fire on the
			// same press. Each needs charges left and energy strictly above its cost, and adds
			// shield stress equal to a tenth of that cost.
			if (ScoreCount.PlayerSevWeaponBool[0] == false){
				if (ScoreCount.PlayerSevWeaponBool[1] == true){
					if (ScoreCount.PlayerSevWeaponCount[1] > 0 && ScoreCount.PlayerSevEnergy > 10f){
						EnergyUsage(10f);
						ShieldUsage(1f);
						// The 0.55 offset is in world x and does not turn with the aim.
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/acuteMegaP7"), new Vector3((thisTurretXpos + 0.55f), thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
							ScoreCount.PlayerSevWeaponCount[1] -= 1;
							
							// The three usage records are independent, so more than one can be set
							// by a single shot.
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
							}
							
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
							}

							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[1] = true;
							}
					}
					
					// This check sits outside the charge-and-energy test, so the slot is turned
					// off as soon as its count reaches 0. Slot 0 is turned back on, and the next
					// press fires the basic laser.
					if (ScoreCount.PlayerSevWeaponCount[1] == 0){
						ScoreCount.PlayerSevWeaponBool[1] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}
				
				if (ScoreCount.PlayerSevWeaponBool[2] == true){
					if (ScoreCount.PlayerSevWeaponCount[2] > 0 && ScoreCount.PlayerSevEnergy > 15f){
						EnergyUsage(15f);
						ShieldUsage(1.5f);
						// Three shards spread 35 degrees either side of the aim: 215, 180 and 145.
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardMegaP7"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 215f)) as GameObject;
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardMegaP7"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardMegaP7"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 145f)) as GameObject;
						ScoreCount.PlayerSevWeaponCount[2] -= 1;
						
						if (ScoreCount.colonyCampaignActive == true){
							ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
						}
						
						if (ScoreCount.colonyWarfareActive == true){
							ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
						}

						if (ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[2] = true;
						}
					}
					
					if (ScoreCount.PlayerSevWeaponCount[2] == 0){
						ScoreCount.PlayerSevWeaponBool[2] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}
				
				if (ScoreCount.PlayerSevWeaponBool[3] == true){
					if (ScoreCount.PlayerSevWeaponCount[3] > 0 && ScoreCount.PlayerSevEnergy > 15f){
						EnergyUsage(15f);
						ShieldUsage(1.5f);
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/flamesPlayerSev"), new Vector3((thisTurretXpos + 0.525f), thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
						ScoreCount.PlayerSevWeaponCount[3] -= 1;
						
						if (ScoreCount.colonyCampaignActive == true){
							ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
						}
						
						if (ScoreCount.colonyWarfareActive == true){
							ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
						}

						if (ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[3] = true;
						}
					}
					
					if (ScoreCount.PlayerSevWeaponCount[3] == 0){
						ScoreCount.PlayerSevWeaponBool[3] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}
				
				if (ScoreCount.PlayerSevWeaponBool[4] == true){
					// The costliest block so far: 75 energy gives 7.5 shield stress, which takes 7
					// shield points at once and carries 0.5 forward.
					if (ScoreCount.PlayerSevWeaponCount[4] > 0 && ScoreCount.PlayerSevEnergy > 75f){
						EnergyUsage(75f);
						ShieldUsage(7.5f);
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSev"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
						ScoreCount.PlayerSevWeaponCount[4] -= 1;
						
						if (ScoreCount.colonyCampaignActive == true){
							ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
						}
						
						if (ScoreCount.colonyWarfareActive == true){
							ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
						}

						if (ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[4] = true;
						}
					}
					
					if (ScoreCount.PlayerSevWeaponCount[4] == 0){
						ScoreCount.PlayerSevWeaponBool[4] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}
				
				if (ScoreCount.PlayerSevWeaponBool[5] == true){
					if (ScoreCount.PlayerSevWeaponCount[5] > 0 && ScoreCount.PlayerSevEnergy > 97.5f){
						EnergyUsage(97.5f);
						ShieldUsage(9.75f);
						// Spawns 5.175 units along world x from the turret, whatever the aim.
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerSev"), new Vector3(thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
						ScoreCount.PlayerSevWeaponCount[5] -= 1;
						
						if (ScoreCount.colonyCampaignActive == true){
							ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
						}
						
						if (ScoreCount.colonyWarfareActive == true){
							ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
						}

						if (ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[5] = true;
						}
					}
					
					if (ScoreCount.PlayerSevWeaponCount[5] == 0){
						ScoreCount.PlayerSevWeaponBool[5] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}

				if (ScoreCount.PlayerSevWeaponBool[6] == true){
					if (ScoreCount.PlayerSevWeaponCount[6] > 0 && ScoreCount.PlayerSevEnergy > 15f){
						EnergyUsage(15f);
						ShieldUsage(1.5f);
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
						ScoreCount.PlayerSevWeaponCount[6] -= 1;
						
						if (ScoreCount.colonyCampaignActive == true){
							ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
						}
						
						if (ScoreCount.colonyWarfareActive == true){
							ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
						}

						if (ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[6] = true;
						}
					}
					
					if (ScoreCount.PlayerSevWeaponCount[6] == 0){
						ScoreCount.PlayerSevWeaponBool[6] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}

				if (ScoreCount.PlayerSevWeaponBool[7] == true){
					if (ScoreCount.PlayerSevWeaponCount[7] > 0 && ScoreCount.PlayerSevEnergy > 35f){
						EnergyUsage(35f);
						ShieldUsage(3.5f);
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerSev"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
						ScoreCount.PlayerSevWeaponCount[7] -= 1;
						
						if (ScoreCount.colonyCampaignActive == true){
							ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
						}
						
						if (ScoreCount.colonyWarfareActive == true){
							ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
						}

						if (ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[7] = true;
						}
					}
					
					if (ScoreCount.PlayerSevWeaponCount[7] == 0){
						ScoreCount.PlayerSevWeaponBool[7] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}
				
				if (ScoreCount.PlayerSevWeaponBool[8] == true){
					if (ScoreCount.PlayerSevWeaponCount[8] > 0 && ScoreCount.PlayerSevEnergy > 10f){
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP7"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
						ScoreCount.PlayerSevWeaponCount[8] -= 1;
						EnergyUsage(10f);
						ShieldUsage(1f);
						
						if (ScoreCount.colonyCampaignActive == true){
							ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
						}
						
						if (ScoreCount.colonyWarfareActive == true){
							ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
						}

						if (ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[8] = true;
						}
					}
					
					if (ScoreCount.PlayerSevWeaponCount[8] == 0){
						ScoreCount.PlayerSevWeaponBool[8] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}
				
				if (ScoreCount.PlayerSevWeaponBool[9] == true){
					if (ScoreCount.PlayerSevWeaponCount[9] > 0 && ScoreCount.PlayerSevEnergy > 55f){
						EnergyUsage(55f);
						ShieldUsage(5.5f);
						// Offset 0.2 in negative world x, unlike the positive offsets of the other
						// power-ups.
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSev"), new Vector3((thisTurretXpos - 0.2f), thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
						ScoreCount.PlayerSevWeaponCount[9] -= 1;
						
						if (ScoreCount.colonyCampaignActive == true){
							ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
						}
						
						if (ScoreCount.colonyWarfareActive == true){
							ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
						}

						if (ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[9] = true;
						}
					}
					
					if (ScoreCount.PlayerSevWeaponCount[9] == 0){
						ScoreCount.PlayerSevWeaponBool[9] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}

				// Slots 10 and 11 have no power-up block here, so enabling them alone fires
				// nothing on this button.
				if (ScoreCount.PlayerSevWeaponBool[12] == true){
					if (ScoreCount.PlayerSevWeaponCount[12] > 0 && ScoreCount.PlayerSevEnergy > 15f){
						EnergyUsage(15f);
						ShieldUsage(1.5f);
						lastShot = Instantiate (Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSev"), new Vector3((thisTurretXpos + 0.525f), thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
						ScoreCount.PlayerSevWeaponCount[12] -= 1;
						
						if (ScoreCount.colonyCampaignActive == true){
							ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
						}
						
						if (ScoreCount.colonyWarfareActive == true){
							ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
						}

						if (ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[12] = true;
						}
					}
					
					if (ScoreCount.PlayerSevWeaponCount[12] == 0){
						ScoreCount.PlayerSevWeaponBool[12] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}

				if (ScoreCount.PlayerSevWeaponBool[13] == true){
					if (ScoreCount.PlayerSevWeaponCount[13] > 0 && ScoreCount.PlayerSevEnergy > 20f){
						EnergyUsage(20f);
						ShieldUsage(2f);
						ScoreCount.PlayerSevWeaponCount[13] -= 1;
						
						if (ScoreCount.colonyCampaignActive == true){
							ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
						}
						
						if (ScoreCount.colonyWarfareActive == true){
							ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
						}

						if (ScoreCount.extraDebugUnlocked){
							ScoreCount.debugPowerUpsUsed[13] = true;
						}
					}
					
					if (ScoreCount.PlayerSevWeaponCount[13] == 0){
						ScoreCount.PlayerSevWeaponBool[13] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}
			}
		}

		if (Input.GetButtonDown ("RightLaserP7") && playerMode == 1){
		}

		if (Input.GetButtonDown ("RightLaserP7") && Input.GetButtonDown ("Left BumperP7") && playerMode == 1){
		}
		
	}
	
	/// <summary>
	/// The timer starts fresh on each call, so a spawn happens only when this frame's deltaTime is
	/// at least 0.01675 seconds. For example, about 0.0167 at 60 fps spawns nothing and 0.0333 at
	/// 30 fps spawns. The spawn's x is fixed at 2.8 rather than taken from the turret.
	/// </summary>
	void enterHomingFieldEnd(){
		float timer = 0.01675f;

		timer -= Time.deltaTime;
		if (timer <= 0f){
			GameObject homingFieldEnd = Instantiate (Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerSev"), new Vector3((2.8f), thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180f)) as GameObject;
		}
	}

	/// <summary>
	/// Energy switch 1 takes only energy. Switch 2 also takes the same amount of health while the
	/// health switch is on, and any other switch value takes nothing. For example, a 30 cost under
	/// switch 2 with health on lowers both by 30.
	/// </summary>
	void EnergyUsage(float energy){
		if (ScoreCount.PlayerSevEnergySwitch == 1){
			ScoreCount.PlayerSevEnergy -= energy;
		}
		
		if (ScoreCount.PlayerSevEnergySwitch == 2){
			ScoreCount.PlayerSevEnergy -= energy;
			if (ScoreCount.PlayerSevHealthSwitch == true){
				ScoreCount.PlayerSevHealth -= energy;
			}
		}
	}
	
	/// <summary>
	/// Stress builds up and whole points leave shield count [1] only once the total is strictly
	/// above 1, with the fraction kept. For example, 1.5 takes 1 and leaves 0.5, and a further 1.5
	/// makes 2.0 and takes 2. A single 1.0 waits, since 1 is not above 1.
	/// </summary>
	void ShieldUsage(float shieldStress){
		shieldUsageCount += shieldStress;
		if (shieldUsageCount > 1){
			ScoreCount.PlayerSevShieldCount[1] -= (int)shieldUsageCount;
			shieldUsageCount -= (int)shieldUsageCount;
		}
	}

}
