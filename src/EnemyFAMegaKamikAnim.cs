/*
 * Keeps a large enemy's sprite orientation in step with one player's orientation. At Start it
 * measures the straight-line distance from its spawn point to each active player, read from static
 * state in ScoreCount, and DetermineFollow fixes the strictly nearest one as the player to follow.
 * Every 0.75 seconds Update samples that player's flip rotation, and when the value changes,
 * changeEnemyKamikFAMegaState writes it to the Animator's integer parameter. Update also copies
 * the Animator's current state name on layer 0 into four booleans.
 */
using UnityEngine;

public class EnemyFAMegaKamikAnim : MonoBehaviour {
	private bool isEnemyKamikFAMegaTop;
	private bool isEnemyKamikFAMegaFlip;
	private bool isEnemyKamikFAMegaBottom;
	private bool isEnemyKamikFAMegaSide = true;
	Animator enemyKamikFAMegaAnimator;

	/// <summary>
	/// Values written to the Animator's rotation parameter. Each is the followed player's flip
	/// rotation minus one, so rotation 1 gives side, 2 top, 3 flip and 4 bottom.
	/// </summary>
	const int enemyKamikFAMegaSideIdle = 0;
	const int enemyKamikFAMegaTopIdle = 1;
	const int enemyKamikFAMegaFlipIdle = 2;
	const int enemyKamikFAMegaBottomIdle = 3;

	/// <summary>
	/// Last state sent by changeEnemyKamikFAMegaState. It starts at 0, so a first request for side
	/// idle returns early without calling SetInteger.
	/// </summary>
	int currentEnemyKamikFAMegaAnimState;
	
	float enemyKamikFAFlipRotation;
	int enemyKamikFASpriteFlipRotation;
	/// <summary>
	/// Rotation seen at the previous timer tick. The state is requested only when a fresh sample
	/// differs from it.
	/// </summary>
	int enemyKamikFASpriteFlipRotationCurrent;

	float enemyKamikFASpriteFlipRotationTimerPeriod = 0.75f;
	/// <summary>
	/// Time in seconds of the next sample. It starts at 0, so the first frame with Time.time above
	/// 0 samples at once.
	/// </summary>
	float enemyKamikFASpriteFlipRotationTimer;

	/// <summary>
	/// Holds 1 to 4 for the player chosen once in Start. It stays 0 when no player is strictly
	/// nearest, and then Update takes no new rotation.
	/// </summary>
	int followedPlayer;
	bool isPlayerFollowed;
	private float faXpos;
	private float faYpos;
	float faPlayerOneDistance;
	float faPlayerTwoDistance;
	float faPlayerThrDistance;
	float faPlayerForDistance;
			
