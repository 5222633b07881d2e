using UnityEngine;

/// <summary>
/// Joystick movement, screen clamping, death, revival and cleanup for player three in battle mode.
/// </summary>
public class PlayerThrBattleControlXbox : MonoBehaviour
{
	private Vector3 playerThrVector;
	private CharacterController characterController;
	private bool statsReset;

	private float playerThrMovement = 10;
	private float revivalTimer = 1.5f;
	private float returnTimer = 5.0f;
	
	public static float playerThrBattleX;
	public static float playerThrBattleY;
	public static float playerThrBattleZ;

	private float posXLimit;
	private float negXLimit;
	
	private float windowH;
	private float windowW;

	// set up the character controller component
	void Start()		
	{	
		characterController = GetComponent<CharacterController>();				

		playerThrBattleX = transform.position.x;
		playerThrBattleY = transform.position.y;
		playerThrBattleZ = transform.position.z;

		// aspect ratio debug - find out window size when build is running
		windowW = Screen.width;
		windowH = Screen.height;
	}	
	
	// update player ship movement, with boundaries
	void Update()
	{	
		playerThrBattleX = transform.position.x;
		playerThrBattleY = transform.position.y;
		playerThrBattleZ = transform.position.z;

		BattleModeCount.playerThrBattleXpos = this.transform.position.x;
		BattleModeCount.playerThrBattleYpos = this.transform.position.y;
		BattleModeCount.playerThrBattleZpos = this.transform.position.z;

		// aspect ratio debug - find out window size when build is running
		windowW = Screen.width;
		windowH = Screen.height;
		
		// aspect ratio horizontal limiter 
		negXLimit = (windowW / windowH) / (-0.5805f) - 0.4f;
		posXLimit = (windowW / windowH) / (0.5805f) + 0.4f;
		
		// for bodge fix and debugging cancelation purposes
		if (ScoreCount.debugControls == false && !ScoreCount.debugPause && !ScoreCount.battleModeEnded && ScoreCount.PlayerThrOnScreen)
		{
			// Moves using the vector read on the previous frame, so stick input takes effect one
			// frame late.
			characterController.Move(playerThrVector * Time.deltaTime);								// move our character controller
			
			// handle the player thrower battle ship movement
			playerThrVector.x = Input.GetAxis("LeftJoystickP3X") * playerThrMovement;   
			playerThrVector.y = Input.GetAxis("LeftJoystickP3Y") * playerThrMovement;
			
			// set up the screen boundaries
			Vector3 pos = transform.position;										
			// Clamping happens after the move, so the ship can briefly pass a bound within the
			// frame before it is pulled back.
			pos.x = Mathf.Clamp(pos.x, negXLimit, posXLimit);       				// preset which differs from the screen
			pos.y = Mathf.Clamp(pos.y, -0.5f, 2.75f);       						// preset which differs from the screen
			pos.z = Mathf.Clamp(pos.z, 0.9f, 1.1f);		
			transform.position = pos;												// set the position
		}

		// main timers
		revivalTimer -= Time.deltaTime;
		returnTimer -= Time.deltaTime;

		// if player three is destroyed ...
		if (ScoreCount.PlayerThrHealth <= 0 && ScoreCount.PlayerThrOnScreen == true && ScoreCount.PlayerThrLives > 0)
		{
			revivalTimer = 1.5f;
			returnTimer = 5.0f;

			ScoreCount.PlayerThrOnScreen = false;
			statsReset = false;

			GameObject explosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (playerThrBattleX, playerThrBattleY, playerThrBattleZ), Quaternion.identity) as GameObject;
			ExplosionParticles ();

			transform.position = new Vector3(-20.0f, 1.0f, 1.0f);
		}

		// Runs after the block above has set OnScreen to false, so this condition can only be true
		// if that block was skipped.
		if (ScoreCount.PlayerThrHealth <= 0 && ScoreCount.PlayerThrOnScreen == true && ScoreCount.PlayerThrLives == 1) 
		{
			ScoreCount.PlayerThrLives = 0;							// for correct pathing and cleanup

			// in case debug is played after terminal ship death
			if (!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerOneActive && !ScoreCount.debugPlayerForActive)
			{
				returnTimer = 5.0f;
			}
		}
		
		// if player three ship revival timer
		if (revivalTimer <= 0 && ScoreCount.PlayerThrOnScreen == false && returnTimer > 0 && ScoreCount.PlayerThrLives > 0 && statsReset == false)
		{				
			ScoreCount.PlayerThrHealth = 100f;
			ScoreCount.PlayerThrEnergy = 100f;
			ScoreCount.PlayerThrLives--;

			BattleModeCount.playerThrBattleDeaths += 1;

			// reset the stats
			for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
			{
				ScoreCount.PlayerThrWeaponBool[i] = false;
				ScoreCount.PlayerThrWeaponCount[i] = 0;
			}
			
			for (int i = 0; i < ScoreCount.PlayerThrShieldBool.Length; i++)
			{
				ScoreCount.PlayerThrShieldBool[i] = false;
				ScoreCount.PlayerThrShieldCount[i] = 0;
			}
			
			// After the reset only weapon 0 stays enabled, and the flip rotation is back to 1.
			ScoreCount.PlayerThrWeaponBool[0] = true;
			ScoreCount.PlayerThrFlipRotation = 1;
			statsReset = true;
			
			transform.position = new Vector3(-3.0f, 1.0f, 1.0f);

			ScoreCount.colonyUCACometTimer = 0;
			ScoreCount.colonyUCASolarFlareTimer = 0;
			ScoreCount.colonyUCALifeTimer = 0;
		}
		
		// return the player ship to screen for combat
		if (returnTimer <= 0 && ScoreCount.PlayerThrOnScreen == false && ScoreCount.PlayerThrLives > 0)
		{				
			ScoreCount.PlayerThrOnScreen = true;
			transform.position = new Vector3(-3.0f, 1.0f, 1.0f);
			// revivalTimer is set to 5 here, so it cannot fire again before a new death resets it
			// to 1.5.
			revivalTimer = 5.0f;
			returnTimer = 5.0f;
		}			
		
		// correct clean up
		if (ScoreCount.colonyModePlayerThrActive == false || ScoreCount.PlayerThrLives <= 0)
		{
			Destroy(gameObject);
		}
	}

	// have the particles expand effect during explosion
	private void ExplosionParticles()
	{
		// Spawns debugParticles × 5 particles. Random.Range(0, 4) with ints excludes 4, so each of
		// the four colours can come up.
		for (int j = 0; j < ScoreCount.debugParticles; j++)
		{
			for (int i = 0; i < 5; i++)
			{
				int partType = Random.Range(0, 4);

				if (partType == 0)
				{
					GameObject smallMagma = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3 (playerThrBattleX, playerThrBattleY, playerThrBattleZ), Quaternion.identity) as GameObject;
				}

				if (partType == 1)
				{
					GameObject smallMagma = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3 (playerThrBattleX, playerThrBattleY, playerThrBattleZ), Quaternion.identity) as GameObject;
				}

				if (partType == 2)
				{
					GameObject smallMagma = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3 (playerThrBattleX, playerThrBattleY, playerThrBattleZ), Quaternion.identity) as GameObject;
				}

				if (partType == 3)
				{
					GameObject smallMagma = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3 (playerThrBattleX, playerThrBattleY, playerThrBattleZ), Quaternion.identity) as GameObject;
				}
			}

		}
	}
}
