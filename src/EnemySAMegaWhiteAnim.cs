/*
 * Drives a four-state Animator for one enemy by copying the flip rotation of the player nearest to
 * it. Start measures the distance from the enemy's spawn position to each active player, using
 * positions held in ScoreCount, and DetermineFollow picks the strictly closest one. That choice is
 * made once and never re-evaluated. Every two seconds Update reads that player's rotation, and
 * when it changes, changeEnemyWhiteSAMegaState writes it to the integer Animator parameter
 * megaWhiteSARotation. Update also mirrors the Animator's current base-layer state into four
 * booleans.
 */
using UnityEngine;

public class EnemySAMegaWhiteAnim : MonoBehaviour {

	private bool isEnemyWhiteSAMegaTop;
	private bool isEnemyWhiteSAMegaFlip;
	private bool isEnemyWhiteSAMegaBottom;
	private bool isEnemyWhiteSAMegaSide = true;

	private Animator enemyWhiteSAMegaAnimator;

	// states
	private const int enemyWhiteSAMegaSideIdle = 0;
	private const int enemyWhiteSAMegaTopIdle = 1;
	private const int enemyWhiteSAMegaFlipIdle = 2;
	private const int enemyWhiteSAMegaBottomIdle = 3;

	// current state
	private int currentEnemyWhiteSAMegaAnimState;

	private float enemyWhiteSAFlipRotation;
	private int enemyWhiteSASpriteFlipRotation;
	private int enemyWhiteSASpriteFlipRotationCurrent;
	private float enemyWhiteSASpriteFlipRotationTimerPeriod = 2.0f;
	/// <summary>
	/// Time.time at which the next rotation check is due; it starts at 0, so the first frame always
	/// runs a check.
	/// </summary>
	private float enemyWhiteSASpriteFlipRotationTimer;

	/// <summary>
	/// 1–4 for the chosen player; stays 0 when no player is strictly nearest, and then Update never
	/// copies a rotation.
	/// </summary>
	private int followedPlayer;
	private bool isPlayerFollowed;
	private float saXpos;
	private float saYpos;
	private float saPlayerOneDistance;
	private float saPlayerTwoDistance;
	private float saPlayerThrDistance;
	private float saPlayerForDistance;

