/*
 * Drives the glow's Animator so that it mirrors the flip rotation of one player. Start reads the
 * tags of the third to fifth ancestors to choose a speed mode, then picks a player by distance. In
 * modes 3 and 4, Update reads that player's rotation from static ScoreCount fields on a 2 s or
 * 0.75 s timer. When the rotation changes, it goes through prepChangeKamikGlowSmallState to
 * changeKamikGlowSmallState, which sets the kamikGlowRotate integer. Every frame, Update also
 * copies the Animator's layer-0 state name into three flags.
 */
using UnityEngine;

public class EnemyKamikGlowAnim : MonoBehaviour {

	/// <summary>
	/// These three flags mirror which named state layer 0 of the Animator is in; Update rewrites
	/// them each frame, and side starts true.
	/// </summary>
	bool isKamikGlowSmallTop;
	bool isKamikGlowSmallFlip;
	bool isKamikGlowSmallSide = true;

	Animator kamikGlowSmallAnimator;
	int kamikGlowFlipRotation;
	
	/// <summary>
	/// State codes passed to changeKamikGlowSmallState; each one equals the kamikGlowRotate value
	/// it sets.
	/// </summary>
	const int kamikGlowSmallSide = 0;
	const int kamikGlowSmallTop = 1;
	const int kamikGlowSmallFlip = 2;
	/// <summary>
	/// The last state code requested; it starts at 0 (side), so a first request for side sets
	/// nothing.
	/// </summary>
	int currentKamikGlowSmallAnimState;
	/// <summary>
	/// The speed mode taken from the ancestor tags: 1 to 4, or 0 when no tag pattern matched.
	/// </summary>
	int kamikGlowSpeedNum;

	int plNum;
	/// <summary>
	/// The last player rotation read; it starts at 0, so the first reading of 1 to 4 counts as a
	/// change.
	/// </summary>
	int enemyKamikGlowFlipRotationCurrent;
	/// <summary>
	/// Seconds between reads of the followed player's rotation; Update overwrites it with 2.0 in
	/// mode 3 and 0.75 in mode 4.
	/// </summary>
	float enemyKamikGlowFlipRotationTimerPeriod = 0.75f;
	float enemyKamikGlowFlipRotationTimer;

