/*
 * Reads the object's position every frame and turns two input buttons into projectile spawns, each
 * loaded from Resources at that position. Every cost is charged against static ScoreCount fields.
 * LeftLaserP9 fires a basic or mega laser; which one depends on PlayerNinShieldBool[1], and the
 * parent ship's name plus conflict-mode values decide whether it may fire at all. PowerUpLaserP9
 * dispatches on the PlayerNinWeaponBool slots. Each shot spends one PlayerNinWeaponCount charge
 * and energy through EnergyUsage, plus shield stress through ShieldUsage when shielded. An empty
 * slot falls back to slot 0. After input, continuous energy and health drains run, and slots 10
 * and 11 are cancelled when energy or health reaches zero.
 */
using UnityEngine;

/// <summary>
/// Almost all state read or written here lives in static fields of ScoreCount and the conflict
/// classes, so every instance of this component reads and spends the same energy, health, shield
/// and weapon pools.
/// </summary>
public class PlayerNinConflictFireRight : MonoBehaviour 
{
    /// <summary>
    /// Each spawned-object field holds only the most recent Instantiate result. Multi-shot weapons
    /// overwrite the field per copy, so only the last copy of a volley stays referenced.
    /// </summary>
    public GameObject basicGreenLaserRight;
    /// <summary>
    /// The turret position cache is copied from the transform at the top of every Update. All
    /// spawns and enterHomingFieldEnd read these values rather than the transform.
    /// </summary>
    public float rightTurretXpos;
	public float rightTurretYpos;
	public float rightTurretZpos;
	public GameObject basicGreenLaserShortRange;
	public GameObject playerNinAcuteRight;
    public GameObject playerNinShard;
    public GameObject playerNinFlame;
    public GameObject playerNinGamma;
    public GameObject playerNinBlackHole;
    public GameObject playerNinXenon;
    public GameObject playerNinHomingField;
    public GameObject playerNinHomingFieldEnd;
    public GameObject playerNinHoming;
    public GameObject playerNinHydroChloric;
    public GameObject playerNinMicronova;
    public GameObject playerNinHypernova;
    public GameObject playerNinHyperglow;
    public GameObject playerNinKamiknova;
    public GameObject playerNinKamikglow;
    /// <summary>
    /// Neither this flag nor playerNinKamiknovaActive gates a spawn here; playerNinKamikglowActive
    /// is only reset when health reaches zero while slot 11 is selected.
    /// </summary>
    public bool playerNinKamiknovaActive = false;
    public bool playerNinKamikglowActive = false;
    /// <summary>
    /// Static, so one value is shared by every instance. It stops slot 10 from spawning a second
    /// hyperglow on later presses and is cleared when energy runs out.
    /// </summary>
    public static bool playerNinHyperglowActive = false;
    public GameObject playerNinBursts;
	public GameObject playerNinMegaBasicRight;
	/// <summary>
	/// Holds fractional shield stress between ShieldUsage calls, so costs below one still add up to
	/// whole shield points over several shots.
	/// </summary>
	private float shieldUsageCount;

	// Use this for initialization
	void Start() 
	{		
	}
		
