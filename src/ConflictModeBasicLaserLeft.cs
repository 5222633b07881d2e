/*
 * Runs one laser shot that travels left across a team battle. Start reads which player fired it
 * from a tagged child, sets that player's team number, picks a sprite for the team and attaches
 * prefabs chosen from that player's health, energy and shield values in ScoreCount. Update moves
 * the shot left each frame and destroys it once it passes a left edge worked out from the screen's
 * aspect ratio. OnTriggerEnter turns a struck player ship or cylo into a numeric code, and
 * OtherShipDetermine takes 5 × size damage from the shared arrays in conflictModeCount when the
 * target belongs to another team, then destroys the shot.
 */
using UnityEngine;

/// <summary>
/// Start relies on this layout: the laser object's first child carries the SpriteRenderer, one
/// object in the hierarchy has a player tag, and the object itself has an AudioSource.
/// </summary>
public class ConflictModeBasicLaserLeft : MonoBehaviour
{
	//Position
	private float basicLaserXpos;
	/// <summary>
	/// Together with the x and z fields, this caches the world position. Start uses it as the spawn
	/// point for attached prefabs; Update rereads it each frame and uses the x for the off-screen
	/// test.
	/// </summary>
	private float basicLaserYpos;
	private float basicLaserZpos;
	
	//Movement
	public float conflictBasicLaserLeftMovement = 0.00005f;

	//Sprites
	private static SpriteRenderer conflictSpriteChange;
	/// <summary>
	/// Assigned in the inspector. ChangeSprite chooses among these five by team value, in the order
	/// 1 green, 2 violet, 3 blue, 4 red, 5 yellow.
	/// </summary>
	public Sprite conflictBasicGreen; //Declare new sprite
	public Sprite conflictBasicViolet; //Declare new sprite
	public Sprite conflictBasicBlue; //Declare new sprite
	public Sprite conflictBasicRed; //Declare new sprite
	public Sprite conflictBasicYellow; //Declare new sprite
	/// <summary>
	/// Hierarchy snapshot taken once in Start. Only index 1 is read; Unity lists the object's own
	/// transform first, so index 1 is its first descendant.
	/// </summary>
	private Transform[] laserSprite;
	/// <summary>
	/// One-based number of the firing player (1 to 10), set by whichever player-tagged branch in
	/// Start matches.
	/// </summary>
	private int plNum;
	/// <summary>
	/// Team value of the firing player, read from column 0 of that player's row in cyloPlayerCount.
	/// OtherShipDetermine compares targets against it to skip the shooter's own team. It stays 0 if
	/// no child carries a player tag.
	/// </summary>
	private int tmNum;
	/// <summary>
	/// Damage multiplier set from the clone's name in Start: 1 for a basic laser, 1.75 for a mega
	/// laser. Any other name leaves it at 0, and hits then deal 0 damage.
	/// </summary>
	private float laserSize;
	/// <summary>
	/// Set once damage has landed. OnTriggerEnter checks it to stop scanning, because Destroy only
	/// removes the object at the end of the frame.
	/// </summary>
	private bool laserHit;
	
	//Window Size
	private float windowW;
	private float windowH;
	/// <summary>
	/// Leftmost x the shot may reach, recomputed every Update from the current screen size, so a
	/// window resize moves the edge.
	/// </summary>
	private float negXLimit;
	
