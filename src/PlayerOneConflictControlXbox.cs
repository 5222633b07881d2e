using UnityEngine;

/// <summary>
/// Moves the big player one ship, clamps it to the screen, follows the home colony while the small
/// ship is controlled, and runs the death, explosion, life and respawn sequence.
/// </summary>
public class PlayerOneConflictControlXbox : MonoBehaviour {
	Vector3 playerOneVector;
	CharacterController characterController;
	public static float playerOneConflictX;
	public static float playerOneConflictY;
	public static float playerOneConflictZ;
	float playerOneMovement = 10f;
	float revivalTimer = 1.5F;
	float returnTimer = 5f;
	bool statsReset;
	float posXLimit;
	float negXLimit;
	float windowH;
	float windowW;
	int homeCylo;
	float homeCyloHealth;

	void Start () {
		characterController = GetComponent<CharacterController>();
		playerOneConflictX = transform.position.x;
		playerOneConflictY = transform.position.y;
		playerOneConflictZ = transform.position.z;

		windowW = Screen.width;
		windowH = Screen.height;
		// Colony numbers start at 1, so 0 gives -1, meaning no colony; every cyloStats and
		// cyloPlayersOut lookup is guarded against that.
		homeCylo = conflictModeCount.cyloPlayerCount [0, 0] -1;
		if (homeCylo != -1) {
			homeCyloHealth = conflictModeCount.cyloStats [homeCylo , 0];
		}
	}

	void Update () {
		if (conflictModeCount.cyloPlayerCount [0, 0] == 0 && conflictModeCount.conflictModeBegin == true) {
			Destroy(this.gameObject);
		}

		homeCylo = conflictModeCount.cyloPlayerCount [0, 0] -1;
		playerOneConflictX = transform.position.x; // This allows other scripts to call/read the current players x, y & z for a multitude of uses.
		playerOneConflictY = transform.position.y;
		playerOneConflictZ = transform.position.z;

		conflictModeCount.cyloPlayerPos [0, 0] = transform.position.x;
		conflictModeCount.cyloPlayerPos [0, 1] = transform.position.y;
		conflictModeCount.cyloPlayerPos [0, 2] = transform.position.z;

		if (homeCylo != -1) {
			homeCyloHealth = conflictModeCount.cyloStats [homeCylo , 0]; // This checks the cylo hp in case the cylo has been destroyed then repaired by another player.
		}

		windowW = Screen.width;
		windowH = Screen.height;
		// The X limits follow the aspect ratio. For example, 16:9 gives 1.778/0.5805 ≈ 3.06, so X
		// is held to about -3.46..3.46.
		negXLimit = ((windowW/windowH/-0.5805f)-0.4f); // https://gamedev.stackexchange.com/questions/87693/unity-x-and-y-limits
		posXLimit = ((windowW/windowH/0.5805f)+0.4f); // I reversed the negative/positive conditions thoug due to the player start positions.

		if (conflictModeCount.cyloPlayerCount [0, 1] == 3 && this.name == "PlayerOneConflictShip" && ScoreCount.PlayerOneOnScreen) { // Allows manual control over the big P1 ship.
			// Moves with the velocity from the previous frame before reading new input, so the
			// stick takes effect one frame late.
			characterController.Move(playerOneVector * Time.deltaTime);
			playerOneVector.x = Input.GetAxis("LeftJoystickX") * playerOneMovement;
			playerOneVector.y = Input.GetAxis("LeftJoystickY") * playerOneMovement;
			
			Vector3 targNewPos = transform.position; // This block is for limiting the movement of the big Player One ship.
			targNewPos.x = Mathf.Clamp (targNewPos.x, negXLimit, posXLimit);
			targNewPos.y = Mathf.Clamp (targNewPos.y, -0.5f, 2.75f);
			targNewPos.z = Mathf.Clamp (targNewPos.z, 0.9f, 1.1f);
			transform.position = targNewPos;
		}

		if (conflictModeCount.cyloPlayerCount [0, 1] != 3 && this.name == "PlayerOneConflictShip" && homeCylo != -1) { // Moves the big P1 ship when the smaller one is manually controlled.
			// At 5 units/s toward the colony's stored position, columns 1-3 of cyloStats.
			if (playerOneConflictX != conflictModeCount.cyloStats [homeCylo , 1] || playerOneConflictY != conflictModeCount.cyloStats [homeCylo , 2] || playerOneConflictZ != conflictModeCount.cyloStats [homeCylo , 3]) {
				playerOneConflictX = Mathf.MoveTowards(playerOneConflictX, conflictModeCount.cyloStats [homeCylo , 1], 5 * Time.deltaTime);
				playerOneConflictY = Mathf.MoveTowards(playerOneConflictY, conflictModeCount.cyloStats [homeCylo , 2], 5 * Time.deltaTime);
				playerOneConflictZ = Mathf.MoveTowards(playerOneConflictZ, conflictModeCount.cyloStats [homeCylo , 3], 5 * Time.deltaTime);
				transform.position = new Vector3(playerOneConflictX, playerOneConflictY, playerOneConflictZ);
			}
			transform.position = new Vector3(playerOneConflictX, playerOneConflictY, playerOneConflictZ);
		}

		revivalTimer -= Time.deltaTime; // This controls the big P1 ship's revival timer after death.
		returnTimer -= Time.deltaTime;
		// Row 0 health at or below zero sends the ship to -20 on X, off screen, so it cannot be
		// seen or reached while dead.
		if (conflictModeCount.cyloPlayerHealth [0] <= 0 && ScoreCount.PlayerOneOnScreen && ScoreCount.PlayerOneLives > 0) {
			revivalTimer = 1.5F;
			returnTimer = 5;
			ScoreCount.PlayerOneOnScreen = false;
			statsReset = false;
			
			GameObject bomb = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(playerOneConflictX, playerOneConflictY, playerOneConflictZ), Quaternion.identity) as GameObject; // This instantiates the large explosion following the ship's death.
			ExplosionParticles (); // This instantiates the explosion particles.

			this.transform.position = new Vector3(-20f, 1, 1);
		}

