using UnityEngine;

/// <summary>
/// Same hit rules as the plain glow collider, but without the flip tilt.
/// </summary>
public class MegaModeEnemyKamikGlowCyloCollider : MonoBehaviour {

	// for flipping of mega hyper glow sprite
	private int hyperGlowFlipRotation;
	private int enemyKamikGlowFlipRotationCurrent;
	private float enemyKamikGlowFlipRotationTimer;
	private float enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

	private float ekgXpos;
	private float ekgYpos;
	private float ekgPlayerOneDistance;

	void Start () {

		ekgXpos = transform.position.x;
		ekgYpos = transform.position.y;

		// Distance to player 1 is worked out only while debugPlayerOneActive is true.
		if(ScoreCount.debugPlayerOneActive == true)
		{
			// Calculate distance from Player 1
			ekgPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(ekgXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(ekgYpos - ScoreCount.PlayerOneYpos, 2));
		}

	} // end Start

	void Update () {

		ekgXpos = transform.position.x;
		ekgYpos = transform.position.y;

		if(ScoreCount.debugPlayerOneActive == true)
		{
			// Calculate distance from Player 1
			ekgPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(ekgXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(ekgYpos - ScoreCount.PlayerOneYpos, 2));
		}

	} // end Update

	void OnTriggerEnter (Collider other) {

		Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();



		if(other.tag == "playerShip" && ScoreCount.PlayerOneHealthSwitch == true)
		{					
			
			// Level 3 shield blocks all cost; the glow is destroyed either way.
			if(ScoreCount.PlayerOneShieldBool[2] == false)
			{ // if Level 3 Shield is not active
				
				if(ScoreCount.PlayerOneShieldBool[0] == true)
				{ // if Level 1 Shield is ACTIVE
					
					// Each hit takes 4 * 15 = 60 from the level 1 shield count, with no floor at
					// zero.
					ScoreCount.PlayerOneShieldCount[0] -= 4 * 15;
					
				} // end if(ScoreCount.PlayerOneShieldBool[0] == true)
				
				
				// Health is touched only with shields 0, 1 and 2 all inactive.
				if(ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false && ScoreCount.PlayerOneShieldBool[2] == false)
				{ // if ALL SHIELDS are NOT ACTIVE
					
					if(ScoreCount.PlayerOneShieldBool[3] == false)
					{ // if Player 1's Power Up shield is Not Active
						
						ScoreCount.PlayerOneHealth -= 60f;
						
						// Instantiate the Player One Hurt Glow sprite
						GameObject pOneHurtGlow = Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), 
						                                       new Vector3( ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos ), 
						                                       Quaternion.identity
						                                       ) as GameObject;
						
					} // end if(ScoreCount.PlayerOneShieldBool[3] == false)
					
					if(ScoreCount.PlayerOneShieldBool[3] == true)
					{ // Player 1's Power Up shield is active
						
						// The power-up shield turns the hit into a 60 health gain.
						ScoreCount.PlayerOneHealth += 60f;
						
					} // end if(ScoreCount.PlayerOneShieldBool[3] == true)
					
				} // end if(ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false)
				
			} // end if(ScoreCount.PlayerOneShieldBool[2] == false)



			// destroy Mega Glow object
			Destroy (gameObject);

		} // end if other is playerShip

	} // end OnTriggerEnter

}
