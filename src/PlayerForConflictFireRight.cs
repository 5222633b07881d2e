/*
 * Reads player-four fire buttons once per frame and spawns projectile prefabs loaded from
 * Resources at this object's position, charging their cost to static state held in ScoreCount.
 * Update first copies the transform position into the three turret fields. It then handles
 * "LeftLaserP4" for the basic shot and "PowerUpLaserP4" for the power-up chosen by the flags in
 * PlayerForWeaponBool, with ammo counted in PlayerForWeaponCount. Costs go through EnergyUsage,
 * which takes energy and sometimes health according to two ScoreCount switches, and ShieldUsage,
 * which gathers fractional shield stress in a field and takes only whole units from
 * PlayerForShieldCount[1]. After input, every frame runs the energy and health drains and clears
 * slots 10 and 11 once their resource reaches zero. Flag 0 is the fallback: whenever a power-up's
 * ammo reaches zero, its flag is cleared and flag 0 is set.
 */
using UnityEngine;

public class PlayerForConflictFireRight : MonoBehaviour
{

    /// <summary>
    /// Holds the instance from the latest basic shot on either fire path. Each new shot overwrites
    /// it, so only the newest reference is kept.
    /// </summary>
    public GameObject basicGreenLaserRight;

    /// <summary>
    /// Copied from transform.position at the top of every Update, before any spawn. Every
    /// projectile this frame therefore starts at the object's current position, plus each weapon's
    /// own offset.
    /// </summary>
    public float rightTurretXpos;
    public float rightTurretYpos;
    public float rightTurretZpos;

    /// <summary>
    /// Receives the short-range or circle mega laser fired by the power-up button while flag 0 is
    /// set. It is overwritten on each such shot.
    /// </summary>
    public GameObject basicGreenLaserShortRange;
    /// <summary>
    /// Each of these references keeps the latest instance of one power-up prefab. Weapons that fire
    /// a three-way spread assign the same field three times in a row, so only the last projectile
    /// of the spread stays referenced.
    /// </summary>
    public GameObject playerForAcuteRight;
    public GameObject playerForShard;
    public GameObject playerForFlame;
    public GameObject playerForGamma;
    public GameObject playerForBlackHole;
    public GameObject playerForXenon;
    public GameObject playerForHomingField;
    /// <summary>
    /// Written only by enterHomingFieldEnd, which spawns it at a fixed x of 2.8 rather than at the
    /// turret's x.
    /// </summary>
    public GameObject playerForHomingFieldEnd;
    public GameObject playerForHoming;
    public GameObject playerForHydroChloric;
    public GameObject playerForMicronova;
    public GameObject playerForHypernova;
    /// <summary>
    /// Static, so one value is shared by every instance of this component. It is true from the
    /// moment a hyperglow is spawned until energy or health reaches zero and Update clears it.
    /// While it is true, later presses on slot 10 do not spawn another glow.
    /// </summary>
    public static bool playerForHyperglowActive = false;
    public GameObject playerForHyperglow;
    public GameObject playerForKamiknova;
    public bool playerForKamiknovaActive = false;
    public GameObject playerForKamikglow;
    /// <summary>
    /// Cleared together with the hyperglow flag when health reaches zero while slot 11 is active.
    /// </summary>
    public bool playerForKamikglowActive = false;
    public GameObject playerForBursts;
    public GameObject playerForMegaBasicRight;

    /// <summary>
    /// Carries the fractional part of shield stress between ShieldUsage calls. After a deduction it
    /// lies in [0, 1). It can also stay at exactly 1 until the next call, because the deduction
    /// needs a total above 1.
    /// </summary>
    float shieldUsageCount;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Cached first so every spawn below uses this frame's position rather than the previous
        // frame's.
        rightTurretXpos = transform.position.x;
        rightTurretYpos = transform.position.y;
        rightTurretZpos = transform.position.z;

