/*
 * Runs the conflict-mode ship for player slot 7 from a gamepad's left stick, publishes its
 * position through static fields, and runs its death, revival and return cycle. Each Update first
 * copies the position into the playerEigConflict statics and cyloPlayerPos row 7. It then either
 * moves the ship by stick or drifts it toward its home cylo, and finally steps two timers that
 * turn a death into a stat reset and later a return to screen. State is shared through static
 * arrays on conflictModeCount and ScoreCount, where row or index 7 belongs to this player.
 */
using UnityEngine;

public class PlayerEigConflictControlXbox : MonoBehaviour
{
		private float playerEigMovement = 10f;
		private Vector3 playerEigVector;
		
		private CharacterController characterController;

		public static float playerEigConflictX;
		public static float playerEigConflictY;
		public static float playerEigConflictZ;
		
		private bool statsReset;
		/// <summary>
		/// Horizontal clamp range, recomputed every frame from the screen's aspect ratio.
		/// </summary>
		private float posXLimit, negXLimit;
		private float windowH, windowW;
		
		/// <summary>
		/// Row in conflictModeCount.cyloStats for this player's home cylo; -1 means no home cylo,
		/// and every cyloStats read is guarded by that check.
		/// </summary>
		private int homeCylo;
		private float homeCyloHealth;
		
		/// <summary>
		/// Counted from a death: the stat reset waits 1.5 s and the return to screen waits 5 s.
		/// </summary>
		private float revivalTimer = 1.5f;
		private float returnTimer = 5f;

		private void Start()
		{
				characterController = GetComponent <CharacterController>();
				
				playerEigConflictX = transform.position.x;
				playerEigConflictY = transform.position.y;
				playerEigConflictZ = transform.position.z;
				
				windowW = Screen.width;
				windowH = Screen.height;
				
				// Slot 0 of this row holds a one-based cylo number, so 0 becomes -1 for none.
				homeCylo = conflictModeCount.cyloPlayerCount[7,0] - 1;
				
				if(homeCylo != -1)
				{
						homeCyloHealth = conflictModeCount.cyloStats[homeCylo,0];
				}
		}

		private void Update()
		{
				// Destroy is deferred to the end of the frame by Unity, so the rest of this Update
				// still runs once.
				if(conflictModeCount.cyloPlayerCount[7,0] == 0 && conflictModeCount.conflictModeBegin)
				{
						Destroy(gameObject);
				}
				
				homeCylo = conflictModeCount.cyloPlayerCount[7,0] - 1;
				
				playerEigConflictX = transform.position.x;
				playerEigConflictY = transform.position.y;
				playerEigConflictZ = transform.position.z;
				conflictModeCount.cyloPlayerPos[7,0] = transform.position.x;
				conflictModeCount.cyloPlayerPos[7,1] = transform.position.y;
				conflictModeCount.cyloPlayerPos[7,2] = transform.position.z;
				
				if(homeCylo != -1)
				{
						homeCyloHealth = conflictModeCount.cyloStats[homeCylo,0];
				}
				
				windowW = Screen.width;
				windowH = Screen.height;
					
				// For a 16:9 screen, 1.778 / 0.5805 ≈ 3.06, giving an x range of about -3.46 to
				// 3.46, wider on wider screens.
				negXLimit = (windowW/windowH)/(-.5805f) - 0.4f;
				posXLimit = (windowW/windowH)/(.5805f) + 0.4f;
				
				// State 3 in column 1 is the only one that takes stick input.
				if(conflictModeCount.cyloPlayerCount[7,1] == 3 && name == "PlayerEigConflictShip" && ScoreCount.PlayerEigOnScreen)
				{
						// Moves by the vector read last frame, so stick input takes effect one
						// frame late.
						characterController.Move(playerEigVector * Time.deltaTime);
	
						playerEigVector.x = Input.GetAxis("LeftJoystickP8X") * playerEigMovement;
						playerEigVector.y = Input.GetAxis("LeftJoystickP8Y") * playerEigMovement;
					
						Vector3 playerBounds1;
						playerBounds1 = transform.position;
					
						playerBounds1.x = Mathf.Clamp(playerBounds1.x, negXLimit, posXLimit);
				    	playerBounds1.y = Mathf.Clamp(playerBounds1.y, -0.5f, 2.75f);
					    // Z is held near 1 so the ship stays on its play plane.
					    playerBounds1.z = Mathf.Clamp(playerBounds1.z, 0.9f, 1.1f);
				    
				    transform.position = playerBounds1;
	
				}

				// In any other state the ship glides toward the home cylo's position in cyloStats
				// columns 1 to 3 at 5 units per second per axis. After a death this carries it
				// back from x = -20.
				if(conflictModeCount.cyloPlayerCount[7,1] != 3 && name == "PlayerEigConflictShip" && homeCylo != -1)
				{
						if(playerEigConflictX != conflictModeCount.cyloStats[homeCylo,1] || playerEigConflictY != conflictModeCount.cyloStats[homeCylo,2] || playerEigConflictZ != conflictModeCount.cyloStats[homeCylo,3])
						{
								playerEigConflictX = Mathf.MoveTowards(playerEigConflictX, conflictModeCount.cyloStats[homeCylo,1], 5f*Time.deltaTime);
								playerEigConflictY = Mathf.MoveTowards(playerEigConflictY, conflictModeCount.cyloStats[homeCylo,2], 5f*Time.deltaTime);
								playerEigConflictZ = Mathf.MoveTowards(playerEigConflictZ, conflictModeCount.cyloStats[homeCylo,3], 5f*Time.deltaTime);
							
								transform.position = new Vector3(playerEigConflictX, playerEigConflictY, playerEigConflictZ);
					    }
					
					    transform.position = new Vector3(playerEigConflictX, playerEigConflictY, playerEigConflictZ);
				}
				
				revivalTimer -= Time.deltaTime;
				returnTimer -= Time.deltaTime;
				
				// Death: both timers restart, and statsReset is cleared so the reset below can run
				// once.
				if(conflictModeCount.cyloPlayerHealth[7] <= 0 && ScoreCount.PlayerEigOnScreen && ScoreCount.PlayerEigLives > 0)
				{
						revivalTimer = 1.5f;
						returnTimer = 5f;
					
						ScoreCount.PlayerEigOnScreen = false;
			
						statsReset = false;
			
						GameObject PlayerExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(playerEigConflictX, playerEigConflictY, playerEigConflictZ), Quaternion.identity) as GameObject;
						ExplosionParticles ();
						// Parks the ship off screen while it waits to revive.
						transform.position = new Vector3(-20,1,1);
				}
				
