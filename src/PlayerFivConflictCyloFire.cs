/*
 * Drives the fifth player's turret in a conflict mode. Each frame it snaps the object to a
 * position read from shared static tables, aims shots from the turret toward its first child
 * transform, and turns button and stick input into lasers, drones or power-up weapons. A button
 * cycles its mode, which is kept in step with counters in the shared conflictModeCount and
 * conflictCyloGreenRed tables. Power-up shots draw on ScoreCount's energy, weapon flags and charge
 * counts, then pass through EnergyUsage and ShieldUsage, which take off energy, possibly health,
 * and whole points of shield. Update holds all the per-frame logic, and Start only caches first
 * values.
 */
using UnityEngine;

public class PlayerFivConflictCyloFire : MonoBehaviour {
    private CharacterController characterController;
    /// <summary>
    /// Cached world position of this object. Update refreshes it after the snap, so shots spawn
    /// from where the object ends up this frame.
    /// </summary>
    private float thisTurretXpos;
    private float thisTurretYpos;
    private float thisTurretZpos;
    /// <summary>
    /// Filled by GetComponentsInChildren, which puts this object's own transform at index 0. Index
    /// 1 is therefore the first child found, and it serves as the aim point. At least one child is
    /// needed, or reading index 1 throws.
    /// </summary>
    private Transform[] playerSource;
    /// <summary>
    /// Shot angle in degrees, computed in Update from the turret and aim-point positions. Every
    /// shot adds 180 to it.
    /// </summary>
    private float thisTurretZRot;
    private float thisTargetXpos;
    private float thisTargetYpos;
    /// <summary>
    /// Turret minus aim point, so Atan2 of these gives the direction from the aim point to the
    /// turret. That is why shots add 180 degrees to face the other way.
    /// </summary>
    private float thisTargetTurretXDistance;
    private float thisTargetTurretYDistance;
    /// <summary>
    /// Copy of cyloPlayerCount[4, 0]. When non-zero it is a 1-based row into cyloStats, hence the
    /// tmNum - 1 indexing.
    /// </summary>
    private int tmNum;
    /// <summary>
    /// Most recent projectile spawned by any shot. Each spawn overwrites it.
    /// </summary>
    private GameObject lastShot;
    private GameObject ssDarkSmall;
    private GameObject fsDarkSmall;
    private GameObject saDarkSmall;
    private GameObject faDarkSmall;
    /// <summary>
    /// Horizontal bounds derived from the screen aspect ratio, recomputed every frame in Update.
    /// </summary>
    private float posXLimit;
    private float negXLimit;
    private float windowH;
    private float windowW;
    /// <summary>
    /// Fractional shield stress carried between ShieldUsage calls until it exceeds 1.
    /// </summary>
    private float shieldUsageCount = 0;
    /// <summary>
    /// Degrees of z rotation per frame for each unit of stick deflection.
    /// </summary>
    private float cyloFireP5Rotation = 2.5f;
    /// <summary>
    /// Local mode. Mode 1 fires lasers and power-ups and turns with the stick, and mode 2 spawns
    /// drones. Mode 3 has no firing or turning branch in Update, and a value of 4 is wrapped back
    /// by the cycling logic.
    /// </summary>
    private int playerMode = 1;
    /// <summary>
    /// Drone cost for each weapon slot, indexed the same way as ScoreCount.PlayerFivWeaponBool. Its
    /// 14 entries cover slots 0 to 13.
    /// </summary>
    private float[] droneCreationEnergy = {30, 40, 30, 30, 90, 30, 30, 70, 20, 70, 80, 90, 30, 20};
    /// <summary>
    /// Held state of each bumper. It is set on press and cleared on release, so unlike
    /// GetButtonDown it persists across frames.
    /// </summary>
    private bool leftBumperDown = false;
    private bool rightBumperDown = false;

