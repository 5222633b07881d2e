/*
 * Turns player one's fire buttons into projectile prefabs spawned at this object's position, and
 * charges each shot's cost to the static state held in ScoreCount. Each frame, Update caches the
 * turret position and handles the basic-laser button. It then handles the power-up button, which
 * uses ScoreCount.PlayerOneWeaponBool to pick one of fourteen weapon slots, and finally applies
 * the ongoing energy and health drains. Shield slot 1 (PlayerOneShieldBool[1]) chooses between the
 * normal prefabs and mega variants, and mega power-ups also wear down PlayerOneShieldCount[1]
 * through ShieldUsage. Costs go through EnergyUsage and ShieldUsage plus time-based drains, and
 * each firing marks its slot index in the campaign, warfare and debug power-up usage arrays.
 */
using UnityEngine;

public class playerFireRight : MonoBehaviour {

	/// <summary>
	/// Holds only the most recent basic laser spawned by the LeftLaser button; each press
	/// overwrites it.
	/// </summary>
	public GameObject basicGreenLaserRight;
	/// <summary>
	/// The turret coordinates are rewritten from transform.position at the start of every Update,
	/// so values set in the Inspector do not survive the first frame; enterHomingFieldEnd reads the
	/// y and z cached by the latest Update.
	/// </summary>
	public float rightTurretXpos;
	public float rightTurretYpos;
	public float rightTurretZpos;
	/// <summary>
	/// Receives the last short-range shot from weapon slot 0, whether the normal or the mega prefab
	/// was used.
	/// </summary>
	public GameObject basicGreenLaserShortRange;

	/// <summary>
	/// Each weapon reference below receives the instance from the latest Instantiate for its
	/// weapon; volleys that spawn three copies in a row keep only the last copy.
	/// </summary>
	public GameObject playerOneAcuteRight;
	public GameObject playerOneShard;
	public GameObject playerOneFlame;
	public GameObject playerOneGamma;
	public GameObject playerOneBlackHole;
	public GameObject playerOneXenon;
	public GameObject playerOneHomingField;
	public GameObject playerOneHomingFieldEnd;
	public GameObject playerOneHoming;
	public GameObject playerOneHydroChloric;
	public GameObject playerOneMicronova;
	public GameObject playerOneHypernova;
	/// <summary>
	/// Static, so a single flag is shared by every instance of this component. It makes the hyper
	/// nova glow spawn once per activation and is cleared only when energy runs out in slot 10, or
	/// when health runs out while slot 11 is selected.
	/// </summary>
	public static bool playerOneHyperglowActive = false;
	public GameObject playerOneHyperglow;
	public GameObject playerOneKamiknova;
	public GameObject playerOneKamikglow;
	public bool playerOneKamiknovaActive = false;
	public bool playerOneKamikglowActive = false;
	public GameObject playerOneBursts;
	public GameObject playerOneMegaBasicRight;

	/// <summary>
	/// Carries fractional shield wear between ShieldUsage calls. After each call it is at most 1
	/// for non-negative stress, and it is per instance, starting at zero when the component is
	/// created.
	/// </summary>
	float shieldUsageCount = 0;

	/// <summary>
	/// Both references are filled in Start with the first matching object found in the scene; the
	/// firing logic reads ScoreCount only through its static members.
	/// </summary>
	ScoreCount scRecords;
	SaveLoad saveRecords;


	// Use this for initialization
	void Start () {

		// FindObjectOfType returns null when no such object is active, so a scene without a
		// SaveLoad makes the LoadRecords call below throw a NullReferenceException.
		scRecords = GameObject.FindObjectOfType<ScoreCount> ();
		saveRecords = GameObject.FindObjectOfType<SaveLoad> ();
		// Records are loaded once when the component starts, which Unity guarantees happens before
		// this component's first Update.
		saveRecords.LoadRecords ();
	
	}
	
