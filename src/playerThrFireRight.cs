/*
 * Fires the right-turret weapons tracked by the PlayerThr fields of the static ScoreCount state,
 * and keeps that state's energy, health, shield and ammo values up to date. Each frame Update
 * caches the turret position. On a fire button's down frame it spawns prefabs from Resources,
 * charges them through EnergyUsage (and ShieldUsage when shielded), spends ammo, marks the
 * power-up used for each active game mode, and falls back to slot 0 when ammo runs out. After
 * input, the continuous energy and health drains started by the nova weapons run, and running dry
 * ends those modes. Start must run first, since it finds the record objects and loads the saved
 * records.
 */
using UnityEngine;

public class playerThrFireRight : MonoBehaviour
{
    /// <summary>
    /// Holds only the most recent left-laser shot; each press overwrites it, so earlier shots are
    /// no longer referenced by this script.
    /// </summary>
    private GameObject playerThrBasicGreenLaserRight;
    
    /// <summary>
    /// Copied from the transform at the top of every Update, so each spawn in that frame starts
    /// from the ship's current position. enterHomingFieldEnd reads the Y and Z left by whichever
    /// Update ran last.
    /// </summary>
    private float playerThrRightTurretXpos;
    private float playerThrRightTurretYpos;
    private float playerThrRightTurretZpos;

    /// <summary>
    /// Last short-range laser spawned by the power-up button while slot 0 is selected, in either
    /// its plain or mega prefab.
    /// </summary>
    private GameObject basicGreenLaserShortRange;

    /// <summary>
    /// Each of these special-weapon fields keeps only the latest spawned instance. Weapons that
    /// spawn several copies in one press (shards, shielded flames, gamma, xenon and bursts, and the
    /// five hydrochloric drops) leave just the last copy referenced.
    /// </summary>
    private GameObject playerThrAcuteRight;

    private GameObject playerThrShard;

    private GameObject playerThrFlame;

    private GameObject playerThrGamma;

    private GameObject playerThrBlackHole;

    private GameObject playerThrXenon;

    private GameObject playerThrHomingField;

    /// <summary>
    /// Assigned only inside enterHomingFieldEnd, when its timer test passes.
    /// </summary>
    private GameObject playerThrHomingFieldEnd;

    private GameObject playerThrHoming;

    private GameObject playerThrHydroChloric;

    private GameObject playerThrMicronova;

    private GameObject playerThrHypernova;

    private GameObject playerThrHyperglow;

    private GameObject playerThrKamiknova;

    private GameObject playerThrKamikglow;

    /// <summary>
    /// The health exit at the end of Update clears the glow flag, together with the hyperglow flag,
    /// when health runs out with slot 11 selected.
    /// </summary>
    private bool playerThrKamiknovaActive = false;

    private bool playerThrKamikglowActive = false;

    private GameObject playerThrBursts;

    /// <summary>
    /// Static, so every instance shares it and other scripts can reach it. It lets the hyperglow
    /// prefab spawn once per hypernova session: it is set on the first slot 10 press and reset when
    /// energy reaches zero, or when health runs out with slot 11 selected.
    /// </summary>
    public static bool playerThrHyperglowActive = false;

    /// <summary>
    /// Fractional shield stress carried between shots by ShieldUsage. Only its whole-number part is
    /// ever taken from the shield count, and the rest waits here for the next shot.
    /// </summary>
    private float shieldUsageCount;

    /// <summary>
    /// Used only when flames or the homing field copy their used flag into highScoreList and save,
    /// so both must be found before any such shot.
    /// </summary>
    private ScoreCount scRecords;
    private SaveLoad saveRecords;

    // Start is called before the first frame update
    void Start()
    {
        // Both lookups scan the scene once. FindObjectOfType returns null when no such object
        // exists, so LoadRecords would throw a NullReferenceException; the scene therefore needs a
        // ScoreCount and a SaveLoad. Loading here, before any Update, means the flags copied in
        // later land in records that already hold the saved values.
        scRecords = FindObjectOfType<ScoreCount>();
        saveRecords = FindObjectOfType<SaveLoad>();
        saveRecords.LoadRecords();
    }

