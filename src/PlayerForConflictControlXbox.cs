/*
 * Drives one ship in conflict mode through row 3 of the static arrays in conflictModeCount and the
 * PlayerFor fields of ScoreCount. Each frame Update publishes the ship's position to the static
 * fields and cyloPlayerPos. It then moves the ship from the LeftJoystickP4 axes within
 * screen-based bounds, or glides it toward its home cylo's stored coordinates. Last, it runs a
 * death and respawn sequence timed by two countdowns, revivalTimer and returnTimer.
 */
using UnityEngine;

public class PlayerForConflictControlXbox : MonoBehaviour
{
    private Vector3 playerForVector;
    private CharacterController characterController;
	/// <summary>
	/// Public static copies of the ship's position, refreshed from the transform every frame, so
	/// other scripts can read it without a reference to this object.
	/// </summary>
	public static float playerForConflictX;
	public static float playerForConflictY;
	public static float playerForConflictZ;

	private float playerForMovement = 10f;

	private bool statsReset;

	/// <summary>
	/// Counts down from the moment of death: the revival step runs at 1.5 s and the return to the
	/// screen at 5 s.
	/// </summary>
	private float revivalTimer = 1.5f;
	private float returnTimer = 5f;

	private float posXLimit;
	private float negXLimit;
	private float windowH;
	private float windowW;

	private int homeCylo;
	private float homeCyloHealth;

    // Use this for initialization
    void Start()
    {
		characterController = GetComponent<CharacterController>();
		playerForConflictX = transform.position.x;
		playerForConflictY = transform.position.y;
		playerForConflictZ = transform.position.z;
		windowW = Screen.width;
		windowH = Screen.height;
		// cyloPlayerCount[3,0] is stored one-based, so 0 gives homeCylo -1, which every cyloStats
		// lookup below checks for before indexing.
		homeCylo = conflictModeCount.cyloPlayerCount[3,0] - 1;
		if(homeCylo != -1){
			homeCyloHealth = conflictModeCount.cyloStats[homeCylo,0];
		}
    }

