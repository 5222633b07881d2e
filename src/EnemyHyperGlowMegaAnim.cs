/*
 * Drives the Animator of a mega enemy by copying the flip rotation of one tracked player onto an
 * integer animator parameter. Start reads tags on the ancestors three, four and five levels up to
 * pick a mode from 1 to 4, then calls DetermineFollow to choose a player from the ScoreCount
 * positions. In modes 3 and 4, Update polls that player's flip rotation on a timer. It passes each
 * change through prepChangeHyperGlowMegaState to changeHyperGlowMegaState, which writes
 * hyperGlowMegaRotate only when the state number differs from the last one written. Each frame it
 * also mirrors the Animator's layer-0 state into three flags.
 */
using UnityEngine;

public class EnemyHyperGlowMegaAnim : MonoBehaviour
{
	/// <summary>
	/// These mirror which named Animator state layer 0 is in; when the current state matches none
	/// of the three names, they keep their previous values.
	/// </summary>
	bool isHyperGlowMegaTop;
	bool isHyperGlowMegaFlip;
	bool isHyperGlowMegaSide = true;
	
	Animator hyperGlowMegaAnimator;
	/// <summary>
	/// Flip rotation last read from ScoreCount; prepChangeHyperGlowMegaState maps 1 to state 0, 2
	/// or 4 to state 1, and 3 to state 2.
	/// </summary>
	int hyperGlowFlipRotation;
	const int hyperGlowMegaSide = 0;
	const int hyperGlowMegaTop = 1;
	const int hyperGlowMegaFlip = 2;
	/// <summary>
	/// Last state number written to the Animator; it starts at 0, so a first request for state 0
	/// writes nothing.
	/// </summary>
	int currentHyperGlowMegaAnimState;
	/// <summary>
	/// Mode from ancestor tags: 1 for SS, 2 for FS, 3 for SA, 4 for FA; it stays 0 when no pattern
	/// matches, and Update then calls DetermineFollow every frame.
	/// </summary>
	int hyperGlowSpeedNum;
	/// <summary>
	/// Player number 1 to 4 to track, or 0 while no player has been found within 100 units.
	/// </summary>
	int followedPlayer;
	/// <summary>
	/// Time.time of the next poll in modes 3 and 4; starting at 0 makes the first Update poll at
	/// once.
	/// </summary>
	float enemyHyperGlowFlipRotationTimer;
	float enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
	int plNum;
	int enemyHyperGlowFlipRotationCurrent;

	bool isPlayerFollowed;
	float ehgXpos;
	float ehgYpos;

	// Use this for initialization
	void Start ()
	{
		ehgXpos = this.transform.position.x;
		ehgYpos = this.transform.position.y;

		hyperGlowMegaAnimator = GetComponent<Animator> ();
		// Every parent step is dereferenced, so the object needs at least five ancestors; three
		// levels up must be tagged Hyper, four levels up Mega, and the fifth level's tag picks the
		// mode.
		if (this.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SS" && this.transform.parent.transform.parent.transform.parent.transform.parent.tag == "Mega" && this.transform.parent.transform.parent.transform.parent.tag == "Hyper") {
			hyperGlowSpeedNum = 1;
		}
		if (this.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FS" && this.transform.parent.transform.parent.transform.parent.transform.parent.tag == "Mega" && this.transform.parent.transform.parent.transform.parent.tag == "Hyper") {
			hyperGlowSpeedNum = 2;
		}
		if (this.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SA" && this.transform.parent.transform.parent.transform.parent.transform.parent.tag == "Mega" && this.transform.parent.transform.parent.transform.parent.tag == "Hyper") {
			hyperGlowSpeedNum = 3;
		}
		if (this.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FA" && this.transform.parent.transform.parent.transform.parent.transform.parent.tag == "Mega" && this.transform.parent.transform.parent.transform.parent.tag == "Hyper") {
			hyperGlowSpeedNum = 4;
		}

		DetermineFollow ();
	}

	void DetermineFollow ()
	{
		for (int i = 0; i < 4; i++) 
		{
			// distShort is reset to 100 on each pass, so players are not compared with each other:
			// the first player, in order one to four, within 100 units is taken and the method
			// returns. Example: player one at 120 and player two at 30 gives player two; player
			// one at 90 and player two at 10 gives player one. With none in range, followedPlayer
			// keeps its earlier value.
			float distShort = 100.0f;
			float dist;			
			if (i == 0) 
			{
				// Distance in the XY plane only; Z is ignored.
				dist = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow (ehgYpos - ScoreCount.PlayerOneYpos, 2));
				if (dist < distShort) 
				{
					distShort = dist;
					followedPlayer = 1;
					isPlayerFollowed = true;
					return;
				}
			}

			if (i == 1) 
			{
				dist = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow (ehgYpos - ScoreCount.PlayerTwoYpos, 2));
				if (dist < distShort) 
				{
					distShort = dist;
					followedPlayer = 2;
					isPlayerFollowed = true;
					return;
				}
			}