	// Update is called once per frame
	void Update() 
	{
        // Refreshed before any input is handled, so this frame's spawns use the current position,
        // not last frame's.
        rightTurretXpos = transform.position.x;		
		rightTurretYpos = transform.position.y;
		rightTurretZpos = transform.position.z;
				
		// GetButtonDown is true only on the frame the press begins, so holding the button fires
		// once, not every frame.
		if (Input.GetButtonDown ("LeftLaserP9")) 
		{
			// These four blocks gate by ship. Each needs debug controls and debug pause off and
			// the player on screen. This one is the green ship, accepted only while
			// conflictCyloGreenRedPlayerModes[0] equals 3.
			if (ScoreCount.debugControls == false && ScoreCount.debugPause == false && ScoreCount.PlayerNinOnScreen == true && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes [0] == 3 && transform.parent.gameObject.name == "PlayerNinConflictShipGreen") 
			{
				// These two ifs test opposite values of the same flag, and EnergyUsage never
				// changes that flag, so exactly one runs. Unshielded fires the basic laser for 0.5
				// energy; shielded fires the mega laser for 1.
				if (ScoreCount.PlayerNinShieldBool [1] == false) 
				{
					// No energy threshold is checked, so repeated presses keep firing and can push
					// energy below zero. The zero-energy checks at the end of Update then react.
					basicGreenLaserRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (0.5f);
				}

				if (ScoreCount.PlayerNinShieldBool [1] == true) 
				{
					playerNinMegaBasicRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (1f);
				}
			}
			// Same pair of shots for the blue ship, gated by conflictCyloBlueVioletPlayerModes[0]
			// instead.
			if (ScoreCount.debugControls == false && ScoreCount.debugPause == false && ScoreCount.PlayerNinOnScreen == true && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes [0] == 3 && transform.parent.gameObject.name == "PlayerNinConflictShipBlue") 
			{
				if (ScoreCount.PlayerNinShieldBool [1] == false) 
				{
					basicGreenLaserRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (0.5f);
				}

				if (ScoreCount.PlayerNinShieldBool [1] == true) 
				{
					playerNinMegaBasicRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (1f);
				}					
			}
			// The neutral ship is gated by cyloPlayerCount[8, 1] equal to 3 and cyloPlayerCount[8,
			// 0] equal to 1. The next block is identical except it needs 2. Parent names and those
			// values are mutually exclusive, so at most one of the four blocks fires per press.
			if (ScoreCount.debugControls == false && ScoreCount.debugPause == false && ScoreCount.PlayerNinOnScreen == true && conflictModeCount.cyloPlayerCount [8, 1] == 3 && conflictModeCount.cyloPlayerCount [8, 0] == 1 && transform.parent.gameObject.name == "PlayerNinConflictShip") 
			{
				if (ScoreCount.PlayerNinShieldBool [1] == false) 
				{
					basicGreenLaserRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (0.5f);
				}

				if (ScoreCount.PlayerNinShieldBool [1] == true) 
				{
					playerNinMegaBasicRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (1f);
				}
			}
			// Second neutral-ship case, for cyloPlayerCount[8, 0] equal to 2. It spawns the same
			// prefabs at the same costs as the case above.
			if (ScoreCount.debugControls == false && ScoreCount.debugPause == false && ScoreCount.PlayerNinOnScreen == true && conflictModeCount.cyloPlayerCount [8, 1] == 3 && conflictModeCount.cyloPlayerCount [8, 0] == 2 && transform.parent.gameObject.name == "PlayerNinConflictShip") 
			{
				if (ScoreCount.PlayerNinShieldBool [1] == false) 
				{
					basicGreenLaserRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (0.5f);
				}

				if (ScoreCount.PlayerNinShieldBool [1] == true) 
				{
					playerNinMegaBasicRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (1f);
				}
			}
		}			
		// The power-up button checks only on-screen and debug state at this level. The ship name
		// and mode are tested only for the default slot-0 shots further in.
		if (Input.GetButtonDown ("PowerUpLaserP9")) 
		{
			if (ScoreCount.PlayerNinOnScreen == true && ScoreCount.debugControls == false && ScoreCount.debugPause == false) 
			{	
				// The unshielded branch. The shielded branch below re-reads the same flag, and
				// nothing in this branch changes it, so only one of the two runs per press.
				if (ScoreCount.PlayerNinShieldBool [1] == false) 
				{
					// Circle laser for the neutral ship while the default weapon is selected. The
					// inner shield test repeats the outer one, so only the plain circle can spawn
					// here; the mega circle fires from the shielded block below.
					if (ScoreCount.PlayerNinWeaponBool [0] == true && ScoreCount.PlayerNinShieldBool [1] == false && conflictModeCount.cyloPlayerCount [8, 1] == 3 && conflictModeCount.cyloPlayerCount [8, 0] == 2 && transform.parent.gameObject.name == "PlayerNinConflictShip") 
					{
						basicGreenLaserShortRange = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
						// This circle shot has no energy threshold, unlike the power-up slots. A
						// press at 20 energy leaves -10, which the zero checks after the input
						// block then see.
						EnergyUsage (30f);
					}

					// Slots 1 to 13 are tested as independent ifs, not an else chain. Each follows
					// one pattern: energy must strictly exceed the cost, then it spawns, takes one
					// charge, records usage, and returns to slot 0 once the count is zero.
					if (ScoreCount.PlayerNinWeaponBool [0] == false) 
					{
						if (ScoreCount.PlayerNinWeaponBool [1] == true) 
						{						
							// Strict greater-than, so with exactly 10 energy the acute shot does
							// not fire. The charge is only taken inside this block.
							if (ScoreCount.PlayerNinWeaponCount [1] > 0 && ScoreCount.PlayerNinEnergy > 10) 
							{
								EnergyUsage (10);							
								// Spawned 0.55 units ahead on X of the turret, with no rotation.
								playerNinAcuteRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerNinRight"), new Vector3 (rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
								ScoreCount.PlayerNinWeaponCount [1] -= 1;

								// Usage is recorded for campaign, warfare and debug independently.
								// Each array index matches the weapon slot, so several can be set
								// by one shot.
								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [1] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [1] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[1] = true;
								}					
							}
							// Runs whether or not a shot fired this press. After the last charge
							// is spent, the same press switches back to slot 0. A slot selected
							// with zero charges reverts at once without firing.
							if (ScoreCount.PlayerNinWeaponCount [1] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [1] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [2] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [2] > 0 && ScoreCount.PlayerNinEnergy > 15) 
							{
								EnergyUsage (15);							
								// Three shards leave the same point rotated +35, 0 and -35 degrees
								// about Z, forming a fan, for one charge and 15 energy.
								playerNinShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 35)) as GameObject;
								playerNinShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								playerNinShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, -35)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [2] -= 1;
							
								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [2] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [2] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[2] = true;
								}
							}
							if (ScoreCount.PlayerNinWeaponCount [2] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [2] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [3] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [3] > 0 && ScoreCount.PlayerNinEnergy > 15) 
							{
								EnergyUsage (15);							
								// A single flame spawned 0.525 units ahead on X.
								playerNinFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerNin"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [3] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [3] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [3] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[3] = true;
								}
							}
							if (ScoreCount.PlayerNinWeaponCount [3] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [3] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [4] == true) 
						{
							// Gamma needs more than 75 energy and is spawned 5.175 units ahead on
							// X.
							if (ScoreCount.PlayerNinWeaponCount [4] > 0 && ScoreCount.PlayerNinEnergy > 75) 
							{
								EnergyUsage (75);						
								playerNinGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerNin"), new Vector3 (rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [4] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [4] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [4] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[4] = true;
								}
							}

