/*
 * Drives player two's ship in battle from the left stick through a CharacterController, kept
 * inside a field whose x width follows the screen's aspect ratio. It also runs death and respawn:
 * an explosion and particle burst, a wait off screen, a stat and inventory reset that spends a
 * life, and a return to play. Position is published each frame to static fields and
 * BattleModeCount, and the object destroys itself when player two is inactive or out of lives.
 */
using UnityEngine;

public class PlayerTwoBattleControlXbox : MonoBehaviour 
{
	private Vector3 playerTwoVector;
	private CharacterController characterController;
	public static float playerTwoBattleX, playerTwoBattleY, playerTwoBattleZ;
	private bool statsReset;
	private float playerTwoMovement = 10f;
	private float posXLimit, negXLimit;
	private float windowH, windowW;
	private float revivalTimer = 1.5f;
	private float returnTimer = 5f;
	
	// Use this for initialization
	void Start () 
	{
		characterController = GetComponent<CharacterController>();
		
		playerTwoBattleX = transform.position.x;
		playerTwoBattleY = transform.position.y;
		playerTwoBattleZ = transform.position.z;
		
		windowW = Screen.width;
		windowH = Screen.height;
	}
	
	// Update is called once per frame
	void Update ()
	{
		playerTwoBattleX = transform.position.x;
		playerTwoBattleY = transform.position.y;
		playerTwoBattleZ = transform.position.z;
		
		BattleModeCount.playerTwoBattleXpos = transform.position.x;
		BattleModeCount.playerTwoBattleYpos = transform.position.y;
		BattleModeCount.playerTwoBattleZpos = transform.position.z;

		windowW = Screen.width;
		windowH = Screen.height;
		
		// Width limits scale with aspect ratio: at 1920 by 1080, 1.7778 / 0.5805 is 3.0625, so x
		// is held between -3.4625 and 3.4625.
		negXLimit = (windowW/windowH / -0.5805f) - 0.4f;
		posXLimit = (windowW/windowH / 0.5805f) + 0.4f;
		
		if (!ScoreCount.debugControls && !ScoreCount.debugPause && !ScoreCount.battleModeEnded && ScoreCount.PlayerTwoOnScreen)
		{
			// Move uses the vector read on the previous frame; the new stick values apply on the
			// next frame.
			characterController.Move (playerTwoVector * Time.deltaTime);
			
			playerTwoVector.x = Input.GetAxis("LeftJoystickP2X") * playerTwoMovement;
			playerTwoVector.y = Input.GetAxis("LeftJoystickP2Y") * playerTwoMovement;
			
			//Used to restrict player to bounds of play field.
			Vector3 pos = transform.position;
			// The clamp writes transform.position directly after the move, so the ship ends each
			// controlled frame inside these bounds.
			pos.x = Mathf.Clamp(pos.x, negXLimit, posXLimit);
			pos.y = Mathf.Clamp(pos.y, -0.5f, 2.75f);
			pos.z = Mathf.Clamp(pos.z, 0.9f, 1.1f);
			transform.position = pos;
		}
		
		revivalTimer -= Time.deltaTime;
		returnTimer -= Time.deltaTime;
		
		// Death fires once, as it clears PlayerTwoOnScreen: the timers restart, the explosion and
		// particles appear where the ship stood when the frame began, and the ship is parked at x
		// = -20.
		if (ScoreCount.PlayerTwoHealth <= 0 && ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives > 0)
		{
			revivalTimer = 1.5f;
			returnTimer = 5f;
			ScoreCount.PlayerTwoOnScreen = false;
			statsReset = false;
			GameObject explosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), 
			                                      new Vector3 (playerTwoBattleX, playerTwoBattleY, playerTwoBattleZ),
			                                      Quaternion.identity) as GameObject;
			
			ExplosionParticles();
			
