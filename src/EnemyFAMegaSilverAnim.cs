/*
 * Drives a large enemy's orientation animation from the orientation of one chosen player. Start
 * computes distances from the enemy's spawn point to the active players held in ScoreCount, and
 * DetermineFollow keeps the strictly closest one for the rest of the enemy's life. Update reads
 * that player's flip rotation every 0.75 seconds and, on a change, calls
 * changeEnemySilverFAMegaState with the value minus one, which updates the Animator's integer
 * parameter if the state is new. Update also stores which of four named layer-0 states is playing
 * in four booleans.
 */
using UnityEngine;

public class EnemyFAMegaSilverAnim : MonoBehaviour {
	private bool isEnemySilverFAMegaTop;
	private bool isEnemySilverFAMegaFlip;
	private bool isEnemySilverFAMegaBottom;
	private bool isEnemySilverFAMegaSide = true;
	Animator enemySilverFAMegaAnimator;

	/// <summary>
	/// Animator parameter values, equal to the player's flip rotation minus one. For example,
	/// rotation 2 maps to top idle, 1.
	/// </summary>
	const int enemySilverFAMegaSideIdle = 0;
	const int enemySilverFAMegaTopIdle = 1;
	const int enemySilverFAMegaFlipIdle = 2;
	const int enemySilverFAMegaBottomIdle = 3;

	/// <summary>
	/// Starts at 0, the side idle value, so a first side idle request makes no Animator call.
	/// </summary>
	int currentEnemySilverFAMegaAnimState;
	
	float enemySilverFAFlipRotation;
	int enemySilverFASpriteFlipRotation;
	/// <summary>
	/// Rotation from the previous sample. A request is made only when the new sample differs from
	/// it.
	/// </summary>
	int enemySilverFASpriteFlipRotationCurrent;

	float enemySilverFASpriteFlipRotationTimerPeriod = 0.75f;
	/// <summary>
	/// Time of the next sample. Starting at 0 makes the first sample happen almost immediately.
	/// </summary>
	float enemySilverFASpriteFlipRotationTimer;

	/// <summary>
	/// Player index 1 to 4, fixed in Start. At 0, Update keeps reusing the old sample.
	/// </summary>
	int followedPlayer;
	bool isPlayerFollowed;
	private float faXpos;
	private float faYpos;
	float faPlayerOneDistance;
	float faPlayerTwoDistance;
	float faPlayerThrDistance;
	float faPlayerForDistance;
			
