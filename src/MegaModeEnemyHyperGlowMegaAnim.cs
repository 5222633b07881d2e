/*
 * Switches a large enemy glow's animation between side, top and flip views to follow the shared
 * ScoreCount.PlayerFlipRotation value. Update polls that value on a two-second timer. When the
 * value differs from the last poll, prepChangeHyperGlowMegaState maps it to a state code, and
 * changeHyperGlowMegaState writes that code to the animator's hyperGlowMegaRotate integer. Each
 * frame, the three flags are set from the animator's current base-layer state name.
 */
using UnityEngine;

public class MegaModeEnemyHyperGlowMegaAnim : MonoBehaviour 
{
	// Determine if hyper glow is in a specific state.
	private bool isHyperGlowMegaSide = true;
	private bool isHyperGlowMegaTop = false;
	private bool isHyperGlowMegaFlip = false;
	
	private Animator hyperGlowMegaAnimator;
	
	// For hyperGlow rotation.
	private int hyperGlowFlipRotation;
	private const int hyperGlowMegaSide = 0;
	private const int hyperGlowMegaTop = 1;
	private const int hyperGlowMegaFlip = 2;
	/// <summary>
	/// Starts at 0, the side code, so a first request for the side view sends nothing to the
	/// animator.
	/// </summary>
	private int currentHyperGlowMegaAnimState;
	/// <summary>
	/// Starts at 0, so the first poll returning 1 to 4 always counts as a change.
	/// </summary>
	private int enemyHyperGlowFlipRotationCurrent;
	private float enemyHyperGlowFlipRotationTimer;
	private float enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
	
	private float ekgXpos;
	private float ekgYpos;
	
	void Start ()
	{
		ekgXpos = transform.position.x;
		ekgYpos = transform.position.y;

		hyperGlowMegaAnimator = GetComponent<Animator>();
	}
	
	void Update () 
	{
		ekgXpos = transform.position.x;
		ekgYpos = transform.position.y;
		
		// This overwrites the 0.75 initial value every frame, so the poll period is 2 seconds. The
		// timer advances once per frame. If Time.time is already 5.1, the poll fires on three
		// consecutive frames (timer 2, 4, 6) before settling.
		enemyHyperGlowFlipRotationTimerPeriod = 2;
		
		if (Time.time > enemyHyperGlowFlipRotationTimer)
		{
			enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
			
			hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
			
			if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent)
			{
				prepChangeHyperGlowMegaState(hyperGlowFlipRotation);
			}
			
			enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
		}
		
		if (hyperGlowMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("hyperGlowMegaSide"))
		{
			isHyperGlowMegaSide = true;
			isHyperGlowMegaTop = false;
			isHyperGlowMegaFlip = false;
		}
		
		if (hyperGlowMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("hyperGlowMegaTop"))
		{
			isHyperGlowMegaSide = false;
			isHyperGlowMegaTop = true;
			isHyperGlowMegaFlip = false;
		}
		
		if (hyperGlowMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("hyperGlowMegaFlip"))
		{
			isHyperGlowMegaSide = false;
			isHyperGlowMegaTop = false;
			isHyperGlowMegaFlip = true;
		}
	}


	// Preps hyperGlow animation state
	private void prepChangeHyperGlowMegaState(int preHyperGlowFlipRotation)
	{	
		if (preHyperGlowFlipRotation == 1)
		{
			changeHyperGlowMegaState(hyperGlowMegaSide);
		}
		
		// Rotation 2 or 4 selects the top view. The field tested here equals the argument, because
		// Update assigns it just before the call. Values outside 1 to 4 change nothing.
		if (preHyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4)
		{
			changeHyperGlowMegaState(hyperGlowMegaTop);
		}
		
		if (preHyperGlowFlipRotation == 3)
		{
			changeHyperGlowMegaState(hyperGlowMegaFlip);
		}
	}
	
	
	// Changes HyperGlows animation state.
	private void changeHyperGlowMegaState(int hyperGlowMegaState)
	{			
		// A repeated state returns early, so the animator parameter is written only when the view
		// changes.
		if (currentHyperGlowMegaAnimState == hyperGlowMegaState)
		{
			return;
		}
		
		switch (hyperGlowMegaState) 
		{
		case hyperGlowMegaSide: 
			hyperGlowMegaAnimator.SetInteger ("hyperGlowMegaRotate", hyperGlowMegaSide);
			break;
			
		case hyperGlowMegaTop: 
			hyperGlowMegaAnimator.SetInteger ("hyperGlowMegaRotate", hyperGlowMegaTop);
			break;
			
		case hyperGlowMegaFlip: 
			hyperGlowMegaAnimator.SetInteger ("hyperGlowMegaRotate", hyperGlowMegaFlip);
			break;
			
		default:
			break;
		}
		
		currentHyperGlowMegaAnimState = hyperGlowMegaState;
	}
}