				// This runs in the same frame as the block above, which has already cleared
				// PlayerEigOnScreen, so it checks for the ship being off screen.
				if(conflictModeCount.cyloPlayerHealth[7] <= 0 && !ScoreCount.PlayerEigOnScreen && ScoreCount.PlayerEigLives == 1 && homeCylo != -1)
				{
						ScoreCount.PlayerEigLives = 0;
						conflictModeCount.cyloPlayersOut[homeCylo,(conflictModeCount.cyloPlayerCount[7,3] - 1)] = 0;
						
						if(!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive)
						{
								returnTimer = 5f;
						}
				}
				
				// If the home cylo has no health left 1.5 s after a death, the player is put out
				// even with lives left.
				if(revivalTimer <= 0 && !ScoreCount.PlayerEigOnScreen && returnTimer > 0 && ScoreCount.PlayerEigLives > 0 && homeCyloHealth <= 0 && homeCylo != -1)
				{
						ScoreCount.PlayerEigLives = 0;
						conflictModeCount.cyloPlayersOut[homeCylo,(conflictModeCount.cyloPlayerCount[7,3] - 1)] = 0;
				    	
				    	if(!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive)
						{
								returnTimer = 5f;
						}
				}
				
				// statsReset makes this run once per death, 1.5 s after it. Lives are spent here,
				// so a death with 2 lives leaves 1 once the ship comes back.
				if(revivalTimer <= 0 && !ScoreCount.PlayerEigOnScreen && returnTimer > 0 && ScoreCount.PlayerEigLives > 0 && homeCyloHealth > 0 && !statsReset)
				{
						conflictModeCount.cyloPlayerHealth[7] = 100f;
						ScoreCount.PlayerEigEnergy = 100f;
					
						ScoreCount.PlayerEigLives--;
						
						// Both loops index the count arrays with the length of the matching Bool
						// array.
						for(int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
						{
								ScoreCount.PlayerEigWeaponBool[i] = false;	
								ScoreCount.PlayerEigWeaponCount[i] = 0;
						}
						
						for(int i = 0; i < ScoreCount.PlayerEigShieldBool.Length; i++)
						{
								ScoreCount.PlayerEigShieldBool[i] = false;
								ScoreCount.PlayerEigShieldCount[i] = 0;
						}
						
						// After the loadout is cleared, only weapon 0 is enabled again.
						ScoreCount.PlayerEigWeaponBool[0] = true;
			
						ScoreCount.PlayerEigFlipRotation = 1;
						
						statsReset = true;
						
						conflictModeCount.cyloPlayerCount[7,1] = 1;
					
						ScoreCount.colonyUCACometTimer = 0f;
						ScoreCount.colonyUCASolarFlareTimer = 0f;
						ScoreCount.colonyUCALifeTimer = 0f;
				}

				// At 5 s after a death, the ship comes back on screen in state 1, which is not 3.
				// The block above then drifts it home.
				if(returnTimer <= 0 && !ScoreCount.PlayerEigOnScreen && ScoreCount.PlayerEigLives > 0 && homeCyloHealth > 0)
				{
						ScoreCount.PlayerEigOnScreen = true;
						conflictModeCount.cyloPlayerCount[7,1] = 1;
						revivalTimer = 5f;
						returnTimer = 5f;
				}
		}

		
		private void ExplosionParticles()
		{
				// Spawns 5 × debugParticles particles; zero or less spawns none.
				for(int i = 0; i < ScoreCount.debugParticles; i++)
				{
						for(int x = 0; x < 5; x++)
						{
								// The int form of Random.Range excludes its upper bound, so z is 0
								// to 3 and each colour is equally likely.
								int z = Random.Range(0,4);
						 		
								if(z == 0)
						 		{
						            GameObject greenBits = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(playerEigConflictX, playerEigConflictY,playerEigConflictZ), Quaternion.identity) as GameObject;
						        }
						
						        if(z == 1)
						 		{
						            GameObject orangeBits = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(playerEigConflictX, playerEigConflictY,playerEigConflictZ), Quaternion.identity) as GameObject;
						        }
						
						        if(z == 2)
						 		{
						            GameObject cyanBits = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(playerEigConflictX, playerEigConflictY,playerEigConflictZ), Quaternion.identity) as GameObject;
						        }
						
						        if(z == 3)
						 		{
						            GameObject yellowBits = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(playerEigConflictX, playerEigConflictY,playerEigConflictZ), Quaternion.identity) as GameObject;
						        }
						}
				}
		}
}
