/*
 * Turns a small enemy's sprite by following one player's flip rotation, with that player fixed at
 * start as the nearest. Start computes each active player's distance from the enemy with
 * ScoreCount positions, uses 100 for inactive ones, and DetermineFollow picks the strict minimum.
 * Every 0.75 seconds Update reads the followed player's rotation and, when it has changed, calls
 * changeEnemyHydroFASmallState with rotation minus one to set the Animator parameter. Each frame
 * it also records the Animator's current layer-0 state in four flags.
 */
using UnityEngine;

public class EnemyFASmallHydroAnim : MonoBehaviour
{
	
	/// <summary>
	/// At most one is set true per frame by the state-name checks in Update; unmatched frames leave
	/// them as they were.
	/// </summary>
	bool isEnemyHydroFASmallSide = true;
	bool isEnemyHydroFASmallTop;
	bool isEnemyHydroFASmallFlip;
	bool isEnemyHydroFASmallBottom;
	
	Animator enemyHydroFASmallAnimator;

    /// <summary>
    /// Parameter values 0 to 3, reached from flip rotations 1 to 4 by subtracting one.
    /// </summary>
    const int enemyHydroFASmallSideIdle = 0;
    const int enemyHydroFASmallTopIdle = 1;
    const int enemyHydroFASmallFlipIdle = 2;
    const int enemyHydroFASmallBottomIdle = 3;

    /// <summary>
    /// Starting at 0, this makes a first request for state 0 return without writing
    /// smallHydroFARotation.
    /// </summary>
    int currentEnemyHydroFASmallAnimState;

    float enemyHydroFAFlipRotation;
	int enemyHydroFASpriteFlipRotation;	// the rotation of the player's sprite
	int enemyHydroFASpriteFlipRotationCurrent;
	
	float enemyHydroFASpriteFlipRotationTimer;
	float enemyHydroFASpriteFlipRotationTimerPeriod = 0.75f;
	
	/// <summary>
	/// 0 after a tie in DetermineFollow, which keeps the rotation at 0 and leaves the Animator
	/// parameter unset by this class.
	/// </summary>
	int followedPlayer;
	bool isPlayerFollowed;
	float faXpos;
	float faYpos;
	float faPlayerOneDistance;
	float faPlayerTwoDistance;
	float faPlayerThrDistance;
	float faPlayerForDistance;

