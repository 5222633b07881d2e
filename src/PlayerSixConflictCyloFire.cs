/*
 * Drives player six's turret in the conflict arena once per frame: it pins the turret to a slot
 * position read from the shared conflictModeCount tables, turns it with the left stick, aims along
 * the line from a child marker to the turret, and spawns lasers, drones or power-up shots from
 * prefabs loaded with Resources.Load. Match state is read from and written to static tables on
 * conflictModeCount, ScoreCount and conflictCyloGreenRed, and the Y-button fire mode is kept in
 * three counters that this class advances together. Power-up shots pay through EnergyUsage and
 * ShieldUsage, while drone spawns take energy straight from ScoreCount. Update relies on Start
 * having cached the child transforms it aims from.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms.Impl;

public class PlayerSixConflictCyloFire : MonoBehaviour
{
    private CharacterController characterController;
    /// <summary>
    /// Degrees added to the Z rotation per frame for each unit of stick deflection; both stick axes
    /// use it and add together, so a full diagonal push turns up to 5 degrees in one frame, and the
    /// rate is per frame rather than per second.
    /// </summary>
    private float cyloFireP6Rotation = 2.5f;

    /// <summary>
    /// Turret world position, read each frame both before and after the slot snap so that shots
    /// spawn from the snapped spot.
    /// </summary>
    private float thisTurretXpos;
    private float thisTurretYpos;
    private float thisTurretZpos;
    /// <summary>
    /// Filled by GetComponentsInChildren, whose first entry is this object's own transform, so
    /// index 1 is the first child found and serves as the aiming marker; the turret needs at least
    /// one child or Start and Update throw IndexOutOfRangeException.
    /// </summary>
    private Transform[] playerSource;

    /// <summary>
    /// Firing angle in degrees, rebuilt each frame by Atan2 before any shot reads it; the value set
    /// in Start is replaced on the first Update.
    /// </summary>
    private float thisTurretZRot;

    /// <summary>
    /// Aim marker position and its offset from the turret, refreshed every frame from
    /// playerSource[1].
    /// </summary>
    private float thisTargetXpos;
    private float thisTargetYpos;
    private float thisTargetTurretXDistance;
    private float thisTargetTurretYDistance;

    /// <summary>
    /// Player slot number copied from cyloPlayerCount[5, 0]; zero means no slot, and a nonzero
    /// value n selects row n - 1 of cyloStats.
    /// </summary>
    private int tmNum;
    /// <summary>
    /// Holds the most recent projectile spawned; each new shot overwrites it, so of the three shard
    /// shots only the last one stays referenced.
    /// </summary>
    private GameObject lastShot;
    /// <summary>
    /// Receives every drone spawned by the four drone branches, whatever its prefab, and is
    /// overwritten on each spawn.
    /// </summary>
    private GameObject ssDarkSmall;
    private GameObject fsDarkSmall;
    private GameObject saDarkSmall;
    private GameObject faDarkSmall;

    /// <summary>
    /// Local fire mode: 1 rotates the turret and fires lasers and power-ups, 2 spawns drones, and
    /// no branch of this class acts on 3, so a turret in mode 3 neither turns nor fires.
    /// </summary>
    private int playerMode = 1;

    /// <summary>
    /// Arena edges in world X, rebuilt each frame in Update from the screen aspect ratio.
    /// </summary>
    private float posXLimit;
    private float negXLimit;
    private float windowH;
    private float windowW;

    /// <summary>
    /// Bumper flags kept across frames from press and release events, because the drone branches
    /// need to know whether a bumper is still held when the fire button goes down.
    /// </summary>
    private bool leftBumperDown;
    private bool rightBumperDown;

    /// <summary>
    /// Energy price per weapon index for drone spawns, read as droneCreationEnergy[i] while looping
    /// over PlayerSixWeaponBool, so that flag array may hold at most 14 entries; the integer
    /// literals convert to float.
    /// </summary>
    float[] droneCreationEnergy = { 30f, 40f, 30f, 30, 90, 30, 30, 70, 20, 70, 80, 90, 30, 20 };

    /// <summary>
    /// Carries the fractional part of shield stress between ShieldUsage calls so that small costs
    /// add up instead of being dropped.
    /// </summary>
    private float shieldUsageCount = 0;


    // Start is called before the first frame update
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

        // Screen size is read again in every Update, so a later resolution change still reaches
        // the edge limits.
        windowW = Screen.width;
        windowH = Screen.height;

        // Seeds the slot number before the first Update; Update copies it again every frame.
        tmNum = conflictModeCount.cyloPlayerCount[5, 0];
    }

    // Update is called once per frame
    void Update()
    {
        // destroys player GameObject if dead
        if (conflictModeCount.cyloPlayerCount[5, 0] == 0 && conflictModeCount.conflictModeBegin)
        {
            // Destroy takes effect at the end of the frame, so the rest of this Update still runs
            // once; the conflictModeBegin check keeps an empty slot from removing the turret
            // before the match has begun.
            Destroy(gameObject);
        }

        // assings current player number to "tmNum" / used for player spawning
        tmNum = conflictModeCount.cyloPlayerCount[5, 0];

        // These reads come before the slot snap below and are replaced once the snap has moved the
        // transform.
        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;

        windowW = Screen.width;
        windowH = Screen.height;
        // calculates Left and Right X Position limit for intanciation differ from varying screensizes / used to determine edges of the screen in CONFLICT arena
        negXLimit = (windowW / windowH / -0.5805f) - 0.4f;
        // Both edges scale with the width to height ratio; at 1920 by 1080 the ratio is about
        // 1.778, which divided by 0.5805 gives about 3.063, so posXLimit is about 3.463 and
        // negXLimit about -3.463.
        posXLimit = (windowW / windowH / 0.5805f) + 0.4f;

        // changes player position based on player number / same as cylotus boundary but with differing Y position
        if (tmNum != 0)
        { 
            // cyloPlayerCount[5, 3] picks one of five X offsets, -0.4, -0.2, 0, +0.2 and +0.4 for
            // values 1 to 5, added to the X stored in column 1 of this slot's cyloStats row, with
            // Y and Z taken from columns 2 and 3; for example, value 4 with a stored X of 1.0
            // places the turret at 1.2. Any other value leaves the position as it was. Because
            // this runs every frame, the turret cannot move away from its slot.
            if (conflictModeCount.cyloPlayerCount[5, 3] == 1)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.4f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[5, 3] == 2)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.2f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[5, 3] == 3)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1], conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[5, 3] == 4)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.2f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
            if (conflictModeCount.cyloPlayerCount[5, 3] == 5)
            {
                transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.4f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
            }
        }
        // Read again after the snap so that the aim offset and every spawn below use the turret's
        // final position for this frame.
        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;

        // angle from the child target to the turret / used as the firing angle
        thisTargetXpos = playerSource[1].gameObject.transform.position.x;
        thisTargetYpos = playerSource[1].gameObject.transform.position.y;
        // The offset points from the marker to the turret, not the other way round, which is why
        // shots add 180 degrees.
        thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
        thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;
        // 57.29578 converts radians to degrees, giving a range of -180 to 180. Example: a marker
        // one unit to the turret's right gives dx -1 and dy 0, so Atan2 gives 180, and a shot
        // built at 180 + 180 faces straight right toward the marker.
        thisTurretZRot = Mathf.Atan2(thisTargetTurretYDistance, thisTargetTurretXDistance) * 57.29578f ;
        if (playerMode == 1)
        {
            // rotates around the Z axis
            transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP6Y") * cyloFireP6Rotation);
            // Both stick axes feed the same Z rotation, so pushing up or pushing right turns the
            // turret the same way, and opposite pushes can cancel.
            transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP6X") * cyloFireP6Rotation);
        }
        if(playerMode == 2)
        {
            // nothing here
        }

        // switches between laser and drone mode / essentially mode switcher
        if (Input.GetButtonDown("YButtonP6") && conflictModeCount.cyloPlayerCount[5, 0] != 0 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[5, 0] - 1, 0] > 0f && conflictModeCount.conflictModeTitleEnded) 
        {
            // The press counts only while a slot is held, that slot's cyloStats column 0 is above
            // zero and the title has ended. playerMode, conflictCyloGreenRedPlayerModes[0] and
            // cyloPlayerCount[5, 1] each step by one, and each is wrapped by its own check when it
            // reaches 4.
            playerMode += 1;
            conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] += 1;
            conflictModeCount.cyloPlayerCount[5, 1] += 1;
            // The wrap is decided only for slots 1 and 2, from cyloStats rows 0 and 1: a value
            // above zero returns to 1, otherwise to 3. Example: mode 3 is pressed to 4, and for
            // slot 1 with row 0 column 0 at 50 it goes back to 1.
            if(playerMode == 4)
            {
                if(conflictModeCount.cyloPlayerCount[5, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0f)
                {
                    playerMode = 1;
                }
                if (conflictModeCount.cyloPlayerCount[5, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0f)
                {
                    playerMode = 1;
                }
                if (conflictModeCount.cyloPlayerCount[5, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0f)
                {
                    playerMode = 3;
                }
                if (conflictModeCount.cyloPlayerCount[5, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0f)
                {
                    playerMode = 3;
                }
            }
            // Same wrap rule applied to the shared static copy of the mode.
            if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 4)
            {
                if (conflictModeCount.cyloPlayerCount[5, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0f)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
                }
                if (conflictModeCount.cyloPlayerCount[5, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0f)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 3;
                }
                if (conflictModeCount.cyloPlayerCount[5, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0f)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
                }
                if (conflictModeCount.cyloPlayerCount[5, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0f)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 3;
                }
            }
            // Same wrap rule applied to the cyloPlayerCount[5, 1] copy.
            if (conflictModeCount.cyloPlayerCount[5, 1] == 4)
            {
                if (conflictModeCount.cyloPlayerCount[5, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0f)
                {
                    conflictModeCount.cyloPlayerCount[5, 1] = 1;
                }
                if (conflictModeCount.cyloPlayerCount[5, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0f)
                {
                    conflictModeCount.cyloPlayerCount[5, 1] = 3;
                }
                if (conflictModeCount.cyloPlayerCount[5, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0f)
                {
                    conflictModeCount.cyloPlayerCount[5, 1] = 1;
                }
                if (conflictModeCount.cyloPlayerCount[5, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0f)
                {
                    conflictModeCount.cyloPlayerCount[5, 1] = 3;
                }
            }
        }
        // Runs every frame, not only on a press. A mode still at 4 is resolved here, and whenever
        // the shared counter cyloPlayerCount[5, 1] reads 1, the local mode is pulled to 1, or to 3
        // if the slot's cyloStats column 0 is at or below zero. As in the wrap above, only slots 1
        // and 2 are handled.
        if(playerMode == 4 || conflictModeCount.cyloPlayerCount[5, 1] == 1)
        {
            // resets back to laser mode if health is above zero, otherwise to mode 3
            if (conflictModeCount.cyloPlayerCount[5, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0f)
            {
                playerMode = 1;
            }
            if (conflictModeCount.cyloPlayerCount[5, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0f)
            {
                playerMode = 1;
            }
            if (conflictModeCount.cyloPlayerCount[5, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0f)
            {
                playerMode = 3;
            }
            if (conflictModeCount.cyloPlayerCount[5, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0f)
            {
                playerMode = 3;
            }

        }

        // sets bool if bumper is held down
        if (Input.GetButtonDown("Left BumperP6"))
        {
            // GetButtonDown and GetButtonUp are each true for a single frame, so the flag stays
            // true for the whole time the bumper is held.
            leftBumperDown = true;
        }
        if (Input.GetButtonUp("Left BumperP6"))
        {
            leftBumperDown = false;
        }
        if (Input.GetButtonDown("Right BumperP6"))
        {
            rightBumperDown = true;
        }
        if (Input.GetButtonUp("Right BumperP6"))
        {
            rightBumperDown = false;
        }

        // drone SINGLE/DOUBLE/TRIPLE mode creation
        if (Input.GetButtonDown("LeftLaserP6") && conflictModeCount.conflictModeTitleEnded)
        {
            // In mode 1 the left trigger fires one laser from the turret, facing the aim angle
            // plus 180, whatever the bumpers are doing.
            if(playerMode == 1)
            {
                lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP6"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
            }

            // checks if player has particular drone weapon / if it's true, then it can create drone selected
            if (playerMode == 2 && !leftBumperDown && !rightBumperDown)
            {
                // Each owned weapon buys one drone: every index whose flag is set and whose price
                // is strictly below the current energy spawns a drone and pays that price. Each
                // check sees energy already reduced by the earlier ones; for example, flags 0 and
                // 2 set with 100 energy spend 30 and then 30, leaving 40 and two drones. This
                // branch needs both bumpers released.
                for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerSixWeaponBool[i] && ScoreCount.PlayerSixEnergy > droneCreationEnergy[i])
                    {
                        // Drones appear 0.1 left of the turret with no rotation. Their cost is
                        // taken directly from energy, so neither the health switch in EnergyUsage
                        // nor shield stress applies.
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSSP6"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                        ScoreCount.PlayerSixEnergy -= droneCreationEnergy[i];
                    }
                }
            }
        }
        // The left bumper held alone swaps in the FS drone prefab; pricing and placement match the
        // no-bumper loop.
        if ((leftBumperDown == true && rightBumperDown == false && Input.GetButtonDown("LeftLaserP6") && conflictModeCount.conflictModeTitleEnded)
            || (Input.GetButtonDown("LeftLaserP6") && leftBumperDown == true && rightBumperDown == false && conflictModeCount.conflictModeTitleEnded))
        {
            if (playerMode == 2)
            {
                for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerSixWeaponBool[i] && ScoreCount.PlayerSixEnergy > droneCreationEnergy[i])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFSP6"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                        ScoreCount.PlayerSixEnergy -= droneCreationEnergy[i];
                    }
                }
            }
        }
        // The right bumper held alone uses the SA drone prefab, with the same pricing loop.
        if ((leftBumperDown == false && rightBumperDown == true && Input.GetButtonDown("LeftLaserP6") && conflictModeCount.conflictModeTitleEnded)
            || (Input.GetButtonDown("LeftLaserP6") && leftBumperDown == false && rightBumperDown == true && conflictModeCount.conflictModeTitleEnded))
        {
            if (playerMode == 2)
            {
                for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerSixWeaponBool[i] && ScoreCount.PlayerSixEnergy > droneCreationEnergy[i])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSAP6"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                        ScoreCount.PlayerSixEnergy -= droneCreationEnergy[i];
                    }
                }
            }
        }
        // Both bumpers held use the FA drone prefab, with the same pricing loop.
        if ((leftBumperDown == true && rightBumperDown == true && Input.GetButtonDown("LeftLaserP6") && conflictModeCount.conflictModeTitleEnded)
            || (Input.GetButtonDown("LeftLaserP6") && leftBumperDown == true && rightBumperDown == true && conflictModeCount.conflictModeTitleEnded))
        {
            if (playerMode == 2)
            {
                for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerSixWeaponBool[i] && ScoreCount.PlayerSixEnergy > droneCreationEnergy[i])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFAP6"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
                        ScoreCount.PlayerSixEnergy -= droneCreationEnergy[i];
                    }
                }
            }
        }

        // power-up weapon intance
        if (Input.GetButtonDown("PowerUpLaserP6") && conflictModeCount.conflictModeTitleEnded && playerMode == 1)
        {
            // Power-ups fire only in mode 1. Flag 0 fires the basic circle laser when energy is
            // strictly above 30, so with exactly 30 nothing fires. Only when flag 0 is clear are
            // the other weapons tried, and every set flag among 1 to 9, 12 and 13 that still has a
            // count fires in the same press, in index order, while energy lasts. Every branch's
            // shield stress is one tenth of its energy cost.
            if (ScoreCount.PlayerSixWeaponBool[0] && ScoreCount.PlayerSixEnergy > 30f)
            {
                lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP6"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                EnergyUsage(30f);
                ShieldUsage(3f);
            }
            // When a weapon's count reaches zero, its flag is cleared and flag 0 is set, which
            // returns the next press to the basic laser; flag 0 was checked above, so the basic
            // laser does not fire in the same press. The zero check also runs when nothing was
            // fired, so a set flag with a count of zero is cleared on the next press.
            if (ScoreCount.PlayerSixWeaponBool[0] == false)
            {
                if (ScoreCount.PlayerSixWeaponBool[1] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[1] > 0 && ScoreCount.PlayerSixEnergy > 10f)
                    {
                        EnergyUsage(10f);
                        ShieldUsage(1f);
                        // The 0.55 offset is added in world X and does not turn with the turret.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP6"), new Vector3(thisTurretXpos + 0.55f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                        ScoreCount.PlayerSixWeaponCount[1] -= 1;
                        // The three usage records are independent, so a press made while more than
                        // one of these modes is on sets this index in each of them.
                        if(ScoreCount.colonyCampaignActive)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
                        }
                        if(ScoreCount.colonyWarfareActive)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
                        }
                        if(ScoreCount.extraDebugUnlocked)
                        {
                            ScoreCount.debugPowerUpsUsed[1] = true;
                        }
                    }
                    if (ScoreCount.PlayerSixWeaponCount[1] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[1] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerSixWeaponBool[2] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[2] > 0 && ScoreCount.PlayerSixEnergy > 15f)
                    {
                        EnergyUsage(15f);
                        ShieldUsage(1.5f);
                        // Three shards fan out 35 degrees on either side of the aim direction, at
                        // aim + 215, aim + 180 and aim + 145.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP6"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 215f)) as GameObject;
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP6"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP6"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 145f)) as GameObject;
                        ScoreCount.PlayerSixWeaponCount[2] -= 1;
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
                    if (ScoreCount.PlayerSixWeaponCount[2] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[2] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerSixWeaponBool[3] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[3] > 0 && ScoreCount.PlayerSixEnergy > 15f)
                    {
                        EnergyUsage(15f);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerSix"), new Vector3(thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                        ScoreCount.PlayerSixWeaponCount[3] -= 1;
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
                    if (ScoreCount.PlayerSixWeaponCount[3] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[3] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerSixWeaponBool[4] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[4] > 0 && ScoreCount.PlayerSixEnergy > 75f)
                    {
                        EnergyUsage(75f);
                        ShieldUsage(7.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                        ScoreCount.PlayerSixWeaponCount[4] -= 1;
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
                    if (ScoreCount.PlayerSixWeaponCount[4] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[4] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerSixWeaponBool[5] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[5] > 0 && ScoreCount.PlayerSixEnergy > 97.5f)
                    {
                        EnergyUsage(97.5f);
                        ShieldUsage(9.75f);
                        // The black hole spawns 5.175 to the right of the turret in world X,
                        // whatever the aim.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerSix"), new Vector3(thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                        ScoreCount.PlayerSixWeaponCount[5] -= 1;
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
                    if (ScoreCount.PlayerSixWeaponCount[5] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[5] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerSixWeaponBool[6] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[6] > 0 && ScoreCount.PlayerSixEnergy > 15f)
                    {
                        EnergyUsage(15f);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                        ScoreCount.PlayerSixWeaponCount[6] -= 1;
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
                    if (ScoreCount.PlayerSixWeaponCount[6] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[6] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerSixWeaponBool[7] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[7] > 0 && ScoreCount.PlayerSixEnergy > 35f)
                    {
                        EnergyUsage(35f);
                        ShieldUsage(3.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerSix"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                        ScoreCount.PlayerSixWeaponCount[7] -= 1;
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
                    if (ScoreCount.PlayerSixWeaponCount[7] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[7] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerSixWeaponBool[8] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[8] > 0 && ScoreCount.PlayerSixEnergy > 10f)
                    {
                        // Here the shot is spawned before energy is paid; the net effect matches
                        // the other branches.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP6"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                        ScoreCount.PlayerSixWeaponCount[8] -= 1;
                        EnergyUsage(10f);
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
                    if (ScoreCount.PlayerSixWeaponCount[8] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[8] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerSixWeaponBool[9] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[9] > 0 && ScoreCount.PlayerSixEnergy > 55f)
                    {
                        EnergyUsage(55f);
                        ShieldUsage(5.5f);
                        // The micro nova spawns 0.2 to the left of the turret in world X.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSix"), new Vector3(thisTurretXpos - 0.2f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                        ScoreCount.PlayerSixWeaponCount[9] -= 1;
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
                    if (ScoreCount.PlayerSixWeaponCount[9] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[9] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerSixWeaponBool[12] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[12] > 0 && ScoreCount.PlayerSixEnergy > 15f)
                    {
                        EnergyUsage(15f);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3(thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
                        ScoreCount.PlayerSixWeaponCount[12] -= 1;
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
                    if (ScoreCount.PlayerSixWeaponCount[12] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[12] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerSixWeaponBool[13] == true)
                {
                    if (ScoreCount.PlayerSixWeaponCount[13] > 0 && ScoreCount.PlayerSixEnergy > 20f)
                    {
                        EnergyUsage(20f);
                        ShieldUsage(2f);
                        ScoreCount.PlayerSixWeaponCount[13] -= 1;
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
                    if (ScoreCount.PlayerSixWeaponCount[13] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[13] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
            }
        }

        // Right Laser mode can NEVER be activated!!! Unless plot demands
        if (Input.GetButtonDown("RightLaserP6") && playerMode == 1)
        {
        }
        if (Input.GetButtonDown("RightLaserP6") && Input.GetButtonDown("Left BumperP6") && playerMode == 1)
        { 
        }
    }
    /// <summary>
    /// Each call starts a fresh 0.01675 delay and subtracts this frame's deltaTime once, so the end
    /// piece spawns only on a call made in a frame lasting at least 0.01675 seconds. For example, a
    /// deltaTime of 0.02 leaves -0.00325 and spawns, while 0.01 leaves 0.00675 and does not. It
    /// spawns at world X 2.8 with the turret's Y and Z.
    /// </summary>
    private void enterHomingFieldEnd()
    {
        float routineDelay = 0.01675f;
        routineDelay -= Time.deltaTime;
        if (routineDelay <= 0f)
        {
            GameObject homingFieldEndIntance = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerSix"), new Vector3(2.8f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0f, 0f, thisTurretZRot + 180f)) as GameObject;
        }
    }

    /// <summary>
    /// Energy switch 1 takes the cost from energy only. Switch 2 also takes the same amount from
    /// health when the health switch is on, and any other switch value takes nothing. Example: with
    /// switch 2, the health switch on and a cost of 15, both fall by 15. No lower bound is applied
    /// here; callers check energy beforehand but not health.
    /// </summary>
    private void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerSixEnergySwitch == 1)
        {
            ScoreCount.PlayerSixEnergy -= energy;
        }

        if (ScoreCount.PlayerSixEnergySwitch == 2)
        {
            ScoreCount.PlayerSixEnergy -= energy;
            if (ScoreCount.PlayerSixHealthSwitch == true)
            {
                ScoreCount.PlayerSixHealth -= energy;
            }
        }
    }

    /// <summary>
    /// Adds the stress to the running total and, once the total is above 1, takes the whole-number
    /// part from ShieldCount[1] and keeps the fraction. Example: 1.5 and then 1.5 removes 1 and
    /// then 2, leaving 0. A total of exactly 1.0 is not above 1, so two calls of 1 remove nothing
    /// on the first call and 2 on the second.
    /// </summary>
    private void ShieldUsage(float shieldStress)
    {
        shieldUsageCount += shieldStress;

        if (shieldUsageCount > 1f)
        {
            ScoreCount.PlayerSixShieldCount[1] -= (int)shieldUsageCount;
            shieldUsageCount -= (int)shieldUsageCount;
        }
    }
}
