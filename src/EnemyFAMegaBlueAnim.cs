/*
 * Drives the Animator of the mega blue FA enemy so that its sprite orientation copies the
 * orientation of one player. Start measures the distance from the spawn point to each active
 * player once. DetermineFollow then locks onto the strictly nearest player for the object's whole
 * lifetime. On a 0.75 second timer, Update polls that player's flip rotation from ScoreCount. When
 * the rotation changes, it passes the value through changeEnemyBlueFAMegaState, which writes the
 * matching integer Animator parameter. Update also mirrors the Animator's current layer-0 state
 * into four boolean flags.
 */
using UnityEngine;

public class EnemyFAMegaBlueAnim : MonoBehaviour 
{

	private Animator enemyBlueFAMegaAnimator;

	
	/// <summary>
	/// Update sets these flags to mirror the Animator's named state. After any match only one flag
	/// is true, and Side stays true until the first match.
	/// </summary>
	private bool isEnemyBlueFAMegaSide = true;
	private bool isEnemyBlueFAMegaTop;
	private bool isEnemyBlueFAMegaFlip;
	private bool isEnemyBlueFAMegaBottom;


	/// <summary>
	/// These values are the ones written to the megaBlueFARotation Animator parameter.
	/// </summary>
	private const int enemyBlueFAMegaSideIdle   = 0;
	private const int enemyBlueFAMegaTopIdle    = 1;
	private const int enemyBlueFAMegaFlipIdle   = 2;
	private const int enemyBlueFAMegaBottomIdle = 3;

	private const int enemyBlueFAMegaSideMove   = 4;
	private const int enemyBlueFAMegaTopMove    = 5;
	private const int enemyBlueFAMegaFlipMove   = 6;
	private const int enemyBlueFAMegaBottomMove = 7;


	/// <summary>
	/// Starts at 0, so an early request for state 0 returns without writing, and the Animator keeps
	/// its own default parameter value.
	/// </summary>
	private int currentEnemyBlueFAMegaAnimState;


	private float enemyBlueFAFlipRotation;
	
	private int enemyBlueFASpriteFlipRotation;
	/// <summary>
	/// Last rotation read. Because it starts at 0, no state change is requested while no player is
	/// followed.
	/// </summary>
	private int enemyBlueFASpriteFlipRotationCurrent;
	private float enemyBlueFASpriteFlipRotationTimerPeriod = 0.75f;
	/// <summary>
	/// Next Time.time at which the rotation is polled. It starts at 0 and advances in steps of one
	/// period.
	/// </summary>
	private float enemyBlueFASpriteFlipRotationTimer;


	/// <summary>
	/// 0 means no player is followed. Values 1 to 4 choose which ScoreCount rotation is copied.
	/// </summary>
	private int followedPlayer;

	private bool isPlayerFollowed = false;


	private float faXpos, faYpos;

	private float faPlayerOneDistance;
	private float faPlayerTwoDistance;
	private float faPlayerThrDistance;
	private float faPlayerForDistance;

	// Use this for initialization
	void Start () 
	{
		enemyBlueFAMegaAnimator = GetComponent<Animator>();


		faXpos = transform.position.x;
		faYpos = transform.position.y;	

		// Calculate disances between enemy "A" and players
		if (ScoreCount.debugPlayerOneActive == true)
		{ 
			// Straight-line distance in the XY plane, taken only at spawn time.
			faPlayerOneDistance = Mathf.Sqrt (Mathf.Pow (faXpos - ScoreCount.PlayerOneXpos, 2) +
			                                  Mathf.Pow (faYpos - ScoreCount.PlayerOneYpos, 2));
		}
		
		else
		{
			// An inactive player gets 100, so any active player closer than that wins.
			faPlayerOneDistance = 100.0f;
		}
		
		if (ScoreCount.debugPlayerTwoActive == true)
		{
			faPlayerTwoDistance = Mathf.Sqrt (Mathf.Pow (faXpos - ScoreCount.PlayerTwoXpos, 2) +
			                                  Mathf.Pow (faYpos - ScoreCount.PlayerTwoYpos, 2));
		}
		
		else
		{
			faPlayerTwoDistance = 100.0f;
		}

		if (ScoreCount.debugPlayerThrActive == true)
		{
			faPlayerThrDistance = Mathf.Sqrt (Mathf.Pow (faXpos - ScoreCount.PlayerThrXpos, 2) +
			                                  Mathf.Pow (faYpos - ScoreCount.PlayerThrYpos, 2));
		}
		
		else
		{
			faPlayerThrDistance = 100.0f;
		}

		if (ScoreCount.debugPlayerForActive == true)
		{
			faPlayerForDistance = Mathf.Sqrt (Mathf.Pow (faXpos - ScoreCount.PlayerForXpos, 2) +
			                                  Mathf.Pow (faYpos - ScoreCount.PlayerForYpos, 2));
		}
		
		else
		{
			faPlayerForDistance = 100.0f;
		}


		DetermineFollow ();
	}


