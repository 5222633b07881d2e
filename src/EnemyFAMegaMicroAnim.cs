/*
 * Makes a large enemy copy the orientation of the player nearest to where it spawned. Start
 * computes distances to the active players from ScoreCount's static positions, and DetermineFollow
 * picks the strict minimum once. On a fixed 0.75 second cadence, Update reads that player's flip
 * rotation and passes changed values, shifted down by one, to changeEnemyMicroFAMegaState, which
 * sets the Animator's integer parameter. Each frame, Update also records which of four named
 * Animator states is playing on layer 0 in four booleans.
 */
using UnityEngine;

public class EnemyFAMegaMicroAnim : MonoBehaviour {
	private bool isEnemyMicroFAMegaTop;
	private bool isEnemyMicroFAMegaFlip;
	private bool isEnemyMicroFAMegaBottom;
	private bool isEnemyMicroFAMegaSide = true;
	Animator enemyMicroFAMegaAnimator;
	
	/// <summary>
	/// These states are requested as the followed player's flip rotation minus one. For example, a
	/// rotation of 4 maps to bottom idle, 3.
	/// </summary>
	const int enemyMicroFAMegaSideIdle = 0;
	const int enemyMicroFAMegaTopIdle = 1;
	const int enemyMicroFAMegaFlipIdle = 2;
	const int enemyMicroFAMegaBottomIdle = 3;
	
	/// <summary>
	/// Starts at 0, which equals side idle, so an initial request for side idle is skipped without
	/// touching the Animator.
	/// </summary>
	int currentEnemyMicroFAMegaAnimState;
	
	float enemyMicroFAFlipRotation;
	int enemyMicroFASpriteFlipRotation;
	/// <summary>
	/// Previous sampled rotation; it starts at 0, so any nonzero first sample counts as a change.
	/// </summary>
	int enemyMicroFASpriteFlipRotationCurrent;
	
	float enemyMicroFASpriteFlipRotationTimerPeriod = 0.75f;
	/// <summary>
	/// Deadline for the next sample. Because it starts at 0, the first sample happens on the first
	/// frame where Time.time is above 0.
	/// </summary>
	float enemyMicroFASpriteFlipRotationTimer;
	
	/// <summary>
	/// Chosen once and never re-evaluated, so the enemy keeps following the same player even if
	/// others come closer later.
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
		enemyMicroFAMegaAnimator = this.GetComponent<Animator>();
		
		faXpos = transform.position.x;
		faYpos = transform.position.y;

		if (ScoreCount.debugPlayerOneActive == true){
			// Straight-line distance from the spawn point. An enemy at (6, 8) with the player at
			// (0, 0) gives sqrt(36 + 64) = 10.
			faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerOneXpos, 2) + (Mathf.Pow(faYpos - ScoreCount.PlayerOneYpos, 2)));
		} else{
			// Inactive players are given 100, so they compete in the comparison as if they stood
			// 100 units away.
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

		DetermineFollow();
	}
	
	/// <summary>
	/// Sets followedPlayer only for a strictly smallest distance, so at most one branch runs. Two
	/// players both at 10 as the minimum leave followedPlayer at 0.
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
		// Reset every frame to 0.75, so the sampling interval cannot drift from that value.
		enemyMicroFASpriteFlipRotationTimerPeriod = 0.75f;
		
		if (Time.time > enemyMicroFASpriteFlipRotationTimer){
			// Advancing from the old deadline means a late start fires once per frame until the
			// deadline passes Time.time. With Time.time 1.0 and a deadline of 0, it fires twice,
			// giving deadlines 0.75 and then 1.5.
			enemyMicroFASpriteFlipRotationTimer = enemyMicroFASpriteFlipRotationTimer + enemyMicroFASpriteFlipRotationTimerPeriod;
			
			// If followedPlayer is 0, none of these branches run, the previous sample is kept, and
			// nothing changes.
			if (followedPlayer == 1){
				enemyMicroFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if (followedPlayer == 2){
				enemyMicroFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if (followedPlayer == 3){
				enemyMicroFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if (followedPlayer == 4){
				enemyMicroFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
			if (enemyMicroFASpriteFlipRotation != enemyMicroFASpriteFlipRotationCurrent){
				// A rotation of 2 becomes state 1, the top idle.
				changeEnemyMicroFAMegaState(enemyMicroFASpriteFlipRotation - 1);
			}
			enemyMicroFASpriteFlipRotationCurrent = enemyMicroFASpriteFlipRotation;
		}
		
		// Each check reads the layer-0 state again; if no name matches, all four booleans keep
		// what they last held.
		if(enemyMicroFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaMicroFASide"))
		{
			isEnemyMicroFAMegaSide = true;
			isEnemyMicroFAMegaBottom = false;	
			isEnemyMicroFAMegaFlip = false;	
			isEnemyMicroFAMegaTop = false;
		}
		
		if(enemyMicroFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaMicroFATop"))
		{
			isEnemyMicroFAMegaSide = false;
			isEnemyMicroFAMegaBottom = false;	
			isEnemyMicroFAMegaFlip = false;	
			isEnemyMicroFAMegaTop = true;
		}
		
		if(enemyMicroFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaMicroFAFlip"))
		{
			isEnemyMicroFAMegaSide = false;
			isEnemyMicroFAMegaBottom = false;	
			isEnemyMicroFAMegaFlip = true;	
			isEnemyMicroFAMegaTop = false;
		}
		
		if(enemyMicroFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaMicroFABottom"))
		{
			isEnemyMicroFAMegaSide = false;
			isEnemyMicroFAMegaBottom = true;	
			isEnemyMicroFAMegaFlip = false;	
			isEnemyMicroFAMegaTop = false;
		}
	}
	
	void changeEnemyMicroFAMegaState (int enemyMicroFAMegaState)	{
		
		if (currentEnemyMicroFAMegaAnimState == enemyMicroFAMegaState)
			return;
		
		// Values outside 0 to 3 skip every case but are still stored as current below, which
		// blocks an identical repeat request.
		switch (enemyMicroFAMegaState) {
			
		case enemyMicroFAMegaSideIdle:  
			enemyMicroFAMegaAnimator.SetInteger("megaMicroFARotation", enemyMicroFAMegaSideIdle);
			break;
			
		case enemyMicroFAMegaTopIdle:  
			enemyMicroFAMegaAnimator.SetInteger("megaMicroFARotation", enemyMicroFAMegaTopIdle);
			break;
			
		case enemyMicroFAMegaFlipIdle:  
			enemyMicroFAMegaAnimator.SetInteger("megaMicroFARotation", enemyMicroFAMegaFlipIdle);
			break;
			
		case enemyMicroFAMegaBottomIdle:  
			enemyMicroFAMegaAnimator.SetInteger("megaMicroFARotation", enemyMicroFAMegaBottomIdle);
			break;
		}
		currentEnemyMicroFAMegaAnimState = enemyMicroFAMegaState;
	}
}
