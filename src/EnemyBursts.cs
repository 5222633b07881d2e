/*
 * Moves an enemy burst left each frame and destroys it past an aspect-ratio-based left edge. On
 * trigger contact with a player ship, it deals 20 points to the player identified by a tag in the
 * collider's hierarchy. Player shields and health live in static ScoreCount fields. Unlike
 * EnemyAcute, it never reduces shield counter 1 and does not react to "ShieldForce" colliders.
 */
using UnityEngine;

public class EnemyBursts : MonoBehaviour
{
	//POSITION
	public float enemyBurstLeftXpos;
	float enemyBurstLeftYpos, enemyBurstLeftZpos;
	/// <summary>
	/// Per-frame step, divided by 6.25 in Update: 2 / 6.25 = 0.32 units per frame, tied to frame
	/// rate.
	/// </summary>
	public float enemyBurstLeftMovement = 2f;
	/// <summary>
	/// Keeps the value from the last scan that found a player tag. Starts at 0, which matches no
	/// branch.
	/// </summary>
	int plNum;

	//WINDOW WIDTH & HEIGHT
	float windowW, windowH;
	//CONSTRAINT CALCULATIONS
	float negXLimit;

	// Start is called before the first frame update
	void Start()
	{
		//CHECK SCALE OF LASERS
		if (transform.localScale.x > 1)
		{
			// Destroy is deferred to the end of the frame, so the sound below still plays.
			Destroy(this.gameObject);
		}

		GetComponent<AudioSource>().Play();
	}

	// Update is called once per frame
	void Update()
	{
		//POSITION
		enemyBurstLeftXpos = transform.position.x;
		enemyBurstLeftYpos = transform.position.y;
		enemyBurstLeftZpos = transform.position.z;

		//LASER MOVEMENT
		transform.position += -transform.right * enemyBurstLeftMovement / 6.25f;
		transform.Rotate(0, 0, 0);

		//WIDTH & HEIGHT
		windowW = Screen.width;
		// Example edge: at 1920x1080, 1.7778 / -0.5805 - 1.5 = -4.5625.
		windowH = Screen.height;

		//CONSTRAINT CALCULATIONS
		negXLimit = windowW / windowH / -0.5805f - 1.5f;

		//LASER DESTRUCTION WITH X LIMIT EXCEED
		if (enemyBurstLeftXpos < negXLimit)
		{
			Destroy(this.gameObject);
		}
	}

	/// <summary>
	/// The last matching tag found among the children decides plNum.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		//PLAYER SHIP DESTRUCTION
		foreach (Transform child in other.GetComponentsInChildren<Transform>())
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

		// Runs only for "playerShip" colliders whose health switch is on. The projectile is
		// removed in every case.
		if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch == true)
		{
			Destroy(this.gameObject);

			// Shield slot 2 absorbs the hit entirely.
			if (!ScoreCount.PlayerOneShieldBool[2])
			{
				if (ScoreCount.PlayerOneShieldBool[0])
				{
					ScoreCount.PlayerOneShieldCount[0] -= 20;
				}

				// If only slot 1 is active, this test fails and the hit changes nothing.
				if (!ScoreCount.PlayerOneShieldBool[0] && !ScoreCount.PlayerOneShieldBool[1] && !ScoreCount.PlayerOneShieldBool[2])
				{
					if (!ScoreCount.PlayerOneShieldBool[3])
					{
						ScoreCount.PlayerOneHealth -= 20.0f;
						// The glow spawns at the player's stored ScoreCount position.
						GameObject playerOneHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
					}

					// With slot 3 active, 20 points are added to health instead of removed.
					if (ScoreCount.PlayerOneShieldBool[3])
					{
						ScoreCount.PlayerOneHealth += 20.0f;
					}
				}
			}
		}

		// Players two, three and four follow the same rules with their own ScoreCount fields.
		if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch == true)
		{
			Destroy(this.gameObject);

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
						ScoreCount.PlayerTwoHealth -= 20.0f;
						GameObject playerTwoHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerTwoShieldBool[3])
					{
						ScoreCount.PlayerTwoHealth += 20.0f;
					}
				}
			}
		}

		if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch == true)
		{
			Destroy(this.gameObject);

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
						ScoreCount.PlayerThrHealth -= 20.0f;
						GameObject playerThrHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerThrShieldBool[3])
					{
						ScoreCount.PlayerThrHealth += 20.0f;
					}
				}
			}
		}

		if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch == true)
		{
			Destroy(this.gameObject);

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
						ScoreCount.PlayerForHealth -= 20.0f;
						GameObject playerForHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerForShieldBool[3])
					{
						ScoreCount.PlayerForHealth += 20.0f;
					}
				}
			}
		}
	}
}
