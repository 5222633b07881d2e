/*
 * Drives a conflict-mode turret from the P3 pad inputs: each frame it places the turret at a slot
 * beside a shared position, aims it from a child transform, and turns button presses into laser
 * shots, drones and power-up attacks. Start caches the transforms it reads, and Update does all
 * the work in a fixed order: position, then aim, then mode switching, then firing. Most state
 * lives in static fields of conflictModeCount, conflictCyloGreenRed and ScoreCount, so mode,
 * energy, ammo and shield changes made here are visible to other scripts at once. Power-up shots
 * spend through EnergyUsage and ShieldUsage, which take energy, optionally health, and whole
 * shield points.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerThrConflictCyloFire : MonoBehaviour 
{
	/// <summary>
	/// Mode 1 lets the stick turn the turret and fires lasers and power-ups, and mode 2 spawns
	/// drones from LeftLaserP3. Mode 3 is chosen when the cyloStats column 0 value for this
	/// turret's row is not positive, and no firing branch below handles it.
	/// </summary>
	int playerMode = 1;
	
	CharacterController characterController;
	
	float thisTurretXpos;
	float thisTurretYpos;
	float thisTurretZpos;
	/// <summary>
	/// Filled once in Start. Index 1 is read every frame as the aim point, so the hierarchy must
	/// yield at least two Transforms or those reads throw.
	/// </summary>
	Transform[] playerSource;
	/// <summary>
	/// Start stores the rotation quaternion's z component, not an angle. Update overwrites it with
	/// an angle in degrees before any shot uses it.
	/// </summary>
	float thisTurretZRot;
	
	float thisTargetXpos;
	float thisTargetYpos;
	float thisTargetTurretXDistance;
	float thisTargetTurretYDistance;
	
	/// <summary>
	/// One-based row number into conflictModeCount.cyloStats, copied from cyloPlayerCount[2, 0];
	/// zero means no row, and the placement code is skipped.
	/// </summary>
	int tmNum;
	
	/// <summary>
	/// Only the most recently spawned object is kept; earlier references from the same press are
	/// overwritten.
	/// </summary>
	GameObject lastShot;
	GameObject ssDarkSmall;
	GameObject fsDarkSmall;
	GameObject saDarkSmall;
	GameObject faDarkSmall;
	
	float posXLimit;
	float negXLimit;
	
	float windowH;
	float windowW;

	/// <summary>
	/// Degrees of z rotation per frame at full stick deflection. It is not scaled by frame time, so
	/// the turn rate follows the frame rate.
	/// </summary>
	float cyloFireP3Rotation = 2.5f;
	
	bool leftBumperDown;
	bool rightBumperDown;
	
	/// <summary>
	/// Indexed by the same position as ScoreCount.PlayerThrWeaponBool. The drone loops below run to
	/// that array's length, so it must not hold more than these 14 entries.
	/// </summary>
	float[] droneCreationEnergy = new float[] {30f, 40f, 30f, 30f, 90f, 30f, 30f, 70f, 20f, 70f, 80f, 90f, 30f, 20f};

	/// <summary>
	/// Carries the fractional part of shield stress between ShieldUsage calls, so small costs add
	/// up to whole shield points.
	/// </summary>
	float shieldUsageCount;

	/// <summary>
	/// Caches the controller, the starting position and the aim source. Update recomputes every
	/// value set here except playerSource, so this mainly guarantees the arrays and fields are
	/// ready before the first frame.
	/// </summary>
	void Start()
	{
		characterController = GetComponent<CharacterController>();
		
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
		
		thisTurretZRot = transform.rotation.z;
		
		// GetComponentsInChildren also returns this object's own Transform, which is why the aim
		// point is taken from index 1 rather than index 0.
		playerSource = GetComponentsInChildren<Transform>();
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		
		windowW = Screen.width;
		windowH = Screen.height;

		tmNum = conflictModeCount.cyloPlayerCount[2, 0];

	}
	
	/// <summary>
	/// Steps run in dependency order. The turret is placed, its new position is re-read for aiming,
	/// mode input is handled, and then the fire buttons use the fresh position, angle and mode.
	/// </summary>
	void Update() 
	{
		// Destroy takes effect at the end of the frame, so the rest of this Update still runs once
		// after the shared count reaches zero.
		if(conflictModeCount.cyloPlayerCount[2, 0] == 0 && conflictModeCount.conflictModeBegin)
		{
			Destroy(gameObject);
		}

		tmNum = conflictModeCount.cyloPlayerCount[2, 0];
		
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;

		windowW = Screen.width;
		windowH = Screen.height;
		
		// The limits scale with the screen's aspect ratio. At 1920x1080 the ratio is 1.7778, so
		// posXLimit = 1.7778 / 0.5805 + 0.40 ≈ 3.46 and negXLimit ≈ -3.46.
		negXLimit = (windowW/windowH)/-.5805f - .40f;	
		posXLimit = (windowW/windowH)/.5805f + .40f;

		// cyloPlayerCount[2, 3] picks one of five slots, offset in x by -0.40, -0.20, 0, +0.20 or
		// +0.40 from cyloStats row tmNum - 1, with y and z copied from columns 2 and 3. Any other
		// slot value leaves the position unchanged this frame.
		if(tmNum != 0)
		{
			if(conflictModeCount.cyloPlayerCount[2, 3] == 1)
			{
				transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - .40f, conflictModeCount.cyloStats[tmNum - 1, 2] , conflictModeCount.cyloStats[tmNum - 1, 3]);
			}
			
			if(conflictModeCount.cyloPlayerCount[2, 3] == 2)
			{
				transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - .20f, conflictModeCount.cyloStats[tmNum - 1, 2] , conflictModeCount.cyloStats[tmNum - 1, 3]);
			}

			if(conflictModeCount.cyloPlayerCount[2, 3] == 3)
			{
				transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1], conflictModeCount.cyloStats[tmNum - 1, 2] , conflictModeCount.cyloStats[tmNum - 1, 3]);
			}
			
			if(conflictModeCount.cyloPlayerCount[2, 3] == 4)
			{
				transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + .20f, conflictModeCount.cyloStats[tmNum - 1, 2] , conflictModeCount.cyloStats[tmNum - 1, 3]);
			}

			if(conflictModeCount.cyloPlayerCount[2, 3] == 5)
			{
				transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + .40f, conflictModeCount.cyloStats[tmNum - 1, 2] , conflictModeCount.cyloStats[tmNum - 1, 3]);
			}
		}
		// Re-read after placement, so that the aim and every spawn below use this frame's position
		// rather than last frame's.
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;

		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		
		thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
		thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;
		
		// The distances run from target to turret, so this angle points away from the target, and
		// the shots add 180 to face it. Example: target one unit right of the turret gives
		// Atan2(0, -1) = 180°, and 180 + 180 = 360°, which faces +x toward the target.
		thisTurretZRot = Mathf.Atan2(thisTargetTurretYDistance, thisTargetTurretXDistance) * Mathf.Rad2Deg;
		
		// rotateturret
		if(playerMode == 1)
		{
			// Both stick axes add to the same z rotation, so diagonal input turns faster. The aim
			// angle above was already computed this frame, so this turn only affects the next
			// frame's angle, through the child that provides the aim point.
			transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP3Y") * cyloFireP3Rotation);

			transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP3X") * cyloFireP3Rotation);
		}
		if(playerMode == 2)
		{
		}
		
		// Cycling needs a non-zero player count, a positive column 0 stat in that player's
		// cyloStats row, and a finished title. The index cyloPlayerCount[2, 0] - 1 relies on the
		// count check just before it to avoid reading row -1.
		if(Input.GetButtonDown("YButtonP3") && conflictModeCount.cyloPlayerCount[2, 0] != 0 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[2, 0] - 1, 0] > 0 && conflictModeCount.conflictModeTitleEnded)
		{
			// Three counters move together: the local playerMode, the shared display entry [2],
			// and cyloPlayerCount[2,1]. Each of them wraps from 4 separately below, so all three
			// must stay in step.
			playerMode += 1;
			conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[2] += 1;
			conflictModeCount.cyloPlayerCount[2,1] += 1;
			
			// The wrap only handles counts of 1 and 2. With any other count no branch matches, and
			// playerMode stays at 4 until the resync block below runs.
			if(playerMode == 4)
			{
				if(conflictModeCount.cyloPlayerCount[2, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
				{
					playerMode = 1;
				}
				if(conflictModeCount.cyloPlayerCount[2, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
				{
					playerMode = 1;
				}
				
				if(conflictModeCount.cyloPlayerCount[2, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
				{
					playerMode = 3;
				}
				if(conflictModeCount.cyloPlayerCount[2, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
				{
					playerMode = 3;
				}
			}
			
			// This wraps entry [2] of conflictCyloGreenRedPlayerModes, the entry incremented
			// above.
			if(conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[2] == 4)
			{
				if(conflictModeCount.cyloPlayerCount[2, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
				{
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[2] = 1;
				}
				if(conflictModeCount.cyloPlayerCount[2, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
				{
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[2] = 3;
				}
				
				if(conflictModeCount.cyloPlayerCount[2, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
				{
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[2] = 1;
				}
				if(conflictModeCount.cyloPlayerCount[2, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
				{
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[2] = 3;
				}
			}
			
			if(conflictModeCount.cyloPlayerCount[2, 1] == 4)
			{
				if(conflictModeCount.cyloPlayerCount[2, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
				{
					conflictModeCount.cyloPlayerCount[2,1] = 1;
				}
				if(conflictModeCount.cyloPlayerCount[2, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
				{
					conflictModeCount.cyloPlayerCount[2,1] = 3;
				}
				
				if(conflictModeCount.cyloPlayerCount[2, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
				{
					conflictModeCount.cyloPlayerCount[2,1] = 1;
				}
				if(conflictModeCount.cyloPlayerCount[2, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
				{
					conflictModeCount.cyloPlayerCount[2,1] = 3;
				}
			}
		}


		// Resyncs the local mode every frame, not only on a press. When the shared counter reads
		// 1, or the local mode was left at 4, playerMode becomes 1 if the stat is positive or 3 if
		// it is not, so a stat dropping to zero while the counter is 1 moves this turret to mode
		// 3.
		if(playerMode == 4 || conflictModeCount.cyloPlayerCount[2,1] == 1)
        {
			if(conflictModeCount.cyloPlayerCount[2, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
			{
                playerMode = 1;
            }
			if(conflictModeCount.cyloPlayerCount[2, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
			{
                playerMode = 1;
            }
			
			if(conflictModeCount.cyloPlayerCount[2, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
			{
                playerMode = 3;
            }
			if(conflictModeCount.cyloPlayerCount[2, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
			{
                playerMode = 3;
            }
        }
		
		// The bumper flags are updated before the fire checks below. A bumper pressed in the same
		// frame as LeftLaserP3 therefore already counts toward that shot's drone type.
		if(Input.GetButtonDown("Left BumperP3"))
		{
			leftBumperDown = true;
		}

		if(Input.GetButtonUp("Left BumperP3"))
		{
			leftBumperDown = false;
		}

		if(Input.GetButtonDown("Right BumperP3"))
		{
			rightBumperDown = true;
		}

		if(Input.GetButtonUp("Right BumperP3"))
		{
			rightBumperDown = false;
		}
		
		// In mode 1 this fires the laser whatever the bumpers are doing; the drone branches below
		// apply only in mode 2.
		if(Input.GetButtonDown("LeftLaserP3") && conflictModeCount.conflictModeTitleEnded)
		{
			
			if(playerMode == 1)
			{
				lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP3") ,new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
			}
			
			if(playerMode == 2 && !leftBumperDown && !rightBumperDown)
			{
				// Every enabled weapon flag buys one drone if energy exceeds its cost, so one
				// press can spawn several. Example: flags 0 and 2 on with 50 energy: i = 0 costs
				// 30, 50 > 30 spawns and leaves 20; i = 2 costs 30, and 20 > 30 fails. The check
				// is strict, so exactly 30 energy buys nothing.
				for(int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
				{
					if(ScoreCount.PlayerThrWeaponBool[i] == true && ScoreCount.PlayerThrEnergy > droneCreationEnergy[i])
					{
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSSP3") ,new Vector3(thisTurretXpos - .10f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;

						// Drone costs are taken straight from PlayerThrEnergy, without EnergyUsage
						// or ShieldUsage, so the energy switch, the health cost and the shield
						// stress do not apply here.
						ScoreCount.PlayerThrEnergy -= droneCreationEnergy[i];

					}
				}			
			}
		}

		// The bumper state picks the drone prefab: left only spawns FS, right only SA, and both
		// FA; with neither held, the block above spawns SS. Each branch uses the same per-flag
		// energy loop.
		if(Input.GetButtonDown("LeftLaserP3") && leftBumperDown && !rightBumperDown && conflictModeCount.conflictModeTitleEnded)
		{

			if(playerMode == 2)
			{
				for(int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
				{
					if(ScoreCount.PlayerThrWeaponBool[i] == true && ScoreCount.PlayerThrEnergy > droneCreationEnergy[i])
					{
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFSP3") ,new Vector3(thisTurretXpos - .10f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;

						ScoreCount.PlayerThrEnergy -= droneCreationEnergy[i];
					}
				}
			}

		}
		
		
		if(Input.GetButtonDown("LeftLaserP3") && !leftBumperDown && rightBumperDown && conflictModeCount.conflictModeTitleEnded)
		{

			if(playerMode == 2)
			{
				for(int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
				{
					if(ScoreCount.PlayerThrWeaponBool[i] == true && ScoreCount.PlayerThrEnergy > droneCreationEnergy[i])
					{
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSAP3") ,new Vector3(thisTurretXpos - .10f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;

						ScoreCount.PlayerThrEnergy -= droneCreationEnergy[i];
					}
				}
			}

		}
		
		
		if(Input.GetButtonDown("LeftLaserP3") && leftBumperDown && rightBumperDown && conflictModeCount.conflictModeTitleEnded)
		{
			
			if(playerMode == 2)
			{
				for(int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
				{
					if(ScoreCount.PlayerThrWeaponBool[i] == true && ScoreCount.PlayerThrEnergy > droneCreationEnergy[i])
					{
						ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFAP3") ,new Vector3(thisTurretXpos - .10f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;

						ScoreCount.PlayerThrEnergy -= droneCreationEnergy[i];
					}
				}
			}

		}

		// Power-ups fire only in mode 1. Each branch spends energy and shield stress at a ratio of
		// ten to one, checks energy with a strict greater-than, and spawns at the position and
		// angle computed above.
		if(Input.GetButtonDown("PowerUpLaserP3") && conflictModeCount.conflictModeTitleEnded && playerMode == 1)
		{
			// Flag 0 is the basic shot: 30 energy and 3 shield stress, with no ammo count.
			if(ScoreCount.PlayerThrWeaponBool[0] == true)
			{
				if(ScoreCount.PlayerThrEnergy > 30)
				{
					lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP3") ,new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;

					EnergyUsage(30f);
					ShieldUsage(3f);
				}
			}	

			// With flag 0 off, flags 1 to 9, 12 and 13 are each checked in turn, so several
			// enabled power-ups can all fire on one press. Setting flag 0 true inside a branch
			// does not fire the basic shot on this press, because that check has already run.
			if(ScoreCount.PlayerThrWeaponBool[0] == false)
			{
				if(ScoreCount.PlayerThrWeaponBool[1] == true)
				{
					if(ScoreCount.PlayerThrWeaponCount[1] > 0)
					{
						if(ScoreCount.PlayerThrEnergy > 10)
						{
							EnergyUsage(10f);
							ShieldUsage(1f);

							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP3") ,new Vector3(thisTurretXpos + .55f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
							
							ScoreCount.PlayerThrWeaponCount[1] -= 1;
							
							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[1] = true;
							}
						}
					}

					// When a power-up's count reaches zero, whether by this shot or already on
					// entry, its flag is cleared and the basic shot is switched back on for later
					// presses.
					if(ScoreCount.PlayerThrWeaponCount[1] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[1] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}

				if(ScoreCount.PlayerThrWeaponBool[2] == true)
				{	
					if(ScoreCount.PlayerThrWeaponCount[2] > 0)
					{
						if(ScoreCount.PlayerThrEnergy > 15)
						{
							EnergyUsage(15f);
							ShieldUsage(1.5f);

							// Three shards spread 35° to either side of the centre shot; lastShot
							// keeps only the last one spawned.
							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP3") ,new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 215)) as GameObject;
							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP3") ,new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP3") ,new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 145)) as GameObject;
							
							ScoreCount.PlayerThrWeaponCount[2] -= 1;
							
							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[2] = true;
							}
						}
					}

					if(ScoreCount.PlayerThrWeaponCount[2] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[2] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}

				if(ScoreCount.PlayerThrWeaponBool[3] == true)
				{	
					if(ScoreCount.PlayerThrWeaponCount[3] > 0)
					{
						if(ScoreCount.PlayerThrEnergy > 15)
						{
							EnergyUsage(15f);
							ShieldUsage(1.5f);

							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerThr") ,new Vector3(thisTurretXpos + .525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
						
							ScoreCount.PlayerThrWeaponCount[3] -= 1;
							
							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[3] = true;
							}
						}
					}

					if(ScoreCount.PlayerThrWeaponCount[3] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[3] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}
				
				if(ScoreCount.PlayerThrWeaponBool[4] == true)
				{	
					if(ScoreCount.PlayerThrWeaponCount[4] > 0)
					{
						if(ScoreCount.PlayerThrEnergy > 75)
						{
							EnergyUsage(75f);
							ShieldUsage(7.5f);

							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr") ,new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
						
							ScoreCount.PlayerThrWeaponCount[4] -= 1;
							
							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[4] = true;
							}
						}
					}

					if(ScoreCount.PlayerThrWeaponCount[4] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[4] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}

				if(ScoreCount.PlayerThrWeaponBool[5] == true)
				{	
					if(ScoreCount.PlayerThrWeaponCount[5] > 0)
					{
						// 12.5 × 7.8 = 97.5 energy and 1.25 × 7.8 = 9.75 shield stress, so at
						// least 97.5 energy is needed, strictly more, and the shot spawns 5.175
						// units to the right of the turret.
						if(ScoreCount.PlayerThrEnergy > (12.5f * 7.8f))
						{
							EnergyUsage(12.5f * 7.8f);
							ShieldUsage(1.25f * 7.8f);

							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerThr") ,new Vector3(thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
						
							ScoreCount.PlayerThrWeaponCount[5] -= 1;
							
							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[5] = true;
							}
						}
					}

					if(ScoreCount.PlayerThrWeaponCount[5] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[5] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}
				
				if(ScoreCount.PlayerThrWeaponBool[6] == true)
				{	
					if(ScoreCount.PlayerThrWeaponCount[6] > 0)
					{
						if(ScoreCount.PlayerThrEnergy > 15)
						{
							EnergyUsage(15f);
							ShieldUsage(1.5f);

							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr") ,new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
						
							ScoreCount.PlayerThrWeaponCount[6] -= 1;
							
							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[6] = true;
							}
						}
					}

					if(ScoreCount.PlayerThrWeaponCount[6] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[6] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}

				if(ScoreCount.PlayerThrWeaponBool[7] == true)
				{	
					if(ScoreCount.PlayerThrWeaponCount[7] > 0)
					{
						// 17.5 × 2 = 35 energy and 3.5 shield stress.
						if(ScoreCount.PlayerThrEnergy > (17.5f * 2f))
						{
							EnergyUsage((17.5f * 2f));
							ShieldUsage((1.75f * 2f));

							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerThr") ,new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;

							ScoreCount.PlayerThrWeaponCount[7] -= 1;
							
							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[7] = true;
							}
						}
					}

					if(ScoreCount.PlayerThrWeaponCount[7] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[7] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}

				if(ScoreCount.PlayerThrWeaponBool[8] == true)
				{	
					if(ScoreCount.PlayerThrWeaponCount[8] > 0)
					{
						if(ScoreCount.PlayerThrEnergy > 10)
						{
							// This branch spawns and decrements the ammo before spending; all of
							// these steps finish within the same frame, so the order changes
							// nothing.
							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP3") ,new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
						
							ScoreCount.PlayerThrWeaponCount[8] -= 1;

							EnergyUsage(10f);
							ShieldUsage(1f);

							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[8] = true;
							}
						}
					}

					if(ScoreCount.PlayerThrWeaponCount[8] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[8] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}

				if(ScoreCount.PlayerThrWeaponBool[9] == true)
				{	
					if(ScoreCount.PlayerThrWeaponCount[9] > 0)
					{
						// 13.75 × 4 = 55 energy and 5.5 shield stress, with the spawn moved 0.20
						// units left.
						if(ScoreCount.PlayerThrEnergy > (13.75f * 4))
						{
							EnergyUsage((13.75f * 4));
							ShieldUsage((1.375f * 4));

							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerThr") ,new Vector3(thisTurretXpos - .20f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
						
							ScoreCount.PlayerThrWeaponCount[9] -= 1;
							
							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[9] = true;
							}
						}
					}

					if(ScoreCount.PlayerThrWeaponCount[9] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[9] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}
				
				if(ScoreCount.PlayerThrWeaponBool[12] == true)
				{	
					if(ScoreCount.PlayerThrWeaponCount[12] > 0)
					{
						if(ScoreCount.PlayerThrEnergy > 15)
						{
							EnergyUsage(15f);
							ShieldUsage(1.5f);

							lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr") ,new Vector3(thisTurretXpos + .525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;

							ScoreCount.PlayerThrWeaponCount[12] -= 1;
							
							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[12] = true;
							}
						}
					}

					if(ScoreCount.PlayerThrWeaponCount[12] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[12] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}

				// Costs 20 energy and 2 shield stress per use, and its ammo count and usage flags
				// are handled the same way as the other power-ups.
				if(ScoreCount.PlayerThrWeaponBool[13] == true)
				{	
					if(ScoreCount.PlayerThrWeaponCount[13] > 0)
					{
						if(ScoreCount.PlayerThrEnergy > 20)
						{
							EnergyUsage(20f);
							ShieldUsage(2f);

							ScoreCount.PlayerThrWeaponCount[13] -= 1;
							
							if(ScoreCount.colonyCampaignActive == true)
							{
								ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
							}
							if(ScoreCount.colonyWarfareActive == true)
							{
								ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
							}
							if(ScoreCount.extraDebugUnlocked == true)
							{
								ScoreCount.debugPowerUpsUsed[13] = true;
							}
						}
					}

					if(ScoreCount.PlayerThrWeaponCount[13] == 0)
					{
						ScoreCount.PlayerThrWeaponBool[13] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}
			}

		}
		
		
		if(Input.GetButtonDown("RightLaserP3") && playerMode == 1)
		{

		}

		if(Input.GetButtonDown("RightLaserP3") && Input.GetButtonDown("Left BumperP3") && playerMode == 1)
		{
			
		}
	}
	
	/// <summary>
	/// The countdown is a local variable, so it restarts at 0.01675 on every call. The end prefab
	/// spawns only on a call whose frame time is at least 0.01675 seconds, at a fixed x of 2.8 with
	/// the turret's y, z and aim.
	/// </summary>
	void enterHomingFieldEnd()
	{
		float enterHoming = 0.01675f;
		enterHoming -= Time.deltaTime;

		if(enterHoming <= 0f)
		{
			GameObject homingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerThr") ,new Vector3(2.8f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
		}
	}

	/// <summary>
	/// PlayerThrEnergySwitch 1 takes energy only, and 2 takes energy and also the same amount of
	/// health when PlayerThrHealthSwitch is set. Any other switch value spends nothing, although
	/// the caller still spawns the shot.
	/// </summary>
	void EnergyUsage(float energy)
	{
		if(ScoreCount.PlayerThrEnergySwitch == 1)
		{
			ScoreCount.PlayerThrEnergy -= energy;
		}

		if(ScoreCount.PlayerThrEnergySwitch == 2)
		{
			ScoreCount.PlayerThrEnergy -= energy;
	
			if(ScoreCount.PlayerThrHealthSwitch == true)
			{
				ScoreCount.PlayerThrHealth -= energy;
			}
		}

	}

	/// <summary>
	/// Adds stress to the carry and converts only its whole part into shield damage.
	/// </summary>
	void ShieldUsage(float shieldStress)
	{
		shieldUsageCount += shieldStress;

		// The strict greater-than holds an exact total of 1 back. Example: stress 1 from a zero
		// carry stays at 1, and a second 1 makes 2, which removes 2 points. Stress 1.5 removes 1
		// point and keeps 0.5; another 1.5 brings the carry to 2.0, which removes 2 points and
		// leaves 0.
		if(shieldUsageCount > 1f)
		{
			ScoreCount.PlayerThrShieldCount[1] -= (int) shieldUsageCount;
			shieldUsageCount -= (int) shieldUsageCount;
		}
	}
}
