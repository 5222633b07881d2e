/*
 * Makes a small enemy copy the flip rotation of whichever player was nearest when it spawned,
 * through its Animator. Start takes the enemy position once, computes its distance to every active
 * player from the static ScoreCount coordinates and lets DetermineFollow fix a single target.
 * Update reads that target's rotation every two seconds and hands changes to
 * changeEnemyYellowSASmallState, which writes the Animator's integer parameter. Each frame it also
 * records which of four named layer-0 states is playing, using four flags of which one is true at
 * a time.
 */
using UnityEngine;

public class EnemySASmallYellowAnim : MonoBehaviour
{
	bool isEnemyYellowSASmallSide = true;
	
	bool isEnemyYellowSASmallTop;
	
	bool isEnemyYellowSASmallFlip;
	
	bool isEnemyYellowSASmallBottom;
	
	private Animator enemyYellowSASmallAnimator;
	
	private const int enemyYellowSASmallSideIdle = 0;
	private const int enemyYellowSASmallTopIdle = 1;
	private const int enemyYellowSASmallFlipIdle = 2;
	private const int enemyYellowSASmallBottomIdle = 3;
	/// <summary>
	/// The initial 0 means a first request for state 0 returns early and no parameter is written.
	/// </summary>
	private int currentEnemyYellowSASmallAnimState = 0;
	float enemyYellowSAFlipRotation;
	int enemyYellowSASpriteFlipRotation;
	int enemyYellowSASpriteFlipRotationCurrent;
	float enemyYellowSASpriteFlipRotationTimer;
	float enemyYellowSASpriteFlipRotationTimerPeriod = 2f;
	
	/// <summary>
	/// Remains 0 if DetermineFollow finds no single nearest player.
	/// </summary>
	int followedPlayer;
	bool isPlayerFollowed;
	
	float saXpos, saYpos;
	float saPlayerOneDistance, saPlayerTwoDistance, saPlayerThrDistance, saPlayerForDistance;
	
	void Start()
	{
		enemyYellowSASmallAnimator = GetComponent<Animator>();
		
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
			// The fixed 100 for an inactive player lets any active player within 100 units win the
			// comparison.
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
		// Runs once, so the target stays fixed for the enemy's lifetime.
		DetermineFollow();
	}	
	
	/// <summary>
	/// Uses strict comparisons, so equal shortest distances select nobody. For example, with two
	/// inactive players at 100 and two active players farther away, followedPlayer stays 0.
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
	enemyYellowSASpriteFlipRotationTimerPeriod = 2f;
		if (Time.time > enemyYellowSASpriteFlipRotationTimer)
		{
		// The due time moves forward from its old value, so after a long gap the block runs on
		// consecutive frames. For example, from timer 0 at Time.time 4.5 it runs twice, for due
		// times 2 and 4, and then waits until Time.time passes 6.
		enemyYellowSASpriteFlipRotationTimer = enemyYellowSASpriteFlipRotationTimer + enemyYellowSASpriteFlipRotationTimerPeriod;
			
			// No branch matches when followedPlayer is 0, so the last value stays in place.
			if (followedPlayer == 1)
			{
			enemyYellowSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if (followedPlayer == 2)
			{
			enemyYellowSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if (followedPlayer ==3)
			{
			enemyYellowSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if (followedPlayer ==4)
			{
			enemyYellowSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
				
			if (enemyYellowSASpriteFlipRotation != enemyYellowSASpriteFlipRotationCurrent)
			{
			// Subtracts one, so a reading of 1 requests state 0 and a reading of 4 requests state
			// 3.
			changeEnemyYellowSASmallState(enemyYellowSASpriteFlipRotation -1);
			}
			enemyYellowSASpriteFlipRotationCurrent = enemyYellowSASpriteFlipRotation;
		}
			
		
		// Each test reads the current state on layer 0 by name, and a name that matches no test
		// leaves the flags unchanged.
		if (enemyYellowSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYellowSASide"))
		{
			isEnemyYellowSASmallSide = true;
			isEnemyYellowSASmallBottom = false;
			isEnemyYellowSASmallFlip = false;
			isEnemyYellowSASmallTop = false;
		}	
		if (enemyYellowSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYellowSATop"))
		{
			isEnemyYellowSASmallSide = false;
			isEnemyYellowSASmallBottom = false;
			isEnemyYellowSASmallFlip = false;
			isEnemyYellowSASmallTop = true;
		}	
		if (enemyYellowSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYellowSAFlip"))
		{
			isEnemyYellowSASmallSide = false;
			isEnemyYellowSASmallBottom = false;
			isEnemyYellowSASmallFlip = true;
			isEnemyYellowSASmallTop = false;
		}
		if (enemyYellowSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallYellowSABottom"))
		{
			isEnemyYellowSASmallSide = false;
			isEnemyYellowSASmallBottom = true;
			isEnemyYellowSASmallFlip = false;
			isEnemyYellowSASmallTop = false;
		}	
	}
	
/// <summary>
/// Returns early when the state matches the last request. Otherwise, states 0 to 3 write the same
/// number to smallYellowSARotation, and any state number is recorded as current even if no case
/// matched.
/// </summary>
void changeEnemyYellowSASmallState(int enemyYellowSASmallState)
	{
		if (currentEnemyYellowSASmallAnimState == enemyYellowSASmallState)
		{
			return;
		}
		
		switch (enemyYellowSASmallState)
		{
		case enemyYellowSASmallSideIdle:
			enemyYellowSASmallAnimator.SetInteger("smallYellowSARotation",0);
			break;
		case enemyYellowSASmallTopIdle:
			enemyYellowSASmallAnimator.SetInteger("smallYellowSARotation",1);
			break;
		case enemyYellowSASmallFlipIdle:
			enemyYellowSASmallAnimator.SetInteger("smallYellowSARotation",2);
			break;
		case enemyYellowSASmallBottomIdle:
			enemyYellowSASmallAnimator.SetInteger("smallYellowSARotation",3);
			break;
		}	
		currentEnemyYellowSASmallAnimState = enemyYellowSASmallState;
	}
}
