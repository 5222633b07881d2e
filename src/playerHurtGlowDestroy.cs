/*
 * Shows a short-lived hurt glow that follows one of four players, chosen by its tag, using that
 * player's position, flip rotation and shield flag from ScoreCount. Each frame it moves to the
 * player and turns the flip rotation into one of three Animator states. It also picks one of two
 * animation layers from the player's ShieldBool at index 1. Start schedules the object's own
 * destruction 0.75 seconds after it appears.
 */
using UnityEngine;

public class playerHurtGlowDestroy : MonoBehaviour
{
    /// <summary>
    /// Mirror the state layer 0 is playing, refreshed each frame in Update, so at most one is true.
    /// </summary>
    bool isHurtGlowSmallSide = true;
    bool isHurtGlowSmallTop = false;
    bool isHurtGlowSmallFlip = false;

    Animator hurtGlowSmallAnimator;
    private int hurtGlowFlipRotation;

    /// <summary>
    /// State codes for changeHurtGlowSmallState, each written to the Animator's hurtGlowRotation
    /// integer as the same number.
    /// </summary>
    const int hurtGlowSmallSide = 0;
    const int hurtGlowSmallTop = 1;
    const int hurtGlowSmallFlip = 2;
    /// <summary>
    /// Last state sent to the Animator. It starts at 0, which equals hurtGlowSmallSide, so a first
    /// request for the side state writes no parameter.
    /// </summary>
    int currentHurtGlowSmallAnimState;

    /// <summary>
    /// Set to 1 to 4 in Start from the tag. For any other tag it stays 0: Update then leaves the
    /// rotation at 0, so no state is chosen and no layer weight is changed.
    /// </summary>
    int hurtGlowPlayerNum;

	// Use this for initialization
	void Start ()
    {
        hurtGlowSmallAnimator = GetComponent<Animator>();

        // Tags are compared as exact strings, so an object with any other tag is never moved.
        if (this.tag == "playerOne")
        {
            this.transform.position = new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos);
        }

