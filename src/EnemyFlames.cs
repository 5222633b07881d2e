/*
 * Plays its sound on spawn, removes itself after a fixed lifetime, and on touching a player ship
 * takes 25 points from that player's shield or health, all held in static ScoreCount fields.
 * Update only runs the countdown. OnTriggerEnter works out the player number from tags under the
 * collider, then runs one of four copies of the same damage rules, each touching only that
 * player's fields.
 */
using UnityEngine;

public class EnemyFlames : MonoBehaviour {

	/// <summary>
	/// Seconds left; Update subtracts Time.deltaTime and destroys the object once this is at or
	/// below zero.
	/// </summary>
	private float enemyFlamesTime = 0.75f;

	/// <summary>
	/// Not reset per trigger: it starts at 0, which no damage branch accepts, and later keeps the
	/// value from the last collider whose children carried a player tag.
	/// </summary>
	private int plNum;

	void Start () 
	{
		GetComponent<AudioSource>().Play();
	}
		
	void Update () 
	{
		enemyFlamesTime -= Time.deltaTime;

		if (enemyFlamesTime <= 0)
		{
			Destroy (gameObject);
		}
	}

	void OnTriggerEnter (Collider other) //if object collides with something..
	{
		//for 2D objects
		Transform[] children = other.GetComponentsInChildren<Transform>();
		// GetComponentsInChildren returns the collider's own Transform plus all descendants; when
		// several carry player tags, the last one visited decides plNum.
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

		// The flame is destroyed only on a counted hit; if the tag or the player's HealthSwitch
		// does not match, it stays alive. Destroy takes effect at the end of the frame, so the
		// damage code below still runs.
		if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch == true)
		{
			Destroy (gameObject);

			// Shield flag 2 blocks the hit entirely, flag 0 takes it from ShieldCount[0], and
			// health changes only when flags 0 to 2 are all false. With all four flags false and
			// health 100, health becomes 75 and a hurt glow spawns at the player's stored
			// position; with only flag 3 set, health becomes 125.
			if (ScoreCount.PlayerOneShieldBool[2] != true)
			{
				if (ScoreCount.PlayerOneShieldBool[0] == true)
				{
					ScoreCount.PlayerOneShieldCount[0] -= 25;
				}

				if (ScoreCount.PlayerOneShieldBool[0] != true && ScoreCount.PlayerOneShieldBool[1] != true && ScoreCount.PlayerOneShieldBool[2] != true)
				{
					if (ScoreCount.PlayerOneShieldBool[3] != true)
					{
						ScoreCount.PlayerOneHealth -= 25;
						GameObject playerOneHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerOneShieldBool[3] == true)
					{
						ScoreCount.PlayerOneHealth += 25;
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
					ScoreCount.PlayerTwoShieldCount[0] -= 25;
				}

				if (ScoreCount.PlayerTwoShieldBool[0] != true && ScoreCount.PlayerTwoShieldBool[1] != true && ScoreCount.PlayerTwoShieldBool[2] != true)
				{
					if (ScoreCount.PlayerTwoShieldBool[3] != true)
					{
						ScoreCount.PlayerTwoHealth -= 25;
						GameObject playerTwoHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerTwoShieldBool[3] == true)
					{
						ScoreCount.PlayerTwoHealth += 25;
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
					ScoreCount.PlayerThrShieldCount[0] -= 25;
				}

				if (ScoreCount.PlayerThrShieldBool[0] != true && ScoreCount.PlayerThrShieldBool[1] != true && ScoreCount.PlayerThrShieldBool[2] != true)
				{
					if (ScoreCount.PlayerThrShieldBool[3] != true)
					{
						ScoreCount.PlayerThrHealth -= 25;
						GameObject playerThrHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerThrShieldBool[3] == true)
					{
						ScoreCount.PlayerThrHealth += 25;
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
					ScoreCount.PlayerForShieldCount[0] -= 25;
				}

				if (ScoreCount.PlayerForShieldBool[0] != true && ScoreCount.PlayerForShieldBool[1] != true && ScoreCount.PlayerForShieldBool[2] != true)
				{
					if (ScoreCount.PlayerForShieldBool[3] != true)
					{
						ScoreCount.PlayerForHealth -= 25;
						GameObject playerForHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerForShieldBool[3] == true)
					{
						ScoreCount.PlayerForHealth += 25;
					}
				}
			}
		}
	}
}
