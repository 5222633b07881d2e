/*
 * Drives a small enemy's facing animation from the flip rotation of whichever player was nearest
 * when the enemy started. Start reads the spawn position once, computes Euclidean distances to
 * active players from ScoreCount positions, and chooses a strictly nearest player. Every 0.75
 * seconds Update copies that player's rotation and, when it differs, sets "smallYellowFARotation"
 * to the rotation minus one. Each frame, four flags are updated from the animator's current
 * layer-0 state name.
 */
using UnityEngine;

public class EnemyFASmallYellowAnim: MonoBehaviour
{
	/// <summary>
	/// These flags are only rewritten when the animator is in one of the four named states, and
	/// they keep their values otherwise.
	/// </summary>
	private bool isEnemyYellowFASmallSide = true, isEnemyYellowFASmallTop, isEnemyYellowFASmallFlip, isEnemyYellowFASmallBottom;
	private Animator enemyYellowFASmallAnimator;

	/// <summary>
	/// These codes serve both as the switch labels and as the integers written to the animator
	/// parameter.
	/// </summary>
	private const int
		enemyYellowFASmallSideIdle = 0,
		enemyYellowFASmallTopIdle = 1,
		enemyYellowFASmallFlipIdle = 2,
		enemyYellowFASmallBottomIdle = 3;
	/// <summary>
	/// Its initial value of 0 means that an early request for the side state does nothing.
	/// </summary>
	private int currentEnemyYellowFASmallAnimState;

	private float enemyYellowFAFlipRotation;
	private int enemyYellowFASpriteFlipRotation, enemyYellowFASpriteFlipRotationCurrent;
	/// <summary>
	/// The timer is compared against Time.time directly, so the first sample happens on the first
	/// frame after time 0.
	/// </summary>
	private float enemyYellowFASpriteFlipRotationTimerPeriod = 0.75f, enemyYellowFASpriteFlipRotationTimer;

	/// <summary>
	/// 0 means no player is followed, which leaves the sampled rotation at 0 and sends nothing.
	/// </summary>
	private int followedPlayer;
	private bool isPlayerFollowed;
	private float faXpos, faYpos;
	private float faPlayerOneDistance, faPlayerTwoDistance, faPlayerThrDistance, faPlayerForDistance;

	private void Start()
	{
		enemyYellowFASmallAnimator = GetComponent<Animator> ();
		faXpos = transform.position.x;
		faYpos = transform.position.y;

		// Any inactive player counts as 100 units away. Players farther than that can tie with or
		// lose to inactive slots.
		if (ScoreCount.debugPlayerOneActive == true) {
			faPlayerOneDistance = Mathf.Sqrt (Mathf.Pow (faXpos - ScoreCount.PlayerOneXpos, 2.0f) + Mathf.Pow (faYpos - ScoreCount.PlayerOneYpos, 2.0f));
		} else {
			faPlayerOneDistance = 100.0f;
		}

		if (ScoreCount.debugPlayerTwoActive == true) {
			faPlayerTwoDistance = Mathf.Sqrt (Mathf.Pow (faXpos - ScoreCount.PlayerTwoXpos, 2.0f) + Mathf.Pow (faYpos - ScoreCount.PlayerTwoYpos, 2.0f));
		} else {
			faPlayerTwoDistance = 100.0f;
		}

		if (ScoreCount.debugPlayerThrActive == true) {
			faPlayerThrDistance = Mathf.Sqrt (Mathf.Pow (faXpos - ScoreCount.PlayerThrXpos, 2.0f) + Mathf.Pow (faYpos - ScoreCount.PlayerThrYpos, 2.0f));
		} else {
			faPlayerThrDistance = 100.0f;
		}

		if (ScoreCount.debugPlayerForActive == true) {
			faPlayerForDistance = Mathf.Sqrt (Mathf.Pow (faXpos - ScoreCount.PlayerForXpos, 2.0f) + Mathf.Pow (faYpos - ScoreCount.PlayerForYpos, 2.0f));
		} else {
			faPlayerForDistance = 100.0f;
		}
		// The choice is made only at spawn and is not recomputed when players move.
		DetermineFollow ();
	}
		
