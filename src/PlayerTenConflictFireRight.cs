/*
 * Spawns player ten's right-turret projectiles in response to button presses and keeps the shared
 * energy, health, shield and weapon-charge values in ScoreCount in step with each shot. Each frame
 * Update first copies the turret position, then on LeftLaserPX picks a basic or mega laser from
 * the parent ship's name and the mode counters. On PowerUpLaserPX it walks the power-up chain for
 * whichever PlayerTenWeaponBool flags are set, choosing the normal or mega variant by
 * PlayerTenShieldBool[1]. Every shot's cost goes through EnergyUsage, and mega shots also go
 * through ShieldUsage, which gathers fractional shield wear into whole points. After input
 * handling, a drain section applies per-second energy and health drains and ends the hypernova and
 * kamiknova states once those values reach zero.
 */
using UnityEngine;

/// <summary>
/// Expects to sit on a child of a ship object. Most fire checks read
/// transform.parent.gameObject.name, so on an object with no parent a press throws once evaluation
/// reaches that test. Every shared value it reads or writes lives in static members of ScoreCount,
/// conflictModeCount and the two cylo mode classes.
/// </summary>
public class PlayerTenConflictFireRight : MonoBehaviour
{
    /// <summary>
    /// Holds the most recent basic laser spawned from any of the four LeftLaserPX blocks. Each shot
    /// overwrites it, so only the newest instance stays referenced here.
    /// </summary>
    public GameObject basicGreenLaserRight;

    /// <summary>
    /// Rewritten at the start of every Update from the transform's world position, so a spawn in
    /// the same frame uses where the turret is now. Each prefab position below is built from these
    /// three values plus a fixed offset.
    /// </summary>
    public float rightTurretXpos;
    public float rightTurretYpos;
    public float rightTurretZpos;
    
    /// <summary>
    /// Last short-range or circle laser spawned, whether the normal circle or one of the three mega
    /// short-range variants; each spawn replaces the previous reference.
    /// </summary>
    public GameObject basicGreenLaserShortRange;
    
    /// <summary>
    /// Each of these fields keeps only the last instance spawned for its power-up. For the
    /// three-shot spreads (shards, mega flames, mega gamma, mega xenon, mega bursts) and the five
    /// hydrochloric shots, only the final Instantiate of the press is kept.
    /// </summary>
    public GameObject playerTenAcuteRight;
    public GameObject playerTenShard;
    public GameObject playerTenFlame;
    public GameObject playerTenGamma;
    public GameObject playerTenBlackHole;
    public GameObject playerTenXenon;
    public GameObject playerTenHomingField;
    public GameObject playerTenHomingFieldEnd;
    public GameObject playerTenHoming;
    public GameObject playerTenHydroChloric;
    public GameObject playerTenMicronova;
    public GameObject playerTenHypernova;
    /// <summary>
    /// Static, so one value is shared by every instance of this component. It is true from the
    /// moment a hyperglow is spawned until energy reaches zero or health reaches zero with the
    /// kamiknova flag set. While true it stops a second glow from being spawned on later presses.
    /// </summary>
    public static bool playerTenHyperglowActive = false;
    public GameObject playerTenHyperglow;
    public GameObject playerTenKamiknova;
    public GameObject playerTenKamikglow;
    public bool playerTenKamiknovaActive;
    /// <summary>
    /// Cleared in the health-zero branch of the drain section alongside the hyperglow flag.
    /// </summary>
    public bool playerTenKamikglowActive;
    public GameObject playerTenBursts;
    
