using UnityEngine;

public class PlayerSixConflictControlXbox : MonoBehaviour {

	Vector3 playerSixVector;
	CharacterController characterController;
	public static float playerSixConflictX;
	public static float playerSixConflictY;
	public static float playerSixConflictZ;
	bool statsReset;
	float posXLimit;
	float negXLimit;
	float windowH;
	float windowW;
	int homeCylo;
	float homeCyloHealth;

	float playerSixMovement = 10.0f;

	float revivalTimer = 1.5f;
	float returnTimer = 5.0f;

	void Start () {

		characterController = GetComponent<CharacterController> ();

		playerSixConflictX = transform.position.x;
		playerSixConflictY = transform.position.y;
		playerSixConflictZ = transform.position.z;

		windowW = Screen.width;
		windowH = Screen.height;
		

		// Home Colony Variables
		homeCylo = conflictModeCount.cyloPlayerCount [5, 0] - 1;
		// cyloPlayerCount[5,0] is 1-based with 0 meaning no colony, so -1 here means unassigned
		// and cyloStats must not be read.
		if (homeCylo != -1) {
			homeCyloHealth = conflictModeCount.cyloStats [homeCylo, 0];
		}

	}

	void Update () {
		
		// A player with no colony is removed only once the mode has begun, so ships can exist
		// during setup before a colony is picked.
		if(conflictModeCount.cyloPlayerCount[5,0] == 0 &&
		   conflictModeCount.conflictModeBegin){
			Destroy (this.gameObject);

		}

		//Home Colony Tracker
		homeCylo = conflictModeCount.cyloPlayerCount [5, 0] - 1;


		playerSixConflictX = transform.position.x;
		playerSixConflictY = transform.position.y;
		playerSixConflictZ = transform.position.z;
		
		conflictModeCount.cyloPlayerPos [5, 0] = transform.position.x;
		conflictModeCount.cyloPlayerPos [5, 1] = transform.position.y;
		conflictModeCount.cyloPlayerPos [5, 2] = transform.position.z;


		if (homeCylo != -1) {
			homeCyloHealth = conflictModeCount.cyloStats [homeCylo, 0];
		}

		
		windowW = Screen.width;
		windowH = Screen.height;

		// Dividing the width by the height gives the current aspect ratio, for a 16:9 resolution 1.7777,
		// dividing that by a constant 0.5805 gives a ratio that matches the size of the sprites, so the ship
		// fits flush on the sides of the screen. A constant 0.4 was also added to fix an offset the
		// sprites seem to have.
		negXLimit = windowW / windowH / -0.5805f - 0.4f;
		posXLimit = windowW / windowH / 0.5805f + 0.4f;

		// Game Play

		if (conflictModeCount.cyloPlayerCount[5,1] == 3 &&
		    name == "PlayerSixConflictShip" && ScoreCount.PlayerSixOnScreen)//Comparing the gameObject the current script is attached to prevents other
		{										//player ships from controlling player six's ship.
			// Moves with the vector read in the previous frame, so input takes effect one frame
			// late; the clamp below then pulls any overshoot back.
			characterController.Move (playerSixVector * Time.deltaTime);
			
			playerSixVector.x = Input.GetAxis ("LeftJoystickP6X") * playerSixMovement;
			playerSixVector.y = Input.GetAxis ("LeftJoystickP6Y") * playerSixMovement;

			
			Vector3 pos = transform.position;
			pos.x = Mathf.Clamp (pos.x, negXLimit, posXLimit);//Clamps the player ship position so it never get's off screen.
			pos.y = Mathf.Clamp (pos.y, -0.5f, 2.75f);
			pos.z = Mathf.Clamp (pos.z, 0.9f, 1.1f);
			
			transform.position = pos;
		}
		
		// Mode 2, and 3 Movements
		
		if (conflictModeCount.cyloPlayerCount[5,1] != 3 &&
		    name == "PlayerSixConflictShip" &&
		    homeCylo != -1) {

			// If the player dies, or if they revert backt to mode 2 by choice, they will be lerped to the home cylo.
			if(playerSixConflictX != conflictModeCount.cyloStats [homeCylo, 1] ||
			   playerSixConflictY != conflictModeCount.cyloStats [homeCylo, 2] ||
			   playerSixConflictZ != conflictModeCount.cyloStats [homeCylo, 3]){
				
				// MoveTowards at 5 units per second means a ship 10 units from its colony needs
				// about 2 seconds to arrive.
				playerSixConflictX = Mathf.MoveTowards(playerSixConflictX,conflictModeCount.cyloStats[homeCylo,1],5.0f * Time.deltaTime);
				playerSixConflictY = Mathf.MoveTowards(playerSixConflictY,conflictModeCount.cyloStats[homeCylo,2],5.0f * Time.deltaTime);
				playerSixConflictZ = Mathf.MoveTowards(playerSixConflictZ,conflictModeCount.cyloStats[homeCylo,3],5.0f * Time.deltaTime);
				
				transform.position = new Vector3(playerSixConflictX,playerSixConflictY,playerSixConflictZ);
			}

			// Writes the tracked values back even when already home, so the ship stays pinned to
			// the colony while not in free flight.
			transform.position = new Vector3(playerSixConflictX,playerSixConflictY,playerSixConflictZ);
		}


		revivalTimer -= Time.deltaTime;	// Timer is for how long player six's ship will remain off screen if die.
		returnTimer -= Time.deltaTime;	// Timer is for how long player six has to return home, or it'll reset based on
										// longest game loop cycle.


		// When player six dies.
		if (conflictModeCount.cyloPlayerHealth [5] <= 0 &&
		    ScoreCount.PlayerSixOnScreen &&
		    ScoreCount.PlayerSixLives > 0) {

			// Resetting both timers here starts the off-screen wait from this frame; without it
			// they would already be negative from counting down during play.
			revivalTimer = 1.5f;
			returnTimer = 5.0f;
			ScoreCount.PlayerSixOnScreen = false;
			statsReset = false;

			GameObject spawnPlayerDeath = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (playerSixConflictX, playerSixConflictY, playerSixConflictZ), Quaternion.identity) as GameObject;

			ExplosionParticles();
			// Parks the ship at x = -20, off screen, so it cannot be seen or hit while waiting to
			// respawn.
			transform.position = new Vector3 (-20.0f, 1.0f, 1.0f);
		}
		
