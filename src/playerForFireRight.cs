/*
 * Reads the fire buttons for one player's right turret each frame and spawns weapon prefabs from
 * Resources at the turret's current position. Each shot charges energy, and while the shield flag
 * is set it also charges the shield count. All game state lives in static fields of ScoreCount.
 * The on-screen and debug flags gate input, PlayerForWeaponBool selects the slot,
 * PlayerForWeaponCount holds the uses left, and the campaign, warfare and debug used-arrays record
 * which slot indices were fired. Slot 0 is the fallback: a slot whose uses reach zero turns itself
 * off and turns slot 0 back on. After input, Update runs the energy and health drains and ends
 * slots 10 and 11 when energy or health reaches zero; EnergyUsage and ShieldUsage hold the cost
 * rules every branch shares.
 */
using UnityEngine;

/// <summary>
/// Must sit on the turret object itself, because every spawn position is read from this component's
/// transform.
/// </summary>
public class playerForFireRight : MonoBehaviour {
	
	/// <summary>
	/// Each spawn-holder field below keeps only the most recent instance. A fan of three spawns
	/// overwrites it twice, so only the last prefab created is left in it.
	/// </summary>
	private GameObject playerForBasicGreenLaserRight;
	/// <summary>
	/// Turret coordinates, refreshed at the start of every Update so spawns follow the turret as it
	/// moves; enterHomingFieldEnd reads the stored Y and Z.
	/// </summary>
	private float playerForRightTurretXpos;
	private float playerForRightTurretYpos;
	private float playerForRightTurretZpos;
	/// <summary>
	/// Static, so one value is shared by every instance of this component and is readable from
	/// other code. True while a hyperglow spawned by slot 10 is live, which stops later presses
	/// from spawning another. It is cleared when energy reaches zero, or when health reaches zero
	/// while slot 11 is selected.
	/// </summary>
	public static bool playerForHyperglowActive = false;
	private GameObject basicGreenLaserShortRange;
	private GameObject playerForAcuteRight;
	private GameObject playerForShard;
	private GameObject playerForFlame;
	private GameObject playerForGamma;
	private GameObject playerForBlackHole;
	private GameObject playerForXenon;
	private GameObject playerForHomingField;
	private GameObject playerForHomingFieldEnd;
	private GameObject playerForHoming;
	private GameObject playerForHydroChloric;
	private GameObject playerForMicronova;
	private GameObject playerForHypernova;
	private GameObject playerForHyperglow;
	private GameObject playerForKamiknova;
	private GameObject playerForKamikglow;
	private bool playerForKamiknovaActive;
	private bool playerForKamikglowActive;
	private GameObject playerForBursts;
	
	/// <summary>
	/// Shield stress carried between ShieldUsage calls. Only whole units are ever taken from the
	/// shield count; the fractional remainder stays here and adds to the next shot's stress.
	/// </summary>
	private float shieldUsageCount;
	
	ScoreCount scRecords;
	SaveLoad saveRecords;
		
	/// <summary>
	/// Runs before the first Update. SaveLoad must exist in the scene, because the result of
	/// FindObjectOfType is used without a null check.
	/// </summary>
	void Start(){
		scRecords = FindObjectOfType<ScoreCount>();
		saveRecords = FindObjectOfType<SaveLoad>();
		saveRecords.LoadRecords();
	}
		
