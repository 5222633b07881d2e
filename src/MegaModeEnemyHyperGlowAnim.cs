/*
 * Switches an enemy glow's animation between side, top and flip views to follow the shared
 * ScoreCount.PlayerFlipRotation value. Update polls that value on a two-second timer. When the
 * value differs from the last poll, prepChangeHyperGlowSmallState maps it to a state code, and
 * changeHyperGlowSmallState writes that code to the animator's hyperGlowRotate integer. Each
 * frame, Update also sets the three flags to match the animator's current base-layer state.
 */
using UnityEngine;

public class MegaModeEnemyHyperGlowAnim : MonoBehaviour 
{
	// Determine if hyper glow is in a specific state.
	private bool isHyperGlowSmallSide = true;
	private bool isHyperGlowSmallTop = false;
	private bool isHyperGlowSmallFlip = false;

	private Animator hyperGlowSmallAnimator;

	// For hyperGlow rotation.
	private int hyperGlowFlipRotation;
	private const int hyperGlowSmallSide = 0;
	private const int hyperGlowSmallTop = 1;
	private const int hyperGlowSmallFlip = 2;
	/// <summary>
	/// Starts at 0, the side code, so a first request for the side view sends nothing to the
	/// animator.
	/// </summary>
	private int currentHyperGlowSmallAnimState;
	/// <summary>
	/// Starts at 0, so the first poll returning 1 to 4 always counts as a change.
	/// </summary>
	private int enemyHyperGlowFlipRotationCurrent;
	private float enemyHyperGlowFlipRotationTimer;
	private float enemyHyperGlowFlipRotationTimerPeriod = 0.75f;

	private float ehgXpos;
	private float ehgYpos;

	void Start ()
	{
		ehgXpos = transform.position.x;
		ehgYpos = transform.position.y;

		hyperGlowSmallAnimator = GetComponent<Animator>();
	}
	
	void Update () 
	{
		ehgXpos = transform.position.x;
		ehgYpos = transform.position.y;

		// This overwrites the 0.75 initial value every frame, so the poll period is 2 seconds. The
		// timer starts at 0 and advances once per frame. If Time.time is already 5.1, the poll
		// fires on three frames in a row (timer 2, 4, 6) before settling.
		enemyHyperGlowFlipRotationTimerPeriod = 2;
		
		if (Time.time > enemyHyperGlowFlipRotationTimer)
		{
			enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
			
			hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
			
			if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent)
			{
				prepChangeHyperGlowSmallState(hyperGlowFlipRotation);
			}
			
			enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
		}

		if (hyperGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("hyperGlow"))
		{
			isHyperGlowSmallSide = true;
			isHyperGlowSmallTop = false;
			isHyperGlowSmallFlip = false;
		}
		
		if (hyperGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("hyperGlowTop"))
		{
			isHyperGlowSmallSide = false;
			isHyperGlowSmallTop = true;
			isHyperGlowSmallFlip = false;
		}

		if (hyperGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("hyperGlowFlip"))
		{
			isHyperGlowSmallSide = false;
			isHyperGlowSmallTop = false;
			isHyperGlowSmallFlip = true;
		}
	}


	// Preps hyperGlow animation state
	private void prepChangeHyperGlowSmallState(int preHyperGlowFlipRotation)
	{	
		if (preHyperGlowFlipRotation == 1)
		{
			changeHyperGlowSmallState(hyperGlowSmallSide);
		}
		
		// Rotation 2 or 4 selects the top view. The field tested here equals the argument, because
		// Update assigns it just before the call. Values outside 1 to 4 change nothing.
		if (preHyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4)
		{
			changeHyperGlowSmallState(hyperGlowSmallTop);
		}
		
		if (preHyperGlowFlipRotation == 3)
		{
			changeHyperGlowSmallState(hyperGlowSmallFlip);
		}
	}
	
	
	// Changes HyperGlows animation state.
	private void changeHyperGlowSmallState(int hyperGlowSmallState)
	{			
		// A repeated state returns early, so the animator parameter is written only when the view
		// changes.
		if (currentHyperGlowSmallAnimState == hyperGlowSmallState)
		{
			return;
		}
		
		switch (hyperGlowSmallState) 
		{
		case hyperGlowSmallSide: 
			hyperGlowSmallAnimator.SetInteger ("hyperGlowRotate", hyperGlowSmallSide);
			break;

		case hyperGlowSmallTop: 
			hyperGlowSmallAnimator.SetInteger ("hyperGlowRotate", hyperGlowSmallTop);
			break;

		case hyperGlowSmallFlip: 
			hyperGlowSmallAnimator.SetInteger ("hyperGlowRotate", hyperGlowSmallFlip);
			break;
			
		default:
			break;
		}
		
		currentHyperGlowSmallAnimState = hyperGlowSmallState;
	}
}
