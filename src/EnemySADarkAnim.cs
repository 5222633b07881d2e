/*
 * Drives a small enemy's Animator from the flip rotation of one player, chosen once at spawn as
 * the nearest active player. Start measures straight-line distances from the enemy's spawn
 * position to the player positions held in ScoreCount, and DetermineFollow picks the closest.
 * Every two seconds Update reads that player's rotation and, when it has changed, passes it
 * through changeEnemyDarkSASmallState to the Animator's integer parameter. Each frame Update also
 * mirrors the Animator's current state name into four booleans.
 */
using UnityEngine;

public class EnemySADarkAnim : MonoBehaviour {


	/// <summary>
	/// Update sets one of these true and the other three false whenever layer 0 is in one of the
	/// four named states; side starts true.
	/// </summary>
	private bool isEnemyDarkSASmallTop;
	private bool isEnemyDarkSASmallFlip;
	private bool isEnemyDarkSASmallBottom;
	private bool isEnemyDarkSASmallSide = true;
	
	
	
	private Animator enemyDarkSASmallAnimator;
	
	private const int enemyDarkSASmallSideIdle = 0;
	private const int enemyDarkSASmallTopIdle = 1;
	private const int enemyDarkSASmallFlipIdle = 2;
	private const int enemyDarkSASmallBottomIdle = 3;
	private const int enemyDarkSASmallSideMove = 4;
	private const int enemyDarkSASmallTopMove = 5;
	private const int enemyDarkSASmallFlipMove = 6;
	private const int enemyDarkSASmallBottomMove = 7;
	
	/// <summary>
	/// Starts at 0, so a first request for state 0 returns early and the Animator parameter keeps
	/// its initial value.
	/// </summary>
	private int currentEnemyDarkSASmallAnimState;
	
	private float enemyDarkSAFlipRotation;
	private int enemyDarkSASpriteFlipRotation;
	
	/// <summary>
	/// Last rotation sent on; it starts at 0, so any nonzero first reading triggers a state change.
	/// </summary>
	private int enemyDarkSASpriteFlipRotationCurrent;
	
	/// <summary>
	/// Next Time.time at which Update samples the followed player's rotation; it starts at 0, so
	/// the first frame samples.
	/// </summary>
	private float enemyDarkSASpriteFlipRotationTimer;
	