	// Update is called once per frame
	void Update () {

		// The position is cached before any input is handled, so every spawn in this frame uses
		// the current turret location plus that weapon's own offsets.
		rightTurretXpos = gameObject.transform.position.x;
		rightTurretYpos = gameObject.transform.position.y;
		rightTurretZpos = gameObject.transform.position.z;

		// Basic fire produces one shot per press. Unlike the power-up slots it has no energy
		// threshold, so the shot fires even at zero energy and the cost is still subtracted.
		if (Input.GetButtonDown ("LeftLaser")) {
			// Debug controls, debug pause, or player one being off screen block firing entirely;
			// the same three conditions guard the power-up button below.
			if (ScoreCount.debugControls == false && ScoreCount.debugPause == false && ScoreCount.PlayerOneOnScreen == true) {
				// Shield slot 1 picks the prefab: without it, a normal laser costing 0.5 energy;
				// with it, a mega laser costing 2.5. The two checks are separate ifs, each read
				// against the flag as it stands when reached.
				if (ScoreCount.PlayerOneShieldBool [1] == false) {
					// Resources.Load finds prefabs by path under a Resources folder. A missing
					// prefab comes back null and Instantiate then throws, so every path in this
					// class must match a project asset.
					basicGreenLaserRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicLaserGreenRight"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity)as GameObject;
					EnergyUsage (0.5f);
					// Each shot flags index 0 in the usage array of every active mode; the three
					// mode checks are independent, so one shot can mark several modes.
					if (ScoreCount.colonyCampaignActive)
						ScoreCount.colonyCampaignPowerUpsUsed [0] = true;
					if (ScoreCount.colonyWarfareActive)
						ScoreCount.colonyWarfarePowerUpsUsed [0] = true;
					if (ScoreCount.extraDebugUnlocked)
						ScoreCount.debugPowerUpsUsed [0] = true;
				}


				if (ScoreCount.PlayerOneShieldBool [1] == true) {
					// The mega basic laser spends energy only; unlike the mega power-ups below, it
					// does not call ShieldUsage.
					playerOneMegaBasicRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicMegaLaserGreenRightP1"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (2.5f);
					if (ScoreCount.colonyCampaignActive)
						ScoreCount.colonyCampaignPowerUpsUsed [0] = true;
					if (ScoreCount.colonyWarfareActive)
						ScoreCount.colonyWarfarePowerUpsUsed [0] = true;
					if (ScoreCount.extraDebugUnlocked) {
						ScoreCount.debugPowerUpsUsed [0] = true;
					}
				}

			}
		}

		// For power-up fire, the selected slot in PlayerOneWeaponBool decides what spawns, and
		// each slot from 1 upward spends charges from the matching PlayerOneWeaponCount index.
		if (Input.GetButtonDown ("PowerUpLaser")) {
			
			if (ScoreCount.PlayerOneOnScreen == true && ScoreCount.debugControls == false&& ScoreCount.debugPause == false) {
				
				// This is the normal branch. The mega branch further down mirrors it slot by slot,
				// adds ShieldUsage at a tenth of the energy cost for every slot that has one, and
				// swaps in wider volleys for several weapons.
				if (ScoreCount.PlayerOneShieldBool [1] == false) {

					// Slot 0 is the default weapon that exhausted slots fall back to. It has no
					// charge count and fires whenever energy is strictly above 30, so energy of
					// exactly 30 fires nothing.
					if (ScoreCount.PlayerOneWeaponBool [0] == true) {
						if (ScoreCount.PlayerOneEnergy > 30) {
							basicGreenLaserShortRange = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicLaserGreenShortRangeP1"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity)as GameObject;
							EnergyUsage (30f);

							if (ScoreCount.colonyCampaignActive)
								ScoreCount.colonyCampaignPowerUpsUsed [0] = true;
							if (ScoreCount.colonyWarfareActive)
								ScoreCount.colonyWarfarePowerUpsUsed [0] = true;
							if (ScoreCount.extraDebugUnlocked)
								ScoreCount.debugPowerUpsUsed [0] = true;
						}
					} 

					// Slots 1 to 13 are independent ifs, so if several flags were set, one press
					// would fire each in order. A slot that runs out sets flag 0, but this
					// condition was already evaluated, so later slots are still checked and the
					// default weapon waits for the next press.
					if (ScoreCount.PlayerOneWeaponBool [0] == false) {

						//for sonic wave
						if (ScoreCount.PlayerOneWeaponBool [1] == true) {
							// Threshold tests are strict and come before the cost. With
							// PlayerOneEnergySwitch at 1 and energy at 10.5, the wave fires and
							// leaves 0.5; at exactly 10, nothing fires. The charge test keeps this
							// code from taking the count below zero.
							if (ScoreCount.PlayerOneWeaponCount [1] > 0 && ScoreCount.PlayerOneEnergy > 10f) {
								EnergyUsage (10f);
								playerOneAcuteRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerOneRight"), new Vector3 (rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
								ScoreCount.PlayerOneWeaponCount [1] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [1] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [1] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [1] = true;
							}
							// This reset runs whether or not a shot fired, so a slot already at
							// zero charges hands control back to slot 0 on the next press without
							// spending anything.
							if (ScoreCount.PlayerOneWeaponCount [1] == 0) {
								ScoreCount.PlayerOneWeaponBool [1] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//for sonic shards
						if (ScoreCount.PlayerOneWeaponBool [2] == true) {
							if (ScoreCount.PlayerOneWeaponCount [2] > 0 && ScoreCount.PlayerOneEnergy > 15f) {
								EnergyUsage (15f);
								// Three shards from the same point, rotated 35, 0 and -35 degrees
								// about z, form a fan; charge and energy are paid once for all
								// three.
								playerOneShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 35)) as GameObject;
								playerOneShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								playerOneShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, -35)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [2] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [2] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [2] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [2] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [2] == 0) {
								ScoreCount.PlayerOneWeaponBool [2] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//parallax flames
						if (ScoreCount.PlayerOneWeaponBool [3] == true) {
							if (ScoreCount.PlayerOneWeaponCount [3] > 0 && ScoreCount.PlayerOneEnergy > 15f) {
								EnergyUsage (15f);
								playerOneFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [3] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [3] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [3] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [3] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [3] == 0) {
								ScoreCount.PlayerOneWeaponBool [3] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//ken-go gammas
						if (ScoreCount.PlayerOneWeaponBool [4] == true) {
							if (ScoreCount.PlayerOneWeaponCount [4] > 0 && ScoreCount.PlayerOneEnergy > 75f) {
								EnergyUsage (75f);
								// Gamma, like the black hole in slot 5, spawns 5.175 units along x
								// from the turret rather than at the muzzle.
								playerOneGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3 (rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [4] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [4] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [4] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [4] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [4] == 0) {
								ScoreCount.PlayerOneWeaponBool [4] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//ORANGE QUADS
						if (ScoreCount.PlayerOneWeaponBool [5] == true) {
							// Black hole has the highest gate at 97.5. With the switch at 1, a
							// shot taken at 100 energy leaves 2.5.
							if (ScoreCount.PlayerOneWeaponCount [5] > 0 && ScoreCount.PlayerOneEnergy > 97.5f) {
								EnergyUsage (97.5f);
								playerOneBlackHole = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerOne"), new Vector3 (rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [5] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [5] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [5] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [5] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [5] == 0) {
								ScoreCount.PlayerOneWeaponBool [5] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//xenon primary
						if (ScoreCount.PlayerOneWeaponBool [6] == true) {
							if (ScoreCount.PlayerOneWeaponCount [6] > 0 && ScoreCount.PlayerOneEnergy > 15f) {
								EnergyUsage (15f);
								playerOneXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [6] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [6] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [6] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [6] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [6] == 0) {
								ScoreCount.PlayerOneWeaponBool [6] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//early prototype homing field
						if (ScoreCount.PlayerOneWeaponBool [7] == true) {
							if (ScoreCount.PlayerOneWeaponCount [7] > 0 && ScoreCount.PlayerOneEnergy > 35f) {
								EnergyUsage (35f);
								// Only the field itself is spawned here; the
								// homingFieldEndPlayerOne prefab is created by enterHomingFieldEnd
								// instead.
								playerOneHomingField = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [7] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [7] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [7] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [7] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [7] == 0) {
								ScoreCount.PlayerOneWeaponBool [7] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//Hydro Chloric lasers
						if (ScoreCount.PlayerOneWeaponBool [8] == true) {
							if (ScoreCount.PlayerOneWeaponCount [8] > 0 && ScoreCount.PlayerOneEnergy > 10f) {
								// Five hydrochloric instances are created at the same point with
								// identical rotation for one charge and one energy cost, and only
								// the last is kept in the field. The cost is applied after
								// spawning, but the energy test has already passed, so the order
								// does not change the outcome.
								for (int i = 0; i < 5; i++) {
									playerOneHydroChloric = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos),
										Quaternion.Euler (0, 0, 0)) as GameObject;
								}
								ScoreCount.PlayerOneWeaponCount [8]--;
								EnergyUsage (10f);
								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [8] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [8] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [8] = true;
							}

							if (ScoreCount.PlayerOneWeaponCount [8] == 0) {
								ScoreCount.PlayerOneWeaponBool [8] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//0_5 singluatiry weapon - MICRO NOVA
						if (ScoreCount.PlayerOneWeaponBool [9] == true) {
							if (ScoreCount.PlayerOneWeaponCount [9] > 0 && ScoreCount.PlayerOneEnergy > 55f) {
								EnergyUsage (55f);
								playerOneMicronova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [9] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [9] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [9] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [9] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [9] == 0) {
								ScoreCount.PlayerOneWeaponBool [9] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//0_3 singluatiry weapon - HYPER NOVA: drains economy (irreversible)
						if (ScoreCount.PlayerOneWeaponBool [10] == true) {
							// Hyper nova has no energy gate on entry and never decrements its
							// charge. A press keeps the glow alive, switches on the continuous
							// energy drain, and fires a nova only if energy is still above 55; the
							// slot ends only when energy reaches zero, which sets its count to 0.
							if (ScoreCount.PlayerOneWeaponCount [10] > 0) {

								if (playerOneHyperglowActive == false) {
									playerOneHyperglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperGlowPlayerOne"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos),
										Quaternion.Euler (0, 0, 0)) as GameObject;
									playerOneHyperglowActive = true;
								}

								// Each press switches the drain on and at once subtracts one
								// frame's worth at 25 per second. With deltaTime 0.02 and
								// PlayerOneEnergySwitch at 1, energy of 100 becomes 99.5, passes
								// the 55 test, and the nova leaves 44.5; the next press takes 44.5
								// to 44.0 and spawns nothing.
								ScoreCount.PlayerOneEnergyDrain = true;
								if (ScoreCount.PlayerOneEnergyDrain) {
									ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - (Time.deltaTime * 25f);
								}

								// The nova test runs after this press's drain step, so energy of
								// 55.3 with deltaTime 0.02 drops to 54.8 and no nova spawns.
								if (ScoreCount.PlayerOneEnergy > 55f) {
									EnergyUsage (55f);
									playerOneHypernova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerOne"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos),
										Quaternion.Euler (0, 0, 0)) as GameObject;
								}
								// Usage is marked on every press that finds a charge, even when
								// the energy test skipped the nova.
								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [10] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [10] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [10] = true;
							}
							// Checked on each press. Once energy is at or below zero, the glow
							// flag, the drain and the slot are reset and the count is zeroed, so
							// the count check below also sees 0; the per-frame check at the end of
							// Update does the same between presses.
							if (ScoreCount.PlayerOneEnergy <= 0) {															//energy depletion turns off drain
								playerOneHyperglowActive = false;
								ScoreCount.PlayerOneWeaponBool [10] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
								ScoreCount.PlayerOneEnergyDrain = false;

								ScoreCount.PlayerOneWeaponCount [10] = 0;
							}
							// For slot 10 this fires only after the energy reset above has zeroed
							// the count, because this slot never decrements its charge.
							if (ScoreCount.PlayerOneWeaponCount [10] == 0) {
								ScoreCount.PlayerOneWeaponBool [10] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//0_8A singluatiry weapon - KAMIK NOVA
						if (ScoreCount.PlayerOneWeaponBool [11] == true) {
							// Kamik nova also has no energy gate. Every press with a charge spawns
							// a new glow and nova, turns on both the energy and health drains, and
							// immediately takes one frame's worth of each at 5 per second.
							if (ScoreCount.PlayerOneWeaponCount [11] > 0) {
								playerOneKamikglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikGlowPlayerOne"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, 0)) as GameObject;
								playerOneKamiknova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikNovaPlayerOne"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneEnergyDrain = true;
								if (ScoreCount.PlayerOneEnergyDrain) {
									ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - (Time.deltaTime * 5);
								}
								ScoreCount.PlayerOneHealthDrain = true;
								if (ScoreCount.PlayerOneHealthDrain) {
									ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth - (Time.deltaTime * 5);
								}
								// Charges are spent one per press, so the slot returns to 0 after
								// its last charge while the drains it started keep running until
								// energy or health reaches zero.
								ScoreCount.PlayerOneWeaponCount [11] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [11] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [11] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [11] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [11] == 0) {
								ScoreCount.PlayerOneWeaponBool [11] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//0_8B singluatiry weapon - BURSTS
						if (ScoreCount.PlayerOneWeaponBool [12] == true) {
							if (ScoreCount.PlayerOneWeaponCount [12] > 0 && ScoreCount.PlayerOneEnergy > 15f) {
								EnergyUsage (15f);
								playerOneBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [12] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [12] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [12] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [12] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [12] == 0) {
								ScoreCount.PlayerOneWeaponBool [12] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//0_10 singluatiry weapon - HOMING LIFEBOMB
						if (ScoreCount.PlayerOneWeaponBool [13] == true) {
							if (ScoreCount.PlayerOneWeaponCount [13] > 0 && ScoreCount.PlayerOneEnergy > 20f) {
								EnergyUsage (20f);
								ScoreCount.PlayerOneWeaponCount [13] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [13] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [13] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [13] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [13] == 0) {
								ScoreCount.PlayerOneWeaponBool [13] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
					}
				}

				// Mega branch, taken while shield slot 1 is up. It reads the same charge counts,
				// so a charge spent here is also gone from the normal branch.
				if (ScoreCount.PlayerOneShieldBool [1] == true) {
					//keep basic normal normal
					if (ScoreCount.PlayerOneWeaponBool [0] == true) {
						if (ScoreCount.PlayerOneEnergy > 30) {
							basicGreenLaserShortRange = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP1"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity)as GameObject;
							EnergyUsage (30f);

							// ShieldUsage(3) removes at least three points from
							// PlayerOneShieldCount[1] at once, because 3 plus the carried fraction
							// is already above 1.
							ShieldUsage (3);

							if (ScoreCount.colonyCampaignActive)
								ScoreCount.colonyCampaignPowerUpsUsed [0] = true;
							if (ScoreCount.colonyWarfareActive)
								ScoreCount.colonyWarfarePowerUpsUsed [0] = true;
							if (ScoreCount.extraDebugUnlocked)
								ScoreCount.debugPowerUpsUsed [0] = true;
						}
					}

					// Mega slot dispatch keeps the normal branch's order, its strict energy gates
					// and its fallback to slot 0 on exhaustion.
					if (ScoreCount.PlayerOneWeaponBool [0] == false) {

						//MEGA for sonic wave
						if (ScoreCount.PlayerOneWeaponBool [1] == true) {
							if (ScoreCount.PlayerOneWeaponCount [1] > 0 && ScoreCount.PlayerOneEnergy > 10f) {

								EnergyUsage (10f);
								// ShieldUsage(1) alone does not pass the strict above-1 test from
								// an empty accumulator; that wear is paid along with the next
								// shield-costing shot.
								ShieldUsage (1);

								playerOneAcuteRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acuteMegaP1"), new Vector3 (rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
								ScoreCount.PlayerOneWeaponCount [1] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [1] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [1] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [1] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [1] == 0) {
								ScoreCount.PlayerOneWeaponBool [1] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//MEGA for sonic shards
						if (ScoreCount.PlayerOneWeaponBool [2] == true) {
							if (ScoreCount.PlayerOneWeaponCount [2] > 0 && ScoreCount.PlayerOneEnergy > 15f) {

								EnergyUsage (15f);
								// A stress of 1.5 from an empty accumulator removes one shield
								// point and carries 0.5, so two mega shard shots cost three points
								// in total.
								ShieldUsage (1.5f);

								playerOneShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 35)) as GameObject;
								playerOneShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								playerOneShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, -35)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [2] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [2] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [2] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [2] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [2] == 0) {
								ScoreCount.PlayerOneWeaponBool [2] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//MEGA parallax flames
						if (ScoreCount.PlayerOneWeaponBool [3] == true) {
							if (ScoreCount.PlayerOneWeaponCount [3] > 0 && ScoreCount.PlayerOneEnergy > 15f) {

								EnergyUsage (15f);
								ShieldUsage (1.5f);

								// The mega flame volley adds two copies angled at -30 and 30
								// degrees, shifted 0.15 down and up and placed 0.4 rather than
								// 0.525 along x.
								playerOneFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3 (rightTurretXpos + 0.4f, rightTurretYpos - 0.15f , rightTurretZpos), Quaternion.Euler (0, 0, -30)) as GameObject;
								playerOneFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								playerOneFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3 (rightTurretXpos + 0.4f, rightTurretYpos + 0.15f, rightTurretZpos), Quaternion.Euler (0, 0, 30)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [3] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [3] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [3] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [3] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [3] == 0) {
								ScoreCount.PlayerOneWeaponBool [3] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//MEGA ken-go gammas
						if (ScoreCount.PlayerOneWeaponBool [4] == true) {
							if (ScoreCount.PlayerOneWeaponCount [4] > 0 && ScoreCount.PlayerOneEnergy > 75f) {

								EnergyUsage (75f);
								ShieldUsage (7.5f);

								// Unlike the normal gamma, the mega fan of -45, 0 and 45 degrees
								// spawns at the turret itself, without the 5.175 offset.
								playerOneGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, -45)) as GameObject;
								playerOneGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								playerOneGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 45)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [4] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [4] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [4] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [4] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [4] == 0) {
								ScoreCount.PlayerOneWeaponBool [4] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//MEGA ORANGE QUADS
						if (ScoreCount.PlayerOneWeaponBool [5] == true) {
							if (ScoreCount.PlayerOneWeaponCount [5] > 0 && ScoreCount.PlayerOneEnergy > 97.5f) {

								EnergyUsage (97.5f);
								ShieldUsage (9.75f);

								// The mega black hole is a single instance like the normal one;
								// only the shield cost of 9.75 differs, which from empty removes 9
								// points and carries 0.75.
								playerOneBlackHole = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerOne"), new Vector3 (rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [5] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [5] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [5] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [5] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [5] == 0) {
								ScoreCount.PlayerOneWeaponBool [5] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//MEGA xenon primary
						if (ScoreCount.PlayerOneWeaponBool [6] == true) {
							if (ScoreCount.PlayerOneWeaponCount [6] > 0 && ScoreCount.PlayerOneEnergy > 15f) {

								EnergyUsage (15f);
								ShieldUsage (1.5f);

								// The mega xenon volley fans three shots at -60, 0 and 60 degrees
								// from the turret.
								playerOneXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, -60)) as GameObject;
								playerOneXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								playerOneXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 60)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [6] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [6] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [6] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [6] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [6] == 0) {
								ScoreCount.PlayerOneWeaponBool [6] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//MEGA early prototype homing field
						if (ScoreCount.PlayerOneWeaponBool [7] == true) {
							if (ScoreCount.PlayerOneWeaponCount [7] > 0 && ScoreCount.PlayerOneEnergy > 35f) {

								EnergyUsage (35f);
								ShieldUsage (3.5f);

								playerOneHomingField = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerOne"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [7] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [7] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [7] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [7] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [7] == 0) {
								ScoreCount.PlayerOneWeaponBool [7] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//MEGA Hydro Chloric lasers
						if (ScoreCount.PlayerOneWeaponBool [8] == true) {
							if (ScoreCount.PlayerOneWeaponCount [8] > 0 && ScoreCount.PlayerOneEnergy > 10f) {
								// The mega hydrochloric shot is one instance of its own prefab
								// instead of five normal ones.
								playerOneHydroChloric = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricMegaP1"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [8]--;
								EnergyUsage (10f);
								ShieldUsage (1);
								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [8] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [8] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [8] = true;
							}

							if (ScoreCount.PlayerOneWeaponCount [8] == 0) {
								ScoreCount.PlayerOneWeaponBool [8] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//0_5 singluatiry weapon - MICRO NOVA
						if (ScoreCount.PlayerOneWeaponBool [9] == true) {
							if (ScoreCount.PlayerOneWeaponCount [9] > 0 && ScoreCount.PlayerOneEnergy > 55f) {

								EnergyUsage (55f);
								ShieldUsage (5.5f);

								playerOneMicronova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneWeaponCount [9] -= 1;
								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [9] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [9] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [9] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [9] == 0) {
								ScoreCount.PlayerOneWeaponBool [9] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//0_3 singluatiry weapon - HYPER NOVA: drains economy (irreversible)
						if (ScoreCount.PlayerOneWeaponBool [10] == true) {
							// Mega hyper nova follows the normal slot 10 rules; the shield is worn
							// only when a nova actually fires, not by the drain.
							if (ScoreCount.PlayerOneWeaponCount [10] > 0) {

								if (playerOneHyperglowActive == false) {
									playerOneHyperglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperGlowPlayerOne"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos),
										Quaternion.Euler (0, 0, 0)) as GameObject;
									playerOneHyperglowActive = true;
								}
								ScoreCount.PlayerOneEnergyDrain = true;
								if (ScoreCount.PlayerOneEnergyDrain) {
									ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - (Time.deltaTime * 25f);
								}

								// Each mega hyper nova charges 55 energy and 5.5 shield stress
								// together.
								if (ScoreCount.PlayerOneEnergy > 55f) {
									EnergyUsage (55f);
									ShieldUsage (5.5f);

									playerOneHypernova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerOne"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos),
										Quaternion.Euler (0, 0, 0)) as GameObject;
								}
								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [10] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [10] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [10] = true;
							}
							if (ScoreCount.PlayerOneEnergy <= 0) {															//energy depletion turns off drain
								playerOneHyperglowActive = false;
								ScoreCount.PlayerOneWeaponBool [10] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
								ScoreCount.PlayerOneEnergyDrain = false;

								ScoreCount.PlayerOneWeaponCount [10] = 0;
							}
							if (ScoreCount.PlayerOneWeaponCount [10] == 0) {
								ScoreCount.PlayerOneWeaponBool [10] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//0_8A singluatiry weapon - KAMIK NOVA
						if (ScoreCount.PlayerOneWeaponBool [11] == true) {
							// Mega kamik nova matches the normal one and adds no shield wear.
							if (ScoreCount.PlayerOneWeaponCount [11] > 0) {
								playerOneKamikglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikGlowPlayerOne"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, 0)) as GameObject;
								playerOneKamiknova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikNovaPlayerOne"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerOneEnergyDrain = true;
								if (ScoreCount.PlayerOneEnergyDrain) {
									ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - (Time.deltaTime * 5);
								}
								ScoreCount.PlayerOneHealthDrain = true;
								if (ScoreCount.PlayerOneHealthDrain) {
									ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth - (Time.deltaTime * 5);
								}
								ScoreCount.PlayerOneWeaponCount [11] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [11] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [11] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [11] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [11] == 0) {
								ScoreCount.PlayerOneWeaponBool [11] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//0_8B singluatiry weapon - BURSTS
						if (ScoreCount.PlayerOneWeaponBool [12] == true) {
							if (ScoreCount.PlayerOneWeaponCount [12] > 0 && ScoreCount.PlayerOneEnergy > 15f) {

								EnergyUsage (15f);
								ShieldUsage (1.5f);

								// The mega bursts volley fans three copies at -25, 0 and 25
								// degrees from the same forward offset.
								playerOneBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, -25)) as GameObject;
								playerOneBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, 0)) as GameObject;
								playerOneBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos),
									Quaternion.Euler (0, 0, 25)) as GameObject;

								ScoreCount.PlayerOneWeaponCount [12] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [12] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [12] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [12] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [12] == 0) {
								ScoreCount.PlayerOneWeaponBool [12] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
						//0_10 singluatiry weapon - HOMING LIFEBOMB
						if (ScoreCount.PlayerOneWeaponBool [13] == true) {
							if (ScoreCount.PlayerOneWeaponCount [13] > 0 && ScoreCount.PlayerOneEnergy > 20f) {

								EnergyUsage (20f);
								// From an empty accumulator, ShieldUsage(2) removes two shield
								// points at once.
								ShieldUsage (2);

								ScoreCount.PlayerOneWeaponCount [13] -= 1;

								if (ScoreCount.colonyCampaignActive)
									ScoreCount.colonyCampaignPowerUpsUsed [13] = true;
								if (ScoreCount.colonyWarfareActive)
									ScoreCount.colonyWarfarePowerUpsUsed [13] = true;
								if (ScoreCount.extraDebugUnlocked)
									ScoreCount.debugPowerUpsUsed [13] = true;
							}
							if (ScoreCount.PlayerOneWeaponCount [13] == 0) {
								ScoreCount.PlayerOneWeaponBool [13] = false;
								ScoreCount.PlayerOneWeaponBool [0] = true;
							}
						}
					}

				}

			}
		}

		// The drains run every frame regardless of input while their flags stay set: energy falls
		// at 7.5 per second and health at 2 per second. At 60 frames per second, energy drops
		// about 0.125 per frame.
		if (ScoreCount.PlayerOneEnergyDrain == true) {
			ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - (Time.deltaTime * 7.5f);

			// The drain switches itself off at or below zero, but energy is not clamped, so the
			// last frame can leave it slightly negative.
			if (ScoreCount.PlayerOneEnergy <= 0) {
				ScoreCount.PlayerOneEnergyDrain = false;
			}
		}
		// Health drain is started only by kamik nova in this code and stops itself once health
		// reaches zero.
		if (ScoreCount.PlayerOneHealthDrain == true) {
			ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth - (Time.deltaTime * 2);

			if (ScoreCount.PlayerOneHealth <= 0) {
				ScoreCount.PlayerOneHealthDrain = false;
			}
		}
		// Runs every frame, so a hyper nova session ends as soon as energy hits zero, even without
		// another press. It also clears an energy drain started by kamik nova, and returns slot 10
		// to the default weapon with no charges.
		if (ScoreCount.PlayerOneEnergy <= 0) {								//economy depletion turns off all drain anyway
			ScoreCount.PlayerOneEnergyDrain = false;
			if (ScoreCount.PlayerOneWeaponBool [10] == true) {
				playerOneHyperglowActive = false;
				ScoreCount.PlayerOneWeaponBool [10] = false;
				ScoreCount.PlayerOneWeaponBool [0] = true;
				ScoreCount.PlayerOneWeaponCount [10] = 0;
			}
		}
		// Health at zero ends the health drain and, only if slot 11 is selected, resets that slot
		// to the default weapon with zero charges and clears the static hyperglow flag.
		if (ScoreCount.PlayerOneHealth <= 0) {
			ScoreCount.PlayerOneHealthDrain = false;
			if (ScoreCount.PlayerOneWeaponBool [11] == true) {
				playerOneKamikglowActive = false;
				playerOneHyperglowActive = false;
				ScoreCount.PlayerOneWeaponBool [11] = false;
				ScoreCount.PlayerOneWeaponBool [0] = true;
				ScoreCount.PlayerOneWeaponCount [11] = 0;
			}
		}

	}
		

	/// <summary>
	/// Spawns the end piece of the homing field at a fixed x position.
	/// </summary>
	void enterHomingFieldEnd(){
		// The wait is a local variable reset to 0.01675 on every call, so nothing accumulates
		// across frames and the spawn happens only when this frame's deltaTime is at least
		// 0.01675. For example, 0.02 leaves -0.00325 and spawns, while 0.0166 leaves 0.00015 and
		// does not.
		float waitHomingFieldEnd = 0.01675f;
		waitHomingFieldEnd -= Time.deltaTime;
		if (waitHomingFieldEnd <= 0f) {
			// x is fixed at 2.8 in world space, while y and z come from the turret position cached
			// by the latest Update.
			playerOneHomingFieldEnd = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldEndPlayerOne"), new Vector3 (2.8f , rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
		}
	}

	//doesn't drain shields
	void EnergyUsage (float energy){

		// The cost depends on PlayerOneEnergySwitch: 1 takes energy only, 2 takes energy and also
		// health, and any other value leaves both untouched. Nothing is clamped: with switch 2 and
		// the health switch on, a 30-cost shot at 40 energy and 25 health leaves 10 and -5.
		if (ScoreCount.PlayerOneEnergySwitch == 1) {									//energy spend
			ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - energy;
		}
		if (ScoreCount.PlayerOneEnergySwitch == 2) {									//energy and health drain
			// Under switch 2, energy is always charged, but health is charged only while
			// PlayerOneHealthSwitch is true.
			ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - energy;
			if (ScoreCount.PlayerOneHealthSwitch == true) {
				ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth - energy;
			}
		}
	}

	/// <summary>
	/// Accumulates stress and removes only whole points from PlayerOneShieldCount[1], keeping the
	/// fraction for later. The test is strictly above 1, so a running total of exactly 1 stays
	/// pending. For example, 9.75 from empty removes 9 and keeps 0.75, and a following 0.5 makes
	/// 1.25, removes 1 and keeps 0.25.
	/// </summary>
	void ShieldUsage (float shieldStress){
		shieldUsageCount = shieldUsageCount+ shieldStress;

		if (shieldUsageCount > 1f) {
			ScoreCount.PlayerOneShieldCount [1] -= (int)shieldUsageCount;
			// The int cast truncates toward zero, which for these non-negative totals leaves
			// exactly the fractional part.
			shieldUsageCount = shieldUsageCount - (int)shieldUsageCount;
		}
	}
}
