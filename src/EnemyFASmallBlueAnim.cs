/*
 * Drives a small enemy's facing animation from the flip rotation of one player, who is chosen once
 * when the object starts. Start measures the straight-line distance from the enemy's position to
 * each active player, using the shared ScoreCount fields, and DetermineFollow picks the strictly
 * nearest player. Every 0.75 seconds Update reads that player's flip rotation and, when it
 * changes, passes the rotation minus one to changeEnemyBlueBlueSASmallState, which writes it to an
 * Animator integer parameter. Each frame Update also copies the Animator's current layer-0 state
 * into four facing flags.
 */
using UnityEngine;

public class EnemyFASmallBlueAnim : MonoBehaviour
{
	
	/// <summary>
	/// Update sets exactly one of these flags true on any frame the Animator's state matches one of
	/// its four names; otherwise they keep their last values, starting with side.
	/// </summary>
	bool isEnemyBlueBlueSASmallSide = true;
	bool isEnemyBlueBlueSASmallTop;
	bool isEnemyBlueBlueSASmallFlip;
	bool isEnemyBlueBlueSASmallBottom;
	
	Animator enemyBlueFASmallAnimator;

    /// <summary>
    /// Values written to smallBlueFARotation; a flip rotation of n selects state n minus one, so
    /// rotation 1 gives 0 and rotation 4 gives 3.
    /// </summary>
    const int enemyBlueFASmallSideIdle = 0;
    const int enemyBlueFASmallTopIdle = 1;
    const int enemyBlueFASmallFlipIdle = 2;
    const int enemyBlueFASmallBottomIdle = 3;

    const int enemyBlueFASmallSideMove = 4;
    const int enemyBlueFASmallTopMove = 5;
    const int enemyBlueFASmallFlipMove = 6;
    const int enemyBlueFASmallBottomMove = 7;

    /// <summary>
    /// Starts at 0, so a first request for state 0 returns early and the parameter keeps the
    /// Animator's own starting value.
    /// </summary>
    int currentEnemyBlueBlueSASmallAnimState;

    float enemyBlueFAFlipRotation;
	int enemyBlueFASpriteFlipRotation;	// the rotation of the player's sprite
	int enemyBlueFASpriteFlipRotationCurrent;
	
	float enemyBlueFASpriteFlipRotationTimer;
	float enemyBlueFASpriteFlipRotationTimerPeriod = 0.75f;
	
	/// <summary>
	/// 1 to 4, or 0 when no player is strictly nearest; with 0 Update never reads a rotation and
	/// never changes the parameter.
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
		// Distances use the position at Start only, and an inactive player counts as 100 units
		// away, so it can still win: with players one to three active at 120, 130 and 140 units
		// and player four inactive, player four is followed.
		enemyBlueFASmallAnimator = GetComponent<Animator>();
		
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
	/// Each test needs a strict win over all three others, so at most one branch fires; a tie for
	/// nearest leaves followedPlayer at 0 and isPlayerFollowed false.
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
		
		enemyBlueFASpriteFlipRotationTimerPeriod = 0.75f;	// how often the smallBlue enemy should look for the player's rotation to be different
		
		// The timer advances by one period per check, so if Time.time is already several periods
		// ahead, checks run on consecutive frames until it catches up.
		if(Time.time > enemyBlueFASpriteFlipRotationTimer) {
			enemyBlueFASpriteFlipRotationTimer += enemyBlueFASpriteFlipRotationTimerPeriod;
		
			if(followedPlayer == 1) {
				enemyBlueFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if(followedPlayer == 2) {
				enemyBlueFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if(followedPlayer == 3) {
				enemyBlueFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if(followedPlayer == 4) {
				enemyBlueFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
		
			if(enemyBlueFASpriteFlipRotation != enemyBlueFASpriteFlipRotationCurrent) {
				// Rotation 3 gives state 2 and parameter value 2; values outside 1 to 4 match no
				// case.
				changeEnemyBlueBlueSASmallState((enemyBlueFASpriteFlipRotation - 1));
			}
							
			enemyBlueFASpriteFlipRotationCurrent = enemyBlueFASpriteFlipRotation;
		} 
		
		// Polled every frame, outside the timer, so the flags follow Animator transitions between
		// rotation checks.
		if(enemyBlueFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBlueVioletFASide")) {
			isEnemyBlueBlueSASmallSide = true;
			isEnemyBlueBlueSASmallBottom = false;
			isEnemyBlueBlueSASmallFlip = false;
			isEnemyBlueBlueSASmallTop = false;
		}
		if(enemyBlueFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBlueVioletFATop")) {
			isEnemyBlueBlueSASmallSide = false;
			isEnemyBlueBlueSASmallBottom = false;
			isEnemyBlueBlueSASmallFlip = false;
			isEnemyBlueBlueSASmallTop = true;
		}
		if(enemyBlueFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBlueVioletFAFlip")) {
			isEnemyBlueBlueSASmallSide = false;
			isEnemyBlueBlueSASmallBottom = false;
			isEnemyBlueBlueSASmallFlip = true;
			isEnemyBlueBlueSASmallTop = false;
		}
		if(enemyBlueFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBlueVioletFABottom")) {
			isEnemyBlueBlueSASmallSide = false;
			isEnemyBlueBlueSASmallBottom = true;
			isEnemyBlueBlueSASmallFlip = false;
			isEnemyBlueBlueSASmallTop = false;
		}
	}

	 /// <summary>
	 /// Records the new state even when no case matched, so later equal requests are skipped.
	 /// </summary>
	 void changeEnemyBlueBlueSASmallState(int enemyBlueFASmallState)
    {
        if (currentEnemyBlueBlueSASmallAnimState == enemyBlueFASmallState)
            return;

        switch (enemyBlueFASmallState)
        {
            case enemyBlueFASmallSideIdle:
                enemyBlueFASmallAnimator.SetInteger("smallBlueFARotation", 0);
                break;
            case enemyBlueFASmallTopIdle:
                enemyBlueFASmallAnimator.SetInteger("smallBlueFARotation", 1);
                break;
			case enemyBlueFASmallFlipIdle:
                enemyBlueFASmallAnimator.SetInteger("smallBlueFARotation", 2);
                break;
            case enemyBlueFASmallBottomIdle:
                enemyBlueFASmallAnimator.SetInteger("smallBlueFARotation", 3);
                break;
        }

        currentEnemyBlueBlueSASmallAnimState = enemyBlueFASmallState;
    }

}
