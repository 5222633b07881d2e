/*
 * Drives player one's turret in conflict mode each frame. It snaps the turret to a slot beside a
 * position held in the shared conflictModeCount tables, aims from the turret toward its first
 * child transform, turns with the left stick, and turns controller presses into shots, drones and
 * small ships loaded from Resources. A Y press steps a mode value that is kept in step in three
 * places: the local playerMode, conflictCyloGreenRed's mode array and column 1 of cyloPlayerCount.
 * That mode decides which presses act. Power-up shots read and write player one's flags, counts
 * and energy in ScoreCount, and EnergyUsage and ShieldUsage turn each shot's cost into energy,
 * health and shield deductions.
 */
using UnityEngine;

public class PlayerOneConflictCyloFire : MonoBehaviour
{
    private CharacterController characterController;

    private float thisTurretXpos;
    private float thisTurretYpos;
    private float thisTurretZpos;
    /// <summary>
    /// Filled in Start from GetComponentsInChildren, whose array starts with this object's own
    /// transform, so index 1 is the first child. That child is the aim point and must exist, or
    /// Start and Update throw.
    /// </summary>
    private Transform[] playerSource;
    /// <summary>
    /// Aim angle in degrees, from Atan2 of the offset pointing from the child to the turret. Every
    /// spawn that aims adds 180 to turn it around, so the shot travels from the turret toward the
    /// child.
    /// </summary>
    private float thisTurretZRot;

    private float thisTargetXpos;
    private float thisTargetYpos;
    private float thisTargetTurretXDistance;
    private float thisTargetTurretYDistance;
    private GameObject lastShot;
    private GameObject ssDarkSmall;
    private GameObject fsDarkSmall;
    private GameObject saDarkSmall;
    private GameObject faDarkSmall;

    /// <summary>
    /// Degrees turned per frame per unit of stick axis. It is not scaled by Time.deltaTime, so the
    /// turn speed follows the frame rate.
    /// </summary>
    private float cyloFireP1Rotation = 2.5f;
    /// <summary>
    /// Mode chosen with the Y button. Mode 1 allows turning, the mega laser, power-ups and small
    /// ships, mode 2 allows drones, and mode 3 enables none of this class's actions. The wrap back
    /// from 4 is only handled for player counts 1 and 2.
    /// </summary>
    private int playerMode = 1;
    private float posXLimit;
    private float negXLimit;
    private float windowH;
    private float windowW;
    /// <summary>
    /// Copy of cyloPlayerCount[0, 0], used 1-based as the cyloStats row for this turret's position.
    /// A value of 0 means there is no row, and positioning is skipped.
    /// </summary>
    private int tmNum = 1;
    /// <summary>
    /// Fractional shield stress carried between ShieldUsage calls; only whole units are deducted,
    /// and the remainder waits here.
    /// </summary>
    private float shieldUsageCount;
    /// <summary>
    /// Energy cost of one drone per weapon-flag index. The drone loops read entry i for flag i, so
    /// this needs at least as many entries as ScoreCount.PlayerOneWeaponBool has flags.
    /// </summary>
    private float[] droneCreationEnergy = { 30f, 40f, 30f, 30f, 90f, 30f, 30f, 70f, 20f, 70f, 80f, 90f, 30f, 20f };
    /// <summary>
    /// Held state for each bumper, true from the frame GetButtonDown reports until the frame
    /// GetButtonUp reports. Both the drone type and the small ship type are chosen from these two
    /// flags.
    /// </summary>
    private bool leftBumperDown;
    private bool rightBumperDown;

    // Use this for initialization
    void Start()
    {
        characterController = GetComponent<CharacterController>();

        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;
        thisTurretZRot = transform.rotation.z;
        playerSource = GetComponentsInChildren<Transform>();

        thisTargetXpos = playerSource[1].gameObject.transform.position.x;
        thisTargetYpos = playerSource[1].gameObject.transform.position.y;

        windowW = Screen.width;
        windowH = Screen.height;

        tmNum = conflictModeCount.cyloPlayerCount[0, 0];
    }