		// Runs after the death block above in the same frame, which has just cleared
		// PlayerSixOnScreen; it fires only when lives were above zero, which lives
		// == 1 satisfies, so both blocks run together on the last death.
		if (conflictModeCount.cyloPlayerHealth [5] <= 0 &&
		    !ScoreCount.PlayerSixOnScreen &&
		    ScoreCount.PlayerSixLives == 1 &&
		    homeCylo != -1) {
			
			ScoreCount.PlayerSixLives = 0;

			print("Before: conflictModeCount.cyloPlayersOut[1,0]: " + conflictModeCount.cyloPlayersOut[1,0]);

			// cyloPlayerCount[5,3] is treated as 1-based, so subtracting 1 gives this player's
			// slot in the home colony's roster; a value of 0 would index -1 and throw.
			conflictModeCount.cyloPlayersOut[homeCylo,conflictModeCount.cyloPlayerCount[5,3] - 1] = 0;

			print("After: conflictModeCount.cyloPlayersOut[1,0]: " + conflictModeCount.cyloPlayersOut[1,0]);

			if(!ScoreCount.debugPlayerTwoActive &&
			   !ScoreCount.debugPlayerThrActive &&
			   !ScoreCount.debugPlayerForActive){

				returnTimer = 5.0f;
			}

		}

