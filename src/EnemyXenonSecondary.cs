/*
 * Enemy projectile that drifts along its local left each frame and removes itself once it leaves
 * the square from -5 to 5 on X and Y. OnTriggerEnter reads tags in the contacted hierarchy to find
 * which of four players was hit. It then applies a 20-point hit to that player's shield and health
 * values in the static ScoreCount class, using the same shield rules as EnemyXenonPrimary at half
 * the amount.
 */
using UnityEngine;

public class EnemyXenonSecondary : MonoBehaviour 
{
	public float enemyXenonSecondaryXpos;
	private float enemyXenonSecondaryYpos;
	private float enemyXenonSecondaryZpos;
	private int plNum;				// Determines which player ship has been collided.
	
	/// <summary>
	/// The step is not scaled by frame time, so each frame moves 0.00004 / 6.25 = 0.0000064 units,
	/// and speed follows the frame rate.
	/// </summary>
	public float enemyXenonSecondaryMovement = 0.00004f;

	void Start () 
	{
		
		// Instances scaled wider than 1 on X are removed straight away.
		if (transform.localScale.x > 1)
		{
			Destroy (gameObject);
		}
	}
	
	void Update () 
	{
		enemyXenonSecondaryXpos = transform.position.x;
		enemyXenonSecondaryYpos = transform.position.y;
		enemyXenonSecondaryZpos = transform.position.z;
		
		transform.position += -transform.right * enemyXenonSecondaryMovement / 6.25f;
		transform.Rotate (0,0,0);
		
		// The bounds test uses the position from before this frame's move. For example, x =
		// 5.000001 is removed, but exactly 5 is not.
		if (enemyXenonSecondaryXpos < -5 || enemyXenonSecondaryYpos < -5 || enemyXenonSecondaryXpos > 5 || enemyXenonSecondaryYpos > 5)
		{
			Destroy (gameObject);
		}
	}

	void OnTriggerEnter (Collider other) 
	{
		// A later matching tag in the traversal overwrites an earlier one. A contact with no
		// player tag keeps plNum from the previous contact, which is 0 at first.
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
		
		// Player 1 collided with enemy enemyXenonSecondarys.
		if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch)
		{
			// The projectile is used up by any qualifying hit, even one a shield absorbs
			// completely.
			Destroy (gameObject);
			
			// ShieldBool[2] leaves everything unchanged, and [0] takes 20 from ShieldCount[0].
			// Health changes only when [0], [1] and [2] are all clear: it drops by 20 with a hurt
			// glow at the player's stored position, or rises by 20 when ShieldBool[3] is set.
			if (!ScoreCount.PlayerOneShieldBool[2])
			{
				if (ScoreCount.PlayerOneShieldBool[0])
				{
					ScoreCount.PlayerOneShieldCount[0] -= 20;
				}
				
				if (!ScoreCount.PlayerOneShieldBool[0] && !ScoreCount.PlayerOneShieldBool[1] && !ScoreCount.PlayerOneShieldBool[2])
				{
					if (!ScoreCount.PlayerOneShieldBool[3])
					{
						ScoreCount.PlayerOneHealth -= 20;
						Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity);
					}
					
					if (ScoreCount.PlayerOneShieldBool[3])
					{
						ScoreCount.PlayerOneHealth += 20;
					}
				}
			}
		}
		
		// Player 2 collided with enemy enemyXenonSecondarys.
		if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch)
		{
			// Same rules with player two's values. plNum holds one value, so at most one of the
			// four blocks runs.
			Destroy (gameObject);
			
			if (!ScoreCount.PlayerTwoShieldBool[2])
			{
				if (ScoreCount.PlayerTwoShieldBool[0])
				{
					ScoreCount.PlayerTwoShieldCount[0] -= 20;
				}
				
				if (!ScoreCount.PlayerTwoShieldBool[0] && !ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[2])
				{
					if (!ScoreCount.PlayerTwoShieldBool[3])
					{
						ScoreCount.PlayerTwoHealth -= 20;
						Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity);
					}
					
					if (ScoreCount.PlayerTwoShieldBool[3])
					{
						ScoreCount.PlayerTwoHealth += 20;
					}
				}
			}
		}
		
		// Player 3 collided with enemy enemyXenonSecondarys.
		if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch)
		{
			Destroy (gameObject);
			
			if (!ScoreCount.PlayerThrShieldBool[2])
			{
				if (ScoreCount.PlayerThrShieldBool[0])
				{
					ScoreCount.PlayerThrShieldCount[0] -= 20;
				}
				
				if (!ScoreCount.PlayerThrShieldBool[0] && !ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[2])
				{
					if (!ScoreCount.PlayerThrShieldBool[3])
					{
						ScoreCount.PlayerThrHealth -= 20;
						Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity);
					}
					
					if (ScoreCount.PlayerThrShieldBool[3])
					{
						ScoreCount.PlayerThrHealth += 20;
					}
				}
			}
		}
		
		// Player 4 collided with enemy enemyXenonSecondarys.
		if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch)
		{
			Destroy (gameObject);
			
			if (!ScoreCount.PlayerForShieldBool[2])
			{
				if (ScoreCount.PlayerForShieldBool[0])
				{
					ScoreCount.PlayerForShieldCount[0] -= 20;
				}
				
				if (!ScoreCount.PlayerForShieldBool[0] && !ScoreCount.PlayerForShieldBool[1] && !ScoreCount.PlayerForShieldBool[2])
				{
					if (!ScoreCount.PlayerForShieldBool[3])
					{
						ScoreCount.PlayerForHealth -= 20;
						Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity);
					}
					
					if (ScoreCount.PlayerForShieldBool[3])
					{
						ScoreCount.PlayerForHealth += 20;
					}
				}
			}
		}
	}
}
