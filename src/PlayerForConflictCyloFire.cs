/*
 * Drives one turret ship each frame from the P4 inputs and from row 3 of the shared
 * conflictModeCount tables. It pins the ship to a stats position with a slot offset, turns it with
 * the left stick, and aims from its first child toward itself. A Y press steps a mode that decides
 * what the fire buttons do: mode 1 fires a laser or the active power-up, and mode 2 launches
 * drones chosen by the held bumpers. Energy, health, shield and charges live in static ScoreCount
 * fields, and every power-up shot goes through EnergyUsage and ShieldUsage. Update must move the
 * ship before reading its position, because the aim and the spawn points use the values it reads.
 */
using UnityEngine;

public class PlayerForConflictCyloFire : MonoBehaviour {

    /// <summary>
    /// Degrees turned about z per frame for each full unit of a stick axis; with both axes at 1 the
    /// turret turns 5 degrees in that frame.
    /// </summary>
    float cyloFireP4Rotation = 2.5f;

	private CharacterController characterController;

	private float thisTurretXpos;
	private float thisTurretYpos;
	private float thisTurretZpos;
    /// <summary>
    /// Filled by GetComponentsInChildren, which lists this object's own Transform first, so index 1
    /// is the first descendant found and serves as the aim reference; the object needs at least one
    /// child or Start and Update throw.
    /// </summary>
    private Transform[] playerSource;
    private float thisTurretZRot;
    private float thisTargetXpos;
    private float thisTargetYpos;
    private float thisTargetTurretXDistance;
    private float thisTargetTurretYDistance;
	/// <summary>
	/// Copy of cyloPlayerCount[3, 0], used as a 1-based row into cyloStats; 0 means no row, and the
	/// position code is skipped then.
	/// </summary>
	private int tmNum;

    /// <summary>
    /// Holds only the most recent shot instance; each Instantiate overwrites it, so a three-shard
    /// volley leaves the last shard spawned here.
    /// </summary>
    private GameObject lastShot;

    /// <summary>
    /// Every drone spawn in Update is stored here, whatever its prefab, so only the last drone
    /// launched is kept.
    /// </summary>
    private GameObject ssDarkSmall;
    private GameObject fsDarkSmall;
    private GameObject saDarkSmall;
    private GameObject faDarkSmall;

    /// <summary>
    /// Horizontal bounds recomputed from the screen aspect ratio each frame; the derivation is
    /// traced in Update.
    /// </summary>
    private float posXLimit;
    private float negXLimit;

    /// <summary>
    /// Screen size in pixels, refreshed every frame so the limits follow a resized window.
    /// </summary>
    private float windowH;
    private float windowW;

    /// <summary>
    /// Fractional shield stress carried between ShieldUsage calls; with the positive stresses
    /// passed in, it is at most 1 after every call.
    /// </summary>
    private float shieldUsageCount;

    /// <summary>
    /// Held state of each bumper, set on press and cleared on release, so a bumper counts as held
    /// across frames until its button comes up.
    /// </summary>
    private bool leftBumperDown;
    private bool rightBumperDown;

    /// <summary>
    /// Local fire mode: 1 turns with the stick and fires lasers and power-ups, 2 launches drones
    /// from LeftLaserP4; the Y press steps it 1, 2, 3 and wraps when it reaches 4.
    /// </summary>
    private int playerMode = 1;

    /// <summary>
    /// Drone cost per weapon slot, indexed by the same ps loop index as
    /// ScoreCount.PlayerForWeaponBool, so that array must have at most 14 entries for the drone
    /// loops to stay in range.
    /// </summary>
    private float[] droneCreationEnergy = new float[] { 30, 40, 30, 30, 90, 30, 30, 70, 20, 70, 80, 90, 30, 20 };

	void Start() {
		characterController = GetComponent<CharacterController>();
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
        thisTurretZRot = transform.rotation.z;
	    playerSource = GetComponentsInChildren<Transform>();
		// Initial aim reference; Update reads it again each frame after moving the ship.
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
        windowW = Screen.width;
        windowH = Screen.height;
		// Set here so tmNum holds the shared count before the first Update, which reads it again
		// anyway.
		tmNum = conflictModeCount.cyloPlayerCount [3, 0];
	}

