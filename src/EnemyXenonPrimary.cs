/*
 * Enemy projectile that drifts along its local left, then after about 0.35 seconds splits into
 * four secondary projectiles at its position and removes itself. Update runs the countdown and the
 * split. OnTriggerEnter handles contact with a player ship: it reads tags in the ship's hierarchy
 * to find which of four players was hit. It then applies a 40-point hit to that player's shield
 * and health values in the static ScoreCount class.
 */
using UnityEngine;

public class EnemyXenonPrimary : MonoBehaviour 
{
	private float enemyXenonPrimaryXpos;
	private float enemyXenonPrimaryYpos;
	private float enemyXenonPrimaryZpos;
	private GameObject enemyXenonSecondary;
	/// <summary>
	/// Seconds left before the split. Update subtracts frame time, so at a steady 60 fps the value
	/// reaches about 0 after 21 frames, and the split falls on roughly the 22nd frame.
	/// </summary>
	private float enemyXenonPrimaryCounter = 0.35f;
	private int plNum;				// Determines which player ship has been collided.

	/// <summary>
	/// The step is not scaled by frame time, so each frame moves 0.00004 / 6.25 = 0.0000064 units,
	/// and speed follows the frame rate.
	/// </summary>
	public float enemyXenonPrimaryMovement = 0.00004f;

	void Start () 
	{
		// Instances scaled wider than 1 on X are removed. Destroy takes effect at the end of the
		// frame, so the sound below still starts.
		if (transform.localScale.x > 1)
		{
			Destroy (gameObject);
		}

		GetComponent<AudioSource>().Play();
	}

	void Update ()
	{
		enemyXenonPrimaryCounter -= Time.deltaTime;
		// Position is read before the move below, so the split uses where the projectile stood at
		// the start of this frame.
		enemyXenonPrimaryXpos = transform.position.x;
		enemyXenonPrimaryYpos = transform.position.y;
		enemyXenonPrimaryZpos = transform.position.z;

		transform.position += -transform.right * enemyXenonPrimaryMovement / 6.25f;
		transform.Rotate (0,0,0);

		if (enemyXenonPrimaryCounter < 0) 
		{
			// Four copies spawn at Z angles -45, 45, 135 and 225, which are 90 degrees apart. Each
			// moves along its own negative right axis, so they fly off in four diagonal
			// directions. The field keeps only the last instance.
			enemyXenonSecondary = Instantiate 	(Resources.Load ("Prefabs/2D/Weaponry/enemyXenonSecondary"), 
				new Vector3 (enemyXenonPrimaryXpos, enemyXenonPrimaryYpos, enemyXenonPrimaryZpos), 
				Quaternion.Euler (0f, 0f, -45f)) as GameObject;

			enemyXenonSecondary = Instantiate 	(Resources.Load ("Prefabs/2D/Weaponry/enemyXenonSecondary"), 
			                                     new Vector3 (enemyXenonPrimaryXpos, enemyXenonPrimaryYpos, enemyXenonPrimaryZpos), 
			                                     Quaternion.Euler (0f, 0f, 45f)) as GameObject;

			enemyXenonSecondary = Instantiate 	(Resources.Load ("Prefabs/2D/Weaponry/enemyXenonSecondary"), 
			                                     new Vector3 (enemyXenonPrimaryXpos, enemyXenonPrimaryYpos, enemyXenonPrimaryZpos), 
			                                     Quaternion.Euler (0f, 0f, 135f)) as GameObject;

			enemyXenonSecondary = Instantiate 	(Resources.Load ("Prefabs/2D/Weaponry/enemyXenonSecondary"), 
			                                     new Vector3 (enemyXenonPrimaryXpos, enemyXenonPrimaryYpos, enemyXenonPrimaryZpos), 
			                                     Quaternion.Euler (0f, 0f, 225f)) as GameObject;
			Destroy (gameObject);
		}
	}
	
