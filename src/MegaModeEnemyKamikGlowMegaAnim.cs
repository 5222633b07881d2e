using UnityEngine;

// this script is use for enemy Kamikaze - Glow 2D animation

public class MegaModeEnemyKamikGlowMegaAnim : MonoBehaviour {
	
	private bool isKamikGlowMegaTop;
	private bool isKamikGlowMegaFlip;	
	
	private Animator kamikGlowMegaAnimator;
	
	private int kamikGlowFlipRotation;
	
	private const int kamikGlowMegaSide = 0;
	private const int kamikGlowMegaTop = 1;
	
	private const int kamikGlowMegaFlip = 2;

	private int currentKamikGlowMegaAnimState;
		
	private int enemyKamikGlowFlipRotationCurrent;
	private float enemyKamikGlowFlipRotationTimer;
	private float enemyKamikGlowFlipRotationTimerPeriod = 0.75f;
	
	private float ekgXpos;
	private float ekgYpos;
	private bool  isKamikGlowMegaSide = true;

	void Start ()
	{
		// grab the x and y position of the Kamikaze Glow
		ekgXpos = transform.position.x;
		ekgYpos = transform.position.y;
		
		kamikGlowMegaAnimator = GetComponent<Animator>();

	} // end Start ()
	void Update ()
	{
		// grab the x and y position of the Kamikaze Glow
		ekgXpos = transform.position.x;
		ekgYpos = transform.position.y;

		// Overrides the 0.75 default every frame, so polling runs on a 2-second step.
		enemyKamikGlowFlipRotationTimerPeriod = 2.0f;

		if(Time.time > enemyKamikGlowFlipRotationTimer)
		{
			//						<-----------------			this is flipping of sprite based on time sprite will be FLIPPED
			enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;
			
			kamikGlowFlipRotation = ScoreCount.PlayerFlipRotation;
			
			//		check here to see if rotation number has changed
			//		if has changed, then call prepChangeKamikGlowMegaState
			//		if the same, then skip over the next function					
			if(kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
			{
				prepChangeKamikGlowMegaState(kamikGlowFlipRotation);
				
			} // end if(enemyKamikGlowFlipRotation
			
			enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
			
		} // end if(Time.time...

		// Flags follow the named layer 0 state; none change while no name matches.
		if(kamikGlowMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlowMegaSide"))
		{
			isKamikGlowMegaSide = true;
			isKamikGlowMegaTop = false;
			isKamikGlowMegaFlip = false;
		}

		if(kamikGlowMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlowMegaTop"))
		{
			isKamikGlowMegaSide = false;
			isKamikGlowMegaTop = true;
			isKamikGlowMegaFlip = false;
		}

		if(kamikGlowMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlowMegaFlip"))
		{
			isKamikGlowMegaSide = false;
			isKamikGlowMegaTop = false;
			isKamikGlowMegaFlip = true;
		}
					
	} // end Update ()
	void prepChangeKamikGlowMegaState(int preKamikGlowFlipRotation)
	{
		int preKamikGlowRotatePrep = preKamikGlowFlipRotation;

		if(preKamikGlowRotatePrep == 1)
		{
			changeKamikGlowMegaState(0);
		}
		
		// Compares the field for 4 but the parameter for 2; both are equal when called from
		// Update.
		if(preKamikGlowRotatePrep == 2 || kamikGlowFlipRotation == 4)
		{
			changeKamikGlowMegaState(1);
		}
		
		if(preKamikGlowRotatePrep == 3)
		{
			changeKamikGlowMegaState(2);
		}
		
	} // end prepChangeKamikGlowMegaState
	void  changeKamikGlowMegaState(int kamikGlowMegaState)
	{
		// Initial current state is 0, so requesting side first sends nothing to the animator.
		if(currentKamikGlowMegaAnimState == kamikGlowMegaState)
		{
			return;
		}
		//here we will set animator state according to the value set
		switch(kamikGlowMegaState)
		{
			//								parameter   value
			case kamikGlowMegaSide : // 		kamikGlowMegaRotate		0
				kamikGlowMegaAnimator.SetInteger("kamikGlowMegaRotate", 0);
				break;
				
			case kamikGlowMegaTop : // 		kamikGlowMegaRotate		1
				kamikGlowMegaAnimator.SetInteger("kamikGlowMegaRotate", 1);
				break;
				
			case kamikGlowMegaFlip : // 		kamikGlowMegaRotate		2
				kamikGlowMegaAnimator.SetInteger("kamikGlowMegaRotate", 2);
				break;
				
		}
		
		currentKamikGlowMegaAnimState = kamikGlowMegaState;
		
	} // end void  changeKamikGlowMegaState
}
