using UnityEngine;

/// <summary>
/// Drives player two's turret in the versus match. It follows the ship row in
/// conflictModeCount.cyloStats, aims with the joystick and spends ScoreCount energy, health and
/// shield on shots and drones.
/// </summary>
public class PlayerTwoConflictCyloFire : MonoBehaviour 
{
	private CharacterController characterController;
	private float thisTurretXpos;
	private float thisTurretYpos;
	private float thisTurretZpos;
	private Transform[] playerSource;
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
	private float posXLimit;
	private float negXLimit;
	private float windowH;
	private float windowW;
	private float shieldUsageCount;
	private bool leftBumperDown;
	private bool rightBumperDown;
	private float cyloFireP2Rotation = 2.5f;
    private int tmNum = 1;
    private int playerMode = 1;

    /// <summary>
    /// Drone launch cost for each weapon slot, indexed like ScoreCount.PlayerTwoWeaponBool. The
    /// drone loops index this array with the same i, so it needs at least as many entries as that
    /// array (14 here).
    /// </summary>
    private float[] droneCreationEnergy = {30, 40, 30, 30, 90, 30, 30, 70, 20, 70, 80, 90, 30, 20};

	void Start ()
	{
		characterController = GetComponent<CharacterController>();
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
		thisTurretZRot = transform.rotation.z;
		// GetComponentsInChildren includes this object's own Transform at index 0. So
		// playerSource[1] is the first child, and the turret needs at least one child or the
		// target lookups throw.
		playerSource = GetComponentsInChildren<Transform>();
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		windowW = Screen.width;
		windowH = Screen.height;
        // Row number of player two's ship, 1-based. Zero means the player is gone.
        tmNum = conflictModeCount.cyloPlayerCount[1, 0];
    }