        // GetButtonDown is true only in the frame the button goes down. Each press fires once, and
        // holding the button does not repeat the shot.
        if (Input.GetButtonDown("LeftLaserP4"))
        {
            // Either debug flag blocks the basic shot entirely.
            if (ScoreCount.debugControls == false && ScoreCount.debugPause == false)
            {
                // Green-ship case. Entry [0] of the green/red mode table must be 3, and this
                // object's parent must be named exactly "PlayerForConflictShipGreen". Renaming the
                // parent object in the scene stops this branch from firing.
                if (ScoreCount.PlayerForOnScreen == true && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerForConflictShipGreen")
                {
                    // PlayerForShieldBool[1] picks between the normal laser (0.5 energy) and the
                    // mega laser (1 energy). Nothing between the two tests changes that flag, so
                    // exactly one of them fires per matching branch.
                    if (ScoreCount.PlayerForShieldBool[1] == false)
                    {
                        // The prefab is loaded by path on every shot. If the path does not
                        // resolve, Resources.Load returns null and Instantiate throws, so prefab
                        // paths must match the Resources folder layout exactly.
                        basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        // No minimum-energy test guards the basic shot, unlike the power-ups.
                        // EnergyUsage can take energy to zero or below, and the per-frame checks
                        // at the end of Update then react to that.
                        EnergyUsage(0.5f);
                    }
                    if (ScoreCount.PlayerForShieldBool[1] == true)
                    {
                        // The mega variant costs twice the energy of the normal laser and makes no
                        // ShieldUsage call. Only the power-up button spends shield.
                        playerForMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        EnergyUsage(1);
                    }
                }

                // Blue-ship case. Same as the green case, but keyed on the blue/violet mode table
                // and a parent named "PlayerForConflictShipBlue".
                if (ScoreCount.PlayerForOnScreen == true && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerForConflictShipBlue")
                {
                    // Uses the same shield-based choice and the same basic prefabs as the green
                    // ship. Only the mode check and the parent name differ.
                    if (ScoreCount.PlayerForShieldBool[1] == false)
                    {
                        basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        EnergyUsage(0.5f);
                    }
                    if (ScoreCount.PlayerForShieldBool[1] == true)
                    {
                        playerForMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        EnergyUsage(1);
                    }
                }

                // Generic-ship case for player index 3 when cyloPlayerCount[3,1] is 3 and
                // cyloPlayerCount[3,0] is 1. The parent must be named "PlayerForConflictShip".
                if (ScoreCount.PlayerForOnScreen == true && conflictModeCount.cyloPlayerCount[3, 1] == 3 && conflictModeCount.cyloPlayerCount[3, 0] == 1 && transform.parent.gameObject.name == "PlayerForConflictShip")
                {
                    // The shot and its cost match the coloured-ship branches: 0.5 energy
                    // unshielded, 1 energy shielded.
                    if (ScoreCount.PlayerForShieldBool[1] == false)
                    {
                        basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        EnergyUsage(0.5f);
                    }
                    if (ScoreCount.PlayerForShieldBool[1] == true)
                    {
                        playerForMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        EnergyUsage(1);
                    }
                }

                // Same generic ship with cyloPlayerCount[3,0] equal to 2. Because [3,0] cannot be
                // 1 and 2 at once, at most one of these two generic branches fires per press.
                if (ScoreCount.PlayerForOnScreen == true && conflictModeCount.cyloPlayerCount[3, 1] == 3 && conflictModeCount.cyloPlayerCount[3, 0] == 2 && transform.parent.gameObject.name == "PlayerForConflictShip")
                {
                    // Identical body to the [3,0] == 1 branch. Unlike that value, [3,0] == 2 also
                    // enables the circle laser on the power-up button below.
                    if (ScoreCount.PlayerForShieldBool[1] == false)
                    {
                        basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        EnergyUsage(0.5f);
                    }
                    if (ScoreCount.PlayerForShieldBool[1] == true)
                    {
                        playerForMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        EnergyUsage(1);
                    }
                }
            }
        }

        // Power-up button. The on-screen test runs before the debug flags here, which is the
        // reverse of the basic-shot order; the result is the same.
        if (Input.GetButtonDown("PowerUpLaserP4"))
        {
            // If player four is not on screen, the whole power-up path is skipped, including ammo
            // accounting.
            if (ScoreCount.PlayerForOnScreen == true)
            {
                // Both debug flags must be off, as for the basic shot.
                if (ScoreCount.debugControls == false && ScoreCount.debugPause == false)
                {
                    // Unshielded path: projectiles use the ordinary prefabs, and only energy is
                    // charged, with no ShieldUsage call.
                    if (ScoreCount.PlayerForShieldBool[1] == false)
                    {
                        // The shield test inside this condition repeats the enclosing branch.
                        if (ScoreCount.PlayerForWeaponBool[0] == true && ScoreCount.PlayerForShieldBool[1] == false && conflictModeCount.cyloPlayerCount[3, 1] == 3 && conflictModeCount.cyloPlayerCount[3, 0] == 2 && transform.parent.gameObject.name == "PlayerForConflictShip")
                        {
                            // The circle laser fires only for the generic ship with
                            // cyloPlayerCount[3,0] equal to 2 while flag 0 is set. It costs 30
                            // energy without first checking that 30 is available.
                            basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            // Energy may go negative here, for example from 20 down to -10. The
                            // zero check at the end of Update then clears the energy drain and
                            // resets slot 10 if it is active.
                            EnergyUsage(30);
                        }

                        // The slot blocks below are separate ifs, not else-ifs. Any slot whose
                        // flag is true fires in index order within a single press. Setting flag 0
                        // inside a block does not stop later blocks in the same press, because
                        // this test has already passed.
                        if (ScoreCount.PlayerForWeaponBool[0] == false)
                        {
                            // Slot 1 fires one projectile per press for 10 energy.
                            if (ScoreCount.PlayerForWeaponBool[1] == true)
                            {
                                // Both the ammo and the energy tests are strict. With exactly 10
                                // energy the shot does not fire, but the zero-ammo check below
                                // still runs.
                                if (ScoreCount.PlayerForWeaponCount[1] > 0 && ScoreCount.PlayerForEnergy > 10)
                                {
                                    EnergyUsage(10);
                                    // Spawned 0.55 units ahead of the turret on x.
                                    playerForAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerForRight"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                    // One unit of ammo per press, whatever the number of
                                    // projectiles spawned.
                                    ScoreCount.PlayerForWeaponCount[1] -= 1;
                                    // Usage is recorded per game mode under the same index as the
                                    // weapon slot. Each active mode's flag is set on its own, so
                                    // more than one can be marked in a single press.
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
                                // Runs whether or not the shot fired. Example: ammo 1 fires, drops
                                // to 0, and the slot falls back to flag 0 in the same press.
                                if (ScoreCount.PlayerForWeaponCount[1] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[1] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 2 fires a three-way spread for 15 energy and one unit of ammo.
                            if (ScoreCount.PlayerForWeaponBool[2] == true)
                            {
                                // Requires energy above 15. At exactly 15 nothing fires and no
                                // ammo is spent.
                                if (ScoreCount.PlayerForWeaponCount[2] > 0 && ScoreCount.PlayerForEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    // Three copies at z-rotations 35, 0 and -35 degrees, all from
                                    // the same point. The field is left holding the -35 degree
                                    // copy.
                                    playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
                                    playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[2] -= 1;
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
                                // Same zero-ammo fallback as slot 1, checked after the attempted
                                // shot.
                                if (ScoreCount.PlayerForWeaponCount[2] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[2] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 3 fires a single projectile for 15 energy.
                            if (ScoreCount.PlayerForWeaponBool[3] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[3] > 0 && ScoreCount.PlayerForEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    // Placed 0.525 ahead of the turret on x, with no rotation.
                                    playerForFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFor"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[3] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[3] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[3] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 4 needs more than 75 energy. Example: at 80 it fires and leaves
                            // 5 (when EnergyUsage charges energy), and a second press then fails
                            // the test.
                            if (ScoreCount.PlayerForWeaponBool[4] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[4] > 0 && ScoreCount.PlayerForEnergy > 75)
                                {
                                    EnergyUsage(75);
                                    // Spawned 5.175 units ahead on x, well in front of the turret
                                    // rather than at it.
                                    playerForGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[4] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[4] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[4] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 5 has the highest threshold in this class: energy must exceed
                            // 97.5.
                            if (ScoreCount.PlayerForWeaponBool[5] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[5] > 0 && ScoreCount.PlayerForEnergy > 97.5f)
                                {
                                    EnergyUsage(97.5f);
                                    // Uses the same 5.175 x-offset as slot 4.
                                    playerForBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerFor"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[5] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[5] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[5] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 6 fires one projectile for 15 energy.
                            if (ScoreCount.PlayerForWeaponBool[6] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[6] > 0 && ScoreCount.PlayerForEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    // Spawned at the turret with no offset or rotation. The
                                    // shielded path fires three of these instead.
                                    playerForXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[6] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[6] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[6] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 7 costs 35 energy per press.
                            if (ScoreCount.PlayerForWeaponBool[7] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[7] > 0 && ScoreCount.PlayerForEnergy > 35)
                                {
                                    EnergyUsage(35);
                                    // Spawned at the turret. The matching end effect is placed
                                    // separately by enterHomingFieldEnd.
                                    playerForHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[7] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[7] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[7] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 8 spawns five projectiles per press but charges ammo and energy
                            // once.
                            if (ScoreCount.PlayerForWeaponBool[8] == true)
                            {
                                // Tested before spawning, so energy must exceed 10 even though the
                                // charge is made only after the loop.
                                if (ScoreCount.PlayerForWeaponCount[8] > 0 && ScoreCount.PlayerForEnergy > 10)
                                {
                                    // All five instances share the same position and identity-like
                                    // rotation. Any spread between them must come from the prefab
                                    // itself.
                                    for (int i = 0; i < 5; ++i)
                                    {
                                        playerForHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    }
                                    // Ammo and energy are charged after spawning here, unlike most
                                    // slots. The outcome is the same because the condition was
                                    // already tested.
                                    ScoreCount.PlayerForWeaponCount[8]--;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[8] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[8] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 9 costs 55 energy per press.
                            if (ScoreCount.PlayerForWeaponBool[9] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[9] > 0 && ScoreCount.PlayerForEnergy > 55)
                                {
                                    EnergyUsage(55);
                                    // Spawned 0.2 behind the turret on x, the same offset used by
                                    // the hyperglow and kamik prefabs.
                                    playerForMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFor"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[9] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[9] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[9] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }

                            // Slot 10 is the only slot that never decrements its ammo on a press.
                            // It stays selected until energy reaches zero, at which point the
                            // count is set to 0 and flag 0 returns.
                            if (ScoreCount.PlayerForWeaponBool[10] == true)
                            {
                                // No energy threshold is needed to enter. Any positive ammo lets
                                // the glow start and the drain begin.
                                if (ScoreCount.PlayerForWeaponCount[10] > 0)
                                {
                                    // The static flag limits this to one glow across all instances
                                    // until it is cleared by the energy or health reset.
                                    if (playerForHyperglowActive == false)
                                    {
                                        playerForHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerFor"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                        playerForHyperglowActive = true;
                                    }
                                    // Turns on the per-frame energy drain at the end of Update,
                                    // which then keeps subtracting 7.5 per second after this
                                    // press.
                                    ScoreCount.PlayerForEnergyDrain = true;
                                    if (ScoreCount.PlayerForEnergyDrain == true)
                                    {
                                        // The test just above is always true after the assignment,
                                        // so each press also removes 25 times the frame time at
                                        // once. Example: energy 100 and deltaTime 0.02 leave 99.5.
                                        ScoreCount.PlayerForEnergy = ScoreCount.PlayerForEnergy - Time.deltaTime * 25;
                                    }
                                    // A nova fires only if more than 55 energy remains after that
                                    // deduction. Continuing the example: 99.5 becomes 44.5 and a
                                    // nova spawns; a second press leaves about 44 and spawns
                                    // nothing.
                                    if (ScoreCount.PlayerForEnergy > 55)
                                    {
                                        EnergyUsage(55);
                                        playerForHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFor"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    }
                                    // Usage is marked on every press with ammo, even when no nova
                                    // fires.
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
                                // Only evaluated on a press. The same reset also runs every frame
                                // near the end of Update, so energy hitting zero between presses
                                // is handled there.
                                if (ScoreCount.PlayerForEnergy <= 0)
                                {
                                    playerForHyperglowActive = false;
                                    ScoreCount.PlayerForWeaponBool[10] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                    ScoreCount.PlayerForEnergyDrain = false;
                                    // Zeroing ammo here makes the following zero-ammo check clear
                                    // the same flags again.
                                    ScoreCount.PlayerForWeaponCount[10] = 0;
                                }
                                if (ScoreCount.PlayerForWeaponCount[10] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[10] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 11 spawns a glow and a nova on every press, with no energy
                            // check and no active flag. Repeated presses add more pairs while ammo
                            // lasts.
                            if (ScoreCount.PlayerForWeaponBool[11] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[11] > 0)
                                {
                                    playerForKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerFor"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerForKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerFor"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;

                                    // Turns on the per-frame energy drain, 7.5 per second at the
                                    // end of Update.
                                    ScoreCount.PlayerForEnergyDrain = true;
                                    if (ScoreCount.PlayerForEnergyDrain == true)
                                    {
                                        // Removes 5 times the frame time at once, for example 0.1
                                        // energy at deltaTime 0.02.
                                        ScoreCount.PlayerForEnergy = ScoreCount.PlayerForEnergy - Time.deltaTime * 5;
                                    }
                                    // Turns on the per-frame health drain, 2 per second. In this
                                    // class it is turned off only when health reaches zero.
                                    ScoreCount.PlayerForHealthDrain = true;
                                    if (ScoreCount.PlayerForHealthDrain == true)
                                    {
                                        // Removes 5 times the frame time of health at once, on top
                                        // of the ongoing drain.
                                        ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth - Time.deltaTime * 5;
                                    }
                                    // Unlike slot 10, ammo goes down by one per press.
                                    ScoreCount.PlayerForWeaponCount[11] -= 1;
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
                                // Same zero-ammo fallback to flag 0. Both drains started above
                                // keep running after the fallback.
                                if (ScoreCount.PlayerForWeaponCount[11] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[11] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 12 fires one projectile for 15 energy.
                            if (ScoreCount.PlayerForWeaponBool[12] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[12] > 0 && ScoreCount.PlayerForEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    // Same 0.525 x-offset as the flame, with no rotation.
                                    playerForBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[12] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[12] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[12] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 13 charges 20 energy and one unit of ammo but spawns no object
                            // in this class.
                            if (ScoreCount.PlayerForWeaponBool[13] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[13] > 0 && ScoreCount.PlayerForEnergy > 20)
                                {
                                    // Requires more than 20 energy, tested strictly like the other
                                    // slots.
                                    EnergyUsage(20);
                                    ScoreCount.PlayerForWeaponCount[13] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[13] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[13] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                        }
                    }

                    // Shielded path: mega prefabs and spreads. Each shot also spends shield
                    // through ShieldUsage.
                    if (ScoreCount.PlayerForShieldBool[1] == true)
                    {
                        // Green ship short-range mega laser. It needs flag 0, more than 30 energy
                        // and the exact parent name.
                        if (ScoreCount.PlayerForWeaponBool[0] == true && ScoreCount.PlayerForEnergy > 30 && transform.parent.gameObject.name == "PlayerForConflictShipGreen")
                        {
                            // Uses the green short-range prefab.
                            basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            // Costs 30 energy and 3 shield stress. With no carried fraction, that
                            // takes exactly 3 from PlayerForShieldCount[1].
                            EnergyUsage(30);
                            ShieldUsage(3);
                        }

                        // Blue ship equivalent using the violet prefab, with the same costs.
                        if (ScoreCount.PlayerForWeaponBool[0] == true && ScoreCount.PlayerForEnergy > 30 && transform.parent.gameObject.name == "PlayerForConflictShipBlue")
                        {
                            basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangeP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(30);
                            ShieldUsage(3);
                        }

                        // Generic ship with cyloPlayerCount[3,0] equal to 2. Unlike the two
                        // coloured ships, it has no energy threshold.
                        if (ScoreCount.PlayerForWeaponBool[0] == true && ScoreCount.PlayerForShieldBool[1] == true && conflictModeCount.cyloPlayerCount[3, 1] == 3 && conflictModeCount.cyloPlayerCount[3, 0] == 2 && transform.parent.gameObject.name == "PlayerForConflictShip")
                        {
                            // Circle mega laser, the shielded counterpart of the circle shot on
                            // the unshielded path.
                            basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserCircleP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(30);
                            ShieldUsage(3);
                        }

                        // Every ShieldUsage call in the slot blocks below is one tenth of the
                        // EnergyUsage beside it. Examples: 15 energy gives 1.5 shield, 75 gives
                        // 7.5, 97.5 gives 9.75. Slot 11 is the exception and spends no shield.
                        if (ScoreCount.PlayerForWeaponBool[0] == false)
                        {
                            if (ScoreCount.PlayerForWeaponBool[1] == true)
                            {
                                // The same strict ammo and energy tests as on the unshielded path.
                                if (ScoreCount.PlayerForWeaponCount[1] > 0 && ScoreCount.PlayerForEnergy > 10)
                                {
                                    EnergyUsage(10);
                                    // With no carried fraction, 1.0 is not above 1, so nothing is
                                    // taken until a later call pushes the total over 1.
                                    ShieldUsage(1);
                                    // Mega prefab, with the same 0.55 x-offset as the unshielded
                                    // shot.
                                    playerForAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP4"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[1] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[1] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[1] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 2 shielded: the same three-way spread with the mega shard
                            // prefab.
                            if (ScoreCount.PlayerForWeaponBool[2] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[2] > 0 && ScoreCount.PlayerForEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    // Trace: carry 0 becomes 1.5, 1 shield is taken, and 0.5 is
                                    // kept; the next 1.5 brings it to 2.0 and takes 2.
                                    ShieldUsage(1.5f);
                                    // Rotations 35, 0 and -35 degrees, the same as the unshielded
                                    // spread.
                                    playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
                                    playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[2] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[2] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[2] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 3 shielded: three flames instead of one.
                            if (ScoreCount.PlayerForWeaponBool[3] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[3] > 0 && ScoreCount.PlayerForEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    ShieldUsage(1.5f);
                                    // The lower flame sits 0.15 below and 0.4 ahead, rotated -30
                                    // degrees. The upper one mirrors it at +0.15 and 30 degrees,
                                    // and the middle keeps the unshielded 0.525 offset.
                                    playerForFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFor"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos - 0.15f, rightTurretZpos), Quaternion.Euler(0, 0, -30)) as GameObject;
                                    playerForFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFor"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerForFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFor"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos + 0.15f, rightTurretZpos), Quaternion.Euler(0, 0, 30)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[3] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[3] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[3] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 4 shielded: three projectiles for the same 75 energy, plus 7.5
                            // shield.
                            if (ScoreCount.PlayerForWeaponBool[4] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[4] > 0 && ScoreCount.PlayerForEnergy > 75)
                                {
                                    EnergyUsage(75);
                                    ShieldUsage(7.5f);
                                    // The shielded spread is spawned at the turret itself at -45,
                                    // 0 and 45 degrees. It drops the 5.175 x-offset used by the
                                    // single unshielded shot.
                                    playerForGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -45)) as GameObject;
                                    playerForGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerForGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[4] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[4] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[4] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 5 shielded: still a single projectile, with 9.75 shield added
                            // to the cost.
                            if (ScoreCount.PlayerForWeaponBool[5] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[5] > 0 && ScoreCount.PlayerForEnergy > 97.5f)
                                {
                                    EnergyUsage(97.5f);
                                    ShieldUsage(9.75f);
                                    // Same prefab and 5.175 offset as the unshielded shot.
                                    playerForBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerFor"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[5] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[5] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[5] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 6 shielded: a three-way spread.
                            if (ScoreCount.PlayerForWeaponBool[6] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[6] > 0 && ScoreCount.PlayerForEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    ShieldUsage(1.5f);
                                    // Rotations -60, 0 and 60 degrees from the turret, the widest
                                    // spread in this class.
                                    playerForXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -60)) as GameObject;
                                    playerForXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerForXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 60)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[6] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[6] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[6] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 7 shielded: the same single homing field, now with 3.5 shield
                            // stress.
                            if (ScoreCount.PlayerForWeaponBool[7] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[7] > 0 && ScoreCount.PlayerForEnergy > 35)
                                {
                                    EnergyUsage(35);
                                    ShieldUsage(3.5f);
                                    // Same prefab and position as the unshielded shot. Only the
                                    // cost differs.
                                    playerForHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerFor"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[7] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[7] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[7] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 8 shielded: one instance of a mega prefab replaces the five
                            // ordinary ones.
                            if (ScoreCount.PlayerForWeaponBool[8] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[8] > 0 && ScoreCount.PlayerForEnergy > 10)
                                {
                                    // Spawned before charging, as on the unshielded path. The
                                    // energy test has already passed.
                                    playerForHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP4"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[8]--;
                                    EnergyUsage(10);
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[8] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[8] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 9 shielded: single micronova, 55 energy and 5.5 shield.
                            if (ScoreCount.PlayerForWeaponBool[9] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[9] > 0 && ScoreCount.PlayerForEnergy > 55)
                                {
                                    EnergyUsage(55);
                                    ShieldUsage(5.5f);
                                    // Same prefab and -0.2 offset as unshielded.
                                    playerForMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFor"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[9] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[9] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[9] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }

                            // Slot 10 shielded behaves like the unshielded block. The only
                            // difference is that each nova also adds 5.5 shield stress.
                            if (ScoreCount.PlayerForWeaponBool[10] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[10] > 0)
                                {
                                    // Shares the static glow flag with the unshielded path, so
                                    // switching shield on does not spawn a second glow.
                                    if (playerForHyperglowActive == false)
                                    {
                                        playerForHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerFor"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                        playerForHyperglowActive = true;
                                    }
                                    ScoreCount.PlayerForEnergyDrain = true;
                                    if (ScoreCount.PlayerForEnergyDrain == true)
                                    {
                                        // Immediate deduction of 25 times the frame time, before
                                        // the nova threshold is tested.
                                        ScoreCount.PlayerForEnergy = ScoreCount.PlayerForEnergy - Time.deltaTime * 25;
                                    }
                                    // The nova and its shield cost apply only when more than 55
                                    // energy remains after the immediate deduction.
                                    if (ScoreCount.PlayerForEnergy > 55)
                                    {
                                        EnergyUsage(55);
                                        ShieldUsage(5.5f);
                                        playerForHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFor"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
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
                                // Same on-press reset as the unshielded block when energy has run
                                // out.
                                if (ScoreCount.PlayerForEnergy <= 0)
                                {
                                    playerForHyperglowActive = false;
                                    ScoreCount.PlayerForWeaponBool[10] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                    ScoreCount.PlayerForEnergyDrain = false;
                                    ScoreCount.PlayerForWeaponCount[10] = 0;
                                }
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[10] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[10] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 11 shielded matches the unshielded block and makes no
                            // ShieldUsage call.
                            if (ScoreCount.PlayerForWeaponBool[11] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[11] > 0)
                                {
                                    // Spawns another glow and nova pair on each press, as on the
                                    // unshielded path.
                                    playerForKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerFor"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerForKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerFor"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;

                                    ScoreCount.PlayerForEnergyDrain = true;
                                    if (ScoreCount.PlayerForEnergyDrain == true)
                                    {
                                        // Immediate energy cut of 5 times the frame time.
                                        ScoreCount.PlayerForEnergy = ScoreCount.PlayerForEnergy - Time.deltaTime * 5;
                                    }
                                    ScoreCount.PlayerForHealthDrain = true;
                                    if (ScoreCount.PlayerForHealthDrain == true)
                                    {
                                        // Immediate health cut of 5 times the frame time. The
                                        // health drain then continues until health reaches zero.
                                        ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth - Time.deltaTime * 5;
                                    }
                                    // One unit of ammo per press.
                                    ScoreCount.PlayerForWeaponCount[11] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[11] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[11] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 12 shielded: three bursts instead of one.
                            if (ScoreCount.PlayerForWeaponBool[12] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[12] > 0 && ScoreCount.PlayerForEnergy > 15)
                                {
                                    EnergyUsage(15);
                                    ShieldUsage(1.5f);
                                    // All three start 0.525 ahead on x and fan out at -25, 0 and
                                    // 25 degrees.
                                    playerForBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -25)) as GameObject;
                                    playerForBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerForBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 25)) as GameObject;
                                    ScoreCount.PlayerForWeaponCount[12] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[12] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[12] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                            // Slot 13 shielded charges 20 energy and 2 shield stress and spawns no
                            // object here.
                            if (ScoreCount.PlayerForWeaponBool[13] == true)
                            {
                                if (ScoreCount.PlayerForWeaponCount[13] > 0 && ScoreCount.PlayerForEnergy > 20)
                                {
                                    EnergyUsage(20);
                                    // 2.0 plus any carry is above 1, so at least 2 shield is taken
                                    // on this call.
                                    ShieldUsage(2);
                                    ScoreCount.PlayerForWeaponCount[13] -= 1;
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
                                // Same zero-ammo fallback to flag 0.
                                if (ScoreCount.PlayerForWeaponCount[13] == 0)
                                {
                                    ScoreCount.PlayerForWeaponBool[13] = false;
                                    ScoreCount.PlayerForWeaponBool[0] = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        // Runs every frame regardless of input once slot 10 or 11 has set the flag. Energy falls
        // 7.5 per second, so 30 energy lasts about 4 seconds.
        if (ScoreCount.PlayerForEnergyDrain == true)
        {
            ScoreCount.PlayerForEnergy -= Time.deltaTime * 7.5f;
            if (ScoreCount.PlayerForEnergy <= 0)
            {
                // The drain stops itself at zero. The check below then resets slot 10 in the same
                // frame.
                ScoreCount.PlayerForEnergyDrain = false;
            }
        }

        // Health falls 2 per second while the flag is set. In this class only slot 11 sets it.
        if (ScoreCount.PlayerForHealthDrain == true)
        {
            ScoreCount.PlayerForHealth -= Time.deltaTime * 2;
            if (ScoreCount.PlayerForHealth <= 0)
            {
                // Stops the health drain once health reaches zero or below.
                ScoreCount.PlayerForHealthDrain = false;
            }
        }

        // Runs every frame whether or not a button was pressed. This clears
        // playerForHyperglowActive when energy runs out, which lets a later power-up press spawn a
        // new glow.
        if (ScoreCount.PlayerForEnergy <= 0)
        {
            // Also stops a drain that an on-press deduction or the basic laser pushed to zero.
            ScoreCount.PlayerForEnergyDrain = false;
            // Slot 10 is reset only if still selected. Its ammo is zeroed and flag 0 returns.
            if (ScoreCount.PlayerForWeaponBool[10] == true)
            {
                playerForHyperglowActive = false;
                ScoreCount.PlayerForWeaponBool[10] = false;
                ScoreCount.PlayerForWeaponBool[0] = true;
                ScoreCount.PlayerForWeaponCount[10] = 0;
            }
        }

        // Health at zero ends slot 11. The glow flags are cleared along with it, so a later slot
        // 10 press can spawn a new glow.
        if (ScoreCount.PlayerForHealth <= 0)
        {
            ScoreCount.PlayerForHealthDrain = false;
            if (ScoreCount.PlayerForWeaponBool[11] == true)
            {
                playerForKamikglowActive = false;
                playerForHyperglowActive = false;
                ScoreCount.PlayerForWeaponBool[11] = false;
                ScoreCount.PlayerForWeaponBool[0] = true;
                // Ammo is zeroed so a later press on slot 11 cannot continue with leftover ammo.
                ScoreCount.PlayerForWeaponCount[11] = 0;
            }
        }
    }

    /// <summary>
    /// Spawns the homing-field end prefab at x 2.8, using the turret y and z that Update cached
    /// last. The timer is a local reset on every call and reduced once, so the spawn happens only
    /// on a call where Time.deltaTime is at least 0.01675. Example: a delta of 0.02 gives -0.00325
    /// and spawns; a delta of 0.01 leaves 0.00675 and does nothing.
    /// </summary>
    void enterHomingFieldEnd()
    {
        // Reinitialised on every call, so no time carries over between calls.
        float timeToRemoveMini = 0.01675f;

        timeToRemoveMini -= Time.deltaTime;
        if (timeToRemoveMini <= 0)
        {
            // The x position is fixed rather than taken from rightTurretXpos.
            playerForHomingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerFor"), new Vector3(2.8f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
        }
    }

    /// <summary>
    /// Charges an energy cost according to ScoreCount.PlayerForEnergySwitch. Value 1 takes the
    /// amount from energy only. Value 2 takes it from energy and, if PlayerForHealthSwitch is true,
    /// the same amount from health. Any other value charges nothing. No clamping is done, so values
    /// can fall below zero. Example: switch 2 with the health switch on and a cost of 15 lowers
    /// both energy and health by 15.
    /// </summary>
    void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerForEnergySwitch == 1)
        {
            // Energy only, whatever the health switch says.
            ScoreCount.PlayerForEnergy -= energy;
        }
        if (ScoreCount.PlayerForEnergySwitch == 2)
        {
            ScoreCount.PlayerForEnergy -= energy;
            if (ScoreCount.PlayerForHealthSwitch == true)
            {
                // The same amount as the energy cost, not a scaled share.
                ScoreCount.PlayerForHealth -= energy;
            }
        }
    }

    /// <summary>
    /// Adds shield stress to the carried fraction and deducts only whole units from
    /// PlayerForShieldCount[1], keeping the remainder for the next call. Example: carry 0.5 plus
    /// 5.5 gives 6.0, so 6 is taken and 0 kept. A lone 1.0 is not above 1, so it waits until a
    /// later call adds more.
    /// </summary>
    void ShieldUsage(float shieldStress)
    {
        shieldUsageCount += shieldStress;

        // The test is strictly greater than 1, so a running total of exactly 1 is not deducted
        // yet.
        if (shieldUsageCount > 1)
        {
            // The int cast truncates toward zero. A total of 3.5 takes 3 units from the shield
            // count.
            ScoreCount.PlayerForShieldCount[1] -= (int)shieldUsageCount;
            // Leaves only the fractional part. For 3.5 that is 0.5, carried into the next call.
            shieldUsageCount -= (int)shieldUsageCount;
        }
    }
}
