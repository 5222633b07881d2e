/*
 * Moves player 4's ship in battle from an analog stick through a CharacterController, keeps it
 * inside a box whose width follows the screen's aspect ratio, and runs its death and respawn
 * cycle. Each frame it publishes its position to its own static fields and to BattleModeCount. It
 * then handles death, a delayed stats reset that spends a life, and a later return to the screen,
 * all through shared ScoreCount state. It destroys its own object once lives run out or the player
 * slot is inactive.
 */
using UnityEngine;

public class PlayerForBattleControlXbox : MonoBehaviour {

	/// <summary>
	/// Velocity in units per second. It is set from the stick each frame but applied by Move on the
	/// following frame.
	/// </summary>
	private UnityEngine.Vector3 playerForVector;
	private CharacterController characterController;
	private float playerForMovement = 10.0f; // basic speed
	/// <summary>
	/// Copies of the transform position, refreshed at the top of every Update, so other scripts and
	/// the explosion spawns can read where the ship is.
	/// </summary>
	public static float playerForBattleX;
	public static float playerForBattleY;
	public static float playerForBattleZ;
	
	/// <summary>
	/// Both countdowns tick every frame. After a death, stats are reset when this one reaches 0
	/// (1.5 s), and returnTimer brings the ship back when it reaches 0 (5 s).
	/// </summary>
	private float revivalTimer = 1.5f;
	private float returnTimer = 5.0f;
	/// <summary>
	/// Keeps the stats reset to once per death, so only one life is spent.
	/// </summary>
	private bool statsReset = false;
	private float posXLimit;
	private float negXLimit;
	private float windowH;
	private float windowW;

	void Start () {
		characterController = GetComponent<CharacterController>();
		playerForBattleX = transform.position.x;
		playerForBattleY = transform.position.y;
		playerForBattleZ = transform.position.z;
		windowW = Screen.width;
		windowH = Screen.height;
	}
	
	void Update () {
		playerForBattleX = transform.position.x;
		playerForBattleY = transform.position.y;
		playerForBattleZ = transform.position.z;
		
		BattleModeCount.playerForBattleXpos = transform.position.x;
		BattleModeCount.playerForBattleYpos = transform.position.y;
		BattleModeCount.playerForBattleZpos = transform.position.z;
		
		windowW = Screen.width;
		windowH = Screen.height;
		
		// The horizontal bound scales with the aspect ratio. At 1920x1080, 1.7778 / 0.5805 ≈ 3.06,
		// plus 0.4, so the ship stays within about -3.46 to 3.46.
		negXLimit = windowW / windowH / -0.5805f - 0.4f;
		posXLimit = windowW / windowH / 0.5805f + 0.4f;
		
		// XBOX 360 CONTROLLERS
		if (!ScoreCount.debugControls && !ScoreCount.debugPause && !ScoreCount.battleModeEnded && ScoreCount.PlayerForOnScreen){
			// Move applies the previous frame's stick vector. The clamp afterwards snaps the
			// position back inside the box whatever Move did.
			characterController.Move(playerForVector * Time.deltaTime);
			playerForVector.x = Input.GetAxis("LeftJoystickP4X") * playerForMovement;
			playerForVector.y = Input.GetAxis("LeftJoystickP4Y") * playerForMovement;
			
			Vector3 clampVector = transform.position;
			clampVector.x = Mathf.Clamp(clampVector.x, negXLimit, posXLimit);
			clampVector.y = Mathf.Clamp(clampVector.y, -0.5f, 2.75f);
			clampVector.z = Mathf.Clamp(clampVector.z, 0.9f, 1.1f);
			transform.position = clampVector;
		}
		
		revivalTimer -= Time.deltaTime;
		returnTimer -= Time.deltaTime;
		
		// Collision Death for Player *****************************************//
		if (ScoreCount.PlayerForHealth <= 0 && ScoreCount.PlayerForOnScreen == true && ScoreCount.PlayerForLives > 0){
			revivalTimer = 1.5f;
			returnTimer = 5.0f;
			ScoreCount.PlayerForOnScreen = false;
			statsReset = false;
			// Uses the coordinates cached at the top of Update, so the explosion appears where the
			// ship died, before it is moved off to x = -20.
			GameObject playerForExplosion1 = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(playerForBattleX,
			                                                                                                                                    playerForBattleY, playerForBattleZ),
			                                                           Quaternion.identity);
			ExplosionParticles();
			transform.position = new Vector3 (-20f, 1f, 1f);
		}
		
