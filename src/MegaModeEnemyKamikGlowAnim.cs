using UnityEngine;

// this script is use for enemy Kamikaze - Glow 2D animation

public class MegaModeEnemyKamikGlowAnim : MonoBehaviour {

	private bool isKamikGlowSmallTop;
	private bool isKamikGlowSmallFlip;	
	
	private Animator kamikGlowSmallAnimator;

	private int kamikGlowFlipRotation;

	private const int kamikGlowSmallSide = 0;
	private const int kamikGlowSmallTop = 1;

	private const int kamikGlowSmallFlip = 2;

	private int currentKamikGlowSmallAnimState;

	private int enemyKamikGlowFlipRotationCurrent;
	private float enemyKamikGlowFlipRotationTimer;
	private float enemyKamikGlowFlipRotationTimerPeriod = 0.75f;
	
	private float ekgXpos;
	private float ekgYpos;
	private bool  isKamikGlowSmallSide = true;
	
	void  Start ()
	{
		// grab the x and y position of the Kamikaze Glow
		ekgXpos = transform.position.x;
		ekgYpos = transform.position.y;
		
		kamikGlowSmallAnimator = GetComponent<Animator>();

	} // end Start ()
	void  Update ()
	{
		// grab the x and y position of the Kamikaze Glow
		ekgXpos = transform.position.x;
		ekgYpos = transform.position.y;

		// The period is reset to 2 seconds every frame, so the 0.75 initial value is never used
		// for a step.
		enemyKamikGlowFlipRotationTimerPeriod = 2.0f;

		if(Time.time > enemyKamikGlowFlipRotationTimer)
		{
			//						<-----------------			this is flipping of sprite based on time sprite will be FLIPPED
			enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;
			
			kamikGlowFlipRotation = ScoreCount.PlayerFlipRotation;
			
			//		check here to see if rotation number has changed
			//		if has changed, then call prepChangeKamikGlowSmallState
			//		if the same, then skip over the next function					
			if(kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
			{
				prepChangeKamikGlowSmallState(kamikGlowFlipRotation);
				
			} // end if(enemyKamikGlowFlipRotation
			
			enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;

		} // end if(Time.time...

		// These flags mirror whichever named state layer 0 is in; during a transition none may
		// match and the last values stay.
		if(kamikGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlow"))
		{
			isKamikGlowSmallSide = true;
			isKamikGlowSmallTop = false;
			isKamikGlowSmallFlip = false;
		}

		if(kamikGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlowTop"))
		{
			isKamikGlowSmallSide = false;
			isKamikGlowSmallTop = true;
			isKamikGlowSmallFlip = false;
		}

		if(kamikGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlowFlip"))
		{
			isKamikGlowSmallSide = false;
			isKamikGlowSmallTop = false;
			isKamikGlowSmallFlip = true;
		}

	} // end Update ()
	void prepChangeKamikGlowSmallState(int preKamikGlowFlipRotation)
	{
		int preKamikGlowRotatePrep = preKamikGlowFlipRotation;

		if(preKamikGlowRotatePrep == 1)
		{
			changeKamikGlowSmallState(0);
		}
		
		// The second test reads the field, not the parameter; both hold the same value when called
		// from Update.
		if(preKamikGlowRotatePrep == 2 || kamikGlowFlipRotation == 4)
		{
			changeKamikGlowSmallState(1);
		}
		
		if(preKamikGlowRotatePrep == 3)
		{
			changeKamikGlowSmallState(2);
		}
		
	} // end prepChangeKamikGlowSmallState
	/// <summary>
	/// Any state outside 0 to 2 matches no case, sets no parameter, but is still stored as current.
	/// </summary>
	void  changeKamikGlowSmallState(int kamikGlowSmallState)
	{
		// The stored state starts at 0, so a first request for side sets nothing and relies on the
		// animator's default value.
		if(currentKamikGlowSmallAnimState == kamikGlowSmallState)
		{
			return;
		}
		//here we will set animator state according to the value set
		switch(kamikGlowSmallState)
		{
			//								parameter   value
			case kamikGlowSmallSide : // 	kamikGlowRotate		0
				kamikGlowSmallAnimator.SetInteger("kamikGlowRotate", 0);
				break;
				
			case kamikGlowSmallTop : // 		kamikGlowRotate		1
				kamikGlowSmallAnimator.SetInteger("kamikGlowRotate", 1);
				break;
				
			case kamikGlowSmallFlip : // 		kamikGlowRotate		2
				kamikGlowSmallAnimator.SetInteger("kamikGlowRotate", 2);
				break;

		}
		
		currentKamikGlowSmallAnimState = kamikGlowSmallState;
	
	} // end void  changeKamikGlowSmallState
}
