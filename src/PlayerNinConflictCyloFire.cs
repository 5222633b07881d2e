/*
 * Drives one Unity turret in conflict mode: each frame it snaps to a position read from the static
 * tables in conflictModeCount, aims at its first child Transform and reads the P9 controller
 * inputs. The Y button cycles a fire mode held in three counters that move in step: the local
 * playerMode, conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] and
 * conflictModeCount.cyloPlayerCount[8, 1]. In mode 1 the LeftLaserP9 button fires a laser and the
 * power-up button fires whichever ScoreCount weapon slots are enabled; in mode 2 LeftLaserP9
 * spends energy to spawn drones, with the drone prefab chosen by which bumpers are held. Power-ups
 * spend ScoreCount.PlayerNinEnergy through EnergyUsage and wear down
 * ScoreCount.PlayerNinShieldCount[1] through ShieldUsage, which carries fractional wear from one
 * shot to the next. The object destroys itself once its slot count in row 8 reads zero after
 * conflict mode has begun.
 */
using UnityEngine;

/// <summary>
/// Needs at least one child Transform and a row at index 8 in conflictModeCount.cyloPlayerCount,
/// since both Start and Update read them without checks.
/// </summary>
public class PlayerNinConflictCyloFire : MonoBehaviour
{

    //towerfire usage
    private float cyloFireP9Rotation = 2.5f;
    private CharacterController characterController;

    /// <summary>
    /// Turret position, read at the top of Update and again after the snap below, so aiming and
    /// shot spawn points use this frame's position.
    /// </summary>
    private float thisTurretXpos;
    private float thisTurretYpos;
    private float thisTurretZpos;

    /// <summary>
    /// Filled by GetComponentsInChildren, whose first entry is this object's own Transform; index 1
    /// is the first child, which serves as the aim target.
    /// </summary>
    private Transform[] playerSource;
    /// <summary>
    /// Aim angle in degrees from Atan2 in Update; shots add 180 to it, or 145 and 215 for the side
    /// shards, to point from the turret toward the child.
    /// </summary>
    private float thisTurretZRot;

    private float thisTargetXpos;
    private float thisTargetYpos;
    /// <summary>
    /// Turret minus target, so this vector points from the child toward the turret; the 180 added
    /// at each spawn turns the angle back around.
    /// </summary>
    private float thisTargetTurretXDistance;
    private float thisTargetTurretYDistance;

    /// <summary>
    /// Copy of conflictModeCount.cyloPlayerCount[8, 0]; a nonzero value is used as tmNum - 1 to
    /// pick a row of cyloStats, so 1 selects row 0.
    /// </summary>
    private int tmNum;

    /// <summary>
    /// Holds only the most recently spawned shot; each Instantiate overwrites it.
    /// </summary>
    private GameObject lastShot;
    private GameObject ssDarkSmall;
    private GameObject fsDarkSmall;
    private GameObject saDarkSmall;
    private GameObject faDarkSmall;

    /// <summary>
    /// Drone cost per weapon slot, indexed in step with ScoreCount.PlayerNinWeaponBool; that array
    /// must have no more than 14 entries or the drone loops read past the end of this one.
    /// </summary>
    private float[] droneCreationEnergy = new float[] { 30f, 40f, 30f, 30f, 90f, 30f, 30f, 70f, 20f, 70f, 80f, 90f, 30f, 20f };


    //limit for xpos max and min
    private float posXLimit;
    private float negXLimit;

    private float windowH, windowW;
    /// <summary>
    /// Shield wear below one whole point, carried between ShieldUsage calls.
    /// </summary>
    private float shieldUsageCount = 0;

    /// <summary>
    /// Held state of each bumper, set on press and cleared on release, so a laser press can be
    /// matched against bumpers held down since earlier frames.
    /// </summary>
    private bool leftBumperDown = false;
    private bool rightBumperDown = false;

    /// <summary>
    /// Fire mode: 1 rotates with the stick and fires lasers and power-ups, 2 spawns drones; it
    /// steps up on each Y press and wraps from 4 back to 1 or 3.
    /// </summary>
    private int playerMode = 1;

