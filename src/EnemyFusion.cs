/*
 * Drifts left along its own right axis each frame, removes itself once past a left limit taken
 * from the screen's aspect ratio, and on touching a player ship takes 15 points from that player's
 * shield or health in the static ScoreCount fields. Start discards any copy spawned with an x
 * scale above 1. OnTriggerEnter derives the player number from tags under the collider, then
 * applies the shield-then-health rules for that number.
 */
using UnityEngine;

public class EnemyFusion : MonoBehaviour {

	/// <summary>
	/// Public, so an Inspector value can replace this default; it is divided by 6.25 and applied as
	/// a fixed distance per frame, 0.0000096 units at the default.
	/// </summary>
	public float enemyFusionLeftMovement = 0.00006f;

	public float enemyFusionLeftXpos;
	private float enemyFusionLeftYpos;
	private float enemyFusionLeftZpos;

	private int plNum;

	private float windowW;
	private float windowH;

	private float negXLimit;

	void Start () {

		if (transform.localScale.x > 1)
		{
			Destroy (gameObject);
		}
	}

	void Update () 
	{
		// Position is sampled before this frame's move, so the off-screen test below uses last
		// frame's x and trails the real position by one step.
		enemyFusionLeftXpos = transform.position.x;
		enemyFusionLeftYpos = transform.position.y;
		enemyFusionLeftZpos = transform.position.z;

		transform.position += -transform.right * (enemyFusionLeftMovement / 6.25f);
		transform.Rotate(0,0,0);

		// Recomputed every frame from the current window size. At 1920 by 1080 the ratio is about
		// 1.778, divided by -0.5805 gives about -3.0625, and minus 1.5 gives -4.5625; a wider
		// ratio moves the limit further left.
		windowW = Screen.width; windowH = Screen.height; negXLimit = ((windowW / windowH) / -0.5805f) - 1.5f;
		if (enemyFusionLeftXpos < negXLimit)
		{
			Destroy (gameObject);
		}
	}

	void OnTriggerEnter (Collider other) //if object collides with something..
	{
		//for 2D objects
		Transform[] children = other.GetComponentsInChildren<Transform>();
		// Scans the collider's own Transform and all descendants; the last one with a player tag
		// sets plNum, which otherwise keeps its previous value and starts at 0.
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

		// Counted only for a playerShip collider whose player's HealthSwitch is true; otherwise
		// the projectile is not destroyed and keeps moving. Destroy is deferred to the end of the
		// frame, so the steps below still run.
		if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch == true)
		{
			Destroy (gameObject);

			// With shield flag 2 set nothing more happens; flag 0 takes 15 from ShieldCount[0];
			// health moves only with flags 0 to 2 all false, so 100 becomes 85 plus a hurt glow
			// with flag 3 clear, or 115 with flag 3 set.
			if (ScoreCount.PlayerOneShieldBool[2] != true)
			{
				if (ScoreCount.PlayerOneShieldBool[0] == true)
				{
					ScoreCount.PlayerOneShieldCount[0] -= 15;
				}

				if (ScoreCount.PlayerOneShieldBool[0] != true && ScoreCount.PlayerOneShieldBool[1] != true && ScoreCount.PlayerOneShieldBool[2] != true)
				{
					if (ScoreCount.PlayerOneShieldBool[3] != true)
					{
						ScoreCount.PlayerOneHealth -= 15;
						GameObject playerOneHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerOneShieldBool[3] == true)
					{
						ScoreCount.PlayerOneHealth += 15;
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
					ScoreCount.PlayerTwoShieldCount[0] -= 15;
				}

				if (ScoreCount.PlayerTwoShieldBool[0] != true && ScoreCount.PlayerTwoShieldBool[1] != true && ScoreCount.PlayerTwoShieldBool[2] != true)
				{
					if (ScoreCount.PlayerTwoShieldBool[3] != true)
					{
						ScoreCount.PlayerTwoHealth -= 15;
						GameObject playerTwoHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerTwoShieldBool[3] == true)
					{
						ScoreCount.PlayerTwoHealth += 15;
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
					ScoreCount.PlayerThrShieldCount[0] -= 15;
				}

				if (ScoreCount.PlayerThrShieldBool[0] != true && ScoreCount.PlayerThrShieldBool[1] != true && ScoreCount.PlayerThrShieldBool[2] != true)
				{
					if (ScoreCount.PlayerThrShieldBool[3] != true)
					{
						ScoreCount.PlayerThrHealth -= 15;
						GameObject playerThrHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerThrShieldBool[3] == true)
					{
						ScoreCount.PlayerThrHealth += 15;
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
					ScoreCount.PlayerForShieldCount[0] -= 15;
				}

				if (ScoreCount.PlayerForShieldBool[0] != true && ScoreCount.PlayerForShieldBool[1] != true && ScoreCount.PlayerForShieldBool[2] != true)
				{
					if (ScoreCount.PlayerForShieldBool[3] != true)
					{
						ScoreCount.PlayerForHealth -= 15;
						GameObject playerForHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerForShieldBool[3] == true)
					{
						ScoreCount.PlayerForHealth += 15;
					}
				}
			}
		}
	}
}
