/*
 * Fires player three's weapons in conflict mode from this object's world position. Each frame it
 * reads buttons and spawns projectile prefabs loaded by path from Resources. Nearly all shared
 * state lives in static ScoreCount arrays: weapon flag index 0 is the default gun, indices 1 to 13
 * are power-up slots each with a remaining count, and shield flag index 1 switches shots to
 * shielded variants. Shots are charged through EnergyUsage and, when shielded, also through
 * ShieldUsage, which turns accumulated fractional stress into whole shield points. After input,
 * Update applies timed energy and health drains and returns the hyperglow and kamikglow slots to
 * the default gun once energy or health runs out.
 */
using UnityEngine;

public class PlayerThrConflictFireRight : MonoBehaviour
{

    /// <summary>
    /// Receives the most recent unshielded basic laser spawned by the LeftLaserP3 button. Each new
    /// shot overwrites it, so it only ever refers to the latest instance, and any value set in the
    /// inspector is replaced on the first shot.
    /// </summary>
    public GameObject basicGreenLaserRight;
    /// <summary>
    /// Together with the Y and Z fields below, this is a copy of this object's world position that
    /// is refreshed at the start of every Update. Every spawn in the same frame therefore uses the
    /// current position. Values typed into the inspector do not last, because Update overwrites
    /// them.
    /// </summary>
    public float rightTurretXpos;
    public float rightTurretYpos;
    public float rightTurretZpos;
    /// <summary>
    /// Holds the latest default-gun shot from the power-up button. That is the unshielded circle
    /// laser or one of the three shielded variants (green short range, violet short range or mega
    /// circle), whichever spawned last.
    /// </summary>
    public GameObject basicGreenLaserShortRange;
    /// <summary>
    /// The power-up fields from here down keep only the last instance spawned for their slot. The
    /// shard, shielded flame, gamma, xenon and burst volleys assign three times in a row and the
    /// unshielded hydrochloric shot assigns five times, so after a volley the field holds only the
    /// final instance.
    /// </summary>
    public GameObject playerThrAcuteRight;
    public GameObject playerThrShard;
    public GameObject playerThrFlame;
    public GameObject playerThrGamma;
    public GameObject playerThrBlackHole;
    public GameObject playerThrXenon;
    public GameObject playerThrHomingField;
    /// <summary>
    /// Assigned only by enterHomingFieldEnd; none of the button handling in Update writes it.
    /// </summary>
    public GameObject playerThrHomingFieldEnd;
    public GameObject playerThrHoming;
    public GameObject playerThrHydroChloric;
    public GameObject playerThrMicronova;
    public GameObject playerThrHypernova;
    public GameObject playerThrHyperglow;
    public GameObject playerThrKamiknova;
    public GameObject playerThrKamikglow;
    public bool playerThrKamiknovaActive;
    public bool playerThrKamikglowActive;
    /// <summary>
    /// Static, so one value is shared by every instance of this component. While true, hyperglow
    /// presses skip spawning another glow object. It is set when a glow is first spawned, and
    /// cleared when energy reaches zero with hyperglow selected or when health reaches zero with
    /// kamikglow selected.
    /// </summary>
    public static bool playerThrHyperglowActive = false;
    public GameObject playerThrBursts;


    /// <summary>
    /// Shielded counterpart of basicGreenLaserRight: it receives the latest mega basic laser
    /// spawned by LeftLaserP3 while shield flag 1 is set.
    /// </summary>
    public GameObject playerThrMegaBasicRight;
    /// <summary>
    /// Fractional shield stress carried between ShieldUsage calls. Part-points add up across shots
    /// instead of being lost, and the value stays at or below 1 between calls.
    /// </summary>
    float shieldUsageCount;

    // Use this for initialization
    void Start()
    {


    }