	/// <summary>
	/// 1 to 4 for the chosen player, or 0 while none has been found.
	/// </summary>
	int followedPlayer;
	bool isPlayerFollowed;
	float ehgXpos;
	float ehgYpos;
	// Use this for initialization
	void Start () {
		// The position is cached before DetermineFollow runs, because that method measures from
		// these fields rather than from transform.
		ehgXpos = transform.position.x;
		ehgYpos = transform.position.y;

		kamikGlowSmallAnimator = GetComponent<Animator>();

		
		// Each test walks the parent chain, so this object needs at least five ancestors or Start
		// throws a NullReferenceException. The fifth ancestor's tag picks the mode, and the fourth
		// and third must be tagged "Small" and "Kamik"; otherwise the mode stays 0.
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik")
		{
			kamikGlowSpeedNum = 1;
		}
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FS" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik")
		{
			kamikGlowSpeedNum = 2;
		}
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik")
		{
			kamikGlowSpeedNum = 3;
		}
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik")
		{
			kamikGlowSpeedNum = 4;
		}
		DetermineFollow();
	}

	/// <summary>
	/// This is not a nearest-player search. Because s is reset to 100 in every pass, the method
	/// takes the first player, in order one to four, whose distance is under 100, and returns at
	/// once. For example, with player one at 80 and player two at 5, it picks player one. If no
	/// player is under 100, followedPlayer keeps its old value.
	/// </summary>
	void DetermineFollow()
	{
		
		for (int i=0; i< 4; i++)
		{
			float s = 100;
			var num = 0.0f;

			if (i==0)
			{
				// Euclidean distance in the x-y plane, using positions published as static fields
				// on ScoreCount.
				num = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerOneXpos, 2.0f)
				                 + Mathf.Pow(ehgYpos - ScoreCount.PlayerOneYpos, 2.0f));
				if (num < s)
				{
					s = num;
					followedPlayer = 1;
					isPlayerFollowed = true;

					return;
				}
			}

			if (i==1)
			{
				num = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerTwoXpos, 2.0f)
				                 + Mathf.Pow(ehgYpos - ScoreCount.PlayerTwoYpos, 2.0f));
				if (num < s)
				{
					s = num;
					followedPlayer = 2;
					isPlayerFollowed = true;

					return;
				}
			}
			
			if (i==2)
			{
				num = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerThrXpos, 2.0f)
				                 + Mathf.Pow(ehgYpos - ScoreCount.PlayerThrYpos, 2.0f));
				if (num < s)
				{
					s = num;
					followedPlayer = 3;
					isPlayerFollowed = true;

					return;
				}
			}

			if (i==3)
			{
				num = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerForXpos, 2.0f)
				                 + Mathf.Pow(ehgYpos - ScoreCount.PlayerForYpos, 2.0f));
				if (num < s)
				{
					s = num;
					followedPlayer = 4;
					isPlayerFollowed = true;

					return;
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {

		ehgXpos = transform.position.x;
		ehgYpos = transform.position.y;

		// With no mode, the search repeats every frame; followedPlayer is only read in modes 3 and
		// 4, so the result has no effect here.
		if (kamikGlowSpeedNum == 0)
		{
			DetermineFollow();
		}


		// Modes 1 and 2 fix the value at 1 and never call prepChangeKamikGlowSmallState, so the
		// animation keeps its current state.
		if (kamikGlowSpeedNum == 1)
		{
			kamikGlowFlipRotation = 1;
		}
		if (kamikGlowSpeedNum == 2)
		{
			kamikGlowFlipRotation = 1;
		}
		// Mode 3 polls every 2 s, and mode 4 below repeats the same steps every 0.75 s; the four
		// branches differ only in which ScoreCount rotation they read.
		if (kamikGlowSpeedNum == 3)
		{
			if (followedPlayer == 1)
			{
				enemyKamikGlowFlipRotationTimerPeriod = 2.0f;
				// The timer grows by one period from its own last value, not from Time.time. So
				// while it lags behind the clock (it starts at 0), a read happens on consecutive
				// frames until it catches up. For example, at Time.time 5 with a period of 2,
				// reads fire with the timer at 0, 2 and 4, then wait until the clock passes 6.
				if (Time.time > enemyKamikGlowFlipRotationTimer)
				{
					enemyKamikGlowFlipRotationTimer = enemyKamikGlowFlipRotationTimer + enemyKamikGlowFlipRotationTimerPeriod;
					
					kamikGlowFlipRotation = ScoreCount.PlayerFlipRotation;
					
					// Only a changed rotation reaches the Animator, but the stored value is
					// updated either way.
					if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
					{
						prepChangeKamikGlowSmallState(kamikGlowFlipRotation);
					}
					enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
				}
			}

			if (followedPlayer == 2)
			{
				enemyKamikGlowFlipRotationTimerPeriod = 2.0f;
				if (Time.time > enemyKamikGlowFlipRotationTimer)
				{
					enemyKamikGlowFlipRotationTimer = enemyKamikGlowFlipRotationTimer + enemyKamikGlowFlipRotationTimerPeriod;
					
					kamikGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
					
					if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
					{
						prepChangeKamikGlowSmallState(kamikGlowFlipRotation);
					}
					enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
				}
			}

			if (followedPlayer == 3)
			{
				enemyKamikGlowFlipRotationTimerPeriod = 2.0f;

				if (Time.time > enemyKamikGlowFlipRotationTimer)
				{
					enemyKamikGlowFlipRotationTimer = enemyKamikGlowFlipRotationTimer + enemyKamikGlowFlipRotationTimerPeriod;
					
					kamikGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
					
					if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
					{
						prepChangeKamikGlowSmallState(kamikGlowFlipRotation);
					}
					enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
				}
			}

			if (followedPlayer == 4)
			{

				enemyKamikGlowFlipRotationTimerPeriod = 2.0f;
				if (Time.time > enemyKamikGlowFlipRotationTimer)
				{
					enemyKamikGlowFlipRotationTimer = enemyKamikGlowFlipRotationTimer + enemyKamikGlowFlipRotationTimerPeriod;
					
					kamikGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
					
					if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
					{
						prepChangeKamikGlowSmallState(kamikGlowFlipRotation);
					}
					enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
				}
			}
		}
		if (kamikGlowSpeedNum == 4)
		{
			if (followedPlayer == 1)
			{
				enemyKamikGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyKamikGlowFlipRotationTimer)
				{
					enemyKamikGlowFlipRotationTimer = enemyKamikGlowFlipRotationTimer + enemyKamikGlowFlipRotationTimerPeriod;
					
					kamikGlowFlipRotation = ScoreCount.PlayerFlipRotation;
					
					if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
					{
						prepChangeKamikGlowSmallState(kamikGlowFlipRotation);
					}
					enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
				}
			}
			
			if (followedPlayer == 2)
			{
				enemyKamikGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyKamikGlowFlipRotationTimer)
				{
					enemyKamikGlowFlipRotationTimer = enemyKamikGlowFlipRotationTimer + enemyKamikGlowFlipRotationTimerPeriod;
					
					kamikGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
					
					if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
					{
						prepChangeKamikGlowSmallState(kamikGlowFlipRotation);
					}
					enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
				}
			}
			
			if (followedPlayer == 3)
			{
				enemyKamikGlowFlipRotationTimerPeriod = 0.75f;
				
				if (Time.time > enemyKamikGlowFlipRotationTimer)
				{
					enemyKamikGlowFlipRotationTimer = enemyKamikGlowFlipRotationTimer + enemyKamikGlowFlipRotationTimerPeriod;
					
					kamikGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
					
					if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
					{
						prepChangeKamikGlowSmallState(kamikGlowFlipRotation);
					}
					enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
				}
			}
			
			if (followedPlayer == 4)
			{
				
				enemyKamikGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyKamikGlowFlipRotationTimer)
				{
					enemyKamikGlowFlipRotationTimer = enemyKamikGlowFlipRotationTimer + enemyKamikGlowFlipRotationTimerPeriod;
					
					kamikGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
					
					if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
					{
						prepChangeKamikGlowSmallState(kamikGlowFlipRotation);
					}
					enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
				}
			}
		}


		// These checks read the Animator's actual state names, which can differ from the requested
		// code while a transition is pending.
		if (kamikGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlow"))
		{
			isKamikGlowSmallSide = true;
			isKamikGlowSmallTop = false;
			isKamikGlowSmallFlip = false;
		}
		if (kamikGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlowTop"))
		{
			isKamikGlowSmallSide = false;
			isKamikGlowSmallTop = true;
			isKamikGlowSmallFlip = false;
		}
		if (kamikGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlowFlip"))
		{
			isKamikGlowSmallSide = false;
			isKamikGlowSmallTop = false;
			isKamikGlowSmallFlip = true;
		}
	
	}

	/// <summary>
	/// Maps a rotation to a state code: 1 gives side, 2 or 4 gives top, and 3 gives flip; any other
	/// value does nothing.
	/// </summary>
	void prepChangeKamikGlowSmallState(int preKamikGlowFlipRotation)
	{
		if (preKamikGlowFlipRotation==1)
		{
			changeKamikGlowSmallState(kamikGlowSmallSide);
		}
		if (preKamikGlowFlipRotation == 2 || kamikGlowFlipRotation == 4)
		{
			changeKamikGlowSmallState(kamikGlowSmallTop);
		}
		if (preKamikGlowFlipRotation == 3)
		{
			changeKamikGlowSmallState(kamikGlowSmallFlip);
		}
	}

	void changeKamikGlowSmallState(int kamikGlowSmallState)
	{
		// A repeated request for the same state is dropped, so the parameter is only set on a
		// change.
		if (currentKamikGlowSmallAnimState == kamikGlowSmallState)
		{
			return;
		}
		
		switch (kamikGlowSmallState) 
		{
		case kamikGlowSmallSide:
			kamikGlowSmallAnimator.SetInteger("kamikGlowRotate", 0);
			break;
			
		case kamikGlowSmallTop:
			kamikGlowSmallAnimator.SetInteger("kamikGlowRotate", 1);
			break;
			
		case kamikGlowSmallFlip:
			kamikGlowSmallAnimator.SetInteger("kamikGlowRotate", 2);
			break;
		}
		// The code is recorded after the switch, so a code outside 0 to 2 is still stored even
		// though nothing was set.
		currentKamikGlowSmallAnimState = kamikGlowSmallState;
	}


}