	// Use this for initialization
	void Start () {
		enemyWhiteSAMegaAnimator = GetComponent<Animator>();

		// Only the spawn position is used, so later movement of the enemy does not change which
		// player it follows.
		saXpos = transform.position.x;
		saYpos = transform.position.y;

		if (ScoreCount.debugPlayerOneActive) {
			// Straight-line distance in the XY plane, e.g. enemy at (3,4) and player at (0,0)
			// gives 5.
			saPlayerOneDistance = Mathf.Sqrt (Mathf.Pow ((saXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow ((saYpos - ScoreCount.PlayerOneYpos), 2));
		}
		else {
			// An inactive player gets a fixed distance of 100, so it loses to any active player
			// closer than that; an active player 100 or more units away does not beat it.
			saPlayerOneDistance = 100;
		}

		if (ScoreCount.debugPlayerTwoActive) {
			saPlayerTwoDistance = Mathf.Sqrt (Mathf.Pow ((saXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow ((saYpos - ScoreCount.PlayerTwoYpos), 2));
		}
		else {
			saPlayerTwoDistance = 100;
		}

		if (ScoreCount.debugPlayerThrActive) {
			saPlayerThrDistance = Mathf.Sqrt (Mathf.Pow ((saXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow ((saYpos - ScoreCount.PlayerThrYpos), 2));
		}
		else {
			saPlayerThrDistance = 100;
		}

		if (ScoreCount.debugPlayerForActive) {
			saPlayerForDistance = Mathf.Sqrt (Mathf.Pow ((saXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow ((saYpos - ScoreCount.PlayerForYpos), 2));
		}
		else {
			saPlayerForDistance = 100;
		}
		DetermineFollow ();
	}

	/// <summary>
	/// Only a strict minimum sets followedPlayer: with distances 5, 5, 100, 100 no branch matches,
	/// nor when all four are inactive (all 100), leaving followedPlayer at 0 and isPlayerFollowed
	/// false.
	/// </summary>
	void DetermineFollow() {
		if (saPlayerOneDistance < saPlayerTwoDistance && saPlayerOneDistance < saPlayerThrDistance && saPlayerOneDistance < saPlayerForDistance) {
			followedPlayer = 1;
			isPlayerFollowed = true;
		}

		if (saPlayerTwoDistance < saPlayerOneDistance && saPlayerTwoDistance < saPlayerThrDistance && saPlayerTwoDistance < saPlayerForDistance) {
			followedPlayer = 2;
			isPlayerFollowed = true;
		}

		if (saPlayerThrDistance < saPlayerOneDistance && saPlayerThrDistance < saPlayerTwoDistance && saPlayerThrDistance < saPlayerForDistance) {
			followedPlayer = 3;
			isPlayerFollowed = true;
		}

		if (saPlayerForDistance < saPlayerOneDistance && saPlayerForDistance < saPlayerTwoDistance && saPlayerForDistance < saPlayerThrDistance) {
			followedPlayer = 4;
			isPlayerFollowed = true;
		}
	}

	// Update is called once per frame
	void Update () {

		enemyWhiteSASpriteFlipRotationTimerPeriod = 2.0f;

		if (Time.time > enemyWhiteSASpriteFlipRotationTimer) {
			// The timer moves by 2 per pass, so an enemy whose first Update runs at Time.time 7.5
			// checks on four consecutive frames (0→2→4→6→8) before settling to one check every two
			// seconds.
			enemyWhiteSASpriteFlipRotationTimer = enemyWhiteSASpriteFlipRotationTimer + enemyWhiteSASpriteFlipRotationTimerPeriod;
			if (followedPlayer == 1) {
				enemyWhiteSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}

			if (followedPlayer == 2) {
				enemyWhiteSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}

			if (followedPlayer == 3) {
				enemyWhiteSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}

			if (followedPlayer == 4) {
				enemyWhiteSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}

			if (enemyWhiteSASpriteFlipRotation != enemyWhiteSASpriteFlipRotationCurrent) {
				// Rotations 1–4 map to states 0–3, e.g. rotation 3 becomes the flip state 2.
				changeEnemyWhiteSAMegaState (enemyWhiteSASpriteFlipRotation - 1);
			}
			enemyWhiteSASpriteFlipRotationCurrent = enemyWhiteSASpriteFlipRotation;

		}

		// Layer 0 is the base layer; if its current state matches none of the four names, the
		// flags keep their previous values.
		if (enemyWhiteSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaWhiteSASide")) {

			isEnemyWhiteSAMegaSide = true;
			isEnemyWhiteSAMegaBottom = false;
			isEnemyWhiteSAMegaFlip = false;
			isEnemyWhiteSAMegaTop = false;

		}

		// top
		if (enemyWhiteSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaWhiteSATop")) {

			isEnemyWhiteSAMegaSide = false;
			isEnemyWhiteSAMegaBottom = false;
			isEnemyWhiteSAMegaFlip = false;
			isEnemyWhiteSAMegaTop = true;

		}

		// flip
		if (enemyWhiteSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaWhiteSAFlip")) {

			isEnemyWhiteSAMegaSide = false;
			isEnemyWhiteSAMegaBottom = false;
			isEnemyWhiteSAMegaFlip = true;
			isEnemyWhiteSAMegaTop = false;

		}

		//bottom
		if (enemyWhiteSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaWhiteSABottom")) {

			isEnemyWhiteSAMegaSide = false;
			isEnemyWhiteSAMegaBottom = true;
			isEnemyWhiteSAMegaFlip = false;
			isEnemyWhiteSAMegaTop = false;

		}



	}

	// logic to change the states
	void changeEnemyWhiteSAMegaState(int enemyWhiteSAMegaState) {

		// The state starts at 0, so a first request for the side state returns here and writes
		// nothing to the Animator.
		if (currentEnemyWhiteSAMegaAnimState == enemyWhiteSAMegaState) {
			return;
		}

		// A value outside 0–3 matches no case, so the parameter is left unchanged while the value
		// is still recorded below.
		switch (enemyWhiteSAMegaState) {

		case enemyWhiteSAMegaSideIdle:
			enemyWhiteSAMegaAnimator.SetInteger ("megaWhiteSARotation", 0);
			break;

		case enemyWhiteSAMegaTopIdle:
			enemyWhiteSAMegaAnimator.SetInteger ("megaWhiteSARotation", 1);
			break;

		case enemyWhiteSAMegaFlipIdle:
			enemyWhiteSAMegaAnimator.SetInteger ("megaWhiteSARotation", 2);
			break;

		case enemyWhiteSAMegaBottomIdle:
			enemyWhiteSAMegaAnimator.SetInteger ("megaWhiteSARotation", 3);
			break;

		}

		currentEnemyWhiteSAMegaAnimState = enemyWhiteSAMegaState;

	}


}