			if (i == 2) 
			{
				dist = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow (ehgYpos - ScoreCount.PlayerThrYpos, 2));
				if (dist < distShort) 
				{
					distShort = dist;
					followedPlayer = 3;
					isPlayerFollowed = true;
					return;
				}
			}

			if (i == 3) 
			{
				dist = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow (ehgYpos - ScoreCount.PlayerForYpos, 2));
				if (dist < distShort) 
				{
					distShort = dist;
					followedPlayer = 4;
					isPlayerFollowed = true;
					return;
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		ehgXpos = this.transform.position.x;
		ehgYpos = this.transform.position.y;
		
		if (hyperGlowSpeedNum == 0) 
		{
			DetermineFollow ();
		}
		// Modes 1 and 2 only fix the stored flip rotation at 1; they never call
		// prepChangeHyperGlowMegaState, so the Animator parameter is not changed here.
		if (hyperGlowSpeedNum == 1) 
		{
			hyperGlowFlipRotation = 1;
		}
		if (hyperGlowSpeedNum == 2) 
		{
			hyperGlowFlipRotation = 1;
		}
		// Mode 3 polls every 2 seconds, and only a value that differs from the previous poll is
		// passed on; with followedPlayer 0 no branch runs.
		if (hyperGlowSpeedNum == 3) 
		{
			if (followedPlayer == 1) 
			{
				enemyHyperGlowFlipRotationTimerPeriod = 2.0f;
				if (Time.time > enemyHyperGlowFlipRotationTimer) 
				{
					// The period is added to the old deadline, not to Time.time, so a late start
					// catches up one poll per frame: with the timer at 0 and Time.time 5.0,
					// successive frames set it to 2, 4 and 6, polling three times.
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent) 
					{
						prepChangeHyperGlowMegaState (hyperGlowFlipRotation);
					}
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (followedPlayer == 2) 
			{
				enemyHyperGlowFlipRotationTimerPeriod = 2.0f;
				if (Time.time > enemyHyperGlowFlipRotationTimer) 
				{
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					hyperGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent) 
					{
						prepChangeHyperGlowMegaState (hyperGlowFlipRotation);
					}
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (followedPlayer == 3) 
			{
				enemyHyperGlowFlipRotationTimerPeriod = 2.0f;
				if (Time.time > enemyHyperGlowFlipRotationTimer) 
				{
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					hyperGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent) 
					{
						prepChangeHyperGlowMegaState (hyperGlowFlipRotation);
					}
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (followedPlayer == 4) 
			{
				enemyHyperGlowFlipRotationTimerPeriod = 2.0f;
				if (Time.time > enemyHyperGlowFlipRotationTimer) 
				{
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					hyperGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent) 
					{
						prepChangeHyperGlowMegaState (hyperGlowFlipRotation);
					}
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
		}	
		// Same as mode 3 with a 0.75 second period.
		if (hyperGlowSpeedNum == 4) 
		{
			if (followedPlayer == 1) 
			{
				enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyHyperGlowFlipRotationTimer) 
				{
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent) 
					{
						prepChangeHyperGlowMegaState (hyperGlowFlipRotation);
					}
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (followedPlayer == 2) 
			{
				enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyHyperGlowFlipRotationTimer) 
				{
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					hyperGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent) 
					{
						prepChangeHyperGlowMegaState (hyperGlowFlipRotation);
					}
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (followedPlayer == 3) 
			{
				enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyHyperGlowFlipRotationTimer) 
				{
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					hyperGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent) 
					{
						prepChangeHyperGlowMegaState (hyperGlowFlipRotation);
					}
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
			if (followedPlayer == 4) 
			{
				enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
				if (Time.time > enemyHyperGlowFlipRotationTimer) 
				{
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					hyperGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent) 
					{
						prepChangeHyperGlowMegaState (hyperGlowFlipRotation);
					}
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
		}
		
		if (hyperGlowMegaAnimator.GetCurrentAnimatorStateInfo (0).IsName ("hyperGlowMegaSide")) 
		{
			isHyperGlowMegaSide = true;
			isHyperGlowMegaTop = false;
			isHyperGlowMegaFlip = false;
		}
		if (hyperGlowMegaAnimator.GetCurrentAnimatorStateInfo (0).IsName ("hyperGlowMegaTop")) 
		{
			isHyperGlowMegaSide = false;
			isHyperGlowMegaTop = true;
			isHyperGlowMegaFlip = false;
		}
		if (hyperGlowMegaAnimator.GetCurrentAnimatorStateInfo (0).IsName ("hyperGlowMegaFlip")) 
		{
			isHyperGlowMegaSide = false;
			isHyperGlowMegaTop = false;
			isHyperGlowMegaFlip = true;
		}
    }
	/// <summary>
	/// The 4 case tests the field hyperGlowFlipRotation rather than the argument; every caller here
	/// passes that field, so 4 also maps to state 1. Other values request no change.
	/// </summary>
	void prepChangeHyperGlowMegaState (int preHyperGlowFlipRotation)
	{
		if (preHyperGlowFlipRotation == 1) 
		{
			changeHyperGlowMegaState (0);
		}
		if (preHyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) 
		{
			changeHyperGlowMegaState (1);
		}
		if (preHyperGlowFlipRotation == 3) 
		{
			changeHyperGlowMegaState (2);
		}
	}
	/// <summary>
	/// A repeat of the current state returns early. Numbers outside 0 to 2 are stored as current
	/// without writing the parameter.
	/// </summary>
	void changeHyperGlowMegaState (int hyperGlowMegaState)
	{
		if (currentHyperGlowMegaAnimState == hyperGlowMegaState) 
		{
			return;
		}
		
		//Play the animation
		switch (hyperGlowMegaState) 
		{
		case 0:
			hyperGlowMegaAnimator.SetInteger ("hyperGlowMegaRotate", 0);
			break;
		case 1:
			hyperGlowMegaAnimator.SetInteger ("hyperGlowMegaRotate", 1);
			break;
		case 2:
			hyperGlowMegaAnimator.SetInteger ("hyperGlowMegaRotate", 2);
			break;
		}
		currentHyperGlowMegaAnimState = hyperGlowMegaState;
	}
}