	void OnTriggerEnter (Collider other) 
	{
		// Every transform in the contacted hierarchy, the root included, is checked, and a later
		// matching tag overwrites an earlier one. A contact with no player tag keeps plNum from
		// the previous contact, which is 0 at first.
		foreach (Transform t in other.GetComponentsInChildren<Transform>())
		{
			if (t.transform.gameObject.tag == "playerOne")
			{
				plNum = 1;
			}
			if (t.transform.gameObject.tag == "playerTwo")
			{
				plNum = 2;
			}
			if (t.transform.gameObject.tag == "playerThr")
			{
				plNum = 3;
			}
			if (t.transform.gameObject.tag == "playerFor")
			{
				plNum = 4;
			}
		}
		
		// Player 1 collided with enemy enemyXenonPrimary.
		if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch)
		{
			// The projectile is used up by any qualifying hit, even one a shield absorbs
			// completely.
			Destroy (gameObject);
			
			// With ShieldBool[2] set, nothing else changes. With [0] set, ShieldCount[0] loses 40.
			// Health changes only when [0], [1] and [2] are all clear: it falls by 40 and a hurt
			// glow spawns at the player's stored position, or it rises by 40 when ShieldBool[3] is
			// set. With only [1] set, neither shield count nor health changes.
			if (!ScoreCount.PlayerOneShieldBool[2])
			{
				if (ScoreCount.PlayerOneShieldBool[0])
				{
					ScoreCount.PlayerOneShieldCount[0] -= 40;
				}
				
				if (!ScoreCount.PlayerOneShieldBool[0] && !ScoreCount.PlayerOneShieldBool[1] && !ScoreCount.PlayerOneShieldBool[2])
				{
					if (!ScoreCount.PlayerOneShieldBool[3])
					{
						ScoreCount.PlayerOneHealth -= 40;
						Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity);
					}
					
					if (ScoreCount.PlayerOneShieldBool[3])
					{
						ScoreCount.PlayerOneHealth += 40;
					}
				}
			}
		}
		
		// Player 2 collided with enemy enemyXenonPrimary.
		if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch)
		{
			// Same rules with player two's values. plNum holds one value, so at most one of the
			// four blocks runs per contact.
			Destroy (gameObject);
			
			if (!ScoreCount.PlayerTwoShieldBool[2])
			{
				if (ScoreCount.PlayerTwoShieldBool[0])
				{
					ScoreCount.PlayerTwoShieldCount[0] -= 40;
				}
				
				if (!ScoreCount.PlayerTwoShieldBool[0] && !ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[2])
				{
					if (!ScoreCount.PlayerTwoShieldBool[3])
					{
						ScoreCount.PlayerTwoHealth -= 40;
						Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity);
					}
					
					if (ScoreCount.PlayerTwoShieldBool[3])
					{
						ScoreCount.PlayerTwoHealth += 40;
					}
				}
			}
		}
		
		// Player 3 collided with enemy enemyXenonPrimary.
		if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch)
		{
			Destroy (gameObject);
			
			if (!ScoreCount.PlayerThrShieldBool[2])
			{
				if (ScoreCount.PlayerThrShieldBool[0])
				{
					ScoreCount.PlayerThrShieldCount[0] -= 40;
				}
				
				if (!ScoreCount.PlayerThrShieldBool[0] && !ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[2])
				{
					if (!ScoreCount.PlayerThrShieldBool[3])
					{
						ScoreCount.PlayerThrHealth -= 40;
						Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity);
					}
					
					if (ScoreCount.PlayerThrShieldBool[3])
					{
						ScoreCount.PlayerThrHealth += 40;
					}
				}
			}
		}
		
		// Player 4 collided with enemy enemyXenonPrimary.
		if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch)
		{
			Destroy (gameObject);
			
			if (!ScoreCount.PlayerForShieldBool[2])
			{
				if (ScoreCount.PlayerForShieldBool[0])
				{
					ScoreCount.PlayerForShieldCount[0] -= 40;
				}
				
				if (!ScoreCount.PlayerForShieldBool[0] && !ScoreCount.PlayerForShieldBool[1] && !ScoreCount.PlayerForShieldBool[2])
				{
					if (!ScoreCount.PlayerForShieldBool[3])
					{
						ScoreCount.PlayerForHealth -= 40;
						Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity);
					}
					
					if (ScoreCount.PlayerForShieldBool[3])
					{
						ScoreCount.PlayerForHealth += 40;
					}
				}
			}
		}
	}
}
