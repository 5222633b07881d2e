/*
 * Drives a small enemy's Animator so its facing follows the flip rotation of the player nearest to
 * it at spawn. Start measures the distance to each active player once, using positions held in
 * ScoreCount's static fields, and DetermineFollow picks the strictly nearest one. About every two
 * seconds, Update copies that player's flip rotation from ScoreCount; when it changes, Update
 * passes it minus one to changeEnemyMicroSASmallState, which writes the Animator's integer
 * parameter. Each frame, Update also reads the Animator's current state name back into four flags
 * that are set together.
 */
using UnityEngine;

public class EnemySASmallMicroAnim : MonoBehaviour {

    private bool isEnemyMicroSASmallSide = true;
    private bool isEnemyMicroSASmallTop;
    private bool isEnemyMicroSASmallFlip;
    private bool isEnemyMicroSASmallBottom;

    private Animator enemyMicroSASmallAnimator;

    private const int enemyMicroSASmallSideIdle = 0;
    private const int enemyMicroSASmallTopIdle = 1;
    private const int enemyMicroSASmallFlipIdle = 2;
    private const int enemyMicroSASmallBottomIdle = 3;

	/// <summary>
	/// Last state passed to changeEnemyMicroSASmallState. It starts at 0, so a first request for
	/// state 0 returns early and never calls SetInteger.
	/// </summary>
	private int currentEnemyMicroSASmallAnimState;

	private float enemyMicroSAFlipRotation;
	private int enemyMicroSASpriteFlipRotation;
	private int enemyMicroSASpriteFlipRotationCurrent;
	private float enemyMicroSASpriteFlipRotationTimer;
	private float enemyMicroSASpriteFlipRotationTimerPeriod = 2;

	/// <summary>
	/// Holds 1 to 4 for the player chosen in DetermineFollow, or stays 0 when no player was
	/// strictly nearest.
	/// </summary>
	private int followedPlayer;
	private bool isPlayerFollowed;
	private float saXpos, saYpos;
	private float saPlayerOneDistance,
				  saPlayerTwoDistance,
				  saPlayerThrDistance,
				  saPlayerForDistance;

	// Use this for initialization
	void Start () {

        enemyMicroSASmallAnimator = GetComponent<Animator>();

		// Compute distances to players
		saXpos = transform.position.x;
		saYpos = transform.position.y;
		
		// Inactive players get a fixed distance of 100. An active player farther than that loses
		// to them: player one active at 150 with the other three inactive leaves three ties at
		// 100, and no player is followed.
		if (ScoreCount.debugPlayerOneActive){
			saPlayerOneDistance = Mathf.Sqrt( Mathf.Pow( ( saXpos - ScoreCount.PlayerOneXpos ), 2 ) + 
				Mathf.Pow( ( saYpos - ScoreCount.PlayerOneYpos ), 2 ) );
		}
		else{
			saPlayerOneDistance = 100;
		}
		
		if (ScoreCount.debugPlayerTwoActive){
			saPlayerTwoDistance = Mathf.Sqrt( Mathf.Pow( ( saXpos - ScoreCount.PlayerTwoXpos ), 2 ) +
				Mathf.Pow( ( saYpos - ScoreCount.PlayerTwoYpos ), 2 ) );
		}
		else{
			saPlayerTwoDistance = 100;
		}
		
		if (ScoreCount.debugPlayerThrActive){
			saPlayerThrDistance = Mathf.Sqrt( Mathf.Pow( ( saXpos - ScoreCount.PlayerThrXpos ), 2 ) +
				Mathf.Pow( ( saYpos - ScoreCount.PlayerThrYpos ), 2 ) );
		}
		else{
			saPlayerThrDistance = 100;
		}
		
		if (ScoreCount.debugPlayerForActive){
			saPlayerForDistance = Mathf.Sqrt( Mathf.Pow( ( saXpos - ScoreCount.PlayerForXpos ), 2 ) +
				Mathf.Pow( ( saYpos - ScoreCount.PlayerForYpos ), 2 ) );
		}
		else{
			saPlayerForDistance = 100;
		}

		DetermineFollow ();
	}