		// Death Count for Player 4 ****************************************//
		if (ScoreCount.PlayerForHealth <= 0 && ScoreCount.PlayerForOnScreen == true && ScoreCount.PlayerForLives == 1){
			ScoreCount.PlayerForLives = 0;
			if (!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerOneActive){
				returnTimer = 5f;
			}
		}
		
		// If Player 4 lives are greater than 0, it restarts countdowns ******************//
		if (revivalTimer <= 0 && ScoreCount.PlayerForOnScreen == false && returnTimer > 0 && ScoreCount.PlayerForLives > 0 && statsReset == false){
			ScoreCount.PlayerForHealth = 100f;
			ScoreCount.PlayerForEnergy = 100f;
			ScoreCount.PlayerForLives -= 1;
			BattleModeCount.playerForBattleDeaths += 1;
			for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++) {
				ScoreCount.PlayerForWeaponBool[i] = false;
				ScoreCount.PlayerForWeaponCount[i] = 0;
			}
			for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++) {
				ScoreCount.PlayerForShieldBool[i] = false;
				ScoreCount.PlayerForShieldCount[i] = 0;
			}
			ScoreCount.PlayerForWeaponBool[0] = true; // sets basic weapon fire
			ScoreCount.PlayerForFlipRotation = 1;
			statsReset = true;
			transform.position = new Vector3 (-3f, 1f, 1f);
			ScoreCount.colonyUCACometTimer = 0;
			ScoreCount.colonyUCASolarFlareTimer = 0;
			ScoreCount.colonyUCALifeTimer = 0;
		}
		
		// Revives Player 4 and returns him to the screen ***********************//
		if (returnTimer <= 0 && ScoreCount.PlayerForOnScreen == false && ScoreCount.PlayerForLives > 0){
			ScoreCount.PlayerForOnScreen = true;
			transform.position = new Vector3 (-3f, 1f, 1f);
			revivalTimer = 5f;
			returnTimer = 5f;
		}
		
		// deletes the corresponding prefab
		if (!ScoreCount.colonyModePlayerForActive || ScoreCount.PlayerForLives <= 0){
			Destroy(gameObject);
		}
	}
	
	/// <summary>
	/// Spawns debugParticles × 5 particles at the cached position. Random.Range(0, 4) on ints
	/// returns 0 to 3, so each particle picks one of the four colour prefabs with equal chance.
	/// With debugParticles at 0, nothing spawns.
	/// </summary>
	private void ExplosionParticles(){
		for (int i = 0; i < ScoreCount.debugParticles; i++){
			for (int m = 0; m < 5; m++){
				int randomHolder = Random.Range(0, 4);
				if (randomHolder == 0) {
					GameObject particleA = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), 
					                                                new Vector3
					                                                (playerForBattleX, playerForBattleY, playerForBattleZ), Quaternion.identity);
				}
				if (randomHolder == 1) {
					GameObject particleB = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), 
					                                                new Vector3
					                                                (playerForBattleX, playerForBattleY, playerForBattleZ), Quaternion.identity);
				}
				if (randomHolder == 2) {
					GameObject particleC = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), 
					                                                new Vector3
					                                                (playerForBattleX, playerForBattleY, playerForBattleZ), Quaternion.identity);
				}
				if (randomHolder == 3) {
					GameObject particleD = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), 
					                                                new Vector3
					                                                (playerForBattleX, playerForBattleY, playerForBattleZ), Quaternion.identity);
				}
			}
		}
	}
}
