/*
 * Drives player one's mega shield: each frame it picks one of five Animator layers from the health
 * in ScoreCount.PlayerOneShieldCount[1], and the bumpers step the shield through four facing
 * states. A press asks for the next state after the one the flags show, and the flags are
 * refreshed from layer 0's playing state, so steps follow what the Animator shows. A 0.15 second
 * timer shared by both bumpers spaces out presses. When the health reaches 0 or less the object
 * destroys itself and clears PlayerOneShieldBool[1].
 */
using UnityEngine;

public class playerOneMegaShield : MonoBehaviour
{
    /// <summary>
    /// Only Side starts true, so Start requests the side state. Afterwards the flags follow layer
    /// 0's state names, and exactly one stays true.
    /// </summary>
    bool isPlayerOneMegaShieldSide = true;
    bool isPlayerOneMegaShieldTop = false;
    bool isPlayerOneMegaShieldFlip = false;
    bool isPlayerOneMegaShieldBottom = false;

    float plOneShieldHealth;
    Animator playerOneMegaShieldAnimator;
    /// <summary>
    /// Taken from ScoreCount when the component is created. If that value is 0, Start's side
    /// request writes no parameter.
    /// </summary>
    int currentPlayerOneMegaShieldAnimState = ScoreCount.PlayerFlipRotation;
    /// <summary>
    /// Codes written to the Animator's FlipRotation integer. The left bumper steps Side, Bot, Flip,
    /// Top and back to Side; the right bumper steps the reverse way.
    /// </summary>
    const int playerOneMegaShieldSide = 0;
    const int playerOneMegaShieldTop = 1;
    const int playerOneMegaShieldFlip = 2;
    const int playerOneMegaShieldBot = 3;

    /// <summary>
    /// Reloaded from ScoreCount.PlayerFlipRotation at the top of every Update, so bumper changes to
    /// it last only for that frame and are never written back.
    /// </summary>
    private int megaFlipRotation;
    private float ztimer;
    /// <summary>
    /// One timer serves both bumpers, so if both are pressed in the same frame only the left one
    /// acts.
    /// </summary>
    private float ztimeBetweenInputs = 0.15f;

    float plOneShieldXpos;
    float plOneShieldYpos;
    float plOneShieldZpos;

    void Start()
    {
        plOneShieldXpos = transform.position.x;
        plOneShieldYpos = transform.position.y;
        plOneShieldZpos = transform.position.z;

        playerOneMegaShieldAnimator = GetComponent<Animator>();

        megaFlipRotation = ScoreCount.PlayerFlipRotation;

        if (isPlayerOneMegaShieldSide == true)
        {
            changePlayerOneMegaShieldState(playerOneMegaShieldSide);
        }

        if (isPlayerOneMegaShieldBottom == true)
        {
            changePlayerOneMegaShieldState(playerOneMegaShieldBot);
        }

        if (isPlayerOneMegaShieldFlip == true)
        {
            changePlayerOneMegaShieldState(playerOneMegaShieldFlip);
        }
        
        if (isPlayerOneMegaShieldTop == true)
        {
            changePlayerOneMegaShieldState(playerOneMegaShieldTop);
        }
    }