	// Update is called once per frame
	void Update()
	{	
		// Destroy takes effect at the end of the frame, so the rest of this Update still runs
		// once; homeCylo is -1 then, which keeps the indexed branches from running.
		if(conflictModeCount.cyloPlayerCount[3,0] == 0 && conflictModeCount.conflictModeBegin){
			Destroy(gameObject);
		}
		homeCylo = conflictModeCount.cyloPlayerCount[3,0] - 1;
		playerForConflictX = transform.position.x;
		playerForConflictY = transform.position.y;
		playerForConflictZ = transform.position.z;
		conflictModeCount.cyloPlayerPos[3,0] = transform.position.x;
		conflictModeCount.cyloPlayerPos[3,1] = transform.position.y;
		conflictModeCount.cyloPlayerPos[3,2] = transform.position.z;

		if(homeCylo != -1){
			homeCyloHealth = conflictModeCount.cyloStats[homeCylo,0];
		}

		windowW = Screen.width;
		windowH = Screen.height;

		// For a 1920x1080 window the ratio is 1.778, and 1.778 / 0.5805 + 0.4 gives about 3.46, so
		// x is clamped to roughly -3.46..3.46; wider windows allow more horizontal room.
		negXLimit = windowW/windowH/-0.5805f - 0.4f;
		posXLimit = windowW/windowH/0.5805f + 0.4f;

		//movement
		if(conflictModeCount.cyloPlayerCount[3,1] == 3 && this.name == "PlayerForConflictShip" && ScoreCount.PlayerForOnScreen){
			// Move runs before the axes are read, so each frame applies the input vector stored on
			// the previous frame.
			characterController.Move (playerForVector * Time.deltaTime);
			playerForVector.x = Input.GetAxis ("LeftJoystickP4X") * playerForMovement;
			playerForVector.y = Input.GetAxis ("LeftJoystickP4Y") * playerForMovement;
			
			Vector3 pos = transform.position; 
			pos.x = Mathf.Clamp	(pos.x, negXLimit,  posXLimit);
			pos.y = Mathf.Clamp	(pos.y, -0.5f, 2.75f);
			pos.z = Mathf.Clamp	(pos.z, 0.9f, 1.1f);
			
			transform.position = pos;
		}
		// Without player control, the ship moves toward cyloStats[homeCylo,1..3] at 5 units per
		// second on each axis. MoveTowards never overshoots, so it stops exactly on the target.
		if(conflictModeCount.cyloPlayerCount[3,1] != 3 && this.name == "PlayerForConflictShip" && homeCylo != -1){
			if(playerForConflictX != conflictModeCount.cyloStats[homeCylo,1] || playerForConflictY != conflictModeCount.cyloStats[homeCylo,2] || playerForConflictZ != conflictModeCount.cyloStats[homeCylo,3]){
				playerForConflictX = Mathf.MoveTowards(playerForConflictX, conflictModeCount.cyloStats[homeCylo,1], 5 * Time.deltaTime);
				playerForConflictY = Mathf.MoveTowards(playerForConflictY, conflictModeCount.cyloStats[homeCylo,2], 5 * Time.deltaTime);
				playerForConflictZ = Mathf.MoveTowards(playerForConflictZ, conflictModeCount.cyloStats[homeCylo,3], 5 * Time.deltaTime);
				
				transform.position = new Vector3(playerForConflictX, playerForConflictY, playerForConflictZ);
			}
			transform.position = new Vector3(playerForConflictX, playerForConflictY, playerForConflictZ);
		}

		//lose a life and respawn / or destroy.
		revivalTimer -= Time.deltaTime;
		returnTimer -= Time.deltaTime;

		if(conflictModeCount.cyloPlayerHealth[3] <= 0 && ScoreCount.PlayerForOnScreen && ScoreCount.PlayerForLives > 0){
			revivalTimer = 1.5f;
			returnTimer = 5f;
			ScoreCount.PlayerForOnScreen = false;
			statsReset = false;
			// The explosion and particles use the position stored earlier this frame, so they
			// appear where the ship died, not at the off-screen point (-20,1,1) it is moved to
			// next.
			GameObject largeExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot")    , new Vector3(playerForConflictX, playerForConflictY, playerForConflictZ), Quaternion.identity) as GameObject;
			ExplosionParticles();
			transform.position = new Vector3(-20f, 1f, 1f);
		}
		// This runs in the same frame as the death above, because that block already cleared
		// PlayerForOnScreen. With one life left, lives drop to 0 at once and the revival branches
		// are skipped.
		if (conflictModeCount.cyloPlayerHealth[3] <= 0 && !ScoreCount.PlayerForOnScreen && ScoreCount.PlayerForLives == 1 && homeCylo != -1){
			ScoreCount.PlayerForLives = 0;
			// cyloPlayerCount[3,3] must be at least 1 here, or the column index is -1.
			conflictModeCount.cyloPlayersOut[homeCylo,(conflictModeCount.cyloPlayerCount[3,3] - 1)] = 0;
			if(!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive){
				returnTimer = 5f;
			}
		}


		// If the home cylo has no health left at revival time, the ship is taken out instead of
		// respawned.
		if(revivalTimer <= 0 && !ScoreCount.PlayerForOnScreen && returnTimer > 0 && ScoreCount.PlayerForLives > 0 && homeCyloHealth <= 0 && homeCylo != -1){
			ScoreCount.PlayerForLives = 0;
			conflictModeCount.cyloPlayersOut[homeCylo,(conflictModeCount.cyloPlayerCount[3,3] - 1)] = 0;
			if(!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive){
				returnTimer = 5f;
			}
		}
		// statsReset makes this block run once per death, even though its timer conditions stay
		// true until returnTimer reaches 0.
		if(revivalTimer <= 0 && !ScoreCount.PlayerForOnScreen && returnTimer > 0 && ScoreCount.PlayerForLives > 0 && homeCyloHealth > 0 && !statsReset){
			conflictModeCount.cyloPlayerHealth[3] = 100;
			ScoreCount.PlayerForEnergy = 100f;
			ScoreCount.PlayerForLives--;
			
			// The Count arrays must be at least as long as the matching Bool arrays, since both
			// are indexed by the Bool length.
			for(int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++){
				ScoreCount.PlayerForWeaponBool[i] = false;
				ScoreCount.PlayerForWeaponCount[i] = 0;
			}
			for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++){
				ScoreCount.PlayerForShieldBool[i] = false;
				ScoreCount.PlayerForShieldCount[i] = 0;
			}
			ScoreCount.PlayerForWeaponBool[0] = true;
			ScoreCount.PlayerForFlipRotation = 1;
			statsReset = true;
			// Player input moves the ship only when this value is 3, so setting it to 1 hands the
			// ship to the glide branch.
			conflictModeCount.cyloPlayerCount[3,1] = 1;
			ScoreCount.colonyUCACometTimer = 0f;
			ScoreCount.colonyUCASolarFlareTimer = 0f;
			ScoreCount.colonyUCALifeTimer = 0f;
		}
		if(returnTimer <= 0 && !ScoreCount.PlayerForOnScreen && ScoreCount.PlayerForLives > 0 && homeCyloHealth > 0){
			ScoreCount.PlayerForOnScreen = true;
			conflictModeCount.cyloPlayerCount[3,1] = 1;
			// revivalTimer restarts at 5 here rather than 1.5. A later death sets it back to 1.5.
			revivalTimer = 5f;
			returnTimer = 5f;
		}
	}
	private void ExplosionParticles(){
		// Spawns debugParticles times 5 particles. Random.Range with int arguments excludes the
		// upper bound, so choices 0 to 3 each pick one of the four colours.
		for(int i = 0; i < ScoreCount.debugParticles; i++){
			for(int j = 0; j < 5; j ++){
				int particleChoice = Random.Range(0,4);

				if(particleChoice == 0){
					GameObject explode = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen")    , new Vector3(playerForConflictX, playerForConflictY, playerForConflictZ), Quaternion.identity) as GameObject;
				}
				if(particleChoice == 1){
					GameObject explode = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange")    , new Vector3(playerForConflictX, playerForConflictY, playerForConflictZ), Quaternion.identity) as GameObject;
				}
				if(particleChoice == 2){
					GameObject explode = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan")    , new Vector3(playerForConflictX, playerForConflictY, playerForConflictZ), Quaternion.identity) as GameObject;
				}
				if(particleChoice == 3){
					GameObject explode = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow")    , new Vector3(playerForConflictX, playerForConflictY, playerForConflictZ), Quaternion.identity) as GameObject;
				}
			}
		}
	}
}
