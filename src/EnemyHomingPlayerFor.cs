/*
 * A projectile that first flies straight, then chases the position stored in ScoreCount for player
 * four, and bursts into four explosion particles when its timer runs out. One countdown in Update
 * drives all three phases. OnTriggerEnter applies 35 points of damage to whichever player's ship
 * it touches and also removes the projectile when it meets either green basic laser copy.
 */
using UnityEngine;

public class EnemyHomingPlayerFor : MonoBehaviour {

	public float enemyHomingPlayerForMovement = 0.00006f;

	/// <summary>
	/// Above 1.25 the projectile flies straight, below 1.25 it homes, and below 0 it explodes, so
	/// the straight phase covers the first 0.5 seconds.
	/// </summary>
	private float enemyHomingTargetTimer = 1.75f;

	private float enemyHomingPlayerForXpos;
	private float enemyHomingPlayerForYpos;
	private float enemyHomingPlayerForZpos;

	private float targetXpos;
	private float targetYpos;
	private float targetZpos;

	private int plNum;

	void Start () 
	{
		if (transform.localScale.x > 1)
		{
			Destroy (gameObject);
		}
	}

	void Update () 
	{
		enemyHomingTargetTimer -= Time.deltaTime;

		enemyHomingPlayerForXpos = transform.position.x;
		enemyHomingPlayerForYpos = transform.position.y;
		enemyHomingPlayerForZpos = transform.position.z;

		// The target is always player four's stored position, read anew every frame.
		targetXpos = ScoreCount.PlayerForXpos;
		targetYpos = ScoreCount.PlayerForYpos;
		targetZpos = ScoreCount.PlayerForZpos;

		if (enemyHomingTargetTimer > 1.25f)
		{
			transform.position += -transform.right * 0.025f;
		}

		// A timer of exactly 1.25 matches neither test, so on that frame the projectile does not
		// move.
		if (enemyHomingTargetTimer < 1.25f)
		{
			if (enemyHomingPlayerForXpos != targetXpos || enemyHomingPlayerForYpos != targetYpos)
			{
				// X and Y each move independently by at most 4 units per second and MoveTowards
				// never overshoots, so each axis stops on the target value while z is kept. With
				// deltaTime 0.02 the step is 0.08, so from (0, 0) toward (1, -0.05) the next
				// position is (0.08, -0.05).
				enemyHomingPlayerForXpos = Mathf.MoveTowards(enemyHomingPlayerForXpos, targetXpos, 4.0f * Time.deltaTime);
				enemyHomingPlayerForYpos = Mathf.MoveTowards(enemyHomingPlayerForYpos, targetYpos, 4.0f * Time.deltaTime);
				transform.position = new Vector3(enemyHomingPlayerForXpos, enemyHomingPlayerForYpos, enemyHomingPlayerForZpos);
			}
		}

		//explode automatically
		if (enemyHomingTargetTimer < 0)
		{
			// A negative timer is also below 1.25, so the homing step has already run this frame
			// and the particles spawn at the freshly moved position.
			for (int numOfParticles = 0; numOfParticles < 4; numOfParticles++)
			{
				GameObject explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), 
				                                           new Vector3(enemyHomingPlayerForXpos, enemyHomingPlayerForYpos, enemyHomingPlayerForZpos), 
				                                           Quaternion.identity) as GameObject;
			}