							if (ScoreCount.PlayerNinWeaponCount [4] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [4] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [5] == true) 
						{
							// Needs more than 97.5 energy, so a full pool of 100 allows one shot,
							// and a second is only possible once energy is back above 97.5.
							if (ScoreCount.PlayerNinWeaponCount [5] > 0 && ScoreCount.PlayerNinEnergy > 97.5f) 
							{
								EnergyUsage (97.5f);						
								playerNinBlackHole = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerNin"), new Vector3 (rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [5] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [5] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [5] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[5] = true;
								}
							}

							if (ScoreCount.PlayerNinWeaponCount [5] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [5] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [6] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [6] > 0 && ScoreCount.PlayerNinEnergy > 15) 
							{
								EnergyUsage (15);						
								// A single xenon shot at the turret position with no rotation.
								playerNinXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [6] -= 1;
							
								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [6] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [6] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[6] = true;
								}
							}
							if (ScoreCount.PlayerNinWeaponCount [6] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [6] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [7] == true) 
						{
							if (ScoreCount.PlayerNinWeaponCount [7] > 0 && ScoreCount.PlayerNinEnergy > 35) 
							{
								EnergyUsage (35f);							
								// Spawns the homing field at the turret position for 35 energy.
								// The end prefab is spawned only by enterHomingFieldEnd.
								playerNinHomingField = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [7] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [7] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [7] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[7] = true;
								}
							}

							if (ScoreCount.PlayerNinWeaponCount [7] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [7] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [8] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [8] > 0 && ScoreCount.PlayerNinEnergy > 10) 
							{	
								// Five identical copies are spawned at the same position and
								// rotation. The charge and the 10 energy are taken after the loop,
								// which changes nothing, since nothing in between reads them.
								for (int V = 0; V < 5; V++) 
								{
									playerNinHydroChloric = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								}
								ScoreCount.PlayerNinWeaponCount [8] -= 1;
								EnergyUsage (10);	

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [8] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [8] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[8] = true;
								}
							}
							if (ScoreCount.PlayerNinWeaponCount [8] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [8] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [9] == true) 
						{
							if (ScoreCount.PlayerNinWeaponCount [9] > 0 && ScoreCount.PlayerNinEnergy > 55) 
							{
								EnergyUsage (55);						
								playerNinMicronova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerNin"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [9] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [9] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [9] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[9] = true;
								}
							}

							if (ScoreCount.PlayerNinWeaponCount [9] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [9] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [10] == true) 
						{	
							// Slot 10 is not consumed per press. Every press drains energy and may
							// fire a hypernova, and the slot ends only when energy reaches zero.
							if (ScoreCount.PlayerNinWeaponCount [10] > 0) 
							{
								// The static flag lets the hyperglow spawn once per activation,
								// however many presses follow.
								if (playerNinHyperglowActive == false) 
								{
									playerNinHyperglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperGlowPlayerNin"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
									playerNinHyperglowActive = true;
								}

								// Setting the drain flag starts the continuous 7.5-per-second
								// drain at the end of Update. The lines below also take one
								// immediate deltaTime * 25 on this press.
								ScoreCount.PlayerNinEnergyDrain = true;
								if (ScoreCount.PlayerNinEnergyDrain == true) 
								{
									ScoreCount.PlayerNinEnergy = ScoreCount.PlayerNinEnergy - (Time.deltaTime * 25f);
								}
								// Example with 100 energy at deltaTime 0.02: the drain leaves
								// 99.5, which is above 55, so 55 is spent and a hypernova spawns,
								// leaving 44.5. The next press only drains, because 44 is not
								// above 55.
								if (ScoreCount.PlayerNinEnergy > 55f) 
								{
									EnergyUsage (55f);								
									playerNinHypernova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerNin"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								}

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [10] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [10] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[10] = true;
								}
							}
							// Checked on every press while slot 10 is selected. Zeroing the count
							// here lets the count check just below restore slot 0 on the same
							// press.
							if (ScoreCount.PlayerNinEnergy <= 0f) 
							{
								playerNinHyperglowActive = false;
								ScoreCount.PlayerNinWeaponBool [10] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;
								ScoreCount.PlayerNinEnergyDrain = false;
								ScoreCount.PlayerNinWeaponCount [10] = 0;
							}
							if (ScoreCount.PlayerNinWeaponCount [10] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [10] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [11] == true) 
						{
							// Slot 11 has no energy threshold. Each press spawns both the glow and
							// the nova, starts both continuous drains, takes one immediate
							// deltaTime * 5 from energy and from health, and uses one charge.
							if (ScoreCount.PlayerNinWeaponCount [11] > 0) 
							{
								playerNinKamikglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikGlowPlayerNin"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								playerNinKamiknova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikNovaPlayerNin"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;

								ScoreCount.PlayerNinEnergyDrain = true;
								if (ScoreCount.PlayerNinEnergyDrain == true) 
								{
									ScoreCount.PlayerNinEnergy = ScoreCount.PlayerNinEnergy - (Time.deltaTime * 5f);
								}
								ScoreCount.PlayerNinHealthDrain = true;
								if (ScoreCount.PlayerNinHealthDrain == true) 
								{
									// At deltaTime 0.02 this takes 0.1 health per press. The
									// larger loss is the 2-per-second health drain that keeps
									// running at the end of Update.
									ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth - (Time.deltaTime * 5f);
								}

								ScoreCount.PlayerNinWeaponCount [11] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [11] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [11] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[11] = true;
								}
							}

							if (ScoreCount.PlayerNinWeaponCount [11] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [11] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [12] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [12] > 0 && ScoreCount.PlayerNinEnergy > 15) 
							{
								// Bursts cost 15 energy and spawn a single burst 0.525 units ahead
								// on X.
								EnergyUsage (15);						
								playerNinBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerNin"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [12] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [12] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [12] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[12] = true;
								}		
							}
							if (ScoreCount.PlayerNinWeaponCount [12] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [12] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [13] == true) 
						{
							// Slot 13 charges 20 energy and one charge and records usage, but
							// spawns nothing in this method.
							if (ScoreCount.PlayerNinWeaponCount [13] > 0 && ScoreCount.PlayerNinEnergy > 20) 
							{
								EnergyUsage (20);							
								ScoreCount.PlayerNinWeaponCount [13] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [13] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [13] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[13] = true;	
								}							
							}

							if (ScoreCount.PlayerNinWeaponCount [13] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [13] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
					} 	 
				} 
				if (ScoreCount.PlayerNinShieldBool[1] == true) 
				{
					// The shielded default weapon is a short-range mega laser. Its colour is
					// chosen by the parent ship name: green or violet. The neutral ship fires
					// the mega circle instead. The shot costs 30 energy and 3 shield stress.
					if (ScoreCount.PlayerNinWeaponBool [0] == true && ScoreCount.PlayerNinEnergy > 30f && transform.parent.gameObject.name == "PlayerNinConflictShipGreen") 
					{
						// The green and blue shielded shots need more than 30 energy. The
						// neutral-ship circle below has no energy threshold but needs the
						// cyloPlayerCount mode values.
						basicGreenLaserShortRange = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
						EnergyUsage (30f);
						// ShieldUsage takes whole shield points from PlayerNinShieldCount[1]. At a
						// stress of 3 each shot removes exactly 3.
						ShieldUsage(3f);
					}

					if (ScoreCount.PlayerNinWeaponBool [0] == true && ScoreCount.PlayerNinEnergy > 30f && transform.parent.gameObject.name == "PlayerNinConflictShipBlue") 
					{
						basicGreenLaserShortRange = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangeP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
						EnergyUsage (30f);
						ShieldUsage(3f);
					}

					if (ScoreCount.PlayerNinWeaponBool [0] == true && conflictModeCount.cyloPlayerCount [8, 1] == 3 && conflictModeCount.cyloPlayerCount [8, 0] == 2 && transform.parent.gameObject.name == "PlayerNinConflictShip") 
					{
						basicGreenLaserShortRange = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserCircleP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
						EnergyUsage (30f);
						ShieldUsage(3f);
					}

					// The shielded slots mirror the unshielded ones with the same energy gates.
					// Each adds shield stress equal to a tenth of its energy cost, and several
					// fire a three-way fan instead of a single projectile.
					if (ScoreCount.PlayerNinWeaponBool [0] == false) 
					{
						if (ScoreCount.PlayerNinWeaponBool [1] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [1] > 0 && ScoreCount.PlayerNinEnergy > 10) 
							{
								EnergyUsage (10);	
								// Example of a stress of 1: the first shot leaves the accumulator
								// at exactly 1, which is not above 1, so nothing is deducted. The
								// second shot makes 2, and both points are taken together.
								ShieldUsage(1f);
								playerNinAcuteRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acuteMegaP9"), new Vector3 (rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
								ScoreCount.PlayerNinWeaponCount [1] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [1] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [1] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[1] = true;
								}					
							}
							if (ScoreCount.PlayerNinWeaponCount [1] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [1] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [2] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [2] > 0 && ScoreCount.PlayerNinEnergy > 15) 
							{
								EnergyUsage (15);	
								// Example of a stress of 1.5: the accumulator goes to 1.5, one
								// shield point is deducted and 0.5 is carried to the next shielded
								// shot.
								ShieldUsage(1.5f);
								playerNinShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 35)) as GameObject;
								playerNinShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								playerNinShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, -35)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [2] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [2] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [2] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[2] = true;
								}
							}
							if (ScoreCount.PlayerNinWeaponCount [2] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [2] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [3] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [3] > 0 && ScoreCount.PlayerNinEnergy > 15) 
							{
								EnergyUsage (15);	
								ShieldUsage(1.5f);
								// Three flames: a centre one 0.525 ahead, and two at 0.4 ahead
								// offset 0.15 down and up on Y, rotated -30 and +30 degrees.
								playerNinFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerNin"), new Vector3 (rightTurretXpos + 0.4f, rightTurretYpos - 0.15f, rightTurretZpos), Quaternion.Euler (0, 0, -30)) as GameObject;
								playerNinFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerNin"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								playerNinFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerNin"), new Vector3 (rightTurretXpos + 0.4f, rightTurretYpos + 0.15f, rightTurretZpos), Quaternion.Euler (0, 0, 30)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [3] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [3] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [3] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[3] = true;
								}
							}
							if (ScoreCount.PlayerNinWeaponCount [3] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [3] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [4] == true) 
						{
							if (ScoreCount.PlayerNinWeaponCount [4] > 0 && ScoreCount.PlayerNinEnergy > 75) 
							{
								EnergyUsage (75);	
								ShieldUsage(7.5f);
								// The shielded gamma fires three beams at -45, 0 and 45 degrees
								// from the turret itself, without the 5.175 X offset used when
								// unshielded.
								playerNinGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, -45f)) as GameObject;
								playerNinGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								playerNinGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 45f)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [4] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [4] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [4] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[4] = true;
								}
							}

							if (ScoreCount.PlayerNinWeaponCount [4] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [4] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [5] == true) 
						{
							if (ScoreCount.PlayerNinWeaponCount [5] > 0 && ScoreCount.PlayerNinEnergy > 97.5f) 
							{
								EnergyUsage (97.5f);
								// Same spawn and energy gate as the unshielded black hole, plus
								// 9.75 shield stress.
								ShieldUsage(9.75f);
								playerNinBlackHole = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerNin"), new Vector3 (rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [5] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [5] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [5] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[5] = true;
								}
							}

							if (ScoreCount.PlayerNinWeaponCount [5] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [5] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [6] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [6] > 0 && ScoreCount.PlayerNinEnergy > 15) 
							{
								EnergyUsage (15);	
								ShieldUsage(1.5f);
								// Three xenon shots fan out at -60, 0 and +60 degrees from the
								// same point.
								playerNinXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, -60)) as GameObject;
								playerNinXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								playerNinXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 60)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [6] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [6] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [6] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[6] = true;
								}
							}
							if (ScoreCount.PlayerNinWeaponCount [6] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [6] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [7] == true) 
						{
							if (ScoreCount.PlayerNinWeaponCount [7] > 0 && ScoreCount.PlayerNinEnergy > 35) 
							{
								EnergyUsage (35f);
								ShieldUsage(3.5f);
								playerNinHomingField = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerNin"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [7] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [7] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [7] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[7] = true;
								}
							}

							if (ScoreCount.PlayerNinWeaponCount [7] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [7] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [8] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [8] > 0 && ScoreCount.PlayerNinEnergy > 10) 
							{					
								// Shielded hydrochloric spawns one mega prefab rather than five
								// copies, for 10 energy and 1 shield stress.
								playerNinHydroChloric = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricMegaP9"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [8] -= 1;
								EnergyUsage (10);	
								ShieldUsage(1f);

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [8] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [8] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[8] = true;
								}
							}
							if (ScoreCount.PlayerNinWeaponCount [8] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [8] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [9] == true) 
						{
							if (ScoreCount.PlayerNinWeaponCount [9] > 0 && ScoreCount.PlayerNinEnergy > 55) 
							{
								EnergyUsage (55);	
								ShieldUsage(5.5f);
								playerNinMicronova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerNin"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [9] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [9] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [9] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[9] = true;
								}
							}

							if (ScoreCount.PlayerNinWeaponCount [9] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [9] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [10] == true) 
						{	
							// Same drain-based logic as unshielded slot 10. Shield stress of 5.5
							// is charged only on presses where a hypernova actually fires.
							if (ScoreCount.PlayerNinWeaponCount [10] > 0) 
							{
								if (playerNinHyperglowActive == false) 
								{
									playerNinHyperglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperGlowPlayerNin"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
									playerNinHyperglowActive = true;
								}

								ScoreCount.PlayerNinEnergyDrain = true;
								if (ScoreCount.PlayerNinEnergyDrain == true) 
								{
									ScoreCount.PlayerNinEnergy = ScoreCount.PlayerNinEnergy - (Time.deltaTime * 25f);
								}
								if (ScoreCount.PlayerNinEnergy > 55f) 
								{
									EnergyUsage (55f);
									ShieldUsage(5.5f);
									playerNinHypernova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerNin"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								}

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [10] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [10] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[10] = true;
								}
							}
							if (ScoreCount.PlayerNinEnergy <= 0f) 
							{
								playerNinHyperglowActive = false;
								ScoreCount.PlayerNinWeaponBool [10] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;
								ScoreCount.PlayerNinEnergyDrain = false;
								ScoreCount.PlayerNinWeaponCount [10] = 0;
							}
							if (ScoreCount.PlayerNinWeaponCount [10] == 0) 
							{							
								ScoreCount.PlayerNinWeaponBool [10] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}						
						if (ScoreCount.PlayerNinWeaponBool [11] == true) 
						{
							// Shielded slot 11 behaves exactly like the unshielded one and adds no
							// shield stress.
							if (ScoreCount.PlayerNinWeaponCount [11] > 0) 
							{
								playerNinKamikglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikGlowPlayerNin"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
								playerNinKamiknova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikNovaPlayerNin"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;

								ScoreCount.PlayerNinEnergyDrain = true;
								if (ScoreCount.PlayerNinEnergyDrain == true) 
								{
									ScoreCount.PlayerNinEnergy = ScoreCount.PlayerNinEnergy - (Time.deltaTime * 5f);
								}
								ScoreCount.PlayerNinHealthDrain = true;
								if (ScoreCount.PlayerNinHealthDrain == true) 
								{
									ScoreCount.PlayerNinHealth  = ScoreCount.PlayerNinHealth  - (Time.deltaTime * 5f);
								}
								ScoreCount.PlayerNinWeaponCount [11] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [11] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [11] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[11] = true;
								}
							}

							if (ScoreCount.PlayerNinWeaponCount [11] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [11] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [12] == true) 
						{						
							if (ScoreCount.PlayerNinWeaponCount [12] > 0 && ScoreCount.PlayerNinEnergy > 15) 
							{
								EnergyUsage (15);	
								ShieldUsage(1.5f);
								// Three bursts from the same point 0.525 ahead, rotated -25, 0 and
								// +25 degrees.
								playerNinBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerNin"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, -25)) as GameObject;
								playerNinBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerNin"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
								playerNinBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerNin"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0, 0, 25)) as GameObject;
								ScoreCount.PlayerNinWeaponCount [12] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [12] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [12] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[12] = true;
								}
							}
							if (ScoreCount.PlayerNinWeaponCount [12] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [12] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
						if (ScoreCount.PlayerNinWeaponBool [13] == true) 
						{
							if (ScoreCount.PlayerNinWeaponCount [13] > 0 && ScoreCount.PlayerNinEnergy > 20) 
							{
								// Shielded slot 13 takes 20 energy and 2 shield stress and spawns
								// nothing.
								EnergyUsage (20);
								ShieldUsage(2f);
								ScoreCount.PlayerNinWeaponCount [13] -= 1;

								if (ScoreCount.colonyCampaignActive == true) 
								{
									ScoreCount.colonyCampaignPowerUpsUsed [13] = true;
								}
								if (ScoreCount.colonyWarfareActive == true) 
								{
									ScoreCount.colonyWarfarePowerUpsUsed [13] = true;
								}
								if (ScoreCount.extraDebugUnlocked == true) 
								{
									ScoreCount.debugPowerUpsUsed[13] = true;	
								}							
							}

							if (ScoreCount.PlayerNinWeaponCount [13] == 0) 
							{
								ScoreCount.PlayerNinWeaponBool [13] = false;
								ScoreCount.PlayerNinWeaponBool [0] = true;	
							}
						}
					}
				}
			}
		}
		// Runs every frame whether or not a button was pressed or debug pause is set. At 60 frames
		// per second it removes about 0.125 energy per frame, so 44 energy lasts about 5.9
		// seconds.
		if (ScoreCount.PlayerNinEnergyDrain == true) 
		{
			ScoreCount.PlayerNinEnergy = ScoreCount.PlayerNinEnergy - (Time.deltaTime * 7.5f);
			// The flag is cleared once energy hits zero. The value itself is not clamped, so it
			// can end slightly below zero.
			if (ScoreCount.PlayerNinEnergy <= 0f) 
			{
				ScoreCount.PlayerNinEnergyDrain = false;
			}			
		}
		if (ScoreCount.PlayerNinHealthDrain == true) 
		{
			// Health drains at 2 per second while the flag is set. For example, 10 health reaches
			// zero after 5 seconds.
			ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth - (Time.deltaTime * 2f);
			if (ScoreCount.PlayerNinHealth <= 0f) 
			{
				ScoreCount.PlayerNinHealthDrain = false;
			}			
		}
		// Catches energy reaching zero from any cost or drain between presses. It stops the drain
		// and, if slot 10 is selected, cancels it and resets the shared hyperglow flag so a later
		// activation can spawn a new glow.
		if (ScoreCount.PlayerNinEnergy <= 0f) 
		{
			ScoreCount.PlayerNinEnergyDrain = false;
			if (ScoreCount.PlayerNinWeaponBool [10] == true) 
			{
				playerNinHyperglowActive = false;
				ScoreCount.PlayerNinWeaponBool [10] = false;
				ScoreCount.PlayerNinWeaponBool [0] = true;	
				ScoreCount.PlayerNinWeaponCount [10] = 0;
			}
		}
		// Health at or below zero stops the health drain. If slot 11 is selected, it cancels that
		// slot, clears both glow flags and zeroes its count.
		if (ScoreCount.PlayerNinHealth <= 0f) 
		{
			ScoreCount.PlayerNinHealthDrain = false;
			if (ScoreCount.PlayerNinWeaponBool [11] == true) 
			{
				playerNinKamikglowActive = false;
				playerNinHyperglowActive = false;
				ScoreCount.PlayerNinWeaponBool [11] = false;
				ScoreCount.PlayerNinWeaponBool [0] = true;
				ScoreCount.PlayerNinWeaponCount [11] = 0;
			}
		}
	}
	void enterHomingFieldEnd()
	{
		float enterHomingFieldEndTime = 0.01675f;

		enterHomingFieldEndTime  -= Time.deltaTime;
		if (enterHomingFieldEndTime <= 0f) 
		{
			// The end prefab uses a fixed X of 2.8 with the cached turret Y and Z, so only its
			// height follows the ship.
			playerNinHomingFieldEnd = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldEndPlayerNin"), new Vector3 (2.8f, rightTurretYpos, rightTurretZpos), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
		}
	} 
	/// <summary>
	/// How energy is charged depends on ScoreCount.PlayerNinEnergySwitch. At 1 only energy drops.
	/// At 2, energy drops and health drops by the same amount when PlayerNinHealthSwitch is set.
	/// Any other value charges nothing. Neither value is clamped at zero. For example, with switch
	/// 2 and the health switch on, an acute shot takes 10 energy and 10 health.
	/// </summary>
	void EnergyUsage(float energy)
	{
		if (ScoreCount.PlayerNinEnergySwitch == 1) 
		{
			ScoreCount.PlayerNinEnergy = ScoreCount.PlayerNinEnergy - energy;
		}
		if (ScoreCount.PlayerNinEnergySwitch == 2) 
		{
			ScoreCount.PlayerNinEnergy = ScoreCount.PlayerNinEnergy - energy;
			if (ScoreCount.PlayerNinHealthSwitch == true) 
			{
				ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth - energy;

			}
		}

	}
	/// <summary>
	/// Adds the stress to the accumulator. Only when the total is strictly above 1 does it remove
	/// the whole-number part from PlayerNinShieldCount[1], keeping the fraction. Example: 0.5
	/// carried plus 1.5 gives 2.0, so 2 points are taken and 0 carries. A total of exactly 1 waits
	/// for the next call.
	/// </summary>
	void ShieldUsage(float shieldStress)
	{
		shieldUsageCount += shieldStress;
		if (shieldUsageCount > 1) 
		{			
			// The int cast truncates toward zero, so 2.75 removes 2 shield points and leaves 0.75
			// for the next call.
			ScoreCount.PlayerNinShieldCount[1] -= (int) shieldUsageCount;
			shieldUsageCount -= (int) shieldUsageCount;
		}
	}

}
