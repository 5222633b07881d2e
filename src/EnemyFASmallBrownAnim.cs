/*
 * Makes a small enemy copy the flip rotation of the player nearest to it when it starts, through
 * an Animator integer parameter. Start reads player positions and active flags from ScoreCount,
 * computes a Euclidean distance for each active player and 100 for each inactive one, and
 * DetermineFollow keeps the strict minimum. Update samples the followed player's rotation every
 * 0.75 seconds and calls changeEnemyBrownFASmallState with the rotation minus one only when it
 * differs from the last sample. Each frame it also reflects the Animator's current layer-0 state
 * in four facing flags.
 */
using UnityEngine;

public class EnemyFASmallBrownAnim : MonoBehaviour
{
	
	/// <summary>
	/// Only one is true after a frame whose Animator state matches a checked name; on other frames
	/// they keep their last values.
	/// </summary>
	bool isEnemyBrownFASmallSide = true;
	bool isEnemyBrownFASmallTop;
	bool isEnemyBrownFASmallFlip;
	bool isEnemyBrownFASmallBottom;
	
	Animator enemyBrownFASmallAnimator;

    /// <summary>
    /// Parameter values 0 to 3; flip rotation 1 maps to 0 and rotation 4 to 3 through the minus-one
    /// in Update.
    /// </summary>
    const int enemyBrownFASmallSideIdle = 0;
    const int enemyBrownFASmallTopIdle = 1;
    const int enemyBrownFASmallFlipIdle = 2;
    const int enemyBrownFASmallBottomIdle = 3;

    /// <summary>
    /// Because this begins at 0, the first call with state 0 is skipped and smallBrownFARotation is
    /// not written.
    /// </summary>
    int currentEnemyBrownFASmallAnimState;

    float enemyBrownFAFlipRotation;
	int enemyBrownFASpriteFlipRotation;	// the rotation of the player's sprite
	/// <summary>
	/// Starts at 0, so the first nonzero rotation read counts as a change.
	/// </summary>
	int enemyBrownFASpriteFlipRotationCurrent;
	
	float enemyBrownFASpriteFlipRotationTimer;
	float enemyBrownFASpriteFlipRotationTimerPeriod = 0.75f;
	
	/// <summary>
	/// Stays 0 when DetermineFollow finds a tie, leaving the rotation at 0 and the Animator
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
		// The follow choice is made only here, from the position at Start; with exactly one
		// inactive player at 100 and every active one farther, the inactive player is chosen.
		enemyBrownFASmallAnimator = GetComponent<Animator>();
		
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
	/// Strict comparisons mean two players tied at the smallest distance, such as two inactive
	/// players at 100, select nobody.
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
		
		enemyBrownFASpriteFlipRotationTimerPeriod = 0.75f;	// how often the smallBrown enemy should look for the player's rotation to be different
		
		// Adding the period instead of resetting from Time.time means a late start produces
		// back-to-back checks until the timer passes Time.time.
		if(Time.time > enemyBrownFASpriteFlipRotationTimer) {
			enemyBrownFASpriteFlipRotationTimer += enemyBrownFASpriteFlipRotationTimerPeriod;
		
			if(followedPlayer == 1) {
				enemyBrownFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if(followedPlayer == 2) {
				enemyBrownFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if(followedPlayer == 3) {
				enemyBrownFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if(followedPlayer == 4) {
				enemyBrownFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
		
			if(enemyBrownFASpriteFlipRotation != enemyBrownFASpriteFlipRotationCurrent) {
				// Rotation 2 becomes state 1 and writes 1; a rotation outside 1 to 4 reaches no
				// case.
				changeEnemyBrownFASmallState((enemyBrownFASpriteFlipRotation - 1));
			}
							
			enemyBrownFASpriteFlipRotationCurrent = enemyBrownFASpriteFlipRotation;
		} 
		
		// Runs every frame independent of the timer, and the four names exclude each other, so at
		// most one block applies.
		if(enemyBrownFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBrownFASide")) {
			isEnemyBrownFASmallSide = true;
			isEnemyBrownFASmallBottom = false;
			isEnemyBrownFASmallFlip = false;
			isEnemyBrownFASmallTop = false;
		}
		if(enemyBrownFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBrownFATop")) {
			isEnemyBrownFASmallSide = false;
			isEnemyBrownFASmallBottom = false;
			isEnemyBrownFASmallFlip = false;
			isEnemyBrownFASmallTop = true;
		}
		if(enemyBrownFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBrownFAFlip")) {
			isEnemyBrownFASmallSide = false;
			isEnemyBrownFASmallBottom = false;
			isEnemyBrownFASmallFlip = true;
			isEnemyBrownFASmallTop = false;
		}
		if(enemyBrownFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBrownFABottom")) {
			isEnemyBrownFASmallSide = false;
			isEnemyBrownFASmallBottom = true;
			isEnemyBrownFASmallFlip = false;
			isEnemyBrownFASmallTop = false;
		}
	}

	 /// <summary>
	 /// Returns early on a repeat, and records the state even when no case matched.
	 /// </summary>
	 void changeEnemyBrownFASmallState(int enemyBrownFASmallState)
    {
        if (currentEnemyBrownFASmallAnimState == enemyBrownFASmallState)
            return;

        switch (enemyBrownFASmallState)
        {
            case enemyBrownFASmallSideIdle:
                enemyBrownFASmallAnimator.SetInteger("smallBrownFARotation", 0);
                break;
            case enemyBrownFASmallTopIdle:
                enemyBrownFASmallAnimator.SetInteger("smallBrownFARotation", 1);
                break;
			case enemyBrownFASmallFlipIdle:
                enemyBrownFASmallAnimator.SetInteger("smallBrownFARotation", 2);
                break;
            case enemyBrownFASmallBottomIdle:
                enemyBrownFASmallAnimator.SetInteger("smallBrownFARotation", 3);
                break;
        }
		
        currentEnemyBrownFASmallAnimState = enemyBrownFASmallState;
    }

}
