/*
 * Drives the third player's conflict-mode ship each frame. It moves a CharacterController from
 * joystick axes inside screen-derived bounds. It copies the position into static fields and into
 * row 2 of conflictModeCount.cyloPlayerPos. When the control state isn't 3, it glides the ship
 * toward its home cylo. Death, respawn and elimination form a small state machine over
 * ScoreCount.PlayerThrOnScreen, PlayerThrLives, the statsReset flag and two countdown timers. The
 * home cylo index is cyloPlayerCount[2,0] minus one, so -1 means no home cylo and blocks every
 * step that indexes cyloStats or cyloPlayersOut.
 */
using UnityEngine;

public class PlayerThrConflictControlXbox : MonoBehaviour
{
	float playerThrMovement = 10.0f;
	
	Vector3 playerThrVector;
	
	CharacterController characterController;
	
	/// <summary>
	/// Static copies of the ship's position, refreshed every frame and also used as the working
	/// position while gliding home and as the spawn point for explosions.
	/// </summary>
	public static float playerThrConflictX;
	public static float playerThrConflictY;
	public static float playerThrConflictZ;
	
	/// <summary>
	/// Both count down every frame: revivalTimer delays the stat reset or elimination after death,
	/// returnTimer delays the ship's return to the screen.
	/// </summary>
	float revivalTimer = 1.5f; float returnTimer = 5;
	
	/// <summary>
	/// Makes the respawn stat reset run once per death; cleared on death, set after the reset.
	/// </summary>
	bool statsReset;
	
	float posXLimit;
	float negXLimit;
	
	float windowH;
	float windowW;

	int homeCylo; float homeCyloHealth;

	void Start()
	{
		characterController = GetComponent<CharacterController>();
		
		playerThrConflictX = transform.position.x;
		playerThrConflictY = transform.position.y;
		playerThrConflictZ = transform.position.z;
		
		windowW = Screen.width;
		windowH = Screen.height;
		
		// A cyloPlayerCount[2,0] of 0 gives -1, so no health is read.
		homeCylo = conflictModeCount.cyloPlayerCount[2,0] - 1;
		
		if(homeCylo != -1)
		{
			homeCyloHealth = conflictModeCount.cyloStats[homeCylo,0];
		}
	}
	
	void Update()
	{
		// Destroy takes effect at the end of the frame, so the rest of this Update still runs
		// once.
		if(conflictModeCount.cyloPlayerCount[2,0] == 0 && conflictModeCount.conflictModeBegin)
		{
			Destroy(gameObject);
		}
		
		homeCylo = conflictModeCount.cyloPlayerCount[2,0] - 1;

		playerThrConflictX = transform.position.x;
		playerThrConflictY = transform.position.y;
		playerThrConflictZ = transform.position.z;

		conflictModeCount.cyloPlayerPos[2,0] = transform.position.x;
		conflictModeCount.cyloPlayerPos[2,1] = transform.position.y;
		conflictModeCount.cyloPlayerPos[2,2] = transform.position.z;
		
		if(homeCylo != -1)
		{
			homeCyloHealth = conflictModeCount.cyloStats[homeCylo,0];
		}

		windowW = Screen.width;
		windowH = Screen.height;
		
		// Bounds scale with aspect ratio: 1920x1080 gives 1.778 / 0.5805 + 0.4, about 3.46, so x
		// is clamped to roughly -3.46..3.46.
		negXLimit = windowW / windowH / -0.5805f - 0.4f;
		posXLimit = windowW / windowH / 0.5805f + 0.4f;
		
		if(conflictModeCount.cyloPlayerCount[2,1] == 3 && gameObject.name == "PlayerThrConflictShip" && ScoreCount.PlayerThrOnScreen)
		{
			// Moves by the vector built last frame, since the axes are read after this call.
			characterController.Move(playerThrVector * Time.deltaTime);
			
			playerThrVector.x = Input.GetAxis("LeftJoystickP3X") * playerThrMovement;
			playerThrVector.y = Input.GetAxis("LeftJoystickP3Y") * playerThrMovement;
			
			Vector3 position = transform.position;
			
			position.x = Mathf.Clamp(position.x, negXLimit, posXLimit);
			position.y = Mathf.Clamp(position.y, -0.5f, 2.75f);
			position.z = Mathf.Clamp(position.z, 0.9f, 1.1f);
			
			transform.position = position;
		}
		
		if(conflictModeCount.cyloPlayerCount[2,1] != 3 && gameObject.name == "PlayerThrConflictShip"  && homeCylo != -1)
		{
			// Outside state 3, each axis steps toward cyloStats columns 1 to 3 at 5 units per
			// second; the assignment after the block keeps the ship pinned there once arrived.
			if(playerThrConflictX != conflictModeCount.cyloStats[homeCylo,1] 
			   || playerThrConflictY != conflictModeCount.cyloStats[homeCylo,2]
			   || playerThrConflictZ != conflictModeCount.cyloStats[homeCylo,3])
			{
				playerThrConflictX = Mathf.MoveTowards
					(playerThrConflictX, conflictModeCount.cyloStats[homeCylo,1], 5 * Time.deltaTime);
				playerThrConflictY = Mathf.MoveTowards
					(playerThrConflictY, conflictModeCount.cyloStats[homeCylo,2], 5 * Time.deltaTime);
				
				playerThrConflictZ = Mathf.MoveTowards
					(playerThrConflictZ, conflictModeCount.cyloStats[homeCylo,3], 5 * Time.deltaTime);
				
				transform.position = 
					new Vector3(playerThrConflictX, playerThrConflictY, playerThrConflictZ);
				
			}
			
			transform.position = 
				new Vector3(playerThrConflictX, playerThrConflictY, playerThrConflictZ);
		}
		
		revivalTimer -= Time.deltaTime; returnTimer -= Time.deltaTime;
		
		// Death with lives left restarts both timers, hides the ship, spawns the explosion at the
		// last position and parks the ship at x = -20.
		if(conflictModeCount.cyloPlayerHealth[2] <= 0 
		   && ScoreCount.PlayerThrOnScreen && ScoreCount.PlayerThrLives > 0)
		{
			revivalTimer = 1.5f; returnTimer = 5;
			
			ScoreCount.PlayerThrOnScreen = false;
			
			statsReset = false;
			
			GameObject clone;
			clone = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (playerThrConflictX, playerThrConflictY, playerThrConflictZ), Quaternion.identity) as GameObject;
			
			ExplosionParticles();
			
			transform.position = new Vector3(-20, 1, 1);
		}
		