	/// <summary>
	/// Order matters here: the position and sprite renderer are cached before the tag scan, because
	/// every player branch uses both when it calls ChangeSprite and places prefabs.
	/// </summary>
	void Start()
	{	
		basicLaserXpos = this.transform.position.x;
		basicLaserYpos = this.transform.position.y;
		basicLaserZpos = this.transform.position.z;

		//Sprite stuff
		laserSprite = GetComponentsInChildren<Transform>();
		// Static, so all instances share this one reference. Each Start sets it to its own first
		// child's renderer just before its ChangeSprite call writes to it.
		conflictSpriteChange = laserSprite[1].GetComponent<SpriteRenderer>();

		// Unity names spawned copies "<prefab>(Clone)", so the exact prefab name followed by
		// "(Clone)" decides the size. Names P1 to P9 and PX are the basic variants.
		if (gameObject.name == "conflictBasicLaserLeftP1(Clone)" || gameObject.name == "conflictBasicLaserLeftP2(Clone)" || gameObject.name == "conflictBasicLaserLeftP3(Clone)" || gameObject.name == "conflictBasicLaserLeftP4(Clone)" || gameObject.name == "conflictBasicLaserLeftP5(Clone)" || gameObject.name == "conflictBasicLaserLeftP6(Clone)" || gameObject.name == "conflictBasicLaserLeftP7(Clone)" || gameObject.name == "conflictBasicLaserLeftP8(Clone)" || gameObject.name == "conflictBasicLaserLeftP9(Clone)" || gameObject.name == "conflictBasicLaserLeftPX(Clone)")
		{
        	laserSize = 1f;
        }
		
		// Mega variants get 1.75, so one hit deals 5 × 1.75 = 8.75 damage instead of 5.
		if (gameObject.name == "conflictBasicMegaLaserLeftP1(Clone)" || gameObject.name == "conflictBasicMegaLaserLeftP2(Clone)" || gameObject.name == "conflictBasicMegaLaserLeftP3(Clone)" || gameObject.name == "conflictBasicMegaLaserLeftP4(Clone)" || gameObject.name == "conflictBasicMegaLaserLeftP5(Clone)" || gameObject.name == "conflictBasicMegaLaserLeftP6(Clone)" || gameObject.name == "conflictBasicMegaLaserLeftP7(Clone)" || gameObject.name == "conflictBasicMegaLaserLeftP8(Clone)" || gameObject.name == "conflictBasicMegaLaserLeftP9(Clone)" || gameObject.name == "conflictBasicMegaLaserLeftPX(Clone)")
		{
        	laserSize = 1.75f;
        }
		
		//Mesh instantiate
		foreach (Transform s in GetComponentsInChildren<Transform>())	
		{

			// The array is built once when the loop begins, so prefabs spawned as children inside
			// the loop are never visited. If more than one object carries a player tag, each
			// branch runs and the last one wins for plNum and tmNum.
			if (s.gameObject.tag == "playerOne")
				{
				plNum = 1;
				// Row 0 holds player one; column 0 is the team value that ChangeSprite and
				// OtherShipDetermine also read.
				tmNum = conflictModeCount.cyloPlayerCount[0, 0];
				ChangeSprite(plNum);
				// The three health tests cover every value with exactly one match: below 10, 10 to
				// 24, and 25 or more. For example, health 18 fails the first test, passes the
				// second and fails the third, so only playerLowHealth is attached.
				if (ScoreCount.PlayerOneHealth < 10)
				{
				(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
				}
				if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10)
				{
				(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
				}
				if (ScoreCount.PlayerOneHealth >= 25)
				{
				(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
				}
				// Energy value 2 attaches the dark prefab and any value below 2 attaches the
				// normal one. A value above 2 attaches neither.
				if (ScoreCount.PlayerOneEnergySwitch == 2)
				{
				(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerOneEnergySwitch < 2)
				{
				(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
				}

				// Element 1 of the shield array picks the small or the mega prefab, and exactly
				// one is always attached. Each prefab is parented to the laser so it moves with
				// it, and keeps the world position it was spawned at.
				if (ScoreCount.PlayerOneShieldBool[1] == false)
				{
				(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerOneShieldBool[1] == true)
				{
				(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
				}
				}
				
			// Same steps as player one, using row 1 of cyloPlayerCount and player two's fields in
			// ScoreCount. The branches that follow repeat this pattern for players three to ten
			// with rows 2 to 9.
			if (s.gameObject.tag == "playerTwo")
				{
					plNum = 2;
					tmNum = conflictModeCount.cyloPlayerCount[1, 0];
					ChangeSprite(plNum);
					if (ScoreCount.PlayerTwoHealth < 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerTwoHealth < 25  && ScoreCount.PlayerTwoHealth >= 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerTwoHealth >= 25)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerTwoEnergySwitch == 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					
					if (ScoreCount.PlayerTwoEnergySwitch < 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}

					if (ScoreCount.PlayerTwoShieldBool[1] == false)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				
					if (ScoreCount.PlayerTwoShieldBool[1] == true)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				}
				
			// Player three uses row 2; the thresholds of 10 and 25 and the energy value 2 are the
			// same for every player.
			if (s.gameObject.tag == "playerThr")
				{
					plNum = 3;
					tmNum = conflictModeCount.cyloPlayerCount[2, 0];
					ChangeSprite(plNum);
					if (ScoreCount.PlayerThrHealth < 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerThrHealth >= 25)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerThrEnergySwitch == 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					
					if (ScoreCount.PlayerThrEnergySwitch < 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}

					if (ScoreCount.PlayerThrShieldBool[1] == false)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				
					if (ScoreCount.PlayerThrShieldBool[1] == true)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				}
				
			if (s.gameObject.tag == "playerFor")
				{
					plNum = 4;
					tmNum = conflictModeCount.cyloPlayerCount[3, 0];
					ChangeSprite(plNum);
					if (ScoreCount.PlayerForHealth < 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerForHealth >= 25)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerForEnergySwitch == 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					
					if (ScoreCount.PlayerForEnergySwitch < 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}

					if (ScoreCount.PlayerForShieldBool[1] == false)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				
					if (ScoreCount.PlayerForShieldBool[1] == true)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				}
				
			// Player five uses row 4 and player five's ScoreCount fields.
			if (s.gameObject.tag == "playerFiv")
				{
					plNum = 5;
					tmNum = conflictModeCount.cyloPlayerCount[4, 0];
					ChangeSprite(plNum);
					if (ScoreCount.PlayerFivHealth < 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerFivHealth >= 25)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerFivEnergySwitch == 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					
					if (ScoreCount.PlayerFivEnergySwitch < 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}

					if (ScoreCount.PlayerFivShieldBool[1] == false)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				
					if (ScoreCount.PlayerFivShieldBool[1] == true)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				}				
				
			if (s.gameObject.tag == "playerSix")
				{
					plNum = 6;
					tmNum = conflictModeCount.cyloPlayerCount[5, 0];
					ChangeSprite(plNum);
					if (ScoreCount.PlayerSixHealth < 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerSixHealth >= 25)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerSixEnergySwitch == 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					
					if (ScoreCount.PlayerSixEnergySwitch < 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}

					if (ScoreCount.PlayerSixShieldBool[1] == false)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				
					if (ScoreCount.PlayerSixShieldBool[1] == true)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				}
				
			if (s.gameObject.tag == "playerSev")
				{
					plNum = 7;
					tmNum = conflictModeCount.cyloPlayerCount[6, 0];
					ChangeSprite(plNum);
					if (ScoreCount.PlayerSevHealth < 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerSevHealth >= 25)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerSevEnergySwitch == 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					
					if (ScoreCount.PlayerSevEnergySwitch < 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}

					if (ScoreCount.PlayerSevShieldBool[1] == false)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				
					if (ScoreCount.PlayerSevShieldBool[1] == true)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				}
				
			// Player eight uses row 7.
			if (s.gameObject.tag == "playerEig")
				{
					plNum = 8;
					tmNum = conflictModeCount.cyloPlayerCount[7, 0];
					ChangeSprite(plNum);
					if (ScoreCount.PlayerEigHealth < 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerEigHealth >= 25)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerEigEnergySwitch == 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					
					if (ScoreCount.PlayerEigEnergySwitch < 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}

					if (ScoreCount.PlayerEigShieldBool[1] == false)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				
					if (ScoreCount.PlayerEigShieldBool[1] == true)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				}
				
			if (s.gameObject.tag == "playerNin")
				{
					plNum = 9;
					tmNum = conflictModeCount.cyloPlayerCount[8, 0];
					ChangeSprite(plNum);
					if (ScoreCount.PlayerNinHealth < 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerNinHealth >= 25)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerNinEnergySwitch == 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					
					if (ScoreCount.PlayerNinEnergySwitch < 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}

					if (ScoreCount.PlayerNinShieldBool[1] == false)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				
					if (ScoreCount.PlayerNinShieldBool[1] == true)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				}
				
			// Player ten, the last branch, uses row 9, the highest row this class reads from
			// cyloPlayerCount.
			if (s.gameObject.tag == "playerTen")
				{
					plNum = 10;
					tmNum = conflictModeCount.cyloPlayerCount[9, 0];
					ChangeSprite(plNum);
					if (ScoreCount.PlayerTenHealth < 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerTenHealth >= 25)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					if (ScoreCount.PlayerTenEnergySwitch == 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
					
					if (ScoreCount.PlayerTenEnergySwitch < 2)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}

					if (ScoreCount.PlayerTenShieldBool[1] == false)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				
					if (ScoreCount.PlayerTenShieldBool[1] == true)
					{
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = this.transform;
					}
				}
        }
		// Plays the shot's sound once all setup and prefab spawning are done. This needs an
		// AudioSource on the same object.
		GetComponent<AudioSource>().Play();
	}
	
	/// <summary>
	/// The position is read before this frame's move, so the edge test below uses last frame's x
	/// and the shot is removed one frame after it crosses.
	/// </summary>
	void Update ()
	{

		//Position getters
		basicLaserXpos = this.transform.position.x;
		// These cached values also serve as the spawn point in Start, but after spawn only the x
		// is used.
		basicLaserYpos = this.transform.position.y;
		basicLaserZpos = this.transform.position.z;
		
		
		//Movement
		transform.position += -transform.right * conflictBasicLaserLeftMovement / 6.25f * Time.deltaTime * 60f;
		
		//Position and Rotation
		transform.Rotate(0, 0, 0);
		
		//Window Size		
		windowW = Screen.width;
		windowH = Screen.height;
		// The left edge is the aspect ratio divided by -0.5805, minus 0.5. At 16:9, 1.778 /
		// -0.5805 ≈ -3.06, giving a limit of about -3.56; at 4:3 it is about -2.80. Wider screens
		// push the edge further left. The step above moves the shot along its own left axis by
		// speed / 6.25 × deltaTime × 60. With the default speed of 0.00005, that is 0.000008 units
		// per frame at 60 fps, or 0.00048 units per second at any frame rate.
		negXLimit = windowW/windowH / -0.5805f - 0.5f;
		

			
		//Destroy
		if(basicLaserXpos < negXLimit)
		{
			// Destroying the object also removes the prefabs attached as children in Start.
			Destroy(gameObject);
		}
	}
	
		/// <summary>
		/// Maps the firing player's team value to one of the five inspector sprites and writes it
		/// to the shared renderer. It takes a one-based player number.
		/// </summary>
		void ChangeSprite(int plNm) 
		{
			// Converts to a zero-based row. For example, player 3 reads row 2; if that row's
			// column 0 holds 4, the sprite becomes red.
			plNm--;				
			
			//Teams
			if(conflictModeCount.cyloPlayerCount[plNm, 0] == 1)
	       	{
		  		conflictSpriteChange.sprite = conflictBasicGreen;
		  	}
		  
			if(conflictModeCount.cyloPlayerCount[plNm, 0] == 2)
	       	{
		  		conflictSpriteChange.sprite = conflictBasicViolet;
	       	}
	       
			if(conflictModeCount.cyloPlayerCount[plNm, 0] == 3)
	       	{
		  		conflictSpriteChange.sprite = conflictBasicBlue;
	       	}
	       
			if(conflictModeCount.cyloPlayerCount[plNm, 0] == 4)
	       	{
		  		conflictSpriteChange.sprite = conflictBasicRed;
	       	}
	       
			if(conflictModeCount.cyloPlayerCount[plNm, 0] == 5)
			{
		  		// A team value outside 1 to 5 matches no test and leaves the prefab's own sprite
		  		// unchanged.
		  		conflictSpriteChange.sprite = conflictBasicYellow;
			}
		}	
		
	/// <summary>
	/// Takes a target code. Values 0 to 9 are player rows, passed by OnTriggerEnter. Values 41 to
	/// 45 are cylo codes, each 40 plus a one-based team number. On a valid hit it applies 5 ×
	/// laserSize damage, sets laserHit and destroys the shot; otherwise the shot flies on.
	/// </summary>
	void OtherShipDetermine(int othSp) 
	{
		// A value of exactly 40 fails both this test and the one below, so it does nothing.
		if (othSp < 40) 
		{
			// Damage applies only when the target's team (column 0) differs from the shooter's
			// tmNum and the target's column 1 equals 3. A blocked hit leaves laserHit false, so
			// OnTriggerEnter keeps scanning.
			if (conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum && conflictModeCount.cyloPlayerCount[othSp, 1] == 3)
			{
		    	// For example, a mega laser hitting row 4 removes 8.75 from cyloPlayerHealth[4].
		    	conflictModeCount.cyloPlayerHealth[othSp] -= 5 * laserSize;
                laserHit = true;
                Destroy(gameObject);
		   }
		}
        
		if (othSp > 40) 
		{
			// Strips the offset so the value becomes a team number from 1 to 5. For example, 43
			// becomes 3.
			othSp -= 40;
			
			// Compared directly with tmNum, so a cylo whose number equals the shooter's team value
			// is never damaged by this shot.
			if (othSp != tmNum) 
			{
				// Drops to a zero-based row in cyloStats before the damage is taken from column 0.
				// For example, code 43 from a team-1 shooter reduces cyloStats[2, 0].
				othSp--;
				conflictModeCount.cyloStats[othSp, 0] -= 5 * laserSize;
                laserHit = true;
                Destroy(gameObject);
			}
		}
	}

    /// <summary>
    /// Hits count only while conflict battle mode is active. The hit object's whole hierarchy is
    /// scanned, and matching parts trigger damage checks until one hit lands.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {     
	   // Outside the battle mode flag, triggers do nothing and the laser keeps moving.
	   if (ScoreCount.battleConflictModeActive)
	   {
	        // Includes the struck object itself along with all its descendants, in hierarchy
	        // order.
	        foreach (Transform s in other.GetComponentsInChildren<Transform>()) 
	        {
	        
 
		   // Stops at once if an earlier part, or an earlier trigger event, has already landed
		   // damage, so one shot damages at most one target.
		   if (laserHit) break;
		   // Every check below reads the parent's name or tag, so root objects are skipped.
		   if (s.transform.parent != null)
		   {
		     	// A part counts only when both its tag and its direct parent's name match the same
		     	// player. A player-tagged object under any other parent is ignored. Zero-based
		     	// rows 0 to 9 are passed, in player order.
		     	if (s.transform.gameObject.tag == "playerOne" && s.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip")
		       	{
			  		OtherShipDetermine(0);
			  	}
		     
		     	if (s.transform.gameObject.tag == "playerTwo" && s.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip")
		       	{
			  		OtherShipDetermine(1);
			   	}
		     
		     	if (s.transform.gameObject.tag == "playerThr" && s.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip")
		       	{
			  		OtherShipDetermine(2);
			   	}
		     
		     	if (s.transform.gameObject.tag == "playerFor" && s.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip")
		       	{
			  		OtherShipDetermine(3);
			   	}
		     
		     	if (s.transform.gameObject.tag == "playerFiv" && s.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip")
		       	{
			  		OtherShipDetermine(4);
			   	}
		     
		     	if (s.transform.gameObject.tag == "playerSix" && s.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip")
		       	{
			  		OtherShipDetermine(5);
			   	}
		     
		     	if (s.transform.gameObject.tag == "playerSev" && s.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip")
		       	{
			  		OtherShipDetermine(6);
			   	}
		     
		     	if (s.transform.gameObject.tag == "playerEig" && s.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip")
		       	{
			  		OtherShipDetermine(7);
			   	}
		     
		     	if (s.transform.gameObject.tag == "playerNin" && s.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip")
		       	{
			  		OtherShipDetermine(8);
			   	}
		     
		     	if (s.transform.gameObject.tag == "playerTen" && s.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip")
		       	{
			  		OtherShipDetermine(9);
			   	}
		     
		     	// Cylo parts are matched by their parent's "Cylo" tag and exact name alone,
		     	// whatever their own tag. Each of the five names maps to a fixed code from 41 to
		     	// 45.
		     	if (s.gameObject.transform.parent.gameObject.transform != null && s.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && s.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
		       	{
			  		// Code 41 becomes team 1 and row 0 in OtherShipDetermine.
			  		OtherShipDetermine(41);
		     	}
		     
		     	if (s.gameObject.transform.parent.gameObject.transform != null && s.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && s.gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo")
		       	{
			  		OtherShipDetermine(42);
		     	}
		     
		     	if (s.gameObject.transform.parent.gameObject.transform != null && s.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && s.gameObject.transform.parent.gameObject.transform.name == "DarkCylo")
		       	{
			  		OtherShipDetermine(43);
		     	}
		     
		     	if (s.gameObject.transform.parent.gameObject.transform != null && s.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && s.gameObject.transform.parent.gameObject.transform.name == "WhiteCylo")
		       	{
			  		OtherShipDetermine(44);
		     	}
		     
		     	if (s.gameObject.transform.parent.gameObject.transform != null && s.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && s.gameObject.transform.parent.gameObject.transform.name == "BrownCylo")
		       	{
			   		// Code 45 becomes team 5 and row 4, the last row this class reads from
			   		// cyloStats.
			   		OtherShipDetermine(45);
			   	}
	   		}
		}
	}
}
}