    /// <summary>
    /// Order within a frame: removal check, position from stats, aim angle, stick turn, mode press,
    /// bumper state, then firing; each step uses values the earlier steps set.
    /// </summary>
    void Update()
    {
		// Once the mode has begun and the shared count for this slot is 0, the ship removes
		// itself; Destroy takes effect after the frame, so the rest of this Update still runs once
		// with tmNum at 0.
		if(conflictModeCount.cyloPlayerCount[3, 0] == 0 && conflictModeCount.conflictModeBegin)
		{
			Destroy(gameObject);
		}
		// Refreshed every frame so a change in the shared count moves this ship to the new stats
		// row at once.
		tmNum = conflictModeCount.cyloPlayerCount[3, 0];
		// The position is read again after the ship offset below is applied, so aiming and spawn
		// points use this frame's position.
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
        windowW = Screen.width;
        windowH = Screen.height;
        // With a 1920 by 1080 screen the ratio is 1.7778, and dividing by 0.5805 gives about
        // 3.0625, so negXLimit is about -3.4625 and posXLimit about 3.4625; the pair is always
        // symmetric about x = 0.
        negXLimit = (((windowW / windowH) / (-0.5805f)) - (0.4f));
        posXLimit = (((windowW / windowH) / (0.5805f)) + (0.4f));
		// The guard keeps tmNum - 1 from indexing row -1 of cyloStats. cyloPlayerCount[3, 3] picks
		// a slot from 1 to 5 that shifts x by -0.4, -0.2, 0, +0.2 or +0.4 from the stats x, while
		// y and z are taken as they are; any other value leaves the ship where it is. For example,
		// slot 4 with stats x = 1.0 puts the ship at x = 1.2.
		if (tmNum != 0) {
		if(conflictModeCount.cyloPlayerCount[3, 3] == 1)
		{
			transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.4f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
		}
		if(conflictModeCount.cyloPlayerCount[3, 3] == 2)
		{
			transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - 0.2f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
		}
		if(conflictModeCount.cyloPlayerCount[3, 3] == 3)
		{
			transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1], conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
		}
		if(conflictModeCount.cyloPlayerCount[3, 3] == 4)
		{
			transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.2f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
		}
		if(conflictModeCount.cyloPlayerCount[3, 3] == 5)
		{
			transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + 0.4f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]);
		}
		}
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;

		// Read after the move; a child follows its parent's transform, so the reference has
		// already moved with the ship this frame.
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
        thisTargetTurretXDistance = (thisTurretXpos - thisTargetXpos);
        thisTargetTurretYDistance = (thisTurretYpos - thisTargetYpos);
		// Atan2 of the child-to-turret vector, times 57.29578 to turn radians into degrees. With
		// the turret at (0, 0) and the child at (1, 0), dx = -1 and dy = 0 give 180; the spawns
		// add 180 more for 360, which points from the turret toward the child. Turning the ship
		// with the stick swings an offset child around it and so turns this aim.
		thisTurretZRot = Mathf.Atan2 (thisTargetTurretYDistance, thisTargetTurretXDistance) * 57.29578f;

        if (playerMode == 1)
        {
			//Turret Controller Starts Here
            transform.Rotate (0, 0, Input.GetAxis("LeftJoystickP4Y") * cyloFireP4Rotation);
            transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP4X") * cyloFireP4Rotation);
		}
        if (playerMode == 2)
        { 
        }

		// The mode index is 1-based into cyloStats here, so cyloPlayerCount[3, 0] is checked to be
		// nonzero first. Each press steps the local mode, the shared mode
		// entry and the shared count together.
		if(Input.GetButtonDown("YButtonP4") && conflictModeCount.cyloPlayerCount [3, 0] != 0 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount [3, 0] - 1, 0] > 0 && conflictModeCount.conflictModeTitleEnded == true)
		{
            playerMode++;
            conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[3]++;
			conflictModeCount.cyloPlayerCount [3, 1]++;
            // A press from mode 3 lands on 4 here. For slot values 1 and 2 it wraps at once to 1
            // when that row's stats column 0 is positive, otherwise to 3. With any other value in
            // cyloPlayerCount[3, 0] none of these tests match and playerMode stays 4.
            if (playerMode == 4)
            {
				if(conflictModeCount.cyloPlayerCount[3, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
				{
                    playerMode = 1;
				}
				if(conflictModeCount.cyloPlayerCount[3, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
				{
                    playerMode = 1;
				}
                if (conflictModeCount.cyloPlayerCount[3, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
                {
                    playerMode = 3;
                }
                if (conflictModeCount.cyloPlayerCount[3, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
                {
                    playerMode = 3;
                }
            }
            // This wrap reads and writes element 3 of the shared modes, the same element the press
            // above incremented.
            if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[3] == 4)
            {
				if(conflictModeCount.cyloPlayerCount[3, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
				{
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[3] = 1;
				}
                if (conflictModeCount.cyloPlayerCount[3, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[3] = 3;
                }
                if (conflictModeCount.cyloPlayerCount[3, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[3] = 1;
                }
                if (conflictModeCount.cyloPlayerCount[3, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
                {
                    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[3] = 3;
                }
            }
            // The shared count wraps by the same rule, so with the row's stats still positive the
            // fourth press sets it back to 1 and it stays in step with playerMode.
            if (conflictModeCount.cyloPlayerCount[3, 1] == 4)
            {
				if(conflictModeCount.cyloPlayerCount[3, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
				{
					conflictModeCount.cyloPlayerCount [3, 1] = 1;
				}
                if (conflictModeCount.cyloPlayerCount[3, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
                {
                    conflictModeCount.cyloPlayerCount[3, 1] = 3;
                }
                if (conflictModeCount.cyloPlayerCount[3, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
                {
                    conflictModeCount.cyloPlayerCount[3, 1] = 1;
                }
                if (conflictModeCount.cyloPlayerCount[3, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
                {
                    conflictModeCount.cyloPlayerCount[3, 1] = 3;
                }
            }
        }
		// Runs every frame, not only on a press. Besides catching mode 4, it resets playerMode to
		// 1 or 3 for slot values 1 and 2 whenever the shared count cyloPlayerCount[3, 1] reads 1,
		// so the local mode follows that count back to its first step.
		if(playerMode == 4 || conflictModeCount.cyloPlayerCount[3, 1] == 1)
		{
			if (conflictModeCount.cyloPlayerCount[3, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)
			{
				playerMode = 1;
			}
			if(conflictModeCount.cyloPlayerCount[3, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)
			{
				playerMode = 1;
			}
			if (conflictModeCount.cyloPlayerCount[3, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)
			{
				playerMode = 3;
			}
			if(conflictModeCount.cyloPlayerCount[3, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)
			{
				playerMode = 3;
			}
		}
        // Bumper flags are updated before the fire checks below, so a bumper pressed in the same
        // frame as LeftLaserP4 already counts as held.
        if (Input.GetButtonDown("Left BumperP4"))
        {
            leftBumperDown = true;
        }
        if (Input.GetButtonUp("Left BumperP4"))
        {
            leftBumperDown = false;
        }
        if (Input.GetButtonDown("Right BumperP4"))
        {
            rightBumperDown = true;
        }
        if (Input.GetButtonUp("Right BumperP4"))
        {
            rightBumperDown = false;
        }

        // In mode 2 this path launches the SS drone only when neither bumper is held; the three
        // blocks below cover left only, right only and both, so each press in mode 2 matches
        // exactly one drone type.
        if (Input.GetButtonDown("LeftLaserP4") && conflictModeCount.conflictModeTitleEnded == true)
        {
            if (playerMode == 1)
            {
                // The laser spawns at the turret's own position with the aim angle plus 180, which
                // points it from the turret toward the child.
                lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP4"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
            }
            if (playerMode == 2)
            {
                if (leftBumperDown == false && rightBumperDown == false)
                {
                    // Each enabled slot whose cost is below the current energy launches its own
                    // drone, and energy is checked again after each subtraction. With energy 100
                    // and slots 0 and 4 enabled, slot 0 costs 30 and leaves 70; slot 4 then needs
                    // more than 90 and is skipped, so one drone launches. The test is strict:
                    // exactly 30 energy does not pay for slot 0.
                    for (int ps = 0; ps < ScoreCount.PlayerForWeaponBool.Length; ps++)
                    {
                        if (ScoreCount.PlayerForWeaponBool [ps] == true && ScoreCount.PlayerForEnergy > droneCreationEnergy[ps])
                        {
                            // Drones spawn 0.1 left of the turret with no rotation, so the aim
                            // angle does not affect them.
                            ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSSP4"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                            // Drone costs come straight off PlayerForEnergy, not through
                            // EnergyUsage, so they ignore PlayerForEnergySwitch, never touch
                            // health and add no shield stress.
                            ScoreCount.PlayerForEnergy -= droneCreationEnergy[ps];
                        }
                    }
                }
            }
        }

        // Left bumper held without the right one launches the FS drone type with the same per-slot
        // cost loop.
        if (leftBumperDown == true && rightBumperDown == false && Input.GetButtonDown("LeftLaserP4") && conflictModeCount.conflictModeTitleEnded == true || Input.GetButtonDown("LeftLaserP4") && leftBumperDown == true && rightBumperDown == false && conflictModeCount.conflictModeTitleEnded == true)
        {
            if (playerMode == 2)
            {
                for (int ps = 0; ps < ScoreCount.PlayerForWeaponBool.Length; ps++)
                {
                    if (ScoreCount.PlayerForWeaponBool [ps] == true && ScoreCount.PlayerForEnergy > droneCreationEnergy[ps])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFSP4"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                        ScoreCount.PlayerForEnergy -= droneCreationEnergy[ps];
                    }
                }
            }
        }

        // Right bumper held alone picks the SA drone type.
        if (leftBumperDown == false && rightBumperDown == true && Input.GetButtonDown("LeftLaserP4") && conflictModeCount.conflictModeTitleEnded == true || Input.GetButtonDown("LeftLaserP4") && leftBumperDown == false && rightBumperDown == true && conflictModeCount.conflictModeTitleEnded == true)
        {
            if (playerMode == 2)
            {
                for (int ps = 0; ps < ScoreCount.PlayerForWeaponBool.Length; ps++)
                {
                    if (ScoreCount.PlayerForWeaponBool [ps] == true && ScoreCount.PlayerForEnergy > droneCreationEnergy[ps])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSAP4"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                        ScoreCount.PlayerForEnergy -= droneCreationEnergy[ps];
                    }
                }
            }
        }

        // Both bumpers held pick the FA drone type.
        if (leftBumperDown == true && rightBumperDown == true && Input.GetButtonDown("LeftLaserP4") && conflictModeCount.conflictModeTitleEnded == true || Input.GetButtonDown("LeftLaserP4") && leftBumperDown == true && rightBumperDown == true && conflictModeCount.conflictModeTitleEnded == true)
        {
            if (playerMode == 2)
            {
                for (int ps = 0; ps < ScoreCount.PlayerForWeaponBool.Length; ps++)
                {
                    if (ScoreCount.PlayerForWeaponBool [ps] == true && ScoreCount.PlayerForEnergy > droneCreationEnergy[ps])
                    {
                        ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFAP4"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
                        ScoreCount.PlayerForEnergy -= droneCreationEnergy[ps];
                    }
                }
            }
        }

        // Only in mode 1. When slot 0 is enabled, only the basic circle can fire and the other
        // slots are not looked at this press. Otherwise each enabled slot from 1 to 9, then 12 and
        // 13, is tried in that order as separate checks, so several enabled slots can all fire on
        // one press. Slots 10 and 11 have no branch here.
        if (Input.GetButtonDown("PowerUpLaserP4") && conflictModeCount.conflictModeTitleEnded == true && playerMode == 1)
        {
            // Energy must exceed the cost, so with exactly 30 left nothing fires. Shield stress is
            // a tenth of the energy cost here and in every power-up branch below.
            if (ScoreCount.PlayerForWeaponBool [0] == true && ScoreCount.PlayerForEnergy > 30)
            {
                lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP4"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	            
                EnergyUsage(30);
                ShieldUsage(3);
            }

            if (ScoreCount.PlayerForWeaponBool [0] == false)
            {
                if (ScoreCount.PlayerForWeaponBool [1] == true)
                {
                    // Each power-up branch needs a positive charge count and energy above its
                    // cost. It then spends energy, adds shield stress, uses up one charge, and
                    // marks the slot used for whichever of the campaign, warfare and debug flags
                    // are on.
                    if (ScoreCount.PlayerForWeaponCount [1] > 0 && ScoreCount.PlayerForEnergy > 10)
                    {
                        EnergyUsage(10);
                        ShieldUsage(1);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP4"), new Vector3(thisTurretXpos + 0.55f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
                        ScoreCount.PlayerForWeaponCount [1]--;
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [1] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [1] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [1] = true;
                        }
                    }
                    // Checked even when no shot fired, so a slot that arrives with 0 charges is
                    // switched off at once and slot 0 turned on; the same hand-back happens in
                    // each branch below. Slot 0 was already tested above, so the basic circle can
                    // only fire from the next press.
                    if (ScoreCount.PlayerForWeaponCount [1] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [1] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

                if (ScoreCount.PlayerForWeaponBool [2] == true)
                {
                    if (ScoreCount.PlayerForWeaponCount [2] > 0 && ScoreCount.PlayerForEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        // Three shards fan out 35 degrees to either side of the aim: +215, +180
                        // and +145.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP4"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 215)) as GameObject;	
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP4"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP4"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 145)) as GameObject;	
                        ScoreCount.PlayerForWeaponCount [2]--;
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [2] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [2] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [2] = true;
                        }
                    }
                    if (ScoreCount.PlayerForWeaponCount [2] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [2] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

                if (ScoreCount.PlayerForWeaponBool [3] == true)
                {
                    if (ScoreCount.PlayerForWeaponCount [3] > 0 && ScoreCount.PlayerForEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        // Spawned 0.525 to the right of the turret in world x; these per-weapon
                        // offsets do not turn with the aim.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFor"), new Vector3(thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
                        ScoreCount.PlayerForWeaponCount [3]--;
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [3] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [3] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [3] = true;
                        }
                    }
                    if (ScoreCount.PlayerForWeaponCount [3] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [3] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

                if (ScoreCount.PlayerForWeaponBool [4] == true)
                {
                    if (ScoreCount.PlayerForWeaponCount [4] > 0 && ScoreCount.PlayerForEnergy > 75)
                    {
                        EnergyUsage(75);
                        ShieldUsage(7.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
                        ScoreCount.PlayerForWeaponCount [4]--;
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [4] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [4] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [4] = true;
                        }
                    }
                    if (ScoreCount.PlayerForWeaponCount [4] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [4] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

                if (ScoreCount.PlayerForWeaponBool [5] == true)
                {
                    // Before this call the shield accumulator is at most 1, and 9.75 pushes it to
                    // between 9.75 and 10.75, so this shot always takes at least 9 from the shield
                    // count.
                    if (ScoreCount.PlayerForWeaponCount [5] > 0 && ScoreCount.PlayerForEnergy > 97.5)
                    {
                        EnergyUsage(97.5f);
                        ShieldUsage(9.75f);
                        // Spawned 5.175 to the right of the turret in world x, whatever the aim.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerFor"), new Vector3(thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
                        ScoreCount.PlayerForWeaponCount [5]--;
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [5] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [5] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [5] = true;
                        }
                    }
                    if (ScoreCount.PlayerForWeaponCount [5] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [5] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

                if (ScoreCount.PlayerForWeaponBool [6] == true)
                {
                    if (ScoreCount.PlayerForWeaponCount [6] > 0 && ScoreCount.PlayerForEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
                        ScoreCount.PlayerForWeaponCount [6]--;
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [6] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [6] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [6] = true;
                        }
                    }
                    if (ScoreCount.PlayerForWeaponCount [6] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [6] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

                if (ScoreCount.PlayerForWeaponBool [7] == true)
                {
                    if (ScoreCount.PlayerForWeaponCount [7] > 0 && ScoreCount.PlayerForEnergy > 35)
                    {
                        EnergyUsage(35);
                        ShieldUsage(3.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerFor"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
                        ScoreCount.PlayerForWeaponCount [7]--;
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [7] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [7] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [7] = true;
                        }
                    }
                    if (ScoreCount.PlayerForWeaponCount [7] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [7] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

                if (ScoreCount.PlayerForWeaponBool [8] == true)
                {
                    if (ScoreCount.PlayerForWeaponCount [8] > 0 && ScoreCount.PlayerForEnergy > 10)
                    {
                        // Here the shot is spawned and the charge used before energy and shield
                        // are charged; the checks above already passed, so the outcome matches the
                        // other branches.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP4"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
                        ScoreCount.PlayerForWeaponCount [8]--;
                        EnergyUsage(10);
                        ShieldUsage(1);
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [8] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [8] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [8] = true;
                        }
                    }
                    if (ScoreCount.PlayerForWeaponCount [8] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [8] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

                if (ScoreCount.PlayerForWeaponBool [9] == true)
                {
                    if (ScoreCount.PlayerForWeaponCount [9] > 0 && ScoreCount.PlayerForEnergy > 55)
                    {
                        EnergyUsage(55);
                        ShieldUsage(5.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFor"), new Vector3(thisTurretXpos - 0.2f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
                        ScoreCount.PlayerForWeaponCount [9]--;
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [9] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [9] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [9] = true;
                        }
                    }
                    if (ScoreCount.PlayerForWeaponCount [9] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [9] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

                if (ScoreCount.PlayerForWeaponBool [12] == true)
                {
                    if (ScoreCount.PlayerForWeaponCount [12] > 0 && ScoreCount.PlayerForEnergy > 15)
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3(thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
                        ScoreCount.PlayerForWeaponCount [12]--;
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [12] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [12] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [12] = true;
                        }
                    }
                    if (ScoreCount.PlayerForWeaponCount [12] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [12] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

                if (ScoreCount.PlayerForWeaponBool [13] == true)
                {
                    if (ScoreCount.PlayerForWeaponCount [13] > 0 && ScoreCount.PlayerForEnergy > 20)
                    {
                        EnergyUsage(20);
                        ShieldUsage(2);
                        ScoreCount.PlayerForWeaponCount [13]--;
                        if (ScoreCount.colonyCampaignActive == true)
                        {
                            ScoreCount.colonyCampaignPowerUpsUsed [13] = true;
                        }
                        if (ScoreCount.colonyWarfareActive == true)
                        {
                            ScoreCount.colonyWarfarePowerUpsUsed [13] = true;
                        }
                        if (ScoreCount.extraDebugUnlocked == true)
                        {
                            ScoreCount.debugPowerUpsUsed [13] = true;
                        }
                    }
                    if (ScoreCount.PlayerForWeaponCount [13] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool [13] = false;
                        ScoreCount.PlayerForWeaponBool [0] = true;
                    }
                }

            }
        }

        if (Input.GetButtonDown("RightLaserP4") && playerMode == 1)
        {
        }
        if (Input.GetButtonDown("RightLaserP4") && Input.GetButtonDown("Left BumperP4") && playerMode == 1)
        {
        }
    }

    /// <summary>
    /// Each call starts a fresh local timer at 0.01675 and subtracts this frame's deltaTime, so the
    /// timer never carries over between calls. A call spawns the homing field end only when
    /// deltaTime is at least 0.01675 seconds. It spawns at fixed x 2.8 with the turret's y, z and
    /// aim.
    /// </summary>
    private void enterHomingFieldEnd()
    {
        float time = 0.01675f;
        time -= Time.deltaTime;
        if (time <= 0)
        {
            GameObject shotClone = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerFor"), new Vector3(2.8f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;	
        }
    }

    /// <summary>
    /// Energy is taken only when PlayerForEnergySwitch is 1 or 2. With 2 and PlayerForHealthSwitch
    /// on, the same amount comes off health too, so a 30 shot costs 30 energy and 30 health. Any
    /// other switch value takes nothing, though callers still require energy above the cost.
    /// </summary>
    private void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerForEnergySwitch == 1)
        {
            ScoreCount.PlayerForEnergy -= energy;
        }
        if (ScoreCount.PlayerForEnergySwitch == 2)
        {
            ScoreCount.PlayerForEnergy -= energy;
            if (ScoreCount.PlayerForHealthSwitch == true)
            {
                ScoreCount.PlayerForHealth -= energy;
            }
        }
    }

    /// <summary>
    /// Accumulates stress and subtracts only whole units from PlayerForShieldCount[1], carrying the
    /// fraction. Starting at 0, a stress of 1.5 gives 1.5, so 1 is taken and 0.5 kept; another 1.5
    /// makes 2.0, so 2 is taken and 0 kept. A total of exactly 1 is not above 1 and waits: two
    /// calls of 1 take nothing, then 2.
    /// </summary>
    private void ShieldUsage(float shieldStress)
    {
        shieldUsageCount += shieldStress;
        if (shieldUsageCount > 1)
        {
            ScoreCount.PlayerForShieldCount [1] -= (int)shieldUsageCount;
            shieldUsageCount -= (int)shieldUsageCount;
        }
    } 
}