	/// <summary>
	/// Runs once per frame in three stages: cache the position, handle the two fire buttons, then
	/// apply the drains and slot shutdowns. Input.GetButtonDown is true only on the frame the
	/// button goes down, so each fire branch runs once per press and not while the button is held.
	/// </summary>
	void Update () {
		
	//settings variables	
		playerForRightTurretXpos = transform.position.x;  
		playerForRightTurretYpos = transform.position.y;
		playerForRightTurretZpos = transform.position.z;

	//fire basic laser from primary position
		if (Input.GetButtonDown ("LeftLaserP4") && ScoreCount.PlayerForOnScreen == true && ScoreCount.debugControls == false && ScoreCount.debugPause == false) {
			// The two shield tests are separate ifs, but nothing between them changes
			// PlayerForShieldBool[1], so exactly one of them runs per press.
			if (ScoreCount.PlayerForShieldBool[1] == false) {
				playerForBasicGreenLaserRight = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/basicLaserGreenRightP4"), new Vector3(playerForRightTurretXpos ,playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.identity) as GameObject;
				EnergyUsage (.5f);
				// Index 0 stands for the basic laser in each used-array. The three flags are
				// tested independently, so one shot can mark more than one array.
				if (ScoreCount.colonyCampaignActive == true) {
					ScoreCount.colonyCampaignPowerUpsUsed [0] = true;
				}
				if (ScoreCount.colonyWarfareActive == true) {
					ScoreCount.colonyWarfarePowerUpsUsed [0] = true;
				}
				if (ScoreCount.extraDebugUnlocked == true) {
					ScoreCount.debugPowerUpsUsed [0] = true;
				}
			}
			if (ScoreCount.PlayerForShieldBool [1] == true) {
				playerForBasicGreenLaserRight = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/basicMegaLaserGreenRightP4"), new Vector3(playerForRightTurretXpos ,playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.identity) as GameObject;
				EnergyUsage(2.5f);
				if (ScoreCount.colonyCampaignActive == true) {
					ScoreCount.colonyCampaignPowerUpsUsed [0] = true;
				}
				if (ScoreCount.colonyWarfareActive == true) {
					ScoreCount.colonyWarfarePowerUpsUsed [0] = true;
				}
				if (ScoreCount.extraDebugUnlocked == true) {
					ScoreCount.debugPowerUpsUsed [0] = true;
				}
			}
		} 
	
		// Power-up button. A non-shield block and a shield block use the same slot layout. The
		// shield versions spawn mega or fanned prefabs and also pass stress to ShieldUsage.
		if (Input.GetButtonDown ("PowerUpLaserP4") && ScoreCount.PlayerForOnScreen == true && ScoreCount.debugControls == false && ScoreCount.debugPause == false) {
			if (ScoreCount.PlayerForShieldBool [1] == false) {
				// Slot 0 is the short-range laser and costs 30 energy. The test is strict, so
				// energy must exceed the cost: at exactly 30 nothing fires, and at 30.5 it fires
				// and leaves 0.5. Slot 0 is tested before the others, so a slot below that runs
				// out and turns slot 0 back on does not also fire the short-range laser in the
				// same frame.
				if (ScoreCount.PlayerForWeaponBool [0] == true && ScoreCount.PlayerForEnergy > 30f) {
					basicGreenLaserShortRange = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicLaserGreenShortRangeP4") , new Vector3 (playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (30f);
					if (ScoreCount.colonyCampaignActive == true) {
						ScoreCount.colonyCampaignPowerUpsUsed [0] = true;
					}
					if (ScoreCount.colonyWarfareActive == true) {
						ScoreCount.colonyWarfarePowerUpsUsed [0] = true;
					}
					if (ScoreCount.extraDebugUnlocked == true) {
						ScoreCount.debugPowerUpsUsed [0] = true;
					}
				}
				// Slots 1 to 13 are tested in turn with no else, so every slot whose bool is true
				// fires on one press. The slot-0 test above is made only once. Turning slot 0 back
				// on inside one branch therefore does not stop later branches from being tested
				// this frame.
				if (ScoreCount.PlayerForWeaponBool [0] == false) {
					if (ScoreCount.PlayerForWeaponBool [1] == true) {
						// Both uses and energy gate the shot. With uses left but energy at 10 or
						// below, the press does nothing and the slot stays selected.
						if (ScoreCount.PlayerForWeaponCount [1] > 0 && ScoreCount.PlayerForEnergy > 10f) {
							EnergyUsage (10f);
							// Spawned 0.55 units to the right of the turret rather than at it.
							playerForAcuteRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerForRight"), new Vector3 (playerForRightTurretXpos + 0.55f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.identity) as GameObject;
							ScoreCount.PlayerForWeaponCount [1]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [1] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [1] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [1] = true;
							}
						}
						// Runs whether or not a shot was made. Once the last use is spent, the
						// slot turns off and slot 0 becomes active again for the next press.
						if (ScoreCount.PlayerForWeaponCount [1] == 0) {
							ScoreCount.PlayerForWeaponBool [1] = false;
							ScoreCount.PlayerForWeaponBool [0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool [2] == true) {
						if (ScoreCount.PlayerForWeaponCount [2] > 0 && ScoreCount.PlayerForEnergy > 15f) {
							EnergyUsage (15f);
							// Three shards leave one point at 35, 0 and -35 degrees about Z to
							// form a fan, and the whole fan costs one use.
							playerForShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3 (playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, 35f)) as GameObject;
							playerForShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3 (playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							playerForShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3 (playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, -35f)) as GameObject;
							ScoreCount.PlayerForWeaponCount [2]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [2] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [2] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [2] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount [2] == 0) {
							ScoreCount.PlayerForWeaponBool [2] = false;
							ScoreCount.PlayerForWeaponBool [0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool [3] == true) {
						if (ScoreCount.PlayerForWeaponCount [3] > 0 && ScoreCount.PlayerForEnergy > 15f) {
							EnergyUsage (15f);
							// Placed 0.525 units to the right of the turret.
							playerForFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerFor"), new Vector3 (playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForWeaponCount [3]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [3] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [3] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [3] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount [3] == 0) {
							ScoreCount.PlayerForWeaponBool [3] = false;
							ScoreCount.PlayerForWeaponBool [0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[4] == true) {
						// Needs more than 75 energy. The gamma prefab is placed 5.175 units to the
						// right of the turret.
						if (ScoreCount.PlayerForWeaponCount[4] > 0 && ScoreCount.PlayerForEnergy > 75f) {
							EnergyUsage(75f);
							playerForGamma = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(playerForRightTurretXpos + 5.175f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForWeaponCount[4]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [4] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [4] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [4] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[4] == 0) {
							ScoreCount.PlayerForWeaponBool[4] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;				
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[5] == true) {
						// Costs 97.5, the highest energy price of any slot in this file, so energy
						// must be strictly above 97.5.
						if (ScoreCount.PlayerForWeaponCount[5] > 0 && ScoreCount.PlayerForEnergy > 97.5f) {
							EnergyUsage(97.5f);
							playerForBlackHole = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerFor"), new Vector3(playerForRightTurretXpos + 5.175f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForWeaponCount[5]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [5] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [5] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [5] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[5] == 0) {
							ScoreCount.PlayerForWeaponBool[5] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[6] == true) {
						if (ScoreCount.PlayerForWeaponCount[6] > 0 && ScoreCount.PlayerForEnergy > 15f) {
							EnergyUsage(15f);
							// A single xenon shot at zero rotation; the shielded version fans
							// three.
							playerForXenon = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForWeaponCount[6]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [6] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [6] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [6] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[6] == 0) {
							ScoreCount.PlayerForWeaponBool[6] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[7] == true) {
						if (ScoreCount.PlayerForWeaponCount[7] > 0 && ScoreCount.PlayerForEnergy > 35f) {
							EnergyUsage(35f);
							// Costs 35 energy and spawns the homing field at the turret.
							playerForHomingField = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerFor"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForWeaponCount[7]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [7] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [7] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [7] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[7] == 0) {
							ScoreCount.PlayerForWeaponBool[7] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[8] == true) {
						if (ScoreCount.PlayerForWeaponCount[8] > 0 && ScoreCount.PlayerForEnergy > 10f) {
							// Five identical hydrochloric prefabs are spawned at the same position
							// and rotation.
							for (int i = 0; i < 5; i++) {
								playerForHydroChloric = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							}
							ScoreCount.PlayerForWeaponCount[8]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [8] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [8] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [8] = true;
							}
							// The 10-energy charge covers all five spawns and is taken after the
							// spawns and the used flags, later in the branch than in other slots.
							EnergyUsage(10f);
						}
						if (ScoreCount.PlayerForWeaponCount[8] == 0) {
							ScoreCount.PlayerForWeaponBool[8] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[9] == true) {
						if (ScoreCount.PlayerForWeaponCount[9] > 0 && ScoreCount.PlayerForEnergy > 55f) {
							EnergyUsage(55f);
							// Shifted 0.2 units left of the turret, the same offset used by the
							// hyperglow, hypernova and kamik prefabs.
							playerForMicronova = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerFor"), new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForWeaponCount[9]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [9] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [9] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [9] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[9] == 0) {
							ScoreCount.PlayerForWeaponBool[9] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					
					// Slot 10 runs on drain, not on uses. Its count is never decremented here, so
					// it stays selected until energy reaches zero and the shutdown below zeroes
					// the count. The first press spawns one hyperglow, guarded by the static flag.
					// Each press starts the energy drain, and spawns a hypernova for 55 while
					// energy is still above 55.
					if (ScoreCount.PlayerForWeaponBool[10] == true) {
						if (ScoreCount.PlayerForWeaponCount[10] > 0) {
							if (playerForHyperglowActive == false){
								playerForHyperglow = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/hyperGlowPlayerFor"), new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
								playerForHyperglowActive = true;
							}
							ScoreCount.PlayerForEnergyDrain = true;
							// The flag was set on the line above, so this one-off bite always
							// runs. At 60 frames per second it removes about 0.083 energy, in
							// addition to the continuous drain at the end of Update.
							if(ScoreCount.PlayerForEnergyDrain == true) {
								ScoreCount.PlayerForEnergy -= Time.deltaTime * 5f;
							} 
							if (ScoreCount.PlayerForEnergy > 55f) {
								EnergyUsage(55f);
								playerForHypernova = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerFor"), new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							}if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [10] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [10] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [10] = true;
							}
						}
						// Ends slot 10 once energy is gone. It clears the hyperglow flag and the
						// drain, zeroes the count and returns to slot 0, so the count test below
						// also finds zero.
						if (ScoreCount.PlayerForEnergy <= 0f) {
							playerForHyperglowActive = false;
							ScoreCount.PlayerForWeaponBool[10] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
							ScoreCount.PlayerForEnergyDrain = false;
							ScoreCount.PlayerForWeaponCount[10] = 0;
						}
						if (ScoreCount.PlayerForWeaponCount[10] == 0) {
							ScoreCount.PlayerForWeaponBool[10] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					
					// Each press spawns a kamik glow and a kamik nova together, starts both the
					// energy and health drains, takes a one-frame bite of deltaTime*5 from each,
					// and spends one use. No energy test guards this slot.
					if (ScoreCount.PlayerForWeaponBool[11] == true) {
						if (ScoreCount.PlayerForWeaponCount[11] > 0) {
							playerForKamikglow = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/kamikGlowPlayerFor"), new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerForKamiknova = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/kamikNovaPlayerFor"), new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForEnergyDrain = true;
							if(ScoreCount.PlayerForEnergyDrain == true) {
								ScoreCount.PlayerForEnergy -= Time.deltaTime * 5f;
							}
							ScoreCount.PlayerForHealthDrain = true;
							if (ScoreCount.PlayerForHealthDrain == true) {
								ScoreCount.PlayerForHealth -= Time.deltaTime * 5f;
							}
							// Unlike slot 10, slot 11 spends a use on every press. When the uses
							// reach zero the test below returns to slot 0, but the drains started
							// here keep running until energy or health reaches zero.
							ScoreCount.PlayerForWeaponCount[11]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [11] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [11] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [11] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[11] == 0) {
							ScoreCount.PlayerForWeaponBool[11] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					// Bursts cost 15 energy and spawn 0.525 units right of the turret; the
					// shielded version fans three.
					if (ScoreCount.PlayerForWeaponBool [12] == true) {
						if (ScoreCount.PlayerForWeaponCount [12] > 0 && ScoreCount.PlayerForEnergy > 15f) {
							EnergyUsage (15f);
							playerForBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3 (playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForWeaponCount [12]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [12] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [12] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [12] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount [12] == 0) {
							ScoreCount.PlayerForWeaponBool [12] = false;
							ScoreCount.PlayerForWeaponBool [0] = true;
						}
					}

					// Needs more than 20 energy; each press costs 20 energy and one use.
					if (ScoreCount.PlayerForWeaponBool[13] == true) {
						if (ScoreCount.PlayerForWeaponCount[13] > 0 && ScoreCount.PlayerForEnergy > 20f) {
							EnergyUsage(20f);
							ScoreCount.PlayerForWeaponCount[13]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [13] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [13] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [13] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[13] == 0) {
							ScoreCount.PlayerForWeaponBool[13] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
				}
			}
			
			// With the shield up, every shot in this block that spends energy through EnergyUsage
			// also passes one tenth of that cost to ShieldUsage. For example, 30 energy gives 3
			// stress and 97.5 gives 9.75.
			if (ScoreCount.PlayerForShieldBool [1] == true) {
				if (ScoreCount.PlayerForWeaponBool [0] == true && ScoreCount.PlayerForEnergy > 30f) {
					// Same cost as the unshielded short-range laser, but it loads the mega prefab
					// and adds 3 shield stress.
					basicGreenLaserShortRange = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP4") , new Vector3 (playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (30f);
					ShieldUsage (3f);
					if (ScoreCount.colonyCampaignActive == true) {
						ScoreCount.colonyCampaignPowerUpsUsed [0] = true;
					}
					if (ScoreCount.colonyWarfareActive == true) {
						ScoreCount.colonyWarfarePowerUpsUsed [0] = true;
					}
					if (ScoreCount.extraDebugUnlocked == true) {
						ScoreCount.debugPowerUpsUsed [0] = true;
					}
				}
				if (ScoreCount.PlayerForWeaponBool [0] == false) {
					if (ScoreCount.PlayerForWeaponBool [1] == true) {
						if (ScoreCount.PlayerForWeaponCount [1] > 0 && ScoreCount.PlayerForEnergy > 10f) {
							EnergyUsage (10f);
							ShieldUsage (1f);
							// The shielded acute shot uses its own mega prefab, with the same 0.55
							// offset.
							playerForAcuteRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acuteMegaP4"), new Vector3 (playerForRightTurretXpos + 0.55f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.identity) as GameObject;
							ScoreCount.PlayerForWeaponCount [1]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [1] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [1] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [1] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount [1] == 0) {
							ScoreCount.PlayerForWeaponBool [1] = false;
							ScoreCount.PlayerForWeaponBool [0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool [2] == true) {
						if (ScoreCount.PlayerForWeaponCount [2] > 0 && ScoreCount.PlayerForEnergy > 15f) {
							EnergyUsage (15f);
							ShieldUsage (1.5f);
							// Same three-way fan as the unshielded shard, using the mega shard
							// prefab.
							playerForShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP4"), new Vector3 (playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, 35f)) as GameObject;
							playerForShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP4"), new Vector3 (playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							playerForShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP4"), new Vector3 (playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, -35f)) as GameObject;
							ScoreCount.PlayerForWeaponCount [2]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [2] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [2] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [2] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount [2] == 0) {
							ScoreCount.PlayerForWeaponBool [2] = false;
							ScoreCount.PlayerForWeaponBool [0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool [3] == true) {
						if (ScoreCount.PlayerForWeaponCount [3] > 0 && ScoreCount.PlayerForEnergy > 15f) {
							EnergyUsage (15f);
							ShieldUsage (1.5f);
							// Three flames fan out at -30, 0 and 30 degrees. The outer two sit at
							// +0.4 on X and 0.15 below or above the turret on Y, and the middle
							// one is at +0.525.
							playerForFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerFor"), new Vector3 (playerForRightTurretXpos + 0.4f, playerForRightTurretYpos - 0.15f, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, -30f)) as GameObject;
							playerForFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerFor"), new Vector3 (playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							playerForFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerFor"), new Vector3 (playerForRightTurretXpos + 0.4f, playerForRightTurretYpos + 0.15f, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, 30f)) as GameObject;
							ScoreCount.PlayerForWeaponCount [3]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [3] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [3] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [3] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount [3] == 0) {
							ScoreCount.PlayerForWeaponBool [3] = false;
							ScoreCount.PlayerForWeaponBool [0] = true;
						}
					}
					
					
					if (ScoreCount.PlayerForWeaponBool[4] == true) {
						if (ScoreCount.PlayerForWeaponCount[4] > 0 && ScoreCount.PlayerForEnergy > 75f) {
							EnergyUsage(75f);
							ShieldUsage(7.5f);
							// Unlike the single unshielded gamma, the shielded fan spawns at the
							// turret itself with no X offset, at -45, 0 and 45 degrees.
							playerForGamma = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, -45f)) as GameObject;
							playerForGamma = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerForGamma = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 45f)) as GameObject;
							ScoreCount.PlayerForWeaponCount[4]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [4] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [4] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [4] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[4] == 0) {
							ScoreCount.PlayerForWeaponBool[4] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;				
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[5] == true) {
						if (ScoreCount.PlayerForWeaponCount[5] > 0 && ScoreCount.PlayerForEnergy > 97.5f) {
							EnergyUsage(97.5f);
							ShieldUsage(9.75f);
							// The black hole keeps its unshielded placement; only the 9.75 shield
							// stress is added.
							playerForBlackHole = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerFor"), new Vector3(playerForRightTurretXpos + 5.175f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForWeaponCount[5]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [5] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [5] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [5] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[5] == 0) {
							ScoreCount.PlayerForWeaponBool[5] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[6] == true) {
						if (ScoreCount.PlayerForWeaponCount[6] > 0 && ScoreCount.PlayerForEnergy > 15f) {
							EnergyUsage(15f);
							ShieldUsage(1.5f);
							// Three xenon shots at -60, 0 and 60 degrees, for one use and 15
							// energy.
							playerForXenon = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, -60f)) as GameObject;
							playerForXenon = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerForXenon = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 60f)) as GameObject;
							ScoreCount.PlayerForWeaponCount[6]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [6] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [6] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [6] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[6] == 0) {
							ScoreCount.PlayerForWeaponBool[6] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[7] == true) {
						if (ScoreCount.PlayerForWeaponCount[7] > 0 && ScoreCount.PlayerForEnergy > 35f) {
							EnergyUsage(35f);
							ShieldUsage(3.5f);
							playerForHomingField = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerFor"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForWeaponCount[7]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [7] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [7] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [7] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[7] == 0) {
							ScoreCount.PlayerForWeaponBool[7] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[8] == true) {
						if (ScoreCount.PlayerForWeaponCount[8] > 0 && ScoreCount.PlayerForEnergy > 10f) {
							for (int i = 0; i < 5; i++) {
								// Five spawns of the mega hydrochloric prefab; energy and 1 shield
								// stress are charged after the loop.
								playerForHydroChloric = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/hydroChloricMegaP4"), new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							}
							ScoreCount.PlayerForWeaponCount[8]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [8] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [8] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [8] = true;
							}
							EnergyUsage(10f);
							ShieldUsage(1f);
						}
						if (ScoreCount.PlayerForWeaponCount[8] == 0) {
							ScoreCount.PlayerForWeaponBool[8] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool[9] == true) {
						if (ScoreCount.PlayerForWeaponCount[9] > 0 && ScoreCount.PlayerForEnergy > 55f) {
							EnergyUsage(55f);
							ShieldUsage(5.5f);
							playerForMicronova = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerFor"), new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForWeaponCount[9]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [9] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [9] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [9] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[9] == 0) {
							ScoreCount.PlayerForWeaponBool[9] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					
					// Same drain rules as the unshielded slot 10, except that each hypernova also
					// adds 5.5 shield stress.
					if (ScoreCount.PlayerForWeaponBool[10] == true) {
						if (ScoreCount.PlayerForWeaponCount[10] > 0) {
							if (playerForHyperglowActive == false){
								playerForHyperglow = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/hyperGlowPlayerFor"), new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
								playerForHyperglowActive = true;
							}
							ScoreCount.PlayerForEnergyDrain = true;
							if(ScoreCount.PlayerForEnergyDrain == true) {
								ScoreCount.PlayerForEnergy -= Time.deltaTime * 5f;
							} 
							if (ScoreCount.PlayerForEnergy > 55f) {
								EnergyUsage(55f);
								ShieldUsage(5.5f);
								playerForHypernova = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerFor"), new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							}if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [10] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [10] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [10] = true;
							}
						}
						if (ScoreCount.PlayerForEnergy <= 0f) {
							playerForHyperglowActive = false;
							ScoreCount.PlayerForWeaponBool[10] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
							ScoreCount.PlayerForEnergyDrain = false;
							ScoreCount.PlayerForWeaponCount[10] = 0;
						}
						if (ScoreCount.PlayerForWeaponCount[10] == 0) {
							ScoreCount.PlayerForWeaponBool[10] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					
					// Same as the unshielded slot 11. There is no ShieldUsage call here, because
					// this slot does not go through EnergyUsage.
					if (ScoreCount.PlayerForWeaponBool[11] == true) {
						if (ScoreCount.PlayerForWeaponCount[11] > 0) {
							playerForKamikglow = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/kamikGlowPlayerFor"), new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerForKamiknova = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/kamikNovaPlayerFor"), new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerForEnergyDrain = true;
							if(ScoreCount.PlayerForEnergyDrain == true) {
								ScoreCount.PlayerForEnergy -= Time.deltaTime * 5f;
							}
							ScoreCount.PlayerForHealthDrain = true;
							if (ScoreCount.PlayerForHealthDrain == true) {
								ScoreCount.PlayerForHealth -= Time.deltaTime * 5f;
							}
							ScoreCount.PlayerForWeaponCount[11]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [11] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [11] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [11] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[11] == 0) {
							ScoreCount.PlayerForWeaponBool[11] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					
					if (ScoreCount.PlayerForWeaponBool [12] == true) {
						if (ScoreCount.PlayerForWeaponCount [12] > 0 && ScoreCount.PlayerForEnergy > 15f) {
							EnergyUsage (15f);
							ShieldUsage (1.5f);
							// Three bursts at -25, 0 and 25 degrees, all from the same point 0.525
							// units right of the turret.
							playerForBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3 (playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, -25f)) as GameObject;
							playerForBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3 (playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
							playerForBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3 (playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler (0f, 0f, 25f)) as GameObject;
							ScoreCount.PlayerForWeaponCount [12]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [12] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [12] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [12] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount [12] == 0) {
							ScoreCount.PlayerForWeaponBool [12] = false;
							ScoreCount.PlayerForWeaponBool [0] = true;
						}
					}
					
					// Same gating as the unshielded slot 13, plus 2 shield stress.
					if (ScoreCount.PlayerForWeaponBool[13] == true) {
						if (ScoreCount.PlayerForWeaponCount[13] > 0 && ScoreCount.PlayerForEnergy > 20f) {
							EnergyUsage(20f);
							ShieldUsage(2f);
							ScoreCount.PlayerForWeaponCount[13]--;
							if (ScoreCount.colonyCampaignActive == true) {
								ScoreCount.colonyCampaignPowerUpsUsed [13] = true;
							}
							if (ScoreCount.colonyWarfareActive == true) {
								ScoreCount.colonyWarfarePowerUpsUsed [13] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true) {
								ScoreCount.debugPowerUpsUsed [13] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[13] == 0) {
							ScoreCount.PlayerForWeaponBool[13] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
				}
			}
		}
			
		// Continuous drain started by slots 10 and 11: 7.5 energy per second on top of any
		// per-press bite. From 55 energy that takes about 7.3 seconds to empty, and then the flag
		// clears.
		if(ScoreCount.PlayerForEnergyDrain == true) {
			ScoreCount.PlayerForEnergy -= Time.deltaTime * 7.5f;
			if (ScoreCount.PlayerForEnergy <= 0f) {
				ScoreCount.PlayerForEnergyDrain = false;
			}
		}
		
		// Health drain started by slot 11 removes 2 per second until health reaches zero.
		if(ScoreCount.PlayerForHealthDrain == true) {
			ScoreCount.PlayerForHealth -= Time.deltaTime * 2f;
			if (ScoreCount.PlayerForHealth <= 0f) {
				ScoreCount.PlayerForHealthDrain = false;
			}
		}
		
		// Tested every frame, not only on presses, so slot 10 ends as soon as the drain empties
		// energy even if no button is pressed, and slot 0 takes over.
		if(ScoreCount.PlayerForEnergy <= 0f) {
			ScoreCount.PlayerForEnergyDrain = false;
			if (ScoreCount.PlayerForWeaponBool[10] == true) {
				playerForHyperglowActive = false;
				ScoreCount.PlayerForWeaponBool[10] = false;
				ScoreCount.PlayerForWeaponBool[0] = true;
				ScoreCount.PlayerForWeaponCount[10] = 0;
			}
		}
		
		// Health at or below zero ends slot 11 in the same way. It also clears the hyperglow flag,
		// so a later slot 10 press spawns a fresh hyperglow.
		if (ScoreCount.PlayerForHealth <= 0f) {
			ScoreCount.PlayerForHealthDrain = false;
			if (ScoreCount.PlayerForWeaponBool[11] == true) {
				playerForKamikglowActive = false;
				playerForHyperglowActive = false;
				ScoreCount.PlayerForWeaponBool[11] = false;
				ScoreCount.PlayerForWeaponBool[0] = true;
				ScoreCount.PlayerForWeaponCount[11] = 0;
			}
		}
	}
	
	/// <summary>
	/// Spawns the homing-field end prefab at a fixed X of 2.8, using the turret's Y and Z cached in
	/// the latest Update. The delay is a local reset to 0.01675 on each call. The spawn therefore
	/// happens only when that frame's deltaTime is at least 0.01675, which means below about 59.7
	/// frames per second.
	/// </summary>
	void enterHomingFieldEnd() {
		float playerForHomingDelay = 0.01675f;
		playerForHomingDelay -= Time.deltaTime;
		if (playerForHomingDelay <= 0f) {
			playerForHomingFieldEnd = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/homingFieldEndPlayerFor"), new Vector3(2.8f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
		}
	}
	
	/// <summary>
	/// Takes the cost from energy when the switch is 1. When the switch is 2, it also takes the
	/// same amount from health if the health switch is on. Any other switch value leaves both
	/// untouched. Example: with switch 2 and the health switch on, EnergyUsage(15f) takes 15 from
	/// energy and 15 from health.
	/// </summary>
	void EnergyUsage (float energy) {
		if (ScoreCount.PlayerForEnergySwitch == 1) {
			ScoreCount.PlayerForEnergy -= energy;
		}
		if (ScoreCount.PlayerForEnergySwitch == 2) {
			ScoreCount.PlayerForEnergy -= energy;
			if (ScoreCount.PlayerForHealthSwitch == true) {
				ScoreCount.PlayerForHealth -= energy;
			}
		}
	}
	
	/// <summary>
	/// Adds stress to the running total. Once the total is above 1, the whole part is taken from
	/// shield count 1 and the fraction is kept. Example: two calls of 1.5 give a total of 1.5,
	/// which takes 1 and keeps 0.5, then a total of 2.0, which takes 2 and keeps 0. Because the
	/// test is strict, one call of 1 from zero takes nothing until the next call.
	/// </summary>
	void ShieldUsage (float shieldStress) {
		shieldUsageCount += shieldStress;
		if (shieldUsageCount > 1f) {
			// The cast truncates toward zero, so 2.75 takes 2 from the shield count.
			ScoreCount.PlayerForShieldCount[1] -= (int)shieldUsageCount;
			// Subtracting the same truncated value leaves only the fraction, here 0.75, for the
			// next call.
			shieldUsageCount -= (int)shieldUsageCount;
		}
	}
}
