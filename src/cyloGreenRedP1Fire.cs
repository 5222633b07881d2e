/*
 * Aims and fires player one's turret and spends the shared energy, health and shield pools held in
 * ScoreCount. Each Update reads this object's position and that of the transform at index 1 of its
 * children, and turns their difference into an angle. While in mode 1, the left stick rotates the
 * turret and the buttons spawn prefabs from Resources at that angle plus an offset. The Y button
 * cycles a local mode and two shared counters through 1 to 3. Power-up shots charge through
 * EnergyUsage and ShieldUsage and decrement their ScoreCount slot count.
 */
using UnityEngine;

public class cyloGreenRedP1Fire : MonoBehaviour {
	private Vector3 cGRP1Vector;
	/// <summary>
	/// This is the degrees of z rotation per frame for each unit of stick deflection.
	/// </summary>
	private float cGRFireP1Rotation = 2.5f;
	private float cGRP1Move = 2.0f;

	private CharacterController characterController;
	private float thisTurretXpos;
	private float thisTurretYpos;
	private float thisTurretZpos;
	/// <summary>
	/// This array is filled once in Start and reused each frame. Element 1 is read as the aim
	/// target, so fewer than two transforms makes the lookup throw IndexOutOfRangeException.
	/// </summary>
	private Transform[] playerSource;
	private float thisTurretZRot;
	private float thisTargetXpos;
	private float thisTargetYpos;
	private float thisTargetTurretXDistance;
	private float thisTargetTurretYDistance;

	private GameObject lastShot;
	private GameObject ssDarkSmall;
	private GameObject fsDarkSmall;
	private GameObject saDarkSmall;
	private GameObject faDarkSmall;

	private float posXLimit;
	private float negXLimit;
	private float windowH, windowW;
	/// <summary>
	/// Mode starts at 1, the only mode that allows rotation and firing. The Y button moves it
	/// through 1, 2, 3.
	/// </summary>
	private int playerMode = 1;
	/// <summary>
	/// This holds fractional shield stress carried between shots until the running total exceeds 1.
	/// </summary>
	private float shieldUsageCount;

	void Start () {
		characterController = GetComponent<CharacterController>();

		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
		thisTurretZRot = transform.rotation.z;
		playerSource = GetComponentsInChildren<Transform>();
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		windowW = Screen.width;
		windowH = Screen.height;
	}
	
	void Update () {
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;

		windowW = Screen.width;
		windowH = Screen.height;

		// The horizontal bounds scale with half the screen width. At 1280 pixels, 0.00546875 * 640
		// = 3.5, and adding the 0.4 margin gives limits of -3.9 and 3.9.
		negXLimit = -1f * (0.00546875f * (windowW / 2)) - 0.4f;
		posXLimit = (0.00546875f * (windowW / 2)) + 0.4f;

		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
		thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;

		// The difference vector points from the target to the turret, so adding 180 in each
		// Instantiate below aims the shot at the target. A target directly to the right gives dx =
		// -1 and dy = 0, so Atan2 returns 180, and 180 + 180 faces +x.
		thisTurretZRot = Mathf.Atan2(thisTargetTurretYDistance, thisTargetTurretXDistance) * Mathf.Rad2Deg;

		if (playerMode == 1) {
			// Both stick axes add to the same z rotation, so positive deflection on either axis
			// turns the same way. Full deflection on both gives up to 5 degrees per frame.
			transform.Rotate (0, 0, (Input.GetAxis ("LeftJoystickY")) * cGRFireP1Rotation); 
			transform.Rotate (0, 0, (Input.GetAxis ("LeftJoystickX")) * cGRFireP1Rotation); 
		}

		// Each of the three counters is incremented and then reset from 4 to 1 on its own, so each
		// cycles 1, 2, 3 independently of the others.
		if (Input.GetButtonDown ("YButton")) {
			playerMode++;
			conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0]++;
			conflictModeCount.cyloPlayerCount[0,1]++;
			
			if (playerMode == 4) {
				playerMode = 1;
			}

			if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 4) {
				conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
			}

			if (conflictModeCount.cyloPlayerCount[0,1] == 4) {
				conflictModeCount.cyloPlayerCount[0,1] = 1;
			}

