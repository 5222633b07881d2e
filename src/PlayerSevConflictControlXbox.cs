using UnityEngine;

public class PlayerSevConflictControlXbox : MonoBehaviour {

	//Setup variables for controlling the player ship
	private Vector3 playerSevVector;
	private CharacterController characterController;
	private float playerSevMovement = 10.0f;
	public static float playerSevConflictX;
	public static float playerSevConflictY;
	public static float playerSevConflictZ;

	//Revival script variables
	private bool statsReset;
	private float revivalTimer = 1.5f;
	private float returnTimer = 5.0f;

	//Window size and limits
	private float posXLimit;
	private float negXLimit;
	private float windowH;
	private float windowW;

	//Setup variables for current cylo count and health
	private int homeCylo;
	private float homeCyloHealth;

	void Start () 
	{
		//Find the component attached to this gameObject and find both x and y position values
		characterController = GetComponent<CharacterController> (); 
		playerSevConflictX = transform.position.x;
		playerSevConflictY = transform.position.y;
		playerSevConflictZ = transform.position.z;

		//Find screen resolution
		windowW = Screen.width;
		windowH = Screen.height;

		//Setup variables for current cylo count and health
		homeCylo = conflictModeCount.cyloPlayerCount [6, 0] - 1;
		if (homeCylo != -1)
		{
			homeCyloHealth = conflictModeCount.cyloStats [homeCylo, 0];
		}
	}

	void Update () 
	{
		//Destroy this gameObject if all possible cylos are dead
		if (conflictModeCount.cyloPlayerCount [6, 0] == 0 && conflictModeCount.conflictModeBegin)
		{
			Destroy(gameObject);
		}

		//Track values of current home cylo, if there is one
		homeCylo = conflictModeCount.cyloPlayerCount[6, 0] - 1;

		//Track x and y positions
		playerSevConflictX = transform.position.x;
		playerSevConflictY = transform.position.y;
		playerSevConflictZ = transform.position.z;

		//Send x and y position to count script
		conflictModeCount.cyloPlayerPos[6, 0] = transform.position.x;
		conflictModeCount.cyloPlayerPos[6, 1] = transform.position.y;
		conflictModeCount.cyloPlayerPos[6, 2] = transform.position.z;

		//If there is a current home cylo, track home cylo's health
		if (homeCylo != -1)
		{
			homeCyloHealth = conflictModeCount.cyloStats[homeCylo, 0];
		}

		//Track width and height of current screen
		windowW = Screen.width;
		windowH = Screen.height;

		//Setup limits that the ship can not move past on x-axis
		negXLimit = (windowW / windowH / -0.5805f) - 0.4f;
		posXLimit = (windowW / windowH / 0.5805f) + 0.4f;

		//Control player ship if this gameobject is the player ship
		if (conflictModeCount.cyloPlayerCount[6, 1] == 3 && (this.name == "PlayerSevConflictShip") && ScoreCount.PlayerSevOnScreen)
		{
			//Move player ship using joystick input
			characterController.Move (playerSevVector * Time.deltaTime);
			playerSevVector.x = Input.GetAxis("LeftJoystickP7X") * playerSevMovement;
			playerSevVector.y = Input.GetAxis("LeftJoystickP7Y") * playerSevMovement;
			Vector3 tempVect = transform.position;

			//Clamp player ship to screen
			tempVect.x = Mathf.Clamp (tempVect.x, negXLimit, posXLimit);
			// The y range (-0.5 to 2.75) and the narrow z band are fixed in world units, so unlike
			// x they do not change with the aspect ratio.
			tempVect.y = Mathf.Clamp (tempVect.y, -0.5f, 2.75f);
			tempVect.z = Mathf.Clamp (tempVect.z, 0.9f, 1.1f);
			transform.position = tempVect;
		}

		//If player is dead, move ship to appropriate cyclo
		if (conflictModeCount.cyloPlayerCount[6, 1] != 3 && (this.name == "PlayerSevConflictShip") && homeCylo != -1)
		{
			// Exact float comparison works here because MoveTowards lands exactly on the target
			// once within one step, so the glide stops at the cylo's stored position.
			if (playerSevConflictX != conflictModeCount.cyloStats[homeCylo, 1] || playerSevConflictY != conflictModeCount.cyloStats[homeCylo, 2] || playerSevConflictZ != conflictModeCount.cyloStats[homeCylo, 3])
			{
				//Move ship back to cylo
				playerSevConflictX = Mathf.MoveTowards(playerSevConflictX, conflictModeCount.cyloStats[homeCylo, 1], 5f * Time.deltaTime);
				playerSevConflictY = Mathf.MoveTowards(playerSevConflictY, conflictModeCount.cyloStats[homeCylo, 2], 5f * Time.deltaTime);
				playerSevConflictZ = Mathf.MoveTowards(playerSevConflictZ, conflictModeCount.cyloStats[homeCylo, 3], 5f * Time.deltaTime);

				transform.position = new Vector3(playerSevConflictX, playerSevConflictY, playerSevConflictZ);
			}

			transform.position = new Vector3(playerSevConflictX, playerSevConflictY, playerSevConflictZ);
		}

		//Begin to reset timers
		revivalTimer -= Time.deltaTime;
		returnTimer -= Time.deltaTime;

		//If sev's on screen and health is 0, reset timers, explode, and move player off screen
		if (conflictModeCount.cyloPlayerHealth[6] <= 0 && ScoreCount.PlayerSevOnScreen && ScoreCount.PlayerSevLives > 0)
		{
			//Reset timers
			revivalTimer = 1.5f;
			returnTimer = 5f;

			ScoreCount.PlayerSevOnScreen = false;
			
			//Boolean for resetting stats
			statsReset = false;

			//Instantiate explosion clones
			GameObject largeExplosion = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(playerSevConflictX, playerSevConflictY, playerSevConflictZ), Quaternion.identity) as GameObject;
			ExplosionParticles ();

			//Position player in screen, but off screen
			transform.position = new Vector3 (-20f, 1f, 1f);
		}