    // Update is called once per frame
    void Update()
    {
        // Sampling the position before any input is read keeps every prefab spawned this frame on
        // one origin. Later offsets (+0.55 on X for acute, +5.175 for gamma and black hole, -0.2
        // for the novas) are added on the world axes, not the ship's own axes.
        playerThrRightTurretXpos = transform.position.x;
        playerThrRightTurretYpos = transform.position.y;
        playerThrRightTurretZpos = transform.position.z;

        // GetButtonDown is true only on the frame the button goes down, so holding it fires once.
        // All four tests must pass: the player is on screen, and neither debug controls nor debug
        // pause is on. This button ignores the power-up slots and checks no energy first, so when
        // EnergyUsage deducts, energy can go below zero.
        if (Input.GetButtonDown ("LeftLaserP3") && ScoreCount.PlayerThrOnScreen == true && ScoreCount.debugControls == false && ScoreCount.debugPause == false)
        {
            // Shield slot 1 picks the plain or the mega version of every shot. The two ifs are not
            // else-linked, but nothing between them changes that slot, so exactly one of them runs
            // per press.
            if (ScoreCount.PlayerThrShieldBool [1] == false)
            {
                playerThrBasicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenRightP3"), new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.identity) as GameObject;
                // Half a unit of energy per shot. When PlayerThrEnergySwitch is 2 and
                // PlayerThrHealthSwitch is set, EnergyUsage also takes the same half unit from
                // health.
                EnergyUsage(.5f);
                // Index 0 in each mode's used-power-up array stands for the basic laser, matching
                // slot 0 of PlayerThrWeaponBool. Every weapon below follows the same scheme, so
                // slot n marks index n. Campaign, warfare and debug flags are independent of each
                // other, so one press can set several.
                if (ScoreCount.colonyCampaignActive == true)
                {
                    ScoreCount.colonyCampaignPowerUpsUsed[0] = true;
                }
                if (ScoreCount.colonyWarfareActive == true)
                {
                    ScoreCount.colonyWarfarePowerUpsUsed[0] = true;
                }
                if (ScoreCount.extraDebugUnlocked == true)
                {
                    ScoreCount.debugPowerUpsUsed[0] = true;
                }
            }

            if (ScoreCount.PlayerThrShieldBool [1] == true)
            {
                // The mega laser costs five times the plain shot (2.5 against 0.5), but unlike the
                // shielded power-up shots it makes no ShieldUsage call.
                playerThrBasicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenRightP3"), new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(2.5f);
                if (ScoreCount.colonyCampaignActive == true)
                {
                    ScoreCount.colonyCampaignPowerUpsUsed[0] = true;
                }
                if (ScoreCount.colonyWarfareActive == true)
                {
                    ScoreCount.colonyWarfarePowerUpsUsed[0] = true;
                }
                if (ScoreCount.extraDebugUnlocked == true)
                {
                    ScoreCount.debugPowerUpsUsed[0] = true;
                }
            }
        }
		
		// Fires whichever power-up slot is selected. Slot 0 is the short-range laser; slots 1 to
		// 13 use ammo from PlayerThrWeaponCount. Most special blocks follow one pattern: fire only
		// when ammo is above zero and energy is strictly above the cost, then pay, spawn, spend
		// one ammo, mark the power-up used, and return to slot 0 once ammo is zero.
		if (Input.GetButtonDown ("PowerUpLaserP3") && ScoreCount.PlayerThrOnScreen == true && ScoreCount.debugControls == false && ScoreCount.debugPause == false) 
		{
            if (ScoreCount.PlayerThrShieldBool [1] == false)
            {
                // The energy test is strict: with exactly 30 energy nothing fires, and with 30.5
                // the shot fires and leaves 0.5. This test runs before the special slots, so if a
                // special weapon empties and falls back to slot 0 later in this same press, the
                // short-range laser waits for the next press.
                if (ScoreCount.PlayerThrWeaponBool [0] == true && ScoreCount.PlayerThrEnergy > 30)
                {
                    basicGreenLaserShortRange = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicLaserGreenShortRangeP3"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(30);
                    if (ScoreCount.colonyCampaignActive == true)
                    {
                        ScoreCount.colonyCampaignPowerUpsUsed[0] = true;
                    }
                    if (ScoreCount.colonyWarfareActive == true)
                    {
                        ScoreCount.colonyWarfarePowerUpsUsed[0] = true;
                    }
                    if (ScoreCount.extraDebugUnlocked == true)
                    {
                        ScoreCount.debugPowerUpsUsed[0] = true;
                    }
                }

                // Each special slot has its own if rather than an else-if, so if several
                // PlayerThrWeaponBool entries were true they would all fire in one press. Setting
                // slot 0 true inside a block does not stop the later blocks, because this outer
                // test has already been evaluated.
                if (ScoreCount.PlayerThrWeaponBool [0] == false)
                {
                    if (ScoreCount.PlayerThrWeaponBool [1] == true)
                    {
                        // Acute costs 10 energy for one shot spawned 0.55 right of the turret, and
                        // spends one ammo per press.
                        if (ScoreCount.PlayerThrWeaponCount [1] > 0 && ScoreCount.PlayerThrEnergy > 10)
                        {
                            EnergyUsage(10);
                            playerThrAcuteRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerThrRight"), new Vector3 (playerThrRightTurretXpos + .55f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.identity) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [1] = ScoreCount.PlayerThrWeaponCount [1] - 1;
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

                        // This fallback test sits outside the energy guard. A slot selected with
                        // zero ammo is cleared on the next press even when energy is too low to
                        // fire.
                        if (ScoreCount.PlayerThrWeaponCount [1] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [1] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [2] == true)
                    {
                        // One payment of 15 energy buys three shards from the turret origin,
                        // rotated +35, 0 and -35 degrees about Z, and the whole spread spends a
                        // single ammo.
                        if (ScoreCount.PlayerThrWeaponCount [2] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            playerThrShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
                            playerThrShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [2] = ScoreCount.PlayerThrWeaponCount [2] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [2] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [2] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [3] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [3] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            // One level flame spawns 0.525 right of the turret for 15 energy.
                            playerThrFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerThr"), new Vector3 (playerThrRightTurretXpos + .525f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [3] = ScoreCount.PlayerThrWeaponCount [3] - 1;
                            if (ScoreCount.colonyCampaignActive == true)
                            {
                                ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
                                // Only these flames, and the homing field in the shielded branch,
                                // copy their used flag into the loaded records and call
                                // SaveRecords straight away; every other weapon only sets the
                                // static array. The save runs on every flames shot in campaign or
                                // warfare mode, not just the first.
                                scRecords.highScoreList.list_powerUpUsed_Campaign_Flames = ScoreCount.colonyCampaignPowerUpsUsed[3];
                                saveRecords.SaveRecords();
                            }
                            if (ScoreCount.colonyWarfareActive == true)
                            {
                                ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
                                scRecords.highScoreList.list_powerUpUsed_Warfare_Flames = ScoreCount.colonyWarfarePowerUpsUsed[3];
                                saveRecords.SaveRecords();
                            }
                            if (ScoreCount.extraDebugUnlocked == true)
                            {
                                ScoreCount.debugPowerUpsUsed[3] = true;
                            }
                        }

                        if (ScoreCount.PlayerThrWeaponCount [3] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [3] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [4] == true)
                    {
                        // Gamma costs 75 energy and spawns one beam 5.175 right of the turret;
                        // with 100 energy it leaves 25, too little for a second gamma shot.
                        if (ScoreCount.PlayerThrWeaponCount [4] > 0 && ScoreCount.PlayerThrEnergy > 75)
                        {
                            EnergyUsage(75);
                            playerThrGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3 (playerThrRightTurretXpos + 5.175f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [4] = ScoreCount.PlayerThrWeaponCount [4] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [4] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [4] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [5] == true)
                    {
                        // Black hole has the highest threshold, 97.5. With 100 energy one shot
                        // leaves 2.5, and the next needs energy above 97.5 again.
                        if (ScoreCount.PlayerThrWeaponCount [5] > 0 && ScoreCount.PlayerThrEnergy > 97.5f)
                        {
                            EnergyUsage(97.5f);
                            playerThrBlackHole = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerThr"), new Vector3 (playerThrRightTurretXpos + 5.175f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [5] = ScoreCount.PlayerThrWeaponCount [5] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [5] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [5] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [6] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [6] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            // Xenon fires one straight shot from the turret for 15 energy when
                            // unshielded.
                            playerThrXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [6] = ScoreCount.PlayerThrWeaponCount [6] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [6] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [6] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [7] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [7] > 0 && ScoreCount.PlayerThrEnergy > 35)
                        {
                            EnergyUsage(35);
                            // The homing field costs 35 energy and spawns at the turret with no
                            // offset or rotation.
                            playerThrHomingField = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [7] = ScoreCount.PlayerThrWeaponCount [7] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [7] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [7] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [8] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [8] > 0 && ScoreCount.PlayerThrEnergy > 10)
                        {
                            // Five copies spawn at the same position and rotation in one press;
                            // this loop gives them no spread of its own.
                            for (var i = 0; i < 5; ++i)
                            {
                                playerThrHydroChloric = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            }
                            ScoreCount.PlayerThrWeaponCount [8] = ScoreCount.PlayerThrWeaponCount [8] - 1;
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
                            // Unlike the other slots, the 10-energy cost is paid after spawning
                            // and marking. It is still inside the guard, so the outcome is the
                            // same: energy must exceed 10 for the five drops to fire.
                            EnergyUsage(10);
                        }

                        if (ScoreCount.PlayerThrWeaponCount [8] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [8] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [9] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [9] > 0 && ScoreCount.PlayerThrEnergy > 55)
                        {
                            EnergyUsage(55);
                            // Micronova costs 55 energy and spawns 0.2 left of the turret.
                            playerThrMicronova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerThr"), new Vector3 (playerThrRightTurretXpos - .2f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [9] = ScoreCount.PlayerThrWeaponCount [9] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [9] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [9] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    // Hypernova works as a mode rather than an ammo shot. Its count is never
                    // reduced here, and the mode ends only when energy falls to zero or below;
                    // that zeroes the count and returns to slot 0.
                    if (ScoreCount.PlayerThrWeaponBool [10] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [10] > 0)
                        {
                            // The static flag keeps the hyperglow prefab to one per session, while
                            // each press still tries a hypernova burst below.
                            if (playerThrHyperglowActive == false) {
                                playerThrHyperglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperGlowPlayerThr"), new Vector3 (playerThrRightTurretXpos - .2f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                playerThrHyperglowActive = true;
                            }
                            // Setting the drain flag starts the continuous drain at the end of
                            // Update, 7.5 energy per second. The inline deduction runs only on the
                            // press frame and takes one frame's worth at 5 per second: at 60
                            // frames per second, about 5 × 0.0167 ≈ 0.083 energy. The if that
                            // follows is always true because the flag was just set.
                            ScoreCount.PlayerThrEnergyDrain = true;
                            if (ScoreCount.PlayerThrEnergyDrain == true)
                            {
                                ScoreCount.PlayerThrEnergy = ScoreCount.PlayerThrEnergy - (Time.deltaTime * 5);
                            }
                            // A burst needs energy strictly above 55 after that small deduction.
                            // Below it, the press only keeps the glow and drain going, and the
                            // used flags are still set.
                            if (ScoreCount.PlayerThrEnergy > 55)
                            {
                                EnergyUsage(55);
                                playerThrHypernova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerThr"), new Vector3 (playerThrRightTurretXpos - .2f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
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

                        // Energy at or below zero ends the mode here and again in the per-frame
                        // checks at the end of Update. Whichever runs first resets the flag, slot
                        // and count; the other then finds the same values already set.
                        if (ScoreCount.PlayerThrEnergy <= 0)
                        {
                            playerThrHyperglowActive = false;
                            ScoreCount.PlayerThrWeaponBool [10] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                            ScoreCount.PlayerThrEnergyDrain = false;
                            ScoreCount.PlayerThrWeaponCount [10] = 0;
                        }

                        // After the reset above the count is already zero, so this sets the same
                        // two slots again. It also clears slot 10 whenever that slot is selected
                        // with a zero count.
                        if (ScoreCount.PlayerThrWeaponCount [10] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [10] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    // Kamik has no energy threshold, only an ammo test. Each press spawns a glow
                    // and a nova, spends one ammo, and takes one frame's worth (5 per second ×
                    // deltaTime) from both energy and health. It also turns on both continuous
                    // drains, which then take 7.5 energy and 2 health per second at the end of
                    // Update until each reaches zero.
                    if (ScoreCount.PlayerThrWeaponBool [11] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [11] > 0)
                        {
                            playerThrKamikglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikGlowPlayerThr"), new Vector3 (playerThrRightTurretXpos - .2f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrKamiknova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikNovaPlayerThr"), new Vector3 (playerThrRightTurretXpos - .2f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrEnergyDrain = true;
                            if (ScoreCount.PlayerThrEnergyDrain == true)
                            {
                                ScoreCount.PlayerThrEnergy = ScoreCount.PlayerThrEnergy - (Time.deltaTime * 5);
                            }
                            ScoreCount.PlayerThrHealthDrain = true;
                            if (ScoreCount.PlayerThrHealthDrain == true)
                            {
                                ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth - (Time.deltaTime * 5);
                            }
                            // With ammo 3, three presses spawn three glow-and-nova pairs. The
                            // third press brings the count to 0 and the check below switches back
                            // to slot 0, while the drains it started keep running.
                            ScoreCount.PlayerThrWeaponCount [11] = ScoreCount.PlayerThrWeaponCount [11] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [11] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [11] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [12] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [12] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            // Bursts cost 15 energy for one level shot 0.525 right of the turret.
                            playerThrBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3 (playerThrRightTurretXpos + .525f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [12] = ScoreCount.PlayerThrWeaponCount [12] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [12] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [12] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [13] == true)
                    {
                        // Slot 13 spawns nothing in this script: a press pays 20 energy, spends
                        // one ammo and marks the power-up used.
                        if (ScoreCount.PlayerThrWeaponCount [13] > 0 && ScoreCount.PlayerThrEnergy > 20)
                        {
                            EnergyUsage(20);
                            ScoreCount.PlayerThrWeaponCount [13] = ScoreCount.PlayerThrWeaponCount [13] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [13] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [13] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }
                }
            }
                
            // The shielded branch uses the same slots, guards and ammo rules as above, but many
            // shots use mega prefabs or three-way spreads. Every ShieldUsage stress is a tenth of
            // the energy paid in the same shot, for example 15 → 1.5, 75 → 7.5, 97.5 → 9.75. Kamik
            // calls neither EnergyUsage nor ShieldUsage.
            if (ScoreCount.PlayerThrShieldBool [1] == true)
            {
                if (ScoreCount.PlayerThrWeaponBool [0] == true && ScoreCount.PlayerThrEnergy > 30)
                {
                    basicGreenLaserShortRange = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP3"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(30);
                    // Three stress units push the accumulator above 1 at once, so from 0.0 it
                    // reaches 3.0, three shield points are removed and the accumulator returns to
                    // 0.
                    ShieldUsage(3);
                    if (ScoreCount.colonyCampaignActive == true)
                    {
                        ScoreCount.colonyCampaignPowerUpsUsed[0] = true;
                    }
                    if (ScoreCount.colonyWarfareActive == true)
                    {
                        ScoreCount.colonyWarfarePowerUpsUsed[0] = true;
                    }
                    if (ScoreCount.extraDebugUnlocked == true)
                    {
                        ScoreCount.debugPowerUpsUsed[0] = true;
                    }
                }

                if (ScoreCount.PlayerThrWeaponBool [0] == false)
                {
                    if (ScoreCount.PlayerThrWeaponBool [1] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [1] > 0 && ScoreCount.PlayerThrEnergy > 10)
                        {
                            EnergyUsage(10);
                            // A stress of exactly 1 from an empty accumulator fails the > 1 test,
                            // so the first shielded acute shot removes no shield point. The second
                            // brings the total to 2.0 and removes two at once.
                            ShieldUsage(1);
                            playerThrAcuteRight = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acuteMegaP3"), new Vector3 (playerThrRightTurretXpos + .55f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.identity) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [1] = ScoreCount.PlayerThrWeaponCount [1] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [1] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [1] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [2] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [2] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // Shielded shards use the mega prefab at the same three angles as the
                            // plain spread.
                            playerThrShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP3"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
                            playerThrShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP3"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrShard = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardMegaP3"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [2] = ScoreCount.PlayerThrWeaponCount [2] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [2] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [2] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [3] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [3] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // Shielded flames add two side jets 0.4 right and 0.15 down, tilted
                            // -30 and +30 degrees, around the usual level jet at 0.525. All three
                            // come from one 15-energy payment.
                            playerThrFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerThr"), new Vector3 (playerThrRightTurretXpos + .4f, playerThrRightTurretYpos - .15f, playerThrRightTurretZpos), Quaternion.Euler(0, 0, -30)) as GameObject;
                            playerThrFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerThr"), new Vector3 (playerThrRightTurretXpos + .525f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrFlame = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesPlayerThr"), new Vector3 (playerThrRightTurretXpos + .4f, playerThrRightTurretYpos - .15f, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 30)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [3] = ScoreCount.PlayerThrWeaponCount [3] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [3] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [3] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [4] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [4] > 0 && ScoreCount.PlayerThrEnergy > 75)
                        {
                            EnergyUsage(75);
                            ShieldUsage(7.5f);
                            // Shielded gamma fires three beams from the turret itself at -45, 0
                            // and +45 degrees, in place of the single beam offset 5.175 in the
                            // plain branch.
                            playerThrGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, -45)) as GameObject;
                            playerThrGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrGamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [4] = ScoreCount.PlayerThrWeaponCount [4] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [4] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [4] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [5] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [5] > 0 && ScoreCount.PlayerThrEnergy > 97.5f)
                        {
                            EnergyUsage(97.5f);
                            ShieldUsage(9.75f);
                            // Black hole uses the same prefab and offset in both branches; only
                            // the 9.75 shield stress is added.
                            playerThrBlackHole = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/blackHolePlayerThr"), new Vector3 (playerThrRightTurretXpos + 5.175f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [5] = ScoreCount.PlayerThrWeaponCount [5] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [5] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [5] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [6] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [6] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // Shielded xenon spreads three shots at -60, 0 and +60 degrees from
                            // the turret.
                            playerThrXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, -60)) as GameObject;
                            playerThrXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrXenon = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 60)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [6] = ScoreCount.PlayerThrWeaponCount [6] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [6] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [6] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [7] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [7] > 0 && ScoreCount.PlayerThrEnergy > 35)
                        {
                            EnergyUsage(35);
                            ShieldUsage(3.5f);
                            playerThrHomingField = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldPlayerThr"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [7] = ScoreCount.PlayerThrWeaponCount [7] - 1;
                            if (ScoreCount.colonyCampaignActive == true)
                            {
                                ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
                                // In the shielded branch only the homing field writes its used
                                // flag into the records and saves. SaveRecords runs on every such
                                // shot in campaign or warfare mode.
                                scRecords.highScoreList.list_powerUpUsed_Campaign_Homing = ScoreCount.colonyCampaignPowerUpsUsed[7];
                                saveRecords.SaveRecords();
                            }
                            if (ScoreCount.colonyWarfareActive == true)
                            {
                                ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
                                scRecords.highScoreList.list_powerUpUsed_Warfare_Homing = ScoreCount.colonyWarfarePowerUpsUsed[7];
                                saveRecords.SaveRecords();
                            }
                            if (ScoreCount.extraDebugUnlocked == true)
                            {
                                ScoreCount.debugPowerUpsUsed[7] = true;
                            }
                        }

                        if (ScoreCount.PlayerThrWeaponCount [7] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [7] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [8] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [8] > 0 && ScoreCount.PlayerThrEnergy > 10)
                        {
                            for (var i = 0; i < 5; ++i)
                            {
                                // Shielded hydrochloric uses the mega prefab, again five copies.
                                // Energy and shield costs are paid after the marking, still inside
                                // the guard.
                                playerThrHydroChloric = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hydroChloricMegaP3"), new Vector3 (playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            }
                            ScoreCount.PlayerThrWeaponCount [8] = ScoreCount.PlayerThrWeaponCount [8] - 1;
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
                            EnergyUsage(10);
                            ShieldUsage(1);
                        }

                        if (ScoreCount.PlayerThrWeaponCount [8] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [8] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [9] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [9] > 0 && ScoreCount.PlayerThrEnergy > 55)
                        {
                            EnergyUsage(55);
                            ShieldUsage(5.5f);
                            playerThrMicronova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/microNovaPlayerThr"), new Vector3 (playerThrRightTurretXpos - .2f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [9] = ScoreCount.PlayerThrWeaponCount [9] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [9] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [9] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [10] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [10] > 0)
                        {
                            if (playerThrHyperglowActive == false) {
                                playerThrHyperglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperGlowPlayerThr"), new Vector3 (playerThrRightTurretXpos - .2f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                playerThrHyperglowActive = true;
                            }
                            ScoreCount.PlayerThrEnergyDrain = true;
                            if (ScoreCount.PlayerThrEnergyDrain == true)
                            {
                                ScoreCount.PlayerThrEnergy = ScoreCount.PlayerThrEnergy - (Time.deltaTime * 5);
                            }
                            // In the shielded branch each hypernova burst also adds 5.5 shield
                            // stress; the glow and drain logic matches the plain branch.
                            if (ScoreCount.PlayerThrEnergy > 55)
                            {
                                EnergyUsage(55);
                                ShieldUsage(5.5f);
                                playerThrHypernova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/hyperNovaPlayerThr"), new Vector3 (playerThrRightTurretXpos - .2f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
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

                        if (ScoreCount.PlayerThrEnergy <= 0)
                        {
                            playerThrHyperglowActive = false;
                            ScoreCount.PlayerThrWeaponBool [10] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                            ScoreCount.PlayerThrEnergyDrain = false;
                            ScoreCount.PlayerThrWeaponCount [10] = 0;
                        }

                        if (ScoreCount.PlayerThrWeaponCount [10] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [10] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [11] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [11] > 0)
                        {
                            // Shielded kamik spawns the same glow and nova prefabs as the plain
                            // branch and charges no shield stress.
                            playerThrKamikglow = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikGlowPlayerThr"), new Vector3 (playerThrRightTurretXpos - .2f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrKamiknova = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/kamikNovaPlayerThr"), new Vector3 (playerThrRightTurretXpos - .2f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrEnergyDrain = true;
                            if (ScoreCount.PlayerThrEnergyDrain == true)
                            {
                                ScoreCount.PlayerThrEnergy = ScoreCount.PlayerThrEnergy - (Time.deltaTime * 5);
                            }
                            ScoreCount.PlayerThrHealthDrain = true;
                            if (ScoreCount.PlayerThrHealthDrain == true)
                            {
                                ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth - (Time.deltaTime * 5);
                            }
                            ScoreCount.PlayerThrWeaponCount [11] = ScoreCount.PlayerThrWeaponCount [11] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [11] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [11] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [12] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [12] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // Shielded bursts fan three shots at -25, 0 and +25 degrees from the
                            // same 0.525 offset.
                            playerThrBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3 (playerThrRightTurretXpos + .525f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, -25)) as GameObject;
                            playerThrBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3 (playerThrRightTurretXpos + .525f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrBursts = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3 (playerThrRightTurretXpos + .525f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 25)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount [12] = ScoreCount.PlayerThrWeaponCount [12] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [12] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [12] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }

                    if (ScoreCount.PlayerThrWeaponBool [13] == true)
                    {
                        if (ScoreCount.PlayerThrWeaponCount [13] > 0 && ScoreCount.PlayerThrEnergy > 20)
                        {
                            EnergyUsage(20);
                            ShieldUsage(2);
                            ScoreCount.PlayerThrWeaponCount [13] = ScoreCount.PlayerThrWeaponCount [13] - 1;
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

                        if (ScoreCount.PlayerThrWeaponCount [13] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool [13] = false;
                            ScoreCount.PlayerThrWeaponBool [0] = true;
                        }
                    }
                }
            }
		}

        // These drains run every frame, pressed or not, so their rates are per second: at 7.5 per
        // second, 30 energy lasts 4 seconds. The flag switches off in the frame energy crosses
        // zero, and the value can end slightly negative, for example 0.05 minus 7.5 × 0.0167 gives
        // about -0.075.
        if (ScoreCount.PlayerThrEnergyDrain == true)
        {
            ScoreCount.PlayerThrEnergy = ScoreCount.PlayerThrEnergy - (Time.deltaTime * 7.5f);
            if (ScoreCount.PlayerThrEnergy <= 0)
            {
                ScoreCount.PlayerThrEnergyDrain = false;
            }
        }

        if (ScoreCount.PlayerThrHealthDrain == true)
        {
            // While the flag is on, health falls by 2 per second, so 10 health lasts 5 seconds
            // before the flag clears.
            ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth - (Time.deltaTime * 2);
            if (ScoreCount.PlayerThrHealth <= 0)
            {
                ScoreCount.PlayerThrHealthDrain = false;
            }
        }

        // This runs every frame, not only on a press, so hypernova ends as soon as energy is used
        // up even if the button is never pressed again. It also reacts to energy spent by other
        // weapons or drains.
        if (ScoreCount.PlayerThrEnergy <= 0)
        {
            ScoreCount.PlayerThrEnergyDrain = false;

            // Only the hypernova slot is reset here; any other selected slot keeps its ammo when
            // energy runs out.
            if (ScoreCount.PlayerThrWeaponBool [10] == true)
            {
                playerThrHyperglowActive = false;
                ScoreCount.PlayerThrWeaponBool [10] = false;
                ScoreCount.PlayerThrWeaponBool [0] = true;
                ScoreCount.PlayerThrWeaponCount [10] = 0;
            }
        }

        // Health at or below zero ends kamik mode and zeroes its ammo even if presses remain. It
        // also clears the hyperglow flag, so a later hypernova session would spawn a fresh glow.
        if (ScoreCount.PlayerThrHealth <= 0)
        {
            ScoreCount.PlayerThrHealthDrain = false;

            if (ScoreCount.PlayerThrWeaponBool [11] == true)
            {
                playerThrKamikglowActive = false;
                playerThrHyperglowActive = false;
                ScoreCount.PlayerThrWeaponBool [11] = false;
                ScoreCount.PlayerThrWeaponBool [0] = true;
                ScoreCount.PlayerThrWeaponCount [11] = 0;
            }
        }
    }

    /// <summary>
    /// Spawns the homing-field end piece at a fixed X of 2.8 and the Y and Z cached by the last
    /// Update. The timer is a local set to 0.01675 on every call and reduced once by deltaTime, so
    /// the spawn happens only when that frame's deltaTime is at least 0.01675 seconds. A
    /// 0.02-second frame leaves -0.00325 and spawns; a 0.0125-second frame leaves 0.00425 and does
    /// not.
    /// </summary>
    void enterHomingFieldEnd()
    {
            float hFieldTimer = .01675f; // starts at a second float to define a time duration that should not be exceeded by this script for endrod effect
            hFieldTimer -= Time.deltaTime; //For scaled timer
            if (hFieldTimer <= 0) 
		    {
                playerThrHomingFieldEnd = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/homingFieldEndPlayerThr"), new Vector3 (2.8f, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
		    }
    }

    /// <summary>
    /// Takes a shot's energy cost according to PlayerThrEnergySwitch. With 1 only energy falls.
    /// With 2 energy falls and, if PlayerThrHealthSwitch is set, health falls by the same amount,
    /// so a 15-energy shard also costs 15 health. Any other switch value leaves both untouched and
    /// the shot is free. No lower bound is applied here; most callers test energy beforehand, but
    /// the left laser does not.
    /// </summary>
    void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerThrEnergySwitch == 1)
        {
            ScoreCount.PlayerThrEnergy = ScoreCount.PlayerThrEnergy - energy;
        }

        if (ScoreCount.PlayerThrEnergySwitch == 2)
        {
            ScoreCount.PlayerThrEnergy = ScoreCount.PlayerThrEnergy - energy;
            if (ScoreCount.PlayerThrHealthSwitch == true)
            {
                ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth - energy;
            }
        }
    }

    /// <summary>
    /// Turns fractional shield stress into whole shield points taken from PlayerThrShieldCount[1].
    /// Stress accumulates, and once the total exceeds 1 its integer part is subtracted and only the
    /// fraction is kept. Trace: 1.5 gives a total of 1.5, removes 1 and keeps 0.5; another 1.5
    /// gives 2.0, removes 2 and keeps 0; then 5.5 removes 5 and keeps 0.5.
    /// </summary>
    void ShieldUsage(float shieldStress)
    {
        shieldUsageCount = shieldUsageCount + shieldStress;
        if (shieldUsageCount > 1) 
        {
            ScoreCount.PlayerThrShieldCount [1] = ScoreCount.PlayerThrShieldCount [1] - (int)shieldUsageCount;
            // The total is above 1 at this point and the cast truncates toward zero, so the
            // remainder is never negative and always below 1.
            shieldUsageCount = shieldUsageCount - (int)shieldUsageCount;
        }
    }
}