	/// <summary>
	/// Every comparison is a strict less-than, so at most one branch fires. On any tie for nearest,
	/// such as two players both at distance 5, none fires, followedPlayer stays 0 and the rotation
	/// in Update stays 0.
	/// </summary>
	private void DetermineFollow(){

		if ((saPlayerOneDistance < saPlayerTwoDistance) &&
			(saPlayerOneDistance < saPlayerThrDistance) &&
			(saPlayerOneDistance < saPlayerForDistance)){
			followedPlayer = 1;
			isPlayerFollowed = true;
		} 

		if ((saPlayerTwoDistance < saPlayerOneDistance) &&
			(saPlayerTwoDistance < saPlayerThrDistance) &&
			(saPlayerTwoDistance < saPlayerForDistance)){
			followedPlayer = 2;
			isPlayerFollowed = true;
		} 

		if ((saPlayerThrDistance < saPlayerOneDistance) &&
			(saPlayerThrDistance < saPlayerTwoDistance) &&
			(saPlayerThrDistance < saPlayerForDistance)){
			followedPlayer = 3;
			isPlayerFollowed = true;
		} 

		if ((saPlayerForDistance < saPlayerOneDistance) &&
			(saPlayerForDistance < saPlayerTwoDistance) &&
			(saPlayerForDistance < saPlayerThrDistance)){
			followedPlayer = 4;
			isPlayerFollowed = true;
		} 

	}

    void Update () {
		enemyMicroSASpriteFlipRotationTimerPeriod = 2;
		
		// The timer advances by a fixed step instead of to Time.time plus 2, so samples stay on a
		// 2-second grid. For example, Time.time 0.02 fires and sets the timer to 2. After a frame
		// gap longer than 2 seconds, it fires on consecutive frames until it catches up.
		if(Time.time > enemyMicroSASpriteFlipRotationTimer) {
			enemyMicroSASpriteFlipRotationTimer += enemyMicroSASpriteFlipRotationTimerPeriod;

			if (followedPlayer == 1){
				enemyMicroSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}

			if (followedPlayer == 2){
				enemyMicroSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}

			if (followedPlayer == 3){
				enemyMicroSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}

			if (followedPlayer == 4){
				enemyMicroSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
			
			// Only a changed rotation reaches the Animator. Subtracting 1 maps rotations 1 to 4
			// onto the state constants 0 to 3, so rotation 3 becomes the flip state 2.
			if (enemyMicroSASpriteFlipRotation != enemyMicroSASpriteFlipRotationCurrent){
				changeEnemyMicroSASmallState( enemyMicroSASpriteFlipRotation - 1 );
			}
			
			enemyMicroSASpriteFlipRotationCurrent = enemyMicroSASpriteFlipRotation;
		}

        // Layer 0 is queried. If the current state matches none of the four names, all four flags
        // keep their previous values.
        if (enemyMicroSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallMicroSASide"))
        {
            isEnemyMicroSASmallSide = true; isEnemyMicroSASmallBottom = false; isEnemyMicroSASmallFlip = false; isEnemyMicroSASmallTop = false;
        }

        if (enemyMicroSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallMicroSATop"))
        {
            isEnemyMicroSASmallSide = false; isEnemyMicroSASmallBottom = false; isEnemyMicroSASmallFlip = false; isEnemyMicroSASmallTop = true;
        }

        if (enemyMicroSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallMicroSAFlip"))
        {
            isEnemyMicroSASmallSide = false; isEnemyMicroSASmallBottom = false; isEnemyMicroSASmallFlip = true; isEnemyMicroSASmallTop = false;
        }

        if (enemyMicroSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallMicroSABottom"))
        {
            isEnemyMicroSASmallSide = false; isEnemyMicroSASmallBottom = true; isEnemyMicroSASmallFlip = false; isEnemyMicroSASmallTop = false;
        }
    }
	
	/// <summary>
	/// Returns early when the requested state is already recorded. A value outside 0 to 3 matches
	/// no case, so no parameter is written, but the value is still recorded as current.
	/// </summary>
	private void changeEnemyMicroSASmallState(int enemyMicroSASmallState){

		if (currentEnemyMicroSASmallAnimState == enemyMicroSASmallState){
			return;
		}
		
		switch (enemyMicroSASmallState){
		case enemyMicroSASmallSideIdle:
            enemyMicroSASmallAnimator.SetInteger("smallMicroSARotation", enemyMicroSASmallSideIdle);
			break;
		case enemyMicroSASmallTopIdle:
            enemyMicroSASmallAnimator.SetInteger("smallMicroSARotation", enemyMicroSASmallTopIdle);
			break;
		case enemyMicroSASmallFlipIdle:
            enemyMicroSASmallAnimator.SetInteger("smallMicroSARotation", enemyMicroSASmallFlipIdle);
			break;
		case enemyMicroSASmallBottomIdle:
                enemyMicroSASmallAnimator.SetInteger("smallMicroSARotation", enemyMicroSASmallBottomIdle);
			break;
		}
		
		currentEnemyMicroSASmallAnimState = enemyMicroSASmallState;
	}
}
