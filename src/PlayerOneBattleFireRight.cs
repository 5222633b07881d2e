/*
 * Turns player one's battle-mode fire buttons into projectile prefabs spawned at this object's
 * position, and charges each shot against the shared ScoreCount energy, health, shield and ammo
 * state. Each frame, Update first caches the turret position. A LeftLaser press then fires a basic
 * laser, and a PowerUpLaser press fires whichever slots are flagged in
 * ScoreCount.PlayerOneWeaponBool, using mega prefabs and shield wear whenever
 * PlayerOneShieldBool[1] is set. Shots pay through the helpers EnergyUsage and ShieldUsage and
 * mark BattleModeCount.playerOneBattleItems and the used-power-up arrays of the active modes.
 * After the input blocks, Update applies the continuous energy and health drains started by the
 * Hypernova and Kamik slots, and ends those slots once energy or health reaches zero.
 */
using UnityEngine;

/// <summary>
/// Depends on Update running once per frame. Presses are read with GetButtonDown, so each firing
/// block runs only on the single frame of a press, while the drain and reset blocks at the end of
/// Update run on every frame.
/// </summary>
public class PlayerOneBattleFireRight : MonoBehaviour
{
    /// <summary>
    /// Reassigned on every LeftLaser press to the newest spawned instance; earlier shots are not
    /// tracked through this field.
    /// </summary>
    public GameObject basicGreenLaserRight;
    /// <summary>
    /// Static, so one flag is shared by every instance of this component. It is set when the
    /// Hypernova glow is spawned and cleared when energy or health runs out, which stops repeated
    /// presses from spawning extra glows.
    /// </summary>
    public static bool playerOneHyperglowActive = false;
    /// <summary>
    /// Refreshed from transform.position at the top of every Update, so spawns always use the
    /// current frame's position; a value typed into the Inspector is overwritten on the next frame.
    /// </summary>
    public float rightTurretXpos;
    public float rightTurretYpos;
    public float rightTurretZpos;

    /// <summary>
    /// Each of these references takes the newest instance from its spawn call; where a branch
    /// spawns three or five copies, only the last copy stays reachable through the field.
    /// </summary>
    public GameObject basicGreenLaserShortRange;
    public GameObject playerOneAcuteRight;
    public GameObject playerOneShard;
    public GameObject playerOneFlame;
    public GameObject playerOneGamma;
    public GameObject playerOneBlackHole;
    public GameObject playerOneXenon;
    public GameObject playerOneHomingField;
    /// <summary>
    /// Assigned only in enterHomingFieldEnd.
    /// </summary>
    public GameObject playerOneHomingFieldEnd;
    public GameObject playerOneHoming;
    public GameObject playerOneHydroChloric;
    public GameObject playerOneMicronova;
    public GameObject playerOneHypernova;
    public GameObject playerOneHyperglow;
    public GameObject playerOneKamiknova;
    public GameObject playerOneKamikglow;
    public bool playerOneKamiknovaActive;
    /// <summary>
    /// Cleared together with the Kamik slot when player one's health reaches zero.
    /// </summary>
    public bool playerOneKamikglowActive;
    public GameObject playerOneBursts;
    public GameObject playerOneMegaBasicRight;
    /// <summary>
    /// Fractional shield wear carried between ShieldUsage calls. Stress is added here, and whole
    /// units are removed once the total passes 1, so between calls it stays from 0 up to 1.
    /// </summary>
    private float shieldUsageCount;


    void Start()
    {

    }

