/*
 * Chooses, once at spawn, the player nearest to this object, then about every two seconds copies
 * that player's flip rotation onto this object's Animator. Start measures distances to the players
 * whose positions ScoreCount holds, and DetermineFollow keeps the strictly closest one. Update
 * polls that player's rotation and passes it, less one, to changeEnemyMicroSAMegaState, which sets
 * "megaMicroSARotation" only when the value changes. Every frame, Update also copies the
 * Animator's layer-0 state name into four flags, of which only one is true at a time.
 */
using UnityEngine;

public class EnemySAMegaMicroAnim : MonoBehaviour {
	
	bool isEnemyMicroSAMegaTop;
	bool isEnemyMicroSAMegaFlip;
	bool isEnemyMicroSAMegaBottom;
	bool isEnemyMicroSAMegaSide = true;
	Animator enemyMicroSAMegaAnimator;
	
	const int enemyMicroSAMegaSideIdle = 0;
	const int enemyMicroSAMegaTopIdle = 1;
	const int enemyMicroSAMegaFlipIdle = 2;
	const int enemyMicroSAMegaBottomIdle = 3;
	/// <summary>
	/// Last state sent. It starts at 0, the side code, so a first request for side is skipped and
	/// the Animator keeps its default value.
	/// </summary>
	int currentEnemyMicroSAMegaAnimState;
	
	float enemyMicroSAFlipRotation;
	int enemyMicroSASpriteFlipRotation;
	int enemyMicroSASpriteFlipRotationCurrent;
	float enemyMicroSASpriteFlipRotationTimerPeriod = 2.0f;
	float enemyMicroSASpriteFlipRotationTimer;
	
	/// <summary>
	/// Holds 1 to 4 for the chosen player, or 0 when no player was strictly closest, in which case
	/// Update never changes the rotation.
	/// </summary>
	int followedPlayer;
	
	bool isPlayerFollowed;
	
	float saXpos;
	float saYpos;
	float saPlayerOneDistance;
	float saPlayerTwoDistance;
	float saPlayerThrDistance;
	float saPlayerForDistance;
	
	// Use this for initialization
	void Start () {
		
		enemyMicroSAMegaAnimator = GetComponent<Animator> ();
		
		saXpos = transform.position.x;
		saYpos = transform.position.y;
		
		// Straight-line distance in the x-y plane: a spawn at (3,4) and a player at (0,0) give 5.
		// An inactive player gets 100, so it loses to any active player closer than that.
		if (ScoreCount.debugPlayerOneActive) {
			
			saPlayerOneDistance = Mathf.Sqrt (Mathf.Pow (saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow (saYpos - ScoreCount.PlayerOneYpos, 2));
			
		} else {
			
			saPlayerOneDistance = 100;
			
		}
		
		if (ScoreCount.debugPlayerTwoActive) {
			
			saPlayerTwoDistance = Mathf.Sqrt (Mathf.Pow (saXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow (saYpos - ScoreCount.PlayerTwoYpos, 2));
			
		} else {
			
			saPlayerTwoDistance = 100;
			
		}
		
		if (ScoreCount.debugPlayerThrActive) {
			
			saPlayerThrDistance = Mathf.Sqrt (Mathf.Pow (saXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow (saYpos - ScoreCount.PlayerThrYpos, 2));
			
		} else {
			
			saPlayerThrDistance = 100;
			
		}
		
		if (ScoreCount.debugPlayerForActive) {
			
			saPlayerForDistance = Mathf.Sqrt (Mathf.Pow (saXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow (saYpos - ScoreCount.PlayerForYpos, 2));
			
		} else {
			
			saPlayerForDistance = 100;
			
		}
		
		DetermineFollow ();
		
	}
	
	void DetermineFollow ()
	{
		// Each test needs a strict win over the other three. On a tie for the minimum, or with all
		// four inactive at 100, no branch matches and followedPlayer stays 0.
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

		enemyMicroSASpriteFlipRotationTimerPeriod = 2f;
		
		// The timer advances by one period per firing rather than jumping to Time.time. If
		// Time.time is already 5.3 on the first frame, polls fire on three frames in a row (timer
		// 2, 4, 6) and then settle to one every 2 seconds.
		if (Time.time > enemyMicroSASpriteFlipRotationTimer) {
			
			enemyMicroSASpriteFlipRotationTimer += enemyMicroSASpriteFlipRotationTimerPeriod;
			
			if (followedPlayer == 1) {
				
				enemyMicroSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
				
			}
			
			if (followedPlayer == 2) {
				
				enemyMicroSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
				
			}
			
			if (followedPlayer == 3) {
				
				enemyMicroSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
				
			}
			
			if (followedPlayer == 4) {
				
				enemyMicroSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
				
			}
			
			// Current starts at 0, so the first nonzero rotation is always forwarded. A rotation r
			// becomes state r - 1, so 2 gives top (1) and 3 gives flip (2).
			if (enemyMicroSASpriteFlipRotation != enemyMicroSASpriteFlipRotationCurrent) {
				
				changeEnemyMicroSAMegaState (enemyMicroSASpriteFlipRotation - 1);
				
			}
			
			enemyMicroSASpriteFlipRotationCurrent = enemyMicroSASpriteFlipRotation;
			
		}
		// This runs every frame regardless of the timer. If no name matches, the four flags keep
		// their last values.
		if (enemyMicroSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaMicroSASide")){
			
			isEnemyMicroSAMegaSide = true;
			isEnemyMicroSAMegaBottom = false;
			isEnemyMicroSAMegaFlip = false;
			isEnemyMicroSAMegaTop = false;
			
		}
		if (enemyMicroSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaMicroSATop")){
			
			isEnemyMicroSAMegaSide = false;
			isEnemyMicroSAMegaBottom = false;
			isEnemyMicroSAMegaFlip = false;
			isEnemyMicroSAMegaTop = true;
			
		}
		if (enemyMicroSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaMicroSAFlip")){
			
			isEnemyMicroSAMegaSide = false;
			isEnemyMicroSAMegaBottom = false;
			isEnemyMicroSAMegaFlip = true;
			isEnemyMicroSAMegaTop = false;
			
		}
		if (enemyMicroSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaMicroSABottom")){
			
			isEnemyMicroSAMegaSide = false;
			isEnemyMicroSAMegaBottom = true;
			isEnemyMicroSAMegaFlip = false;
			isEnemyMicroSAMegaTop = false;
			
		}
	}
	
	void changeEnemyMicroSAMegaState (int enemyMicroSAMegaState)
	{
		
		if (currentEnemyMicroSAMegaAnimState == enemyMicroSAMegaState) {
			return;
		}
		
		// A value outside 0 to 3, such as -1 from a rotation of 0, matches no case. The Animator
		// is left unchanged, but the value is still recorded below.
		switch (enemyMicroSAMegaState) {
			
		case enemyMicroSAMegaSideIdle:
			enemyMicroSAMegaAnimator.SetInteger("megaMicroSARotation", 0);
			break;
			
		case enemyMicroSAMegaTopIdle:
			enemyMicroSAMegaAnimator.SetInteger("megaMicroSARotation", 1);
			break;
			
		case enemyMicroSAMegaFlipIdle:
			enemyMicroSAMegaAnimator.SetInteger("megaMicroSARotation", 2);
			break;
			
		case enemyMicroSAMegaBottomIdle:
			enemyMicroSAMegaAnimator.SetInteger("megaMicroSARotation", 3);
			break;
			
			
			
		}
		
		currentEnemyMicroSAMegaAnimState = enemyMicroSAMegaState;
		
	}
	
}