			print ("CyloGreenRedP1Fire player mode: " + playerMode);
		}

		if (playerMode == 4) {
			playerMode = 1;
		}

		// The default laser spends no energy, shield stress or count.
		if (Input.GetButtonDown ("LeftLaser") && playerMode == 1) {
			lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicMegaLaserGreenRightP1"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
		}

		if (Input.GetButtonDown ("PowerUpLaser") && playerMode == 1) {
			// Energy checks are strictly greater than the cost, so with exactly 30 energy this
			// shot is refused. A successful shot costs 30 energy and 3 shield stress.
			if ((ScoreCount.PlayerOneWeaponBool[0] == true) && (ScoreCount.PlayerOneEnergy > 30)) {
				lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP1"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
				EnergyUsage (30);
				ShieldUsage (3);
			}

			// Special slots are only considered while the default slot 0 is off. Each slot's
			// shield stress is one tenth of its energy cost. The checks are separate ifs, not
			// else-ifs, so if several slot flags are on, one press fires every slot whose count
			// and energy check pass, charging energy in turn.
			if (ScoreCount.PlayerOneWeaponBool[0] == false) {
				if (ScoreCount.PlayerOneWeaponBool[1] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[1] > 0) && (ScoreCount.PlayerOneEnergy > 10)) {
						EnergyUsage (10);
						ShieldUsage (1);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acuteMegaP1"), new Vector3 (thisTurretXpos + 0.55f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
						ScoreCount.PlayerOneWeaponCount [1]--;
						
						// The power-up is marked as used for each mode flag that is set, and more
						// than one may be set at once.
						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[1] = true;
						}
					}

					// This check runs even when the shot above was refused for lack of energy.
					// Once the count hits 0 the slot turns off and slot 0 turns on. That takes
					// effect on the next press, because the slot 0 check has already run this
					// frame.
					if (ScoreCount.PlayerOneWeaponCount [1] == 0) {
						ScoreCount.PlayerOneWeaponBool [1] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}

				if (ScoreCount.PlayerOneWeaponBool[2] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[2] > 0) && (ScoreCount.PlayerOneEnergy > 15)) {
						EnergyUsage (15);
						ShieldUsage (1.5f);
						// Three shards fan out 35 degrees either side of the aim direction.
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 215)) as GameObject;
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 145)) as GameObject;
						ScoreCount.PlayerOneWeaponCount [2]--;

						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[2] = true;
						}
					}
					
					if (ScoreCount.PlayerOneWeaponCount [2] == 0) {
						ScoreCount.PlayerOneWeaponBool [2] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}

				if (ScoreCount.PlayerOneWeaponBool[3] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[3] > 0) && (ScoreCount.PlayerOneEnergy > 15)) {
						EnergyUsage (15);
						ShieldUsage (1.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3 (thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
						ScoreCount.PlayerOneWeaponCount [3]--;

						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[3] = true;
						}
					}
					
					if (ScoreCount.PlayerOneWeaponCount [3] == 0) {
						ScoreCount.PlayerOneWeaponBool [3] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}

				if (ScoreCount.PlayerOneWeaponBool[4] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[4] > 0) && (ScoreCount.PlayerOneEnergy > 75f)) {
						EnergyUsage (75);
						ShieldUsage (7.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
						ScoreCount.PlayerOneWeaponCount [4]--;
						
						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[4] = true;
						}
					}
					
					if (ScoreCount.PlayerOneWeaponCount [4] == 0) {
						ScoreCount.PlayerOneWeaponBool [4] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}

				if (ScoreCount.PlayerOneWeaponBool[5] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[5] > 0) && (ScoreCount.PlayerOneEnergy > 97.5f)) {
						EnergyUsage (97.5f);
						ShieldUsage (9.75f);
						// This is the costliest shot at 97.5 energy, and it appears 5.175 units
						// along x from the turret rather than at it.
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerOne"), new Vector3 (thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
						ScoreCount.PlayerOneWeaponCount [5]--;
						
						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[5] = true;
						}
					}
					
					if (ScoreCount.PlayerOneWeaponCount [5] == 0) {
						ScoreCount.PlayerOneWeaponBool [5] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}

				if (ScoreCount.PlayerOneWeaponBool[6] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[6] > 0) && (ScoreCount.PlayerOneEnergy > 15)) {
						EnergyUsage (15);
						ShieldUsage (1.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
						ScoreCount.PlayerOneWeaponCount [6]--;
						
						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[6] = true;
						}
					}
					
					if (ScoreCount.PlayerOneWeaponCount [6] == 0) {
						ScoreCount.PlayerOneWeaponBool [6] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}

				if (ScoreCount.PlayerOneWeaponBool[7] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[7] > 0) && (ScoreCount.PlayerOneEnergy > 35)) {
						EnergyUsage (35);
						ShieldUsage (3.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerOne"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
						ScoreCount.PlayerOneWeaponCount [7]--;
						
						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[7] = true;
						}
					}
					
					if (ScoreCount.PlayerOneWeaponCount [7] == 0) {
						ScoreCount.PlayerOneWeaponBool [7] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}

				if (ScoreCount.PlayerOneWeaponBool[8] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[8] > 0) && (ScoreCount.PlayerOneEnergy > 10)) {
						// This slot spawns before charging while the others charge first. Either
						// order applies the same costs within one frame.
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricMegaP1"), new Vector3 (thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
						ScoreCount.PlayerOneWeaponCount [8]--;
						EnergyUsage (10);
						ShieldUsage (1f);
						
						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[8] = true;
						}
					}
					
					if (ScoreCount.PlayerOneWeaponCount [8] == 0) {
						ScoreCount.PlayerOneWeaponBool [8] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}

				if (ScoreCount.PlayerOneWeaponBool[9] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[9] > 0) && (ScoreCount.PlayerOneEnergy > 55f)) {
						EnergyUsage (55f);
						ShieldUsage (5.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3 (thisTurretXpos - 0.2f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
						ScoreCount.PlayerOneWeaponCount [9]--;
						
						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[9] = true;
						}
					}
					
					if (ScoreCount.PlayerOneWeaponCount [9] == 0) {
						ScoreCount.PlayerOneWeaponBool [9] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}

				if (ScoreCount.PlayerOneWeaponBool[12] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[12] > 0) && (ScoreCount.PlayerOneEnergy > 15)) {
						EnergyUsage (15);
						ShieldUsage (1.5f);
						lastShot = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3 (thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,thisTurretZRot + 180)) as GameObject;
						ScoreCount.PlayerOneWeaponCount [12]--;

						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[12] = true;
						}
					}
					
					if (ScoreCount.PlayerOneWeaponCount [12] == 0) {
						ScoreCount.PlayerOneWeaponBool [12] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}

				// Slot 13 spends energy, shield stress and a count but spawns no prefab here.
				if (ScoreCount.PlayerOneWeaponBool[13] == true) {
					if ((ScoreCount.PlayerOneWeaponCount[13] > 0) && (ScoreCount.PlayerOneEnergy > 20)) {
						EnergyUsage (20);
						ShieldUsage (2);
						ScoreCount.PlayerOneWeaponCount [13]--;
				
						if (ScoreCount.colonyCampaignActive) {
							ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
						}
						if (ScoreCount.colonyWarfareActive) {
							ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
						}
						
						if (ScoreCount.extraDebugUnlocked) {
							ScoreCount.debugPowerUpsUsed[13] = true;
						}
					}
					
					if (ScoreCount.PlayerOneWeaponCount [13] == 0) {
						ScoreCount.PlayerOneWeaponBool [13] = false;
						ScoreCount.PlayerOneWeaponBool [0] = true;
					}
				}
			}
		}

		// A RightLaser press alone spawns the SS ship. Pressing Left Bumper in the same frame also
		// spawns the FS ship, so that frame produces both.
		if (Input.GetButtonDown ("RightLaser") && playerMode == 1) {
			ssDarkSmall = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
		}

		if (Input.GetButtonDown ("RightLaser") && Input.GetButtonDown ("Left Bumper") && playerMode == 1) {
			fsDarkSmall = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
		}
	}

	/// <summary>
	/// The timer is a local reset to 0.01675 on each call, so a call spawns the homing field end
	/// only when that frame's deltaTime is at least 0.01675 seconds. The spawn x is fixed at 2.8
	/// rather than taken from the turret.
	/// </summary>
	private void enterHomingFieldEnd() {
		float timer = 0.01675f;
		timer -= Time.deltaTime;
		
		if (timer <= 0) {
			GameObject hfPowerUp = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldEndPlayerOne"), new Vector3 (2.8f, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, thisTurretZRot + 180)) as GameObject;
		}
	}

	/// <summary>
	/// Switch value 1 charges energy only. Value 2 charges energy and, when PlayerOneHealthSwitch
	/// is set, takes the same amount from health. Any other value charges nothing.
	/// </summary>
	private void EnergyUsage(float energy) {
		if (ScoreCount.PlayerOneEnergySwitch == 1) {
			ScoreCount.PlayerOneEnergy -= energy;
		}
		
		if (ScoreCount.PlayerOneEnergySwitch == 2) {
			ScoreCount.PlayerOneEnergy -= energy;
			
			if (ScoreCount.PlayerOneHealthSwitch) {
				ScoreCount.PlayerOneHealth -= energy;
			}
		}
	}

	/// <summary>
	/// Only whole units leave the shield count, and only when the running total exceeds 1. With two
	/// calls of 1.5, the first removes 1 and keeps 0.5, and the second reaches 2.0, removes 2 and
	/// keeps 0. A single call of 1 leaves the total at exactly 1, which removes nothing until the
	/// next call.
	/// </summary>
	private void ShieldUsage(float shieldStress) {
		shieldUsageCount += shieldStress;
		
		if (shieldUsageCount > 1) {
			ScoreCount.PlayerOneShieldCount [1] -= (int)shieldUsageCount;
			shieldUsageCount -= (int)shieldUsageCount;
		}
	}
}