    void Update()
    {
        // Cached before any input is read, so every spawn later in this frame starts from the same
        // up-to-date position.
        rightTurretXpos = transform.position.x;
        rightTurretYpos = transform.position.y;
        rightTurretZpos = transform.position.z;

        // Each press fires exactly one basic shot. The two shield checks below are mutually
        // exclusive, and nothing between them changes PlayerOneShieldBool[1].
        if (Input.GetButtonDown("LeftLaser"))
        {
            // Firing requires debug controls and debug pause off, player one on screen, the arena
            // begun, and the battle neither ended nor paused. The PowerUpLaser block repeats the
            // same six checks.
            if (!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerOneOnScreen && BattleModeAsteroids.beginBattleArena && !ScoreCount.battleModeEnded && !ScoreCount.battleModePaused)
            {
                // Unlike the power-up shots, this one has no minimum-energy check. The 0.5 charge
                // is applied whatever the current energy is.
                if (!ScoreCount.PlayerOneShieldBool[1])
                {
                    basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenRight"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    // Index 0 is set by both basic lasers and by the short-range shots. Each entry
                    // is a flag set to 1, not a running count.
                    BattleModeCount.playerOneBattleItems[0] = 1;
                    EnergyUsage(0.5f);
                }
                // With shield slot 1 active, the mega prefab is used at double cost (1 energy
                // instead of 0.5). Index 13 is also set, as it is for every shield-branch power-up
                // except Homing. This path applies no shield wear.
                if (ScoreCount.PlayerOneShieldBool[1])
            {
                // Same position and identity rotation as the normal laser; only the prefab path
                // differs.
                playerOneMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenRightP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                BattleModeCount.playerOneBattleItems[0] = 1;
                BattleModeCount.playerOneBattleItems[13] = 1;
                EnergyUsage(1f);
            }
        }
    }

        // A press walks one of two trees: the normal prefabs while PlayerOneShieldBool[1] is
        // false, or mega prefabs plus ShieldUsage wear while it is true. The two trees mirror each
        // other slot by slot, with the same energy thresholds.
        if (Input.GetButtonDown("PowerUpLaser"))
        {
            if(ScoreCount.PlayerOneOnScreen && BattleModeAsteroids.beginBattleArena && !ScoreCount.battleModeEnded && !ScoreCount.debugControls && !ScoreCount.debugPause && !ScoreCount.battleModePaused)
            {
                if (!ScoreCount.PlayerOneShieldBool[1])
                {
                    // Slot 0 is the default short-range laser. It needs strictly more than 30
                    // energy and costs 30, so at exactly 30 nothing fires. This check runs before
                    // the block for other slots, so a slot that empties later in this press and
                    // switches slot 0 back on does not also fire the short-range laser on this
                    // frame.
                    if (ScoreCount.PlayerOneWeaponBool[0] && ScoreCount.PlayerOneEnergy > 30)
                    {
                        basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenShortRangeP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                        BattleModeCount.playerOneBattleItems[0] = 1;
                        EnergyUsage(30);
                    }

                    // This condition is evaluated once on entry. The slot checks inside are
                    // separate ifs, not an else chain, so every flagged slot from 1 to 13 is tried
                    // in order. Slots after one that empties are still tried in this press, even
                    // though that slot has switched slot 0 back on.
                    if (!ScoreCount.PlayerOneWeaponBool[0])
                    {
                        // Every counted slot follows one pattern. It fires only when its count is
                        // above zero and energy is strictly above its cost. It then charges the
                        // cost, spawns, decrements the count, marks playerOneBattleItems at the
                        // slot index, and sets the slot's entry in each active used array. Costs:
                        // Acute 10, Shard 15, Flames 15, Gamma 75, BlackHole 97.5, Xenon 15,
                        // HomingField 35, Hydrochloric 10, Micronova 55, Bursts 15, Homing 20.
                        if (ScoreCount.PlayerOneWeaponBool[1])//Acute
                        {
                            if (ScoreCount.PlayerOneWeaponCount[1] > 0 && ScoreCount.PlayerOneEnergy > 10)
                            {
                                EnergyUsage(10);
                                // Spawned 0.55 to the right of the turret on x; other slots use
                                // their own fixed offsets.
                                playerOneAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerOneRight"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                                ScoreCount.PlayerOneWeaponCount[1]--;
                                BattleModeCount.playerOneBattleItems[1] = 1;
                                // The three used-flag blocks are independent, so if more than one
                                // mode flag is on, every matching array is marked.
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
                            // Checked even when no shot fired, so a slot selected with a count of
                            // zero drops back to slot 0 on the next press. With a positive count
                            // but too little energy, the slot stays selected and the press does
                            // nothing.
                            if(ScoreCount.PlayerOneWeaponCount[1] == 0)
                            {
                                ScoreCount.PlayerOneWeaponBool[1] = false;
                                ScoreCount.PlayerOneWeaponBool[0] = true;
                            }
                        }

                        if (ScoreCount.PlayerOneWeaponBool[2])//Shard
                        {
                            if (ScoreCount.PlayerOneWeaponCount[2] > 0 && ScoreCount.PlayerOneEnergy > 15)
                            {
                                EnergyUsage(15);
                                // Three copies fan out from the same point at +35, 0 and -35
                                // degrees about z. One energy charge and one count cover all
                                // three.
                                playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
                                playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
                                // The count is checked before the spawns and decremented after
                                // them. A count of 1 allows one last spread, after which the empty
                                // check below returns the player to slot 0.
                                ScoreCount.PlayerOneWeaponCount[2]--;
                                BattleModeCount.playerOneBattleItems[2] = 1;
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
                            if(ScoreCount.PlayerOneWeaponCount[2] == 0)
                            {
                                ScoreCount.PlayerOneWeaponBool[2] = false;
                                ScoreCount.PlayerOneWeaponBool[0] = true;
                            }
                        }

                        if (ScoreCount.PlayerOneWeaponBool[3])//Flames
                        {
                            if (ScoreCount.PlayerOneWeaponCount[3] > 0 && ScoreCount.PlayerOneEnergy > 15)
                            {
                                EnergyUsage(15);
                                // A single flame 0.525 ahead of the turret; the shield branch
                                // fires three.
                                playerOneFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                ScoreCount.PlayerOneWeaponCount[3]--;
                                BattleModeCount.playerOneBattleItems[3] = 1;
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
                            if(ScoreCount.PlayerOneWeaponCount[3] == 0)
                            {
                                ScoreCount.PlayerOneWeaponBool[3] = false;
                                ScoreCount.PlayerOneWeaponBool[0] = true;
                            }
                        }

                        if (ScoreCount.PlayerOneWeaponBool[4])//Gamma
                        {
                            if (ScoreCount.PlayerOneWeaponCount[4] > 0 && ScoreCount.PlayerOneEnergy > 75)
                            {
                                EnergyUsage(75);
                                // Spawned 5.175 ahead on x. The shield branch instead spawns its
                                // three gamma beams at the turret itself.
                                playerOneGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                ScoreCount.PlayerOneWeaponCount[4]--;
                                BattleModeCount.playerOneBattleItems[4] = 1;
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
                            if(ScoreCount.PlayerOneWeaponCount[4] == 0)//Gamma
                            {
                                ScoreCount.PlayerOneWeaponBool[4] = false;
                                ScoreCount.PlayerOneWeaponBool[0] = true;
                            }
                        }

                        if (ScoreCount.PlayerOneWeaponBool[5])//BlackHole
                        {
                            // The threshold is strict, so BlackHole needs energy above 97.5. For
                            // example, at 98 it fires and leaves 0.5 when PlayerOneEnergySwitch is
                            // 1 or 2; at exactly 97.5 it cannot fire.
                            if (ScoreCount.PlayerOneWeaponCount[5] > 0 && ScoreCount.PlayerOneEnergy > 97.5f)
                            {
                                EnergyUsage(97.5f);
                                playerOneBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerOne"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                ScoreCount.PlayerOneWeaponCount[5]--;
                                BattleModeCount.playerOneBattleItems[5] = 1;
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
                            if(ScoreCount.PlayerOneWeaponCount[5] == 0)
                            {
                                ScoreCount.PlayerOneWeaponBool[5] = false;
                                ScoreCount.PlayerOneWeaponBool[0] = true;
                            }
                        }

                        if (ScoreCount.PlayerOneWeaponBool[6])//Xenon
                        {
                            if (ScoreCount.PlayerOneWeaponCount[6] > 0 && ScoreCount.PlayerOneEnergy > 15)
                            {
                                EnergyUsage(15);
                                // One xenon shot straight ahead at the turret position; the shield
                                // branch adds two more at plus and minus 60 degrees.
                                playerOneXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                ScoreCount.PlayerOneWeaponCount[6]--;
                                BattleModeCount.playerOneBattleItems[6] = 1;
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
                            if(ScoreCount.PlayerOneWeaponCount[6] == 0)
                            {
                                ScoreCount.PlayerOneWeaponBool[6] = false;
                                ScoreCount.PlayerOneWeaponBool[0] = true;
                            }
                        }

                        if (ScoreCount.PlayerOneWeaponBool[7])//HomingField
                        {
                            // HomingField needs energy above 35, so at 35 or less the press is
                            // ignored and the slot stays selected while its count is positive.
                            if (ScoreCount.PlayerOneWeaponCount[7] > 0 && ScoreCount.PlayerOneEnergy > 35)
                            {
                                EnergyUsage(35);
                                playerOneHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                ScoreCount.PlayerOneWeaponCount[7]--;
                                BattleModeCount.playerOneBattleItems[7] = 1;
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
                            if(ScoreCount.PlayerOneWeaponCount[7] == 0)
                            {
                                ScoreCount.PlayerOneWeaponBool[7] = false;
                                ScoreCount.PlayerOneWeaponBool[0] = true;
                            }
                        }

                        if (ScoreCount.PlayerOneWeaponBool[8])//Hydrochloric
                        {
                            if (ScoreCount.PlayerOneWeaponCount[8] > 0 && ScoreCount.PlayerOneEnergy > 10)
                            {
                                // Five identical copies are spawned at the same point and
                                // rotation. The count drops by one and 10 energy is charged once
                                // for all five, after the spawns; the energy threshold was already
                                // checked above, so this order changes nothing for the press.
                                for (int i = 0; i < 5; i++)
                                {
                                    playerOneHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                }
                                ScoreCount.PlayerOneWeaponCount[8]--;//Hydrochloric
                                BattleModeCount.playerOneBattleItems[8] = 1;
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
                            if(ScoreCount.PlayerOneWeaponCount[8] == 0)//Hydrochloric
                            {
                                ScoreCount.PlayerOneWeaponBool[8] = false;
                                ScoreCount.PlayerOneWeaponBool[0] = true;
                            }
                        }

                        if (ScoreCount.PlayerOneWeaponBool[9])//Micronova
                        {
                            if (ScoreCount.PlayerOneWeaponCount[9] > 0 && ScoreCount.PlayerOneEnergy > 55)
                            {
                                EnergyUsage(55);
                                // Offset 0.2 to the left of the turret, the same offset the
                                // Hypernova and Kamik spawns use.
                                playerOneMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                ScoreCount.PlayerOneWeaponCount[9]--;
                                BattleModeCount.playerOneBattleItems[9] = 1;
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
                            if(ScoreCount.PlayerOneWeaponCount[9] == 0)//Micronova
                            {
                                ScoreCount.PlayerOneWeaponBool[9] = false;
                                ScoreCount.PlayerOneWeaponBool[0] = true;
                            }
                        }

                        // Hypernova differs from the counted slots. Its count is never decremented
                        // on firing, so it stays selected until energy reaches zero, and each
                        // press keeps firing novas while energy is above 55.
                        if (ScoreCount.PlayerOneWeaponBool[10])//Hypernova
                        {
                            // Only the count is checked here. Energy is tested separately before
                            // each nova further down, so a press with low energy still turns the
                            // drain on and sets the used flags.
                            if (ScoreCount.PlayerOneWeaponCount[10] > 0)
                            {
                                BattleModeCount.playerOneBattleItems[10] = 1;

                                // The static flag allows only one glow per activation; it is
                                // cleared when energy reaches zero, so the next activation can
                                // spawn a fresh glow.
                                if (!playerOneHyperglowActive)
                                {
                                    playerOneHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                    playerOneHyperglowActive = true;
                                }

                                // Turning the drain on makes the block at the end of Update take
                                // 7.5 energy per second, every frame, until energy reaches zero.
                                ScoreCount.PlayerOneEnergyDrain = true;

                                if (ScoreCount.PlayerOneEnergyDrain)
                                {
                                    // An extra charge of deltaTime times 25, taken only on the
                                    // press frame. At 60 frames per second this is about 0.42.
                                    ScoreCount.PlayerOneEnergy -= Time.deltaTime * 25;
                                }

                                // Example with PlayerOneEnergySwitch 1, energy 100 and 60 fps. The
                                // press charge leaves about 99.58, and this branch spends 55 to
                                // leave about 44.58. The drain at 7.5 per second then empties it
                                // in roughly 5.9 seconds unless another press spends 55 first,
                                // which needs energy above 55.
                                if (ScoreCount.PlayerOneEnergy > 55)
                                {
                                    EnergyUsage(55);
                                    // Uses the same 0.2 left offset as the glow.
                                    playerOneHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                }
                                // These flags are set on every press with a positive count, even
                                // when energy was too low for a nova.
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
                            // The same reset also runs every frame at the end of Update, so the
                            // slot ends at whichever point first sees energy at zero or below.
                            // Forcing the count to 0 means the empty check that follows also sees
                            // the slot as spent.
                            if(ScoreCount.PlayerOneEnergy <= 0)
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

                        // Kamik needs no minimum energy. Each press with a positive count spawns a
                        // glow and a nova, and takes one-frame charges of deltaTime times 5 from
                        // both energy and health. It also starts both continuous drains, 7.5
                        // energy and 2 health per second. The drains keep running after the count
                        // reaches zero, until each value reaches zero.
                        if (ScoreCount.PlayerOneWeaponBool[11]) //Kamik
                        {
                            if (ScoreCount.PlayerOneWeaponCount[11] > 0)
                            {
                                // Unlike the Hypernova glow, no flag guards this spawn, so each
                                // press with a positive count adds another glow and another nova.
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
                                    // Once health falls to zero or below, the end of Update clears
                                    // the Kamik slot and forces its count to 0, even if presses
                                    // remained.
                                    ScoreCount.PlayerOneHealth -= Time.deltaTime * 5;
                                }

                                // The count drops by one per press, so a count of 3 allows three
                                // presses. Each press also switches both drains back on if they
                                // had stopped.
                                ScoreCount.PlayerOneWeaponCount[11]--;
                                BattleModeCount.playerOneBattleItems[11] = 1;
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

                        if (ScoreCount.PlayerOneWeaponBool[12])//Bursts
                        {
                            if (ScoreCount.PlayerOneWeaponCount[12] > 0 && ScoreCount.PlayerOneEnergy > 15)
                            {
                                EnergyUsage(15);
                                // One burst 0.525 ahead; the shield branch fires three at 0 and
                                // plus or minus 25 degrees.
                                playerOneBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                ScoreCount.PlayerOneWeaponCount[12]--;
                                BattleModeCount.playerOneBattleItems[12] = 1;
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

                        if (ScoreCount.PlayerOneWeaponBool[13])//Homing
                        {
                            // Homing needs energy above 20 and charges 20 energy and one count per
                            // press. It sets the used flags at index 13 but no
                            // playerOneBattleItems entry.
                            if (ScoreCount.PlayerOneWeaponCount[13] > 0 && ScoreCount.PlayerOneEnergy > 20)
                            {
                                EnergyUsage(20);
                                ScoreCount.PlayerOneWeaponCount[13] -= 1;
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

                // The shield-branch tree keeps the normal tree's selection rules and energy costs
                // but switches to mega prefabs or wider spreads. It also adds ShieldUsage wear of
                // one tenth of the energy cost for every slot except Kamik, which has none.
                // Besides the weapon's own index, it marks index 13 of playerOneBattleItems for
                // every slot except Homing.
                if (ScoreCount.PlayerOneShieldBool[1])
                {
                // Same strict threshold above 30 as the normal short-range laser, but with the
                // mega prefab.
                if (ScoreCount.PlayerOneWeaponBool[0] && ScoreCount.PlayerOneEnergy > 30)
                {
                    basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    BattleModeCount.playerOneBattleItems[0] = 1;
                    BattleModeCount.playerOneBattleItems[13] = 1;
                    EnergyUsage(30);
                    // Wear of 3 from an empty carry passes the 1 threshold in ShieldUsage at once
                    // and removes 3 from PlayerOneShieldCount[1].
                    ShieldUsage(3);
                }
                // As in the normal tree, once this block is entered, every flagged slot from 1 to
                // 13 is tried in this press.
                if (!ScoreCount.PlayerOneWeaponBool[0])
                {
                    if (ScoreCount.PlayerOneWeaponBool[1])//Acute
                    {
                        if (ScoreCount.PlayerOneWeaponCount[1] > 0 && ScoreCount.PlayerOneEnergy > 10)
                        {
                            EnergyUsage(10);
                            // Wear of exactly 1 from an empty carry does not pass the strict
                            // threshold in ShieldUsage, so nothing is removed yet. A second Acute
                            // shot brings the carry to 2 and removes 2 shield points together.
                            ShieldUsage(1);
                            playerOneAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP1"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            BattleModeCount.playerOneBattleItems[1] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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

                    if (ScoreCount.PlayerOneWeaponBool[2])//Shard
                    {
                        if (ScoreCount.PlayerOneWeaponCount[2] > 0 && ScoreCount.PlayerOneEnergy > 15)
                        {
                            EnergyUsage(15);
                            // Wear of 1.5 from an empty carry removes 1 shield point and carries
                            // 0.5; a second such shot makes 2.0 and removes 2.
                            ShieldUsage(1.5f);
                            playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
                            playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerOneShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
                            ScoreCount.PlayerOneWeaponCount[2]--;
                            BattleModeCount.playerOneBattleItems[2] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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

                    if (ScoreCount.PlayerOneWeaponBool[3])//Flames
                    {
                        if (ScoreCount.PlayerOneWeaponCount[3] > 0 && ScoreCount.PlayerOneEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // The centre flame matches the normal tree. The two side flames sit
                            // 0.4 ahead and 0.15 below or above the turret, each turned 30 degrees
                            // toward its own side.
                            playerOneFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos - 0.15f, rightTurretZpos), Quaternion.Euler(0, 0, -30)) as GameObject;
                            playerOneFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerOneFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos + 0.15f, rightTurretZpos), Quaternion.Euler(0, 0, 30)) as GameObject;
                            ScoreCount.PlayerOneWeaponCount[3]--;
                            BattleModeCount.playerOneBattleItems[3] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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

                    if (ScoreCount.PlayerOneWeaponBool[4])//Gamma
                    {
                        if (ScoreCount.PlayerOneWeaponCount[4] > 0 && ScoreCount.PlayerOneEnergy > 75)
                        {
                            EnergyUsage(75);
                            ShieldUsage(7.5f);
                            // Spawned at the turret without the 5.175 offset of the normal gamma,
                            // and fanned at -45, 0 and 45 degrees.
                            playerOneGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -45)) as GameObject;
                            playerOneGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerOneGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
                            ScoreCount.PlayerOneWeaponCount[4]--;
                            BattleModeCount.playerOneBattleItems[4] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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

                    if (ScoreCount.PlayerOneWeaponBool[5])//BlackHole
                    {
                        if (ScoreCount.PlayerOneWeaponCount[5] > 0 && ScoreCount.PlayerOneEnergy > 97.5f)
                        {
                            EnergyUsage(97.5f);
                            // Wear of 9.75 with a carry of 0.5 gives 10.25, so 10 shield points
                            // are removed and 0.25 is carried.
                            ShieldUsage(9.75f);
                            playerOneBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerOne"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerOneWeaponCount[5]--;
                            BattleModeCount.playerOneBattleItems[5] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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

                    if (ScoreCount.PlayerOneWeaponBool[6])//Xenon
                    {
                        if (ScoreCount.PlayerOneWeaponCount[6] > 0 && ScoreCount.PlayerOneEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // Three xenon shots from one point at -60, 0 and 60 degrees; one
                            // charge and one count cover all three.
                            playerOneXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -60)) as GameObject;
                            playerOneXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerOneXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 60)) as GameObject;
                            ScoreCount.PlayerOneWeaponCount[6]--;
                            BattleModeCount.playerOneBattleItems[6] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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

                    if (ScoreCount.PlayerOneWeaponBool[7])//HomingField
                    {
                        if (ScoreCount.PlayerOneWeaponCount[7] > 0 && ScoreCount.PlayerOneEnergy > 35)
                        {
                            EnergyUsage(35);
                            ShieldUsage(3.5f);
                            // Same prefab and position as the normal HomingField; only the wear
                            // and the extra item flag differ.
                            playerOneHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerOne"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerOneWeaponCount[7]--;
                            BattleModeCount.playerOneBattleItems[7] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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

                    if (ScoreCount.PlayerOneWeaponBool[8])//Hydrochloric
                    {
                        if (ScoreCount.PlayerOneWeaponCount[8] > 0 && ScoreCount.PlayerOneEnergy > 10)
                        {
                            // One mega copy replaces the five normal copies, still for one count
                            // and 10 energy.
                            playerOneHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP1"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerOneWeaponCount[8]--;//Hydrochloric
                            BattleModeCount.playerOneBattleItems[8] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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
                        if (ScoreCount.PlayerOneWeaponCount[8] == 0)//Hydrochloric
                        {
                            ScoreCount.PlayerOneWeaponBool[8] = false;
                            ScoreCount.PlayerOneWeaponBool[0] = true;
                        }
                    }

                    if (ScoreCount.PlayerOneWeaponBool[9])//Micronova
                    {
                        if (ScoreCount.PlayerOneWeaponCount[9] > 0 && ScoreCount.PlayerOneEnergy > 55)
                        {
                            EnergyUsage(55);
                            ShieldUsage(5.5f);
                            playerOneMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerOneWeaponCount[9]--;
                            BattleModeCount.playerOneBattleItems[9] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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
                        if (ScoreCount.PlayerOneWeaponCount[9] == 0)//Micronova
                        {
                            ScoreCount.PlayerOneWeaponBool[9] = false;
                            ScoreCount.PlayerOneWeaponBool[0] = true;
                        }
                    }

                    // Same flow as the normal Hypernova, with index 13 marked on every press that
                    // has a positive count.
                    if (ScoreCount.PlayerOneWeaponBool[10])//Hypernova
                    {
                        if (ScoreCount.PlayerOneWeaponCount[10] > 0)
                        {
                            BattleModeCount.playerOneBattleItems[10] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;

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
                                // Wear is charged only when a nova is actually spawned, not for
                                // the glow or the press-frame drain.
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

                    if (ScoreCount.PlayerOneWeaponBool[11]) //Kamik
                    {
                        // Same as the normal Kamik path, including the unguarded glow and nova
                        // spawns, but with index 13 also marked and no shield wear.
                        if (ScoreCount.PlayerOneWeaponCount[11] > 0)
                        {
                            playerOneKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerOneKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerOne"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            BattleModeCount.playerOneBattleItems[11] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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

                    if (ScoreCount.PlayerOneWeaponBool[12])//Bursts
                    {
                        if (ScoreCount.PlayerOneWeaponCount[12] > 0 && ScoreCount.PlayerOneEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // Three bursts from 0.525 ahead, at -25, 0 and 25 degrees.
                            playerOneBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -25)) as GameObject;
                            playerOneBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerOneBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 25)) as GameObject;
                            ScoreCount.PlayerOneWeaponCount[12]--;
                            BattleModeCount.playerOneBattleItems[12] = 1;
                            BattleModeCount.playerOneBattleItems[13] = 1;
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

                    if (ScoreCount.PlayerOneWeaponBool[13])//Homing
                    {
                        if (ScoreCount.PlayerOneWeaponCount[13] > 0 && ScoreCount.PlayerOneEnergy > 20)
                        {
                            EnergyUsage(20);
                            // Wear of 2 removes 2 shield points at once from an empty carry.
                            ShieldUsage(2);
                            ScoreCount.PlayerOneWeaponCount[13] -= 1;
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

        // Runs on every frame and is not gated by the battle checks above. At 7.5 per second, 30
        // energy lasts 4 seconds. The flag clears once energy is zero or below, and because
        // nothing clamps the value, energy can finish slightly below zero.
        if (ScoreCount.PlayerOneEnergyDrain)
        {
            ScoreCount.PlayerOneEnergy -= Time.deltaTime * 7.5f;

            if (ScoreCount.PlayerOneEnergy <= 0)
            {
                // Clearing the flag stops the drain; the Hypernova slot itself is ended by the
                // separate energy check below on this same frame.
                ScoreCount.PlayerOneEnergyDrain = false;
            }
        }

        if (ScoreCount.PlayerOneHealthDrain)
        {
            // At 2 per second, 10 health lasts 5 seconds; like energy, health is not clamped and
            // can end slightly below zero.
            ScoreCount.PlayerOneHealth -= Time.deltaTime * 2;

            if (ScoreCount.PlayerOneHealth <= 0)
            {
                // Only the drain stops here; the Kamik slot is reset by the health check that
                // follows on this same frame.
                ScoreCount.PlayerOneHealthDrain = false;
            }
        }

        // Ends Hypernova whenever energy reaches zero or below, whatever spent it, including plain
        // shot costs, and forces its count to 0.
        if (ScoreCount.PlayerOneEnergy <= 0)
        {
            ScoreCount.PlayerOneEnergyDrain = false;

            if (ScoreCount.PlayerOneWeaponBool[10])
            {
                // Clearing the static flag lets the next Hypernova activation spawn a new glow.
                playerOneHyperglowActive = false;
                ScoreCount.PlayerOneWeaponBool[10] = false;
                ScoreCount.PlayerOneWeaponBool[0] = true;
                ScoreCount.PlayerOneWeaponCount[10] = 0;
            }
        }

        if (ScoreCount.PlayerOneHealth <= 0)
        {
            ScoreCount.PlayerOneHealthDrain = false;
            if (ScoreCount.PlayerOneWeaponBool[11])
            {
                // Both glow flags are cleared here, so a Hypernova glow flag that is still set is
                // also reset when Kamik ends on zero health.
                playerOneKamikglowActive = false;
                playerOneHyperglowActive = false;
                ScoreCount.PlayerOneWeaponBool[11] = false;
                ScoreCount.PlayerOneWeaponBool[0] = true;
                ScoreCount.PlayerOneWeaponCount[11] = 0;
            }
        }
    }

    /// <summary>
    /// Spawns the HomingField end prefab at a fixed x of 2.8, at the turret's cached y and z.
    /// </summary>
    void enterHomingFieldEnd()
    {
        // The timer is a local reset on every call, so the spawn depends only on this call's
        // deltaTime. At 60 fps deltaTime is about 0.01667, below 0.01675, so nothing spawns; at 50
        // fps it is 0.02 and the prefab spawns.
        float homingFieldEndSpawnTime = 0.01675f;
        homingFieldEndSpawnTime -= Time.deltaTime;
        if(homingFieldEndSpawnTime <= 0)
        {
            // The x coordinate is absolute, not offset from the turret; only y and z follow the
            // cached position.
            playerOneHomingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerOne"), new Vector3(2.8f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
        }
    }

    /// <summary>
    /// Charges a shot cost according to PlayerOneEnergySwitch. With 1 it takes energy only; with 2
    /// it takes energy and, if PlayerOneHealthSwitch is on, the same amount of health. With any
    /// other value it charges nothing.
    /// </summary>
    void EnergyUsage(float energy)
    {
        // The strict energy thresholds in Update are checked before this call whatever the switch
        // is set to, so a switch that charges nothing does not let a shot fire below its
        // threshold.
        if (ScoreCount.PlayerOneEnergySwitch == 1)
        {
            ScoreCount.PlayerOneEnergy -= energy;
        }

        // Example: with switch 2 and the health switch on, a Gamma shot takes 75 energy and 75
        // health.
        if (ScoreCount.PlayerOneEnergySwitch == 2)
        {
            ScoreCount.PlayerOneEnergy -= energy;

            if (ScoreCount.PlayerOneHealthSwitch)
            {
                ScoreCount.PlayerOneHealth -= energy;
            }
        }
    }

    /// <summary>
    /// Turns fractional wear from shield-branch shots into whole removals from
    /// PlayerOneShieldCount[1], keeping the remainder in shieldUsageCount for the next call.
    /// </summary>
    void ShieldUsage(float shieldStress)
    {
        shieldUsageCount = shieldUsageCount + shieldStress;
        // The comparison is strictly greater than 1, so a carry of exactly 1.0 waits for the next
        // call.
        if (shieldUsageCount > 1)
        {
            // The cast truncates: a carry of 2.75 removes 2 points and leaves 0.75.
            ScoreCount.PlayerOneShieldCount[1] -= (int)shieldUsageCount;
            // Subtracting the same truncated amount leaves only the fractional part, so the carry
            // stays below 1 after every removal.
            shieldUsageCount -= (int)shieldUsageCount;
        }
    }
}
