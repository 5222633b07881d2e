/*
 * Reads player two's fire buttons every frame and spawns weapon prefabs from Resources at this
 * object's position. The cost of each shot comes out of the energy, health and shield values held
 * as statics on ScoreCount. The laser button fires a plain or mega laser depending on shield mode.
 * The power-up button fires whichever slot is flagged in PlayerTwoWeaponBool, spends a charge from
 * PlayerTwoWeaponCount and falls back to slot 0 once a slot's charges run out, and each use is
 * marked in the campaign, warfare or debug usage arrays. After input, per-frame energy and health
 * drains run, and the Hyperglow and Kamikglow slots are cleared once energy or health reaches
 * zero. Start must run before the shielded Gamma branch, which calls through the ScoreCount and
 * SaveLoad references that Start looks up.
 */
using UnityEngine;

public class playerTwoFireRight : MonoBehaviour {
	
	/// <summary>
	/// Holds only the most recent basic laser spawned; each shot overwrites it.
	/// </summary>
	GameObject playerTwoBasicGreenLaserRight;

	/// <summary>
	/// Static, so one flag is shared by every instance of this class and by other code. It is set
	/// when the Hyperglow object is spawned, so repeat presses do not spawn a second one. It is
	/// cleared when energy reaches zero, either on a press inside the Hyperglow branch or in the
	/// per-frame cleanup at the end of Update.
	/// </summary>
	public static bool playerTwoHyperglowActive = false;

	/// <summary>
	/// Turret position, refreshed at the top of each Update so every spawn in that frame starts
	/// from the same point; each weapon then adds its own x or y offset.
	/// </summary>
	float playerTwoRightTurretXpos;
	float playerTwoRightTurretYpos;
	float playerTwoRightTurretZpos;
	
	/// <summary>
	/// Latest spawned object per weapon, overwritten on every shot; for three-way spreads only the
	/// last of the three instances is kept.
	/// </summary>
	GameObject basicGreenLaserShortRange;
	GameObject playerTwoAcuteRight;
	GameObject playerTwoShard;
	GameObject playerTwoFlame;
	GameObject playerTwoGamma;
	GameObject playerTwoBlackHole;
	GameObject playerTwoXenon;
	GameObject playerTwoHomingField, playerTwoHomingFieldEnd;
	GameObject playerTwoHoming;
	GameObject playerTwoHydroChloric;
	GameObject playerTwoMicronova;
	GameObject playerTwoHypernova;
	GameObject playerTwoHyperglow;
	GameObject playerTwoKamiknova;
	GameObject playerTwoKamikglow;

	bool playerTwoKamiknovaActive;
	bool playerTwoKamikglowActive;
	GameObject playerTwoBursts;

	/// <summary>
	/// Fractional shield stress carried between ShieldUsage calls on this instance; only whole
	/// units are taken off the shield count, and the remainder waits here for the next call.
	/// </summary>
	float shieldUsageCount;

	/// <summary>
	/// Both are looked up in Start; they are used only in the shielded Gamma branch, to copy the
	/// usage flag into highScoreList and write the records straight away.
	/// </summary>
	ScoreCount scRecords;
	SaveLoad saveRecords;
	
	// Use this for initialization
	void Start () {
		// FindObjectOfType returns null when no such object is in the scene, so a SaveLoad must
		// exist before this component starts or the LoadRecords call below throws.
		scRecords = FindObjectOfType<ScoreCount>();
		saveRecords = FindObjectOfType<SaveLoad>();
		saveRecords.LoadRecords();
	}
	