			Destroy (gameObject);
		}
	}

	void OnTriggerEnter (Collider other) //if object collides with something..
	{
		//for 2D objects
		Transform[] children = other.GetComponentsInChildren<Transform>();
		// Includes the collider's own Transform and all descendants; the last player-tagged one
		// sets plNum, which otherwise keeps its earlier value and starts at 0.
		foreach (Transform child in children)
		{
			if (child.transform.gameObject.tag == "playerOne")
			{
				plNum = 1;
			}

			if (child.transform.gameObject.tag == "playerTwo")
			{
				plNum = 2;
			}

			if (child.transform.gameObject.tag == "playerThr")
			{
				plNum = 3;
			}

			if (child.transform.gameObject.tag == "playerFor")
			{
				plNum = 4;
			}
		}

		// Requires a playerShip tag and that player's HealthSwitch; Destroy is deferred to the end
		// of the frame, so the damage below still applies.
		if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch == true)
		{
			Destroy (gameObject);

			// Flag 2 blocks the hit, flag 0 removes 35 from ShieldCount[0], and health moves only
			// with flags 0 to 2 clear: from 100 to 65 with a hurt glow when flag 3 is clear, or to
			// 135 when it is set.
			if (ScoreCount.PlayerOneShieldBool[2] != true)
			{
				if (ScoreCount.PlayerOneShieldBool[0] == true)
				{
					ScoreCount.PlayerOneShieldCount[0] -= 35;
				}

				if (ScoreCount.PlayerOneShieldBool[0] != true && ScoreCount.PlayerOneShieldBool[1] != true && ScoreCount.PlayerOneShieldBool[2] != true)
				{
					if (ScoreCount.PlayerOneShieldBool[3] != true)
					{
						ScoreCount.PlayerOneHealth -= 35;
						GameObject playerOneHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerOneShieldBool[3] == true)
					{
						ScoreCount.PlayerOneHealth += 35;
					}
				}
			}
		}

		if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch == true)
		{
			Destroy (gameObject);

			if (ScoreCount.PlayerTwoShieldBool[2] != true)
			{
				if (ScoreCount.PlayerTwoShieldBool[0] == true)
				{
					ScoreCount.PlayerTwoShieldCount[0] -= 35;
				}

				if (ScoreCount.PlayerTwoShieldBool[0] != true && ScoreCount.PlayerTwoShieldBool[1] != true && ScoreCount.PlayerTwoShieldBool[2] != true)
				{
					if (ScoreCount.PlayerTwoShieldBool[3] != true)
					{
						ScoreCount.PlayerTwoHealth -= 35;
						GameObject playerTwoHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerTwoShieldBool[3] == true)
					{
						ScoreCount.PlayerTwoHealth += 35;
					}
				}
			}
		}

		if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch == true)
		{
			Destroy (gameObject);

			if (ScoreCount.PlayerThrShieldBool[2] != true)
			{
				if (ScoreCount.PlayerThrShieldBool[0] == true)
				{
					ScoreCount.PlayerThrShieldCount[0] -= 35;
				}

				if (ScoreCount.PlayerThrShieldBool[0] != true && ScoreCount.PlayerThrShieldBool[1] != true && ScoreCount.PlayerThrShieldBool[2] != true)
				{
					if (ScoreCount.PlayerThrShieldBool[3] != true)
					{
						ScoreCount.PlayerThrHealth -= 35;
						GameObject playerThrHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerThrShieldBool[3] == true)
					{
						ScoreCount.PlayerThrHealth += 35;
					}
				}
			}
		}

		if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch == true)
		{
			Destroy (gameObject);

			if (ScoreCount.PlayerForShieldBool[2] != true)
			{
				if (ScoreCount.PlayerForShieldBool[0] == true)
				{
					ScoreCount.PlayerForShieldCount[0] -= 35;
				}

				if (ScoreCount.PlayerForShieldBool[0] != true && ScoreCount.PlayerForShieldBool[1] != true && ScoreCount.PlayerForShieldBool[2] != true)
				{
					if (ScoreCount.PlayerForShieldBool[3] != true)
					{
						ScoreCount.PlayerForHealth -= 35;
						GameObject playerForHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerForShieldBool[3] == true)
					{
						ScoreCount.PlayerForHealth += 35;
					}
				}
			}
		}

		// The null check comes first so that && stops before reading the parent of a root object.
		// The name must carry the (Clone) suffix Unity gives instantiated copies, so only spawned
		// lasers match.
		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)")
		{
			Destroy (gameObject);
		}

		if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)")
		{
			Destroy (gameObject);
		}
	}
}