		// On the last life, lives drop to 0 and this player's column, cyloPlayerCount[2,3] - 1, in
		// the home cylo's cyloPlayersOut row is zeroed.
		if(conflictModeCount.cyloPlayerHealth[2] <= 0 
		   && !ScoreCount.PlayerThrOnScreen && ScoreCount.PlayerThrLives == 1 && homeCylo != -1)
		{
			ScoreCount.PlayerThrLives = 0;

			conflictModeCount.cyloPlayersOut[homeCylo,conflictModeCount.cyloPlayerCount[2,3] - 1] = 0;
			
			if(!ScoreCount.debugPlayerTwoActive 
			   && !ScoreCount.debugPlayerThrActive 
			   && !ScoreCount.debugPlayerForActive)
				{
				returnTimer = 5;
			}
		}
		
		// If the home cylo's health is 0 or less once the revival delay ends, the player is
		// eliminated the same way.
		if(revivalTimer <= 0 && !ScoreCount.PlayerThrOnScreen
		   && returnTimer > 0 && ScoreCount.PlayerThrLives > 0 && homeCyloHealth <= 0 && homeCylo != -1)
		{
			ScoreCount.PlayerThrLives = 0;
			
			conflictModeCount.cyloPlayersOut[homeCylo,conflictModeCount.cyloPlayerCount[2,3] - 1] = 0;
			
			if(!ScoreCount.debugPlayerTwoActive 
			   && !ScoreCount.debugPlayerThrActive 
			   && !ScoreCount.debugPlayerForActive)
			{
				returnTimer = 5;
			}
		}
		
		// With the home cylo alive, 1.5 s after death one life is spent, health and energy return
		// to 100, and weapons and shields are cleared except weapon 0. For example, dying with 3
		// lives leaves 2 at 1.5 s.
		if(revivalTimer <= 0 && !ScoreCount.PlayerThrOnScreen 
		   && returnTimer > 0 && ScoreCount.PlayerThrLives > 0 && homeCyloHealth > 0 && !statsReset)
		{
			conflictModeCount.cyloPlayerHealth[2] = 100;
			ScoreCount.PlayerThrEnergy = 100;
			ScoreCount.PlayerThrLives--;
			
			for(int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
			{
				ScoreCount.PlayerThrWeaponBool[i] = false;
				ScoreCount.PlayerThrWeaponCount[i] = 0;
			}
			
			for(int i = 0; i < ScoreCount.PlayerThrShieldBool.Length; i++)
			{
				ScoreCount.PlayerThrShieldBool[i] = false;
				ScoreCount.PlayerThrShieldCount[i] = 0;
			}
			
			ScoreCount.PlayerThrWeaponBool[0] = true;
			
			ScoreCount.PlayerThrFlipRotation = 1;
			
			statsReset = true;
			
			conflictModeCount.cyloPlayerCount[2,1] = 1;
			
			ScoreCount.colonyUCACometTimer = 0; ScoreCount.colonyUCASolarFlareTimer = 0; ScoreCount.colonyUCALifeTimer = 0;
		}
		
		// Five seconds after death the ship comes back on screen in state 1, and both timers
		// restart at 5.
		if(returnTimer <= 0 && !ScoreCount.PlayerThrOnScreen 
		   && ScoreCount.PlayerThrLives > 0 && homeCyloHealth > 0)
		{
			ScoreCount.PlayerThrOnScreen = true;
			
			conflictModeCount.cyloPlayerCount[2,1] = 1;
			
			revivalTimer = 5; returnTimer = 5;
		}
	}
	
	void ExplosionParticles()
	{
		// Spawns five particles per debugParticles step; Random.Range(0,4) on ints excludes 4, so
		// each value matches exactly one of the four colour branches.
		for(int i = 0; i < ScoreCount.debugParticles; i++)
		{
			for(int c = 0; c < 5; c ++)
			{
				int colourSelect;
				
				colourSelect = Random.Range(0,4);
				
				if(colourSelect == 0)
				{
					GameObject cloneTwo;
					cloneTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3 (playerThrConflictX,playerThrConflictY,playerThrConflictZ), Quaternion.identity) as GameObject;
				}
				
				if(colourSelect == 1)
				{
					GameObject cloneTwo;
					cloneTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3 (playerThrConflictX,playerThrConflictY,playerThrConflictZ), Quaternion.identity) as GameObject;
				}
				
				if(colourSelect == 2)
				{
					GameObject cloneTwo;
					cloneTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3 (playerThrConflictX,playerThrConflictY,playerThrConflictZ), Quaternion.identity) as GameObject;
				}
				
				if(colourSelect == 3)
				{
					GameObject cloneTwo;
					cloneTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3 (playerThrConflictX,playerThrConflictY,playerThrConflictZ), Quaternion.identity) as GameObject;
				}
			}
		}
	}
}
