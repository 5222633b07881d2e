/*
 * Spawns projectiles from the turret this component sits on. Each frame, Update copies the
 * turret's world position into three fields. On a press of the basic-laser button or the power-up
 * button it instantiates prefabs loaded from Resources at or near that point. Which prefab is
 * chosen depends on the parent ship's name, the conflict mode values in conflictCyloGreenRed,
 * conflictCyloBlueViolet and conflictModeCount, whether ScoreCount.PlayerSevShieldBool[1] is set,
 * and which ScoreCount.PlayerSevWeaponBool slot is selected. Shots pay through EnergyUsage,
 * shielded shots also through ShieldUsage, and the end of Update runs the timed energy and health
 * drains and the HyperNova and KamikNova resets.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps all game state in static fields of ScoreCount and the conflict mode classes. Its own
/// fields hold only the turret position, the last spawned instance of each projectile kind and a
/// shield-stress remainder. Several copies of this component can therefore act on the same
/// PlayerSev energy, health, weapon slots and shield counts. Update is the only entry point in the
/// class that reads input.
/// </summary>
public class PlayerSevConflictFireRight : MonoBehaviour
{

    /// <summary>
    /// Holds the instance from the most recent unshielded basic shot. Every new shot overwrites it,
    /// so it points only at the latest projectile and not at earlier ones.
    /// </summary>
    public GameObject basicGreenLaserRight;
    /// <summary>
    /// These three coordinates are rewritten at the top of every Update. Every spawn in this class
    /// reads them, and so does enterHomingFieldEnd, so a spawn always uses the position from the
    /// current frame's Update.
    /// </summary>
    public float rightTurretXpos;
    public float rightTurretYpos;
    public float rightTurretZpos;
    /// <summary>
    /// Reused for three different circle and short-range mega prefabs, both with and without the
    /// shield. It ends up holding whichever of them was spawned last.
    /// </summary>
    public GameObject basicGreenLaserShortRange;
    /// <summary>
    /// Like the other GameObject fields, this receives the result of Instantiate and does not hold
    /// a prefab. Where one press spawns a fan of several copies, only the last copy of that press
    /// stays referenced.
    /// </summary>
    public GameObject playerSevAcuteRight;
    public GameObject playerSevShard;
    public GameObject playerSevFlame;
    public GameObject playerSevGamma;
    public GameObject playerSevBlackHole;
    public GameObject playerSevXenon;
    public GameObject playerSevHomingField;
    public GameObject playerSevHomingFieldEnd;
    public GameObject playerSevHoming;
    public GameObject playerSevHydroChloric;
    public GameObject playerSevMicronova;
    public GameObject playerSevHypernova;
    /// <summary>
    /// Static, so a single value is shared by every instance of this component. While it is true,
    /// HyperNova presses skip spawning another hyperglow. It is cleared only when energy reaches
    /// zero, either inside the slot 10 blocks or in the checks at the end of Update.
    /// </summary>
    public static bool playerSevHyperglowActive = false;
    public GameObject playerSevHyperglow;
    public GameObject playerSevKamiknova;
    public GameObject playerSevKamikglow;
    public bool playerSevKamiknovaActive = false;
    public bool playerSevKamikglowActive = false;
    public GameObject playerSevBursts;
    /// <summary>
    /// Set by the shielded basic shot on the LeftLaserP7 button. It is overwritten on every such
    /// press.
    /// </summary>
    public GameObject playerSevMegaBasicRight;
    /// <summary>
    /// Holds the shield stress that has not yet been charged, always kept below 1 after a
    /// deduction. It is stored per component, so each turret instance keeps its own remainder.
    /// </summary>
    private float shieldUsageCount;
    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame
    void Update()
    {
        // Refreshed before any input is read, so shots spawned in this frame start from the
        // turret's current position. Shots do not start from where the turret stood in the
        // previous frame.
        rightTurretXpos = transform.position.x;
        rightTurretYpos = transform.position.y;
        rightTurretZpos = transform.position.z;

        // GetButtonDown is true only in the frame the button goes down, so one press fires once no
        // matter how long the button is held.
        if (Input.GetButtonDown("LeftLaserP7") == true)
        {
            // Both debug flags must be off before anything can fire, so debug pausing blocks all
            // basic fire.
            if (ScoreCount.debugControls == false && ScoreCount.debugPause == false)
            {
                // No basic shot is spawned while ScoreCount says PlayerSev is off screen.
                if (ScoreCount.PlayerSevOnScreen == true)
                {
                    // Four independent checks follow, each pairing a mode value with a parent ship
                    // name. The first two read slot 0 of the colour-pair mode arrays; the last two
                    // read row 6 of conflictModeCount.cyloPlayerCount. Each requires the value 3.
                    if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3)
                    {
                        // Reading transform.parent needs the turret to be parented to a ship
                        // object. A turret with no parent would fail with a NullReferenceException
                        // here.
                        if (transform.parent.gameObject.name == ("PlayerSevConflictShipGreen"))
                        {
                            // The shield flag is not changed between these two checks, so exactly
                            // one of the two shot types is spawned per matching press.
                            if (ScoreCount.PlayerSevShieldBool[1] == false)
                            {
                                basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP7"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                // The unshielded basic shot costs 0.5 energy. No minimum-energy
                                // check is made for it.
                                EnergyUsage(0.5f);
                            }
                            // With shield slot 1 up, the mega version is spawned instead and costs
                            // twice as much, 1.0 energy, with no shield stress charged.
                            if (ScoreCount.PlayerSevShieldBool[1] == true)
                            {
                                playerSevMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP7"),
                                     new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                // Goes through EnergyUsage, so when
                                // ScoreCount.PlayerSevEnergySwitch is 2 and the health switch is
                                // on, health also drops by 1.0.
                                EnergyUsage(1.0f);
                            }
                        }
                    }
                    // Same shape as the green check above, but this one reads the blue-violet mode
                    // array and a ship named PlayerSevConflictShipBlue.
                    if (conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3)
                    {
                        if (transform.parent.gameObject.name == ("PlayerSevConflictShipBlue"))
                        {
                            if (ScoreCount.PlayerSevShieldBool[1] == false)
                            {
                                basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP7"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(0.5f);
                            }
                            if (ScoreCount.PlayerSevShieldBool[1] == true)
                            {
                                playerSevMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP7"),
                                     new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(1.0f);
                            }
                        }
                    }
                    // cyloPlayerCount[6, 0] cannot be both 1 and 2 at once, so at most one of this
                    // check and the next one fires for the plain PlayerSevConflictShip. Both spawn
                    // identical prefabs.
                    if (conflictModeCount.cyloPlayerCount[6, 1] == 3 && conflictModeCount.cyloPlayerCount[6, 0] == 1)
                    {
                        if (transform.parent.gameObject.name == ("PlayerSevConflictShip"))
                        {
                            if (ScoreCount.PlayerSevShieldBool[1] == false)
                            {
                                basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP7"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(0.5f);
                            }
                            if (ScoreCount.PlayerSevShieldBool[1] == true)
                            {
                                playerSevMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP7"),
                                     new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(1.0f);
                            }
                        }
                    }
                    // Only the mode value differs from the previous check. This check, value 2, is
                    // also the only mode the power-up circle shot on the other button accepts.
                    if (conflictModeCount.cyloPlayerCount[6, 1] == 3 && conflictModeCount.cyloPlayerCount[6, 0] == 2)
                    {
                        if (transform.parent.gameObject.name == ("PlayerSevConflictShip"))
                        {
                            if (ScoreCount.PlayerSevShieldBool[1] == false)
                            {
                                basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP7"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(0.5f);
                            }
                            if (ScoreCount.PlayerSevShieldBool[1] == true)
                            {
                                playerSevMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP7"),
                                     new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                EnergyUsage(1.0f);
                            }
                        }
                    }
                }
            }
        }

        // The power-up button takes one of two branches: a shield-off branch and a shield-on
        // branch. Both dispatch on the selected weapon slot in ScoreCount.PlayerSevWeaponBool.
        if (Input.GetButtonDown("PowerUpLaserP7") == true)
        {
            // The screen and debug conditions are tested once for both branches, unlike the nested
            // tests on the basic button.
            if (ScoreCount.PlayerSevOnScreen == true && ScoreCount.debugControls == false
               && ScoreCount.debugPause == false)
            {
                // Nothing inside this branch changes PlayerSevShieldBool[1], so the shield-on
                // branch further down cannot also run on the same press.
                if (ScoreCount.PlayerSevShieldBool[1] == false)
                {
                    // Slot 0 on the power-up button gives a circle shot, but only for
                    // PlayerSevConflictShip when cyloPlayerCount[6, 0] is 2. Other ships and modes
                    // get nothing here without the shield.
                    if (ScoreCount.PlayerSevWeaponBool[0] == true && ScoreCount.PlayerSevShieldBool[1] == false
                        && conflictModeCount.cyloPlayerCount[6, 1] == 3 && conflictModeCount.cyloPlayerCount[6, 0] == 2 &&
                        transform.parent.gameObject.name == ("PlayerSevConflictShip"))
                    {
                        basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP7"),
                            new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        // A 30 energy cost, paid without a minimum-energy check before it.
                        EnergyUsage(30.0f);
                    }
                    // Each power-up slot from 1 to 13 is a separate if, so each slot whose flag is
                    // true is handled in turn on the same press. This outer test is read only
                    // once, before any slot runs.
                    if (ScoreCount.PlayerSevWeaponBool[0] == false)
                    {
                        // Slot 1 pattern, repeated for most slots. It fires only if the slot has
                        // uses left and energy is strictly above the cost. It spends the energy,
                        // spawns, decrements the count and marks the slot as used. The count is
                        // then rechecked so a spent slot hands control back to slot 0.
                        if (ScoreCount.PlayerSevWeaponBool[1] == true)
                        {
                            // The test is strict: with energy at exactly 10 this shot is refused,
                            // and the count is left unchanged.
                            if (ScoreCount.PlayerSevWeaponCount[1] > 0 && ScoreCount.PlayerSevEnergy > 10)
                            {
                                // The cost is paid before the spawn. The gate above already
                                // guaranteed energy above 10, so after paying the balance stays
                                // positive.
                                EnergyUsage(10);
                                // Spawned 0.55 units along +x from the turret rather than on it.
                                playerSevAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSevRight"),
                                    new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                // One use per press. The count reaching 0 is what triggers the
                                // fallback below.
                                ScoreCount.PlayerSevWeaponCount[1] -= 1;
                                // Three independent record flags, one per mode, each indexed by
                                // the same slot number. All three are set when their modes are
                                // active together.
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[1] = true;
                                }
                            }
                            // When the last use was just spent, slot 1 is switched off and slot 0
                            // is switched on, so the next press uses the basic circle. This also
                            // runs on a press where the count was already 0.
                            if (ScoreCount.PlayerSevWeaponCount[1] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[1] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // Shard: three copies at Z rotations of +35, 0 and -35 degrees, for a
                        // single cost of 15 energy and one use.
                        if (ScoreCount.PlayerSevWeaponBool[2] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[2] > 0 && ScoreCount.PlayerSevEnergy > 15)
                            {
                                EnergyUsage(15);
                                // All three shards share the turret position; only the rotation
                                // differs, which spreads them in a fan.
                                playerSevShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 35f)) as GameObject;
                                playerSevShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                playerSevShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, -35f)) as GameObject;
                                // One use is consumed per fan, not one per shard.
                                ScoreCount.PlayerSevWeaponCount[2] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[2] = true;
                                }
                            }
                            // Same fallback as slot 1: when the count is empty, control returns to
                            // slot 0.
                            if (ScoreCount.PlayerSevWeaponCount[2] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[2] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // Flames: a single copy placed 0.525 units along +x, for 15 energy.
                        if (ScoreCount.PlayerSevWeaponBool[3] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[3] > 0 && ScoreCount.PlayerSevEnergy > 15)
                            {
                                EnergyUsage(15);
                                playerSevFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerSev"),
                                   new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[3] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[3] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[3] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[3] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // Gamma needs energy above 75. For example, at 80 energy it fires and
                        // leaves 5, or less when EnergyUsage also deducts health under switch 2.
                        if (ScoreCount.PlayerSevWeaponBool[4] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[4] > 0 && ScoreCount.PlayerSevEnergy > 75)
                            {
                                EnergyUsage(75);
                                // Placed 5.175 units along +x, the same offset the black hole
                                // uses.
                                playerSevGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSev"),
                                    new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[4] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[4] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[4] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[4] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // The black hole is the dearest shot at 97.5 energy, so it needs energy
                        // strictly above 97.5 before it fires.
                        if (ScoreCount.PlayerSevWeaponBool[5] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[5] > 0 && ScoreCount.PlayerSevEnergy > 97.5f)
                            {
                                EnergyUsage(97.5f);
                                playerSevBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerSev"),
                                    new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[5] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[5] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[5] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[5] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // Xenon: a single copy at the turret, unrotated, for 15 energy.
                        if (ScoreCount.PlayerSevWeaponBool[6] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[6] > 0 && ScoreCount.PlayerSevEnergy > 15)
                            {
                                EnergyUsage(15);
                                playerSevXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[6] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[6] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[6] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[6] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // The homing field costs 35 energy and spawns at the turret.
                        // enterHomingFieldEnd spawns the separate end piece.
                        if (ScoreCount.PlayerSevWeaponBool[7] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[7] > 0 && ScoreCount.PlayerSevEnergy > 35)
                            {
                                EnergyUsage(35);
                                playerSevHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[7] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[7] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[7] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[7] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // Hydrochloric passes the same 10 energy gate as acute. It then pays for
                        // all five copies as one use and one cost.
                        if (ScoreCount.PlayerSevWeaponBool[8] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[8] > 0 && ScoreCount.PlayerSevEnergy > 10)
                            {
                                // All five copies are created with the same position and rotation.
                                // Any difference between them must come from the prefab's own
                                // behaviour.
                                for (int i = 0; i < 5; i++)
                                {
                                    playerSevHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSev"),
                                        new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                }
                                ScoreCount.PlayerSevWeaponCount[8] -= 1;
                                // Here the energy is paid after the spawn and the count change.
                                // The order does not matter, because the gate was already checked.
                                EnergyUsage(10);
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[8] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[8] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[8] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // Micronova needs energy above 55. It spawns 0.2 units along -x, the same
                        // offset HyperNova and KamikNova use.
                        if (ScoreCount.PlayerSevWeaponBool[9] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[9] > 0 && ScoreCount.PlayerSevEnergy > 55)
                            {
                                EnergyUsage(55);
                                playerSevMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSev"),
                                    new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[9] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[9] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[9] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[9] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // HyperNova works differently from the other slots. Its count is never
                        // decremented per press; it only acts as an on flag. The slot runs until
                        // energy hits zero, and then its count is forced to 0 so the fallback
                        // hands control back to slot 0.
                        if (ScoreCount.PlayerSevWeaponBool[10] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[10] > 0)
                            {
                                // The static flag stops a second hyperglow from being spawned on
                                // later presses. Only the first press while the flag is false
                                // creates one.
                                if (playerSevHyperglowActive == false)
                                {
                                    playerSevHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerSev"),
                                        new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                    playerSevHyperglowActive = true;
                                }
                                // Turning the drain on makes the end of Update take 7.5 energy per
                                // second from now on. The next line adds a one-off per-press
                                // charge on top of that.
                                ScoreCount.PlayerSevEnergyDrain = true;
                                if (ScoreCount.PlayerSevEnergyDrain == true)
                                {
                                    // The per-press charge depends on frame time. For example, at
                                    // deltaTime 0.02 it removes 0.5 energy.
                                    ScoreCount.PlayerSevEnergy -= Time.deltaTime * 25.0f;
                                }
                                // This check reads energy after the deduction above. Example: 100
                                // energy becomes 99.5, passes the check, pays 55 and leaves 44.5.
                                // The next press takes it to about 44, below the gate, so no nova
                                // is spawned and only the drain continues.
                                if (ScoreCount.PlayerSevEnergy > 55)
                                {
                                    EnergyUsage(55);
                                    playerSevHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSev"),
                                        new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                }
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[10] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[10] = true;
                                }
                            }
                            // Energy is not clamped, so it can be below zero here. Any value at or
                            // under zero ends the slot: the hyperglow flag, the drain and the
                            // count are all reset and slot 0 is selected.
                            if (ScoreCount.PlayerSevEnergy <= 0)
                            {
                                playerSevHyperglowActive = false;
                                ScoreCount.PlayerSevWeaponBool[10] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                                ScoreCount.PlayerSevEnergyDrain = false;
                                ScoreCount.PlayerSevWeaponCount[10] = 0;
                            }
                            // Because the count is zeroed above whenever energy runs out, this
                            // fallback also covers that case.
                            if (ScoreCount.PlayerSevWeaponCount[10] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[10] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // KamikNova has no energy gate. Each press with uses left spawns both a
                        // glow and a nova, turns on both drains, and takes one use.
                        if (ScoreCount.PlayerSevWeaponBool[11] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[11] > 0)
                            {
                                // Unlike the hyperglow, no flag prevents a new glow from being
                                // spawned on every press.
                                playerSevKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerSev"),
                                    new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                playerSevKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerSev"),
                                    new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevEnergyDrain = true;
                                if (ScoreCount.PlayerSevEnergyDrain == true)
                                {
                                    // A per-press energy charge of 5 times deltaTime, for example
                                    // 0.1 at deltaTime 0.02. The timed drain at the end of Update
                                    // adds 7.5 per second on top.
                                    ScoreCount.PlayerSevEnergy -= Time.deltaTime * 5.0f;
                                }
                                ScoreCount.PlayerSevHealthDrain = true;
                                if (ScoreCount.PlayerSevHealthDrain == true)
                                {
                                    // The health cost mirrors the energy cost. The timed health
                                    // drain at the end of Update then takes another 2 per second
                                    // until health reaches zero.
                                    ScoreCount.PlayerSevHealth -= Time.deltaTime * 5.0f;
                                }
                                // Unlike HyperNova, this slot is decremented per press. It can
                                // also be ended early when health reaches zero.
                                ScoreCount.PlayerSevWeaponCount[11] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[11] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[11] = true;
                                }
                            }
                            // Once the uses are spent, slot 0 is selected again, but the drains
                            // started by this slot remain on.
                            if (ScoreCount.PlayerSevWeaponCount[11] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[11] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // Bursts: a single copy at 0.525 units along +x, for 15 energy.
                        if (ScoreCount.PlayerSevWeaponBool[12] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[12] > 0 && ScoreCount.PlayerSevEnergy > 15)
                            {
                                EnergyUsage(15);
                                playerSevBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSev"),
                                    new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[12] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[12] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[12] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[12] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        // Slot 13 costs 20 energy and one use, with the same energy gate and
                        // record flags as the other slots.
                        if (ScoreCount.PlayerSevWeaponBool[13] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[13] > 0 && ScoreCount.PlayerSevEnergy > 20)
                            {
                                EnergyUsage(20);
                                ScoreCount.PlayerSevWeaponCount[13] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[13] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[13] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[13] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                    }
                }
                // The shield-on branch spends shield stress as well as energy. Wherever both are
                // charged in this branch, the shield stress equals one tenth of the energy cost,
                // such as 10 energy with 1.0 stress, or 97.5 with 9.75.
                if (ScoreCount.PlayerSevShieldBool[1] == true)
                {
                    // The Green and Blue ship names fire the basic weapon here. A ship named
                    // PlayerSevConflictShip fires the mega circle by mode.
                    if (ScoreCount.PlayerSevWeaponBool[0] == true && ScoreCount.PlayerSevEnergy > 30 &&
                    transform.parent.gameObject.name == ("PlayerSevConflictShipGreen"))
                    {
                        // The green ship's shielded short-range shot needs energy above 30. It
                        // costs 30 energy and 3 shield stress.
                        basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP7"),
                            new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        EnergyUsage(30.0f);
                        // Each 3.0 stress becomes exactly 3 shield points, plus any remainder
                        // already stored in shieldUsageCount.
                        ShieldUsage(3.0f);
                    }
                    if (ScoreCount.PlayerSevWeaponBool[0] == true && ScoreCount.PlayerSevEnergy > 30 &&
                        transform.parent.gameObject.name == ("PlayerSevConflictShipBlue"))
                    {
                        // The same cost and gate as the green ship, but with the violet prefab for
                        // the blue ship.
                        basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangeP7"),
                            new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        EnergyUsage(30.0f);
                        ShieldUsage(3.0f);
                    }
                    // The plain conflict ship gets the mega circle only in mode 2 and without the
                    // energy minimum the two coloured ships check.
                    if (ScoreCount.PlayerSevWeaponBool[0] == true && ScoreCount.PlayerSevShieldBool[1] == true
                        && conflictModeCount.cyloPlayerCount[6, 1] == 3 && conflictModeCount.cyloPlayerCount[6, 0] == 2 &&
                        transform.parent.gameObject.name == ("PlayerSevConflictShip"))
                    {
                        // The circle is spawned at the turret position with no rotation.
                        basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserCircleP7"),
                            new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        EnergyUsage(30.0f);
                        ShieldUsage(3.0f);
                    }
                    // From here the slots match the shield-off branch, with the same gates and
                    // counts. Each adds a ShieldUsage call, and several spawn a fan of copies
                    // instead of a single copy.
                    if (ScoreCount.PlayerSevWeaponBool[0] == false)
                    {
                        if (ScoreCount.PlayerSevWeaponBool[1] == true)
                        {
                            // The same strict 10 energy gate as the unshielded acute shot.
                            if (ScoreCount.PlayerSevWeaponCount[1] > 0 && ScoreCount.PlayerSevEnergy > 10)
                            {
                                EnergyUsage(10);
                                // A stress of 1.0 alone is not above the 1.0 threshold in
                                // ShieldUsage. It is held until the next charge takes the total
                                // over 1.
                                ShieldUsage(1.0f);
                                // The mega acute prefab replaces the plain acute one, keeping the
                                // 0.55 +x offset.
                                playerSevAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP7"),
                                    new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[1] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[1] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[1] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[1] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[2] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[2] > 0 && ScoreCount.PlayerSevEnergy > 15)
                            {
                                EnergyUsage(15);
                                // 1.5 stress: starting from zero it removes 1 shield point and
                                // keeps 0.5. A second shard press then makes 2.0 and removes 2.
                                ShieldUsage(1.5f);
                                // The shielded shards use the mega shard prefab in the same +35, 0
                                // and -35 degree fan.
                                playerSevShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP7"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 35f)) as GameObject;
                                playerSevShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP7"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                playerSevShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP7"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, -35f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[2] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[2] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[2] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[2] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[3] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[3] > 0 && ScoreCount.PlayerSevEnergy > 15)
                            {
                                EnergyUsage(15);
                                ShieldUsage(1.5f);
                                // Three flames: the outer two sit 0.4 units along +x and 0.15
                                // below or above the turret, turned -30 and +30 degrees. The
                                // middle copy keeps the unshielded 0.525 offset.
                                playerSevFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerSev"),
                                   new Vector3(rightTurretXpos + 0.4f, rightTurretYpos - 0.15f, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, -30f)) as GameObject;
                                playerSevFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerSev"),
                                   new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                playerSevFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerSev"),
                                   new Vector3(rightTurretXpos + 0.4f, rightTurretYpos + 0.15f, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 30f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[3] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[3] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[3] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[3] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[4] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[4] > 0 && ScoreCount.PlayerSevEnergy > 75)
                            {
                                EnergyUsage(75);
                                // 7.5 stress: from zero, 7 shield points are removed and 0.5 is
                                // carried forward to the next charge.
                                ShieldUsage(7.5f);
                                // The shielded gamma is a fan at -45, 0 and +45 degrees placed on
                                // the turret. It drops the 5.175 +x offset that the single
                                // unshielded copy uses.
                                playerSevGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, (-45f))) as GameObject;
                                playerSevGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                playerSevGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSev"),
                                   new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 45f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[4] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[4] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[4] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[4] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[5] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[5] > 0 && ScoreCount.PlayerSevEnergy > 97.5f)
                            {
                                EnergyUsage(97.5f);
                                // 9.75 stress: from zero, 9 shield points are removed and 0.75 is
                                // kept in shieldUsageCount.
                                ShieldUsage(9.75f);
                                playerSevBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerSev"),
                                    new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[5] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[5] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[5] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[5] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[6] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[6] > 0 && ScoreCount.PlayerSevEnergy > 15)
                            {
                                EnergyUsage(15);
                                // Xenon costs the same 15 energy and 1.5 stress as shard and
                                // flames.
                                ShieldUsage(1.5f);
                                // The shielded xenon is a wide fan at -60, 0 and +60 degrees.
                                playerSevXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, (-60f))) as GameObject;
                                playerSevXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                playerSevXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 60f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[6] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[6] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[6] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[6] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[7] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[7] > 0 && ScoreCount.PlayerSevEnergy > 35)
                            {
                                EnergyUsage(35);
                                // 3.5 stress for the homing field, which is still a single copy.
                                ShieldUsage(3.5f);
                                playerSevHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerSev"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[7] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[7] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[7] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[7] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[8] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[8] > 0 && ScoreCount.PlayerSevEnergy > 10)
                            {
                                // Shielded hydrochloric spawns one mega copy in place of the five
                                // plain copies, at the same price.
                                playerSevHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP7"),
                                    new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[8] -= 1;
                                EnergyUsage(10);
                                // 1.0 stress, charged after the spawn; as with acute, this alone
                                // does not reach the deduction threshold.
                                ShieldUsage(1.0f);
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[8] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[8] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[8] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[9] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[9] > 0 && ScoreCount.PlayerSevEnergy > 55)
                            {
                                EnergyUsage(55);
                                // 5.5 stress: from zero, 5 points are removed and 0.5 is kept.
                                ShieldUsage(5.5f);
                                playerSevMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSev"),
                                    new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[9] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[9] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[9] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[9] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[10] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[10] > 0)
                            {
                                // The shielded HyperNova shares the static hyperglow flag with the
                                // unshielded path, so a glow from either path blocks a new one in
                                // both.
                                if (playerSevHyperglowActive == false)
                                {
                                    playerSevHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerSev"),
                                        new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                    playerSevHyperglowActive = true;
                                }
                                ScoreCount.PlayerSevEnergyDrain = true;
                                if (ScoreCount.PlayerSevEnergyDrain == true)
                                {
                                    ScoreCount.PlayerSevEnergy -= Time.deltaTime * 25.0f;
                                }
                                // As in the unshielded path, the per-press charge of 25 times
                                // deltaTime is taken before this gate is checked.
                                if (ScoreCount.PlayerSevEnergy > 55)
                                {
                                    EnergyUsage(55);
                                    // Shield stress is charged only when a nova is actually
                                    // spawned, not on presses that only add to the drain.
                                    ShieldUsage(5.5f);
                                    playerSevHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSev"),
                                        new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                }
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[10] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[10] = true;
                                }
                            }
                            // This reset is the same as the one in the unshielded branch and the
                            // one at the end of Update. It also runs when the count is already 0.
                            if (ScoreCount.PlayerSevEnergy <= 0)
                            {
                                playerSevHyperglowActive = false;
                                ScoreCount.PlayerSevWeaponBool[10] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                                ScoreCount.PlayerSevEnergyDrain = false;
                                ScoreCount.PlayerSevWeaponCount[10] = 0;
                            }
                            if (ScoreCount.PlayerSevWeaponCount[10] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[10] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[11] == true)
                        {
                            // The shielded KamikNova charges no shield stress and spawns the same
                            // prefabs as the unshielded path.
                            if (ScoreCount.PlayerSevWeaponCount[11] > 0)
                            {
                                playerSevKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerSev"),
                                    new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                playerSevKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerSev"),
                                    new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                ScoreCount.PlayerSevEnergyDrain = true;
                                if (ScoreCount.PlayerSevEnergyDrain == true)
                                {
                                    ScoreCount.PlayerSevEnergy -= Time.deltaTime * 5.0f;
                                }
                                ScoreCount.PlayerSevHealthDrain = true;
                                if (ScoreCount.PlayerSevHealthDrain == true)
                                {
                                    ScoreCount.PlayerSevHealth -= Time.deltaTime * 5.0f;
                                }
                                // One use per press. The timed health drain keeps running after
                                // the count reaches 0.
                                ScoreCount.PlayerSevWeaponCount[11] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[11] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[11] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[11] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[11] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[12] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[12] > 0 && ScoreCount.PlayerSevEnergy > 15)
                            {
                                EnergyUsage(15);
                                // 1.5 stress for three burst copies.
                                ShieldUsage(1.5f);
                                // Three bursts share the 0.525 +x offset and fan out at -25, 0 and
                                // +25 degrees.
                                playerSevBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSev"),
                                    new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, (-25f))) as GameObject;
                                playerSevBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSev"),
                                    new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
                                playerSevBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSev"),
                                    new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 25f)) as GameObject;
                                ScoreCount.PlayerSevWeaponCount[12] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[12] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[12] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[12] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                        if (ScoreCount.PlayerSevWeaponBool[13] == true)
                        {
                            if (ScoreCount.PlayerSevWeaponCount[13] > 0 && ScoreCount.PlayerSevEnergy > 20)
                            {
                                EnergyUsage(20);
                                // 2.0 stress: from a zero remainder this removes exactly 2 shield
                                // points.
                                ShieldUsage(2.0f);
                                ScoreCount.PlayerSevWeaponCount[13] -= 1;
                                if (ScoreCount.colonyCampaignActive == true)
                                {
                                    ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
                                }
                                if (ScoreCount.colonyWarfareActive == true)
                                {
                                    ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
                                }
                                if (ScoreCount.extraDebugUnlocked == true)
                                {
                                    ScoreCount.debugPowerUpsUsed[13] = true;
                                }
                            }
                            if (ScoreCount.PlayerSevWeaponCount[13] == 0)
                            {
                                ScoreCount.PlayerSevWeaponBool[13] = false;
                                ScoreCount.PlayerSevWeaponBool[0] = true;
                            }
                        }
                    }
                }
            }
        }
        // Runs every frame whether or not a button was pressed. This is the continuous part of the
        // HyperNova and KamikNova costs.
        if (ScoreCount.PlayerSevEnergyDrain == true)
        {
            // 7.5 energy per second. For example, 44.5 energy lasts about 5.9 seconds before the
            // drain turns itself off.
            ScoreCount.PlayerSevEnergy -= Time.deltaTime * 7.5f;
            if (ScoreCount.PlayerSevEnergy <= 0)
            {
                ScoreCount.PlayerSevEnergyDrain = false;
            }
        }
        // The health drain runs every frame while its flag is set. Only the KamikNova presses turn
        // it on in this class.
        if (ScoreCount.PlayerSevHealthDrain == true)
        {
            // 2 health per second. For example, 10 health reaches zero after 5 seconds.
            ScoreCount.PlayerSevHealth -= Time.deltaTime * 2.0f;
            if (ScoreCount.PlayerSevHealth <= 0)
            {
                ScoreCount.PlayerSevHealthDrain = false;
            }
        }
        // Checked every frame, so an active HyperNova slot ends even on frames with no button
        // press. The energy may have been emptied here by the drain or elsewhere in ScoreCount.
        if (ScoreCount.PlayerSevEnergy <= 0)
        {
            ScoreCount.PlayerSevEnergyDrain = false;
            if (ScoreCount.PlayerSevWeaponBool[10] == true) // HyperNova
            {
                // Clearing the static flag lets a later HyperNova slot spawn a fresh hyperglow.
                playerSevHyperglowActive = false;
                ScoreCount.PlayerSevWeaponBool[10] = false;
                ScoreCount.PlayerSevWeaponBool[0] = true;
                ScoreCount.PlayerSevWeaponCount[10] = 0;
            }
        }
        // A health of zero or less stops the drain and, if KamikNova is selected, zeroes its uses
        // and returns control to slot 0.
        if (ScoreCount.PlayerSevHealth <= 0)
        {
            ScoreCount.PlayerSevHealthDrain = false;
            if (ScoreCount.PlayerSevWeaponBool[11] == true) // KamikNova
            {
                // The hyperglow flag is cleared here as well, so a HyperNova slot selected after
                // this can spawn its glow again.
                playerSevKamikglowActive = false;
                playerSevHyperglowActive = false;
                ScoreCount.PlayerSevWeaponBool[11] = false;
                ScoreCount.PlayerSevWeaponBool[0] = true;
                ScoreCount.PlayerSevWeaponCount[11] = 0;
            }
        }
    }
    /// <summary>
    /// Spawns the homing-field end piece from the turret coordinates stored by the latest Update.
    /// </summary>
    void enterHomingFieldEnd()
    {
        float HomingCarrierDelay = 0.01675f;
        HomingCarrierDelay -= Time.deltaTime;
        if (HomingCarrierDelay <= 0.0f)
        {
            // x is fixed at 2.8 in world space, while y and z follow the turret, so the end piece
            // lines up with the turret's row.
            playerSevHomingFieldEnd =
                Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerSev"),
                new Vector3(2.8f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
        }
    }

    /// <summary>
    /// Applies one shot's energy cost according to ScoreCount.PlayerSevEnergySwitch. With value 1
    /// only energy is spent. With value 2, energy is spent and, when the health switch is on,
    /// health drops by the same amount. Any other value spends nothing.
    /// </summary>
    private void EnergyUsage(float energy)
    {
        // Neither branch clamps at zero, so costs can drive energy below zero. The end of Update
        // handles any value at or under zero.
        if (ScoreCount.PlayerSevEnergySwitch == 1)
        {
            ScoreCount.PlayerSevEnergy -= energy;
        }
        // Example: a 15 cost with switch 2 and the health switch on takes 15 energy and 15 health.
        if (ScoreCount.PlayerSevEnergySwitch == 2)
        {
            ScoreCount.PlayerSevEnergy -= energy;
            // This health deduction does not start the health drain; only KamikNova presses do
            // that.
            if (ScoreCount.PlayerSevHealthSwitch == true)
            {
                ScoreCount.PlayerSevHealth -= energy;
            }
        }
    }
    /// <summary>
    /// Converts fractional shield stress into whole shield points. Stress is added to
    /// shieldUsageCount, and once the total is above 1 its integer part is taken from
    /// ScoreCount.PlayerSevShieldCount[1]. Only the fraction is kept.
    /// </summary>
    private void ShieldUsage(float shieldStress)
    {
        // The running total persists across calls and frames, so small charges add up over several
        // shots.
        shieldUsageCount += shieldStress;

        // The test is strict: a total of exactly 1.0 is kept and charged later. For example, 1.0
        // then 1.0 makes 2.0, and both points are taken together on the second call.
        if (shieldUsageCount > 1.0f)
        {
            // The cast truncates toward zero. For example, 9.75 removes 9 points from the shield
            // count.
            ScoreCount.PlayerSevShieldCount[1] -= (int)shieldUsageCount;
            // Removing the same integer part leaves only the fraction, such as 0.75 from 9.75, so
            // the next call starts from that remainder.
            shieldUsageCount -= (int)shieldUsageCount;
        }
    }
}
