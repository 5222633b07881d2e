/*
 * Turns a small enemy's Animator to match the flip rotation of the player nearest to it when it
 * spawns. Start reads the enemy position once, measures its distance to each active player from
 * the static ScoreCount positions, and DetermineFollow picks one player. Update then reads that
 * player's rotation on a two-second schedule and passes changes to changeEnemyYelRedSASmallState,
 * which sets the integer Animator parameter. Each frame, Update also copies the Animator's layer-0
 * state name into four flags, of which one is true at a time.
 */
using UnityEngine;

public class EnemySASmallYelRedAnim : MonoBehaviour
{
	bool isEnemyYelRedSASmallSide = true;
	
	bool isEnemyYelRedSASmallTop;
	
	bool isEnemyYelRedSASmallFlip;
	
	bool isEnemyYelRedSASmallBottom;
	
	private Animator enemyYelRedSASmallAnimator;
	
	private const int enemyYelRedSASmallSideIdle = 0;
	private const int enemyYelRedSASmallTopIdle = 1;
	private const int enemyYelRedSASmallFlipIdle = 2;
	private const int enemyYelRedSASmallBottomIdle = 3;
	/// <summary>
	/// Starts at 0, so a first request for state 0 is skipped and the Animator stays in its own
	/// default state.
	/// </summary>
	private int currentEnemyYelRedSASmallAnimState = 0;
	float enemyYelRedSAFlipRotation;
	int enemyYelRedSASpriteFlipRotation;
	int enemyYelRedSASpriteFlipRotationCurrent;
	float enemyYelRedSASpriteFlipRotationTimer;
	float enemyYelRedSASpriteFlipRotationTimerPeriod = 2f;
	
	/// <summary>
	/// Stays 0 until DetermineFollow picks a player numbered 1 to 4.
	/// </summary>
	int followedPlayer;
	bool isPlayerFollowed;
	
	float saXpos, saYpos;
	float saPlayerOneDistance, saPlayerTwoDistance, saPlayerThrDistance, saPlayerForDistance;
	
