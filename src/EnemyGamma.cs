/*
 * Plays its sound on spawn, removes itself after 0.6 seconds, and on touching a player ship takes
 * 90 points from that player's shield or health in the static ScoreCount fields. OnTriggerEnter
 * identifies the player from tags under the collider and then applies one of four copies of the
 * same shield-then-health rules, each writing only that player's fields.
 */
using UnityEngine;

public class EnemyGamma : MonoBehaviour {

	private float enemyGammaTime = 0.6f;
	private float enemyGammaTimePeriod;

	private float enemyGammaXpos;
	private float enemyGammaYpos;
	private float enemyGammaZpos;

	/// <summary>
	/// Starts at 0 and is never reset, so a trigger with no tagged child reuses the number found by
	/// an earlier one.
	/// </summary>
	private int plNum;

	void Start () 
	{
		// Requires an AudioSource on this object, since the result of GetComponent is used
		// directly.
		GetComponent<AudioSource>().Play();
	}

	void Update () 
	{
		enemyGammaTime -= Time.deltaTime;

		// At 60 frames per second the 0.6 second budget runs out after about 36 frames.
		if (enemyGammaTime <= 0)
		{
			Destroy (gameObject);
		}
	}

	void OnTriggerEnter (Collider other) //if object collides with something..
	{
		//for 2D objects
		Transform[] children = other.GetComponentsInChildren<Transform>();
		// The array includes the collider's own Transform and its descendants; when several carry
		// player tags the last match decides plNum.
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

		// Both the tag and the player's HealthSwitch must match for the hit to count; without them
		// the object survives until its timer ends. Destroy waits until the end of the frame, so
		// the rest of this block still executes.
		if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch == true)
		{
			Destroy(gameObject);

			// Flag 2 blocks the hit; flag 0 removes 90 from ShieldCount[0]; only with flags 0 to 2
			// all false does health move. From 100, health drops to 10 with flag 3 clear, along
			// with a hurt glow at the player's stored position, or rises to 190 with flag 3 set.
			if (ScoreCount.PlayerOneShieldBool[2] != true)
			{
				if (ScoreCount.PlayerOneShieldBool[0] == true)
				{
					ScoreCount.PlayerOneShieldCount[0] -= 90;
				}
				
				if (ScoreCount.PlayerOneShieldBool[0] != true && ScoreCount.PlayerOneShieldBool[1] != true && ScoreCount.PlayerOneShieldBool[2] != true)
				{
					if (ScoreCount.PlayerOneShieldBool[3] != true)
					{
						ScoreCount.PlayerOneHealth -= 90;
						GameObject playerOneHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerOneShieldBool[3] == true)
					{
						ScoreCount.PlayerOneHealth += 90;
					}
				}
			}
		}
		
		if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch == true)
		{
			Destroy(gameObject);

			if (ScoreCount.PlayerTwoShieldBool[2] != true)
			{
				if (ScoreCount.PlayerTwoShieldBool[0] == true)
				{
					ScoreCount.PlayerTwoShieldCount[0] -= 90;
				}

				if (ScoreCount.PlayerTwoShieldBool[0] != true && ScoreCount.PlayerTwoShieldBool[1] != true && ScoreCount.PlayerTwoShieldBool[2] != true)
				{
					if (ScoreCount.PlayerTwoShieldBool[3] != true)
					{
						ScoreCount.PlayerTwoHealth -= 90;
						GameObject playerTwoHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerTwoShieldBool[3] == true)
					{
						ScoreCount.PlayerTwoHealth += 90;
					}
				}
			}
		}

		if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch == true)
		{
			Destroy(gameObject);

			if (ScoreCount.PlayerThrShieldBool[2] != true)
			{
				if (ScoreCount.PlayerThrShieldBool[0] == true)
				{
					ScoreCount.PlayerThrShieldCount[0] -= 90;
				}

				if (ScoreCount.PlayerThrShieldBool[0] != true && ScoreCount.PlayerThrShieldBool[1] != true && ScoreCount.PlayerThrShieldBool[2] != true)
				{
					if (ScoreCount.PlayerThrShieldBool[3] != true)
					{
						ScoreCount.PlayerThrHealth -= 90;
						GameObject playerThrHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerThrShieldBool[3] == true)
					{
						ScoreCount.PlayerThrHealth += 90;
					}
				}
			}
		}

		if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch == true)
		{
			Destroy(gameObject);

			if (ScoreCount.PlayerForShieldBool[2] != true)
			{
				if (ScoreCount.PlayerForShieldBool[0] == true)
				{
					ScoreCount.PlayerForShieldCount[0] -= 90;
				}

				if (ScoreCount.PlayerForShieldBool[0] != true && ScoreCount.PlayerForShieldBool[1] != true && ScoreCount.PlayerForShieldBool[2] != true)
				{
					if (ScoreCount.PlayerForShieldBool[3] != true)
					{
						ScoreCount.PlayerForHealth -= 90;
						GameObject playerForHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
					}

					if (ScoreCount.PlayerForShieldBool[3] == true)
					{
						ScoreCount.PlayerForHealth += 90;
					}
				}
			}
		}
	}
}
