/*
 * Fires player one's right-turret weapons. Each frame Update copies this object's position, then
 * reads two buttons. A "LeftLaser" press spawns a basic or mega laser, picked by the ship mode in
 * conflictCyloGreenRed or conflictModeCount and by the parent object's name. A "PowerUpLaser"
 * press spawns the selected power-up, or the short-range shot when WeaponBool[0] is set. Each shot
 * deducts its cost from the static ScoreCount fields through EnergyUsage and, for megas,
 * ShieldUsage. After input, Update runs the timed energy and health drains and ends Hyperglow or
 * Kamikglow when energy or health reaches zero.
 */
using UnityEngine;

public class PlayerOneConflictFireRight : MonoBehaviour {

/// <summary>
/// Holds the most recent basic laser spawned by a LeftLaser press. Update overwrites it on every
/// basic shot from any of the four mode blocks, so it only ever refers to the last instance
/// created.
/// </summary>
public GameObject basicGreenLaserRight;
/// <summary>
/// These three coordinates are refreshed from transform.position at the start of every Update,
/// before any spawn, so every shot starts from where the turret is in the current frame.
/// enterHomingFieldEnd also reads the Y and Z values.
/// </summary>
public float rightTurretXpos;
public float rightTurretYpos;
public float rightTurretZpos;
/// <summary>
/// Receives the short-range shot spawned when WeaponBool[0] is set, in both the normal and the mega
/// branch of a PowerUpLaser press. Each such press overwrites the previous reference.
/// </summary>
public GameObject basicGreenLaserShortRange;

/// <summary>
/// Each of these references is replaced with the newest instance of its prefab when that power-up
/// fires. Where one shot spawns several copies (shards, mega flames, mega gamma, mega xenon, mega
/// bursts, hydrochloric), only the last copy created stays referenced. This class only writes them.
/// </summary>
public GameObject playerOneAcuteRight;
public GameObject playerOneShard;
public GameObject playerOneFlame;
public GameObject playerOneGamma;
public GameObject playerOneBlackHole;
public GameObject playerOneXenon;
/// <summary>
/// Assigned only by enterHomingFieldEnd, which spawns the homing-field end object at a fixed X of
/// 2.8 rather than at the turret's X.
/// </summary>
public GameObject playerOneHomingField;
public GameObject playerOneHomingFieldEnd;
public GameObject playerOneHoming;
public GameObject playerOneHydroChloric;
public GameObject playerOneMicronova;
public GameObject playerOneHypernova;
/// <summary>
/// This flag is static, so it is shared by every instance of this class. It stops a second
/// Hyperglow object from spawning while one is active. It is cleared when energy runs out, in
/// the press or at the end of Update, and by the health-out check at the end of Update.
/// </summary>
public static bool playerOneHyperglowActive = false;
/// <summary>
/// Set only when the static playerOneHyperglowActive flag is false, so one Hyperglow instance is
/// created per activation, no matter how many PowerUpLaser presses follow while Hyperglow stays
/// selected.
/// </summary>
public GameObject playerOneHyperglow;
/// <summary>
/// Kamiknova and Kamikglow are both spawned on every press that fires weapon 11, with no guard
/// flag, so repeated presses create one new pair each time.
/// </summary>
public GameObject playerOneKamiknova;
public GameObject playerOneKamikglow;
public bool playerOneKamiknovaActive;
public bool playerOneKamikglowActive;
/// <summary>
/// Holds the last bursts instance; the normal shot spawns one, and the mega shot spawns three at
/// -25, 0 and 25 degrees.
/// </summary>
public GameObject playerOneBursts;
/// <summary>
/// Holds the mega basic laser from a LeftLaser press made while ScoreCount.PlayerOneShieldBool[1]
/// is true.
/// </summary>
public GameObject playerOneMegaBasicRight;
/// <summary>
/// Fractional shield stress carried between ShieldUsage calls, one per instance and starting at 0.
/// After each call it stays between 0 and 1: values above 1 lose their whole part, which is charged
/// against ScoreCount.PlayerOneShieldCount[1].
/// </summary>
private float shieldUsageCount;

	// Use this for initialization
	void Start () {
        
        

	}
	