	void DetermineFollow ()
	{
		// Strict comparisons mean that two equal nearest distances, or all four at 100, select
		// nobody.
		if (faPlayerOneDistance < faPlayerTwoDistance && faPlayerOneDistance < faPlayerThrDistance && faPlayerOneDistance < faPlayerForDistance) {
			followedPlayer = 1;
			isPlayerFollowed = true;
		}
		if (faPlayerTwoDistance < faPlayerOneDistance && faPlayerTwoDistance < faPlayerThrDistance && faPlayerTwoDistance < faPlayerForDistance) {
			followedPlayer = 2;
			isPlayerFollowed = true;
		}
		if (faPlayerThrDistance < faPlayerOneDistance && faPlayerThrDistance < faPlayerTwoDistance && faPlayerThrDistance < faPlayerForDistance) {
			followedPlayer = 3;
			isPlayerFollowed = true;
		}
		if (faPlayerForDistance < faPlayerOneDistance && faPlayerForDistance < faPlayerTwoDistance && faPlayerForDistance < faPlayerThrDistance) {
			followedPlayer = 4;
			isPlayerFollowed = true;
		}
	}

	void Update()
	{
		enemyYellowFASpriteFlipRotationTimerPeriod = 0.75f;
		if(Time.time > enemyYellowFASpriteFlipRotationTimer){
			// Adding the period instead of resetting from Time.time keeps samples on a fixed
			// 0.75-second grid.
			enemyYellowFASpriteFlipRotationTimer += enemyYellowFASpriteFlipRotationTimerPeriod;
			if (followedPlayer == 1) {
				enemyYellowFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if (followedPlayer == 2) {
				enemyYellowFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if (followedPlayer == 3) {
				enemyYellowFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if (followedPlayer == 4) {
				enemyYellowFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
			// Rotations 1 to 4 map to states 0 to 3. For example, rotation 1 gives state 0, which
			// is the side state.
			if (enemyYellowFASpriteFlipRotation != enemyYellowFASpriteFlipRotationCurrent) {
				changeEnemyYellowFASmallState (enemyYellowFASpriteFlipRotation - 1);		
			}
			// Recording the sampled value stops the same rotation from being resent at every
			// sample.
			enemyYellowFASpriteFlipRotationCurrent = enemyYellowFASpriteFlipRotation;
		}
      	// Each check queries layer 0 again, and the last matching name decides which flag is left
      	// set.
      	if (enemyYellowFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYellowFASide") == true) {
			isEnemyYellowFASmallSide = true;
			isEnemyYellowFASmallBottom = false;
			isEnemyYellowFASmallFlip = false;
			isEnemyYellowFASmallTop = false;
		}
		if (enemyYellowFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYellowFATop") == true) {
			isEnemyYellowFASmallSide = false;
			isEnemyYellowFASmallBottom = false;
			isEnemyYellowFASmallFlip = false;
			isEnemyYellowFASmallTop = true;
		}
		if (enemyYellowFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYellowFAFlip") == true) {
			isEnemyYellowFASmallSide = false;
			isEnemyYellowFASmallBottom = false;
			isEnemyYellowFASmallFlip = true;
			isEnemyYellowFASmallTop = false;
		}
		if (enemyYellowFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYellowFABottom") == true) {
			isEnemyYellowFASmallSide = false;
			isEnemyYellowFASmallBottom = true;
			isEnemyYellowFASmallFlip = false;
			isEnemyYellowFASmallTop = false;
		}

	}
	void changeEnemyYellowFASmallState(int enemyYellowFASmallState){
		// A request equal to the stored state returns before touching the animator.
		if (currentEnemyYellowFASmallAnimState== enemyYellowFASmallState){ 
			return;
		}
		switch (enemyYellowFASmallState) {
		case enemyYellowFASmallSideIdle:
			enemyYellowFASmallAnimator.SetInteger("smallYellowFARotation", 0);
			break;
		case enemyYellowFASmallTopIdle:
			enemyYellowFASmallAnimator.SetInteger("smallYellowFARotation", 1);
			break;
		case enemyYellowFASmallFlipIdle:
			enemyYellowFASmallAnimator.SetInteger("smallYellowFARotation", 2);
			break;
		case enemyYellowFASmallBottomIdle:
			enemyYellowFASmallAnimator.SetInteger("smallYellowFARotation", 3);
			break;
		}
		// This is updated even when no case matched.
		currentEnemyYellowFASmallAnimState = enemyYellowFASmallState;	
	}
}
