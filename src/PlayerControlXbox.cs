/*
 * Moves player one with the left joystick through a CharacterController, keeps the ship in a box
 * whose width follows the screen aspect, and runs death, revival and return from ScoreCount
 * statics. A death with lives to spare explodes the ship and parks it at x = -20. After 1.5
 * seconds revival restores its stats while it stays off screen, and after 5 seconds it comes back
 * on screen.
 */
using UnityEngine;

public class PlayerControlXbox : MonoBehaviour
{
		public GameObject playerShip;
		Vector3 playerVector;
		CharacterController characterController;
		public float playerX, playerY, playerZ;
		float playerMovement = 10.0f, revivalTimer = 1.5f, returnTimer = 5.0f;
		bool statsReset;
		float posXLimit, negXLimit;
		float windowH, windowW;

		void Start ()
		{	
			characterController = GetComponent <CharacterController> ();
			playerX = transform.position.x;
			windowW = Screen.width;
			windowH = Screen.height;

		}

		void Update ()
		{	
			playerX = transform.position.x;
			playerY = transform.position.y;
			playerZ = transform.position.z;
			ScoreCount.PlayerOneXpos = transform.position.x;
			ScoreCount.PlayerOneYpos = transform.position.y;
			ScoreCount.PlayerOneZpos = transform.position.z;

			windowW = Screen.width;
			windowH = Screen.height;
			// Limits grow with aspect ratio: at 16:9, 1.778 / 0.5805 is about 3.06, giving about
			// -3.46 to 3.46.
			negXLimit = ((windowW / windowH) / -0.5805f) - 0.4f;
			posXLimit = ((windowW / windowH) / 0.5805f) + 0.4f;

			if (!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerOneOnScreen)
			{
				// Move uses the vector from the previous frame; the axes read next take effect on
				// the following frame.
				characterController.Move (playerVector * Time.deltaTime);
				playerVector.x = Input.GetAxis ("LeftJoystickX") * playerMovement;
				playerVector.y = Input.GetAxis ("LeftJoystickY") * playerMovement;

				// The clamp overrides where the CharacterController placed the ship, holding y in
				// -0.5 to 2.75 and z in 0.9 to 1.1.
				Vector3 playerPos = transform.position;
				playerPos.x = Mathf.Clamp (playerPos.x, negXLimit, posXLimit);
				playerPos.y = Mathf.Clamp (playerPos.y, -0.5f, 2.75f);
				playerPos.z = Mathf.Clamp (playerPos.z, 0.9f, 1.1f);
				transform.position = playerPos;
			}

			revivalTimer -= Time.deltaTime;
			returnTimer -= Time.deltaTime;
			// Only a death with more than one life left takes the explosion and revival path.
			if (ScoreCount.PlayerOneHealth <= 0f && ScoreCount.PlayerOneOnScreen && ScoreCount.PlayerOneLives > 1)
			{
				revivalTimer = 1.5f;
				returnTimer = 5.0f;
				ScoreCount.PlayerOneOnScreen = false;
				statsReset = false;
				GameObject smallExplo = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), 
					new Vector3 (playerX, playerY, playerZ), Quaternion.identity) as GameObject;
				ExplosionParticles ();
				transform.position = new Vector3 (-20f, 1.0f, 1.0f);
			}
			if (ScoreCount.PlayerOneHealth <= 0f && ScoreCount.PlayerOneOnScreen && ScoreCount.PlayerOneLives == 1) 
			{
				ScoreCount.PlayerOneLives = 0;
				if (!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive)
				{
					returnTimer = 5.0f;
				}
			}
			// statsReset limits this to once per death, and returnTimer above 0 confines it to the
			// time before the return.
			if (revivalTimer <= 0f && !ScoreCount.PlayerOneOnScreen && returnTimer > 0f && 
				ScoreCount.PlayerOneLives > 0 &&!statsReset)
			{
				ScoreCount.PlayerOneHealth = 100.0f;
				ScoreCount.PlayerOneEnergy = 100.0f;
				ScoreCount.PlayerOneLives -= 1;
				// Clears every weapon and shield slot, then re-enables weapon 0 alone.
				for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
				{
					ScoreCount.PlayerOneWeaponBool [i] = false;
					ScoreCount.PlayerOneWeaponCount [i] = 0;
				}
				for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++)
				{
					ScoreCount.PlayerOneShieldBool [i] = false;
					ScoreCount.PlayerOneShieldCount [i] = 0;
				}
				ScoreCount.PlayerOneWeaponBool [0] = true;
				ScoreCount.PlayerFlipRotation = 1;
				ScoreCount.PlayerOneFlipRotation = 1;
				statsReset = true;
				transform.position = new Vector3 (-3.0f, 1.0f, 1.0f);
				ScoreCount.colonyUCACometTimer = 0.0f;
				ScoreCount.colonyUCASolarFlareTimer = 0.0f;
				ScoreCount.colonyUCALifeTimer = 0.0f;
			}
			if (returnTimer <= 0f && playerX != -3.0f && !ScoreCount.PlayerOneOnScreen && ScoreCount.PlayerOneLives > 0)
			{
				transform.position = new Vector3 (-3.0f, 1.0f, 1.0f);
			}
			
			// Both timers restart at 5 once the ship is back on screen.
			if (returnTimer <= 0f && !ScoreCount.PlayerOneOnScreen && ScoreCount.PlayerOneLives > 0)
			{
				ScoreCount.PlayerOneOnScreen = true;
				if (returnTimer <= 0f && playerX != -3.0f)
				{
					transform.position = new Vector3 (-3.0f, 1.0f, 1.0f);
				}
				transform.position = new Vector3 (-3.0f, 1.0f, 1.0f);
				revivalTimer = 5.0f;
				returnTimer = 5.0f;
			}
			if (!ScoreCount.colonyModePlayerOneActive)
			{
				Destroy (gameObject);
			}
		}

		/// <summary>
		/// Reads the stick only right of x = -3.1; left of it the playerShip object is snapped to x
		/// = -2.95, using positions cached by the last Update.
		/// </summary>
		void MovePlayer ()
		{
			if (playerX > -3.1f && ScoreCount.PlayerOneOnScreen)
			{
				playerVector.x = Input.GetAxis ("LeftJoystickX") * playerMovement;
			}
			if (playerX < -3.1f && ScoreCount.PlayerOneOnScreen)
			{
				playerShip.transform.position = new Vector3 (-2.95f, playerY, playerZ);
			}
		}
		/// <summary>
		/// Spawns 5 particles per debugParticles count, each a colour picked by Random.Range(0, 4),
		/// which returns 0 to 3; a count of 2 gives 10 particles and 0 or less gives none.
		/// </summary>
		void ExplosionParticles ()
		{
			for (int j = 0; j < ScoreCount.debugParticles; j++)
			{
				for (int i = 0; i < 5; i++)
				{
					int particleChoice = UnityEngine.Random.Range (0, 4);
					if (particleChoice == 0)
					{
						GameObject particle = Instantiate (Resources.Load 
							("Prefabs/2D/Miscellaneous/Particles/particleGreen"), 
							new Vector3 (playerX, playerY, playerZ), Quaternion.identity) as GameObject;
					}
					if (particleChoice == 1)
					{
						GameObject particle = Instantiate (Resources.Load 
							("Prefabs/2D/Miscellaneous/Particles/particleRed"), 
							new Vector3 (playerX, playerY, playerZ), Quaternion.identity) as GameObject;
					}
					if (particleChoice == 2)
					{
						GameObject particle = Instantiate (Resources.Load 
							("Prefabs/2D/Miscellaneous/Particles/particleCyan"), 
							new Vector3 (playerX, playerY, playerZ), Quaternion.identity) as GameObject;
					}
					if (particleChoice == 3)
					{
						GameObject particle = Instantiate (Resources.Load 
							("Prefabs/2D/Miscellaneous/Particles/particleYellow"), 
							new Vector3 (playerX, playerY, playerZ), Quaternion.identity) as GameObject;
					}
				}
			}
		}
}