        if (this.tag == "playerTwo")
        {
            this.transform.position = new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos);
        }

        if (this.tag == "playerThr")
        {
            this.transform.position = new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos);
        }

        if (this.tag == "playerFor")
        {
            this.transform.position = new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos);
        }

        if (this.tag == "playerOne")
        {
            hurtGlowPlayerNum = 1;
        }

        if (this.tag == "playerTwo")
        {
            hurtGlowPlayerNum = 2;
        }

        if (this.tag == "playerThr")
        {
            hurtGlowPlayerNum = 3;
        }

        if (this.tag == "playerFor")
        {
            hurtGlowPlayerNum = 4;
        }

        // Called by name, so renaming EndHurtGlow stops the self-destruct without a compile error.
        Invoke("EndHurtGlow", .75f);
    }
	
	// Update is called once per frame
	void Update ()
    {
        // The position is copied from ScoreCount every frame, so the glow only keeps up as well as
        // those values are kept current.
        if (this.tag == "playerOne")
        {
            this.transform.position = new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos);
        }

        if (this.tag == "playerTwo")
        {
            this.transform.position = new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos);
        }
        
        if (this.tag == "playerThr")
        {
            this.transform.position = new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos);
        }
        
        if (this.tag == "playerFor")
        {
            this.transform.position = new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos);
        }

        if (hurtGlowPlayerNum == 1)
	    {
	        hurtGlowFlipRotation = ScoreCount.PlayerFlipRotation; 
	    }
            
	   if (hurtGlowPlayerNum == 2)
        {
            hurtGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
        }
            
	                
	    if (hurtGlowPlayerNum == 3)
        {
            hurtGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
        }
            
	    if (hurtGlowPlayerNum == 4)
        {
            hurtGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
        }
            



        //Animation ---------------------------------------
        if (hurtGlowFlipRotation == 1)
        {
            // Rotation 1 picks the side state, 2 and 4 the top state, and 3 the flip state. Any
            // other value, such as 0, keeps the current state; for example, rotation 4 writes
            // hurtGlowRotation 1.
            changeHurtGlowSmallState(hurtGlowSmallSide);
        }

		if (hurtGlowFlipRotation == 2 || hurtGlowFlipRotation == 4)
        {
           changeHurtGlowSmallState(hurtGlowSmallTop);
        }

		if (hurtGlowFlipRotation == 3)
        {
            changeHurtGlowSmallState(hurtGlowSmallFlip);
        }


        //Animation state transitions --------------------
        if (hurtGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("hurtGlow"))
        {
            // If layer 0's state matches none of the three names, the flags keep their previous
            // values.
            isHurtGlowSmallSide = true;
            isHurtGlowSmallTop = false;
            isHurtGlowSmallFlip = false;
        }

        if (hurtGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("hurtGlowTop"))
        {
            isHurtGlowSmallSide = false;
            isHurtGlowSmallTop = true;
            isHurtGlowSmallFlip = false;
        }

        if (hurtGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("hurtGlowFlip"))
        {
            isHurtGlowSmallSide = false;
            isHurtGlowSmallTop = false;
            isHurtGlowSmallFlip = true;
        }


        ChangeGlowSizeAnimationLayer();
    }

    void changeHurtGlowSmallState(int hurtGlowSmallState)
    {
        // Repeat requests return early, so the Animator is only written when the requested state
        // changes.
        if (currentHurtGlowSmallAnimState == hurtGlowSmallState)
        {
            return;
        }

        switch (hurtGlowSmallState)
        {
            case hurtGlowSmallSide:
                hurtGlowSmallAnimator.SetInteger("hurtGlowRotation", 0);
                break;
            case hurtGlowSmallTop:
                hurtGlowSmallAnimator.SetInteger("hurtGlowRotation", 1);
                break;
            case hurtGlowSmallFlip:
                hurtGlowSmallAnimator.SetInteger("hurtGlowRotation", 2);
                break;
        }
        currentHurtGlowSmallAnimState = hurtGlowSmallState;
    }


    /// <summary>
    /// Gives full weight to exactly one of layers 0 and 1. Layer 1 is used while the player's
    /// ShieldBool[1] is true, which is the flag playerOneMegaShield clears when it destroys itself,
    /// and layer 0 otherwise. With player number 0 no weight changes.
    /// </summary>
    void ChangeGlowSizeAnimationLayer()
    {
        if (hurtGlowPlayerNum == 1)
        {
            //player one layers
            if (ScoreCount.PlayerOneShieldBool[1] == false)
            {
                hurtGlowSmallAnimator.SetLayerWeight(0, 1);
                hurtGlowSmallAnimator.SetLayerWeight(1, 0);
            }

            if (ScoreCount.PlayerOneShieldBool[1] == true)
            {
                hurtGlowSmallAnimator.SetLayerWeight(0, 0);
                hurtGlowSmallAnimator.SetLayerWeight(1, 1);
            }
        }
       
        if (hurtGlowPlayerNum == 2)
        {
            //player two layers
            if (ScoreCount.PlayerTwoShieldBool[1] == false)
            {
                hurtGlowSmallAnimator.SetLayerWeight(0, 1);
                hurtGlowSmallAnimator.SetLayerWeight(1, 0);
            }

            if (ScoreCount.PlayerTwoShieldBool[1] == true)
            {
                hurtGlowSmallAnimator.SetLayerWeight(0, 0);
                hurtGlowSmallAnimator.SetLayerWeight(1, 1);
            }
        }

        if (hurtGlowPlayerNum == 3)
        {
            //player Thr layers
            if (ScoreCount.PlayerThrShieldBool[1] == false)
            {
                hurtGlowSmallAnimator.SetLayerWeight(0, 1);
                hurtGlowSmallAnimator.SetLayerWeight(1, 0);
            }

            if (ScoreCount.PlayerThrShieldBool[1] == true)
            {
                hurtGlowSmallAnimator.SetLayerWeight(0, 0);
                hurtGlowSmallAnimator.SetLayerWeight(1, 1);
            }
        }

        if (hurtGlowPlayerNum == 4)
        {
            //player four layers
            if (ScoreCount.PlayerForShieldBool[1] == false)
            {
                hurtGlowSmallAnimator.SetLayerWeight(0, 1);
                hurtGlowSmallAnimator.SetLayerWeight(1, 0);
            }

            if (ScoreCount.PlayerForShieldBool[1] == true)
            {
                hurtGlowSmallAnimator.SetLayerWeight(0, 0);
                hurtGlowSmallAnimator.SetLayerWeight(1, 1);
            }
        }
    }

    void EndHurtGlow()
    {
       // Destroys the whole glow object, which ends its Update calls.
       Destroy(this.gameObject);
    }
}