    void Update()
    {
        plOneShieldHealth = ScoreCount.PlayerOneShieldCount[1];
        plOneShieldXpos = transform.position.x;
        plOneShieldYpos = transform.position.y;
        plOneShieldZpos = transform.position.z;

        megaFlipRotation = ScoreCount.PlayerFlipRotation;

        ChangeShieldAnimationLayer();


        if (Input.GetButtonDown("Left Bumper") && ztimer <= 0)
        {
            megaFlipRotation--;

            print("mega flip away" + megaFlipRotation);

            ztimer = ztimeBetweenInputs;
            // Clamp, then wrap: from 0 the decrement gives -1, which becomes 3. A ScoreCount value
            // of -5 gives -6, is clamped to -1, and also becomes 3.
            megaFlipRotation = Mathf.Clamp(megaFlipRotation, -1, 3);

            //Animation change flip away
            if (megaFlipRotation == -1)
            {
                megaFlipRotation = 3;
            }
            
		    // Exactly one flag is true, and flags change only when the Animator is read further
		    // down. So exactly one branch runs, and megaFlipRotation plays no part in which one.
		    if (isPlayerOneMegaShieldSide == true)
            {
                changePlayerOneMegaShieldState(playerOneMegaShieldBot);
            }

		    if (isPlayerOneMegaShieldBottom == true)
            {
                changePlayerOneMegaShieldState(playerOneMegaShieldFlip);
            }
            
		    if (isPlayerOneMegaShieldFlip == true)
            {
                changePlayerOneMegaShieldState(playerOneMegaShieldTop);
            }
            
		    if (isPlayerOneMegaShieldTop == true)
            {
                changePlayerOneMegaShieldState(playerOneMegaShieldSide);
            }
        }

        // Keeps the value in 0 to 3 before the right bumper adds one; for example, 4 from
        // ScoreCount becomes 0 and then 1.
        if (megaFlipRotation == -1) //ensures there is no weird animation jump 4 to -1 and -1 to 4
        {
            megaFlipRotation = 3;
        }
        if (megaFlipRotation == 4) //ensures there is no weird animation jump 4 to -1 and -1 to 4
        {
            megaFlipRotation = 0;
        }

        if (Input.GetButtonDown("Right Bumper") && ztimer <= 0)
        {
            megaFlipRotation++;

            print("mega flip towards" + megaFlipRotation);

            ztimer = ztimeBetweenInputs;
            // After the clamp the value is 1 to 5. Values 1, 2 and 3 match Top, Flip and Bot; 4 or
            // 5 write nothing but are still cached as the current state.
            megaFlipRotation = Mathf.Clamp(megaFlipRotation, 1, 5);

            //Animation change flip towards
            changePlayerOneMegaShieldState(megaFlipRotation);


            // This flag-based request always follows the call above, so it writes the final value
            // for the frame. For example, with rotation 1 and the side flag set, FlipRotation is
            // set to 2 and then to 1.
            if (isPlayerOneMegaShieldSide == true)
            {
                changePlayerOneMegaShieldState(playerOneMegaShieldTop);
            }
        
            if (isPlayerOneMegaShieldBottom == true)
            {
                changePlayerOneMegaShieldState(playerOneMegaShieldSide);
            }

            if (isPlayerOneMegaShieldFlip == true)
            {
                changePlayerOneMegaShieldState(playerOneMegaShieldBot);
            }

            if (isPlayerOneMegaShieldTop == true)
            {
                changePlayerOneMegaShieldState(playerOneMegaShieldFlip);
            }
        }


        //PlayerOne Animation state transitions --------------------
        if (playerOneMegaShieldAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerOneMegaSide"))
        {
            // The names must match the Animator's state names exactly; any other state leaves all
            // four flags unchanged.
            isPlayerOneMegaShieldSide = true;
            isPlayerOneMegaShieldBottom = false;
            isPlayerOneMegaShieldFlip = false;
            isPlayerOneMegaShieldTop = false;
        }
            
		if (playerOneMegaShieldAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerOneMegaTop"))
        {
            isPlayerOneMegaShieldSide = false;
            isPlayerOneMegaShieldBottom = false;
            isPlayerOneMegaShieldFlip = false;
            isPlayerOneMegaShieldTop = true;
        }
            
		if (playerOneMegaShieldAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerOneMegaFlip"))
        {
            isPlayerOneMegaShieldSide = false;
            isPlayerOneMegaShieldBottom = false;
            isPlayerOneMegaShieldFlip = true;
            isPlayerOneMegaShieldTop = false;
        }
            
		if (playerOneMegaShieldAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerOneMegaBot"))
        {
            isPlayerOneMegaShieldSide = false;
            isPlayerOneMegaShieldBottom = true;
            isPlayerOneMegaShieldFlip = false;
            isPlayerOneMegaShieldTop = false;
        }
        

        // Counts down after the input checks, and the else resets any value that is not positive
        // to 0.
        if (ztimer > 0)
        {
            ztimer -= Time.deltaTime;
        }
        else
        {
            ztimer = 0;
        }


        //Kill Shield ----------------
        if (ScoreCount.PlayerOneShieldCount[1] <= 0)
        {
            // Destroy only takes effect at the end of the frame, so the next line still clears the
            // flag, which sends playerHurtGlowDestroy back to its layer 0.
            Destroy(this.gameObject);
            ScoreCount.PlayerOneShieldBool[1] = false;
        }
    }



    /// <summary>
    /// Gives full weight to exactly one of five layers by health band: above 50 is layer 0, above
    /// 25 up to 50 layer 1, above 10 up to 25 layer 2, above 5 up to 10 layer 3, and 5 or less
    /// layer 4. For example, a health of 30 selects layer 1.
    /// </summary>
    void ChangeShieldAnimationLayer()
    {
        //shield health above 50 health -> player one = full shield -> default layer animation
        if (ScoreCount.PlayerOneShieldCount[1] > 50) 
        {
            playerOneMegaShieldAnimator.SetLayerWeight(0, 1);
            playerOneMegaShieldAnimator.SetLayerWeight(1, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(2, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(3, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(4, 0);
        }
        //shield health between 50 and 25 health 
        if (ScoreCount.PlayerOneShieldCount[1] <= 50 && ScoreCount.PlayerOneShieldCount[1] > 25)
        {
            playerOneMegaShieldAnimator.SetLayerWeight(0, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(1, 1);
            playerOneMegaShieldAnimator.SetLayerWeight(2, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(3, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(4, 0);
        }

        if (ScoreCount.PlayerOneShieldCount[1] <= 25 && ScoreCount.PlayerOneShieldCount[1] > 10)
        {
            playerOneMegaShieldAnimator.SetLayerWeight(0, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(1, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(2, 1);
            playerOneMegaShieldAnimator.SetLayerWeight(3, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(4, 0);
        }

        if (ScoreCount.PlayerOneShieldCount[1] <= 10 && ScoreCount.PlayerOneShieldCount[1] > 5)
        {
            playerOneMegaShieldAnimator.SetLayerWeight(0, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(1, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(2, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(3, 1);
            playerOneMegaShieldAnimator.SetLayerWeight(4, 0);
        }

        if (ScoreCount.PlayerOneShieldCount[1] <= 5)
        {
            playerOneMegaShieldAnimator.SetLayerWeight(0, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(1, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(2, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(3, 0);
            playerOneMegaShieldAnimator.SetLayerWeight(4, 1);
        }
    }

    //PlayerOne Animation state changes ----------------
    void changePlayerOneMegaShieldState(int playerOneMegaShieldState)
    {
        // Repeat requests never reach the Animator, so this cache must stay in step with the
        // FlipRotation parameter.
        if (currentPlayerOneMegaShieldAnimState == playerOneMegaShieldState)
        {
            return;
        }

        switch (playerOneMegaShieldState)
        {
            case playerOneMegaShieldSide:
                playerOneMegaShieldAnimator.SetInteger("FlipRotation", 0);
                break;
            case playerOneMegaShieldTop:
                playerOneMegaShieldAnimator.SetInteger("FlipRotation", 1);
                break;
            case playerOneMegaShieldFlip:
                playerOneMegaShieldAnimator.SetInteger("FlipRotation", 2);
                break;
            case playerOneMegaShieldBot:
                playerOneMegaShieldAnimator.SetInteger("FlipRotation", 3);
                break;
        }
        currentPlayerOneMegaShieldAnimState = playerOneMegaShieldState;
    }
}