			transform.position = new Vector3 (-20f,
			                                  1f,
			                                  1f);
		}
		
		if (ScoreCount.PlayerTwoHealth <= 0 && ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives == 1)
		{
			ScoreCount.PlayerTwoLives = 0;
			
			if (!ScoreCount.debugPlayerOneActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive)
			{
				returnTimer = 5f;
			}
		}
		
		// After 1.5 s off screen, while returnTimer is still above 0, the revival runs once per
		// death (statsReset): full health and energy, one life spent, a death counted, all weapon
		// and shield slots cleared and weapon 0 re-enabled, rotation set to 1, and the ship placed
		// at (-3, 1, 1).
		if (revivalTimer <= 0 && ScoreCount.PlayerTwoOnScreen == false && returnTimer > 0 && 
		    ScoreCount.PlayerTwoLives > 0 && statsReset == false)
		{
			ScoreCount.PlayerTwoHealth = 100;
			ScoreCount.PlayerTwoEnergy = 100;
			ScoreCount.PlayerTwoLives--;
			BattleModeCount.playerTwoBattleDeaths++;
			
			// Each count array is indexed by the length of its flag array, so each pair must be
			// the same length.
			for (int featX = 0; featX < ScoreCount.PlayerTwoWeaponBool.Length; featX++)
			{
				ScoreCount.PlayerTwoWeaponBool[featX] = false;
				ScoreCount.PlayerTwoWeaponCount[featX] = 0;
			}
			
			for (int featY = 0; featY < ScoreCount.PlayerTwoShieldBool.Length; featY++)
			{
				ScoreCount.PlayerTwoShieldBool[featY] = false;
				ScoreCount.PlayerTwoShieldCount[featY] = 0;
			}
			
			ScoreCount.PlayerTwoWeaponBool[0] = true;
			ScoreCount.PlayerTwoFlipRotation = 1;
			statsReset = true;
			
			transform.position = new Vector3 (-3f,
			                                  1f,
			                                  1f);
			
			ScoreCount.colonyUCACometTimer = 0;
			ScoreCount.colonyUCASolarFlareTimer = 0;
			ScoreCount.colonyUCALifeTimer = 0;
		}
		
		// At 5 s the ship comes back on screen and both timers restart at 5.
		if (returnTimer <= 0 && ScoreCount.PlayerTwoOnScreen == false && ScoreCount.PlayerTwoLives > 0)
		{
			ScoreCount.PlayerTwoOnScreen = true;
			
			transform.position = new Vector3 (-3,
			                                   1f,
			                                   1f);
			
			revivalTimer = 5f;
			returnTimer = 5f;
		}
		
		// With one life left, the revival drops lives to 0, so the ship is destroyed in that same
		// frame instead of returning.
		if (!ScoreCount.colonyModePlayerTwoActive || ScoreCount.PlayerTwoLives <= 0)
		{
			Destroy (gameObject);
		}
	}
	
	void ExplosionParticles ()
	{	
		// Spawns debugParticles times five prefabs at the published position, each colour picked
		// from four with Random.Range(0, 4), whose upper bound is exclusive.
		for (int particle = 0; particle < ScoreCount.debugParticles; particle++)
		{
			for (int colors = 0; colors < 5; colors++)
			{
				int randomNumber = Random.Range (0, 4);
				
				if (randomNumber == 0)
				{
					GameObject particleGreen = Instantiate(Resources.Load
					                                       ("Prefabs/2D/Miscellaneous/Particles/particleGreen"), 
					                                       new Vector3 (playerTwoBattleX,
					                                                    playerTwoBattleY,
					                                                    playerTwoBattleZ),
					                                       Quaternion.identity) as GameObject;
				}
				
				if (randomNumber == 1)
				{
					GameObject particleBlue = Instantiate(Resources.Load
					                                      ("Prefabs/2D/Miscellaneous/Particles/particleBlue"), 
					                                      new Vector3 (playerTwoBattleX,
					                                                   playerTwoBattleY,
					                                                   playerTwoBattleZ),
					                                      Quaternion.identity) as GameObject;
				}
				
				if (randomNumber == 2)
				{
					GameObject particleCyan = Instantiate(Resources.Load
					                                      ("Prefabs/2D/Miscellaneous/Particles/particleCyan"), 
					                                      new Vector3 (playerTwoBattleX,
					                                                   playerTwoBattleY,
					                                                   playerTwoBattleZ),
					                                      Quaternion.identity) as GameObject;
				}
				
				if (randomNumber == 3)
				{
					GameObject particleYellow = Instantiate(Resources.Load
					                                      ("Prefabs/2D/Miscellaneous/Particles/particleYellow"), 
					                                        new Vector3 (playerTwoBattleX,
					                                                     playerTwoBattleY,
					                                                     playerTwoBattleZ),
					                                      Quaternion.identity) as GameObject;
				}
			}
		}
	}
}