	/// <summary>
	/// A player is chosen only if strictly closer than all three others. If two players tie for
	/// nearest, no branch matches, followedPlayer stays 0 and the sprite never turns. Example:
	/// distances 3, 3, 100, 100 select nobody.
	/// </summary>
	void DetermineFollow ()
	{
		// Player 1 is followed
		if ((faPlayerOneDistance < faPlayerTwoDistance) && (faPlayerOneDistance < faPlayerThrDistance) &&
		    (faPlayerOneDistance < faPlayerForDistance))
		{
			followedPlayer = 1;
			
			isPlayerFollowed = true;
		}
		
		//Player 2 is followed
		if ((faPlayerTwoDistance < faPlayerOneDistance) && (faPlayerTwoDistance < faPlayerThrDistance) &&
		    (faPlayerTwoDistance < faPlayerForDistance))
		{
			followedPlayer = 2;
			
			isPlayerFollowed = true;
		}

		//Player 3 is followed
		if ((faPlayerThrDistance < faPlayerOneDistance) && (faPlayerThrDistance < faPlayerTwoDistance) &&
			(faPlayerThrDistance < faPlayerForDistance))
		{
			followedPlayer = 3;
			
			isPlayerFollowed = true;
		}

		//Player 4 is followed
		if ((faPlayerForDistance < faPlayerOneDistance) && (faPlayerForDistance < faPlayerTwoDistance) &&
			(faPlayerForDistance < faPlayerThrDistance))
		{
			followedPlayer = 4;
			
			isPlayerFollowed = true;
		}
	}








	// Update is called once per frame
	void Update () 
	{
		enemyBlueFASpriteFlipRotationTimerPeriod = 0.75f;
		

		// The timer moves forward one period per pass. So an object spawned when Time.time is 10
		// polls on every frame until the timer passes 10, about 14 frames.
		if (Time.time > enemyBlueFASpriteFlipRotationTimer)
		{
			enemyBlueFASpriteFlipRotationTimer += enemyBlueFASpriteFlipRotationTimerPeriod;
			


			if (followedPlayer == 1)
			{
				enemyBlueFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			
			if (followedPlayer == 2)
			{
				enemyBlueFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}

			if (followedPlayer == 3)
			{
				enemyBlueFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}

			if (followedPlayer == 4)
			{
				enemyBlueFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}



			
			if (enemyBlueFASpriteFlipRotation != enemyBlueFASpriteFlipRotationCurrent)
			{
				// Rotations 1 to 4 map to states 0 to 3. For example, rotation 3 requests state 2,
				// the Flip idle state.
				changeEnemyBlueFAMegaState(enemyBlueFASpriteFlipRotation - 1);
			}
			
			// Stored even when unchanged, so only the next real change triggers another request.
			enemyBlueFASpriteFlipRotationCurrent = enemyBlueFASpriteFlipRotation;		
		}





		// If the Animator is in none of the four named states, the flags keep their previous
		// values.
		if (enemyBlueFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName ("megaBlueVioletFASide"))
		{
			isEnemyBlueFAMegaSide = true;
			isEnemyBlueFAMegaBottom = false;
			isEnemyBlueFAMegaFlip = false;
			isEnemyBlueFAMegaTop = false;
		}
		
		if (enemyBlueFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName ("megaBlueVioletFATop"))
		{
			isEnemyBlueFAMegaSide = false;
			isEnemyBlueFAMegaBottom = false;
			isEnemyBlueFAMegaFlip = false;
			isEnemyBlueFAMegaTop = true;
		}
		
		if (enemyBlueFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName ("megaBlueVioletFAFlip"))
		{
			isEnemyBlueFAMegaSide = false;
			isEnemyBlueFAMegaBottom = false;
			isEnemyBlueFAMegaFlip = true;
			isEnemyBlueFAMegaTop = false;
		}
		
		if (enemyBlueFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName ("megaBlueVioletFABottom"))
		{
			isEnemyBlueFAMegaSide = false;
			isEnemyBlueFAMegaBottom = true;
			isEnemyBlueFAMegaFlip = false;
			isEnemyBlueFAMegaTop = false;
		}
	}

















	
	void changeEnemyBlueFAMegaState(int enemyBlueFAMegaState)
	{
		// Skips a redundant SetInteger when the requested state is already current.
		if (currentEnemyBlueFAMegaAnimState == enemyBlueFAMegaState) 
		{
			return;
		}
		
		// A value outside 0 to 3 matches no case, but it is still recorded as current below.
		switch (enemyBlueFAMegaState)
		{
		case enemyBlueFAMegaSideIdle:
		{
			enemyBlueFAMegaAnimator.SetInteger("megaBlueFARotation", 0);
			break;
		}
			
		case enemyBlueFAMegaTopIdle:
		{
			enemyBlueFAMegaAnimator.SetInteger("megaBlueFARotation", 1);
			break;
		}
			
		case enemyBlueFAMegaFlipIdle:
		{
			enemyBlueFAMegaAnimator.SetInteger("megaBlueFARotation", 2);
			break;
		}
			
		case enemyBlueFAMegaBottomIdle:
		{
			enemyBlueFAMegaAnimator.SetInteger("megaBlueFARotation", 3);
			break;
		}
		}
		
		currentEnemyBlueFAMegaAnimState = enemyBlueFAMegaState;
	}
}