	// Update is called once per frame
	void Update () {
		
		// Cached before any input is read so the laser and power-up branches in this frame spawn
		// from the same turret position.
		playerTwoRightTurretXpos = transform.position.x;
		playerTwoRightTurretYpos = transform.position.y;
		playerTwoRightTurretZpos = transform.position.z;
		
		//Basic Laser Green
		if (Input.GetButtonDown("LeftLaserP2") && ScoreCount.PlayerTwoOnScreen && !ScoreCount.debugControls && !ScoreCount.debugPause){
			// The two shield branches are separate ifs rather than if/else; neither one changes
			// PlayerTwoShieldBool[1], so exactly one of them runs per press. The plain laser has
			// no minimum-energy check, so it fires at any energy. For example, with energy 0.3 and
			// PlayerTwoEnergySwitch 1, energy falls to -0.2.
			if (!ScoreCount.PlayerTwoShieldBool[1]){
				// Resources.Load finds the prefab by path under a Resources folder, and "as
				// GameObject" yields null rather than throwing if the loaded asset is not a
				// GameObject.
				playerTwoBasicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenRightP2"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;	
				EnergyUsage (0.5f);
				// The mode flags are checked independently, so if campaign and warfare were both
				// active, both arrays would be marked. Index 0 is shared by the basic laser and
				// the short-range laser.
				if (ScoreCount.colonyCampaignActive){
					ScoreCount.colonyCampaignPowerUpsUsed[0]= true;
				}
				if (ScoreCount.colonyWarfareActive){
					ScoreCount.colonyWarfarePowerUpsUsed[0] = true;
				}
				if (ScoreCount.extraDebugUnlocked){
					ScoreCount.debugPowerUpsUsed[0] = true;
				}
			}
			
			// Shield mode swaps in the mega laser at five times the energy cost (2.5 against 0.5);
			// this laser adds no shield stress.
			if (ScoreCount.PlayerTwoShieldBool[1]){
				playerTwoBasicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenRightP2"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;	
				EnergyUsage (2.5f);
				if (ScoreCount.colonyCampaignActive){
					ScoreCount.colonyCampaignPowerUpsUsed[0]= true;
				}
				if (ScoreCount.colonyWarfareActive){
					ScoreCount.colonyWarfarePowerUpsUsed[0] = true;
				}
				if (ScoreCount.extraDebugUnlocked){
					ScoreCount.debugPowerUpsUsed[0] = true;
				}
			}
		}
		
		//This is the Power Up portion of the script, the tiered weapon system for PowerUp Laser Fire Right.
		if (Input.GetButtonDown("PowerUpLaserP2") && ScoreCount.PlayerTwoOnScreen && !ScoreCount.debugControls && !ScoreCount.debugPause){
			//Not in Shield Mode
			if (!ScoreCount.PlayerTwoShieldBool[1]){
				//Basic Green "Short Range" Level Unlocked (Default)
				if (ScoreCount.PlayerTwoWeaponBool[0] && ScoreCount.PlayerTwoEnergy > 30){
					// Slot 0 needs strictly more than 30 energy, so at exactly 30 nothing fires.
					// It never spends a charge, which is why every exhausted slot falls back to
					// it.
					basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenShortRangeP2"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (30);
					if (ScoreCount.colonyCampaignActive){
						ScoreCount.colonyCampaignPowerUpsUsed[0]= true;
					}
					if (ScoreCount.colonyWarfareActive){
						ScoreCount.colonyWarfarePowerUpsUsed[0] = true;
					}
					if (ScoreCount.extraDebugUnlocked){
						ScoreCount.debugPowerUpsUsed[0] = true;
					}
				}
				//Acute Level Unlocked
				if (!ScoreCount.PlayerTwoWeaponBool[0]){
					// Slots 1 to 13 are checked only while slot 0 is off. The outer test is
					// evaluated once, so when a slot empties and turns slot 0 back on, the later
					// slot checks in this block still run on the same press, and slot 0 itself
					// does not fire until the next press. Each slot is its own if, so any slots
					// flagged at once all fire on one press, in index order.
					if (ScoreCount.PlayerTwoWeaponBool[1]){
						// Each slot follows the same rule: it needs at least one charge and
						// strictly more energy than its cost. A shot spends the energy and one
						// charge. For example, with a count of 1 and energy 40, the shot leaves
						// energy at 30 and a count of 0; the next press then finds slot 0 on but
						// cannot fire it, because 30 is not above 30.
						if (ScoreCount.PlayerTwoWeaponCount[1] > 0 && ScoreCount.PlayerTwoEnergy > 10){
							EnergyUsage (10);
							// Spawned 0.55 units ahead of the turret on x.
							playerTwoAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTwoRight"), new Vector3((playerTwoRightTurretXpos + 0.55f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[1]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[1]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[1] = true;
							}
						}	
						// Runs even when the shot was refused for lack of energy, so a slot
						// already at zero charges is switched back to slot 0 on the next press.
						if (ScoreCount.PlayerTwoWeaponCount[1] == 0){
							ScoreCount.PlayerTwoWeaponBool[1] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Shard Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[2]){
						if (ScoreCount.PlayerTwoWeaponCount[2] > 0 && ScoreCount.PlayerTwoEnergy > 15){
							EnergyUsage (15);
							// One charge and 15 energy buy three shards, fanned at +35, 0 and -35
							// degrees about z from the same point.
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 35f)) as GameObject;
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, -35f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[2]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[2]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[2] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[2] == 0){
							ScoreCount.PlayerTwoWeaponBool[2] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Flame Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[3]){
						if (ScoreCount.PlayerTwoWeaponCount[3] > 0 && ScoreCount.PlayerTwoEnergy > 15){
							EnergyUsage (15);
							// Spawned 0.525 units ahead on x, the same offset the Bursts slot
							// uses.
							playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3((playerTwoRightTurretXpos + 0.525f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[3]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[3]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[3] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[3] == 0){
							ScoreCount.PlayerTwoWeaponBool[3] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Gamma Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[4]){
						if (ScoreCount.PlayerTwoWeaponCount[4] > 0 && ScoreCount.PlayerTwoEnergy > 75){
							EnergyUsage (75);
							// Gamma costs 75 energy and appears 5.175 units ahead on x; the
							// shielded version fires a fan of three from the turret itself
							// instead.
							playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3((playerTwoRightTurretXpos + 5.175f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[4]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[4]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[4] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[4] == 0){
							ScoreCount.PlayerTwoWeaponBool[4] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Black Hole Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[5]){
						// Needs energy strictly above 97.5 before it can fire, and is placed at
						// the same 5.175 forward offset as Gamma.
						if (ScoreCount.PlayerTwoWeaponCount[5] > 0 && ScoreCount.PlayerTwoEnergy > (97.5f)){
							EnergyUsage (97.5f);
							playerTwoBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerTwo"), new Vector3((playerTwoRightTurretXpos + 5.175f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[5]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[5]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[5] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[5] == 0){
							ScoreCount.PlayerTwoWeaponBool[5] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					
					//Xenon Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[6]){
						if (ScoreCount.PlayerTwoWeaponCount[6] > 0 && ScoreCount.PlayerTwoEnergy > 15){
							EnergyUsage (15);
							playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[6]-=1;
							if (ScoreCount.colonyCampaignActive){
							ScoreCount.colonyCampaignPowerUpsUsed[6]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[6] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[6] == 0){
							ScoreCount.PlayerTwoWeaponBool[6] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					
					//Homing Field Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[7]){
						if (ScoreCount.PlayerTwoWeaponCount[7] > 0 && ScoreCount.PlayerTwoEnergy > 35){
							// Costs 35 energy and one charge, and spawns a single field at the
							// turret with no rotation.
							EnergyUsage (35);
							playerTwoHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerTwo"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[7]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[7]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[7] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[7] == 0){
							ScoreCount.PlayerTwoWeaponBool[7] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Hydro-Chloric Acid Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[8]){
						if (ScoreCount.PlayerTwoWeaponCount[8] > 0 && ScoreCount.PlayerTwoEnergy > 10){
							// Five identical instances are spawned at the same position and
							// rotation for one charge. Energy is charged after the usage flags,
							// which changes nothing because no step in between reads energy.
							for (int i = 0; i < 5; i++){
								playerTwoHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							}
							ScoreCount.PlayerTwoWeaponCount[8]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[8]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[8] = true;
							}
							EnergyUsage(10);
						}	
						if (ScoreCount.PlayerTwoWeaponCount[8] == 0){
							ScoreCount.PlayerTwoWeaponBool[8] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Micronova Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[9]){
						if (ScoreCount.PlayerTwoWeaponCount[9] > 0 && ScoreCount.PlayerTwoEnergy > 55){
							// Spawned 0.2 units behind the turret on x, like the other nova and
							// glow weapons.
							EnergyUsage (55f);
							playerTwoMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3((playerTwoRightTurretXpos - 0.2f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[9]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[9]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[9] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[9] == 0){
							ScoreCount.PlayerTwoWeaponBool[9] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Hyperglow Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[10]){
						// Hyperglow has no energy precondition and does not spend a charge per
						// press; it stays armed until energy reaches zero. The glow object is
						// spawned only on the first press while the static flag is clear. Each
						// press takes one frame's worth of a 5-per-second drain, then fires a
						// Hypernova for 55 more if energy is still above 55. Example: energy 100
						// and deltaTime 0.02 give 99.9, then 44.9 with a nova; the next press
						// gives 44.8 and no nova.
						if (ScoreCount.PlayerTwoWeaponCount[10] > 0){
							if (!playerTwoHyperglowActive){
								playerTwoHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerTwo"), new Vector3((playerTwoRightTurretXpos - 0.2f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								playerTwoHyperglowActive = true;
							}
							// Setting this flag also makes the drain block after the input
							// handling subtract 7.5 energy per second every frame, with or without
							// further presses, until energy reaches zero.
							ScoreCount.PlayerTwoEnergyDrain = true;							
							
							if (ScoreCount.PlayerTwoEnergyDrain){
								ScoreCount.PlayerTwoEnergy -= Time.deltaTime*5f;
							}
							
							if (ScoreCount.PlayerTwoEnergy > 55){
								EnergyUsage (55f);
								 playerTwoHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"), new Vector3((playerTwoRightTurretXpos - 0.2f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							}
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[10]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[10] = true;
							}
						}
						// Reaching zero energy ends Hyperglow: the static flag is reset so a later
						// Hyperglow can spawn a new glow, the slot hands back to slot 0 and its
						// count is zeroed. This check runs only on a press; the cleanup at the end
						// of Update does the same every frame.
						if (ScoreCount.PlayerTwoEnergy <= 00){
							playerTwoHyperglowActive = false;
							ScoreCount.PlayerTwoWeaponBool[10] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
							ScoreCount.PlayerTwoEnergyDrain = false;
							ScoreCount.PlayerTwoWeaponCount[10] = 0;
						}
						if (ScoreCount.PlayerTwoWeaponCount[10] == 0){
							ScoreCount.PlayerTwoWeaponBool[10] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Kamikglow Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[11]){
						// Each press spawns both a Kamikglow and a Kamiknova with no energy or
						// health check. It switches on both drains, takes one frame's worth of 5
						// per second from energy and health, and spends one charge. The drain
						// flags stay on after the charges are gone, until the per-frame blocks
						// below see energy or health reach zero.
						if (ScoreCount.PlayerTwoWeaponCount[11] > 0){
							playerTwoKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerTwo"), new Vector3((playerTwoRightTurretXpos - 0.2f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							playerTwoKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerTwo"), new Vector3((playerTwoRightTurretXpos - 0.2f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoEnergyDrain = true;							
							ScoreCount.PlayerTwoHealthDrain = true;

							if (ScoreCount.PlayerTwoEnergyDrain){
								ScoreCount.PlayerTwoEnergy -= Time.deltaTime*5f;
							}
							
							if (ScoreCount.PlayerTwoHealthDrain){
								ScoreCount.PlayerTwoHealth -= Time.deltaTime*5f;
							}
							ScoreCount.PlayerTwoWeaponCount[11]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[11]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[11] = true;
							}
						}
						if (ScoreCount.PlayerTwoWeaponCount[11] == 0){
							ScoreCount.PlayerTwoWeaponBool[11] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Bursts Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[12]){
						// Costs 15 energy and spawns a single burst 0.525 ahead on x; the shielded
						// version fans three.
						if (ScoreCount.PlayerTwoWeaponCount[12] > 0 && ScoreCount.PlayerTwoEnergy > 15){
							EnergyUsage (15);
							playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3((playerTwoRightTurretXpos + 0.525f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[12]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[12]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[12] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[12] == 0){
							ScoreCount.PlayerTwoWeaponBool[12] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Plasma Level Unlocked
					if (ScoreCount.PlayerTwoWeaponBool[13]){
						if (ScoreCount.PlayerTwoWeaponCount[13] > 0 && ScoreCount.PlayerTwoEnergy > 20){
							EnergyUsage (20);
							ScoreCount.PlayerTwoWeaponCount[13]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[13]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[13] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[13] == 0){
							ScoreCount.PlayerTwoWeaponBool[13] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
				}
			}
			//In Shield Mode
			if (ScoreCount.PlayerTwoShieldBool[1]){
				//Basic Green
				if (ScoreCount.PlayerTwoWeaponBool[0] && ScoreCount.PlayerTwoEnergy > 30){
					// In shield mode the short-range laser uses the mega prefab and adds shield
					// stress as well as energy. Across the shielded ladder, each shot adds one
					// tenth of its energy cost as stress (3 here for 30); Kamikglow, which spends
					// no energy through EnergyUsage, adds none.
					basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP2"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (30);
					ShieldUsage (3);
					if (ScoreCount.colonyCampaignActive){
						ScoreCount.colonyCampaignPowerUpsUsed[0]= true;
					}
					if (ScoreCount.colonyWarfareActive){
						ScoreCount.colonyWarfarePowerUpsUsed[0] = true;
					}
					if (ScoreCount.extraDebugUnlocked){
						ScoreCount.debugPowerUpsUsed[0] = true;
					}
				}
				//Acute
				if (!ScoreCount.PlayerTwoWeaponBool[0]){
					// Mirrors the unshielded slot ladder with the same energy costs, charge rules
					// and fallback to slot 0; only the prefabs, spreads and added shield stress
					// differ.
					if (ScoreCount.PlayerTwoWeaponBool[1]){
						if (ScoreCount.PlayerTwoWeaponCount[1] > 0 && ScoreCount.PlayerTwoEnergy > 10){
							EnergyUsage (10);
							// A stress of 1 from an empty carry leaves the carry at exactly 1,
							// which is not above 1, so nothing comes off the shield until the next
							// call.
							ShieldUsage (1);
							playerTwoAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP2"), new Vector3((playerTwoRightTurretXpos + 0.55f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[1]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[1]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[1] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[1] == 0){
							ScoreCount.PlayerTwoWeaponBool[1] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Shard
					if (ScoreCount.PlayerTwoWeaponBool[2]){
						if (ScoreCount.PlayerTwoWeaponCount[2] > 0 && ScoreCount.PlayerTwoEnergy > 15){
							EnergyUsage (15);
							ShieldUsage (1.5f);
							// Mega shards use the same +35, 0 and -35 degree fan as the unshielded
							// shards.
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[2]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[2]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[2] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[2] == 0){
							ScoreCount.PlayerTwoWeaponBool[2] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Flames
					if (ScoreCount.PlayerTwoWeaponBool[3]){
						if (ScoreCount.PlayerTwoWeaponCount[3] > 0 && ScoreCount.PlayerTwoEnergy > 15){
							EnergyUsage (15);
							ShieldUsage (1.5f);
							// Three flames: the centre one 0.525 ahead, and two side ones 0.4
							// ahead and 0.15 above or below, tilted 30 degrees outwards.
							playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3((playerTwoRightTurretXpos + 0.4f),(playerTwoRightTurretYpos - 0.15f), playerTwoRightTurretZpos), Quaternion.Euler(0f, 0f, -30f)) as GameObject;
							playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3((playerTwoRightTurretXpos + 0.525f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3((playerTwoRightTurretXpos + 0.4f),(playerTwoRightTurretYpos + 0.15f), playerTwoRightTurretZpos), Quaternion.Euler(0f, 0f, 30f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[3]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[3]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[3] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[3] == 0){
							ScoreCount.PlayerTwoWeaponBool[3] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Gamma
					if (ScoreCount.PlayerTwoWeaponBool[4]){
						if (ScoreCount.PlayerTwoWeaponCount[4] > 0 && ScoreCount.PlayerTwoEnergy > 75){
							EnergyUsage (75);
							ShieldUsage (7.5f);
							// The three shielded Gamma beams start at the turret x without the
							// 5.175 forward offset, fanned at -45, 0 and 45 degrees.
							playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3((playerTwoRightTurretXpos),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, -45f)) as GameObject;
							playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3((playerTwoRightTurretXpos),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3((playerTwoRightTurretXpos),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 45f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[4]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[4]= true;
								// Only this branch copies a usage flag into highScoreList and
								// saves. It saves on every shielded Gamma shot in campaign or
								// warfare mode, and relies on scRecords and saveRecords found in
								// Start.
								scRecords.highScoreList.list_powerUpUsed_Campaign_Gamma = ScoreCount.colonyCampaignPowerUpsUsed[4];
								saveRecords.SaveRecords();
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
								scRecords.highScoreList.list_powerUpUsed_Warfare_Gamma = ScoreCount.colonyWarfarePowerUpsUsed[4];
								saveRecords.SaveRecords();
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[4] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[4] == 0){
							ScoreCount.PlayerTwoWeaponBool[4] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Black Hole
					if (ScoreCount.PlayerTwoWeaponBool[5]){
						if (ScoreCount.PlayerTwoWeaponCount[5] > 0 && ScoreCount.PlayerTwoEnergy > (97.5f)){
							EnergyUsage (97.5f);
							ShieldUsage (9.75f);
							// Same placement and energy threshold as the unshielded Black Hole,
							// plus 9.75 shield stress.
							playerTwoBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerTwo"), new Vector3((playerTwoRightTurretXpos + 5.175f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[5]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[5]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[5] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[5] == 0){
							ScoreCount.PlayerTwoWeaponBool[5] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Xenon
					if (ScoreCount.PlayerTwoWeaponBool[6]){
						if (ScoreCount.PlayerTwoWeaponCount[6] > 0 && ScoreCount.PlayerTwoEnergy > 15){
							EnergyUsage (15);
							ShieldUsage (1.5f);
							// Three xenon shots fanned wider than the other spreads, at -60, 0 and
							// 60 degrees.
							playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, -60f)) as GameObject;
							playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 60f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[6]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[6]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[6] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[6] == 0){
							ScoreCount.PlayerTwoWeaponBool[6] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Homing Field
					if (ScoreCount.PlayerTwoWeaponBool[7]){
						if (ScoreCount.PlayerTwoWeaponCount[7] > 0 && ScoreCount.PlayerTwoEnergy > 35){
							EnergyUsage (35);
							ShieldUsage (3.5f);
							playerTwoHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerTwo"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[7]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[7]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[7] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[7] == 0){
							ScoreCount.PlayerTwoWeaponBool[7] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Hydro-Chloric
					if (ScoreCount.PlayerTwoWeaponBool[8]){
						if (ScoreCount.PlayerTwoWeaponCount[8] > 0 && ScoreCount.PlayerTwoEnergy > 10){
							for (int i = 0; i < 5; i++){
								// Five mega instances for one charge; as in the unshielded branch,
								// the costs are applied after the usage flags.
								playerTwoHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP2"), new Vector3(playerTwoRightTurretXpos,playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							}
							ScoreCount.PlayerTwoWeaponCount[8]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[8]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[8] = true;
							}
							EnergyUsage(10);
							ShieldUsage (1);
						}	
						if (ScoreCount.PlayerTwoWeaponCount[8] == 0){
							ScoreCount.PlayerTwoWeaponBool[8] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Micronova
					if (ScoreCount.PlayerTwoWeaponBool[9]){
						if (ScoreCount.PlayerTwoWeaponCount[9] > 0 && ScoreCount.PlayerTwoEnergy > 55){
							EnergyUsage (55f);
							ShieldUsage (5.5f);
							playerTwoMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3((playerTwoRightTurretXpos - 0.2f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[9]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[9]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[9] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[9] == 0){
							ScoreCount.PlayerTwoWeaponBool[9] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Hyperglow
					if (ScoreCount.PlayerTwoWeaponBool[10]){
						if (ScoreCount.PlayerTwoWeaponCount[10] > 0){
							if (!playerTwoHyperglowActive){
								// Same Hyperglow rules as the unshielded branch; the only
								// difference is that each Hypernova also adds 5.5 shield stress.
								playerTwoHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerTwo"), new Vector3((playerTwoRightTurretXpos - 0.2f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								playerTwoHyperglowActive = true;
							}
							ScoreCount.PlayerTwoEnergyDrain = true;							
							
							if (ScoreCount.PlayerTwoEnergyDrain){
								ScoreCount.PlayerTwoEnergy -= Time.deltaTime*5f;
							}
							
							if (ScoreCount.PlayerTwoEnergy > 55f){
								EnergyUsage (55f);
								ShieldUsage (5.5f);
								 playerTwoHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"), new Vector3((playerTwoRightTurretXpos - 0.2f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							}
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[10]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[10] = true;
							}
						}
						if (ScoreCount.PlayerTwoEnergy <= 0){
							playerTwoHyperglowActive = false;
							ScoreCount.PlayerTwoWeaponBool[10] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
							ScoreCount.PlayerTwoEnergyDrain = false;
							ScoreCount.PlayerTwoWeaponCount[10] = 0;
						}
						if (ScoreCount.PlayerTwoWeaponCount[10] == 0){
							ScoreCount.PlayerTwoWeaponBool[10] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Kamikglow
					if (ScoreCount.PlayerTwoWeaponBool[11]){
						if (ScoreCount.PlayerTwoWeaponCount[11] > 0){
							// Same Kamikglow rules as the unshielded branch, with no shield stress
							// added.
							playerTwoKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerTwo"), new Vector3((playerTwoRightTurretXpos - 0.2f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							playerTwoKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerTwo"), new Vector3((playerTwoRightTurretXpos - 0.2f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerTwoEnergyDrain = true;							
							ScoreCount.PlayerTwoHealthDrain = true;

							if (ScoreCount.PlayerTwoEnergyDrain){
								ScoreCount.PlayerTwoEnergy -= Time.deltaTime*5f;
							}
							
							if (ScoreCount.PlayerTwoHealthDrain){
								ScoreCount.PlayerTwoHealth -= Time.deltaTime*5f;
							}
							ScoreCount.PlayerTwoWeaponCount[11]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[11]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[11] = true;
							}
						}
						if (ScoreCount.PlayerTwoWeaponCount[11] == 0){
							ScoreCount.PlayerTwoWeaponBool[11] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Bursts
					if (ScoreCount.PlayerTwoWeaponBool[12]){
						if (ScoreCount.PlayerTwoWeaponCount[12] > 0 && ScoreCount.PlayerTwoEnergy > 15){
							EnergyUsage (15);
							ShieldUsage (1.5f);
							// Three bursts from the same point 0.525 ahead, fanned at -25, 0 and
							// 25 degrees.
							playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3((playerTwoRightTurretXpos + 0.525f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, -25f)) as GameObject;
							playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3((playerTwoRightTurretXpos + 0.525f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3((playerTwoRightTurretXpos + 0.525f),playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 25f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[12]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[12]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[12] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[12] == 0){
							ScoreCount.PlayerTwoWeaponBool[12] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
					//Plasma
					if (ScoreCount.PlayerTwoWeaponBool[13]){
						if (ScoreCount.PlayerTwoWeaponCount[13] > 0 && ScoreCount.PlayerTwoEnergy > 20){
							EnergyUsage (20);
							ShieldUsage (2);
							ScoreCount.PlayerTwoWeaponCount[13]-=1;
							if (ScoreCount.colonyCampaignActive){
								ScoreCount.colonyCampaignPowerUpsUsed[13]= true;
							}
							if (ScoreCount.colonyWarfareActive){
								ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
							}
							if (ScoreCount.extraDebugUnlocked){
								ScoreCount.debugPowerUpsUsed[13] = true;
							}
						}	
						if (ScoreCount.PlayerTwoWeaponCount[13] == 0){
							ScoreCount.PlayerTwoWeaponBool[13] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
				}
			}
		}
		
		// The continuous drains run every frame, outside the input checks, so they ignore
		// PlayerTwoOnScreen and the debug flags. Energy falls 7.5 per second; at 60 frames per
		// second that is 0.125 a frame, so energy can end slightly below zero on the frame the
		// flag clears.
		if (ScoreCount.PlayerTwoEnergyDrain){
			ScoreCount.PlayerTwoEnergy -= Time.deltaTime*7.5f;
			if (ScoreCount.PlayerTwoEnergy <= 0){
				ScoreCount.PlayerTwoEnergyDrain = false;
			}
		}
		// Health drains at 2 per second while Kamikglow's flag is on, and the flag clears on the
		// frame health reaches zero or below.
		if (ScoreCount.PlayerTwoHealthDrain){
			ScoreCount.PlayerTwoHealth -= Time.deltaTime*2f;
			if (ScoreCount.PlayerTwoHealth <= 0){
				ScoreCount.PlayerTwoHealthDrain = false;
			}
		}
		// Per-frame cleanup, so Hyperglow ends as soon as energy runs out even if the button is
		// never pressed again. The energy drain flag is cleared here too, whatever set it.
		if (ScoreCount.PlayerTwoEnergy <= 0){
			ScoreCount.PlayerTwoEnergyDrain = false;
			if (ScoreCount.PlayerTwoWeaponBool[10]){
				playerTwoHyperglowActive = false;
				ScoreCount.PlayerTwoWeaponBool[10] = false;
				ScoreCount.PlayerTwoWeaponBool[0] = true;
				ScoreCount.PlayerTwoWeaponCount[10] = 0;
			}
		}
		// Health reaching zero ends Kamikglow in the same way, handing back to slot 0 and zeroing
		// its count; it also resets the shared Hyperglow flag.
		if (ScoreCount.PlayerTwoHealth <= 0){
			ScoreCount.PlayerTwoHealthDrain = false;
			if (ScoreCount.PlayerTwoWeaponBool[11]){
				playerTwoKamikglowActive = false;
				playerTwoHyperglowActive = false;
				ScoreCount.PlayerTwoWeaponBool[11] = false;
				ScoreCount.PlayerTwoWeaponBool[0] = true;
				ScoreCount.PlayerTwoWeaponCount[11] = 0;
			}
		}	
	}
	void enterHomingFieldEnd(){
		float enterHomingFieldEndCounter = 0.01675f;
		
		enterHomingFieldEndCounter -= Time.deltaTime;
		
		if (enterHomingFieldEndCounter <= 0){
			playerTwoHomingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerTwo"), new Vector3(2.8f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
		}
	}
	/// <summary>
	/// How a cost is charged depends on PlayerTwoEnergySwitch. With 1, only energy drops. With 2,
	/// energy drops, and health drops by the same amount when PlayerTwoHealthSwitch is on. Any
	/// other value makes shots free. Example: switch 2, health switch on and a cost of 15 take 15
	/// from both. Neither value is floored at zero.
	/// </summary>
	void EnergyUsage(float energy){
		if (ScoreCount.PlayerTwoEnergySwitch == 1){
			ScoreCount.PlayerTwoEnergy -= energy;
		}
		if (ScoreCount.PlayerTwoEnergySwitch == 2){
			ScoreCount.PlayerTwoEnergy -= energy;
			if (ScoreCount.PlayerTwoHealthSwitch){
				ScoreCount.PlayerTwoHealth -= energy;
			}
		}	
	}
	/// <summary>
	/// Stress builds up in shieldUsageCount; once the total is above 1, its whole part comes off
	/// PlayerTwoShieldCount[1] and only the fraction is kept. Example: 1.5 takes 1 and keeps 0.5; a
	/// second 1.5 brings the total to 2.0, which takes 2 and keeps 0. A total of exactly 1 takes
	/// nothing until more stress arrives.
	/// </summary>
	void ShieldUsage(float shieldStress){
		shieldUsageCount += shieldStress;
		if (shieldUsageCount > 1f){
			ScoreCount.PlayerTwoShieldCount[1] -= (int)shieldUsageCount;	
			shieldUsageCount -= (int)shieldUsageCount;
		}	
	}
}