	private float enemyDarkSASpriteFlipRotationTimerPeriod = 2f;
	
	
	private int followedPlayer;
	private bool isPlayerFollowed;
	
	
	private float saXpos;
	private float saYpos;
	
	
	private float saPlayerOneDistance;
	private float saPlayerTwoDistance;
	private float saPlayerThrDistance;
	private float saPlayerForDistance;
	
	
	
	
	private void Start() {
		enemyDarkSASmallAnimator = GetComponent<Animator>();
		
		
		
		saXpos = transform.position.x;
		saYpos = transform.position.y;
		
		
		// Inactive players get a distance of 100, so they lose to any active player closer than
		// 100 units.
		if(ScoreCount.debugPlayerOneActive){
		
		saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2));
		}
		
			else
		{
			saPlayerOneDistance = 100;
		}
		
		
		
		
		if(ScoreCount.debugPlayerTwoActive){
		
		saPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerTwoYpos, 2));
		}
		
		else
		{
		saPlayerTwoDistance = 100;
		}
		
		
		if(ScoreCount.debugPlayerThrActive){
		
		saPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerThrYpos, 2));
		
		}
		
		else
		{
		saPlayerThrDistance = 100;
		}
		
		
		if(ScoreCount.debugPlayerForActive){
		
		saPlayerForDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerForYpos, 2));
		
		}
		
		else
		{
		saPlayerForDistance = 100;
		}
		
		// Distances are measured only in Start, so the followed player is not re-chosen later.
		DetermineFollow();
		
		
	}
	
	/// <summary>
	/// Picks the player whose distance is strictly smaller than all three others. On a tie for the
	/// minimum, including all four inactive at 100 each, no branch matches and followedPlayer stays
	/// 0, so Update never reads a rotation.
	/// </summary>
	private void DetermineFollow()
	{
		if ((saPlayerOneDistance < saPlayerTwoDistance &&
			saPlayerOneDistance < saPlayerThrDistance &&
			saPlayerOneDistance < saPlayerForDistance ))
		{
			followedPlayer = 1;
			isPlayerFollowed = true;
		}
		if ((saPlayerTwoDistance < saPlayerOneDistance &&
			saPlayerTwoDistance < saPlayerThrDistance &&
			saPlayerTwoDistance < saPlayerForDistance ))
		{
			followedPlayer = 2;
			isPlayerFollowed = true;
		}
		if ((saPlayerThrDistance < saPlayerOneDistance &&
			saPlayerThrDistance < saPlayerTwoDistance &&
			saPlayerThrDistance < saPlayerForDistance ))
		{
			followedPlayer = 3;
			isPlayerFollowed = true;
		}
		if ((saPlayerForDistance < saPlayerOneDistance &&
			saPlayerForDistance < saPlayerTwoDistance &&
			saPlayerForDistance < saPlayerThrDistance))
		{
			followedPlayer = 4;
			isPlayerFollowed = true;
		}
	}
	
	private void Update() {
		enemyDarkSASpriteFlipRotationTimerPeriod = 2f;
		
		if (Time.time > enemyDarkSASpriteFlipRotationTimer) {
			// The timer advances by the period rather than jumping to Time.time, so after a long
			// frame it steps forward 2 seconds per frame until it passes Time.time again.
			enemyDarkSASpriteFlipRotationTimer = enemyDarkSASpriteFlipRotationTimer + enemyDarkSASpriteFlipRotationTimerPeriod;
			if (followedPlayer == 1) {
				enemyDarkSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
			}
			if (followedPlayer == 2) {
				enemyDarkSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			}
			if (followedPlayer == 3) {
				enemyDarkSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
			}
			if (followedPlayer == 4) {
				enemyDarkSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
			}
			if (enemyDarkSASpriteFlipRotation != enemyDarkSASpriteFlipRotationCurrent) {
				// Rotation values 1 to 4 map to states 0 to 3; for example, a rotation of 3 sends
				// state 2, which sets smallDarkSARotation to 2.
				changeEnemyDarkSASmallState(enemyDarkSASpriteFlipRotation - 1);
			}
			enemyDarkSASpriteFlipRotationCurrent = enemyDarkSASpriteFlipRotation;
		}
	
		// If none of the four names matches, the flags keep their previous values.
		if (enemyDarkSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSASide")) {
			isEnemyDarkSASmallSide = true;
			isEnemyDarkSASmallBottom = false;
			isEnemyDarkSASmallFlip = false;
			isEnemyDarkSASmallTop = false;
		}
		if (enemyDarkSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSATop")) {
			isEnemyDarkSASmallSide = false;
			isEnemyDarkSASmallBottom = false;
			isEnemyDarkSASmallFlip = false;
			isEnemyDarkSASmallTop = true;
		}
		if (enemyDarkSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSAFlip")) {
			isEnemyDarkSASmallSide = false;
			isEnemyDarkSASmallBottom = false;
			isEnemyDarkSASmallFlip = true;
			isEnemyDarkSASmallTop = false;
		}
		if (enemyDarkSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSABottom")) {
			isEnemyDarkSASmallSide = false;
			isEnemyDarkSASmallBottom = true;
			isEnemyDarkSASmallFlip = false;
			isEnemyDarkSASmallTop = false;
		}
	
	
	}
	
	
	private void changeEnemyDarkSASmallState(int enemyDarkSASmallState) {
		
		// Skips repeated requests, so the parameter is written only when the state changes.
		if (currentEnemyDarkSASmallAnimState == enemyDarkSASmallState) {
			return;
		}
		switch (enemyDarkSASmallState) {
			case enemyDarkSASmallSideIdle:
				enemyDarkSASmallAnimator.SetInteger("smallDarkSARotation", 0);
				
				
				break;
			case enemyDarkSASmallTopIdle:
				enemyDarkSASmallAnimator.SetInteger("smallDarkSARotation", 1);
				
				
				break;
			case enemyDarkSASmallFlipIdle:
				enemyDarkSASmallAnimator.SetInteger("smallDarkSARotation", 2);
				
				
				
				break;
			case enemyDarkSASmallBottomIdle:
				enemyDarkSASmallAnimator.SetInteger("smallDarkSARotation", 3);
				
				
				break;
			}

		// Recorded even when no case matched, so an out-of-range value still counts as the current
		// state and blocks an identical repeat.
		currentEnemyDarkSASmallAnimState = enemyDarkSASmallState;
	}
}