		// This runs after the block above has cleared PlayerOneOnScreen on the same frame, so it
		// matches the ship that has just lost its last life.
		if (conflictModeCount.cyloPlayerHealth [0] <= 0 && !ScoreCount.PlayerOneOnScreen && ScoreCount.PlayerOneLives == 1 && homeCylo != -1) {
			ScoreCount.PlayerOneLives = 0;
			conflictModeCount.cyloPlayersOut [homeCylo , (conflictModeCount.cyloPlayerCount [0 , 3] - 1)] = 0;
			
			if (ScoreCount.debugPlayerTwoActive == false && ScoreCount.debugPlayerThrActive == false && ScoreCount.debugPlayerForActive == false) {
				returnTimer = 5;
			}
		}

		// If the home colony is destroyed during the revival delay, the player is knocked out
		// instead of spending a life.
		if (revivalTimer <= 0 && ScoreCount.PlayerOneOnScreen == false && returnTimer > 0 && ScoreCount.PlayerOneLives > 0 && homeCyloHealth <= 0 && homeCylo != -1) {
			ScoreCount.PlayerOneLives = 0;
			conflictModeCount.cyloPlayersOut [homeCylo , (conflictModeCount.cyloPlayerCount [0 , 3] - 1)] = 0;
			
			if (ScoreCount.debugPlayerTwoActive == false && ScoreCount.debugPlayerThrActive == false && ScoreCount.debugPlayerForActive == false) {
				returnTimer = 5;
			}
		}

		// statsReset makes the reset happen only once per death; it is cleared again on the next
		// death. The weapon slot reset is the only one re-armed, so the player always respawns
		// with a weapon.
		if (revivalTimer <= 0 && ScoreCount.PlayerOneOnScreen == false && returnTimer > 0 && ScoreCount.PlayerOneLives > 0 && homeCyloHealth > 0 && !statsReset) {
			conflictModeCount.cyloPlayerHealth [0] = 100;
			ScoreCount.PlayerOneEnergy = 100;
			ScoreCount.PlayerOneLives -= 1;
			
			for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++) { // Resets weapons after player death so the player can still play the game.
				ScoreCount.PlayerOneWeaponBool[i] = false;
				ScoreCount.PlayerOneWeaponCount[i] = 0;
			}
			
			for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++) { // Resets shields after player death so the player can still play the game.
				ScoreCount.PlayerOneShieldBool[i] = false;
				ScoreCount.PlayerOneShieldCount[i] = 0;
			}
			
			ScoreCount.PlayerOneWeaponBool [0] = true;
			ScoreCount.PlayerOneFlipRotation = 1; // This resets the flip rotation for the small player one ship.
			statsReset = true;
			// Setting column 1 to 1 hands control back to the big ship and hides the small ship's
			// shield layers.
			conflictModeCount.cyloPlayerCount [0 , 1] = 1;

			ScoreCount.colonyUCACometTimer = 0; // This block makes sure the player is even after death.
			ScoreCount.colonyUCASolarFlareTimer = 0;
			ScoreCount.colonyUCALifeTimer = 0;
		}

		// Because revivalTimer is set to 5 here, the first check after respawning cannot fire
		// until it runs down. A death resets it to 1.5.
		if (returnTimer <= 0 && ScoreCount.PlayerOneOnScreen == false && ScoreCount.PlayerOneLives > 0 && homeCyloHealth > 0) {
			ScoreCount.PlayerOneOnScreen = true;
			conflictModeCount.cyloPlayerCount [0 , 1] = 1;
			revivalTimer = 5;
			returnTimer = 5;
		}
	}

	void ExplosionParticles () {
		// Spawns debugParticles × 5 particles, each a random one of four colours; Random.Range
		// with int bounds leaves out the upper bound of 4.
		for (int i = 0; i < ScoreCount.debugParticles; i++) {
			for (int spawnPlayerOneParticles = 0; spawnPlayerOneParticles < 5; spawnPlayerOneParticles++) { // This instantiates random particles at the player ship's last postion x, y, & z.
				int playerParticleRandInt = Random.Range (0 , 4);
				if (playerParticleRandInt == 0) {
					GameObject bomb = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3 (playerOneConflictX, playerOneConflictY, playerOneConflictZ), Quaternion.identity) as GameObject;
				}
				if (playerParticleRandInt == 1) {
					GameObject bomb = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3 (playerOneConflictX, playerOneConflictY, playerOneConflictZ), Quaternion.identity) as GameObject;
				}
				if (playerParticleRandInt == 2) {
					GameObject bomb = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3 (playerOneConflictX, playerOneConflictY, playerOneConflictZ), Quaternion.identity) as GameObject;
				}
				if (playerParticleRandInt == 3) {
					GameObject bomb = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3 (playerOneConflictX, playerOneConflictY, playerOneConflictZ), Quaternion.identity) as GameObject;
				}
			}
		}
	}
}
