/*
 * Sets a small enemy's rotation animation to follow the flip rotation of one player, picked at
 * start as the nearest. Start computes a distance from the enemy's position to each player that
 * ScoreCount marks active, giving 100 to inactive ones, and DetermineFollow stores the index of
 * the strictly closest. On a 0.75 second timer Update reads that player's rotation from ScoreCount
 * and, on a change, hands rotation minus one to changeEnemyFusionFASmallState, which sets the
 * Animator parameter. Every frame Update also tracks which of four named Animator states is
 * current through boolean flags.
 */
using UnityEngine;

public class EnemyFASmallFusionAnim : MonoBehaviour
{
	
	/// <summary>
	/// Set from the Animator each frame a checked state name matches; otherwise unchanged, with
	/// side true at start.
	/// </summary>
	bool isEnemyFusionFASmallSide = true;
	bool isEnemyFusionFASmallTop;
	bool isEnemyFusionFASmallFlip;
	bool isEnemyFusionFASmallBottom;
	
	Animator enemyFusionFASmallAnimator;

    /// <summary>
    /// Values for smallFusionFARotation; rotation n selects n minus one, so rotation 1 gives 0 and
    /// rotation 4 gives 3.
    /// </summary>
    const int enemyFusionFASmallSideIdle = 0;
    const int enemyFusionFASmallTopIdle = 1;
    const int enemyFusionFASmallFlipIdle = 2;
    const int enemyFusionFASmallBottomIdle = 3;

    /// <summary>
    /// Initial 0 means a first request for state 0 returns early, leaving the Animator's own value
    /// in place.
    /// </summary>
    int currentEnemyFusionFASmallAnimState;

    float enemyFusionFAFlipRotation;
	int enemyFusionFASpriteFlipRotation;	// the rotation of the player's sprite
	/// <summary>
	/// Compared with each new sample; its initial 0 makes any first nonzero rotation a change.
	/// </summary>
	int enemyFusionFASpriteFlipRotationCurrent;
	
	float enemyFusionFASpriteFlipRotationTimer;
	float enemyFusionFASpriteFlipRotationTimerPeriod = 0.75f;
	
	/// <summary>
	/// 0 if no player is strictly nearest, in which case no rotation is read and the parameter is
	/// never set here.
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
		// Distances come from the Start position only; an inactive player at 100 beats active
		// players all farther than 100 if it is the only inactive one.
		enemyFusionFASmallAnimator = GetComponent<Animator>();
		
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
	/// At most one condition can hold because each needs a strict win; any tie for the minimum
	/// leaves followedPlayer 0 and isPlayerFollowed false.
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
		
		enemyFusionFASpriteFlipRotationTimerPeriod = 0.75f;	// how often the smallFusion enemy should look for the player's rotation to be different
		
		// The timer gains one period per check, so when Time.time is far ahead the check fires
		// every frame until the timer catches up.
		if(Time.time > enemyFusionFASpriteFlipRotationTimer) {
			enemyFusionFASpriteFlipRotationTimer += enemyFusionFASpriteFlipRotationTimerPeriod;
		
			if(followedPlayer == 1) {
				enemyFusionFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if(followedPlayer == 2) {
				enemyFusionFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if(followedPlayer == 3) {
				enemyFusionFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if(followedPlayer == 4) {
				enemyFusionFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
		
			if(enemyFusionFASpriteFlipRotation != enemyFusionFASpriteFlipRotationCurrent) {
				// Rotation 4 gives state 3 and value 3; values outside 1 to 4 match no case.
				changeEnemyFusionFASmallState((enemyFusionFASpriteFlipRotation - 1));
			}
							
			enemyFusionFASpriteFlipRotationCurrent = enemyFusionFASpriteFlipRotation;
		} 
		
		// Checked each frame, not on the timer, so the flags track Animator transitions between
		// samples.
		if(enemyFusionFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFusionFASide")) {
			isEnemyFusionFASmallSide = true;
			isEnemyFusionFASmallBottom = false;
			isEnemyFusionFASmallFlip = false;
			isEnemyFusionFASmallTop = false;
		}
		if(enemyFusionFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFusionFATop")) {
			isEnemyFusionFASmallSide = false;
			isEnemyFusionFASmallBottom = false;
			isEnemyFusionFASmallFlip = false;
			isEnemyFusionFASmallTop = true;
		}
		if(enemyFusionFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFusionFAFlip")) {
			isEnemyFusionFASmallSide = false;
			isEnemyFusionFASmallBottom = false;
			isEnemyFusionFASmallFlip = true;
			isEnemyFusionFASmallTop = false;
		}
		if(enemyFusionFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFusionFABottom")) {
			isEnemyFusionFASmallSide = false;
			isEnemyFusionFASmallBottom = true;
			isEnemyFusionFASmallFlip = false;
			isEnemyFusionFASmallTop = false;
		}
	}

	 /// <summary>
	 /// Skips repeats, and stores the requested state whether or not a case matched.
	 /// </summary>
	 void changeEnemyFusionFASmallState(int enemyFusionFASmallState)
    {
        if (currentEnemyFusionFASmallAnimState == enemyFusionFASmallState)
            return;

        switch (enemyFusionFASmallState)
        {
            case enemyFusionFASmallSideIdle:
                enemyFusionFASmallAnimator.SetInteger("smallFusionFARotation", 0);
                break;
            case enemyFusionFASmallTopIdle:
                enemyFusionFASmallAnimator.SetInteger("smallFusionFARotation", 1);
                break;
			case enemyFusionFASmallFlipIdle:
                enemyFusionFASmallAnimator.SetInteger("smallFusionFARotation", 2);
                break;
            case enemyFusionFASmallBottomIdle:
                enemyFusionFASmallAnimator.SetInteger("smallFusionFARotation", 3);
                break;
        }

        currentEnemyFusionFASmallAnimState = enemyFusionFASmallState;
    }

}
