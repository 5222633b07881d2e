/*
 * Keeps a small enemy's sprite facing in step with one player's flip rotation. Start measures the
 * distance from the enemy's spawn point to each active player and picks the strictly nearest one
 * once. Update then samples that player's rotation from ScoreCount every 0.75 seconds and turns
 * any change into the animator's "smallYelRedFARotation" integer. Update also mirrors the
 * animator's current layer-0 state name into four flags.
 */
using UnityEngine;

public class EnemyFASmallYelRedAnim: MonoBehaviour
{
	/// <summary>
	/// At most one of these is set after any Update in which the animator is in one of the four
	/// named states; otherwise they keep their last values.
	/// </summary>
	private bool isEnemyYelRedFASmallSide = true, isEnemyYelRedFASmallTop, isEnemyYelRedFASmallFlip, isEnemyYelRedFASmallBottom;
	private Animator enemyYelRedFASmallAnimator;

	/// <summary>
	/// State codes equal the rotation values minus one, and equal the integer sent to the animator.
	/// </summary>
	private const int
		enemyYelRedFASmallSideIdle = 0,
		enemyYelRedFASmallTopIdle = 1,
		enemyYelRedFASmallFlipIdle = 2,
		enemyYelRedFASmallBottomIdle = 3;
	/// <summary>
	/// Starts at 0, so a first request for state 0 is skipped and the animator parameter is left at
	/// its own default.
	/// </summary>
	private int currentEnemyYelRedFASmallAnimState;

	private float enemyYelRedFAFlipRotation;
	private int enemyYelRedFASpriteFlipRotation, enemyYelRedFASpriteFlipRotationCurrent;
	/// <summary>
	/// The timer starts at 0 and is an absolute Time.time deadline, not a countdown.
	/// </summary>
	private float enemyYelRedFASpriteFlipRotationTimerPeriod = 0.75f, enemyYelRedFASpriteFlipRotationTimer;

	/// <summary>
	/// Stays 0 when no player is strictly nearest; Update then never reads a rotation.
	/// </summary>
	private int followedPlayer;
	private bool isPlayerFollowed;
	private float faXpos, faYpos;
	private float faPlayerOneDistance, faPlayerTwoDistance, faPlayerThrDistance, faPlayerForDistance;

	private void Start()
	{
		enemyYelRedFASmallAnimator = GetComponent<Animator> ();
		faXpos = transform.position.x;
		faYpos = transform.position.y;

		// Inactive players get a distance of 100 so they can still be compared. If one active
		// player is 150 away and the other three are inactive, the three 100s tie and no player
		// wins.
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
		// Runs once, so the followed player never changes after spawn.
		DetermineFollow ();
	}
		
	void DetermineFollow ()
	{
		// Each test needs a strictly smaller distance, so any tie for nearest leaves
		// followedPlayer at 0.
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
		enemyYelRedFASpriteFlipRotationTimerPeriod = 0.75f;
		if(Time.time > enemyYelRedFASpriteFlipRotationTimer){
			// The deadline grows by one period per firing, so after a stall it fires once a frame
			// until it passes Time.time again.
			enemyYelRedFASpriteFlipRotationTimer += enemyYelRedFASpriteFlipRotationTimerPeriod;
			if (followedPlayer == 1) {
				enemyYelRedFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if (followedPlayer == 2) {
				enemyYelRedFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if (followedPlayer == 3) {
				enemyYelRedFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if (followedPlayer == 4) {
				enemyYelRedFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
			// Only a changed rotation reaches the animator. For example, rotation 3 becomes state
			// 2, which sends 2.
			if (enemyYelRedFASpriteFlipRotation != enemyYelRedFASpriteFlipRotationCurrent) {
				changeEnemyYelRedFASmallState (enemyYelRedFASpriteFlipRotation - 1);		
			}
			enemyYelRedFASpriteFlipRotationCurrent = enemyYelRedFASpriteFlipRotation;
		}
      	// IsName reports the layer's current state, so these flags follow the animator rather than
      	// the requested state.
      	if (enemyYelRedFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYelRedFASide") == true) {
			isEnemyYelRedFASmallSide = true;
			isEnemyYelRedFASmallBottom = false;
			isEnemyYelRedFASmallFlip = false;
			isEnemyYelRedFASmallTop = false;
		}
		if (enemyYelRedFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYelRedFATop") == true) {
			isEnemyYelRedFASmallSide = false;
			isEnemyYelRedFASmallBottom = false;
			isEnemyYelRedFASmallFlip = false;
			isEnemyYelRedFASmallTop = true;
		}
		if (enemyYelRedFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYelRedFAFlip") == true) {
			isEnemyYelRedFASmallSide = false;
			isEnemyYelRedFASmallBottom = false;
			isEnemyYelRedFASmallFlip = true;
			isEnemyYelRedFASmallTop = false;
		}
		if (enemyYelRedFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYelRedFABottom") == true) {
			isEnemyYelRedFASmallSide = false;
			isEnemyYelRedFASmallBottom = true;
			isEnemyYelRedFASmallFlip = false;
			isEnemyYelRedFASmallTop = false;
		}

	}
	void changeEnemyYelRedFASmallState(int enemyYelRedFASmallState){
		// Repeated requests for the same state are dropped, so SetInteger is called only on a
		// change.
		if (currentEnemyYelRedFASmallAnimState== enemyYelRedFASmallState){ 
			return;
		}
		switch (enemyYelRedFASmallState) {
		case enemyYelRedFASmallSideIdle:
			enemyYelRedFASmallAnimator.SetInteger("smallYelRedFARotation", 0);
			break;
		case enemyYelRedFASmallTopIdle:
			enemyYelRedFASmallAnimator.SetInteger("smallYelRedFARotation", 1);
			break;
		case enemyYelRedFASmallFlipIdle:
			enemyYelRedFASmallAnimator.SetInteger("smallYelRedFARotation", 2);
			break;
		case enemyYelRedFASmallBottomIdle:
			enemyYelRedFASmallAnimator.SetInteger("smallYelRedFARotation", 3);
			break;
		}
		// Codes outside 0 to 3 match no case but are still stored, so they block a repeat of the
		// same code.
		currentEnemyYelRedFASmallAnimState = enemyYelRedFASmallState;	
	}
}