    /// <summary>
    /// Last mega basic laser spawned by LeftLaserPX while PlayerTenShieldBool[1] is set.
    /// </summary>
    public GameObject playerTenMegaBasicRight;
    /// <summary>
    /// Per-instance accumulator for fractional shield stress from ShieldUsage. After a deduction it
    /// keeps only the part below 1, so it stays in [0, 1) after a subtraction, though it can rest
    /// at exactly 1 because the deduction test is strictly greater than 1.
    /// </summary>
    private float shieldUsageCount;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
         // Copying the position before any input check means every spawn in this frame, including
         // the drain-section-free power-ups, starts from the turret's current world position
         // rather than last frame's.
         rightTurretXpos = this.transform.position.x;
         rightTurretYpos = this.transform.position.y;
         rightTurretZpos = this.transform.position.z;
        
        
        // ^^ Scene/Game Position updates ^^ //
        #region shootRight
         #region basicPlayerTenRed
         if(Input.GetButtonDown("LeftLaserPX"))
         {
             // The four basic-shot blocks below are separate ifs inside one button check. The
             // Green and Blue blocks require different parent names from each other and from the
             // two miniboss blocks, and the two miniboss blocks differ in cyloPlayerCount[9,0] (1
             // versus 2), so at most one block fires per press. Debug controls, debug pause, or
             // player ten being off screen block all four.
             if (!ScoreCount.debugControls &&
                 !ScoreCount.debugPause &&
                 ScoreCount.PlayerTenOnScreen &&
                 conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 &&
                 gameObject.transform.parent.gameObject.name == "PlayerTenConflictShipGreen"
             )
             {
                 // PlayerTenShieldBool[1] selects the shot: the plain laser costs 0.5 energy and
                 // the mega laser costs 1. Neither has an energy threshold, so EnergyUsage can
                 // take energy to zero or below, which the drain section then reacts to.
                 if(!ScoreCount.PlayerTenShieldBool[1])
                 {
                     basicGreenLaserRight =
                         Instantiate(
                             Resources.Load(
                                 "Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightPX"),
                             new Vector3(rightTurretXpos, rightTurretYpos,
                                 rightTurretZpos), Quaternion.identity) as GameObject;
                     // Example with PlayerTenEnergySwitch set to 1: energy 50 becomes 49.5. With
                     // the switch at 2 and PlayerTenHealthSwitch true, health also drops by 0.5.
                     EnergyUsage(.5f);
                 }

                 // This is a second if rather than an else. EnergyUsage does not touch
                 // PlayerTenShieldBool, so whichever of the two tests was true stays the only one
                 // true, and exactly one laser is spawned.
                 if (ScoreCount.PlayerTenShieldBool[1])
                 {
                     playerTenMegaBasicRight =
                         Instantiate(
                             Resources.Load(
                                 "Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightPX"),
                             new Vector3(rightTurretXpos, rightTurretYpos,
                                 rightTurretZpos), Quaternion.identity) as GameObject;
                     EnergyUsage(1f);
                 }
             }
             #endregion
             #region basicPlayerTenShifting
             // Same prefabs and costs as the Green block, but the mode is read from
             // conflictCyloBlueViolet and the parent must be named PlayerTenConflictShipBlue.
             if (!ScoreCount.debugControls &&
                 !ScoreCount.debugPause &&
                 ScoreCount.PlayerTenOnScreen &&
                 conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 &&
                 gameObject.transform.parent.gameObject.name == "PlayerTenConflictShipBlue"
             )
             {
                 if (!ScoreCount.PlayerTenShieldBool[1])
                 {
                     basicGreenLaserRight =
                         Instantiate(
                             Resources.Load(
                                 "Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightPX"),
                             new Vector3(rightTurretXpos, rightTurretYpos,
                                 rightTurretZpos), Quaternion.identity) as GameObject;
                     EnergyUsage(.5f);
                 }

                 if (ScoreCount.PlayerTenShieldBool[1])
                 {
                     playerTenMegaBasicRight =
                         Instantiate(
                             Resources.Load(
                                 "Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightPX"),
                             new Vector3(rightTurretXpos, rightTurretYpos,
                                 rightTurretZpos), Quaternion.identity) as GameObject;
                     EnergyUsage(1f);
                 }
             }
             #endregion
             #region minibossPlayerTenRed
             // Miniboss variant for the ship named PlayerTenConflictShip: both
             // cyloPlayerCount[9,1] == 3 and cyloPlayerCount[9,0] == 1 must hold. The shot and its
             // costs match the blocks above.
             if (!ScoreCount.debugControls &&
                 !ScoreCount.debugPause &&
                 ScoreCount.PlayerTenOnScreen &&
                 conflictModeCount.cyloPlayerCount[9,1]==3 &&
                 conflictModeCount.cyloPlayerCount[9,0]==1 &&
                 gameObject.transform.parent.gameObject.name == "PlayerTenConflictShip"
             )
             {
                 if(!ScoreCount.PlayerTenShieldBool[1])
                 {
                     basicGreenLaserRight =
                         Instantiate(
                             Resources.Load(
                                 "Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightPX"),
                             new Vector3(rightTurretXpos, rightTurretYpos,
                                 rightTurretZpos), Quaternion.identity) as GameObject;
                     EnergyUsage(.5f);
                 }

                 if (ScoreCount.PlayerTenShieldBool[1])
                 {
                     playerTenMegaBasicRight =
                         Instantiate(
                             Resources.Load(
                                 "Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightPX"),
                             new Vector3(rightTurretXpos, rightTurretYpos,
                                 rightTurretZpos), Quaternion.identity) as GameObject;
                     EnergyUsage(1f);
                 }
             }
             #endregion
             #region minibossPlayerTenShifting
             // Differs from the previous block only in requiring cyloPlayerCount[9,0] == 2. That
             // same mode combination also enables the circle shot in the power-up section.
             if (!ScoreCount.debugControls &&
                 !ScoreCount.debugPause &&
                 ScoreCount.PlayerTenOnScreen &&
                 conflictModeCount.cyloPlayerCount[9,1]==3 &&
                 conflictModeCount.cyloPlayerCount[9,0]==2 &&
                 gameObject.transform.parent.gameObject.name == "PlayerTenConflictShip"
             )
             {
                 if (!ScoreCount.PlayerTenShieldBool[1])
                 {
                     basicGreenLaserRight =
                         Instantiate(
                             Resources.Load(
                                 "Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightPX"),
                             new Vector3(rightTurretXpos, rightTurretYpos,
                                 rightTurretZpos), Quaternion.identity) as GameObject;
                     EnergyUsage(.5f);
                 }

                 if (ScoreCount.PlayerTenShieldBool[1])
                 {
                     playerTenMegaBasicRight =
                         Instantiate(
                             Resources.Load(
                                 "Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightPX"),
                             new Vector3(rightTurretXpos, rightTurretYpos,
                                 rightTurretZpos), Quaternion.identity) as GameObject;
                     EnergyUsage(1f);
                 }
             }
             #endregion
         }
        #endregion
        #region powerupsright
        // GetButtonDown is true only on the frame the button goes down, so everything inside,
        // including the per-frame energy drain lines in the hypernova and kamiknova blocks, runs
        // once per press rather than every frame held.
        if (Input.GetButtonDown("PowerUpLaserPX") && ScoreCount.PlayerTenOnScreen && !ScoreCount.debugControls &&
            !ScoreCount.debugPause)
        {
            // Normal-variant branch. The mega branch further down reads PlayerTenShieldBool[1]
            // again. Nothing in this branch changes that flag, so exactly one of the two branches
            // runs per press.
            if (!ScoreCount.PlayerTenShieldBool[1])
            {
                #region powerUpBasicRight
                // The inner shield test repeats the outer one; the mega circle fires from the
                // shielded block below.
                if (ScoreCount.PlayerTenWeaponBool[0] &&
                    !ScoreCount.PlayerTenShieldBool[1] &&
                    conflictModeCount.cyloPlayerCount[9,1]==3 &&
                    conflictModeCount.cyloPlayerCount[9,0]==2 &&
                    gameObject.transform.parent.gameObject.name == "PlayerTenConflictShip"
                    )
                {
                    // The circle costs 30 energy with no energy threshold, so it fires even when
                    // energy is 30 or less. Unlike the mega circle, it spends no shield.
                    basicGreenLaserShortRange =
                        Instantiate(
                            Resources.Load(
                                "Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCirclePX"),
                            new Vector3(rightTurretXpos, rightTurretYpos,
                                rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(30f);
                }
                #endregion
                #region powerUpAcuteRight
                // This brace encloses every power-up from index 1 to 13 and runs only while the
                // basic weapon flag [0] is false. Each block follows one pattern: need a charge
                // and energy strictly above the cost, charge energy, spawn, take one charge, mark
                // the used flags, then restore the basic flag once the count hits 0. The outer
                // test is evaluated once, so a block that restores [0] does not stop the later
                // blocks in the same press from running.
                if (!ScoreCount.PlayerTenWeaponBool[0])
                {
                    // Acute: one shot for 10 energy and one charge.
                    if (ScoreCount.PlayerTenWeaponBool[1])
                    {
                        // The energy test is strict. Energy of exactly 10 blocks the shot, while
                        // 10.5 fires it and leaves 0.5, so this power-up cannot push energy to
                        // zero or below on its own.
                        if (ScoreCount.PlayerTenWeaponCount[1] > 0 && ScoreCount.PlayerTenEnergy> 10)
                        {
                            EnergyUsage(10f);
                            // Spawned 0.55 units ahead of the turret on x with no rotation.
                            playerTenAcuteRight = Instantiate(Resources.Load(
                                "Prefabs/2D/Weaponry/acutePlayerTenRight"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos,
                                rightTurretZpos), Quaternion.identity) as GameObject;
                            // One charge is spent per press. Together with the test above, the
                            // count only reaches 0 through this line.
                            ScoreCount.PlayerTenWeaponCount[1] = ScoreCount.PlayerTenWeaponCount[1] - 1;
                            // The three used-flag checks are independent ifs, so every mode that
                            // is active gets marked. These flags are only ever set to true here,
                            // never cleared.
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

                        // This sits outside the energy check, so it also runs on a press that was
                        // blocked for low energy. A count already at 0 with the flag still set is
                        // cleaned up on the next press. Only an exact 0 is handled.
                        if (ScoreCount.PlayerTenWeaponCount[1] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[1] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpShardsRight
                    // Shards: one charge and 15 energy buy three shards fanned at +35, 0 and -35
                    // degrees around z from the same point.
                    if (ScoreCount.PlayerTenWeaponBool[2])
                    {
                        // Strictly above 15 is needed. With energy 15.2 the shot leaves 0.2.
                        if (ScoreCount.PlayerTenWeaponCount[2] > 0 && ScoreCount.PlayerTenEnergy >15)
                        {
                            EnergyUsage(15f);
                            // The three Instantiate calls differ only in their z rotation, and
                            // each one overwrites playerTenShard.
                            playerTenShard = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/shardPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f,0f,35f)) as GameObject;
                            
                            playerTenShard = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/shardPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                            
                            playerTenShard = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/shardPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f,0f,-35f)) as GameObject;
                            ScoreCount.PlayerTenWeaponCount[2] = ScoreCount.PlayerTenWeaponCount[2] - 1;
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

                        // The same fallback to the basic weapon as the acute block, applied to
                        // index 2.
                        if (ScoreCount.PlayerTenWeaponCount[2] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[2] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpFlameRight
                    // Flame: a single flame 0.525 units ahead on x for 15 energy and one charge.
                    if (ScoreCount.PlayerTenWeaponBool[3])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[3] > 0 && ScoreCount.PlayerTenEnergy >15f)
                        {
                            EnergyUsage(15f);
                            // The mega flame reuses this prefab but spawns three of them in a fan.
                            playerTenFlame = Instantiate(Resources.Load(
                                "Prefabs/2D/Weaponry/flamesPlayerTen"),new Vector3(rightTurretXpos+0.525f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))as GameObject;
                            

                            ScoreCount.PlayerTenWeaponCount[3] = ScoreCount.PlayerTenWeaponCount[3] - 1;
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

                        // Returns to the basic weapon once the last flame charge is spent.
                        if (ScoreCount.PlayerTenWeaponCount[3] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[3] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerupGammaRight
                    // Gamma needs energy strictly above 75. It spawns one beam 5.175 units ahead
                    // on x, which places the prefab's origin well in front of the turret.
                    if (ScoreCount.PlayerTenWeaponBool[4])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[4] > 0 && ScoreCount.PlayerTenEnergy > 75f)
                        {
                            EnergyUsage(75f);
                            // The mega variant spawns at the turret with no forward offset and
                            // rotates three beams instead.
                            playerTenGamma = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/gammaPlayerTen"),
                                new Vector3(rightTurretXpos + 5.175f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                            
                           
                            ScoreCount.PlayerTenWeaponCount[4] = ScoreCount.PlayerTenWeaponCount[4] - 1;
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

                        // Same count-zero fallback for gamma.
                        if (ScoreCount.PlayerTenWeaponCount[4] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[4] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                 #region powerUpBlackholeRight
                     // Black hole is the costliest shot at 97.5 energy, so it can only fire while
                     // energy is above 97.5.
                     if (ScoreCount.PlayerTenWeaponBool[5])
                     {
                         if (ScoreCount.PlayerTenWeaponCount[5] > 0 && ScoreCount.PlayerTenEnergy >97.5f)
                         {
                             EnergyUsage(97.5f);
                             
                             // Spawned 5.175 units ahead on x, the same offset as gamma. The mega
                             // branch uses the same offset and prefab.
                             playerTenBlackHole =
                                 Instantiate(
                                     Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerTen"),
                                     new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos),
                                     Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                             ScoreCount.PlayerTenWeaponCount[5] = ScoreCount.PlayerTenWeaponCount[5] - 1;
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

                         // Same count-zero fallback for the black hole.
                         if (ScoreCount.PlayerTenWeaponCount[5] == 0)
                         {
                             ScoreCount.PlayerTenWeaponBool[5] = false;
                             ScoreCount.PlayerTenWeaponBool[0] = true;
                         }
                     }
                #endregion
                #region powerUpXenonRight
                    // Xenon: one primary shot at the turret for 15 energy and one charge.
                    if (ScoreCount.PlayerTenWeaponBool[6])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[6] > 0 && ScoreCount.PlayerTenEnergy >15f)
                        {
                            EnergyUsage(15f);
                            // The mega branch spawns this prefab three times at -60, 0 and +60
                            // degrees.
                            playerTenXenon = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f, 0f,0f)) as GameObject;
                            
                            ScoreCount.PlayerTenWeaponCount[6] = ScoreCount.PlayerTenWeaponCount[6] - 1;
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

                        if (ScoreCount.PlayerTenWeaponCount[6] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[6] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpHomingFieldRight
                    // Homing field: 35 energy and one charge, spawned at the turret.
                    if (ScoreCount.PlayerTenWeaponBool[7])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[7] > 0 && ScoreCount.PlayerTenEnergy >35f)
                        {
                            EnergyUsage(35f);
                            playerTenHomingField = Instantiate(Resources.Load
                                    ("Prefabs/2D/Weaponry/homingFieldPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0, 0, 0f)) as GameObject;
                            
                            ScoreCount.PlayerTenWeaponCount[7] = ScoreCount.PlayerTenWeaponCount[7] - 1;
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

                        // Same count-zero fallback for the homing field.
                        if (ScoreCount.PlayerTenWeaponCount[7] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[7] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpHydroChloricRight
                    // Hydrochloric: one press spends 10 energy and one charge for a batch of five
                    // shots.
                    if (ScoreCount.PlayerTenWeaponBool[8])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[8] > 0 && ScoreCount.PlayerTenEnergy >10f)
                        {
                            // The five shots share the same position and rotation. The loop only
                            // multiplies the count, and any spread comes from the prefab itself.
                            for (int y = 0; y < 5; y++)
                            {
                                playerTenHydroChloric = Instantiate(Resources.Load
                                        ("Prefabs/2D/Weaponry/hydroChloricPlayerTen"),
                                    new Vector3(rightTurretXpos, rightTurretYpos,
                                        rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                            }

                            // Unlike the other blocks, the charge and energy are taken after
                            // spawning. The result is the same because nothing between depends on
                            // them.
                            ScoreCount.PlayerTenWeaponCount[8]--;
                            EnergyUsage(10f);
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

                        if (ScoreCount.PlayerTenWeaponCount[8] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[8] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpMicroNovaRight
                    // Micronova: 55 energy and one charge. It is spawned 0.2 units behind the
                    // turret on x, the same offset used by the hypernova and kamiknova glows.
                    if (ScoreCount.PlayerTenWeaponBool[9])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[9] > 0 && ScoreCount.PlayerTenEnergy >55)
                        {
                            EnergyUsage(55f);
                            playerTenMicronova = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/microNovaPlayerTen"),
                                new Vector3(rightTurretXpos - 0.2f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                            
                            ScoreCount.PlayerTenWeaponCount[9] = ScoreCount.PlayerTenWeaponCount[9] - 1;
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

                        // Same count-zero fallback for the micronova.
                        if (ScoreCount.PlayerTenWeaponCount[9] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[9] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpHyperNovaRight
                    // Hypernova behaves differently from the rest. A press needs only a charge,
                    // not an energy margin, and the charge count is never decremented. The mode
                    // ends when energy reaches zero or below, at which point the count is set to
                    // 0.
                    if (ScoreCount.PlayerTenWeaponBool[10])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[10] > 0)
                        {
                            // Reads the static flag, so the glow is spawned once per hypernova run
                            // however many presses follow, until one of the reset paths sets the
                            // flag false.
                            if (!playerTenHyperglowActive)
                            {
                                playerTenHyperglow = Instantiate(Resources.Load(
                                        "Prefabs/2D/Weaponry/hyperGlowPlayerTen"),
                                    new Vector3(rightTurretXpos - 0.2f, rightTurretYpos,
                                        rightTurretZpos), Quaternion.Euler(0, 0, 0f)) as GameObject;
                                playerTenHyperglowActive = true;
                            }

                            // The flag is set on the line before the test, so the test always
                            // passes and the press frame loses 25 × Time.deltaTime energy; at a
                            // deltaTime of 0.02 that is 0.5. Because the flag stays set, the drain
                            // section in this same frame and in every frame after removes a
                            // further 7.5 × Time.deltaTime.
                            ScoreCount.PlayerTenEnergyDrain = true;
                            if (ScoreCount.PlayerTenEnergyDrain)
                            {
                                ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - (Time.deltaTime * 25);
                            }

                            // The nova itself needs energy above 55 after the drain tick and costs
                            // 55. With energy 80 a press leaves about 25 and spawns one nova. A
                            // second press then only drains, because 25 is not above 55.
                            if (ScoreCount.PlayerTenEnergy > 55)
                            {
                                EnergyUsage(55f);
                                playerTenHypernova = Instantiate(Resources.Load(
                                        "Prefabs/2D/Weaponry/hyperNovaPlayerTen"),
                                    new Vector3(rightTurretXpos - 0.2f, rightTurretYpos,
                                        rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                            }
                            // Used flags are marked on every press with a charge, even when the
                            // energy check above spawned no nova.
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

                        // Energy at zero or below ends the run. The glow flag, the weapon flag and
                        // the drain flag are cleared, the basic weapon is restored and the count
                        // is zeroed. The drain section applies the same reset on any frame, so the
                        // mode also ends without a press.
                        if (ScoreCount.PlayerTenEnergy <= 0)
                        {
                            playerTenHyperglowActive = false;
                            ScoreCount.PlayerTenWeaponBool[10] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                            ScoreCount.PlayerTenEnergyDrain = false;
                            ScoreCount.PlayerTenWeaponCount[10] = 0;
                        }

                        // Within this block the count reaches 0 only through the reset above, so
                        // this repeats that fallback when the count was already 0 before the
                        // press.
                        if (ScoreCount.PlayerTenWeaponCount[10] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[10] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpKamikNovaRight
                    // Kamiknova needs only a charge. Each press spawns both a glow and a nova,
                    // with no static-flag guard, and takes one charge.
                    if (ScoreCount.PlayerTenWeaponBool[11])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[11] > 0)
                        {
                            playerTenKamikglow = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/kamikGlowPlayerTen"),
                                new Vector3(rightTurretXpos - 0.2f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0, 0, 0f)) as GameObject;
                            playerTenKamiknova = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/kamikNovaPlayerTen"),
                                new Vector3(rightTurretXpos - 0.2f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                            // The flag is set just before the test, so the test always passes and
                            // the press frame costs 5 × Time.deltaTime energy. The flag stays set,
                            // so the drain section keeps removing 7.5 energy per second afterwards
                            // until energy reaches zero.
                            ScoreCount.PlayerTenEnergyDrain = true;
                            if (ScoreCount.PlayerTenEnergyDrain)
                            {
                                ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - (Time.deltaTime * 5);
                            }

                            // Health is handled the same way: 5 × Time.deltaTime on the press
                            // frame, then 2 health per second from the drain section until health
                            // reaches zero. At that point the kamiknova state is cleared there.
                            ScoreCount.PlayerTenHealthDrain = true;
                            if (ScoreCount.PlayerTenHealthDrain)
                            {
                                ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth - (Time.deltaTime * 5);
                            }

                            // One charge per press, as with the ordinary power-ups. The count-zero
                            // test below restores the basic weapon, while the health drain already
                            // started keeps running.
                            ScoreCount.PlayerTenWeaponCount[11] -= 1;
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

                        if (ScoreCount.PlayerTenWeaponCount[11] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[11] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpBurstsRight
                    // Bursts: one shot 0.525 units ahead for 15 energy and one charge, the same
                    // offset the flame uses.
                    if (ScoreCount.PlayerTenWeaponBool[12])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[12] > 0 && ScoreCount.PlayerTenEnergy >15f)
                        {
                            EnergyUsage(15f);
                            playerTenBursts = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/burstsPlayerTen"),
                                new Vector3(rightTurretXpos + 0.525f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0, 0, 0f)) as GameObject;
                            
                           
                            ScoreCount.PlayerTenWeaponCount[12] -= 1;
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

                        // Same count-zero fallback for bursts.
                        if (ScoreCount.PlayerTenWeaponCount[12] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[12] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpBackupPlasmaRight
                    // Backup plasma costs 20 energy and one charge per press when energy is above
                    // 20, and falls back to the basic weapon when the count hits 0.
                    if (ScoreCount.PlayerTenWeaponBool[13])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[13] > 0 && ScoreCount.PlayerTenEnergy >20f)
                        {
                            EnergyUsage(20f);
                            ScoreCount.PlayerTenWeaponCount[13] -= 1;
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

                        if (ScoreCount.PlayerTenWeaponCount[13] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[13] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                }
                #endregion
            }

            // Mega branch. Every shot here except kamiknova also calls ShieldUsage with one tenth
            // of its energy cost: 30 gives 3, 10 gives 1, 15 gives 1.5, 75 gives 7.5, 97.5 gives
            // 9.75, 35 gives 3.5, 55 gives 5.5 and 20 gives 2. Shield wear scales with energy
            // spent.
            if (ScoreCount.PlayerTenShieldBool[1])
            {
                #region powerUpBasicMegaRight
                // Which mega short-range prefab is used follows the parent ship's name: green for
                // the Green ship and violet for the Blue ship. The plain ship fires the mega
                // circle by mode.
                if (ScoreCount.PlayerTenWeaponBool[0] && ScoreCount.PlayerTenEnergy > 30 &&
                    gameObject.transform.parent.gameObject.name == "PlayerTenConflictShipGreen")
                {
                    // This variant needs energy strictly above 30, unlike the normal circle shot.
                    // Its 3 shield stress always exceeds 1, so each shot removes 3 whole shield
                    // points plus whatever fraction was pending, truncated.
                    basicGreenLaserShortRange =
                        Instantiate(
                            Resources.Load(
                                "Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangePX"),
                            new Vector3(rightTurretXpos, rightTurretYpos,
                                rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(30f);
                    ShieldUsage(3f);
                }
                
                if (ScoreCount.PlayerTenWeaponBool[0] && ScoreCount.PlayerTenEnergy > 30 &&
                    gameObject.transform.parent.gameObject.name == "PlayerTenConflictShipBlue")
                {
                    // The same costs as the green variant. The parent names make the green, violet
                    // and circle checks exclusive, so at most one fires per press.
                    basicGreenLaserShortRange =
                        Instantiate(
                            Resources.Load(
                                "Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangePX"),
                            new Vector3(rightTurretXpos, rightTurretYpos,
                                rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(30f);
                    ShieldUsage(3f);
                }
                
                // The mega circle has no energy threshold, only the mode and name tests. Repeating
                // PlayerTenShieldBool[1] here has no effect inside this branch.
                if (ScoreCount.PlayerTenWeaponBool[0] &&
                    ScoreCount.PlayerTenShieldBool[1] &&
                    conflictModeCount.cyloPlayerCount[9,1]==3 &&
                    conflictModeCount.cyloPlayerCount[9,0]==2 &&
                    gameObject.transform.parent.gameObject.name == "PlayerTenConflictShip"
                    )
                {
                    basicGreenLaserShortRange =
                        Instantiate(
                            Resources.Load(
                                "Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserCirclePX"),
                            new Vector3(rightTurretXpos, rightTurretYpos,
                                rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(30f);
                    ShieldUsage(3f);
                }
                #endregion
                    #region powerUpMegaAcuteRight
                    // Same structure as the normal chain, entered only while the basic weapon flag
                    // is false. Each block additionally calls ShieldUsage and often spawns a mega
                    // prefab or a three-shot spread.
                    if (!ScoreCount.PlayerTenWeaponBool[0])
                    {
                        if (ScoreCount.PlayerTenWeaponBool[1])
                        {
                            if (ScoreCount.PlayerTenWeaponCount[1] > 0 && ScoreCount.PlayerTenEnergy >10)
                            {
                                EnergyUsage(10f);
                                // With the accumulator at 0, a stress of 1 only brings it to 1.
                                // Since the test is strictly greater than 1, no shield is lost
                                // yet, and the next call of any size deducts the combined whole
                                // part.
                                ShieldUsage(1f);
                                // Uses the acuteMegaPX prefab at the same 0.55 forward offset as
                                // the normal acute.
                                playerTenAcuteRight = Instantiate(Resources.Load
                                        ("Prefabs/2D/Weaponry/acuteMegaPX"),
                                    new Vector3(rightTurretXpos + 0.55f, rightTurretYpos,
                                        rightTurretZpos), Quaternion.identity) as GameObject;
                                ScoreCount.PlayerTenWeaponCount[1] = ScoreCount.PlayerTenWeaponCount[1] - 1;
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

                            // Same count-zero fallback for the mega acute.
                            if (ScoreCount.PlayerTenWeaponCount[1] == 0)
                            {
                                ScoreCount.PlayerTenWeaponBool[1] = false;
                                ScoreCount.PlayerTenWeaponBool[0] = true;
                            }
                        }
                    #endregion
                #region powerUpMegaShardsRight
                    if (ScoreCount.PlayerTenWeaponBool[2])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[2] > 0 && ScoreCount.PlayerTenEnergy >15)
                        {
                            EnergyUsage(15f);
                            // Example: accumulator 0 plus 1.5 gives 1.5, which is above 1, so 1
                            // shield point is removed and 0.5 remains. A second mega shard adds
                            // 1.5 to make 2.0, which removes 2 points and leaves 0.
                            ShieldUsage(1.5f);
                            // The three shardMegaPX spawns repeat the normal shard fan of +35, 0
                            // and -35 degrees.
                            playerTenShard = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/shardMegaPX"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f,0f,35f)) as GameObject;
                            
                            playerTenShard = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/shardMegaPX"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                            
                            playerTenShard = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/shardMegaPX"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f,0f,-35f)) as GameObject;
                            ScoreCount.PlayerTenWeaponCount[2] = ScoreCount.PlayerTenWeaponCount[2] - 1;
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

                        // Same count-zero fallback for mega shards.
                        if (ScoreCount.PlayerTenWeaponCount[2] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[2] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpMegaFlameRight
                    if (ScoreCount.PlayerTenWeaponBool[3])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[3] > 0 && ScoreCount.PlayerTenEnergy >15f)
                        {
                            EnergyUsage(15f);
                            ShieldUsage(1.5f);
                            // Three flames fan out at -30, 0 and +30 degrees. The side flames sit
                            // 0.4 ahead and 0.15 below or above the turret, and the centre one
                            // 0.525 ahead, matching the normal flame.
                            playerTenFlame = Instantiate(Resources.Load(
                                "Prefabs/2D/Weaponry/flamesPlayerTen"),new Vector3(rightTurretXpos+0.4f,rightTurretYpos-0.15f,rightTurretZpos),Quaternion.Euler(0,0,-30))as GameObject;
                            
                             playerTenFlame = Instantiate(Resources.Load(
                                "Prefabs/2D/Weaponry/flamesPlayerTen"),new Vector3(rightTurretXpos+0.525f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))as GameObject;
                            
                            playerTenFlame = Instantiate(Resources.Load(
                                "Prefabs/2D/Weaponry/flamesPlayerTen"),new Vector3(rightTurretXpos+0.4f,rightTurretYpos+0.15f,rightTurretZpos),Quaternion.Euler(0,0,30))as GameObject;
                            ScoreCount.PlayerTenWeaponCount[3] = ScoreCount.PlayerTenWeaponCount[3] - 1;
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

                        // Same count-zero fallback for mega flames.
                        if (ScoreCount.PlayerTenWeaponCount[3] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[3] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerupMegaGammaRight
                    if (ScoreCount.PlayerTenWeaponBool[4])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[4] > 0 && ScoreCount.PlayerTenEnergy > 75f)
                        {
                            EnergyUsage(75f);
                            // Example: accumulator 0 plus 7.5 gives 7.5, so the shield count drops
                            // by 7 and 0.5 carries over.
                            ShieldUsage(7.5f);
                            // Three gammas at -45, 0 and +45 degrees, spawned at the turret itself
                            // rather than 5.175 ahead like the normal gamma.
                            playerTenGamma = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/gammaPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f,0f,-45f)) as GameObject;
                            
                            playerTenGamma = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/gammaPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f,0f,0f)) as GameObject;
                            
                            playerTenGamma = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/gammaPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f,0f,45f)) as GameObject;
                            ScoreCount.PlayerTenWeaponCount[4] = ScoreCount.PlayerTenWeaponCount[4] - 1;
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

                        // Same count-zero fallback for mega gamma.
                        if (ScoreCount.PlayerTenWeaponCount[4] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[4] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpMegaBlackholeRight
                    if (ScoreCount.PlayerTenWeaponBool[5])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[5] > 0 && ScoreCount.PlayerTenEnergy >97.5f)
                        {
                            EnergyUsage(97.5f);
                            // Example: accumulator 0 plus 9.75 gives 9.75, so the shield count
                            // drops by 9 and 0.75 is kept for the next mega shot.
                            ShieldUsage(9.75f);
                            // The same prefab and 5.175 forward offset as the normal black hole.
                            // Only the shield cost differs.
                            playerTenBlackHole = Instantiate(Resources.Load
                                    ("Prefabs/2D/Weaponry/blackHolePlayerTen"),
                                new Vector3(rightTurretXpos+5.175f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))as GameObject;
                            
                            ScoreCount.PlayerTenWeaponCount[5] = ScoreCount.PlayerTenWeaponCount[5] - 1;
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

                        // Same count-zero fallback for the mega black hole.
                        if (ScoreCount.PlayerTenWeaponCount[5] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[5] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerupMegaXenonRight
                    if (ScoreCount.PlayerTenWeaponBool[6])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[6] > 0 && ScoreCount.PlayerTenEnergy >15f)
                        {
                            EnergyUsage(15f);
                            ShieldUsage(1.5f);
                            // Three xenon primaries at -60, 0 and +60 degrees. This is a wider fan
                            // than the shards or gammas.
                            playerTenXenon = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f, 0f,-60f)) as GameObject;
                            
                            playerTenXenon = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f, 0f,0f)) as GameObject;
                            
                            playerTenXenon = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f, 0f,60f)) as GameObject;
                            ScoreCount.PlayerTenWeaponCount[6] = ScoreCount.PlayerTenWeaponCount[6] - 1;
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

                        // Same count-zero fallback for mega xenon.
                        if (ScoreCount.PlayerTenWeaponCount[6] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[6] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerupMegaHomingFieldRight
                    if (ScoreCount.PlayerTenWeaponBool[7])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[7] > 0 && ScoreCount.PlayerTenEnergy >35f)
                        {
                            EnergyUsage(35f);
                            ShieldUsage(3.5f);
                            // The same homing field prefab as the normal branch. Only the added
                            // 3.5 shield stress distinguishes the mega version.
                            playerTenHomingField = Instantiate(Resources.Load
                                    ("Prefabs/2D/Weaponry/homingFieldPlayerTen"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f, 0f,0)) as GameObject;
                            ScoreCount.PlayerTenWeaponCount[7] = ScoreCount.PlayerTenWeaponCount[7] - 1;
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

                        // Same count-zero fallback for the mega homing field.
                        if (ScoreCount.PlayerTenWeaponCount[7] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[7] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpHydroChloricMegaRight
                    if (ScoreCount.PlayerTenWeaponBool[8])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[8] > 0 && ScoreCount.PlayerTenEnergy > 10f)
                        {
                            // The mega version spawns a single hydroChloricMegaPX instead of the
                            // normal five-shot loop, for the same 10 energy and one charge.
                            playerTenHydroChloric = Instantiate(Resources.Load
                                    ("Prefabs/2D/Weaponry/hydroChloricMegaPX"),
                                new Vector3(rightTurretXpos, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;

                            ScoreCount.PlayerTenWeaponCount[8]--;
                            EnergyUsage(10f);
                            // A stress of 1 only deducts once the accumulator already holds more
                            // than 0. Repeated presses from 0 go 1 (no deduction), then 2 (deducts
                            // 2), then 1 again.
                            ShieldUsage(1f);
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

                        // Same count-zero fallback for mega hydrochloric.
                        if (ScoreCount.PlayerTenWeaponCount[8] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[8] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpMicroNovaMegaRight
                    if (ScoreCount.PlayerTenWeaponBool[9])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[9] > 0 && ScoreCount.PlayerTenEnergy >55)
                        {
                            EnergyUsage(55f);
                            ShieldUsage(5.5f);
                            // The same micronova prefab and -0.2 offset as the normal branch, plus
                            // 5.5 shield stress.
                            playerTenMicronova = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/microNovaPlayerTen"),
                                new Vector3(rightTurretXpos - 0.2f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                            
                            ScoreCount.PlayerTenWeaponCount[9] = ScoreCount.PlayerTenWeaponCount[9] - 1;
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

                        // Same count-zero fallback for the mega micronova.
                        if (ScoreCount.PlayerTenWeaponCount[9] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[9] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpHyperNovaMegaRight
                    // The mega hypernova mirrors the normal one and shares the same static glow
                    // flag, so a glow spawned by either branch blocks the other from spawning
                    // another.
                    if (ScoreCount.PlayerTenWeaponBool[10])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[10] > 0)
                        {
                            if (!playerTenHyperglowActive)
                            {
                                playerTenHyperglow = Instantiate(Resources.Load(
                                        "Prefabs/2D/Weaponry/hyperGlowPlayerTen"),
                                    new Vector3(rightTurretXpos - 0.2f, rightTurretYpos,
                                        rightTurretZpos), Quaternion.Euler(0, 0, 0f)) as GameObject;
                                playerTenHyperglowActive = true;
                            }

                            // As in the normal branch, the press frame loses 25 × Time.deltaTime.
                            // The drain flag keeps the 7.5-per-second drain going in the drain
                            // section.
                            ScoreCount.PlayerTenEnergyDrain = true;
                            if (ScoreCount.PlayerTenEnergyDrain)
                            {
                                ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - (Time.deltaTime * 25);
                            }

                            // Each nova here also costs 5.5 shield stress. Energy 120 allows two
                            // novas on successive presses, leaving about 10 plus the drains, and
                            // 11 shield stress in total.
                            if (ScoreCount.PlayerTenEnergy > 55)
                            {
                                EnergyUsage(55f);
                                ShieldUsage(5.5f);
                                playerTenHypernova = Instantiate(Resources.Load(
                                        "Prefabs/2D/Weaponry/hyperNovaPlayerTen"),
                                    new Vector3(rightTurretXpos - 0.2f, rightTurretYpos,
                                        rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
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

                        // The same end-of-run reset as the normal hypernova.
                        if (ScoreCount.PlayerTenEnergy <= 0)
                        {
                            playerTenHyperglowActive = false;
                            ScoreCount.PlayerTenWeaponBool[10] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                            ScoreCount.PlayerTenEnergyDrain = false;
                            ScoreCount.PlayerTenWeaponCount[10] = 0;
                        }

                        // Zero count after the reset restores the basic weapon, as in the normal
                        // branch.
                        if (ScoreCount.PlayerTenWeaponCount[10] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[10] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpKamikNovaMegaRight
                    if (ScoreCount.PlayerTenWeaponBool[11])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[11] > 0)
                        {
                            // Kamiknova has no mega-specific prefab or shield cost. This block
                            // matches the normal one line for line.
                            playerTenKamikglow = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/kamikGlowPlayerTen"),
                                new Vector3(rightTurretXpos - 0.2f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0, 0, 0f)) as GameObject;
                            playerTenKamiknova = Instantiate(Resources.Load(
                                    "Prefabs/2D/Weaponry/kamikNovaPlayerTen"),
                                new Vector3(rightTurretXpos - 0.2f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                            // The flag is set just before the test, so the test always passes. The
                            // drain section continues at 7.5 energy per second.
                            ScoreCount.PlayerTenEnergyDrain = true;
                            if (ScoreCount.PlayerTenEnergyDrain)
                            {
                                ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - (Time.deltaTime * 5);
                            }

                            // Health drains 5 × Time.deltaTime on the press frame, then 2 per
                            // second afterwards.
                            ScoreCount.PlayerTenHealthDrain = true;
                            if (ScoreCount.PlayerTenHealthDrain)
                            {
                                ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth - (Time.deltaTime * 5);
                            }

                            ScoreCount.PlayerTenWeaponCount[11] -= 1;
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

                        // Same count-zero fallback for the mega kamiknova.
                        if (ScoreCount.PlayerTenWeaponCount[11] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[11] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpBurstsMegaRight
                    if (ScoreCount.PlayerTenWeaponBool[12])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[12] > 0 && ScoreCount.PlayerTenEnergy >15f)
                        {
                            EnergyUsage(15f);
                            ShieldUsage(1.5f);
                            // Three bursts at -25, 0 and +25 degrees, all from the same point
                            // 0.525 ahead.
                            playerTenBursts = Instantiate(Resources.Load
                                    ("Prefabs/2D/Weaponry/burstsPlayerTen"),
                                new Vector3(rightTurretXpos + 0.525f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0, 0, -25f)) as GameObject;
                            
                            playerTenBursts = Instantiate(Resources.Load
                                    ("Prefabs/2D/Weaponry/burstsPlayerTen"),
                                new Vector3(rightTurretXpos + 0.525f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0, 0, 0f)) as GameObject;
                            
                            playerTenBursts = Instantiate(Resources.Load
                                    ("Prefabs/2D/Weaponry/burstsPlayerTen"),
                                new Vector3(rightTurretXpos + 0.525f, rightTurretYpos,
                                    rightTurretZpos), Quaternion.Euler(0, 0, 25f)) as GameObject;
                            ScoreCount.PlayerTenWeaponCount[12] -= 1;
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

                        // Same count-zero fallback for mega bursts.
                        if (ScoreCount.PlayerTenWeaponCount[12] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[12] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                #endregion
                #region powerUpBackupPlasmaMegaRight
                    if (ScoreCount.PlayerTenWeaponBool[13])
                    {
                        if (ScoreCount.PlayerTenWeaponCount[13] > 0 && ScoreCount.PlayerTenEnergy >20f)
                        {
                            EnergyUsage(20f);
                            // A stress of 2 always exceeds 1, so each press removes at least 2
                            // whole shield points.
                            ShieldUsage(2f);
                            ScoreCount.PlayerTenWeaponCount[13] -= 1;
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

                        // Same count-zero fallback for mega backup plasma.
                        if (ScoreCount.PlayerTenWeaponCount[13] == 0)
                        {
                            ScoreCount.PlayerTenWeaponBool[13] = false;
                            ScoreCount.PlayerTenWeaponBool[0] = true;
                        }
                    }
                }
                #endregion
            }
        }
        #endregion
        #region drainStates
        // The drain section runs every frame, independent of input and of the debug flags checked
        // above. An active energy drain removes 7.5 per second, so energy 15 lasts about 2
        // seconds. The flag clears itself once energy reaches zero or below.
        if (ScoreCount.PlayerTenEnergyDrain)
        {
            ScoreCount.PlayerTenEnergy = ScoreCount.PlayerTenEnergy - (Time.deltaTime * 7.5f);

            if (ScoreCount.PlayerTenEnergy <= 0)
            {
                ScoreCount.PlayerTenEnergyDrain = false;
            }
        }

        // The health drain removes 2 per second, so health 10 lasts about 5 seconds. The flag
        // clears itself at zero or below, as the energy flag does.
        if (ScoreCount.PlayerTenHealthDrain)
        {
            ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth - (Time.deltaTime * 2);

            if (ScoreCount.PlayerTenHealth <= 0)
            {
                ScoreCount.PlayerTenHealthDrain = false;
            }
        }

        // Checked every frame, whatever brought energy to zero or below, including basic shots or
        // other power-up costs. If the hypernova flag is still set, the run ends here with the
        // same reset the hypernova blocks apply.
        if (ScoreCount.PlayerTenEnergy <= 0)
        {
            ScoreCount.PlayerTenEnergyDrain = false;
            if (ScoreCount.PlayerTenWeaponBool[10])
            {
                playerTenHyperglowActive = false;
                ScoreCount.PlayerTenWeaponBool[10] = false;
                ScoreCount.PlayerTenWeaponBool[0] = true;
                ScoreCount.PlayerTenWeaponCount[10] = 0;
            }
        }

        // Health at zero or below ends a kamiknova run. It also clears the shared hyperglow flag,
        // so a later hypernova can spawn a fresh glow.
        if (ScoreCount.PlayerTenHealth <= 0)
        {
            ScoreCount.PlayerTenHealthDrain = false;
            if (ScoreCount.PlayerTenWeaponBool[11])
            {
                playerTenKamikglowActive = false;
                playerTenHyperglowActive = false;
                ScoreCount.PlayerTenWeaponBool[11] = false;
                ScoreCount.PlayerTenWeaponBool[0] = true;
                ScoreCount.PlayerTenWeaponCount[11] = 0;
            }
        }
        #endregion
    }
    #region Enumerators
   /// <summary>
   /// The timer is a local reset to 0.01675 on every call, so nothing carries between calls. A
   /// homing-field end prefab spawns only on a call where Time.deltaTime is at least 0.01675
   /// seconds, which is below about 59.7 frames per second. It spawns at a fixed x of 2.8 and the
   /// turret's current y and z.
   /// </summary>
   private void enterHomingFieldEnd()
    {
        float timerVariableHomingFieldEnd = 0.01675f;
        timerVariableHomingFieldEnd -= Time.deltaTime;
        if (timerVariableHomingFieldEnd <= 0)
        {
            playerTenHomingFieldEnd = Instantiate(Resources.Load
                    ("Prefabs/2D/Weaponry/homingFieldEndPlayerTen"),
                new Vector3(2.8f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
        }
    }
    #endregion

    #region methods
    /// <summary>
    /// Deducts a shot's energy cost according to PlayerTenEnergySwitch. At 1 only energy drops. At
    /// 2 energy drops, and health drops by the same amount when PlayerTenHealthSwitch is true. Any
    /// other switch value leaves both untouched, and no lower bound is applied, so energy and
    /// health can go negative.
    /// </summary>
    void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerTenEnergySwitch == 1)
        {
            ScoreCount.PlayerTenEnergy -= energy;
        }

        if (ScoreCount.PlayerTenEnergySwitch == 2)
        {
            ScoreCount.PlayerTenEnergy -= energy;
            // Example: a 15-energy shot with the switch at 2 and the health switch on takes energy
            // from 60 to 45 and health from 40 to 25.
            if (ScoreCount.PlayerTenHealthSwitch)
            {
                ScoreCount.PlayerTenHealth -= energy;
            }
        }
    }

    /// <summary>
    /// Adds the stress to the per-instance accumulator and, once it exceeds 1, removes the
    /// whole-number part from PlayerTenShieldCount[1], keeping the fraction. Example: 0.75 carried
    /// plus 3.5 gives 4.25, so 4 shield points are removed and 0.25 remains.
    /// </summary>
    void ShieldUsage(float shieldStress)
    {
        shieldUsageCount += shieldStress;
        if (shieldUsageCount > 1)
        {
            // The cast truncates toward zero, so 2.75 removes 2. The same truncated value is taken
            // off the accumulator next, which leaves only the fractional part.
            ScoreCount.PlayerTenShieldCount[1] -= (int)shieldUsageCount;
            shieldUsageCount -= (int)shieldUsageCount;
        }
    }
    #endregion
}
