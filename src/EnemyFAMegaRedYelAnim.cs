/*
 * Aligns a large enemy's animation with the orientation of the player closest to its spawn point.
 * Start takes the Animator, measures the distance to each active player using positions held in
 * ScoreCount, and DetermineFollow records the unique nearest player. Update samples that player's
 * flip rotation every 0.75 seconds, forwards changed values minus one to
 * changeEnemyRedYelFAMegaState, and that method sets the Animator's rotation integer only when the
 * state differs from the last one sent. Update also mirrors the currently playing layer-0 state
 * into four booleans.
 */
using UnityEngine;

public class EnemyFAMegaRedYelAnim : MonoBehaviour {
	private bool isEnemyRedYelFAMegaTop;
	private bool isEnemyRedYelFAMegaFlip;
	private bool isEnemyRedYelFAMegaBottom;
	private bool isEnemyRedYelFAMegaSide = true;
	Animator enemyRedYelFAMegaAnimator;

	/// <summary>
	/// Parameter values from 0 to 3. Update derives them from a 1-based player flip rotation by
	/// subtracting one.
	/// </summary>
	const int enemyRedYelFAMegaSideIdle = 0;
	const int enemyRedYelFAMegaTopIdle = 1;
	const int enemyRedYelFAMegaFlipIdle = 2;
	const int enemyRedYelFAMegaBottomIdle = 3;

	/// <summary>
	/// Default 0 matches side idle, so requesting side idle first returns early.
	/// </summary>
	int currentEnemyRedYelFAMegaAnimState;
	
	float enemyRedYelFAFlipRotation;
	int enemyRedYelFASpriteFlipRotation;
	/// <summary>
	/// Rotation from the last tick; Update asks for a new state only when the fresh sample differs
	/// from it.
	/// </summary>
	int enemyRedYelFASpriteFlipRotationCurrent;

	float enemyRedYelFASpriteFlipRotationTimerPeriod = 0.75f;
	/// <summary>
	/// Next sample time in seconds, starting at 0.
	/// </summary>
	float enemyRedYelFASpriteFlipRotationTimer;

	/// <summary>
	/// A value of 0 means no player was strictly nearest; then the rotation never refreshes.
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
		enemyRedYelFAMegaAnimator = this.GetComponent<Animator>();
		
		faXpos = transform.position.x;
		faYpos = transform.position.y;

		if (ScoreCount.debugPlayerOneActive == true){
			// Distance is sqrt(dx² + dy²). An enemy at (1, 1) and a player at (4, 5) gives sqrt(9
			// + 16) = 5.
			faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerOneXpos, 2) + (Mathf.Pow(faYpos - ScoreCount.PlayerOneYpos, 2)));
		} else{
			// Inactive players use 100, so an active player farther than 100 loses to an inactive
			// one at 100.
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

		// Runs once, after every distance is filled in.
		DetermineFollow();
	}

	/// <summary>
	/// Strict comparisons admit only a unique minimum. If the nearest two tie, or all players are
	/// inactive, followedPlayer stays 0.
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
		// Overwritten every frame, which keeps the period fixed at 0.75 seconds.
		enemyRedYelFASpriteFlipRotationTimerPeriod = 0.75f;

		if (Time.time > enemyRedYelFASpriteFlipRotationTimer){
			// Adds the period to the old deadline instead of to Time.time, so a backlog drains one
			// tick per frame. At Time.time 1.6 with a deadline of 0, it ticks three times,
			// reaching 2.25.
			enemyRedYelFASpriteFlipRotationTimer = enemyRedYelFASpriteFlipRotationTimer + enemyRedYelFASpriteFlipRotationTimerPeriod;

			if (followedPlayer == 1){
				enemyRedYelFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if (followedPlayer == 2){
				enemyRedYelFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if (followedPlayer == 3){
				enemyRedYelFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if (followedPlayer == 4){
				enemyRedYelFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
			// Comparing against the last sample, not the Animator, means an unchanged rotation
			// costs no call.
			if (enemyRedYelFASpriteFlipRotation != enemyRedYelFASpriteFlipRotationCurrent){
				// Rotation 1 requests state 0 (side) and rotation 4 requests state 3 (bottom).
				changeEnemyRedYelFAMegaState(enemyRedYelFASpriteFlipRotation - 1);
			}
			enemyRedYelFASpriteFlipRotationCurrent = enemyRedYelFASpriteFlipRotation;
		}

		// If the current state matches none of these four names, the booleans are left as they
		// were.
		if(enemyRedYelFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaRedYelFASide"))
		{
			isEnemyRedYelFAMegaSide = true;
			isEnemyRedYelFAMegaBottom = false;	
			isEnemyRedYelFAMegaFlip = false;	
			isEnemyRedYelFAMegaTop = false;
		}

		if(enemyRedYelFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaRedYelFATop"))
		{
			isEnemyRedYelFAMegaSide = false;
			isEnemyRedYelFAMegaBottom = false;	
			isEnemyRedYelFAMegaFlip = false;	
			isEnemyRedYelFAMegaTop = true;
		}

		if(enemyRedYelFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaRedYelFAFlip"))
		{
			isEnemyRedYelFAMegaSide = false;
			isEnemyRedYelFAMegaBottom = false;	
			isEnemyRedYelFAMegaFlip = true;	
			isEnemyRedYelFAMegaTop = false;
		}

		if(enemyRedYelFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaRedYelFABottom"))
		{
			isEnemyRedYelFAMegaSide = false;
			isEnemyRedYelFAMegaBottom = true;	
			isEnemyRedYelFAMegaFlip = false;	
			isEnemyRedYelFAMegaTop = false;
		}
	}

	void changeEnemyRedYelFAMegaState (int enemyRedYelFAMegaState)	{

		if (currentEnemyRedYelFAMegaAnimState == enemyRedYelFAMegaState)
			return;

		// An unknown state falls through with no SetInteger call but is still saved as current.
		switch (enemyRedYelFAMegaState) {

			case enemyRedYelFAMegaSideIdle:  
				enemyRedYelFAMegaAnimator.SetInteger("megaRedYelFARotation", enemyRedYelFAMegaSideIdle);
				break;

			case enemyRedYelFAMegaTopIdle:  
				enemyRedYelFAMegaAnimator.SetInteger("megaRedYelFARotation", enemyRedYelFAMegaTopIdle);
				break;

			case enemyRedYelFAMegaFlipIdle:  
				enemyRedYelFAMegaAnimator.SetInteger("megaRedYelFARotation", enemyRedYelFAMegaFlipIdle);
				break;

			case enemyRedYelFAMegaBottomIdle:  
				enemyRedYelFAMegaAnimator.SetInteger("megaRedYelFARotation", enemyRedYelFAMegaBottomIdle);
				break;
		}
		currentEnemyRedYelFAMegaAnimState = enemyRedYelFAMegaState;
	}
}