    // Use this for initialization
    void Start()
	{
		// The followed player is chosen only here from the Start position; e.g. players one to
		// three active at 110, 120 and 130 with player four inactive at 100 selects player four.
		enemyHydroFASmallAnimator = GetComponent<Animator>();
		
		faXpos = transform.position.x;
		faYpos = transform.position.y;
		
		if(ScoreCount.debugPlayerOneActive == true) {
			faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerOneXpos),2) + Mathf.Pow((faYpos - ScoreCount.PlayerOneYpos),2));
		} else {
			faPlayerOneDistance = 100f;
		}
		if(ScoreCount.debugPlayerTwoActive == true) {
			faPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos),2) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos),2));
		} else {
			faPlayerTwoDistance = 100f;
		}
		if(ScoreCount.debugPlayerThrActive == true) {
			faPlayerThrDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos),2) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos),2));
		} else {
			faPlayerThrDistance = 100f;
		}
		if(ScoreCount.debugPlayerForActive == true) {
			faPlayerForDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos),2) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos),2));
		} else {
			faPlayerForDistance = 100f;
		}
		
		DetermineFollow();
	}
	
	/// <summary>
	/// Strict less-than on all three rivals lets at most one branch fire; two players sharing the
	/// smallest distance select nobody.
	/// </summary>
	void DetermineFollow() {
		if(faPlayerOneDistance < faPlayerTwoDistance && faPlayerOneDistance < faPlayerThrDistance && faPlayerOneDistance < faPlayerForDistance) {
			followedPlayer = 1;
			isPlayerFollowed = true;
		}
		if(faPlayerTwoDistance < faPlayerOneDistance && faPlayerTwoDistance < faPlayerThrDistance && faPlayerTwoDistance < faPlayerForDistance) {
			followedPlayer = 2;
			isPlayerFollowed = true;
		}
		if(faPlayerThrDistance < faPlayerOneDistance && faPlayerThrDistance < faPlayerTwoDistance && faPlayerThrDistance < faPlayerForDistance) {
			followedPlayer = 3;
			isPlayerFollowed = true;
		}
		if(faPlayerForDistance < faPlayerOneDistance && faPlayerForDistance < faPlayerTwoDistance && faPlayerForDistance < faPlayerThrDistance) {
			followedPlayer = 4;
			isPlayerFollowed = true;
		}
	}
	
	// Update is called once per frame
	void Update()
	{
		
		enemyHydroFASpriteFlipRotationTimerPeriod = 0.75f;	// how often the smallHydro enemy should look for the player's rotation to be different
		
		// Advancing by the period rather than from Time.time means a late start gives
		// consecutive-frame checks until the timer catches up.
		if(Time.time > enemyHydroFASpriteFlipRotationTimer) {
			enemyHydroFASpriteFlipRotationTimer += enemyHydroFASpriteFlipRotationTimerPeriod;
		
			if(followedPlayer == 1) {
				enemyHydroFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if(followedPlayer == 2) {
				enemyHydroFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if(followedPlayer == 3) {
				enemyHydroFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if(followedPlayer == 4) {
				enemyHydroFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
		
			if(enemyHydroFASpriteFlipRotation != enemyHydroFASpriteFlipRotationCurrent) {
				// Rotation 1 gives state 0 and value 0; values outside 1 to 4 match no case.
				changeEnemyHydroFASmallState((enemyHydroFASpriteFlipRotation - 1));
			}
							
			enemyHydroFASpriteFlipRotationCurrent = enemyHydroFASpriteFlipRotation;
		} 
		
		// Evaluated every frame regardless of the timer; the names exclude each other, so only one
		// block can run.
		if(enemyHydroFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHydroFASide")) {
			isEnemyHydroFASmallSide = true;
			isEnemyHydroFASmallBottom = false;
			isEnemyHydroFASmallFlip = false;
			isEnemyHydroFASmallTop = false;
		}
		if(enemyHydroFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHydroFATop")) {
			isEnemyHydroFASmallSide = false;
			isEnemyHydroFASmallBottom = false;
			isEnemyHydroFASmallFlip = false;
			isEnemyHydroFASmallTop = true;
		}
		if(enemyHydroFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHydroFAFlip")) {
			isEnemyHydroFASmallSide = false;
			isEnemyHydroFASmallBottom = false;
			isEnemyHydroFASmallFlip = true;
			isEnemyHydroFASmallTop = false;
		}
		if(enemyHydroFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHydroFABottom")) {
			isEnemyHydroFASmallSide = false;
			isEnemyHydroFASmallBottom = true;
			isEnemyHydroFASmallFlip = false;
			isEnemyHydroFASmallTop = false;
		}
	}

	 /// <summary>
	 /// Returns on a repeated state, and records the new state even when no case set the parameter.
	 /// </summary>
	 void changeEnemyHydroFASmallState(int enemyHydroFASmallState)
    {
        if (currentEnemyHydroFASmallAnimState == enemyHydroFASmallState)
            return;

        switch (enemyHydroFASmallState)
        {
            case enemyHydroFASmallSideIdle:
                enemyHydroFASmallAnimator.SetInteger("smallHydroFARotation", 0);
                break;
            case enemyHydroFASmallTopIdle:
                enemyHydroFASmallAnimator.SetInteger("smallHydroFARotation", 1);
                break;
			case enemyHydroFASmallFlipIdle:
                enemyHydroFASmallAnimator.SetInteger("smallHydroFARotation", 2);
                break;
            case enemyHydroFASmallBottomIdle:
                enemyHydroFASmallAnimator.SetInteger("smallHydroFARotation", 3);
                break;
        }

        currentEnemyHydroFASmallAnimState = enemyHydroFASmallState;
    }

}