    void Start () {
        characterController = GetComponent<CharacterController>();
        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;
        // Holds the rotation quaternion's z component, not an angle, until Update overwrites it
        // with degrees before any shot reads it.
        thisTurretZRot = transform.rotation.z;
        // Must run after the children exist, since index 1 is read on the next line.
        playerSource = GetComponentsInChildren<Transform>();
        thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
        windowW = Screen.width;
        windowH = Screen.height;
        tmNum = conflictModeCount.cyloPlayerCount[4, 0];
    }

    void Update()
    {
        // Once conflict mode has begun, a zero count in slot 4 removes this turret. Unity's
        // Destroy takes effect at the end of the frame, so the rest of this Update still runs.
        if (conflictModeCount.cyloPlayerCount[4, 0] == 0 && conflictModeCount.conflictModeBegin)
        {
            Destroy(gameObject);
        }
        // Re-read every frame so that a change to the shared count moves the snap to a different
        // stats row.
        tmNum = conflictModeCount.cyloPlayerCount[4, 0];
        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;
        windowW = Screen.width;
        windowH = Screen.height;
        // Example for 1920x1080: the ratio 1.7778 divided by 0.5805 is about 3.0625, so posXLimit
        // is about 3.4625 and negXLimit about -3.4625.
        negXLimit = (windowW / windowH) / -0.5805f - 0.4f;
        posXLimit = (windowW / windowH) / 0.5805f + 0.4f;
        // Snaps to the stats row for tmNum and shifts x by cyloPlayerCount[4, 3]: 1 gives -0.4, 2
        // gives -0.2, 3 gives 0, 4 gives +0.2 and 5 gives +0.4. Any other value leaves the
        // position unchanged. Y and z come straight from columns 2 and 3. Example: a row x of 2.0
        // with value 2 gives x 1.8.
        if (tmNum != 0)
        {
            if(conflictModeCount.cyloPlayerCount[4, 3] == 1)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.4F, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[4, 3] == 2)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.2F, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[4, 3] == 3)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1], conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[4, 3] == 4)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.2F, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[4, 3] == 5)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.4F, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
        }
        // Read again after the snap so the aim angle and every spawn below use this frame's
        // position, not the one before it.
        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;
        thisTargetXpos = playerSource[1].gameObject.transform.position.x;
        thisTargetYpos = playerSource[1].gameObject.transform.position.y;
        thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
        thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;
        // Converts the Atan2 result to degrees with 57.29578, which is 180 divided by pi. Example:
        // turret at (0,0) and aim point at (1,0) give dx -1 and dy 0, so Atan2 gives 180. A shot
        // at 180 + 180 = 360 then faces +x, toward the aim point.
        thisTurretZRot = Mathf.Atan2(thisTargetTurretYDistance, thisTargetTurretXDistance) * 57.29578f;
        if (playerMode == 1)
        {
            // Both stick axes add to the same z rotation, so a diagonal push turns faster. Because
            // the aim point is a child, this rotation swings it around the turret. The new angle
            // only shows up in the next frame, since the angle was already computed above.
            transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP5Y") * cyloFireP5Rotation);
            transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP5X") * cyloFireP5Rotation);
        }
        if (playerMode == 2)
        {
        }
        // Cycling needs a non-zero slot-4 count, a positive first column in that count's stats
        // row, and the title having ended. Three counters advance together: the local playerMode,
        // the shared green/red mode for slot 4, and cyloPlayerCount[4, 1].
        if (Input.GetButtonDown("YButtonP5") && conflictModeCount.cyloPlayerCount[4, 0] != 0 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[4, 0] - 1, 0] > 0 && conflictModeCount.conflictModeTitleEnded)
        {
            playerMode = playerMode + 1;
            conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[4] = conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[4] + 1;
            conflictModeCount.cyloPlayerCount[4, 1] = conflictModeCount.cyloPlayerCount[4, 1] + 1;
            // Each of the three counters wraps on its own when it reaches 4. It returns to 1 if
            // the stats row's first column is still positive, otherwise to 3. Only counts of 1 and
            // 2 are matched here, so with any other count the value stays at 4.
            if (playerMode == 4)
            {
                if(conflictModeCount.cyloPlayerCount[4, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
                {
                    playerMode = 1;
                }
                if (conflictModeCount.cyloPlayerCount[4, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
                {
                    playerMode = 1;
                }
                if (conflictModeCount.cyloPlayerCount[4, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
                {
                    playerMode = 3;
                }
                if (conflictModeCount.cyloPlayerCount[4, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
                {
                    playerMode = 3;
                }
            }
            // Same wrap rule applied to the shared green/red mode for slot 4.
            if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[4] == 4)
            {
                if (conflictModeCount.cyloPlayerCount[4, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[4] = 1;
                }
                if (conflictModeCount.cyloPlayerCount[4, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[4] = 3;
                }
                if (conflictModeCount.cyloPlayerCount[4, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[4] = 1;
                }
                if (conflictModeCount.cyloPlayerCount[4, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[4] = 3;
                }
            }
            // Same wrap rule applied to the shared counter in cyloPlayerCount[4, 1].
            if (conflictModeCount.cyloPlayerCount[4, 1] == 4)
            {
                if (conflictModeCount.cyloPlayerCount[4, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
                {
                    conflictModeCount.cyloPlayerCount[4, 1] = 1;
                }
                if (conflictModeCount.cyloPlayerCount[4, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
                {
                    conflictModeCount.cyloPlayerCount[4, 1] = 3;
                }
                if (conflictModeCount.cyloPlayerCount[4, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
                {
                    conflictModeCount.cyloPlayerCount[4, 1] = 1;
                }
                if (conflictModeCount.cyloPlayerCount[4, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
                {
                    conflictModeCount.cyloPlayerCount[4, 1] = 3;
                }
            }
        }
        // Runs every frame, not only on a press. While playerMode is 4 or the shared counter reads
        // 1, playerMode is re-derived from the stats row and becomes 3 once that row's first
        // column is zero or below. Example: count 1 and cyloStats[0, 0] at 0 with the shared
        // counter at 1 set playerMode to 3 on this pass.
        if (playerMode == 4 || conflictModeCount.cyloPlayerCount[4, 1] == 1)
        {
            if (conflictModeCount.cyloPlayerCount[4, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
            {
                playerMode = 1;
            }
            if (conflictModeCount.cyloPlayerCount[4, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
            {
                playerMode = 1;
            }
            if (conflictModeCount.cyloPlayerCount[4, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
            {
                playerMode = 3;
            }
            if (conflictModeCount.cyloPlayerCount[4, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
            {
                playerMode = 3;
            }
        }
        // Bumper flags are updated before the firing checks, so a bumper pressed in the same frame
        // as the laser already counts.
        if (Input.GetButtonDown("Left BumperP5"))
        {
            leftBumperDown = true;
        }
        if (Input.GetButtonUp("Left BumperP5"))
        {
            leftBumperDown = false;
        }
        if (Input.GetButtonDown("Right BumperP5"))
        {
            rightBumperDown = true;
        }
        if (Input.GetButtonUp("Right BumperP5"))
        {
            rightBumperDown = false;
        }
        // The laser fires only after the title has ended. In mode 1 it sends one beam from the
        // turret toward the aim point.
        if (Input.GetButtonDown("LeftLaserP5") && conflictModeCount.conflictModeTitleEnded)
        {
            if(playerMode == 1)
            {
                lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP5"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
            }
            if(playerMode == 2)
            {
                // With no bumper held, mode 2 spawns the SS drone prefab.
                if (!leftBumperDown && !rightBumperDown)
                {
                    // Spawns one drone for each enabled weapon slot whose cost is strictly below
                    // the remaining energy, paying in slot order, so one press can spawn several.
                    // Example: slots 0 and 4 on with 100 energy. Slot 0 costs 30 and leaves 70,
                    // then slot 4 needs more than 90 and is skipped.
                    for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
                    {
                        if (ScoreCount.PlayerFivWeaponBool[i] == true) {
                            if (ScoreCount.PlayerFivEnergy > droneCreationEnergy[i]) {
                                // Drones spawn 0.1 left of the turret with no rotation. Their cost
                                // is taken straight from energy, without going through EnergyUsage
                                // or ShieldUsage.
                                ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSSP5"), new Vector3(thisTurretXpos-0.1F, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                                ScoreCount.PlayerFivEnergy -= droneCreationEnergy[i];
                            }
                        }
                    }
                }
            }
        }
        // Left bumper held alone switches the spawn to the FS prefab, with the same loop and
        // costs. Right alone gives SA and both give FA. The four bumper states exclude each other,
        // so one press spawns only one drone kind.
        if ((leftBumperDown && !rightBumperDown && Input.GetButtonDown("LeftLaserP5") && conflictModeCount.conflictModeTitleEnded) || (Input.GetButtonDown("LeftLaserP5") && leftBumperDown && !rightBumperDown && conflictModeCount.conflictModeTitleEnded))
        {
            if (playerMode == 2)
            {
                for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerFivWeaponBool[i] == true)
                    {
                        if (ScoreCount.PlayerFivEnergy > droneCreationEnergy[i])
                        {
                            ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFSP5"), new Vector3(thisTurretXpos-0.1F, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerFivEnergy -= droneCreationEnergy[i];
                        }
                    }
                }
            }
        }
        // Right bumper held alone in mode 2 spawns the SA prefab.
        if ((!leftBumperDown && rightBumperDown && Input.GetButtonDown("LeftLaserP5") && conflictModeCount.conflictModeTitleEnded) || (Input.GetButtonDown("LeftLaserP5") && !leftBumperDown && rightBumperDown && conflictModeCount.conflictModeTitleEnded))
        {
            if (playerMode == 2)
            {
                for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerFivWeaponBool[i] == true)
                    {
                        if (ScoreCount.PlayerFivEnergy > droneCreationEnergy[i])
                        {
                            ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSAP5"), new Vector3(thisTurretXpos-0.1F, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerFivEnergy -= droneCreationEnergy[i];
                        }
                    }
                }
            }
        }
        // Both bumpers held in mode 2 spawns the FA prefab.
        if ((leftBumperDown && rightBumperDown && Input.GetButtonDown("LeftLaserP5") && conflictModeCount.conflictModeTitleEnded) || (Input.GetButtonDown("LeftLaserP5") && leftBumperDown && rightBumperDown && conflictModeCount.conflictModeTitleEnded))
        {
            if (playerMode == 2)
            {
                for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerFivWeaponBool[i] == true)
                    {
                        if (ScoreCount.PlayerFivEnergy > droneCreationEnergy[i])
                        {
                            ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFAP5"), new Vector3(thisTurretXpos-0.1F, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            ScoreCount.PlayerFivEnergy -= droneCreationEnergy[i];
                        }
                    }
                }
            }
        }
        // Power-ups fire only in mode 1 after the title. Slot 0 fires a basic circle, and the
        // numbered slots are checked only while slot 0 is off.
        if (Input.GetButtonDown("PowerUpLaserP5") && conflictModeCount.conflictModeTitleEnded && playerMode == 1)
        {
            // The comparison is strict, so exactly 30 energy is not enough. Shield stress is a
            // tenth of the energy cost here and in every slot below.
            if(ScoreCount.PlayerFivWeaponBool[0] == true && ScoreCount.PlayerFivEnergy > 30)
            {
                lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP5"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                EnergyUsage(30);
                ShieldUsage(3F);
            }
            // The slot checks are separate ifs, so every enabled slot with charges and enough
            // energy fires on the same press. Slot 0 was tested before them. A slot that runs dry
            // and turns slot 0 back on therefore does not fire the circle until the next press.
            if (ScoreCount.PlayerFivWeaponBool[0] != true)
            {
                // Every slot follows one pattern. It spends energy and shield stress, spawns at
                // the turret, uses one charge, and marks the slot in each used-power-up array
                // whose mode flag is on.
                if (ScoreCount.PlayerFivWeaponBool[1] == true)
                {
                    if (ScoreCount.PlayerFivWeaponCount[1] > 0 && ScoreCount.PlayerFivEnergy > 10)
                    {
                        EnergyUsage(10);
                        ShieldUsage(1F);
                        // Offsets such as +0.55 are along world x and do not turn with the aim
                        // angle.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP5"), new Vector3(thisTurretXpos+0.55F, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerFivWeaponCount[1] -= 1;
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
                    // Checked even when nothing fired, so a slot at zero charges is switched off
                    // and control returns to slot 0. Example: firing the last charge leaves 0,
                    // which clears this flag and sets slot 0.
                    if (ScoreCount.PlayerFivWeaponCount[1] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[1] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerFivWeaponBool[2] == true)
                {
                    if (ScoreCount.PlayerFivWeaponCount[2] > 0 && ScoreCount.PlayerFivEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5F);
                        // Three shards at +215, +180 and +145 degrees give a 35-degree spread on
                        // each side of the aim direction.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP5"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 215)) as GameObject;
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP5"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP5"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 145)) as GameObject;
                        ScoreCount.PlayerFivWeaponCount[2] -= 1;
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
                    if (ScoreCount.PlayerFivWeaponCount[2] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[2] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerFivWeaponBool[3] == true)
                {
                    if (ScoreCount.PlayerFivWeaponCount[3] > 0 && ScoreCount.PlayerFivEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5F);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFiv"), new Vector3(thisTurretXpos+0.525F, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerFivWeaponCount[3] -= 1;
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
                    if (ScoreCount.PlayerFivWeaponCount[3] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[3] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerFivWeaponBool[4] == true)
                {
                    // Needs more than 75 energy. It costs 75 energy and 7.5 shield stress.
                    if (ScoreCount.PlayerFivWeaponCount[4] > 0 && ScoreCount.PlayerFivEnergy > 75)
                    {
                        EnergyUsage(75);
                        ShieldUsage(7.5F);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFiv"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerFivWeaponCount[4] -= 1;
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
                    if (ScoreCount.PlayerFivWeaponCount[4] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[4] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerFivWeaponBool[5] == true)
                {
                    // The costliest slot: energy must exceed 97.5. The shot spawns 5.175 along
                    // world x from the turret.
                    if (ScoreCount.PlayerFivWeaponCount[5] > 0 && ScoreCount.PlayerFivEnergy > 97.5)
                    {
                        EnergyUsage(97.5F);
                        ShieldUsage(9.75F);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerFiv"), new Vector3(thisTurretXpos+5.175F, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerFivWeaponCount[5] -= 1;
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
                    if (ScoreCount.PlayerFivWeaponCount[5] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[5] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerFivWeaponBool[6] == true)
                {
                    if (ScoreCount.PlayerFivWeaponCount[6] > 0 && ScoreCount.PlayerFivEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5F);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerFivWeaponCount[6] -= 1;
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
                    if (ScoreCount.PlayerFivWeaponCount[6] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[6] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerFivWeaponBool[7] == true)
                {
                    // Costs 35 energy and 3.5 shield stress.
                    if (ScoreCount.PlayerFivWeaponCount[7] > 0 && ScoreCount.PlayerFivEnergy > 35)
                    {
                        EnergyUsage(35);
                        ShieldUsage(3.5F);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerFiv"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerFivWeaponCount[7] -= 1;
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
                    if (ScoreCount.PlayerFivWeaponCount[7] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[7] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
                if(ScoreCount.PlayerFivWeaponBool[8] == true)
                {
                    if (ScoreCount.PlayerFivWeaponCount[8] > 0 && ScoreCount.PlayerFivEnergy > 10)
                    {
                        // Here the spawn and charge use come before the energy deduction. The
                        // outcome is the same, since nothing in between reads energy.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP5"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerFivWeaponCount[8] -= 1;
                        EnergyUsage(10);
                        ShieldUsage(1F);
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
                    if(ScoreCount.PlayerFivWeaponCount[8] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[8] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerFivWeaponBool[9] == true)
                {
                    // Needs more than 55 energy and spawns 0.2 left of the turret.
                    if (ScoreCount.PlayerFivWeaponCount[9] > 0 && ScoreCount.PlayerFivEnergy > 55)
                    {
                        EnergyUsage(55);
                        ShieldUsage(5.5F);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFiv"), new Vector3(thisTurretXpos-0.2F, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerFivWeaponCount[9] -= 1;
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
                    if (ScoreCount.PlayerFivWeaponCount[9] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[9] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
                if(ScoreCount.PlayerFivWeaponBool[12] == true)
                {
                    // Needs more than 15 energy and spawns 0.525 along world x.
                    if(ScoreCount.PlayerFivWeaponCount[12] > 0 && ScoreCount.PlayerFivEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5F);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFiv"), new Vector3(thisTurretXpos+0.525F, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerFivWeaponCount[12] -= 1;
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
                    if (ScoreCount.PlayerFivWeaponCount[12] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[12] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
                if(ScoreCount.PlayerFivWeaponBool[13] == true)
                {
                    if(ScoreCount.PlayerFivWeaponCount[13] > 0 && ScoreCount.PlayerFivEnergy > 20)
                    {
                        EnergyUsage(20);
                        ShieldUsage(2F);
                        ScoreCount.PlayerFivWeaponCount[13] -= 1;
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
                    if (ScoreCount.PlayerFivWeaponCount[13] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[13] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
            }
        }
        if (Input.GetButtonDown("RightLaserP5") && playerMode == 1)
        {

        }
        if (Input.GetButtonDown("RightLaserP5") && Input.GetButtonDown("Left BumperP5") && playerMode == 1)
        {

        }
    }

    /// <summary>
    /// The countdown is a local variable reset to 0.01675 on each call, so it carries nothing
    /// between calls. The end piece spawns on a call only when that frame's deltaTime is at least
    /// 0.01675 seconds. Example: deltaTime 0.02 leaves -0.00325 and spawns, while 0.01 leaves
    /// 0.00675 and does not. Spawn x is fixed at 2.8; only y, z and the angle follow the turret.
    /// </summary>
    void enterHomingFieldEnd()
    {
        float enterHomingFieldEndLoop = 0.01675F;
        enterHomingFieldEndLoop -= Time.deltaTime;
        if(enterHomingFieldEndLoop <= 0)
        {
            GameObject homingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerFiv"), new Vector3(2.8F, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
        }
    }

    /// <summary>
    /// Deducts according to ScoreCount.PlayerFivEnergySwitch. A value of 1 takes energy only. A
    /// value of 2 takes energy and, when the health switch is on, the same amount of health. Any
    /// other value deducts nothing.
    /// </summary>
    void EnergyUsage(float energy) {
        if (ScoreCount.PlayerFivEnergySwitch == 1) {
            ScoreCount.PlayerFivEnergy -= energy;
        }
        if (ScoreCount.PlayerFivEnergySwitch == 2) {
            ScoreCount.PlayerFivEnergy -= energy;
            if (ScoreCount.PlayerFivHealthSwitch == true) {
                ScoreCount.PlayerFivHealth -= energy;
            }
        }
    }

    /// <summary>
    /// Stress accumulates, and once it is strictly above 1 its whole part comes off
    /// PlayerFivShieldCount[1] while the fraction stays. Example: 1.5 deducts 1 and keeps 0.5, then
    /// another 1.5 reaches 2.0 and deducts 2. A single 1.0 from zero is held, since 1 is not above
    /// 1, and is deducted with the next call.
    /// </summary>
    void ShieldUsage(float shieldStress) {
        shieldUsageCount += shieldStress;
        if(shieldUsageCount > 1) {
            ScoreCount.PlayerFivShieldCount[1] -= (int)shieldUsageCount;
            shieldUsageCount -= (int)shieldUsageCount;
        }
    }

}