		// When the home colony has been destroyed while the player is off screen.
		if (revivalTimer <= 0 &&
		    !ScoreCount.PlayerSixOnScreen &&
		    returnTimer > 0 &&
		    ScoreCount.PlayerSixLives > 0 &&
		    homeCyloHealth <= 0 &&
		    homeCylo != -1) {
			
			ScoreCount.PlayerSixLives = 0;
			
			print("Before: conflictModeCount.cyloPlayersOut[1,0]: " + conflictModeCount.cyloPlayersOut[1,0]);
			
			conflictModeCount.cyloPlayersOut[homeCylo,conflictModeCount.cyloPlayerCount[5,3] - 1] = 0;
			
			print("After: conflictModeCount.cyloPlayersOut[1,0]: " + conflictModeCount.cyloPlayersOut[1,0]);
			
			if(!ScoreCount.debugPlayerTwoActive &&
			   !ScoreCount.debugPlayerThrActive &&
			   !ScoreCount.debugPlayerForActive){
				
				returnTimer = 5.0f;
			}
			
		}

		// statsReset keeps this block from running every frame while waiting, so a life is spent
		// only once per death.
		if (revivalTimer <= 0 &&
		    !ScoreCount.PlayerSixOnScreen &&
		    returnTimer > 0 &&
		    ScoreCount.PlayerSixLives > 0 && 
		    homeCyloHealth > 0 &&
		    !statsReset) {

			// Health, energy and loadout are reset together, leaving only weapon 0 enabled.
			conflictModeCount.cyloPlayerHealth [5] = 100;
			ScoreCount.PlayerSixEnergy = 100;
			ScoreCount.PlayerSixLives -= 1;
			for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++) {
				ScoreCount.PlayerSixWeaponBool [i] = false;
				ScoreCount.PlayerSixWeaponCount [i] = 0;
			}
			
			for (int i = 0; i < ScoreCount.PlayerSixShieldBool.Length; i++) {
				ScoreCount.PlayerSixShieldBool [i] = false;
				ScoreCount.PlayerSixShieldCount [i] = 0;
			}
			
			ScoreCount.PlayerSixWeaponBool [0] = true;

			ScoreCount.PlayerSixFlipRotation = +1;

			statsReset = true;
			
			// Sets the mode back to 1 so the movement block above stops taking joystick input
			// until mode 3 is chosen again.
			conflictModeCount.cyloPlayerCount [5, 1] = 1;

			ScoreCount.colonyUCACometTimer = 0.0f;
			ScoreCount.colonyUCASolarFlareTimer = 0.0f;
			ScoreCount.colonyUCALifeTimer = 0.0f;
		}

		// returnTimer is set to 5.0 on death while revivalTimer is 1.5, so the ship stays hidden
		// about 1.5s and then comes back 5s after dying, once stats have been reset.
		if (returnTimer <= 0 &&
		    !ScoreCount.PlayerSixOnScreen &&
		    ScoreCount.PlayerSixLives > 0 &&
		    homeCyloHealth > 0) {
			
			ScoreCount.PlayerSixOnScreen = true;
			conflictModeCount.cyloPlayerCount [5, 1] = 1;
			revivalTimer = 5.0f;
			returnTimer = 5.0f;
		}


	}

	void ExplosionParticles(){
		
		// Spawns 5 × debugParticles particles in all; a value of 0 spawns none.
		for(int j = 0; j < ScoreCount.debugParticles; j ++){
			
			for(int i = 0; i< 5; i ++){
				
				// Random.Range with int bounds excludes the upper value, so 0 to 3 picks evenly
				// among the four colours.
				int particleRandom = Random.Range(0, 4);
				
				if(particleRandom == 0){
					GameObject spawnPlayerDeathParticles = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3 (playerSixConflictX, playerSixConflictY, playerSixConflictZ), Quaternion.identity) as GameObject;
				}
				
				if(particleRandom == 1){
					GameObject spawnPlayerDeathParticles = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3 (playerSixConflictX, playerSixConflictY, playerSixConflictZ), Quaternion.identity) as GameObject;
				}
				
				if(particleRandom == 2){
					GameObject spawnPlayerDeathParticles = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3 (playerSixConflictX, playerSixConflictY, playerSixConflictZ), Quaternion.identity) as GameObject;
				}
				
				if(particleRandom == 3){
					GameObject spawnPlayerDeathParticles = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3 (playerSixConflictX, playerSixConflictY, playerSixConflictZ), Quaternion.identity) as GameObject;
				}
				
			}
		}
	}




}