	// Update is called once per frame
	void Update () {
        // The copy is taken before either button check, so both spawn paths and the tail drains
        // see the same position for this frame.
        rightTurretXpos = transform.position.x;
        rightTurretYpos = transform.position.y;
        rightTurretZpos = transform.position.z;

        // GetButtonDown is true only in the frame the button goes down, so holding the button
        // fires a single shot; each further shot needs a new press.
        if (Input.GetButtonDown("LeftLaser"))
        {
            // Nothing fires while either ScoreCount.debugControls or ScoreCount.debugPause is set;
            // the nested check on debugPause below works the same way.
            if (!ScoreCount.debugControls)
            { 
                // Controlling shot randomisation on F Pentas with critera conditionals
                // Normal shot without megas picked up
                if (!ScoreCount.debugPause)
                {
                    // Green-ship block. It needs player one on screen and mode value 3 in
                    // conflictCyloGreenRedPlayerModes[0]. The Blue block below has the same
                    // condition and differs only in the parent name it matches, so for a given
                    // ship at most one of these two fires.
                    if (ScoreCount.PlayerOneOnScreen && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3)
                    {
                        // The parent's name must match exactly, case included. The object
                        // therefore has to sit under a parent; any other name skips the block.
                        if (transform.parent.gameObject.name == "PlayerOneConflictShipGreen")
                        {
                            // Normal shot costs 0.5 energy. It has no minimum-energy check, so it
                            // fires even when energy is already at or below zero. The shield flag
                            // is read again for the mega test below, but nothing between the two
                            // tests changes it, so exactly one of them spawns.
                            if (!ScoreCount.PlayerOneShieldBool[1])
                            {
                                // Spawned at the turret position with identity rotation.
                                // Resources.Load returns null when the path matches no asset under
                                // a Resources folder.
                                basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(0.5f);
                            }
                            // ... or with megas
                            if (ScoreCount.PlayerOneShieldBool[1])
                            {
                                // Mega shot: double the energy cost (1.0) and a different prefab.
                                // Unlike the mega power-ups, it makes no ShieldUsage call.
                                playerOneMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenRightP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(1.0f);
                            }
                        }
                    }

                    // Controlling shot randomisation on F Penta GravA with conflictCyloGreenRed
                    // Normal shot without megas picked up
                    if (ScoreCount.PlayerOneOnScreen && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3)
                    {
                        // Blue-ship block. Same mode test as the Green block; the basic shot loads
                        // a violet prefab from outside the conflictWeaponry folder, while the mega
                        // shot uses the conflict mega prefab.
                        if (transform.parent.gameObject.name == "PlayerOneConflictShipBlue")
                        {
                            if (!ScoreCount.PlayerOneShieldBool[1])
                            {
                                // Same 0.5 energy cost as the Green basic shot.
                                basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserVioletRight"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(0.5f);
                            }
                            // ... or with megas
                            if (ScoreCount.PlayerOneShieldBool[1])
                            {
                                // Same 1.0 energy cost and no shield charge, as in the other mega
                                // basic shots.
                                playerOneMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(1.0f);
                            }
                        }
                    }

                    // Controlling shot randomisation on F Pentas with gravLite and Omnilite
                    // Normal shot without megas picked up
                    if (ScoreCount.PlayerOneOnScreen && conflictModeCount.cyloPlayerCount[0, 1] == 3 && conflictModeCount.cyloPlayerCount[0, 0] == 1)
                    {
                        // Plain "PlayerOneConflictShip" parent. It needs cyloPlayerCount[0, 1]
                        // equal to 3 and cyloPlayerCount[0, 0] equal to 1. The
                        // conflictCyloGreenRed mode value is not consulted here.
                        if (transform.parent.gameObject.name == "PlayerOneConflictShip")
                        {
                            if (!ScoreCount.PlayerOneShieldBool[1])
                            {
                                // Uses the same conflict basic prefab as the Green block.
                                basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(0.5f);
                            }
                            // ... or with megas
                            if (ScoreCount.PlayerOneShieldBool[1])
                            {
                                // Same mega prefab as the Blue block, at 1.0 energy.
                                playerOneMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(1.0f);
                            }
                        }
                    }

                    // Controlling shot randomisation on F Pentas with gravLite and Omegalite
                    // Normal shot without megas picked up
                    if (ScoreCount.PlayerOneOnScreen && conflictModeCount.cyloPlayerCount[0, 1] == 3 && conflictModeCount.cyloPlayerCount[0, 0] == 2)
                    {
                        // Same parent and prefabs as the previous block, but for
                        // cyloPlayerCount[0, 0] equal to 2. That value therefore only decides
                        // whether a shot fires. For any value other than 1 or 2, this parent fires
                        // nothing on LeftLaser.
                        if (transform.parent.gameObject.name == "PlayerOneConflictShip")
                        {
                            if (!ScoreCount.PlayerOneShieldBool[1])
                            {
                                // Identical 0.5 cost, so both sub-modes drain energy at the same
                                // rate for basic fire.
                                basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(0.5f);
                            }
                            // ... or with megas
                            if (ScoreCount.PlayerOneShieldBool[1])
                            {
                                // Identical 1.0 cost for the mega shot in this sub-mode.
                                playerOneMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(1.0f);
                            }
                        }
                    }
                }
            }
        }

        // Right/Middle Primaries (powerups)
        if (Input.GetButtonDown("PowerUpLaser") && ScoreCount.PlayerOneOnScreen && conflictModeCount.cyloPlayerCount[0, 1] == 3)
        {
            // The PowerUpLaser condition already required player one on screen and
            // cyloPlayerCount[0, 1] equal to 3. Below, the debug flags and the shield flag split
            // the press into a normal branch and a mega branch.
            if (!ScoreCount.debugControls)
            {
                if (!ScoreCount.debugPause)
                {
                    // Normal branch. The mega branch further down tests the same flag for true,
                    // and nothing inside this branch changes it, so one press runs exactly one of
                    // the two branches.
                    if (!ScoreCount.PlayerOneShieldBool[1])
                    {
                        // Short-range shot for the Green parent. The strict "> 30" test means
                        // energy must exceed the cost. For example, with energy 30 nothing fires,
                        // and with energy 30.5 the shot fires and leaves 0.5 when the energy
                        // switch is 1. This Green test does not check cyloPlayerCount[0, 0].
                        if (ScoreCount.PlayerOneWeaponBool[0] && ScoreCount.PlayerOneEnergy > 30 && transform.parent.gameObject.name == "PlayerOneConflictShipGreen")//If DG firing is deep point and gravLite and Green ST mode is active
                        {
                            basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenShortRangeP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(30);
                        }
                        // Plain ship with cyloPlayerCount[0, 0] equal to 1 gets the circle prefab
                        // from the conflict folder at the same 30 energy.
                        if (ScoreCount.PlayerOneWeaponBool[0] && ScoreCount.PlayerOneEnergy > 30 && conflictModeCount.cyloPlayerCount[0, 0] == 1 && transform.parent.gameObject.name == "PlayerOneConflictShip")//If DG firing is deep point and gravLite and Omnilite is active
                        {
                            basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(30);
                        }
                        // Blue parent: violet short-range prefab, 30 energy, with no sub-mode
                        // check.
                        if (ScoreCount.PlayerOneWeaponBool[0] && ScoreCount.PlayerOneEnergy > 30 && transform.parent.gameObject.name == "PlayerOneConflictShipBlue")//If DG firing is deep point and gravA is active
                        {
                            basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserVioletShortRangeP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(30);
                        }
                        // Plain ship with cyloPlayerCount[0, 0] equal to 2 reuses the violet
                        // short-range prefab of the Blue block.
                        if (ScoreCount.PlayerOneWeaponBool[0] && ScoreCount.PlayerOneEnergy > 30 && conflictModeCount.cyloPlayerCount[0, 0] == 2 && transform.parent.gameObject.name == "PlayerOneConflictShip")//If DG firing is deep point and gravLite and Omegalite is active
                        {
                            basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserVioletShortRangeP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(30);
                        }
                        // Power-up dispatch. WeaponBool[0] is tested once on entry. If a block
                        // below runs out of charges and sets WeaponBool[0], the later blocks still
                        // run in the same press, and any other WeaponBool entry that is still true
                        // fires too.
                        if (!ScoreCount.PlayerOneWeaponBool[0])
                        {
                            // Acute (index 1). Every power-up block uses the same index in
                            // WeaponBool, WeaponCount and the three usage arrays.
                            if (ScoreCount.PlayerOneWeaponBool[1])
                            {
                                // Needs at least one charge and energy above 10. With energy 10
                                // exactly, nothing is spent or spawned, but the zero-count check
                                // below still runs.
                                if (ScoreCount.PlayerOneWeaponCount[1] > 0 && ScoreCount.PlayerOneEnergy > 10)
                                {
                                    EnergyUsage(10);
                                    // Spawned 0.55 units along X from the turret, with identity
                                    // rotation.
                                    playerOneAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerOneRight"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                    // One charge is used per press, after the spawn. A count that
                                    // reaches 0 here is handled by the check below in the same
                                    // press.
                                    ScoreCount.PlayerOneWeaponCount[1]--;
                                    // Each usage array whose mode flag is set gets entry 1 marked.
                                    // The three tests are separate ifs, so one shot can mark
                                    // several arrays.
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[1] = true;
                                    }
                                }
                                // This runs whether or not the shot fired. When the count is 0,
                                // selection falls back to WeaponBool[0], so the next press takes
                                // the short-range path. For example, with one charge left, this
                                // press fires, the count drops to 0, and the weapon is deselected
                                // at once.
                                if (ScoreCount.PlayerOneWeaponCount[1] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[1] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Shard (index 2): 15 energy per press.
                            if (ScoreCount.PlayerOneWeaponBool[2])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[2] > 0 && ScoreCount.PlayerOneEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    // Three shards from the turret point, rotated 35, 0 and -35
                                    // degrees about Z. The field keeps the last one, at -35.
                                    playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
                                    playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
                                    // Only one charge is used for all three shards.
                                    ScoreCount.PlayerOneWeaponCount[2]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[2] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[2] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[2] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Flame (index 3): 15 energy, one flame 0.525 units along X,
                            // unrotated.
                            if (ScoreCount.PlayerOneWeaponBool[3])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[3] > 0 && ScoreCount.PlayerOneEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    playerOneFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[3]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[3] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[3] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[3] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Gamma (index 4): energy must exceed 75. For example, with energy
                            // switch 1 and energy 80, the shot leaves 5.
                            if (ScoreCount.PlayerOneWeaponBool[4])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[4] > 0 && ScoreCount.PlayerOneEnergy > 75)
                                {
                                    EnergyUsage(75);
                                    // The normal gamma spawns 5.175 units along X. The mega
                                    // version instead spawns three at the turret point.
                                    playerOneGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[4]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[4] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[4] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[4] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[5])
                            {
                                // Black hole (index 5) has the highest single cost here: energy
                                // must be strictly above 97.5 before 97.5 is deducted.
                                if (ScoreCount.PlayerOneWeaponCount[5] > 0 && ScoreCount.PlayerOneEnergy > 97.5f)
                                {
                                    EnergyUsage(97.5f);
                                    // Same 5.175 X offset as the normal gamma; the mega branch
                                    // spawns it the same way.
                                    playerOneBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerOne"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[5]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[5] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[5] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[5] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Xenon (index 6): one unrotated shot at the turret point for 15
                            // energy.
                            if (ScoreCount.PlayerOneWeaponBool[6])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[6] > 0 && ScoreCount.PlayerOneEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    playerOneXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[6]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[6] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[6] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[6] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Homing field (index 7): 35 energy and one field at the turret point.
                            if (ScoreCount.PlayerOneWeaponBool[7])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[7] > 0 && ScoreCount.PlayerOneEnergy > 35)
                                {
                                    EnergyUsage(35);
                                    playerOneHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[7]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[7] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[7] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[7] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Hydrochloric (index 8): energy above 10.
                            if (ScoreCount.PlayerOneWeaponBool[8])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[8] > 0 && ScoreCount.PlayerOneEnergy > 10)
                                {
                                    // Five copies are created at the same point with the same
                                    // rotation in a single frame. The field ends up with the
                                    // fifth.
                                    for (int i = 0; i < 5; i++)
                                    {
                                        playerOneHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    }
                                    ScoreCount.PlayerOneWeaponCount[8]--;
                                    // Energy is taken after the spawns. Nothing between the
                                    // threshold check and this call uses energy, so the order does
                                    // not change the result.
                                    EnergyUsage(10);
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[8] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[8] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[8] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Micronova (index 9): energy above 55, spawned 0.2 units behind the
                            // turret on X.
                            if (ScoreCount.PlayerOneWeaponBool[9])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[9] > 0 && ScoreCount.PlayerOneEnergy > 55)
                                {
                                    EnergyUsage(55);
                                    playerOneMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[9]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[9] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[9] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[9] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Hyperglow (index 10). Unlike the other power-ups, it has no energy
                            // threshold on entry and does not decrement its charge per press. It
                            // stays selected until energy runs out.
                            if (ScoreCount.PlayerOneWeaponBool[10])
                            {
                                // Any positive count is enough to fire. The count is set to 0 only
                                // by the energy-out checks, here and at the end of Update.
                                if (ScoreCount.PlayerOneWeaponCount[10] > 0)
                                {
                                    // The static flag is shared with every instance of this class
                                    // and with the health-out check. While it is true, further
                                    // presses skip spawning a Hyperglow but still run the steps
                                    // below.
                                    if (!playerOneHyperglowActive)
                                    {
                                        playerOneHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                        playerOneHyperglowActive = true;
                                    }

                                    // Turning on the drain makes the tail of Update take 7.5
                                    // energy per second, in addition to the costs charged here.
                                    ScoreCount.PlayerOneEnergyDrain = true;
                                    if (ScoreCount.PlayerOneEnergyDrain)
                                    {
                                        // A press takes one frame's worth of drain at 25 per
                                        // second. At 0.02 seconds per frame, that is 0.5 energy
                                        // per press.
                                        ScoreCount.PlayerOneEnergy -= Time.deltaTime * 25;
                                    }
                                    // The Hypernova fires only if, after that drain, energy is
                                    // still above 55. It then costs 55 more. For example, energy
                                    // 60 becomes 59.5 after the drain and 4.5 after the Hypernova.
                                    if (ScoreCount.PlayerOneEnergy > 55)
                                    {
                                        EnergyUsage(55);
                                        playerOneHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    }
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[10] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[10] = true;
                                    }
                                }
                                // Once energy is at or below zero, Hyperglow ends: the static flag
                                // clears, selection returns to WeaponBool[0], the drain stops and
                                // the count is zeroed. The count check below then matches as well.
                                if (ScoreCount.PlayerOneEnergy <= 0)
                                {
                                    playerOneHyperglowActive = false;
                                    ScoreCount.PlayerOneWeaponBool[10] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                    ScoreCount.PlayerOneEnergyDrain = false;
                                    ScoreCount.PlayerOneWeaponCount[10] = 0;
                                }
                                // The count normally stays positive here, so this deselect mostly
                                // follows the energy-out reset above or a count that was already
                                // 0.
                                if (ScoreCount.PlayerOneWeaponCount[10] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[10] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Kamikglow (index 11). It needs only a positive count, with no energy
                            // or health minimum.
                            if (ScoreCount.PlayerOneWeaponBool[11])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[11] > 0)
                                {
                                    // Both objects spawn 0.2 units behind the turret on X on every
                                    // press, with no check on whether a previous pair exists.
                                    playerOneKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerOneKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneEnergyDrain = true;
                                    if (ScoreCount.PlayerOneEnergyDrain)
                                    {
                                        // One frame's worth at 5 per second comes off energy, and
                                        // the same amount comes off health below. At 0.02 seconds
                                        // per frame, that is 0.1 of each per press.
                                        ScoreCount.PlayerOneEnergy -= Time.deltaTime * 5;
                                    }
                                    // Turning on the health drain makes the tail of Update take 2
                                    // health per second until health reaches zero. No code in this
                                    // class turns it off while health stays positive.
                                    ScoreCount.PlayerOneHealthDrain = true;
                                    if (ScoreCount.PlayerOneHealthDrain)
                                    {
                                        ScoreCount.PlayerOneHealth -= Time.deltaTime * 5;
                                    }
                                    // Unlike Hyperglow, each press uses one charge.
                                    ScoreCount.PlayerOneWeaponCount[11]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[11] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[11] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[11] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[11] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Bursts (index 12): one burst 0.525 units along X for 15 energy.
                            if (ScoreCount.PlayerOneWeaponBool[12])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[12] > 0 && ScoreCount.PlayerOneEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    playerOneBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[12]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[12] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[12] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[12] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Index 13 needs energy above 20. Each press takes 20 energy and one
                            // charge, and marks entry 13 in the usage arrays.
                            if (ScoreCount.PlayerOneWeaponBool[13])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[13] > 0 && ScoreCount.PlayerOneEnergy > 20)
                                {
                                    // The deduction runs before the count is reduced, and the
                                    // zero-count check below behaves as in the other blocks.
                                    EnergyUsage(20);
                                    ScoreCount.PlayerOneWeaponCount[13]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[13] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[13] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[13] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }
                        }
                    }
                    // Mega Weapons
                    if (ScoreCount.PlayerOneShieldBool[1])
                    {
                        // Mega short-range shot. It costs 30 energy plus 3 shield stress, which
                        // ShieldUsage turns into shield charges. Only the Green and Blue parents
                        // are matched here, so the plain "PlayerOneConflictShip" parent gets no
                        // mega short-range shot.
                        if (ScoreCount.PlayerOneWeaponBool[0] && ScoreCount.PlayerOneEnergy > 30 && transform.parent.gameObject.name == "PlayerOneConflictShipGreen")//If DG firing is deep point and gravLite and Green ST is active
                        {
                            basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(30);
                            // With no carried stress, 3 takes 3 charges from
                            // PlayerOneShieldCount[1] at once and leaves 0 carried.
                            ShieldUsage(3);
                        }
                        // Blue parent: violet mega short-range prefab at the same energy and
                        // shield cost.
                        if (ScoreCount.PlayerOneWeaponBool[0] && ScoreCount.PlayerOneEnergy > 30 && transform.parent.gameObject.name == "PlayerOneConflictShipBlue")//If DG firing is deep point and gravA is active
                        {
                            basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangeP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(30);
                            ShieldUsage(3);
                        }

                        // Mega power-up dispatch. It mirrors the normal one, with a ShieldUsage
                        // charge added to each shot. As before, WeaponBool[0] is tested once, so a
                        // weapon that runs out does not stop later blocks in this press.
                        if (!ScoreCount.PlayerOneWeaponBool[0])
                        {
                            if (ScoreCount.PlayerOneWeaponBool[1])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[1] > 0 && ScoreCount.PlayerOneEnergy > 10)
                                {
                                    EnergyUsage(10);
                                    // A stress of 1 alone takes nothing, because ShieldUsage only
                                    // charges above 1. Two such shots bring the carried stress to
                                    // 2, and 2 charges are then taken.
                                    ShieldUsage(1);
                                    // The mega acute uses its own prefab, at the same 0.55 X
                                    // offset as the normal acute.
                                    playerOneAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP1"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[1]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[1] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[1] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[1] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[2])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[2] > 0 && ScoreCount.PlayerOneEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    // Stress 1.5 from 0 takes 1 charge and leaves 0.5 carried. A
                                    // second shard shot reaches 2.0, takes 2 and leaves 0.
                                    ShieldUsage(1.5f);
                                    // Same three rotations as the normal shard, using the mega
                                    // shard prefab.
                                    playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
                                    playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[2]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[2] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[2] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[2] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[3])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[3] > 0 && ScoreCount.PlayerOneEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    ShieldUsage(1.5f);
                                    // Three flames: one straight ahead at +0.525 X, and two at
                                    // +0.4 X, 0.15 below and above, rotated -30 and +30 degrees.
                                    playerOneFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos - 0.15f, rightTurretZpos), Quaternion.Euler(0, 0, -30)) as GameObject;
                                    playerOneFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerOneFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos + 0.15f, rightTurretZpos), Quaternion.Euler(0, 0, 30)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[3]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[3] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[3] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[3] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[4])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[4] > 0 && ScoreCount.PlayerOneEnergy > 75)
                                {
                                    EnergyUsage(75);
                                    // Stress 7.5 takes 7 charges from 0 carried and leaves 0.5.
                                    ShieldUsage(7.5f);
                                    // The mega gamma spawns three normal gamma prefabs at the
                                    // turret point, rotated -45, 0 and 45 degrees, without the
                                    // 5.175 offset of the normal shot.
                                    playerOneGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -45)) as GameObject;
                                    playerOneGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerOneGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[4]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[4] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[4] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[4] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[5])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[5] > 0 && ScoreCount.PlayerOneEnergy > 97.5f)
                                {
                                    EnergyUsage(97.5f);
                                    // Stress 9.75 takes 9 charges from 0 carried and leaves 0.75.
                                    ShieldUsage(9.75f);
                                    playerOneBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerOne"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[5]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[5] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[5] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[5] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[6])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[6] > 0 && ScoreCount.PlayerOneEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    ShieldUsage(1.5f);
                                    // Three xenon shots at -60, 0 and 60 degrees, all from the
                                    // turret point.
                                    playerOneXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -60)) as GameObject;
                                    playerOneXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerOneXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 60)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[6]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[6] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[6] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[6] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[7])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[7] > 0 && ScoreCount.PlayerOneEnergy > 35)
                                {
                                    EnergyUsage(35);
                                    // Stress 3.5 takes 3 charges from 0 carried and leaves 0.5.
                                    ShieldUsage(3.5f);
                                    playerOneHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[7]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[7] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[7] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[7] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[8])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[8] > 0 && ScoreCount.PlayerOneEnergy > 10)
                                {
                                    // The mega version spawns a single mega hydrochloric prefab
                                    // instead of five normal ones.
                                    playerOneHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[8]--;
                                    EnergyUsage(10);
                                    // Stress of 1, so from 0 carried nothing is taken until a
                                    // later call pushes the carry above 1.
                                    ShieldUsage(1);
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[8] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[8] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[8] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[9])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[9] > 0 && ScoreCount.PlayerOneEnergy > 55)
                                {
                                    EnergyUsage(55);
                                    // Stress 5.5 takes 5 charges from 0 carried and leaves 0.5.
                                    ShieldUsage(5.5f);
                                    playerOneMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[9]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[9] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[9] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[9] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            // Mega Hyperglow repeats the normal flow. It shares the same static
                            // guard, drains and energy-out reset, and adds 5.5 shield stress only
                            // when a Hypernova fires.
                            if (ScoreCount.PlayerOneWeaponBool[10])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[10] > 0)
                                {
                                    if (!playerOneHyperglowActive)
                                    {
                                        playerOneHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                        playerOneHyperglowActive = true;
                                    }

                                    ScoreCount.PlayerOneEnergyDrain = true;
                                    if (ScoreCount.PlayerOneEnergyDrain)
                                    {
                                        ScoreCount.PlayerOneEnergy -= Time.deltaTime * 25;
                                    }
                                    if (ScoreCount.PlayerOneEnergy > 55)
                                    {
                                        EnergyUsage(55);
                                        // The shield is charged only together with the Hypernova.
                                        // A press whose energy is 55 or below takes the drain but
                                        // no shield.
                                        ShieldUsage(5.5f);
                                        playerOneHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    }
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[10] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[10] = true;
                                    }
                                }
                                // Same energy-out reset as in the normal branch, so leaving
                                // Hyperglow behaves identically whether the ship had megas or not.
                                if (ScoreCount.PlayerOneEnergy <= 0)
                                {
                                    playerOneHyperglowActive = false;
                                    ScoreCount.PlayerOneWeaponBool[10] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                    ScoreCount.PlayerOneEnergyDrain = false;
                                    ScoreCount.PlayerOneWeaponCount[10] = 0;
                                }
                                if (ScoreCount.PlayerOneWeaponCount[10] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[10] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[11])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[11] > 0)
                                {
                                    // Mega Kamikglow makes no ShieldUsage call; its cost is the
                                    // same energy and health drain as the normal one.
                                    playerOneKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerOneKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerOneEnergyDrain = true;
                                    if (ScoreCount.PlayerOneEnergyDrain)
                                    {
                                        ScoreCount.PlayerOneEnergy -= Time.deltaTime * 5;
                                    }
                                    ScoreCount.PlayerOneHealthDrain = true;
                                    if (ScoreCount.PlayerOneHealthDrain)
                                    {
                                        ScoreCount.PlayerOneHealth -= Time.deltaTime * 5;
                                    }
                                    ScoreCount.PlayerOneWeaponCount[11]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[11] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[11] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[11] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[11] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[12])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[12] > 0 && ScoreCount.PlayerOneEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    ShieldUsage(1.5f);
                                    // Three bursts from the same +0.525 X point, at -25, 0 and 25
                                    // degrees.
                                    playerOneBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -25)) as GameObject;
                                    playerOneBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerOneBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 25)) as GameObject;
                                    ScoreCount.PlayerOneWeaponCount[12]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[12] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[12] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[12] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }

                            if (ScoreCount.PlayerOneWeaponBool[13])
                            {
                                if (ScoreCount.PlayerOneWeaponCount[13] > 0 && ScoreCount.PlayerOneEnergy > 20)
                                {
                                    EnergyUsage(20);
                                    // Stress 2 with 0 carried takes 2 charges at once.
                                    ShieldUsage(2);
                                    ScoreCount.PlayerOneWeaponCount[13]--;
                                    if (ScoreCount.colonyCampaignActive)
                                    {
                                        ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
                                    }
                                    if (ScoreCount.colonyWarfareActive)
                                    {
                                        ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
                                    }
                                    if (ScoreCount.extraDebugUnlocked)
                                    {
                                        ScoreCount.debugPowerUpsUsed[13] = true;
                                    }
                                }
                                if (ScoreCount.PlayerOneWeaponCount[13] == 0)
                                {
                                    ScoreCount.PlayerOneWeaponBool[13] = false;
                                    ScoreCount.PlayerOneWeaponBool[0] = true;
                                }
                            }
                        }
                    }
                }
            }
        }   

        // Reduce energy over time from weapon drainage
        if (ScoreCount.PlayerOneEnergyDrain)
        {
            // This drain runs every frame regardless of input. At 7.5 per second, energy of 45
            // takes 6 seconds to reach zero, and then the drain turns itself off.
            ScoreCount.PlayerOneEnergy -= Time.deltaTime * 7.5f;
            if (ScoreCount.PlayerOneEnergy <= 0)
            {
                ScoreCount.PlayerOneEnergyDrain = false;
            }
        }

        // Reduce health over time from weapon drainage
        if (ScoreCount.PlayerOneHealthDrain)
        {
            // Health drops by 2 per second while the flag is set. From 50 it reaches zero after 25
            // seconds, and then the flag clears.
            ScoreCount.PlayerOneHealth -= Time.deltaTime * 2;
            if (ScoreCount.PlayerOneHealth <= 0)
            {
                ScoreCount.PlayerOneHealthDrain = false;
            }
        }

        // If energy runs out whilst using Hyperglow, Hyperglow comes to an end
        if (ScoreCount.PlayerOneEnergy <= 0)
        {
            // This runs every frame with no input needed. It catches energy that hit zero from the
            // timed drain between presses, which the in-branch checks only see on a press.
            ScoreCount.PlayerOneEnergyDrain = false;

            // Hyperglow is reset here exactly as in the press branches: the static flag clears,
            // selection falls back to WeaponBool[0] and the charges are zeroed.
            if (ScoreCount.PlayerOneWeaponBool[10])
            {
                playerOneHyperglowActive = false;
                ScoreCount.PlayerOneWeaponBool[10] = false;
                ScoreCount.PlayerOneWeaponBool[0] = true;
                ScoreCount.PlayerOneWeaponCount[10] = 0;
            }
        }

        // If health runs out whilst using Kamikglow, Hyperglow and Kamikglow come to an end
        if (ScoreCount.PlayerOneHealth <= 0)
        {
            // The health drain stops once health is at or below zero, even when no weapon is
            // selected.
            ScoreCount.PlayerOneHealthDrain = false;

            if (ScoreCount.PlayerOneWeaponBool[11])
            {
                playerOneKamikglowActive = false;
                // The static Hyperglow flag is cleared here too, so a later Hyperglow activation
                // can spawn its object again.
                playerOneHyperglowActive = false;
                ScoreCount.PlayerOneWeaponBool[11] = false;
                ScoreCount.PlayerOneWeaponBool[0] = true;
                ScoreCount.PlayerOneWeaponCount[11] = 0;
            }
        }
    }

    /// <summary>
    /// The timer is a local reset to 0.01675 on each call, so one call spawns the end object only
    /// when that frame's Time.deltaTime is at least 0.01675 seconds. The spawn uses a fixed X of
    /// 2.8 with the turret's current Y and Z.
    /// </summary>
    void enterHomingFieldEnd()
    {
        float enterHomingEndTimer = 0.01675f;
        enterHomingEndTimer -= Time.deltaTime;
        if (enterHomingEndTimer <= 0)
        {
            // The Y and Z values are the ones Update last copied from the transform.
            playerOneHomingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerOne"), new Vector3(2.8f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
        }
    }

    /// <summary>
    /// Takes a cost from ScoreCount by PlayerOneEnergySwitch. With 1, only energy drops. With 2,
    /// energy drops, and health drops by the same amount when PlayerOneHealthSwitch is true. Any
    /// other switch value charges nothing. For example, with switch 2, the health switch on, energy
    /// 40 and health 100, a cost of 30 leaves energy 10 and health 70.
    /// </summary>
    void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerOneEnergySwitch == 1)
        {
            ScoreCount.PlayerOneEnergy -= energy;
        }
        if (ScoreCount.PlayerOneEnergySwitch == 2)
        {
            ScoreCount.PlayerOneEnergy -= energy;
            // The same number is taken from health without scaling, so a 97.5 black hole also
            // takes 97.5 health in this mode.
            if (ScoreCount.PlayerOneHealthSwitch == true)
            {
                ScoreCount.PlayerOneHealth -= energy;
            }
        }
    }

    /// <summary>
    /// Turns fractional shield stress into whole charges. Stress is added to the per-instance
    /// carry. Only when the carry exceeds 1 is its whole part taken from PlayerOneShieldCount[1]
    /// and removed from the carry. For example, a carry of 0.75 plus 1.5 gives 2.25, which takes 2
    /// charges and leaves 0.25.
    /// </summary>
    void ShieldUsage(float shieldStress)
    {
        shieldUsageCount += shieldStress;
        // The test is strict, so a carry of exactly 1 stays pending and is charged only once a
        // later call pushes it higher.
        if (shieldUsageCount > 1)
        {
            // The int cast truncates toward zero, so 3.9 charges 3. The shield count is not
            // clamped and can go negative.
            ScoreCount.PlayerOneShieldCount[1] -= (int)shieldUsageCount;
            // Removing the same truncated amount keeps the remainder below 1 while preserving the
            // fraction, so no stress is lost between calls.
            shieldUsageCount -= (int)shieldUsageCount;
        }
    }
}