    // Update is called once per frame
    void Update()
    {
        // Once the conflict has begun and the shared player count drops to 0, the turret object is
        // removed. Destroy takes effect at the end of the frame, so the rest of Update still runs
        // this time; the tmNum check below keeps it from reading row -1 of cyloStats.
        if (conflictModeCount.cyloPlayerCount[0, 0] == 0 && conflictModeCount.conflictModeBegin)
        {
            Destroy(this.gameObject);
        }

        tmNum = conflictModeCount.cyloPlayerCount[0, 0];
        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;

        windowW = Screen.width;
        windowH = Screen.height;

        negXLimit = windowW / windowH / -0.5805f - 0.4f;
        posXLimit = windowW / windowH / 0.5805f + 0.4f;


        // cyloPlayerCount[0, 3] picks one of five slots spaced 0.2 apart around the x stored in
        // cyloStats row tmNum - 1, whose columns 1 to 3 give x, y and z. For example, slot 2 with
        // a stored x of 3.0 puts the turret at x 2.8. A slot value outside 1 to 5 leaves the
        // position unchanged.
        if (tmNum != 0)
        {
            if (conflictModeCount.cyloPlayerCount[0, 3] == 1)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.40f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[0, 3] == 2)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.20f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[0, 3] == 3)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1], conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[0, 3] == 4)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.20f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[0, 3] == 5)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.40f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
        }
        // Positions are read again after the snap so that the aim and every spawn this frame start
        // from the new spot.
        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;

        thisTargetXpos = playerSource[1].gameObject.transform.position.x;
        thisTargetYpos = playerSource[1].gameObject.transform.position.y;
        // Example: turret at (0, 0) and child at (1, 0) give an offset of (-1, 0), and Atan2
        // returns 180. The +180 added at each spawn makes 360, which points from the turret at the
        // child.
        thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
        thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;
        thisTurretZRot = Mathf.Atan2(thisTargetTurretYDistance, thisTargetTurretXDistance) * Mathf.Rad2Deg;

        // The angle was computed before this turn, so shots fired later this frame use the aim
        // from before the stick input. Both axes turn about the same z axis, so they add up: full
        // deflection on both gives 5 degrees in one frame.
        if (playerMode == 1)
        {
            transform.Rotate(0, 0, Input.GetAxis("LeftJoystickY") * cyloFireP1Rotation);
            transform.Rotate(0, 0, Input.GetAxis("LeftJoystickX") * cyloFireP1Rotation);
        }


        // The mode changes only after the title has ended, while a player count is set and that
        // player's cyloStats column 0 is above 0. Each press steps all three mode counters
        // together.
        if (Input.GetButtonDown("YButton") && conflictModeCount.cyloPlayerCount[0, 0] != 0 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[0, 0] - 1, 0] > 0 && conflictModeCount.conflictModeTitleEnded == true)
        {
            playerMode++;
            conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0]++;
            conflictModeCount.cyloPlayerCount[0, 1]++;
            // On reaching 4, the local mode wraps to 1 if column 0 of the player's cyloStats row
            // is above 0, and to 3 otherwise. Only counts 1 and 2 are tested, so with any other
            // count the mode stays at 4. Example: mode 3, count 1, cyloStats[0, 0] of 25 gives 4
            // on a press, then 1.
            if (playerMode == 4)
            {
                if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
                {
                    if (conflictModeCount.cyloStats[0, 0] > 0)
                    {
                        playerMode = 1;
                    }
                }
                if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
                {
                    if (conflictModeCount.cyloStats[1, 0] > 0)
                    {
                        playerMode = 1;
                    }
                }
                if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
                {
                    if (conflictModeCount.cyloStats[0, 0] <= 0)
                    {
                        playerMode = 3;
                    }
                }
                if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
                {
                    if (conflictModeCount.cyloStats[1, 0] <= 0)
                    {
                        playerMode = 3;
                    }
                }
            }
            // The same wrap is applied to conflictCyloGreenRed's copy of the mode, so it matches
            // playerMode after the press.
            if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 4)
            {
                if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
                {
                    if (conflictModeCount.cyloStats[0, 0] > 0)
                    {
                        conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
                    }
                }
                if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
                {
                    if (conflictModeCount.cyloStats[0, 0] <= 0)
                    {
                        conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 3;
                    }
                }
                if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
                {
                    if (conflictModeCount.cyloStats[1, 0] > 0)
                    {
                        conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
                    }
                }
                if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
                {
                    if (conflictModeCount.cyloStats[1, 0] <= 0)
                    {
                        conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 3;
                    }
                }
            }
            // And again to the shared counter in cyloPlayerCount column 1, which the check after
            // this block also reads.
            if (conflictModeCount.cyloPlayerCount[0, 1] == 4)
            {
                if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
                {
                    if (conflictModeCount.cyloStats[0, 0] > 0)
                    {
                        conflictModeCount.cyloPlayerCount[0, 1] = 1;
                    }
                }
                if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
                {
                    if (conflictModeCount.cyloStats[0, 0] <= 0)
                    {
                        conflictModeCount.cyloPlayerCount[0, 1] = 3;
                    }
                }
                if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
                {
                    if (conflictModeCount.cyloStats[1, 0] > 0)
                    {
                        conflictModeCount.cyloPlayerCount[0, 1] = 1;
                    }
                }
                if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
                {
                    if (conflictModeCount.cyloStats[1, 0] <= 0)
                    {
                        conflictModeCount.cyloPlayerCount[0, 1] = 3;
                    }
                }
            }
        }

        // This runs every frame, not only on a press. While the shared counter in column 1 is 1,
        // the local mode is forced to 1, or to 3 once the player's cyloStats column 0 is 0 or
        // below. This keeps this script's mode tied to the shared counter even when another script
        // resets it.
        if (playerMode == 4 || conflictModeCount.cyloPlayerCount[0, 1] == 1)
        {
            if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
            {
                if (conflictModeCount.cyloStats[0, 0] > 0)
                {
                    playerMode = 1;
                }
            }
            if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
            {
                if (conflictModeCount.cyloStats[1, 0] > 0)
                {
                    playerMode = 1;
                }
            }
            if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
            {
                if (conflictModeCount.cyloStats[0, 0] <= 0)
                {
                    playerMode = 3;
                }
            }
            if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
            {
                if (conflictModeCount.cyloStats[1, 0] <= 0)
                {
                    playerMode = 3;
                }
            }
        }
        // GetButtonDown and GetButtonUp each report on a single frame only, so these flags carry
        // the bumper state between the two.
        if (Input.GetButtonDown("Left Bumper"))
        {
            leftBumperDown = true;
        }
        if (Input.GetButtonUp("Left Bumper"))
        {
            leftBumperDown = false;
        }
        if (Input.GetButtonDown("Right Bumper"))
        {
            rightBumperDown = true;
        }
        if (Input.GetButtonUp("Right Bumper"))
        {
            rightBumperDown = false;
        }

        // With no bumpers held, the left laser fires the mega laser in mode 1 and spawns SS drones
        // in mode 2. The bumper blocks below choose other drone types in mode 2, while mode 1
        // fires the laser whatever the bumpers are doing.
        if (Input.GetButtonDown("LeftLaser") && conflictModeCount.conflictModeTitleEnded == true)
        {
            if (playerMode == 1)
            {
                {
                    // The mega laser starts at the turret's own position, turned by the aim plus
                    // 180 toward the child.
                    lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP1"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                }
            }
            if (playerMode == 2 && !leftBumperDown && !rightBumperDown)
            {
                // Each set weapon flag whose drone cost is strictly below the current energy
                // spawns one drone and pays that cost, so one press can spawn several. Example:
                // flags 0 and 2 set with 65 energy; index 0 costs 30 and leaves 35, then index 2
                // costs 30 and leaves 5. Energy is subtracted directly, so EnergyUsage's health
                // charge and ShieldUsage do not apply here.
                for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerOneWeaponBool[i] == true && ScoreCount.PlayerOneEnergy > droneCreationEnergy[i])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSSP1"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                        ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - droneCreationEnergy[i];
                    }
                }
            }
        }

        // Left bumper alone picks the FS drone; both sides of the condition test the same things.
        // The loop and costs match the SS drone loop.
        if ((leftBumperDown && !rightBumperDown && Input.GetButtonDown("LeftLaser") && conflictModeCount.conflictModeTitleEnded == true) || (Input.GetButtonDown("LeftLaser") && leftBumperDown && !rightBumperDown && conflictModeCount.conflictModeTitleEnded == true))
        {
            if (playerMode == 2)
            {
                for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerOneWeaponBool[i] == true && ScoreCount.PlayerOneEnergy > droneCreationEnergy[i])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFSP1"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                        ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - droneCreationEnergy[i];
                    }
                }
            }
        }

        // Right bumper alone picks the SA drone, with the same loop and costs.
        if ((!leftBumperDown && rightBumperDown && Input.GetButtonDown("LeftLaser") && conflictModeCount.conflictModeTitleEnded == true) || (Input.GetButtonDown("LeftLaser") && !leftBumperDown && rightBumperDown && conflictModeCount.conflictModeTitleEnded == true))
        {
            if (playerMode == 2)
            {
                for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerOneWeaponBool[i] == true && ScoreCount.PlayerOneEnergy > droneCreationEnergy[i])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSAP1"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                        ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - droneCreationEnergy[i];
                    }
                }
            }
        }

        // Both bumpers held pick the FA drone, with the same loop and costs.
        if ((leftBumperDown && rightBumperDown && Input.GetButtonDown("LeftLaser") && conflictModeCount.conflictModeTitleEnded == true) || (Input.GetButtonDown("LeftLaser") && leftBumperDown && rightBumperDown && conflictModeCount.conflictModeTitleEnded == true))
        {
            if (playerMode == 2)
            {
                for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerOneWeaponBool[i] == true && ScoreCount.PlayerOneEnergy > droneCreationEnergy[i])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFAP1"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                        ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - droneCreationEnergy[i];
                    }
                }
            }
        }

        // Power-ups fire only in mode 1 after the title. Flag 0 is the default circle laser. When
        // flag 0 is clear, each set flag among 1 to 9, 12 and 13 is checked in turn and each that
        // passes fires, so more than one can go off on one press.
        if (Input.GetButtonDown("PowerUpLaser") && conflictModeCount.conflictModeTitleEnded == true && playerMode == 1)
        {
            // Each shot's shield stress is one tenth of its energy cost, for example 30 energy
            // gives 3. ShieldUsage turns that into whole shield units.
            if (ScoreCount.PlayerOneWeaponBool[0] == true && ScoreCount.PlayerOneEnergy > 30)
            {
                lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP1"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                EnergyUsage(30);
                ShieldUsage(3);
            }
            if (ScoreCount.PlayerOneWeaponBool[0] == false)
            {
                if (ScoreCount.PlayerOneWeaponBool[1] == true)
                {
                    // A power-up needs a remaining count and energy strictly above its cost. A
                    // shot charges energy and shield, spawns, spends one count, and marks the
                    // power-up as used for each active mode flag.
                    if (ScoreCount.PlayerOneWeaponCount[1] > 0 && ScoreCount.PlayerOneEnergy > 10)
                    {
                        EnergyUsage(10);
                        ShieldUsage(1);
                        // Spawn offsets are added to world x, so they do not turn with the aim;
                        // the black hole below, for instance, always appears 5.175 to the right.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP1"), new Vector3(thisTurretXpos + 0.55f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerOneWeaponCount[1] = ScoreCount.PlayerOneWeaponCount[1] - 1;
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
                    // This count test sits outside the firing test, so a flag whose count is
                    // already 0 is cleared too. Clearing it sets flag 0, which makes the circle
                    // laser the default on the next press, while the rest of this chain still runs
                    // on this one.
                    if (ScoreCount.PlayerOneWeaponCount[1] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[1] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerOneWeaponBool[2] == true)
                {
                    if (ScoreCount.PlayerOneWeaponCount[2] > 0 && ScoreCount.PlayerOneEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        // Three shards fan out 35 degrees either side of the aim: +215, +180 and
                        // +145.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 215)) as GameObject;
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 145)) as GameObject;
                        ScoreCount.PlayerOneWeaponCount[2] = ScoreCount.PlayerOneWeaponCount[2] - 1;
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
                    if (ScoreCount.PlayerOneWeaponCount[2] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[2] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerOneWeaponBool[3] == true)
                {
                    if (ScoreCount.PlayerOneWeaponCount[3] > 0 && ScoreCount.PlayerOneEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerOne"), new Vector3(thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerOneWeaponCount[3] = ScoreCount.PlayerOneWeaponCount[3] - 1;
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
                    if (ScoreCount.PlayerOneWeaponCount[3] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[3] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerOneWeaponBool[4] == true)
                {
                    if (ScoreCount.PlayerOneWeaponCount[4] > 0 && ScoreCount.PlayerOneEnergy > 75)
                    {
                        EnergyUsage(75);
                        ShieldUsage(7.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerOneWeaponCount[4] = ScoreCount.PlayerOneWeaponCount[4] - 1;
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
                    if (ScoreCount.PlayerOneWeaponCount[4] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[4] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerOneWeaponBool[5] == true)
                {
                    if (ScoreCount.PlayerOneWeaponCount[5] > 0 && ScoreCount.PlayerOneEnergy > 97.5f)
                    {
                        EnergyUsage(97.5f);
                        ShieldUsage(9.75f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerOne"), new Vector3(thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerOneWeaponCount[5] = ScoreCount.PlayerOneWeaponCount[5] - 1;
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
                    if (ScoreCount.PlayerOneWeaponCount[5] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[5] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerOneWeaponBool[6] == true)
                {
                    if (ScoreCount.PlayerOneWeaponCount[6] > 0 && ScoreCount.PlayerOneEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerOneWeaponCount[6] = ScoreCount.PlayerOneWeaponCount[6] - 1;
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
                    if (ScoreCount.PlayerOneWeaponCount[6] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[6] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerOneWeaponBool[7] == true)
                {
                    if (ScoreCount.PlayerOneWeaponCount[7] > 0 && ScoreCount.PlayerOneEnergy > 35)
                    {
                        EnergyUsage(35);
                        ShieldUsage(3.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerOne"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerOneWeaponCount[7] = ScoreCount.PlayerOneWeaponCount[7] - 1;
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
                    if (ScoreCount.PlayerOneWeaponCount[7] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[7] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerOneWeaponBool[8] == true)
                {
                    if (ScoreCount.PlayerOneWeaponCount[8] > 0 && ScoreCount.PlayerOneEnergy > 10)
                    {
                        // Here the spawn comes before the charge; the energy test has already
                        // passed, so the order does not change the result.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP1"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerOneWeaponCount[8] = ScoreCount.PlayerOneWeaponCount[8] - 1;
                        EnergyUsage(10);
                        ShieldUsage(1);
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
                    if (ScoreCount.PlayerOneWeaponCount[8] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[8] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerOneWeaponBool[9] == true)
                {
                    if (ScoreCount.PlayerOneWeaponCount[9] > 0 && ScoreCount.PlayerOneEnergy > 55)
                    {
                        EnergyUsage(55);
                        ShieldUsage(5.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3(thisTurretXpos - 0.2f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerOneWeaponCount[9] = ScoreCount.PlayerOneWeaponCount[9] - 1;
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
                    if (ScoreCount.PlayerOneWeaponCount[9] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[9] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerOneWeaponBool[12] == true)
                {
                    if (ScoreCount.PlayerOneWeaponCount[12] > 0 && ScoreCount.PlayerOneEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerOneWeaponCount[12] = ScoreCount.PlayerOneWeaponCount[12] - 1;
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
                    if (ScoreCount.PlayerOneWeaponCount[12] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[12] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerOneWeaponBool[13] == true)
                {
                    if (ScoreCount.PlayerOneWeaponCount[13] > 0 && ScoreCount.PlayerOneEnergy > 20)
                    {
                        EnergyUsage(20);
                        ShieldUsage(2f);
                        ScoreCount.PlayerOneWeaponCount[13] = ScoreCount.PlayerOneWeaponCount[13] - 1;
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
                    if (ScoreCount.PlayerOneWeaponCount[13] == 0)
                    {
                        ScoreCount.PlayerOneWeaponBool[13] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
            }
        }


        // The right laser press combines with the latched bumper flags, so a bumper held since an
        // earlier frame counts. The two halves of the condition are identical.
        if ((Input.GetButtonDown("RightLaser") && leftBumperDown && !rightBumperDown) || (leftBumperDown && Input.GetButtonDown("RightLaser") && !rightBumperDown))
        {
            // Small ships spawn only in mode 1, with no energy test or cost in this class. Each
            // appears unrotated at the turret's x minus 0.1.
            if (playerMode == 1)
            {
                fsDarkSmall = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
            }
        }
        // Right bumper alone picks the SA ship; both sides of the condition test the same things.
        if ((Input.GetButtonDown("RightLaser") && rightBumperDown && !leftBumperDown) || (rightBumperDown && Input.GetButtonDown("RightLaser") && !leftBumperDown))
        {
            if (playerMode == 1)
            {
                fsDarkSmall = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
            }
        }
        // This needs both bumpers held when the right laser goes down.
        if ((Input.GetButtonDown("RightLaser") && rightBumperDown && leftBumperDown) || (rightBumperDown && Input.GetButtonDown("RightLaser") && leftBumperDown))
        {
            if (playerMode == 1)
            {
                fsDarkSmall = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
            }
        }
    }


    /// <summary>
    /// The wait is a local value set afresh on each call, so no time carries over between calls. A
    /// call spawns the end piece only when that frame's Time.deltaTime is at least 0.01675.
    /// Example: 0.02 leaves -0.00325 and spawns; 0.01 leaves 0.00675 and does nothing. The piece
    /// sits at fixed world x 2.8, on the turret's y and z, turned by the current aim.
    /// </summary>
    void enterHomingFieldEnd()
    {
        float homingFieldEndWait = 0.01675f;
        homingFieldEndWait = homingFieldEndWait - Time.deltaTime;
        if (homingFieldEndWait <= 0)
        {
            GameObject homingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerOne"), new Vector3(2.8f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180)) as GameObject;
        }
    }

    /// <summary>
    /// Charges a cost only when ScoreCount.PlayerOneEnergySwitch is 1 or 2; any other value charges
    /// nothing. With 2 and the health switch on, the same amount also comes off health, so a cost
    /// of 30 takes 30 energy and 30 health.
    /// </summary>
    void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerOneEnergySwitch == 1)
        {
            ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - energy;
        }
        if (ScoreCount.PlayerOneEnergySwitch == 2)
        {
            ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - energy;
            if (ScoreCount.PlayerOneHealthSwitch == true)
            {
                ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth - energy;
            }
        }
    }

    /// <summary>
    /// Adds the stress to the running total. Once the total is above 1, it takes the whole part off
    /// PlayerOneShieldCount[1] and keeps the fraction. Example: 1.5 then 1.5; the first call
    /// deducts 1 and keeps 0.5, and the second reaches 2.0, deducts 2 and keeps 0. A total of
    /// exactly 1 is not above 1, so ShieldUsage(1) from 0 deducts nothing until the next call.
    /// </summary>
    void ShieldUsage(float shieldStress)
    {
        shieldUsageCount = shieldUsageCount + shieldStress;
        if (shieldUsageCount > 1)
        {
            ScoreCount.PlayerOneShieldCount[1] = ScoreCount.PlayerOneShieldCount[1] - ((int)shieldUsageCount);
            shieldUsageCount = shieldUsageCount - ((int)shieldUsageCount);
        }
    }
}