	void Start ()
	{
		enemyKamikFAMegaAnimator = this.GetComponent<Animator>();
		
		faXpos = transform.position.x;
		faYpos = transform.position.y;

		if (ScoreCount.debugPlayerOneActive == true){
			// Euclidean distance in the x-y plane from the spawn position. For example, an enemy
			// at (3, 4) and a player at (0, 0) gives sqrt(9 + 16) = 5.
			faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerOneXpos, 2) + (Mathf.Pow(faYpos - ScoreCount.PlayerOneYpos, 2)));
		} else{
			// An inactive player gets a fixed 100, so an active player wins only if it is closer
			// than 100.
			faPlayerOneDistance = 100.0f;
		}
		if (ScoreCount.debugPlayerTwoActive == true){
			faPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerTwoXpos, 2) + (Mathf.Pow(faYpos - ScoreCount.PlayerTwoYpos, 2)));
		} else{
			faPlayerTwoDistance = 100.0f;
		}
		if (ScoreCount.debugPlayerThrActive == true){
			faPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerThrXpos, 2) + (Mathf.Pow(faYpos - ScoreCount.PlayerThrYpos, 2)));
		} else{
			faPlayerThrDistance = 100.0f;
		}
		if (ScoreCount.debugPlayerForActive == true){
			faPlayerForDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerForXpos, 2) + (Mathf.Pow(faYpos - ScoreCount.PlayerForYpos, 2)));
		} else{
			faPlayerForDistance = 100.0f;
		}

		// Must run after all four distances are set, since it compares them with each other.
		DetermineFollow();
	}

	/// <summary>
	/// Each test uses strict less-than, so only a unique minimum passes. With a tie for nearest, or
	/// with all four players inactive at 100, no branch runs and followedPlayer stays 0.
	/// </summary>
	void DetermineFollow()
	{
		if((faPlayerOneDistance < faPlayerTwoDistance) && (faPlayerOneDistance < faPlayerThrDistance) && (faPlayerOneDistance < faPlayerForDistance)){
			followedPlayer = 1;
			isPlayerFollowed = true;
		}
		if((faPlayerTwoDistance < faPlayerOneDistance) && (faPlayerTwoDistance < faPlayerThrDistance) && (faPlayerTwoDistance < faPlayerForDistance)){
			followedPlayer = 2;
			isPlayerFollowed = true;
		}
		if((faPlayerThrDistance < faPlayerOneDistance) && (faPlayerThrDistance < faPlayerTwoDistance) && (faPlayerThrDistance < faPlayerForDistance)){
			followedPlayer = 3;
			isPlayerFollowed = true;
		}
		if((faPlayerForDistance < faPlayerOneDistance) && (faPlayerForDistance < faPlayerTwoDistance) && (faPlayerForDistance < faPlayerThrDistance)){
			followedPlayer = 4;
			isPlayerFollowed = true;
		}
	}

	// Update is called once per frame
	void Update () 
	{
		// Reassigned every frame, so the interval stays 0.75 seconds whatever the field held
		// before.
		enemyKamikFASpriteFlipRotationTimerPeriod = 0.75f;

		if (Time.time > enemyKamikFASpriteFlipRotationTimer){
			// The deadline advances from its old value, not from Time.time, so after a gap it
			// fires on successive frames until it catches up. At Time.time 2.0 with a deadline of
			// 0, it fires on three frames (0.75, 1.5, 2.25).
			enemyKamikFASpriteFlipRotationTimer = enemyKamikFASpriteFlipRotationTimer + enemyKamikFASpriteFlipRotationTimerPeriod;

			if (followedPlayer == 1){
				enemyKamikFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if (followedPlayer == 2){
				enemyKamikFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if (followedPlayer == 3){
				enemyKamikFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if (followedPlayer == 4){
				enemyKamikFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
			if (enemyKamikFASpriteFlipRotation != enemyKamikFASpriteFlipRotationCurrent){
				// Shifts the 1-based rotation onto the 0-based state constants, so rotation 3
				// requests state 2.
				changeEnemyKamikFAMegaState(enemyKamikFASpriteFlipRotation - 1);
			}
			enemyKamikFASpriteFlipRotationCurrent = enemyKamikFASpriteFlipRotation;
		}

		// When none of the four names match the current layer-0 state, the booleans keep their
		// last values.
		if(enemyKamikFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaKamikFASide"))
		{
			isEnemyKamikFAMegaSide = true;
			isEnemyKamikFAMegaBottom = false;	
			isEnemyKamikFAMegaFlip = false;	
			isEnemyKamikFAMegaTop = false;
		}

		if(enemyKamikFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaKamikFATop"))
		{
			isEnemyKamikFAMegaSide = false;
			isEnemyKamikFAMegaBottom = false;	
			isEnemyKamikFAMegaFlip = false;	
			isEnemyKamikFAMegaTop = true;
		}

		if(enemyKamikFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaKamikFAFlip"))
		{
			isEnemyKamikFAMegaSide = false;
			isEnemyKamikFAMegaBottom = false;	
			isEnemyKamikFAMegaFlip = true;	
			isEnemyKamikFAMegaTop = false;
		}

		if(enemyKamikFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaKamikFABottom"))
		{
			isEnemyKamikFAMegaSide = false;
			isEnemyKamikFAMegaBottom = true;	
			isEnemyKamikFAMegaFlip = false;	
			isEnemyKamikFAMegaTop = false;
		}
	}

	void changeEnemyKamikFAMegaState (int enemyKamikFAMegaState)	{

		if (currentEnemyKamikFAMegaAnimState == enemyKamikFAMegaState)
			return;

		// A state outside 0 to 3 matches no case and sets no parameter, but it is still recorded
		// below as current.
		switch (enemyKamikFAMegaState) {

			case enemyKamikFAMegaSideIdle:  
				enemyKamikFAMegaAnimator.SetInteger("megaKamikFARotation", enemyKamikFAMegaSideIdle);
				break;

			case enemyKamikFAMegaTopIdle:  
				enemyKamikFAMegaAnimator.SetInteger("megaKamikFARotation", enemyKamikFAMegaTopIdle);
				break;

			case enemyKamikFAMegaFlipIdle:  
				enemyKamikFAMegaAnimator.SetInteger("megaKamikFARotation", enemyKamikFAMegaFlipIdle);
				break;

			case enemyKamikFAMegaBottomIdle:  
				enemyKamikFAMegaAnimator.SetInteger("megaKamikFARotation", enemyKamikFAMegaBottomIdle);
				break;
		}
		currentEnemyKamikFAMegaAnimState = enemyKamikFAMegaState;
	}
}