    void Start()
    {
        characterController = GetComponent<CharacterController>();

        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;

        // Overwritten by the Atan2 angle in the first Update before any shot reads it.
        thisTurretZRot = transform.rotation.z;

        playerSource = GetComponentsInChildren<Transform>();

        // Index 1 is out of range if the object has no child, so Start throws in that case.
        thisTargetXpos = playerSource[1].gameObject.transform.position.x;
        thisTargetYpos = playerSource[1].gameObject.transform.position.y;


        windowW = Screen.width;
        windowH = Screen.height;

        // Start reads the slot count once; Update refreshes it every frame.
        tmNum = conflictModeCount.cyloPlayerCount[8, 0];
    }
    // Update is called once per frame
    void Update()
    {

        // Destroy takes effect at the end of the frame, so the rest of this Update still runs once
        // with a zero slot count, which the tmNum check below skips.
        if (conflictModeCount.cyloPlayerCount[8, 0] == 0 && conflictModeCount.conflictModeBegin)
        {
            Destroy(gameObject);
        }

        tmNum = conflictModeCount.cyloPlayerCount[8, 0];

        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;

        windowW = Screen.width;
        windowH = Screen.height;

        //define screen limits
        negXLimit = ((windowW / windowH) / -0.5805f) - 0.4f;
        // The limits scale with the aspect ratio. Example: 1920 by 1080 gives 1.778, divided by
        // 0.5805 gives 3.063, so posXLimit is 3.463 and negXLimit, from the line above, is -3.463.
        posXLimit = ((windowW / windowH) / 0.5805f) + 0.4f;

        // A zero count leaves the position as it is; otherwise row tmNum - 1 of cyloStats supplies
        // x, y and z in columns 1 to 3.
        if (tmNum != 0)
        {
            // Column 3 of row 8 picks one of five x offsets spaced 0.2 apart: 1 gives -0.4, 3
            // gives none, 5 gives +0.4, and any other value leaves the turret where it was.
            // Example: cyloStats[0, 1] = 2 with a value of 4 puts the turret at x = 2.2.
            if (conflictModeCount.cyloPlayerCount[8, 3] == 1)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.4f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }

            if (conflictModeCount.cyloPlayerCount[8, 3] == 2)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.2f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);

            }

            if (conflictModeCount.cyloPlayerCount[8, 3] == 3)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1], conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);

            }

            if (conflictModeCount.cyloPlayerCount[8, 3] == 4)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.2f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);

            }

            if (conflictModeCount.cyloPlayerCount[8, 3] == 5)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.4f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);

            }
        }
        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;

        // The child moves with the turret's rotation, so re-reading it here makes the aim follow
        // the stick input from earlier frames.
        thisTargetXpos = playerSource[1].gameObject.transform.position.x;
        thisTargetYpos = playerSource[1].gameObject.transform.position.y;

        thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
        thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;

        // Atan2 returns -180 to 180 degrees after Rad2Deg. Example: turret at (0, 0) and child at
        // (1, 0) give distances (-1, 0) and an angle of 180, and shots spawn at 180 + 180 = 360,
        // facing +x toward the child.
        thisTurretZRot = Mathf.Atan2(thisTargetTurretYDistance, thisTargetTurretXDistance) * Mathf.Rad2Deg;


        //handle player1 rotation target states
        if (playerMode == 1)
        {
            // Both stick axes add to the z rotation, each scaled by 2.5 degrees per frame, so full
            // deflection on both turns up to 5 degrees a frame; the turn is not scaled by
            // Time.deltaTime.
            transform.Rotate(0f, 0f, Input.GetAxis("LeftJoystickP9Y") * cyloFireP9Rotation);
            transform.Rotate(0f, 0f, Input.GetAxis("LeftJoystickP9X") * cyloFireP9Rotation);
        }
        else if (playerMode == 2)
        {

        }
        else if (playerMode == 3)
        {

        }

        // The press counts only when this turret has a slot, column 0 of that slot's cyloStats row
        // is above zero and the title has ended. The three counters are bumped together and each
        // wraps on its own at 4: to 1 while column 0 of the row is positive, to 3 otherwise, with
        // rules written only for slot counts 1 and 2.
        if (Input.GetButtonDown("YButtonP9") && conflictModeCount.cyloPlayerCount[8, 0] != 0 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[8, 0] - 1, 0] > 0 && conflictModeCount.conflictModeTitleEnded)
        {
            playerMode++;
            conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0]++;
            conflictModeCount.cyloPlayerCount[8, 1]++;

            if (playerMode == 4)
            {
                // Example: slot 1, cyloStats[0, 0] = 50 and mode 3; pressing Y makes the mode 4
                // and this branch sets it back to 1.
                if (conflictModeCount.cyloPlayerCount[8, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
                {
                    playerMode = 1;
                }

                if (conflictModeCount.cyloPlayerCount[8, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
                {
                    playerMode = 1;
                }

                if (conflictModeCount.cyloPlayerCount[8, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
                {
                    playerMode = 3;
                }

                if (conflictModeCount.cyloPlayerCount[8, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
                {
                    playerMode = 3;
                }

            }

            // The shared copy wraps on its own value, so it stays in step with playerMode only
            // while both began at the same value.
            if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 4)
            {
                if (conflictModeCount.cyloPlayerCount[8, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
                }

                if (conflictModeCount.cyloPlayerCount[8, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 3;
                }

                if (conflictModeCount.cyloPlayerCount[8, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
                }

                if (conflictModeCount.cyloPlayerCount[8, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 3;
                }
            }

            // Same wrap for the counter stored in cyloPlayerCount[8, 1].
            if (conflictModeCount.cyloPlayerCount[8, 1] == 4)
            {
                if (conflictModeCount.cyloPlayerCount[8, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
                {
                    conflictModeCount.cyloPlayerCount[8, 1] = 1;
                }

                if (conflictModeCount.cyloPlayerCount[8, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
                {
                    conflictModeCount.cyloPlayerCount[8, 1] = 3;
                }

                if (conflictModeCount.cyloPlayerCount[8, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
                {
                    conflictModeCount.cyloPlayerCount[8, 1] = 1;
                }

                if (conflictModeCount.cyloPlayerCount[8, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
                {
                    conflictModeCount.cyloPlayerCount[8, 1] = 3;
                }
            }

        }

        // Runs every frame, not only on a press: whenever the shared counter reads 1, which the
        // wrap above can leave it at, the local mode is set from column 0 of the slot's row, 1 if
        // positive and 3 if not.
        if (playerMode == 4 || conflictModeCount.cyloPlayerCount[8, 1] == 1)
        {
            if (conflictModeCount.cyloPlayerCount[8, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
            {
                playerMode = 1;
            }

            if (conflictModeCount.cyloPlayerCount[8, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
            {
                playerMode = 1;
            }

            if (conflictModeCount.cyloPlayerCount[8, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
            {
                playerMode = 3;
            }

            if (conflictModeCount.cyloPlayerCount[8, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
            {
                playerMode = 3;
            }
        }

        // Bumper states are updated before the fire checks below, so a bumper pressed in the same
        // frame as the laser already counts as held.
        if (Input.GetButtonDown("Left BumperP9"))
        {
            leftBumperDown = true;
        }

        if (Input.GetButtonUp("Left BumperP9"))
        {
            leftBumperDown = false;
        }


        if (Input.GetButtonDown("Right BumperP9"))
        {
            rightBumperDown = true;
        }

        if (Input.GetButtonUp("Right BumperP9"))
        {
            rightBumperDown = false;
        }

        //no bumpers
        if (Input.GetButtonDown("LeftLaserP9") && conflictModeCount.conflictModeTitleEnded)
        {
            // In mode 1 this laser fires on every LeftLaserP9 press, whichever bumpers are held,
            // aimed at the child.
            if (playerMode == 1)
            {
                lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP9"),
                    new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;

            }

            if (playerMode == 2)
            {
                // Mode 2 with neither bumper held builds the SS drone.
                if (!leftBumperDown && !rightBumperDown)
                {
                    // Every enabled slot whose cost is strictly below the energy left spawns one
                    // drone, so one press can build several. Example: energy 100 with slots 0 and
                    // 4 enabled spends 30 on slot 0, leaving 70, which is not above slot 4's cost
                    // of 90, so only one drone appears.
                    for (int i22 = 0; i22 < ScoreCount.PlayerNinWeaponBool.Length; i22++)
                    {
                        if (ScoreCount.PlayerNinWeaponBool[i22] && ScoreCount.PlayerNinEnergy > this.droneCreationEnergy[i22])
                        {
                            ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSSP9"),
                                new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;

                            // Energy is taken directly here, not through EnergyUsage, so the
                            // health deduction there does not apply to drones.
                            ScoreCount.PlayerNinEnergy -= this.droneCreationEnergy[i22];
                        }
                    }

                }

            }

            if (playerMode == 3)
            {

            }
        }

        //left bumper
        if ((leftBumperDown && !rightBumperDown && Input.GetButtonDown("LeftLaserP9") && conflictModeCount.conflictModeTitleEnded) || (Input.GetButtonDown("LeftLaserP9") && leftBumperDown && !rightBumperDown && conflictModeCount.conflictModeTitleEnded))
        {
            if (playerMode == 1)
            {

            }

            // Left bumper alone builds the FS drone, with the same per-slot cost rules as above.
            if (playerMode == 2)
            {

                for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerNinWeaponBool[i] && ScoreCount.PlayerNinEnergy > this.droneCreationEnergy[i])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFSP9"),
                            new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;

                        ScoreCount.PlayerNinEnergy -= this.droneCreationEnergy[i];
                    }
                }
            }

            if (playerMode == 3)
            {

            }
        }

        //right bumper
        if ((!leftBumperDown && rightBumperDown && Input.GetButtonDown("LeftLaserP9") && conflictModeCount.conflictModeTitleEnded) || (Input.GetButtonDown("LeftLaserP9") && !leftBumperDown && rightBumperDown && conflictModeCount.conflictModeTitleEnded))
        {
            if (playerMode == 1)
            {

            }

            // Right bumper alone builds the SA drone, with the same per-slot cost rules.
            if (playerMode == 2)
            {

                for (int i12 = 0; i12 < ScoreCount.PlayerNinWeaponBool.Length; i12++)
                {
                    if (ScoreCount.PlayerNinWeaponBool[i12] && ScoreCount.PlayerNinEnergy > this.droneCreationEnergy[i12])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSAP9"),
                            new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;

                        ScoreCount.PlayerNinEnergy -= this.droneCreationEnergy[i12];
                    }
                }
            }

            if (playerMode == 3)
            {

            }
        }

        //both bumpers
        if ((leftBumperDown && rightBumperDown && Input.GetButtonDown("LeftLaserP9") && conflictModeCount.conflictModeTitleEnded) || (Input.GetButtonDown("LeftLaserP9") && leftBumperDown && rightBumperDown && conflictModeCount.conflictModeTitleEnded))
        {
            if (playerMode == 1)
            {

            }

            // Both bumpers held build the FA drone, with the same per-slot cost rules.
            if (playerMode == 2)
            {

                for (int i11 = 0; i11 < ScoreCount.PlayerNinWeaponBool.Length; i11++)
                {
                    if (ScoreCount.PlayerNinWeaponBool[i11] && ScoreCount.PlayerNinEnergy > this.droneCreationEnergy[i11])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFAP9"),
                            new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;

                        ScoreCount.PlayerNinEnergy -= this.droneCreationEnergy[i11];
                    }
                }
            }

            if (playerMode == 3)
            {

            }
        }


        //special ability
        if (Input.GetButtonDown("PowerUpLaserP9") && conflictModeCount.conflictModeTitleEnded && playerMode == 1)
        {
            //power-ups
            //1 circle

            if (ScoreCount.PlayerNinWeaponBool[0] && ScoreCount.PlayerNinEnergy > 30f)
            {
                // The circle laser needs more than 30 energy and spends 30 energy and 3 points of
                // shield wear.
                lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP9"),
                    new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                EnergyUsage(30f);
                ShieldUsage(3f);
            }

            // Read once on entry: when a slot below runs out and turns slot 0 on, the remaining
            // slots in this press are still checked and the circle fires only from the next press.
            // Each slot is its own if, so several enabled slots can fire on one press, each
            // rechecking the energy left by those before it.
            if (!ScoreCount.PlayerNinWeaponBool[0])
            {
                //2 hrunting
                if (ScoreCount.PlayerNinWeaponBool[1])
                {
                    // Each slot needs a charge and strictly more energy than its cost; its shield
                    // wear is one tenth of the energy cost. Example: energy 12 passes this check,
                    // since 12 is above 10.
                    if (ScoreCount.PlayerNinWeaponCount[1] > 0 && ScoreCount.PlayerNinEnergy > 10f)
                    {
                        EnergyUsage(10f);
                        ShieldUsage(1f);
                        // Spawned 0.55 to the right along world x, not along the aim direction.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP9"),
                            new Vector3(thisTurretXpos + 0.55f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerNinWeaponCount[1] += -1;
                        // Usage flags are set for each active mode, so one shot can set more than
                        // one.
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

                    // Checked even when nothing fired, so a press on a slot already at zero
                    // charges switches it off and turns slot 0 on.
                    if (ScoreCount.PlayerNinWeaponCount[1] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[1] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }
                }
                //3 kebele
                if (ScoreCount.PlayerNinWeaponBool[2])
                {
                    if (ScoreCount.PlayerNinWeaponCount[2] > 0 && ScoreCount.PlayerNinEnergy > 15f)
                    {
                        EnergyUsage(15f);
                        ShieldUsage(1.5f);
                        // Three shards in a fan: the middle one aims at the child and the other
                        // two are turned 35 degrees to either side.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP9"),
                            new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 215)) as GameObject;
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP9"),
                            new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP9"),
                            new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 145)) as GameObject;
                        ScoreCount.PlayerNinWeaponCount[2] += -1;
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

                    if (ScoreCount.PlayerNinWeaponCount[2] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[2] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }
                }
                //4 flames
                if (ScoreCount.PlayerNinWeaponBool[3])
                {
                    if (ScoreCount.PlayerNinWeaponCount[3] > 0 && ScoreCount.PlayerNinEnergy > 15f)
                    {
                        EnergyUsage(15f);
                        ShieldUsage(1.5f);
                        // Offset 0.525 along world x.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerNin"),
                            new Vector3(thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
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

                        // The charge is taken after the flags here, with the same result as the
                        // slots that take it first.
                        ScoreCount.PlayerNinWeaponCount[3] += -1;
                    }

                    if (ScoreCount.PlayerNinWeaponCount[3] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[3] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }

                }
                //5 gamma
                if (ScoreCount.PlayerNinWeaponBool[4])
                {
                    if (ScoreCount.PlayerNinWeaponCount[4] > 0 && ScoreCount.PlayerNinEnergy > 75f)
                    {
                        // Spends 75 energy and 7.5 wear; starting from zero carried wear,
                        // ShieldUsage removes 7 shield points and keeps 0.5.
                        EnergyUsage(75f);
                        ShieldUsage(7.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerNin"),
                            new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerNinWeaponCount[4] += -1;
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

                    if (ScoreCount.PlayerNinWeaponCount[4] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[4] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }
                }
                //6 black hole
                if (ScoreCount.PlayerNinWeaponBool[5])
                {
                    if (ScoreCount.PlayerNinWeaponCount[5] > 0 && ScoreCount.PlayerNinEnergy > 97.5f)
                    {
                        EnergyUsage(97.5f);
                        ShieldUsage(9.75f);
                        // Offset 5.175 along world x.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerNin"),
                            new Vector3(thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerNinWeaponCount[5] += -1;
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

                    if (ScoreCount.PlayerNinWeaponCount[5] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[5] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }
                }
                //7 xenon primary
                if (ScoreCount.PlayerNinWeaponBool[6])
                {
                    if (ScoreCount.PlayerNinWeaponCount[6] > 0 && ScoreCount.PlayerNinEnergy > 15f)
                    {
                        EnergyUsage(15f);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"),
                            new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerNinWeaponCount[6] += -1;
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

                    if (ScoreCount.PlayerNinWeaponCount[6] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[6] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }
                }
                //8 homing field
                if (ScoreCount.PlayerNinWeaponBool[7])
                {
                    if (ScoreCount.PlayerNinWeaponCount[7] > 0 && ScoreCount.PlayerNinEnergy > 35f)
                    {
                        EnergyUsage(35f);
                        ShieldUsage(3.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerNin"),
                            new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerNinWeaponCount[7] += -1;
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

                    if (ScoreCount.PlayerNinWeaponCount[7] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[7] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }
                }
                //9 hydrochloric mega
                if (ScoreCount.PlayerNinWeaponBool[8])
                {
                    if (ScoreCount.PlayerNinWeaponCount[8] > 0 && ScoreCount.PlayerNinEnergy > 10f)
                    {
                        // Spawns before the cost is taken; the energy check above already gated
                        // it, so the order does not change the outcome.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP9"),
                            new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerNinWeaponCount[8] += -1;
                        EnergyUsage(10f);
                        ShieldUsage(1f);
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

                    if (ScoreCount.PlayerNinWeaponCount[8] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[8] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }
                }
                //10 micronova
                if (ScoreCount.PlayerNinWeaponBool[9])
                {
                    if (ScoreCount.PlayerNinWeaponCount[9] > 0 && ScoreCount.PlayerNinEnergy > 55f)
                    {
                        EnergyUsage(55f);
                        ShieldUsage(5.5f);
                        // Offset 0.2 to the left along world x.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerNin"),
                            new Vector3(thisTurretXpos - 0.2f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerNinWeaponCount[9] += -1;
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

                    if (ScoreCount.PlayerNinWeaponCount[9] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[9] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }
                }
                //13 bursts
                if (ScoreCount.PlayerNinWeaponBool[12])
                {
                    if (ScoreCount.PlayerNinWeaponCount[12] > 0 && ScoreCount.PlayerNinEnergy > 15f)
                    {
                        EnergyUsage(15f);
                        ShieldUsage(1.5f);
                        // Offset 0.525 along world x, as with the flames.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerNin"),
                            new Vector3(thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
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

                        ScoreCount.PlayerNinWeaponCount[12] += -1;
                    }

                    if (ScoreCount.PlayerNinWeaponCount[12] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[12] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }

                }
                //14 defender
                if (ScoreCount.PlayerNinWeaponBool[13])
                {
                    if (ScoreCount.PlayerNinWeaponCount[13] > 0 && ScoreCount.PlayerNinEnergy > 20f)
                    {
                        // Costs 20 energy and 2 points of shield wear per charge.
                        EnergyUsage(20f);
                        ShieldUsage(2f);
                        ScoreCount.PlayerNinWeaponCount[13] += -1;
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

                    if (ScoreCount.PlayerNinWeaponCount[13] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[13] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }
                }
            }
        }

        //shield
        if (Input.GetButtonDown("RightLaserP9") && playerMode == 1)
        {

        }

        //shield + power up
        if (Input.GetButtonDown("RightLaserP9") && Input.GetButtonDown("Left BumperP9") && playerMode == 1)
        {

        }
    }

    /// <summary>
    /// delayTime is a local reset to 0.01675 on every call, so it does not count down across
    /// frames: the end piece spawns only when a single call sees Time.deltaTime of at least
    /// 0.01675. Example: deltaTime 0.02 leaves -0.00325 and spawns; 0.01 leaves 0.00675 and spawns
    /// nothing. The spawn x is fixed at 2.8, while y, z and the angle follow the turret.
    /// </summary>
    void enterHomingFieldEnd()
    {
        float delayTime = 0.01675f;

        delayTime -= Time.deltaTime;
        if (delayTime <= 0)
        {
            GameObject homingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerNin"),
            new Vector3((2.8f), thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
        }
    }

    /// <summary>
    /// Switch 1 takes the cost from energy only; switch 2 also takes the same amount from health
    /// when PlayerNinHealthSwitch is set; any other switch value spends nothing. No floor is
    /// applied, and callers check the energy before calling.
    /// </summary>
    void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerNinEnergySwitch == 1)
        {
            ScoreCount.PlayerNinEnergy -= energy;
        }

        if (ScoreCount.PlayerNinEnergySwitch == 2)
        {
            ScoreCount.PlayerNinEnergy -= energy;
            if (ScoreCount.PlayerNinHealthSwitch)
            {
                ScoreCount.PlayerNinHealth -= energy;

            }

        }
    }

    /// <summary>
    /// Wear accumulates and whole points move to the shield count only once the total is above 1,
    /// with the fraction kept. Example: 1.5 leaves 0.5 after removing 1; a further 1.5 makes 2.0
    /// and removes 2. A total of exactly 1 stays pending until the next call.
    /// </summary>
    void ShieldUsage(float shieldStress)
    {
        shieldUsageCount += shieldStress;
        if (shieldUsageCount > 1)
        {
            ScoreCount.PlayerNinShieldCount[1] -= (int)shieldUsageCount;
            shieldUsageCount -= (int)shieldUsageCount;
        }



    }

}
