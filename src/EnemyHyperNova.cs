/*
 * Short-lived blast that bursts five explosion particles where it spawns and removes itself after
 * half a second. It can also damage the player ship it touches. OnTriggerEnter works out which
 * player owns the touching collider from tags on its transforms. It then applies 90 points against
 * that player's shields or health in the shared ScoreCount state, subject to the player's health
 * switch and shield flags.
 */
using UnityEngine;

public class EnemyHyperNova : MonoBehaviour
{	
	GameObject explosionParticleMN; 

	int plNum;
	/// <summary>
	/// Lifetime in seconds, counted down by Time.deltaTime in Update.
	/// </summary>
	float enemyHypernovaTime = 0.5f;
	float enemyHypernovaTimePeriod;
	float enemyHypernovaXpos;
	float enemyHypernovaYpos;
	float enemyHypernovaZpos;
	
	// Use this for initialization
	void Start ()
	{
		// Position is captured once, so all five particles appear at the spawn point.
		enemyHypernovaXpos = this.transform.position.x;
		enemyHypernovaYpos = this.transform.position.y;
		enemyHypernovaZpos = this.transform.position.z;

		spawnExplosionParticle ();
		spawnExplosionParticle ();
		spawnExplosionParticle ();
		spawnExplosionParticle ();
		spawnExplosionParticle ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		enemyHypernovaTime -= Time.deltaTime;
		if (enemyHypernovaTime <= 0) 
		{
			Destroy (gameObject);
		}
    }

	void spawnExplosionParticle ()
	{
		// Each call loads the prefab by its Resources path, and the field keeps only the latest
		// instance.
		explosionParticleMN = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3 (enemyHypernovaXpos, enemyHypernovaYpos, enemyHypernovaZpos), Quaternion.identity) as GameObject;
	}

    void OnTriggerEnter(Collider other)
	{ 
		// GetComponentsInChildren includes the collider's own transform. When several player tags
		// appear, the last one in the array wins, and plNum keeps its value from earlier contacts
		// when none appears.
		Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
		for (int i = 0; i < otherTransforms.Length; ++i)
		{
			if (otherTransforms[i].transform.gameObject.tag == "playerOne")
			{
				plNum = 1;
			}
			if (otherTransforms[i].transform.gameObject.tag == "playerTwo")
			{
				plNum = 2;
			}
			if (otherTransforms[i].transform.gameObject.tag == "playerThr")
			{
				plNum = 3;
			}
			if (otherTransforms[i].transform.gameObject.tag == "playerFor")
			{
				plNum = 4;
			}	
		}

		if ( other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch == true )       
		{
			// Destroy takes effect only after the current frame's updates, so the damage below
			// still runs.
			Destroy (gameObject); 
			// Flag 2 blocks all damage. Flag 0 takes the 90 points from shield count 0 and spares
			// health. With none of flags 0 to 2 set, flag 3 decides: if it is unset, the player
			// loses 90 health and a hurt glow spawns at the player's recorded position; if it is
			// set, the player gains 90 health. With only flag 1 set, nothing changes.
			if ( !ScoreCount.PlayerOneShieldBool[2] )
			{
				if ( ScoreCount.PlayerOneShieldBool[0] )
				{
					ScoreCount.PlayerOneShieldCount[0] -= 90;
				}
				
				if ( !ScoreCount.PlayerOneShieldBool[0] && !ScoreCount.PlayerOneShieldBool[1] && !ScoreCount.PlayerOneShieldBool[2] )
				{
					if ( !ScoreCount.PlayerOneShieldBool[3] )
					{
						ScoreCount.PlayerOneHealth -= 90; 

						GameObject playerOneHurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3 (ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
					}	
					if ( ScoreCount.PlayerOneShieldBool[3] )    
					{
						ScoreCount.PlayerOneHealth += 90;
					}
				}
			}
		}

		// Players two to four follow the same rules on their own ScoreCount fields and hurt-glow
		// prefabs.
		if ( other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch == true )       
		{
			Destroy (gameObject); 
			if ( !ScoreCount.PlayerTwoShieldBool[2] )
			{
				if ( ScoreCount.PlayerTwoShieldBool[0] )
				{
					ScoreCount.PlayerTwoShieldCount[0] -= 90;
				}
				
				if ( !ScoreCount.PlayerTwoShieldBool[0] && !ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[2] )
				{
					if ( !ScoreCount.PlayerTwoShieldBool[3] )
					{
						ScoreCount.PlayerTwoHealth -= 90; 

						GameObject playerTwoHurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3 (ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
					}	
					if ( ScoreCount.PlayerTwoShieldBool[3] )
					{
						ScoreCount.PlayerTwoHealth += 90;
					}
				}
			}
		}

		if ( other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch == true )       
		{
			Destroy (gameObject); 
			if ( !ScoreCount.PlayerThrShieldBool[2] )
			{
				if ( ScoreCount.PlayerThrShieldBool[0] )
				{
					ScoreCount.PlayerThrShieldCount[0] -= 90;
				}
				
				if ( !ScoreCount.PlayerThrShieldBool[0] && !ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[2] )
				{
					if ( !ScoreCount.PlayerThrShieldBool[3] )
					{
						ScoreCount.PlayerThrHealth -= 90; 

						GameObject playerThrHurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3 (ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
					}	
					if ( ScoreCount.PlayerThrShieldBool[3] )
					{
						ScoreCount.PlayerThrHealth += 90;
					}
				}
			}
		}

		if ( other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch == true )       
		{
			Destroy (gameObject); 
			if ( !ScoreCount.PlayerForShieldBool[2] )
			{
				if ( ScoreCount.PlayerForShieldBool[0] )
				{
					ScoreCount.PlayerForShieldCount[0] -= 90;
				}
				
				if ( !ScoreCount.PlayerForShieldBool[0] && !ScoreCount.PlayerForShieldBool[1] && !ScoreCount.PlayerForShieldBool[2] )
				{
					if ( !ScoreCount.PlayerForShieldBool[3] )
					{
						ScoreCount.PlayerForHealth -= 90; 

						GameObject playerForHurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3 (ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
					}	
					if ( ScoreCount.PlayerForShieldBool[3] )
					{
						ScoreCount.PlayerForHealth += 90;
					}
				}
			}
		}
	}
}