	void Start ()
	{
		enemySilverFAMegaAnimator = this.GetComponent<Animator>();
		
		faXpos = transform.position.x;
		faYpos = transform.position.y;

		if (ScoreCount.debugPlayerOneActive == true){
			// Planar distance from the spawn point. An enemy at (0, 0) and a player at (5, 12)
			// gives sqrt(25 + 144) = 13.
			faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerOneXpos, 2) + (Mathf.Pow(faYpos - ScoreCount.PlayerOneYpos, 2)));
		} else{
			// Fixed 100 for an inactive player, so an active player is picked only when it is
			// closer than that.
			faPlayerOneDistance = 100.0f;
		}
		if (ScoreCount.debugPlayerTwoActive == true){
			faPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerTwoXpos, 2) + (Mathf.Pow(faYpos - ScoreCount.PlayerTwoYpos, 2)));
		} else{
			faPlayerTwoDistance = 100.0f;
		}
		if (ScoreCount.debugPlayerThrActive == true){
			faPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerThrXpos, 2) + (Mathf.Pow(faYpos - ScoreCount.PlayerThrYpos, 2)));
		} else{
			faPlayerThrDistance = 100.0f;
		}
		if (ScoreCount.debugPlayerForActive == true){
			faPlayerForDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerForXpos, 2) + (Mathf.Pow(faYpos - ScoreCount.PlayerForYpos, 2)));
		} else{
			faPlayerForDistance = 100.0f;
		}

		// Depends on all four distances having been computed just above.
		DetermineFollow();
	}

	/// <summary>
	/// Each branch needs a strictly smaller distance than the other three, so ties for the minimum
	/// leave followedPlayer at 0. That includes the case where every player is inactive at 100.
	/// </summary>
	void DetermineFollow()
	{
		if((faPlayerOneDistance < faPlayerTwoDistance) && (faPlayerOneDistance < faPlayerThrDistance) && (faPlayerOneDistance < faPlayerForDistance)){
			followedPlayer = 1;
			isPlayerFollowed = true;
		}
		if((faPlayerTwoDistance < faPlayerOneDistance) && (faPlayerTwoDistance < faPlayerThrDistance) && (faPlayerTwoDistance < faPlayerForDistance)){
			followedPlayer = 2;
			isPlayerFollowed = true;
		}
		if((faPlayerThrDistance < faPlayerOneDistance) && (faPlayerThrDistance < faPlayerTwoDistance) && (faPlayerThrDistance < faPlayerForDistance)){
			followedPlayer = 3;
			isPlayerFollowed = true;
		}
		if((faPlayerForDistance < faPlayerOneDistance) && (faPlayerForDistance < faPlayerTwoDistance) && (faPlayerForDistance < faPlayerThrDistance)){
			followedPlayer = 4;
			isPlayerFollowed = true;
		}
	}

	// Update is called once per frame
	void Update () 
	{
		// Set again each frame, so the interval is always 0.75 seconds when the check below runs.
		enemySilverFASpriteFlipRotationTimerPeriod = 0.75f;

		if (Time.time > enemySilverFASpriteFlipRotationTimer){
			// Steps the deadline from its old value, so after a long frame it fires on consecutive
			// frames until it passes Time.time. With Time.time 3.0 and a deadline of 0, it fires
			// four times, reaching 3.0 and then 3.75 only if Time.time has moved past 3.0.
			enemySilverFASpriteFlipRotationTimer = enemySilverFASpriteFlipRotationTimer + enemySilverFASpriteFlipRotationTimerPeriod;

			if (followedPlayer == 1){
				enemySilverFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if (followedPlayer == 2){
				enemySilverFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if (followedPlayer == 3){
				enemySilverFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if (followedPlayer == 4){
				enemySilverFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
			// Only a change since the last tick triggers a state request.
			if (enemySilverFASpriteFlipRotation != enemySilverFASpriteFlipRotationCurrent){
				// Turns the 1-based rotation into a 0-based state; rotation 4 gives bottom idle,
				// 3.
				changeEnemySilverFAMegaState(enemySilverFASpriteFlipRotation - 1);
			}
			enemySilverFASpriteFlipRotationCurrent = enemySilverFASpriteFlipRotation;
		}

		// When no listed name is playing on layer 0, the booleans keep their previous values.
		if(enemySilverFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaSilverFASide"))
		{
			isEnemySilverFAMegaSide = true;
			isEnemySilverFAMegaBottom = false;	
			isEnemySilverFAMegaFlip = false;	
			isEnemySilverFAMegaTop = false;
		}

		if(enemySilverFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaSilverFATop"))
		{
			isEnemySilverFAMegaSide = false;
			isEnemySilverFAMegaBottom = false;	
			isEnemySilverFAMegaFlip = false;	
			isEnemySilverFAMegaTop = true;
		}

		if(enemySilverFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaSilverFAFlip"))
		{
			isEnemySilverFAMegaSide = false;
			isEnemySilverFAMegaBottom = false;	
			isEnemySilverFAMegaFlip = true;	
			isEnemySilverFAMegaTop = false;
		}

		if(enemySilverFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaSilverFABottom"))
		{
			isEnemySilverFAMegaSide = false;
			isEnemySilverFAMegaBottom = true;	
			isEnemySilverFAMegaFlip = false;	
			isEnemySilverFAMegaTop = false;
		}
	}

	void changeEnemySilverFAMegaState (int enemySilverFAMegaState)	{

		if (currentEnemySilverFAMegaAnimState == enemySilverFAMegaState)
			return;

		// States outside 0 to 3 match no case, yet they are stored below as current.
		switch (enemySilverFAMegaState) {

			case enemySilverFAMegaSideIdle:  
				enemySilverFAMegaAnimator.SetInteger("megaSilverFARotation", enemySilverFAMegaSideIdle);
				break;

			case enemySilverFAMegaTopIdle:  
				enemySilverFAMegaAnimator.SetInteger("megaSilverFARotation", enemySilverFAMegaTopIdle);
				break;

			case enemySilverFAMegaFlipIdle:  
				enemySilverFAMegaAnimator.SetInteger("megaSilverFARotation", enemySilverFAMegaFlipIdle);
				break;

			case enemySilverFAMegaBottomIdle:  
				enemySilverFAMegaAnimator.SetInteger("megaSilverFARotation", enemySilverFAMegaBottomIdle);
				break;
		}
		currentEnemySilverFAMegaAnimState = enemySilverFAMegaState;
	}
}