	void Start()
	{
		enemyYelRedSASmallAnimator = GetComponent<Animator>();
		
		//Enemy Cooridinates
		saXpos = transform.position.x;
		saYpos = transform.position.y;
		
		//Calculate distance between player and enemy
		if (ScoreCount.debugPlayerOneActive == true)
		{
			saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerOneXpos),2f) + Mathf.Pow((saYpos - ScoreCount.PlayerOneYpos),2f));
		}
		else
		{
			// An inactive player gets a fixed distance of 100, so any active player closer than
			// 100 beats it.
			saPlayerOneDistance = 100f;
		}	
		if (ScoreCount.debugPlayerTwoActive == true)
		{
			saPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerTwoXpos),2f) + Mathf.Pow((saYpos - ScoreCount.PlayerTwoYpos),2f));
		}
		else
		{
			saPlayerTwoDistance = 100f;
		}	
		if (ScoreCount.debugPlayerThrActive == true)
		{
			saPlayerThrDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerThrXpos),2f) + Mathf.Pow((saYpos - ScoreCount.PlayerThrYpos),2f));
		}	
		else
		{
			saPlayerThrDistance = 100f;
		}
		if (ScoreCount.debugPlayerForActive == true)
		{
			saPlayerForDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerForXpos),2f) + Mathf.Pow((saYpos - ScoreCount.PlayerForYpos),2f));
		}	
		else
		{
			saPlayerForDistance = 100f;
		}
		// The followed player is chosen only here and is not recomputed later.
		DetermineFollow();
	}	
	
	/// <summary>
	/// Each test needs a distance strictly smaller than all three others. A tie for nearest, such
	/// as all four players inactive at 100, leaves followedPlayer at 0.
	/// </summary>
	void DetermineFollow()
	{
		if (saPlayerOneDistance < saPlayerTwoDistance && saPlayerOneDistance < saPlayerThrDistance && saPlayerOneDistance < saPlayerForDistance)
		{
			followedPlayer = 1;
			isPlayerFollowed = true;
		}
		if (saPlayerTwoDistance < saPlayerOneDistance && saPlayerTwoDistance < saPlayerThrDistance && saPlayerTwoDistance < saPlayerForDistance)
		{
			followedPlayer = 2;
			isPlayerFollowed = true;
		}
		if (saPlayerThrDistance < saPlayerOneDistance && saPlayerThrDistance < saPlayerTwoDistance && saPlayerThrDistance < saPlayerForDistance)
		{
			followedPlayer = 3;
			isPlayerFollowed = true;
		}
		if (saPlayerForDistance < saPlayerOneDistance && saPlayerForDistance < saPlayerTwoDistance && saPlayerForDistance < saPlayerThrDistance)
		{
			followedPlayer = 4;
			isPlayerFollowed = true;
		}
	}
	
	void Update()
	{
	enemyYelRedSASpriteFlipRotationTimerPeriod = 2f;
		if (Time.time > enemyYelRedSASpriteFlipRotationTimer)
		{
		// Adds the period to the previous due time, not to Time.time, so the check can fire on
		// several frames in a row until it catches up. With the timer at 0 and Time.time at 5.1,
		// it fires three times (due times 2, 4, 6).
		enemyYelRedSASpriteFlipRotationTimer = enemyYelRedSASpriteFlipRotationTimer + enemyYelRedSASpriteFlipRotationTimerPeriod;
			
			// If followedPlayer is 0, no branch runs and the previous reading is kept.
			if (followedPlayer == 1)
			{
			enemyYelRedSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if (followedPlayer == 2)
			{
			enemyYelRedSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if (followedPlayer ==3)
			{
			enemyYelRedSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if (followedPlayer ==4)
			{
			enemyYelRedSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
				
			if (enemyYelRedSASpriteFlipRotation != enemyYelRedSASpriteFlipRotationCurrent)
			{
			// Rotations 1 to 4 map to states 0 to 3; for example, a reading of 3 requests state 2.
			changeEnemyYelRedSASmallState(enemyYelRedSASpriteFlipRotation -1);
			}
			enemyYelRedSASpriteFlipRotationCurrent = enemyYelRedSASpriteFlipRotation;
		}
			
		
		// When the current state matches none of these names, for example during a transition, the
		// flags keep their last values.
		if (enemyYelRedSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYelRedSASide"))
		{
			isEnemyYelRedSASmallSide = true;
			isEnemyYelRedSASmallBottom = false;
			isEnemyYelRedSASmallFlip = false;
			isEnemyYelRedSASmallTop = false;
		}	
		if (enemyYelRedSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYelRedSATop"))
		{
			isEnemyYelRedSASmallSide = false;
			isEnemyYelRedSASmallBottom = false;
			isEnemyYelRedSASmallFlip = false;
			isEnemyYelRedSASmallTop = true;
		}	
		if (enemyYelRedSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYelRedSAFlip"))
		{
			isEnemyYelRedSASmallSide = false;
			isEnemyYelRedSASmallBottom = false;
			isEnemyYelRedSASmallFlip = true;
			isEnemyYelRedSASmallTop = false;
		}
		if (enemyYelRedSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYelRedSABottom"))
		{
			isEnemyYelRedSASmallSide = false;
			isEnemyYelRedSASmallBottom = true;
			isEnemyYelRedSASmallFlip = false;
			isEnemyYelRedSASmallTop = false;
		}	
	}
	
/// <summary>
/// Ignores a repeat of the last requested state and otherwise sets smallYelRedSARotation to the
/// state number. A number outside 0 to 3 sets no parameter but is still recorded as current.
/// </summary>
void changeEnemyYelRedSASmallState(int enemyYelRedSASmallState)
	{
		if (currentEnemyYelRedSASmallAnimState == enemyYelRedSASmallState)
		{
			return;
		}
		
		switch (enemyYelRedSASmallState)
		{
		case enemyYelRedSASmallSideIdle:
			enemyYelRedSASmallAnimator.SetInteger("smallYelRedSARotation",0);
			break;
		case enemyYelRedSASmallTopIdle:
			enemyYelRedSASmallAnimator.SetInteger("smallYelRedSARotation",1);
			break;
		case enemyYelRedSASmallFlipIdle:
			enemyYelRedSASmallAnimator.SetInteger("smallYelRedSARotation",2);
			break;
		case enemyYelRedSASmallBottomIdle:
			enemyYelRedSASmallAnimator.SetInteger("smallYelRedSARotation",3);
			break;
		}	
		currentEnemyYelRedSASmallAnimState = enemyYelRedSASmallState;
	}
}
