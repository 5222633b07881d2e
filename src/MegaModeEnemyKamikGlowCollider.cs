using UnityEngine;

/// <summary>
/// On contact with the player's ship this glow costs a shield or health, then destroys itself; it
/// also tilts with the flip rotation.
/// </summary>
public class MegaModeEnemyKamikGlowCollider : MonoBehaviour {
	
	// for flipping of mega hyper glow sprite
	private int kamikGlowFlipRotation;
	private int enemyKamikGlowFlipRotationCurrent;
	private float enemyKamikGlowFlipRotationTimer;
	private float enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

	private int followedPlayer;
	private bool isPlayerFollowed;
	
	private float ekgXpos;
	private float ekgYpos;
	private float ekgPlayerOneDistance;
	
	void Start () {
		
		ekgXpos = transform.position.x;
		ekgYpos = transform.position.y;
		
		// Calculate distance from Player 1
		ekgPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(ekgXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(ekgYpos - ScoreCount.PlayerOneYpos, 2));

	} // end Start
	void Update () {
		
		ekgXpos = transform.position.x;
		ekgYpos = transform.position.y;


		// Calculate distance from Player 1
		ekgPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(ekgXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(ekgYpos - ScoreCount.PlayerOneYpos, 2));

		// Reset to 2 seconds each frame, so rotation is polled every 2 seconds.
		enemyKamikGlowFlipRotationTimerPeriod = 2.0f;

		// for flipping of mega hyper glow sprite
		if(Time.time > enemyKamikGlowFlipRotationTimer)
		{
			//						<-----------------			this is flipping of sprite based on time sprite will be FLIPPED
			enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;
			
			kamikGlowFlipRotation = ScoreCount.PlayerFlipRotation;
			
			// Rotations 1 and 3 keep the collider flat; 2 and 4 tilt it 90 degrees about x. Any
			// other value leaves the last angle.
			if(kamikGlowFlipRotation == 1 || kamikGlowFlipRotation == 3)
			{
				transform.eulerAngles = new Vector3(0, 0, 0);
			}
			
			if(kamikGlowFlipRotation == 2 || kamikGlowFlipRotation == 4)
			{
				transform.eulerAngles = new Vector3(90, 0, 0);
			}
			
			enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
			
		} // end if(Time.time...



	} // end Update
	void OnTriggerEnter (Collider other) {
		
		Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();



		// Hits count only while PlayerOneHealthSwitch is on; otherwise the glow passes through and
		// is not destroyed.
		if(other.tag == "playerShip" && ScoreCount.PlayerOneHealthSwitch == true)
		{					
			
			// With the level 3 shield up, nothing is deducted, but the glow is still destroyed
			// below.
			if(ScoreCount.PlayerOneShieldBool[2] == false)
			{ // if Level 3 Shield is not active
				
				if(ScoreCount.PlayerOneShieldBool[0] == true)
				{ // if Level 1 Shield is ACTIVE
					
					// Level 1 shield loses 60 per hit; the count may go below zero here.
					ScoreCount.PlayerOneShieldCount[0] -= 4 * 15;
					
				} // end if(ScoreCount.PlayerOneShieldBool[0] == true)
				
				
				// Health changes only when shields 0 to 2 are all down; an active level 2 shield
				// alone absorbs the hit with no cost.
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
						
						// With the power-up shield active the hit adds 60 health instead of
						// removing it.
						ScoreCount.PlayerOneHealth += 60f;
						
					} // end if(ScoreCount.PlayerOneShieldBool[3] == true)
					
				} // end if(ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false)
				
			} // end if(ScoreCount.PlayerOneShieldBool[2] == false)
						
			// destroy Mega Glow object
			Destroy (gameObject);

		} // end if other is playerShip
		
	} // end OnTriggerEnter

}