		//If sev's off screen, health is 0, and this is the last life, remove the life and clear its spot at the cylo
		if (conflictModeCount.cyloPlayerHealth[6] <= 0 && !ScoreCount.PlayerSevOnScreen && ScoreCount.PlayerSevLives == 1 && homeCylo != -1)
		{
			ScoreCount.PlayerSevLives = 0;

			//If in conflict mode, clear bool pos space in cyloPlayerPos
			conflictModeCount.cyloPlayersOut[homeCylo, conflictModeCount.cyloPlayerCount[6, 3] - 1] = 0;
			
			//Reset return timer if all other players are inactive
			if (!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive)
			{
				returnTimer = 5f;
			}
		}

		//If revival timer is up, the player is off screen, the player has lives left, and home cylo is destroyed, remove remaining lives
		if (revivalTimer <= 0f && !ScoreCount.PlayerSevOnScreen && returnTimer > 0 && ScoreCount.PlayerSevLives > 0 && homeCyloHealth <= 0 && homeCylo != -1)
		{
			ScoreCount.PlayerSevLives = 0;
			
			//If in conflict mode, clear bool pos space in cyloPlayerPos
			conflictModeCount.cyloPlayersOut[homeCylo, conflictModeCount.cyloPlayerCount[6, 3] - 1] = 0;
			
			//Reset return timer if all other players are inactive
			if (!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive)
			{
				returnTimer = 5f;
			}
		}

		//On player spawn, scene may have restarted and stats need to be reset
		if (revivalTimer <= 0f && !ScoreCount.PlayerSevOnScreen && returnTimer > 0f && ScoreCount.PlayerSevLives > 0 && homeCyloHealth > 0f && !statsReset)
		{
			//Reset stats to full
			conflictModeCount.cyloPlayerHealth[6] = 100f;
			ScoreCount.PlayerSevEnergy = 100f;
			// A life is spent on revival, not on death, so a player with one life left at death
			// reaches zero by the last-life branch instead.
			ScoreCount.PlayerSevLives--;

			//Players should reset weapon and shield counts to original values
			for(int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
			{
				ScoreCount.PlayerSevWeaponBool[i] = false;
				ScoreCount.PlayerSevWeaponCount[i] = 0;
			}
			
			for(int i = 0; i < ScoreCount.PlayerSevShieldBool.Length; i++)
			{
				ScoreCount.PlayerSevShieldBool[i] = false;
				ScoreCount.PlayerSevShieldCount[i] = 0;
			}
			
			//Make sure wave cannon is active, and make sure "Recharging Wave Motion Cannon..." is off
			ScoreCount.PlayerSevWeaponBool[0] = true;
			ScoreCount.PlayerSevFlipRotation = 1;

			//Reset UCAs
			ScoreCount.colonyUCACometTimer = 0;
			ScoreCount.colonyUCASolarFlareTimer = 0;
			ScoreCount.colonyUCALifeTimer = 0;
			
			//Set bool
			statsReset = true;

			//Player is moving back into play
			conflictModeCount.cyloPlayerCount[6, 1] = 1;
		}

		//If player is off screen, and timer has cleared, and player's lives are greater than 0, and player's home cylo exists (Sev has a home cylo)
		if (returnTimer <= 0f && !ScoreCount.PlayerSevOnScreen && ScoreCount.PlayerSevLives > 0 && homeCyloHealth > 0)
		{
			//Set player bool on screen to true and reset timers
			ScoreCount.PlayerSevOnScreen = true;
			conflictModeCount.cyloPlayerCount[6, 1] = 1;
			revivalTimer = 5f;
			returnTimer = 5f;
		}
	}

	void ExplosionParticles()
	{
		// ScoreCount.debugParticles sets how many batches spawn, with 5 particles per batch, so a
		// value of zero or less spawns none.
		for (int p = 0; p < ScoreCount.debugParticles; p++)
		{
			for (int k = 0; k < 5; k++)
			{
				int ranPartNum = Random.Range (0, 4);
				
				//Instantiate green particle clone
				if (ranPartNum == 0)
				{
					GameObject particleAssist = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(playerSevConflictX, playerSevConflictY, playerSevConflictZ), Quaternion.identity) as GameObject;
				}
				if (ranPartNum == 1)
				{
					GameObject particleAssist = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(playerSevConflictX, playerSevConflictY, playerSevConflictZ), Quaternion.identity) as GameObject;
				}
				if (ranPartNum == 2)
				{
					GameObject particleAssist = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(playerSevConflictX, playerSevConflictY, playerSevConflictZ), Quaternion.identity) as GameObject;
				}
				if (ranPartNum == 3)
				{
					GameObject particleAssist = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(playerSevConflictX, playerSevConflictY, playerSevConflictZ), Quaternion.identity) as GameObject;
				}
			}
		}
	}
}