    // Update is called once per frame
    void Update()
    {

        // The position is copied before any input is handled, so shots spawned below start from
        // where the object is in this frame rather than the previous one.
        rightTurretXpos = transform.position.x;
        rightTurretYpos = transform.position.y;
        rightTurretZpos = transform.position.z;

        // GetButtonDown is true only on the frame the button goes down, so holding it fires once.
        // Each of the four blocks below pairs one ship, identified by its parent's name, with the
        // mode value that enables its basic laser.
        if (Input.GetButtonDown("LeftLaserP3"))
        {
            // Debug controls or a debug pause block firing, and player three must be on screen.
            // The green ship fires only while slot 0 of its mode array equals 3. The parent name
            // is tested last, so transform.parent is only read after every flag passes, and a
            // missing parent at that point would throw.
            if (!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerThrOnScreen && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerThrConflictShipGreen")
            {
                // Unshielded basic laser for 0.5 energy. No energy threshold is checked here, so
                // the shot spawns and is charged at any energy level.
                if (!ScoreCount.PlayerThrShieldBool[1])
                {
                    basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(0.5f);


                }
                // Shielded mega laser, charged 1 energy, twice the unshielded rate. No shield
                // stress is taken for this shot. This is a second if on the same flag rather than
                // an else.
                if (ScoreCount.PlayerThrShieldBool[1])
                {
                    playerThrMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(1f);


                }
            }
            // Same pair of shots as the green ship, but gated on the blue ship's own mode array,
            // whose slot 0 must equal 3.
            if (!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerThrOnScreen && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerThrConflictShipBlue")
            {
                if (!ScoreCount.PlayerThrShieldBool[1])
                {
                    basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(0.5f);


                }
                if (ScoreCount.PlayerThrShieldBool[1])
                {
                    playerThrMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(1f);


                }
            }

            // The plain ship is gated on row 2 of cyloPlayerCount: column 1 must be 3 and column 0
            // must be 1. The shots and costs match the coloured ships.
            if (!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerThrOnScreen && conflictModeCount.cyloPlayerCount[2, 1] == 3 && conflictModeCount.cyloPlayerCount[2, 0] == 1 && transform.parent.gameObject.name == "PlayerThrConflictShip")
            {
                if (!ScoreCount.PlayerThrShieldBool[1])
                {
                    basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(0.5f);


                }
                if (ScoreCount.PlayerThrShieldBool[1])
                {
                    playerThrMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(1f);


                }
            }
            // Column 0 equal to 2 produces exactly the same shots and charges as the value 1 block
            // above. Only these two values of column 0 let the plain ship fire on this button.
            if (!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerThrOnScreen && conflictModeCount.cyloPlayerCount[2, 1] == 3 && conflictModeCount.cyloPlayerCount[2, 0] == 2 && transform.parent.gameObject.name == "PlayerThrConflictShip")
            {
                if (!ScoreCount.PlayerThrShieldBool[1])
                {
                    basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(0.5f);


                }
                if (ScoreCount.PlayerThrShieldBool[1])
                {
                    playerThrMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(1f);


                }
            }
        }
        // Power-up slots 1 to 13 below are not gated on the parent name or on any mode. Only the
        // default-gun shots inside check which ship and mode are active.
        if (Input.GetButtonDown("PowerUpLaserP3") && ScoreCount.PlayerThrOnScreen && !ScoreCount.debugControls && !ScoreCount.debugPause)
        {
            // Unshielded handling. The shielded handling further down is a separate if on the same
            // flag, not an else branch.
            if (!ScoreCount.PlayerThrShieldBool[1])
            {
                // With the default slot selected, only the plain ship in mode 2 fires here: a
                // conflict circle laser costing 30 energy, with no energy threshold. Any other
                // ship or mode gets no default shot from this button while unshielded.
                if (ScoreCount.PlayerThrWeaponBool[0] && !ScoreCount.PlayerThrShieldBool[1] && conflictModeCount.cyloPlayerCount[2, 1] == 3 && conflictModeCount.cyloPlayerCount[2, 0] == 2 && transform.parent.gameObject.name == "PlayerThrConflictShip")
                {
                    basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(30f);




                }
                // Each slot below is a separate if, so if more than one weapon flag were set,
                // every one of those slots would fire on the same press. A slot whose count is
                // already 0 does not fire, but its trailing count check still returns it to the
                // default gun on this press.
                if (!ScoreCount.PlayerThrWeaponBool[0])
                {

                    // ACUTE

                    if (ScoreCount.PlayerThrWeaponBool[1])
                    {
                        // Energy must exceed the cost, not equal it, so at exactly 10 energy
                        // nothing fires. The charge happens before the spawn, and the shot appears
                        // 0.55 to the right of the turret.
                        if (ScoreCount.PlayerThrWeaponCount[1] > 0 && ScoreCount.PlayerThrEnergy > 10)
                        {
                            EnergyUsage(10);
                            playerThrAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerThrRight"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[1] -= 1;

                            // Records slot 1 as used in the campaign, warfare and debug trackers
                            // whose mode is active. The same index is used in all three arrays,
                            // and more than one can be set by a single shot.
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
                        // This runs whether or not the shot above fired. For example, with a count
                        // of 1 the shot fires, the count drops to 0, and this same press switches
                        // back to the default gun.
                        if (ScoreCount.PlayerThrWeaponCount[1] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[1] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // SHARD

                    if (ScoreCount.PlayerThrWeaponBool[2])
                    {
                        // One count and 15 energy buy a volley of three shards from the same
                        // point, rotated +35, 0 and -35 degrees about Z.
                        if (ScoreCount.PlayerThrWeaponCount[2] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            playerThrShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
                            playerThrShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[2] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[2] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[2] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // FLAME

                    if (ScoreCount.PlayerThrWeaponBool[3])
                    {
                        // A single flame 0.525 to the right of the turret, costing 15 energy. The
                        // shielded version fires three.
                        if (ScoreCount.PlayerThrWeaponCount[3] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            playerThrFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerThr"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[3] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[3] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[3] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // GAMMA

                    if (ScoreCount.PlayerThrWeaponBool[4])
                    {
                        // Needs more than 75 energy. The beam is placed 5.175 to the right of the
                        // turret. With energy switch 1 or 2, a shot at 80 energy leaves 5.
                        if (ScoreCount.PlayerThrWeaponCount[4] > 0 && ScoreCount.PlayerThrEnergy > 75)
                        {
                            EnergyUsage(75);
                            playerThrGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[4] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[4] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[4] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // BLACK HOLE

                    if (ScoreCount.PlayerThrWeaponBool[5])
                    {
                        // Needs more than 97.5 energy, so a full 100 fires and leaves 2.5 under
                        // energy switch 1 or 2. The spawn offset is the same 5.175 used by gamma.
                        if (ScoreCount.PlayerThrWeaponCount[5] > 0 && ScoreCount.PlayerThrEnergy > 97.5)
                        {
                            EnergyUsage(97.5f);
                            playerThrBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerThr"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[5] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[5] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[5] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // XENON

                    if (ScoreCount.PlayerThrWeaponBool[6])
                    {
                        // A single xenon shot at the turret itself with no rotation. The shielded
                        // branch spreads three.
                        if (ScoreCount.PlayerThrWeaponCount[6] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            playerThrXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[6] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[6] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[6] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // HOMING FIELD

                    if (ScoreCount.PlayerThrWeaponBool[7])
                    {
                        // Homing field for 35 energy, spawned at the turret.
                        if (ScoreCount.PlayerThrWeaponCount[7] > 0 && ScoreCount.PlayerThrEnergy > 35)
                        {
                            EnergyUsage(35);
                            playerThrHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[7] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[7] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[7] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // HYDROCHLORIC

                    if (ScoreCount.PlayerThrWeaponBool[8])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[8] > 0 && ScoreCount.PlayerThrEnergy > 10)
                        {
                            // hydro runs from 0 through 4 inclusive, so five identical instances
                            // spawn at the same point and rotation. One count and a single
                            // 10-energy charge cover all five, and the charge is taken after the
                            // spawns.
                            for (int hydro = 0; hydro <= 4; hydro++)
                            {
                                playerThrHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            }
                            ScoreCount.PlayerThrWeaponCount[8]--;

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
                        if (ScoreCount.PlayerThrWeaponCount[8] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[8] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // MICRONOVA

                    if (ScoreCount.PlayerThrWeaponBool[9])
                    {
                        // Micronova for 55 energy, placed 0.2 to the left of the turret.
                        if (ScoreCount.PlayerThrWeaponCount[9] > 0 && ScoreCount.PlayerThrEnergy > 55)
                        {
                            EnergyUsage(55);
                            playerThrMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerThr"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[9] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[9] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[9] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    //HYPERGLOW

                    if (ScoreCount.PlayerThrWeaponBool[10])
                    {
                        // Only the count is checked here, with no energy threshold, and this
                        // branch never decrements the count. The slot ends through the energy
                        // check below, or through the frame-level check near the end of Update,
                        // both of which zero the count.
                        if (ScoreCount.PlayerThrWeaponCount[10] > 0)
                        {
                            // The shared flag makes repeated presses reuse the glow that already
                            // exists instead of spawning another one.
                            if (!playerThrHyperglowActive)
                            {
                                playerThrHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerThr"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                playerThrHyperglowActive = true;
                            }

                            // Setting the drain flag starts the steady 7.5 per second drain
                            // applied at the end of every Update. Because the flag was just set,
                            // the following if always passes and takes one frame's worth at 25 per
                            // second right now.
                            ScoreCount.PlayerThrEnergyDrain = true;
                            if (ScoreCount.PlayerThrEnergyDrain)
                            {
                                ScoreCount.PlayerThrEnergy -= Time.deltaTime * 25f;
                            }


                            //BURST

                            if (ScoreCount.PlayerThrEnergy > 55)
                            {
                                // With energy switch 1 at 60 fps: starting from 100, the drain
                                // takes about 0.42 to leave 99.58. That is over 55, so 55 is
                                // charged, leaving 44.58, and a hypernova spawns. A later press at
                                // that level only drains and spawns nothing.
                                EnergyUsage(55);
                                playerThrHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerThr"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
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
                        // Checked in the same press after the drains. At 0 or below, hyperglow is
                        // shut down: the glow flag is cleared, the default gun is restored, the
                        // drain is stopped and the count is zeroed, so the count check below also
                        // passes.
                        if (ScoreCount.PlayerThrEnergy <= 0)
                        {
                            playerThrHyperglowActive = false;
                            ScoreCount.PlayerThrWeaponBool[10] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                            ScoreCount.PlayerThrEnergyDrain = false;
                            ScoreCount.PlayerThrWeaponCount[10] = 0;
                        }
                        if (ScoreCount.PlayerThrWeaponCount[10] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[10] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }


                    //KAMIKGLOW

                    if (ScoreCount.PlayerThrWeaponBool[11])
                    {
                        // There is no energy threshold. Each press spawns both a glow and a nova,
                        // takes one count, and starts both the energy and health drains.
                        if (ScoreCount.PlayerThrWeaponCount[11] > 0)
                        {
                            playerThrKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerThr"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerThr"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            // Like hyperglow, the flag is set immediately before its test, so the
                            // one-frame charge at 5 per second always applies. The lasting drain
                            // then continues at the end of Update.
                            ScoreCount.PlayerThrEnergyDrain = true;
                            if (ScoreCount.PlayerThrEnergyDrain)
                            {
                                ScoreCount.PlayerThrEnergy -= Time.deltaTime * 5f;
                            }
                            // Health is drained as well: once now at 5 per second for this frame,
                            // then 2 per second every frame until health reaches 0.
                            ScoreCount.PlayerThrHealthDrain = true;
                            if (ScoreCount.PlayerThrHealthDrain)
                            {
                                ScoreCount.PlayerThrHealth -= Time.deltaTime * 5f;
                            }
                            // Unlike hyperglow, kamikglow uses up a count on every press, so its
                            // slot can also run out by count and revert through the check below.
                            ScoreCount.PlayerThrWeaponCount[11] -= 1;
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
                        if (ScoreCount.PlayerThrWeaponCount[11] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[11] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // Burster

                    if (ScoreCount.PlayerThrWeaponBool[12])
                    {
                        // A single burst 0.525 to the right for 15 energy. The shielded version
                        // fires three at angles.
                        if (ScoreCount.PlayerThrWeaponCount[12] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            playerThrBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[12] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[12] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[12] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // Dasher

                    if (ScoreCount.PlayerThrWeaponBool[13])
                    {
                        // Charges 20 energy and one count, but this script spawns no object for
                        // this slot.
                        if (ScoreCount.PlayerThrWeaponCount[13] > 0 && ScoreCount.PlayerThrEnergy > 20)
                        {
                            EnergyUsage(20);
                            ScoreCount.PlayerThrWeaponCount[13] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[13] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[13] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }
                }



            }


            // Every power-up in this branch costs the same energy as its unshielded form, plus
            // shield stress of one tenth of that energy; for example, 15 energy comes with 1.5
            // stress. Several volleys here are wider and use mega prefabs.
            if (ScoreCount.PlayerThrShieldBool[1])
            {

                // In the shielded section, the coloured ships choose the default weapon by ship
                // colour and need more than 30 energy. The plain ship uses the mega circle by mode.
                if (ScoreCount.PlayerThrWeaponBool[0] && ScoreCount.PlayerThrEnergy > 30 && transform.parent.gameObject.name == "PlayerThrConflictShipGreen")
                {
                    // Charged 30 energy and 3 stress. From an empty carry, ShieldUsage removes 3
                    // shield points at once. With 0.5 already carried, the total is 3.5, so 3
                    // points are removed and 0.5 is kept.
                    basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(30f);
                    ShieldUsage(3f);

                }

                // Same cost and threshold as the green ship, using the violet short-range prefab
                // for the blue ship.
                if (ScoreCount.PlayerThrWeaponBool[0] && ScoreCount.PlayerThrEnergy > 30 && transform.parent.gameObject.name == "PlayerThrConflictShipBlue")
                {
                    basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangeP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(30f);
                    ShieldUsage(3f);

                }

                // Unlike the coloured ships, the plain ship in mode 2 has no energy threshold
                // here, so it fires and is charged 30 energy and 3 stress at any energy level.
                if (ScoreCount.PlayerThrWeaponBool[0] && conflictModeCount.cyloPlayerCount[2, 1] == 3 && conflictModeCount.cyloPlayerCount[2, 0] == 2 && transform.parent.gameObject.name == "PlayerThrConflictShip")
                {
                    basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserCircleP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(30f);
                    ShieldUsage(3f);
                }



                // The power-up slots repeat the unshielded logic, including the count checks and
                // the return to the default gun, with added shield stress and different prefabs or
                // spreads.
                if (!ScoreCount.PlayerThrWeaponBool[0])
                {

                    // ACUTE

                    if (ScoreCount.PlayerThrWeaponBool[1])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[1] > 0 && ScoreCount.PlayerThrEnergy > 10)
                        {
                            EnergyUsage(10);
                            // A stress of 1 from an empty carry brings the total to exactly 1,
                            // which is not over 1, so no point is removed until a later shot
                            // pushes the total past 1.
                            ShieldUsage(1);
                            playerThrAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP3"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[1] -= 1;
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
                        if (ScoreCount.PlayerThrWeaponCount[1] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[1] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // SHARD

                    if (ScoreCount.PlayerThrWeaponBool[2])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[2] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // Three mega shards at +35, 0 and -35 degrees, for 15 energy and 1.5
                            // stress; with no carry, 1 shield point is removed and 0.5 is kept.
                            playerThrShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
                            playerThrShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[2] -= 1;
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
                        if (ScoreCount.PlayerThrWeaponCount[2] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[2] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // FLAME

                    if (ScoreCount.PlayerThrWeaponBool[3])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[3] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // Three flames instead of one. The outer two sit 0.4 to the right and
                            // 0.15 below or above the turret, angled -30 and +30 degrees, and the
                            // middle one keeps the unshielded 0.525 offset.
                            playerThrFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerThr"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos - 0.15f, rightTurretZpos), Quaternion.Euler(0, 0, -30)) as GameObject;
                            playerThrFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerThr"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerThr"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos + 0.15f, rightTurretZpos), Quaternion.Euler(0, 0, 30)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[3] -= 1;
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
                        if (ScoreCount.PlayerThrWeaponCount[3] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[3] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // GAMMA

                    if (ScoreCount.PlayerThrWeaponBool[4])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[4] > 0 && ScoreCount.PlayerThrEnergy > 75)
                        {
                            EnergyUsage(75);
                            ShieldUsage(7.5f);
                            // Three gamma beams at -45, 0 and +45 degrees, all from the turret
                            // itself, without the 5.175 offset the unshielded beam uses.
                            playerThrGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -45)) as GameObject;
                            playerThrGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[4] -= 1;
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
                        if (ScoreCount.PlayerThrWeaponCount[4] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[4] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // BLACK HOLE

                    if (ScoreCount.PlayerThrWeaponBool[5])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[5] > 0 && ScoreCount.PlayerThrEnergy > 97.5)
                        {
                            EnergyUsage(97.5f);
                            // A stress of 9.75 from an empty carry removes 9 shield points,
                            // because the int cast truncates, and keeps 0.75 for the next shot.
                            ShieldUsage(9.75f);
                            playerThrBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerThr"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[5] -= 1;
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
                        if (ScoreCount.PlayerThrWeaponCount[5] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[5] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // XENON

                    if (ScoreCount.PlayerThrWeaponBool[6])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[6] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // Three xenon shots spread -60, 0 and +60 degrees, for 15 energy and
                            // 1.5 stress.
                            playerThrXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -60)) as GameObject;
                            playerThrXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 60)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[6] -= 1;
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
                        if (ScoreCount.PlayerThrWeaponCount[6] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[6] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // HOMING FIELD

                    if (ScoreCount.PlayerThrWeaponBool[7])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[7] > 0 && ScoreCount.PlayerThrEnergy > 35)
                        {
                            EnergyUsage(35);
                            ShieldUsage(3.5f);
                            // Same homing field as unshielded, plus 3.5 stress.
                            playerThrHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerThr"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[7] -= 1;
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
                        if (ScoreCount.PlayerThrWeaponCount[7] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[7] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // HYDROCHLORIC

                    if (ScoreCount.PlayerThrWeaponBool[8])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[8] > 0 && ScoreCount.PlayerThrEnergy > 10)
                        {
                            // A single mega hydrochloric shot replaces the five unshielded
                            // instances. It costs 10 energy and 1 stress, and the charge comes
                            // after the spawn.
                            playerThrHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP3"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[8]--;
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
                        if (ScoreCount.PlayerThrWeaponCount[8] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[8] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // MICRONOVA

                    if (ScoreCount.PlayerThrWeaponBool[9])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[9] > 0 && ScoreCount.PlayerThrEnergy > 55)
                        {
                            EnergyUsage(55);
                            ShieldUsage(5.5f);
                            // Same micronova and offset as unshielded, plus 5.5 stress.
                            playerThrMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerThr"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[9] -= 1;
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
                        if (ScoreCount.PlayerThrWeaponCount[9] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[9] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    //HYPERGLOW

                    if (ScoreCount.PlayerThrWeaponBool[10])
                    {
                        // Behaves like the unshielded hyperglow: the glow is spawned once, the
                        // drain starts, and the count is not decremented. In addition, each
                        // hypernova burst that fires takes 5.5 stress.
                        if (ScoreCount.PlayerThrWeaponCount[10] > 0)
                        {
                            if (!playerThrHyperglowActive)
                            {
                                playerThrHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerThr"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                playerThrHyperglowActive = true;
                            }
                            ScoreCount.PlayerThrEnergyDrain = true;
                            if (ScoreCount.PlayerThrEnergyDrain)
                            {
                                ScoreCount.PlayerThrEnergy -= Time.deltaTime * 25f;
                            }


                            // BURST

                            if (ScoreCount.PlayerThrEnergy > 55)
                            {
                                EnergyUsage(55);
                                // Stress is only taken when the burst actually fires, that is,
                                // when energy after this frame's drain is still over 55.
                                ShieldUsage(5.5f);
                                playerThrHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerThr"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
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
                        // Resets the same state as the unshielded hyperglow shutdown, in a
                        // different order, so the result is identical.
                        if (ScoreCount.PlayerThrEnergy <= 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[10] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                            ScoreCount.PlayerThrEnergyDrain = false;
                            ScoreCount.PlayerThrWeaponCount[10] = 0;
                            playerThrHyperglowActive = false;

                        }
                        if (ScoreCount.PlayerThrWeaponCount[10] == 0)
                        {

                            ScoreCount.PlayerThrWeaponBool[10] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }


                    // KAMIKGLOW

                    if (ScoreCount.PlayerThrWeaponBool[11])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[11] > 0)
                        {
                            // Kamikglow takes no shield stress: spawns, drains and count use are
                            // the same as in the unshielded branch.
                            playerThrKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerThr"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerThr"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerThrEnergyDrain = true;
                            if (ScoreCount.PlayerThrEnergyDrain)
                            {
                                ScoreCount.PlayerThrEnergy -= Time.deltaTime * 5f;
                            }
                            ScoreCount.PlayerThrHealthDrain = true;
                            if (ScoreCount.PlayerThrHealthDrain)
                            {
                                ScoreCount.PlayerThrHealth -= Time.deltaTime * 5f;
                            }
                            ScoreCount.PlayerThrWeaponCount[11] -= 1;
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
                        if (ScoreCount.PlayerThrWeaponCount[11] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[11] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // Burster

                    if (ScoreCount.PlayerThrWeaponBool[12])
                    {
                        if (ScoreCount.PlayerThrWeaponCount[12] > 0 && ScoreCount.PlayerThrEnergy > 15)
                        {
                            EnergyUsage(15);
                            ShieldUsage(1.5f);
                            // Three bursts from one point 0.525 to the right, angled -25, 0 and
                            // +25 degrees, for 15 energy and 1.5 stress.
                            playerThrBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -25)) as GameObject;
                            playerThrBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            playerThrBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 25)) as GameObject;
                            ScoreCount.PlayerThrWeaponCount[12] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[12] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[12] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }

                    // Dasher

                    if (ScoreCount.PlayerThrWeaponBool[13])
                    {
                        // Charges 20 energy, 2 stress and one count, and again spawns nothing
                        // here.
                        if (ScoreCount.PlayerThrWeaponCount[13] > 0 && ScoreCount.PlayerThrEnergy > 20)
                        {
                            EnergyUsage(20);
                            ShieldUsage(2);
                            ScoreCount.PlayerThrWeaponCount[13] -= 1;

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
                        if (ScoreCount.PlayerThrWeaponCount[13] == 0)
                        {
                            ScoreCount.PlayerThrWeaponBool[13] = false;
                            ScoreCount.PlayerThrWeaponBool[0] = true;
                        }
                    }
                }



            }



        }
        // Runs every frame after input handling while the flag is set, taking 7.5 energy per
        // second. At 60 fps that is about 0.125 per frame, so 45 energy lasts about 6 seconds. The
        // flag is cleared once energy is at 0 or below, and the last step can take energy below 0.
        if (ScoreCount.PlayerThrEnergyDrain)
        {
            ScoreCount.PlayerThrEnergy -= Time.deltaTime * 7.5f;


            if (ScoreCount.PlayerThrEnergy <= 0)
            {
                ScoreCount.PlayerThrEnergyDrain = false;
            }
        }

        // Takes 2 health per second while the flag is set, so 10 health lasts 5 seconds. The flag
        // is cleared once health is at 0 or below.
        if (ScoreCount.PlayerThrHealthDrain)
        {
            ScoreCount.PlayerThrHealth -= Time.deltaTime * 2f;


            if (ScoreCount.PlayerThrHealth <= 0)
            {
                ScoreCount.PlayerThrHealthDrain = false;
            }
        }




        // Checked every frame, independent of the drain. At 0 energy or below the drain is stopped
        // and, if hyperglow is selected, it is shut down and its count zeroed. Running dry between
        // presses therefore still ends hyperglow.
        if (ScoreCount.PlayerThrEnergy <= 0)
        {
            ScoreCount.PlayerThrEnergyDrain = false;
            if (ScoreCount.PlayerThrWeaponBool[10])
            {
                playerThrHyperglowActive = false;
                ScoreCount.PlayerThrWeaponBool[10] = false;
                ScoreCount.PlayerThrWeaponBool[0] = true;
                ScoreCount.PlayerThrWeaponCount[10] = 0;
            }
         
        }


        // The matching health check for kamikglow. Besides restoring the default gun and zeroing
        // the kamikglow count, it also clears the shared hyperglow flag, so a later hyperglow
        // press spawns a fresh glow.
        if (ScoreCount.PlayerThrHealth <= 0.0f)
        {
            ScoreCount.PlayerThrHealthDrain = false;
            if (ScoreCount.PlayerThrWeaponBool[11])
            {
                playerThrKamikglowActive = false;
                playerThrHyperglowActive = false;
                ScoreCount.PlayerThrWeaponBool[11] = false;
                ScoreCount.PlayerThrWeaponBool[0] = true;
                ScoreCount.PlayerThrWeaponCount[11] = 0;
            }
      
        }

    }

    /// <summary>
    /// Spawns the end piece of the homing field, depending on the current frame time.
    /// </summary>
    void enterHomingFieldEnd()
    {
        // The local is reset to 0.01675 on every call, so nothing carries over between calls. It
        // spawns only when that call's deltaTime is at least 0.01675. For example, 0.02 at 50 fps
        // gives -0.00325 and spawns, while 0.0166 gives 0.00015 and does not.
        float secondsCount = 0.01675f;
        secondsCount -= Time.deltaTime;
        if (secondsCount <= 0)
        {
            // Placed at a fixed x of 2.8 rather than the turret's x, using the turret y and z
            // stored by the latest Update.
            playerThrHomingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerThr"), new Vector3(2.8f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
        }

    }

    /// <summary>
    /// Deducts a cost from player three's energy according to the energy switch. Any switch value
    /// other than 1 or 2 deducts nothing. There is no lower-bound check: callers that require
    /// energy above the cost keep energy positive, but the basic and plain-ship default shots call
    /// it unguarded.
    /// </summary>
    void EnergyUsage(float energy)
    {


        if (ScoreCount.PlayerThrEnergySwitch == 1)
        {

            ScoreCount.PlayerThrEnergy -= energy;

        }

        if (ScoreCount.PlayerThrEnergySwitch == 2)
        {

            ScoreCount.PlayerThrEnergy -= energy;
            if (ScoreCount.PlayerThrHealthSwitch)
            {
                // Under switch 2 with the health switch on, health pays the same amount as energy;
                // for example, a gamma shot takes 75 of each.
                ScoreCount.PlayerThrHealth -= energy;
            }
        }

    }

    /// <summary>
    /// Converts fractional shield stress into whole shield points taken from player three's shield
    /// count at index 1, the same index as the shield flag that enables the shielded branch.
    /// </summary>
    void ShieldUsage(float shieldStress)
    {

        shieldUsageCount += shieldStress;
        // The test is strictly greater than 1, so a total of exactly 1 waits for the next call.
        // For example, two ShieldUsage(1) calls give 1 and then 2, and only the second removes
        // points, 2 of them.
        if (shieldUsageCount > 1)
        {

            // The int cast truncates rather than rounds: a total of 3.5 removes 3 points, and
            // subtracting the same truncated amount on the next line leaves 0.5 carried.
            ScoreCount.PlayerThrShieldCount[1] -= ((int)shieldUsageCount);
            shieldUsageCount -= ((int)shieldUsageCount);
        }



    }

}