    void Update ()
	{
        // Once the match has begun and player two has no ship, the turret removes itself. The rest
        // of this frame still runs, because Destroy takes effect at the end of the frame.
        if (conflictModeCount.cyloPlayerCount[1, 0] == 0 && conflictModeCount.conflictModeBegin) { Destroy(gameObject); }//If none of death player two conflict mode Destroys self.
        tmNum = conflictModeCount.cyloPlayerCount[1, 0];//Refernce used for turret positions.
        thisTurretXpos = transform.position.x;//Refernces used for lock on rotations of turret.
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;
        windowW = Screen.width;
        windowH = Screen.height;
        // Horizontal bounds scale with the aspect ratio. At 1920x1080 the ratio is 1.7778, so
        // 1.7778 / .5805 = 3.0625, which gives posXLimit 3.4625 and negXLimit -3.4625.
        negXLimit = (windowW / windowH / -.5805f - .4f);//Two variables used to calculate differing aspects of position when calculating the xpositions for the two player conflict.
        posXLimit = (windowW / windowH / .5805f + .4f);
        // This guard keeps tmNum - 1 from indexing row -1 of cyloStats.
        if (tmNum != 0) {//If not 0, meaning that player is still alive.
            // Columns 1 to 3 of the ship row are x, y and z. cyloPlayerCount[1, 3] picks a slot
            // from 1 to 5, giving an x offset of -.4, -.2, 0, +.2 or +.4. Any other value leaves
            // the turret where it was this frame.
            if (conflictModeCount.cyloPlayerCount[1, 3] == 1) { transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - .4f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]); }//Different positions based on number the player is trsanformed into.
            if (conflictModeCount.cyloPlayerCount[1, 3] == 2) { transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] - .2f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]); }
            if (conflictModeCount.cyloPlayerCount[1, 3] == 3) { transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1], conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]); }
            if (conflictModeCount.cyloPlayerCount[1, 3] == 4) { transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + .2f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]); }
            if (conflictModeCount.cyloPlayerCount[1, 3] == 5) { transform.position = new Vector3(conflictModeCount.cyloStats[tmNum - 1, 1] + .4f, conflictModeCount.cyloStats[tmNum - 1, 2], conflictModeCount.cyloStats[tmNum - 1, 3]); }
        }
        thisTurretXpos = transform.position.x;
        thisTurretYpos = transform.position.y;
        thisTurretZpos = transform.position.z;
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		// The turret and target positions are both read after the move above, so the aim angle uses
		// this frame's turret position.
		thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
		thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;
		// Atan2 of turret minus target gives the direction from the target to the turret. Every
		// shot adds 180 degrees so it heads from the turret toward the target. For example, a
		// target straight to the right gives 180, and 180 + 180 points right.
		thisTurretZRot = Mathf.Atan2(thisTargetTurretYDistance, thisTargetTurretXDistance) * Mathf.Rad2Deg;
		if(playerMode == 1) 
		{
			// Both stick axes turn the same z axis. Full deflection on both adds 2 x 2.5 = 5
			// degrees per frame, so the turn speed depends on frame rate.
			transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP2Y") * cyloFireP2Rotation);
			transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP2X") * cyloFireP2Rotation);
        }
		if(playerMode == 2) 
		{

		}
		if(Input.GetButtonDown("YButtonP2"))
		{
            // Modes only cycle while player two's current ship has health above zero and the title
            // has ended.
            if (conflictModeCount.cyloPlayerCount[1, 0] != 0 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[1, 0] - 1, 0] > 0 && conflictModeCount.conflictModeTitleEnded)
            {
                // playerMode 1 fires lasers, and 2 launches drones. Reaching 4 wraps back to 1 if
                // the ship is alive and to 3 if it is not.
                playerMode++;
                conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[1]++;//Advances Green or red icons depending if playermode is 4.
                conflictModeCount.cyloPlayerCount[1, 1]++;//Advances Skip icon if playermode is 4.
                if (playerMode == 4)//if playerMode becomes 4.  Go back to 1 or 3 depending if the player is alive or not.
                {
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)//If player one or two.  If player health.  Sets to 1 if player life is above 0.
                    { playerMode = 1; }
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0) { playerMode = 1; }
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)//If player one or two.  If player health.  Sets to 3 if player life is below 0.
                    { playerMode = 3; }
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0) { playerMode = 3; }
                }
                // This wraps the icon counter at index 1, which the line above increments.
                // The counter at index 1 resets here when it reaches 4.
                if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[1 ] == 4)//If playermode green red is 4.  Go back to 1 or 3 depending if the player is alive or not.
                {
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)//If player one or two.  If player health.  Sets to 1 if player life is above 0.
                    { conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[1] = 1; }
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)//If player one or two.  If player health.  Sets to 3 if player life is below 0.
                    { conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[1] = 3; }
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)//If player one or two.  If player health.  Sets to 1 if player life is above 0.
                    { conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[1] = 1; }
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)//If player one or two.  If player health.  Sets to 3 if player life is below 0.
                    { conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[1] = 3; }
                }
                // Skip icon counter, with the same wrap rule as playerMode.
                if (conflictModeCount.cyloPlayerCount[1, 1] == 4)//If skip count is 4.  Go back to 1 or 3 depending if the player is alive or not.
                {
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)//If player one or two.  If player health.  Sets to 1 if player life is above 0.
                    { conflictModeCount.cyloPlayerCount[1, 1] = 1; }
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)//If player one or two.  If player health.  Sets to 3 if player life is below 0.
                    { conflictModeCount.cyloPlayerCount[1, 1] = 3; }
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0)//If player one or two.  If player health.  Sets to 1 if player life is above 0.
                    { conflictModeCount.cyloPlayerCount[1, 1] = 1; }
                    if (conflictModeCount.cyloPlayerCount[1, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0)//If player one or two.  If player health.  Sets to 3 if player life is below 0.
                    { conflictModeCount.cyloPlayerCount[1, 1] = 3; }
                }
            }
        }
        // This runs every frame, not only on the button press. Whenever the mode reads 4, or the
        // skip icon reads 1, the mode is forced to 1 if the ship is alive and to 3 if not.
        if(playerMode == 4 || conflictModeCount.cyloPlayerCount[1, 1] == 1)//Two cases where the instructions are to go back to either 1 or 3 depending if the player is still alive or not.  Mostly if the player is stuck on 4 playerMode or skip icon is 1.
		{
            if (conflictModeCount.cyloPlayerCount[1, 0] == 1 && conflictModeCount.cyloStats[0, 0] > 0)//If player one or two.  If player health.  Sets to 1 if player life is above 0.
            { playerMode = 1; }
            if (conflictModeCount.cyloPlayerCount[1, 0] == 2 && conflictModeCount.cyloStats[1, 0] > 0) { playerMode = 1; }
            if (conflictModeCount.cyloPlayerCount[1, 0] == 1 && conflictModeCount.cyloStats[0, 0] <= 0)//If player one or two.  If player health.  Sets to 3 if player life is below 0.
            { playerMode = 3; }
            if (conflictModeCount.cyloPlayerCount[1, 0] == 2 && conflictModeCount.cyloStats[1, 0] <= 0) { playerMode = 3; }
		}
        // Bumper states are latched from the down and up events so that they read as held while
        // the fire button is pressed.
        if(Input.GetButtonDown("Left BumperP2")) { leftBumperDown = true; }//Bumper Left Player Two
		if(Input.GetButtonUp("Left BumperP2")) { leftBumperDown = false; }//Bumper Left Player Two
        if (Input.GetButtonDown("Right BumperP2")) { rightBumperDown = true; }//Bumper Right Player Two
        if (Input.GetButtonUp("Right BumperP2")) { rightBumperDown = false; }//Bumper Right Player Two
        if (Input.GetButtonDown("LeftLaserP2") && conflictModeCount.conflictModeTitleEnded)
		{
			if(playerMode == 1)
			{
				lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP2"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler (0, 0, thisTurretZRot + 180)) as GameObject;//Green mega fire for one.
            }
			// Drone mode with no bumper held launches SS drones. The left bumper alone gives FS,
			// the right bumper alone gives SA, and both give FA.
			if(playerMode == 2 && !leftBumperDown && !rightBumperDown)
			{
                // One drone launches for every enabled weapon slot whose cost is strictly below
                // the current energy. Energy drops after each launch, so later slots may fail the
                // check. Energy is charged directly here, so drones cost no health or shield.
                for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerTwoWeaponBool[i] && ScoreCount.PlayerTwoEnergy > droneCreationEnergy[i])
                    { ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSSP2"), new Vector3(thisTurretXpos - .1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject; ScoreCount.PlayerTwoEnergy -= droneCreationEnergy[i]; }//Single fire from Single Megalaser Ship.
                }
            }
		}
		// Both sides of the || test the same conditions in a different order, so this is true only
		// when the left bumper is held alone.
		if(leftBumperDown && !rightBumperDown && Input.GetButtonDown("LeftLaserP2") && conflictModeCount.conflictModeTitleEnded || Input.GetButtonDown("LeftLaserP2") && leftBumperDown && !rightBumperDown && conflictModeCount.conflictModeTitleEnded)
		{
			if(playerMode == 2)
			{
                for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerTwoWeaponBool[i] && ScoreCount.PlayerTwoEnergy > droneCreationEnergy[i])
                    { ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFSP2"), new Vector3(thisTurretXpos - .1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject; ScoreCount.PlayerTwoEnergy -= droneCreationEnergy[i]; }//Single fire from Double Megalaser Ship.
                }
			}
		}
		if(!leftBumperDown && rightBumperDown && Input.GetButtonDown("LeftLaserP2") && conflictModeCount.conflictModeTitleEnded ||Input.GetButtonDown("LeftLaserP2") && !leftBumperDown && rightBumperDown && conflictModeCount.conflictModeTitleEnded)
		{
			if(playerMode == 2)
			{
                for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerTwoWeaponBool[i] && ScoreCount.PlayerTwoEnergy > droneCreationEnergy[i])
                    { ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneSAP2"), new Vector3(thisTurretXpos - .1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject; ScoreCount.PlayerTwoEnergy -= droneCreationEnergy[i]; }
                }//Single fire from Single Auto laser canon.
            }
        }
		if(leftBumperDown && rightBumperDown && Input.GetButtonDown("LeftLaserP2") && conflictModeCount.conflictModeTitleEnded || Input.GetButtonDown("LeftLaserP2") && leftBumperDown && rightBumperDown && conflictModeCount.conflictModeTitleEnded)
		{
			if(playerMode == 2)
			{
                for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
                {
                    if (ScoreCount.PlayerTwoWeaponBool[i] && ScoreCount.PlayerTwoEnergy > droneCreationEnergy[i])
                    { ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneFAP2"), new Vector3(thisTurretXpos - .1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject; ScoreCount.PlayerTwoEnergy -= droneCreationEnergy[i]; }//Single fired from Dubble Auto laser canon.
                }
            }
		}
		// Power-up shots only fire in mode 1. Each weapon needs energy strictly above its cost, so
		// energy exactly equal to the cost cannot fire.
		if(Input.GetButtonDown("PowerUpLaserP2") && conflictModeCount.conflictModeTitleEnded && playerMode == 1)
		{
            // The basic circle costs 30 energy and 3 shield stress. Every power-up below uses
            // shield stress of one tenth of its energy cost.
            if(ScoreCount.PlayerTwoWeaponBool[0] && ScoreCount.PlayerTwoEnergy > 30)
            {
                lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP2"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;//Green mega fire for one in circle.
                EnergyUsage(30);//Simply fires the basic Megafunction.
                ShieldUsage(3);
            }
		// Slot 0 is tested before the power-up slots. When a power-up runs out and sets slot 0
		// back to true, the basic shot only fires on the next press.
		if(!ScoreCount.PlayerTwoWeaponBool[0])
			{
                // Each enabled slot is tested in turn. If more than one flag is true, one press
                // can fire several power-ups and charge for each of them.
                if (ScoreCount.PlayerTwoWeaponBool[1])//If are in acute lens blade.
                {
                    if (ScoreCount.PlayerTwoWeaponCount[1] > 0 && ScoreCount.PlayerTwoEnergy > 10)//Passes through the second veriable in the powerup count.  If above 0 takes one away and shoots a single shot.
                    {
                        EnergyUsage(10);
                        ShieldUsage(1);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP2"), new Vector3(thisTurretXpos + .55f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerTwoWeaponCount[1]--;//Decreasing by one.
                        if (ScoreCount.colonyCampaignActive)
                        { ScoreCount.colonyCampaignPowerUpsUsed[1] = true; }
                        if (ScoreCount.colonyWarfareActive)
                        { ScoreCount.colonyWarfarePowerUpsUsed[1] = true; }
                        if (ScoreCount.extraDebugUnlocked)
                        { ScoreCount.debugPowerUpsUsed[1] = true; }
                    }
                    // This runs even when no shot fired. A slot whose count is already 0 is
                    // switched off on the first press without firing.
                    if (ScoreCount.PlayerTwoWeaponCount[1] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[1] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerTwoWeaponBool[2])//If are in shard lens blade.
                {
                    if (ScoreCount.PlayerTwoWeaponCount[2] > 0 && ScoreCount.PlayerTwoEnergy > 15)//Passes through the second veriable in the powerup count.  If above 0 takes one away and shoots three shots.
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        // Three shards fan out at +35, 0 and -35 degrees around the aim direction.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 215)) as GameObject;
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 145)) as GameObject;
                        ScoreCount.PlayerTwoWeaponCount[2]--;
                        if (ScoreCount.colonyCampaignActive)
                        { ScoreCount.colonyCampaignPowerUpsUsed[2] = true; }
                        if (ScoreCount.colonyWarfareActive)
                        { ScoreCount.colonyWarfarePowerUpsUsed[2] = true; }
                        if (ScoreCount.extraDebugUnlocked)
                        { ScoreCount.debugPowerUpsUsed[2] = true; }
                        }
                    if (ScoreCount.PlayerTwoWeaponCount[2] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[2] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerTwoWeaponBool[3])//If are in napalm fire.
                {
                    if (ScoreCount.PlayerTwoWeaponCount[3] > 0 && ScoreCount.PlayerTwoEnergy > 15)//Passes through the second veriable in the powerup count.  If above 0 takes one away and shoots a fire blast.
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3(thisTurretXpos + .525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerTwoWeaponCount[3]--;
                        if (ScoreCount.colonyCampaignActive)
                        { ScoreCount.colonyCampaignPowerUpsUsed[3] = true; }
                        if (ScoreCount.colonyWarfareActive)
                        { ScoreCount.colonyWarfarePowerUpsUsed[3] = true; }
                        if (ScoreCount.extraDebugUnlocked)
                        { ScoreCount.debugPowerUpsUsed[3] = true; }
                    }
                    if (ScoreCount.PlayerTwoWeaponCount[3] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[3] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerTwoWeaponBool[4])//If are in gamma Laser Cannon.
                {
                    if (ScoreCount.PlayerTwoWeaponCount[4] > 0 && ScoreCount.PlayerTwoEnergy > 75)//Passes through the second veriable in the powerup count.  If above 0 takes one away and shoots a gamma blast.
                    {
                        EnergyUsage(75);
                        ShieldUsage(7.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerTwoWeaponCount[4]--;
                        if (ScoreCount.colonyCampaignActive)
                        { ScoreCount.colonyCampaignPowerUpsUsed[4] = true; }
                        if (ScoreCount.colonyWarfareActive)
                        { ScoreCount.colonyWarfarePowerUpsUsed[4] = true; }
                        if (ScoreCount.extraDebugUnlocked)
                        { ScoreCount.debugPowerUpsUsed[4] = true; }
                    }
                    if (ScoreCount.PlayerTwoWeaponCount[4] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[4] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerTwoWeaponBool[5])//If are in Black Mirror.
                {
                    // The highest cost here is 97.5 energy and 9.75 shield stress. The black hole
                    // spawns 5.175 units along x from the turret, whatever the aim.
                    if (ScoreCount.PlayerTwoWeaponCount[5] > 0 && ScoreCount.PlayerTwoEnergy > 97.5f)//Passes through the second veriable in the powerup count.  If above 0 takes one away and shoots a black hole.
                        {
                            EnergyUsage(97.5f);
                            ShieldUsage(9.75f);
                            lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerTwo"), new Vector3(thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                            ScoreCount.PlayerTwoWeaponCount[5]--;
                            if (ScoreCount.colonyCampaignActive)
                            { ScoreCount.colonyCampaignPowerUpsUsed[5] = true; }
                            if (ScoreCount.colonyWarfareActive)
                            { ScoreCount.colonyWarfarePowerUpsUsed[5] = true; }
                            if (ScoreCount.extraDebugUnlocked)
                            { ScoreCount.debugPowerUpsUsed[5] = true; }
                        }
                    if (ScoreCount.PlayerTwoWeaponCount[5] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[5] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerTwoWeaponBool[6])//If are in  Xenon's Primary Fire .
                {
                    if (ScoreCount.PlayerTwoWeaponCount[6] > 0 && ScoreCount.PlayerTwoEnergy > 15)//Passes through the second veriable in the powerup count.  If above 0 takes one away and shoots a xenon return.
                    {
                        EnergyUsage(15f);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerTwoWeaponCount[6]--;
                        if (ScoreCount.colonyCampaignActive)
                        { ScoreCount.colonyCampaignPowerUpsUsed[6] = true; }
                        if (ScoreCount.colonyWarfareActive)
                        { ScoreCount.colonyWarfarePowerUpsUsed[6] = true; }
                        if (ScoreCount.extraDebugUnlocked)
                        { ScoreCount.debugPowerUpsUsed[6] = true; }
                    }
                    if (ScoreCount.PlayerTwoWeaponCount[6] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[6] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerTwoWeaponBool[7])//If are in Xenon's Secondary Fire .
                {
                    if (ScoreCount.PlayerTwoWeaponCount[7] > 0 && ScoreCount.PlayerTwoEnergy > 35)//Passes through the second veriable in the powerup count.  If above 0 takes one away and shoots a xenon secondary return.
                    {
                        EnergyUsage(35);
                        ShieldUsage(3.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerTwo"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerTwoWeaponCount[7]--;
                        if (ScoreCount.colonyCampaignActive)
                        { ScoreCount.colonyCampaignPowerUpsUsed[7] = true; }
                        if (ScoreCount.colonyWarfareActive)
                        { ScoreCount.colonyWarfarePowerUpsUsed[7] = true; }
                        if (ScoreCount.extraDebugUnlocked)
                        { ScoreCount.debugPowerUpsUsed[7] = true; }
                    }
                    if (ScoreCount.PlayerTwoWeaponCount[7] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[7] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerTwoWeaponBool[8])//If are in hydro Chloric Mega Laser.
                {
                    if (ScoreCount.PlayerTwoWeaponCount[8] > 0 && ScoreCount.PlayerTwoEnergy > 10)//Passes through the second veriable in the powerup count.  If above 0 takes one away and shoots a single shot.
                    {
                        // The projectile spawns before the charge. Energy was already checked
                        // above, so this order does not change the outcome.
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP2"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;//Green mega fire for one.
						ScoreCount.PlayerTwoWeaponCount[8]--;
                        EnergyUsage(10);
                        ShieldUsage(1);
                        if (ScoreCount.colonyCampaignActive)
                        { ScoreCount.colonyCampaignPowerUpsUsed[8] = true; }
                        if (ScoreCount.colonyWarfareActive)
                        { ScoreCount.colonyWarfarePowerUpsUsed[8] = true; }
                        if (ScoreCount.extraDebugUnlocked)
                        { ScoreCount.debugPowerUpsUsed[8] = true; }
                    }
                    if (ScoreCount.PlayerTwoWeaponCount[8] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[8] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerTwoWeaponBool[9])//If are in Micro Nova.
                {
                    if (ScoreCount.PlayerTwoWeaponCount[9] > 0 && ScoreCount.PlayerTwoEnergy > 55)//Passes through the second veriable in the powerup count.  If above 0 takes one away and shoots a micro nova.
                        {
                        EnergyUsage(55);
                        ShieldUsage(5.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3(thisTurretXpos - .2f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                            ScoreCount.PlayerTwoWeaponCount[9]--;
                            if (ScoreCount.colonyCampaignActive)
                            { ScoreCount.colonyCampaignPowerUpsUsed[9] = true; }
                            if (ScoreCount.colonyWarfareActive)
                            { ScoreCount.colonyWarfarePowerUpsUsed[9] = true; }
                            if (ScoreCount.extraDebugUnlocked)
                            { ScoreCount.debugPowerUpsUsed[9] = true; }
                        }
                    if (ScoreCount.PlayerTwoWeaponCount[9] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[9] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerTwoWeaponBool[12])//If are in napalm Bursts
                {
                    if (ScoreCount.PlayerTwoWeaponCount[12] > 0 && ScoreCount.PlayerTwoEnergy > 15)//Passes through the second veriable in the powerup count.  If above 0 takes one away and shoots a fire blast.
                    {
                        EnergyUsage(15);
                        ShieldUsage(1.5f);
                        lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(thisTurretXpos + .525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
                        ScoreCount.PlayerTwoWeaponCount[12]--;
                        if (ScoreCount.colonyCampaignActive)
                        { ScoreCount.colonyCampaignPowerUpsUsed[12] = true; }
                        if (ScoreCount.colonyWarfareActive)
                        { ScoreCount.colonyWarfarePowerUpsUsed[12] = true; }
                        if (ScoreCount.extraDebugUnlocked)
                        { ScoreCount.debugPowerUpsUsed[12] = true; }
                    }
                    if (ScoreCount.PlayerTwoWeaponCount[12] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[12] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
                if (ScoreCount.PlayerTwoWeaponBool[13])//If have ignavir Sniper
                {
                    // Slot 13 charges 20 energy and 2 shield stress and uses one charge. No
                    // projectile is spawned in this method.
                    if (ScoreCount.PlayerTwoWeaponCount[13] > 0 && ScoreCount.PlayerTwoEnergy > 20)//Passes through the second veriable in the powerup count.  If above 0 takes one away.
                    {
                        EnergyUsage(20);
                        ShieldUsage(2);
                        ScoreCount.PlayerTwoWeaponCount[13]--;
                        if (ScoreCount.colonyCampaignActive)
                        { ScoreCount.colonyCampaignPowerUpsUsed[13] = true; }
                        if (ScoreCount.colonyWarfareActive)
                        { ScoreCount.colonyWarfarePowerUpsUsed[13] = true; }
                        if (ScoreCount.extraDebugUnlocked)
                        { ScoreCount.debugPowerUpsUsed[13] = true; }
                    }
                    if (ScoreCount.PlayerTwoWeaponCount[13] == 0)//If after activating the power up the power up count is 0.  Switches back to the basic laser and uses it.
                    {
                        ScoreCount.PlayerTwoWeaponBool[13] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
            }
		}
        if(Input.GetButtonDown("RightLaserP2") && playerMode == 1)
		{
		}
        if(Input.GetButtonDown("RightLaserP2") && Input.GetButtonDown("Left BumperP2") && playerMode == 1)
		{
			
		}
		
	}
	void enterHomingFieldEnd() 
	{
		float timer = .01675f;
		timer -= Time.deltaTime;
		if(timer <= 0) 
		{
			GameObject homingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerTwo"), new Vector3(2.8f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0, 0, thisTurretZRot + 180)) as GameObject;
		}
	}
    /// <summary>
    /// This only acts on EnergySwitch values 1 and 2. Switch 1 drains energy only. Switch 2 also
    /// drains the same amount of health when HealthSwitch is set. Any other value charges nothing,
    /// although the caller has already passed the energy check.
    /// </summary>
    private void EnergyUsage(float energy)//General purpose of energy and health drain.  There are four kinds.  Locking on(Handled more from another script), Shooting Powerups.  Shooting Basic Lasers, and Regenerating.  This function handles Shooting Powerups.
    {
        if (ScoreCount.PlayerTwoEnergySwitch == 1)
        { ScoreCount.PlayerTwoEnergy -= energy; }//If switch on handles shooting power ups.  This switch means that health does not drain.
        if(ScoreCount.PlayerTwoEnergySwitch == 2)
        {
            ScoreCount.PlayerTwoEnergy -= energy;
            if (ScoreCount.PlayerTwoHealthSwitch)
            { ScoreCount.PlayerTwoHealth -= energy; }
        }
    }
    /// <summary>
    /// Stress builds up as a fraction, and only whole units are taken from the shield. For example,
    /// 1.5 takes 1 and carries .5, then the next 1.5 brings the total to 2.0 and takes 2.
    /// </summary>
    private void ShieldUsage(float shieldStress)//General purpose of shield stress.  There are 2 kinds.  Shooting Powerups.  Shooting Basic Lasers.  This function handles Shooting Powerups.
    {
        shieldUsageCount += shieldStress;//Shield use integer becomes the previous combination of shield use and the newly powerup used shield stress.
        // The test is strictly greater than 1. A single stress of exactly 1 from zero takes
        // nothing and waits for the next call.
        if (shieldUsageCount > 1)//If also greater than 1.  Subtract from Player 2 shield count only.  Means that the shield takes damage.  Also recheck shield end.
        {
            // The cast to int truncates. Taking the same whole part off the counter leaves only
            // the fraction, which stays below 1.
            ScoreCount.PlayerTwoShieldCount[1] -= (int)shieldUsageCount;
            shieldUsageCount -= (int)shieldUsageCount;
        }
    }
}
