/*
 * Chooses, as it spawns, whichever active player is nearest using positions stored in ScoreCount.
 * From then on it copies that player's rotation into the Animator's "megaIcicleSARotation" integer
 * on a two-second cadence. Start gathers the distances and DetermineFollow stores the winner in
 * followedPlayer. Update reads that player's rotation, maps it to a state by subtracting 1, and
 * hands changes to changeEnemyIcicleSAMegaState. Every frame, Update also reflects the Animator's
 * layer-0 state name in four flags.
 */
using UnityEngine;

public class EnemySAMegaIcicleAnim : MonoBehaviour {

	bool isEnemyIcicleSAMegaSide = true;
	bool isEnemyIcicleSAMegaTop;
	bool isEnemyIcicleSAMegaFlip;
	bool isEnemyIcicleSAMegaBottom;
	
	Animator enemyIcicleSAMegaAnimator;
	
	const int enemyIcicleSAMegaSideIdle=0;
	const int enemyIcicleSAMegaTopIdle=1;
	const int enemyIcicleSAMegaFlipIdle=2;
	const int enemyIcicleSAMegaBottomIdle=3;
	
	
	/// <summary>
	/// Holds the most recently requested state. It begins at 0, so the Side state is assumed until
	/// another state is sent.
	/// </summary>
	int currentEnemyIcicleSAMegaAnimState;
	float enemyIcicleSAFlipRotation;
	int enemyIcicleSASpriteFlipRotation;
	int enemyIcicleSASpriteFlipRotationCurrent;
	/// <summary>
	/// Sampling happens when Time.time passes this value; it starts at 0 and grows in steps of the
	/// period.
	/// </summary>
	float enemyIcicleSASpriteFlipRotationTimer;
	float enemyIcicleSASpriteFlipRotationTimerPeriod = 2.0f;
	int followedPlayer;
	bool isPlayerFollowed;
	float saXpos;
	float saYpos;
	float saPlayerOneDistance;
	float saPlayerTwoDistance;
	float saPlayerThrDistance;
	float saPlayerForDistance;
	
	
	void Start () {
		
		enemyIcicleSAMegaAnimator = GetComponent<Animator> ();
		
		/* Find the closet player when spawned. */
		saXpos = transform.position.x;
		saYpos = transform.position.y;
		
		// An active player's distance is the plain x/y distance from the spawn point, and an
		// inactive one gets 100. A player 6 units right and 8 up is 10 away.
		if (ScoreCount.debugPlayerOneActive == true) {
			saPlayerOneDistance = Mathf.Sqrt (Mathf.Pow ((saXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow ((saYpos - ScoreCount.PlayerOneYpos), 2));
		}
		else {
			saPlayerOneDistance = 100;
		}
		
		if (ScoreCount.debugPlayerTwoActive == true) {
			saPlayerTwoDistance = Mathf.Sqrt (Mathf.Pow ((saXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow ((saYpos - ScoreCount.PlayerTwoYpos), 2));
		}
		else {
			saPlayerTwoDistance = 100;
		}
		
		if (ScoreCount.debugPlayerThrActive == true) {
			saPlayerThrDistance = Mathf.Sqrt (Mathf.Pow ((saXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow ((saYpos - ScoreCount.PlayerThrYpos), 2));
		}
		else {
			saPlayerThrDistance = 100;
		}
		
		if (ScoreCount.debugPlayerForActive == true) {
			saPlayerForDistance = Mathf.Sqrt (Mathf.Pow ((saXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow ((saYpos - ScoreCount.PlayerForYpos), 2));
		}
		else {
			saPlayerForDistance = 100;
		}
		
		DetermineFollow ();
	}
	
	/// <summary>
	/// The player whose distance is below all three others wins. Equal minimum distances select
	/// nobody, leaving followedPlayer at 0 and the rotation at its default.
	/// </summary>
	void DetermineFollow () {
		
		if ((saPlayerOneDistance < saPlayerTwoDistance) && (saPlayerOneDistance < saPlayerThrDistance) && (saPlayerOneDistance < saPlayerForDistance)) {
			followedPlayer = 1;
			isPlayerFollowed = true;
		} 
		
		if ((saPlayerTwoDistance < saPlayerOneDistance) && (saPlayerTwoDistance < saPlayerThrDistance) && (saPlayerTwoDistance < saPlayerForDistance)) {
			followedPlayer = 2;
			isPlayerFollowed = true;
		} 
		
		if ((saPlayerThrDistance < saPlayerOneDistance) && (saPlayerThrDistance < saPlayerTwoDistance) && (saPlayerThrDistance < saPlayerForDistance)) {
			followedPlayer = 3;
			isPlayerFollowed = true;
		} 
		
		if ((saPlayerForDistance < saPlayerOneDistance) && (saPlayerForDistance < saPlayerTwoDistance) && (saPlayerForDistance < saPlayerThrDistance)) {
			followedPlayer = 4;
			isPlayerFollowed = true;
		} 
		
	}
	
	
	void Update () {
		
		enemyIcicleSASpriteFlipRotationTimerPeriod = 2.0f;
		
		if (Time.time > enemyIcicleSASpriteFlipRotationTimer) {
			
			// The due time grows from its previous value, not from Time.time. A spawn at Time.time
			// 3 therefore samples on two frames in a row (due 0 and 2) before waiting for 4.
			enemyIcicleSASpriteFlipRotationTimer = enemyIcicleSASpriteFlipRotationTimer + enemyIcicleSASpriteFlipRotationTimerPeriod;
			
			if (followedPlayer == 1) {
				enemyIcicleSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			
			if (followedPlayer == 2) {
				enemyIcicleSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			
			if (followedPlayer == 3) {
				enemyIcicleSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			
			if (followedPlayer == 4) {
				enemyIcicleSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
			
			// Subtracting 1 turns rotations 1 to 4 into states 0 to 3; a rotation of 2 yields
			// state 1, written as 1.
			if (enemyIcicleSASpriteFlipRotation != enemyIcicleSASpriteFlipRotationCurrent) {
				changeEnemyIcicleSAMegaState (enemyIcicleSASpriteFlipRotation - 1);	
			}
			
			// Stored every tick, so the next comparison is always against the most recent sample.
			enemyIcicleSASpriteFlipRotationCurrent = enemyIcicleSASpriteFlipRotation;

		}
		
		// Reads layer 0 each frame. If the state name matches none of these four, all flags keep
		// their previous values.
		if (enemyIcicleSAMegaAnimator.GetCurrentAnimatorStateInfo (0).IsName ("megaIcicleSASide")) {
			isEnemyIcicleSAMegaSide = true;
			isEnemyIcicleSAMegaBottom = false;
			isEnemyIcicleSAMegaFlip = false;
			isEnemyIcicleSAMegaTop = false;

		}
		
		if (enemyIcicleSAMegaAnimator.GetCurrentAnimatorStateInfo (0).IsName ("megaIcicleSATop")) {
			isEnemyIcicleSAMegaSide = false;
			isEnemyIcicleSAMegaBottom = false;
			isEnemyIcicleSAMegaFlip = false;
			isEnemyIcicleSAMegaTop = true;
		}
		
		if (enemyIcicleSAMegaAnimator.GetCurrentAnimatorStateInfo (0).IsName ("megaIcicleSAFlip")) {
			isEnemyIcicleSAMegaSide = false;
			isEnemyIcicleSAMegaBottom = false;
			isEnemyIcicleSAMegaFlip = true;
			isEnemyIcicleSAMegaTop = false;
		}
		
		if (enemyIcicleSAMegaAnimator.GetCurrentAnimatorStateInfo (0).IsName ("megaIcicleSABottom")) {
			isEnemyIcicleSAMegaSide = false;
			isEnemyIcicleSAMegaBottom = true;
			isEnemyIcicleSAMegaFlip = false;
			isEnemyIcicleSAMegaTop = false;
		}
		
		
	}
	
	
	
	/// <summary>
	/// Ignores a state equal to the recorded one. Indices other than 0 to 3 match no case and leave
	/// the parameter as it was, but are still recorded as current.
	/// </summary>
	void changeEnemyIcicleSAMegaState (int enemyIcicleSAMegaState) {
		
		if (currentEnemyIcicleSAMegaAnimState == enemyIcicleSAMegaState) {
			return;
		}
		
		switch (enemyIcicleSAMegaState) {
		case enemyIcicleSAMegaSideIdle:
			enemyIcicleSAMegaAnimator.SetInteger("megaIcicleSARotation", 0);
			break;
			
		case enemyIcicleSAMegaTopIdle:
			enemyIcicleSAMegaAnimator.SetInteger("megaIcicleSARotation", 1);
			break;
			
		case enemyIcicleSAMegaFlipIdle:
			enemyIcicleSAMegaAnimator.SetInteger("megaIcicleSARotation", 2);
			break;
			
		case enemyIcicleSAMegaBottomIdle:
			enemyIcicleSAMegaAnimator.SetInteger("megaIcicleSARotation", 3);
			break;
		}
		
		currentEnemyIcicleSAMegaAnimState = enemyIcicleSAMegaState;
	}
	
}
