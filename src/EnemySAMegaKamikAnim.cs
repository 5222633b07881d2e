/*
 * Chooses, once at spawn, the player nearest to this object, then about every two seconds copies
 * that player's flip rotation onto this object's Animator. Start measures distances to the players
 * whose positions ScoreCount holds, and DetermineFollow keeps the strictly closest one. Update
 * polls that player's rotation and passes it, less one, to changeEnemyKamikSAMegaState, which sets
 * "megaKamikSARotation" only when the value changes. Every frame, Update also copies the
 * Animator's layer-0 state name into four flags, of which only one is true at a time.
 */
using UnityEngine;

public class EnemySAMegaKamikAnim : MonoBehaviour {
	
	bool isEnemyKamikSAMegaTop;
	bool isEnemyKamikSAMegaFlip;
	bool isEnemyKamikSAMegaBottom;
	bool isEnemyKamikSAMegaSide = true;
	Animator enemyKamikSAMegaAnimator;
	
	const int enemyKamikSAMegaSideIdle = 0;
	const int enemyKamikSAMegaTopIdle = 1;
	const int enemyKamikSAMegaFlipIdle = 2;
	const int enemyKamikSAMegaBottomIdle = 3;
	/// <summary>
	/// Last state sent. It starts at 0, the side code, so a first request for side is skipped and
	/// the Animator keeps its default value.
	/// </summary>
	int currentEnemyKamikSAMegaAnimState;
	
	float enemyKamikSAFlipRotation;
	int enemyKamikSASpriteFlipRotation;
	int enemyKamikSASpriteFlipRotationCurrent;
	float enemyKamikSASpriteFlipRotationTimerPeriod = 2.0f;
	float enemyKamikSASpriteFlipRotationTimer;
	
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
	
		enemyKamikSAMegaAnimator = GetComponent<Animator> ();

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
				// Each test needs a strict win over the other three. On a tie for the minimum, or
				// with all four inactive at 100, no branch matches and followedPlayer stays 0.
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
		
		enemyKamikSASpriteFlipRotationTimerPeriod = 2f;
		
		// The timer advances by one period per firing rather than jumping to Time.time. If
		// Time.time is already 5.3 on the first frame, polls fire on three frames in a row (timer
		// 2, 4, 6) and then settle to one every 2 seconds.
		if (Time.time > enemyKamikSASpriteFlipRotationTimer) {
			
			enemyKamikSASpriteFlipRotationTimer += enemyKamikSASpriteFlipRotationTimerPeriod;
			
			if (followedPlayer == 1) {
				
				enemyKamikSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
				
			}
			
			if (followedPlayer == 2) {
				
				enemyKamikSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
				
			}
			
			if (followedPlayer == 3) {
				
				enemyKamikSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
				
			}
			
			if (followedPlayer == 4) {
				
				enemyKamikSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
				
			}
			
			// Current starts at 0, so the first nonzero rotation is always forwarded. A rotation r
			// becomes state r - 1, so 1 gives side (0) and 4 gives bottom (3).
			if (enemyKamikSASpriteFlipRotation != enemyKamikSASpriteFlipRotationCurrent) {
				
				changeEnemyKamikSAMegaState (enemyKamikSASpriteFlipRotation - 1);
				
			}
			
			enemyKamikSASpriteFlipRotationCurrent = enemyKamikSASpriteFlipRotation;
			
		}
		// This runs every frame regardless of the timer. If no name matches, the four flags keep
		// their last values.
		if (enemyKamikSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaKamikSASide")){
			
			isEnemyKamikSAMegaSide = true;
			isEnemyKamikSAMegaBottom = false;
			isEnemyKamikSAMegaFlip = false;
			isEnemyKamikSAMegaTop = false;
			
		}
		if (enemyKamikSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaKamikSATop")){
			
			isEnemyKamikSAMegaSide = false;
			isEnemyKamikSAMegaBottom = false;
			isEnemyKamikSAMegaFlip = false;
			isEnemyKamikSAMegaTop = true;
			
		}
		if (enemyKamikSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaKamikSAFlip")){
			
			isEnemyKamikSAMegaSide = false;
			isEnemyKamikSAMegaBottom = false;
			isEnemyKamikSAMegaFlip = true;
			isEnemyKamikSAMegaTop = false;
			
		}
		if (enemyKamikSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaKamikSABottom")){
			
			isEnemyKamikSAMegaSide = false;
			isEnemyKamikSAMegaBottom = true;
			isEnemyKamikSAMegaFlip = false;
			isEnemyKamikSAMegaTop = false;
			
		}
	}
	
	void changeEnemyKamikSAMegaState (int enemyKamikSAMegaState)
	{
		
		if (currentEnemyKamikSAMegaAnimState == enemyKamikSAMegaState) {
			return;
		}
		
		// A value outside 0 to 3, such as -1 from a rotation of 0, matches no case. The Animator
		// is left unchanged, but the value is still recorded below.
		switch (enemyKamikSAMegaState) {
			
			case enemyKamikSAMegaSideIdle:
				enemyKamikSAMegaAnimator.SetInteger("megaKamikSARotation", 0);
				break;
			
			case enemyKamikSAMegaTopIdle:
				enemyKamikSAMegaAnimator.SetInteger("megaKamikSARotation", 1);
				break;
		
			case enemyKamikSAMegaFlipIdle:
				enemyKamikSAMegaAnimator.SetInteger("megaKamikSARotation", 2);
				break;
		
			case enemyKamikSAMegaBottomIdle:
				enemyKamikSAMegaAnimator.SetInteger("megaKamikSARotation", 3);
				break;
			
			
			
		}
		
		currentEnemyKamikSAMegaAnimState = enemyKamikSAMegaState;
		
	}
	
}
