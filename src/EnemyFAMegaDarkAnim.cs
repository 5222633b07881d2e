/*
 * Makes the mega dark FA enemy's Animator follow the orientation of its nearest player. Start
 * records the spawn position, measures the distance to each active player, and lets
 * DetermineFollow choose the strictly closest player as a permanent target. Update checks that
 * player's flip rotation in ScoreCount every 0.75 seconds. A changed rotation goes through
 * changeEnemyDarkFAMegaState, which writes the megaDarkFARotation integer. Update also reflects
 * the Animator's current layer-0 state into four boolean flags on every frame.
 */
using UnityEngine;

public class EnemyFAMegaDarkAnim : MonoBehaviour 
{

	private Animator enemyDarkFAMegaAnimator;

	
	/// <summary>
	/// Reflect which named Animator state is active. Side is true until the first match, and each
	/// match clears the other flags.
	/// </summary>
	private bool isEnemyDarkFAMegaSide = true;
	private bool isEnemyDarkFAMegaTop;
	private bool isEnemyDarkFAMegaFlip;
	private bool isEnemyDarkFAMegaBottom;


	/// <summary>
	/// Values written to the megaDarkFARotation Animator parameter.
	/// </summary>
	private const int enemyDarkFAMegaSideIdle   = 0;
	private const int enemyDarkFAMegaTopIdle    = 1;
	private const int enemyDarkFAMegaFlipIdle   = 2;
	private const int enemyDarkFAMegaBottomIdle = 3;

	private const int enemyDarkFAMegaSideMove   = 4;
	private const int enemyDarkFAMegaTopMove    = 5;
	private const int enemyDarkFAMegaFlipMove   = 6;
	private const int enemyDarkFAMegaBottomMove = 7;




	/// <summary>
	/// Because this starts at 0, an initial request for state 0 returns early and leaves the
	/// Animator's default in place.
	/// </summary>
	private int currentEnemyDarkFAMegaAnimState;


	private float enemyDarkSAFlipRotation;
	
	private int enemyDarkSASpriteFlipRotation;
	/// <summary>
	/// Last polled rotation. Starting at 0, no request is made while no player is followed.
	/// </summary>
	private int enemyDarkSASpriteFlipRotationCurrent;
	private float enemyDarkSASpriteFlipRotationTimerPeriod = 0.75f;
	/// <summary>
	/// Time.time at which the next poll happens. It starts at 0 and moves forward one period per
	/// poll.
	/// </summary>
	private float enemyDarkSASpriteFlipRotationTimer;


	/// <summary>
	/// 0 means nobody is followed. Values 1 to 4 choose whose ScoreCount rotation is used.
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
		enemyDarkFAMegaAnimator = GetComponent<Animator>();


		faXpos = transform.position.x;
		faYpos = transform.position.y;	

		// Calculate disances between enemy "A" and players
		if (ScoreCount.debugPlayerOneActive == true)
		{ 
			// XY-plane distance from the spawn position; it is not recomputed later.
			faPlayerOneDistance = Mathf.Sqrt (Mathf.Pow (faXpos - ScoreCount.PlayerOneXpos, 2) +
			                                  Mathf.Pow (faYpos - ScoreCount.PlayerOneYpos, 2));
		}
		
		else
		{
			// A missing player counts as 100 away, so any closer active player is preferred.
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
	/// Only a strictly nearest player is chosen. Equal nearest distances match no branch,
	/// followedPlayer stays 0 and no rotation is ever copied. Example: distances 100, 4, 4, 100
	/// select nobody.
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
		enemyDarkSASpriteFlipRotationTimerPeriod = 0.75f;
		

		// The timer steps one period per pass. So if Time.time is already 3 at spawn, polling
		// happens on each frame until the timer exceeds 3, about 5 frames.
		if (Time.time > enemyDarkSASpriteFlipRotationTimer)
		{
			enemyDarkSASpriteFlipRotationTimer += enemyDarkSASpriteFlipRotationTimerPeriod;
			


			if (followedPlayer == 1)
			{
				enemyDarkSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			
			if (followedPlayer == 2)
			{
				enemyDarkSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}

			if (followedPlayer == 3)
			{
				enemyDarkSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}

			if (followedPlayer == 4)
			{
				enemyDarkSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}



			
			if (enemyDarkSASpriteFlipRotation != enemyDarkSASpriteFlipRotationCurrent)
			{
				// Rotations 1 to 4 become states 0 to 3. For example, rotation 2 requests state 1,
				// the Top idle state.
				changeEnemyDarkFAMegaState(enemyDarkSASpriteFlipRotation - 1);
			}
			
			// Saved every poll, so only a later change triggers another request.
			enemyDarkSASpriteFlipRotationCurrent = enemyDarkSASpriteFlipRotation;		
		}





		// If the Animator is in none of these states, the flags are left as they were.
		if (enemyDarkFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName ("megaFASide"))
		{
			isEnemyDarkFAMegaSide = true;
			isEnemyDarkFAMegaBottom = false;
			isEnemyDarkFAMegaFlip = false;
			isEnemyDarkFAMegaTop = false;
		}
		
		if (enemyDarkFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName ("megaFATop"))
		{
			isEnemyDarkFAMegaSide = false;
			isEnemyDarkFAMegaBottom = false;
			isEnemyDarkFAMegaFlip = false;
			isEnemyDarkFAMegaTop = true;
		}
		
		if (enemyDarkFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName ("megaFAFlip"))
		{
			isEnemyDarkFAMegaSide = false;
			isEnemyDarkFAMegaBottom = false;
			isEnemyDarkFAMegaFlip = true;
			isEnemyDarkFAMegaTop = false;
		}
		
		if (enemyDarkFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName ("megaFABottom"))
		{
			isEnemyDarkFAMegaSide = false;
			isEnemyDarkFAMegaBottom = true;
			isEnemyDarkFAMegaFlip = false;
			isEnemyDarkFAMegaTop = false;
		}
	}

















	
	void changeEnemyDarkFAMegaState(int enemyDarkFAMegaState)
	{
		// Skips the write when the requested state is already the current one.
		if (currentEnemyDarkFAMegaAnimState == enemyDarkFAMegaState) 
		{
			return;
		}
		
		// Values outside 0 to 3 match no case, yet they are still recorded as current below.
		switch (enemyDarkFAMegaState)
		{
		case enemyDarkFAMegaSideIdle:
		{
			enemyDarkFAMegaAnimator.SetInteger("megaDarkFARotation", 0);
			break;
		}
			
		case enemyDarkFAMegaTopIdle:
		{
			enemyDarkFAMegaAnimator.SetInteger("megaDarkFARotation", 1);
			break;
		}
			
		case enemyDarkFAMegaFlipIdle:
		{
			enemyDarkFAMegaAnimator.SetInteger("megaDarkFARotation", 2);
			break;
		}
			
		case enemyDarkFAMegaBottomIdle:
		{
			enemyDarkFAMegaAnimator.SetInteger("megaDarkFARotation", 3);
			break;
		}
		}
		
		currentEnemyDarkFAMegaAnimState = enemyDarkFAMegaState;
	}
}
