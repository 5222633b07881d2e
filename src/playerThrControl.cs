/*
 * Drives player three's ship presentation each frame from shared ScoreCount state. Bumper presses
 * step a facing value through 1 to 4. With the movement value, that facing picks one of eight
 * animator states, or a no-sprite state while the player is off screen. Update also publishes the
 * position and runs timers for input spacing, energy charge or drain, a healing shield and the
 * return to screen. It selects animator layers by one shield's remaining count, while another
 * shield pulses the sprite's alpha and uses up one charge per second. Every animator state write
 * goes through changePlayerThrSmallState, which skips repeated requests.
 */
using UnityEngine;
using System.Collections;

public class playerThrControl : MonoBehaviour {

    private bool isPlayerThrSmallTop;
    private bool isPlayerThrSmallFlip;
    private bool isPlayerThrSmallBottom;
    private bool isPlayerThrSmallMove;
    private bool isPlayerThrSmallSide = true;
    private Animator playerThrSmallAnimator;

    //player three states for invincible triangle fighter
    private const int playerThrSmallSideIdle = 0;
    /// <summary>
    /// These codes, with side idle as 0 above, are written unchanged into the animator's
    /// playerThrChangeState integer, so they must match the animator's transition conditions.
    /// </summary>
    private const int playerThrSmallTopIdle = 1;
    private const int playerThrSmallFlipIdle = 2;
    private const int playerThrSmallBottomIdle = 3;
    private const int playerThrSmallSideMove = 4;
    private const int playerThrSmallTopMove = 5;
    private const int playerThrSmallFlipMove = 6;
    private const int playerThrSmallBottomMove = 7;
    private const int playerThrSmallNoSprite = 8;

    /// <summary>
    /// Last code sent to the animator. It starts at 0, the side-idle code, so a first side-idle
    /// request writes nothing and the animator keeps its parameter's own starting value.
    /// </summary>
    private int currentPlayerThrSmallAnimState;

    //GameObject primary weapons
    public GameObject playerThrGreenLaserRight;
    public GameObject playerThrGreenLaserLeft;
    public GameObject playerThrGreenLaserCircle;

    //GameObject projectiles
    public GameObject playerThrAcute;
    public GameObject playerThrShardUp;
    public GameObject playerThrShardForward;
    public GameObject playerThrShardDown;
    public GameObject playerThrFlames;

    //GameObject secondary weapons
    public GameObject playerThrGamma;
    public GameObject playerThrBlackHole;
    public GameObject playerThrXenon;
    public GameObject playerThrHoming;
    public GameObject playerThrMicronova;
    public GameObject playerThrHypernovaGlow;
    public GameObject playerThrHypernovaNova;
    public GameObject playerThrSelfDestruct;
    public GameObject playerThrFirebursts;

    //float values for player three coordinates
    public static float playerThrXpos;
    /// <summary>
    /// Refreshed at the start of every Update; being static, these are shared by all instances and
    /// hold whichever instance updated last.
    /// </summary>
    public static float playerThrYpos;
    public static float playerThrZpos;

    //float value for rotating the player
    public float playerThrFlipRotation;
    public float playerThrSpeed = 400.0f;

    //min distance between inputs
    public float playerThrZtimeBetweenInputs = 0.15f;
    /// <summary>
    /// Bumper lockout: set to playerThrZtimeBetweenInputs on a press and counted down in Update. It
    /// is forced to exactly 0.0f only by the else branch there, and 0.0f is the value
    /// ControlPlayerThr tests for.
    /// </summary>
    public float playerThrZtimer;

    //deadzone for controller
    public float deadZone = 0.15f;

    private bool spriteReset;

    /// <summary>
    /// Seconds until the next energy step; the first step comes after 1 second, later ones every
    /// 0.75 seconds.
    /// </summary>
    private float energyRechargeTimer = 1.0f;
    /// <summary>
    /// Seconds until the next heal from shield slot 3: 1 second before the very first tick, then 2
    /// seconds after every tick, including the first tick of a later activation.
    /// </summary>
    private float healthAbsorberTimer = 1.0f;
    /// <summary>
    /// Fractional seconds of phase-shield time not yet charged to ShieldCount[2]; this and the
    /// cosine phase below carry over between activations.
    /// </summary>
    private float phaseShieldCount;
    private float phaseShieldCosine;
    private float phaseShieldCosOpacity;

    private bool playerTwoOnScreenState = true;

    /// <summary>
    /// Seconds left before an off-screen player is put back; counted down only while off screen and
    /// reset to 5 only when this script brings the player back.
    /// </summary>
    private float returnTimer = 5;

    /// <summary>
    /// Seconds since the last return to screen. Starting at 9 turns PlayerThrHealthSwitch true one
    /// second after start; each return resets it to 0, giving 10 seconds with the switch false.
    /// </summary>
    private float lifeTimer = 9.0f;

    /// <summary>
    /// Static, so all instances share the renderer assigned by the most recent Start; the phase
    /// shield writes its colour.
    /// </summary>
    private static SpriteRenderer changeShip;

    /// <summary>
    /// Gate for bumper input, set from the pause flags late in Update, so a pause change affects
    /// the bumpers from the next frame.
    /// </summary>
    private bool playerThrMoving = true;

    // Use this for initialization
    void Start () {
        playerThrFlipRotation = 1.0f;
        playerThrSmallAnimator = GetComponent<Animator>();
        changeShip = GetComponent<SpriteRenderer>();
    }

    /// <summary>
    /// Steps the shared facing value down with the left bumper and up with the right, at most one
    /// press per lockout. Values may leave 1 to 4 here, but Update wraps them right after this
    /// call, before any animator state is chosen. If both bumpers go down in one frame only the
    /// left counts, because its branch has already set the timer.
    /// </summary>
    void ControlPlayerThr()
    {

        if (Input.GetButtonDown("Left BumperP3") && playerThrZtimer == 0.0f)
        {
            ScoreCount.PlayerThrFlipRotation--;

            print("flip away: " + playerThrFlipRotation);

            playerThrZtimer = playerThrZtimeBetweenInputs;
        }

        if (Input.GetButtonDown("Right BumperP3") && playerThrZtimer == 0.0f)
        {
            ScoreCount.PlayerThrFlipRotation++;

            print("flip away: " + playerThrFlipRotation);

            playerThrZtimer = playerThrZtimeBetweenInputs;
        }
    }

    // Update is called once per frame
    void Update () {

        playerThrXpos = transform.position.x;
        playerThrYpos = transform.position.y;
        playerThrZpos = transform.position.z;

        if (playerThrMoving)
        {
            ControlPlayerThr();
        }

            lifeTimer += Time.deltaTime;
        // The two branches cover every value, so the switch is rewritten every frame.
        if(lifeTimer <= 10.0f)
        {
            ScoreCount.PlayerThrHealthSwitch = false;
        }else if (lifeTimer > 10.0f)
        {
            ScoreCount.PlayerThrHealthSwitch = true;
        }

        //reset player three's movement integer to full circle
        if (ScoreCount.PlayerThrFlipRotation == 0)
        {
            // From 1 a left press gives 0, stored as 4; from 4 a right press gives 5, stored as 1.
            ScoreCount.PlayerThrFlipRotation = 4;
        }

        if (ScoreCount.PlayerThrFlipRotation == 5)
        {
            ScoreCount.PlayerThrFlipRotation = 1;
        }

        // Idle set: facing 4, 3, 2 and 1 map to bottom, flip, top and side idle when movement is
        // 0; the moving set below needs movement above 0. A negative PlayerThrMovement, which the
        // stick sum in playerThrControlXbox can produce, matches neither set, so the previous
        // state stays. Nothing is chosen here while off screen.
        if (ScoreCount.PlayerThrFlipRotation == 4 && ScoreCount.PlayerThrMovement == 0 && ScoreCount.PlayerThrOnScreen)
        {
            changePlayerThrSmallState(playerThrSmallBottomIdle);
        }

        if (ScoreCount.PlayerThrFlipRotation == 3 && ScoreCount.PlayerThrMovement == 0 && ScoreCount.PlayerThrOnScreen)
        {
            changePlayerThrSmallState(playerThrSmallFlipIdle);
        }

        if (ScoreCount.PlayerThrFlipRotation == 2 && ScoreCount.PlayerThrMovement == 0 && ScoreCount.PlayerThrOnScreen)
        {
            changePlayerThrSmallState(playerThrSmallTopIdle);
        }

        if (ScoreCount.PlayerThrFlipRotation == 1 && ScoreCount.PlayerThrMovement == 0 && ScoreCount.PlayerThrOnScreen)
        {
            changePlayerThrSmallState(playerThrSmallSideIdle);
        }


        //switching animator

        if (ScoreCount.PlayerThrFlipRotation == 4 && ScoreCount.PlayerThrMovement > 0 && ScoreCount.PlayerThrOnScreen)
        {
            changePlayerThrSmallState(playerThrSmallBottomMove);
        }

        if (ScoreCount.PlayerThrFlipRotation == 3 && ScoreCount.PlayerThrMovement > 0 && ScoreCount.PlayerThrOnScreen)
        {
            changePlayerThrSmallState(playerThrSmallFlipMove);
        }

        if (ScoreCount.PlayerThrFlipRotation == 2 && ScoreCount.PlayerThrMovement > 0 && ScoreCount.PlayerThrOnScreen)
        {
            changePlayerThrSmallState(playerThrSmallTopMove);
        }

        if (ScoreCount.PlayerThrFlipRotation == 1 && ScoreCount.PlayerThrMovement > 0 && ScoreCount.PlayerThrOnScreen)
        {
            changePlayerThrSmallState(playerThrSmallSideMove);
        }


        // Mirrors the animator's current layer-0 state name into the five flags, with the
        // no-sprite state counted as side idle; a state matching none of these names leaves the
        // flags as they were.
        if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerThrIdle")|| playerThrSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim"))
        {
            isPlayerThrSmallSide = true;
            isPlayerThrSmallMove = false;
            isPlayerThrSmallBottom = false;
            isPlayerThrSmallFlip = false;
            isPlayerThrSmallTop = false;
        }

        if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerThrTopIdle"))
        {
            isPlayerThrSmallSide = false;
            isPlayerThrSmallMove = false;
            isPlayerThrSmallBottom = false;
            isPlayerThrSmallFlip = false;
            isPlayerThrSmallTop = true;
        }

        if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerThrFlipIdle"))
        {
            isPlayerThrSmallSide = false;
            isPlayerThrSmallMove = false;
            isPlayerThrSmallBottom = false;
            isPlayerThrSmallFlip = true;
            isPlayerThrSmallTop = false;
        }

        if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerThrBottomIdle"))
        {
            isPlayerThrSmallSide = false;
            isPlayerThrSmallMove = false;
            isPlayerThrSmallBottom = true;
            isPlayerThrSmallFlip = false;
            isPlayerThrSmallTop = false;
        }

        if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerThrSideMove"))
        {
            isPlayerThrSmallSide = true;
            isPlayerThrSmallMove = true;
            isPlayerThrSmallBottom = false;
            isPlayerThrSmallFlip = false;
            isPlayerThrSmallTop = false;
        }

        if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerThrTopMove"))
        {
            isPlayerThrSmallSide = false;
            isPlayerThrSmallMove = true;
            isPlayerThrSmallBottom = false;
            isPlayerThrSmallFlip = false;
            isPlayerThrSmallTop = true;
        }

        if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerThrFlipMove"))
        {
            isPlayerThrSmallSide = false;
            isPlayerThrSmallMove = true;
            isPlayerThrSmallBottom = false;
            isPlayerThrSmallFlip = true;
            isPlayerThrSmallTop = false;
        }

        if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerThrBottomMove"))
        {
            isPlayerThrSmallSide = false;
            isPlayerThrSmallMove = true;
            isPlayerThrSmallBottom = true;
            isPlayerThrSmallFlip = false;
            isPlayerThrSmallTop = false;
        }

        // Once the lockout goes non-positive, the else branch stores exactly 0 on the next Update,
        // after that frame's bumper check, so presses are accepted again from the frame after
        // that.
        if(playerThrZtimer > 0.0f)
        {
            playerThrZtimer -= Time.deltaTime;
        } else
        {
            playerThrZtimer = 0.0f;
        }


        //charging energy bar through color switching
        energyRechargeTimer -= Time.deltaTime;
        // On each expiry, switch values below 2 charge energy by 2.5 up to 100 and the value 2
        // drains it by 2.5 down to 0. Only a matching branch resets the timer, so any other switch
        // value leaves it expired and rechecked every frame.
        if (energyRechargeTimer <= 0.0f)
        {
            if (ScoreCount.PlayerThrEnergySwitch < 2 && ScoreCount.PlayerThrEnergy <= 97.5f)
            {
                ScoreCount.PlayerThrEnergy += 2.5f;
                energyRechargeTimer = 0.75f;
            }

            // At exactly 97.5 the branch above already reaches 100, then this one also matches and
            // sets 100 again; from 98 only this branch runs, capping at 100 instead of 100.5.
            if (ScoreCount.PlayerThrEnergySwitch < 2 && ScoreCount.PlayerThrEnergy > 97.5f)
            {
                ScoreCount.PlayerThrEnergy = 100.0f;
                energyRechargeTimer = 0.75f;
            }

            if (ScoreCount.PlayerThrEnergySwitch == 2 && ScoreCount.PlayerThrEnergy >= 2.5f)
            {
                ScoreCount.PlayerThrEnergy -= 2.5f;
                energyRechargeTimer = 0.75f;
            }

            // Checked after the drain, so energy at 2.5 drains to 0 and ends the drain in the same
            // tick; the switch drops to 1, or to 0 with cheatEverBurn.
            if (ScoreCount.PlayerThrEnergySwitch == 2 && ScoreCount.PlayerThrEnergy < 2.5f)
            {
                ScoreCount.PlayerThrEnergy = 0;

                if (!ScoreCount.cheatEverBurn)
                {
                    ScoreCount.PlayerThrEnergySwitch = 1;
                }

                if (ScoreCount.cheatEverBurn)
                {
                    ScoreCount.PlayerThrEnergySwitch = 0;
                }

                energyRechargeTimer = 0.75f;
            }
        }

        // Shield slot 3 heals up to 5 health per tick and spends one charge every tick, even when
        // health is already 100; its timer only runs while the slot is on.
        if (ScoreCount.PlayerThrShieldBool[3])
        {
            healthAbsorberTimer -= Time.deltaTime;

            if (healthAbsorberTimer <= 0.0f)
            {
                // At 95 exactly this raises health to 100; the next check is an else, so the tick
                // spends one charge.
                if (ScoreCount.PlayerThrHealth <= 95.0f)
                {
                    ScoreCount.PlayerThrHealth += 5.0f;
                    healthAbsorberTimer = 2.0f;
                    ScoreCount.PlayerThrShieldCount[3] -= 1;
                }

                else if (ScoreCount.PlayerThrHealth > 95.0f)
                {
                    ScoreCount.PlayerThrHealth = 100.0f;
                    healthAbsorberTimer = 2.0f;
                    ScoreCount.PlayerThrShieldCount[3] -= 1;
                }

                // The slot turns off only when the count lands exactly on 0.
                if (ScoreCount.PlayerThrShieldCount[3] == 0)
                {
                    ScoreCount.PlayerThrShieldBool[3] = false;
                }
            }
        }

        // While off screen, hold the no-sprite state and count down to the return.
        if (!ScoreCount.PlayerThrOnScreen)
        {
            returnTimer -= Time.deltaTime;
            changePlayerThrSmallState(playerThrSmallNoSprite);
        }

        if (ScoreCount.PlayerThrHealth <= 0 && ScoreCount.PlayerThrOnScreen)
        {
            spriteReset = false;
            StartCoroutine(revivePlayer());
        }

        // Brings the player back after 5 off-screen seconds if lives remain. playerThrControlXbox
        // runs its own return timer on the same flag, so whichever reaches zero first brings the
        // player back, and this timer then keeps any unspent remainder for the next absence.
        if (returnTimer <= 0 && !ScoreCount.PlayerThrOnScreen && ScoreCount.PlayerThrLives > 0)
        {
            ScoreCount.PlayerThrOnScreen = true;
            spriteReset = true;

            returnTimer = 5;
            lifeTimer = 0.0f;


            changePlayerThrSmallState(playerThrSmallSideIdle);
        }

        // For the first quarter second after a return, side idle is requested every frame,
        // replacing no-sprite and any facing-based state requested earlier in this Update.
        if (lifeTimer <= 0.25f && ScoreCount.PlayerThrOnScreen)
        {
            changePlayerThrSmallState(playerThrSmallSideIdle);
        }

        if(lifeTimer <= 0.25f && ScoreCount.PlayerThrOnScreen && currentPlayerThrSmallAnimState == playerThrSmallNoSprite)
        {
            changePlayerThrSmallState(playerThrSmallSideIdle);
        }

        // Either flag pauses the bumpers; they resume only when both are clear.
        if (ScoreCount.colonyModePaused || ScoreCount.debugPause)
        {
            playerThrMoving = false;
        }

        if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause)
        {
            playerThrMoving = true;
        }

        // Runs before the slot-1 check below, so a count that has just reached 0 keeps the
        // previous layer weights for this frame and falls back to layer 0 on the next.
        ChangeShieldAnimationLayer();

        if (ScoreCount.PlayerThrShieldCount[1] <= 0 && ScoreCount.PlayerThrShieldBool[1])
        {
            ScoreCount.PlayerThrShieldBool[1] = false;
        }

        // While slot 2 has charges the sprite pulses; once its count reaches 0 the slot turns off
        // and the sprite is set back to opaque white.
        if(ScoreCount.PlayerThrShieldBool[2] && ScoreCount.PlayerThrShieldCount[2] > 0)
        {
            PhaseShieldActive();
        }

        if (ScoreCount.PlayerThrShieldBool[2] && ScoreCount.PlayerThrShieldCount[2] <= 0)
        {
            ScoreCount.PlayerThrShieldBool[2] = false;
            changeShip.color = new Color(1, 1, 1, 1);
        }
    }

    /// <summary>
    /// Gives weight 1 to one of the animator layers 0 to 5 by shield slot 1's count: over 50 uses
    /// layer 5, over 25 up to 50 layer 4, over 10 up to 25 layer 3, over 5 up to 10 layer 2, over 0
    /// up to 5 layer 1, and slot off uses layer 0. With the slot on and a count of 0 or less no
    /// branch matches and the weights stay as they were.
    /// </summary>
    void ChangeShieldAnimationLayer()
    {
        if (ScoreCount.PlayerThrShieldBool[1])
        {
            if(ScoreCount.PlayerThrShieldCount[1] > 50)
            {
                playerThrSmallAnimator.SetLayerWeight(0, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(1, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(2, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(3, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(4, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(5, 1.0f);
            }

            if(ScoreCount.PlayerThrShieldCount[1] <= 50 && ScoreCount.PlayerThrShieldCount[1] > 25)
            {
                playerThrSmallAnimator.SetLayerWeight(0, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(1, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(2, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(3, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(4, 1.0f);
                playerThrSmallAnimator.SetLayerWeight(5, 0.0f);
            }

            if(ScoreCount.PlayerThrShieldCount[1] <= 25 && ScoreCount.PlayerThrShieldCount[1] > 10)
            {
                playerThrSmallAnimator.SetLayerWeight(0, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(1, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(2, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(3, 1.0f);
                playerThrSmallAnimator.SetLayerWeight(4, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(5, 0.0f);
            }

            if (ScoreCount.PlayerThrShieldCount[1] <= 10 && ScoreCount.PlayerThrShieldCount[1] > 5)
            {
                playerThrSmallAnimator.SetLayerWeight(0, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(1, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(2, 1.0f);
                playerThrSmallAnimator.SetLayerWeight(3, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(4, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(5, 0.0f);
            }

            if(ScoreCount.PlayerThrShieldCount[1] <= 5 && ScoreCount.PlayerThrShieldCount[1] > 0)
            {
                playerThrSmallAnimator.SetLayerWeight(0, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(1, 1.0f);
                playerThrSmallAnimator.SetLayerWeight(2, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(3, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(4, 0.0f);
                playerThrSmallAnimator.SetLayerWeight(5, 0.0f);
            }
        }

        if (!ScoreCount.PlayerThrShieldBool[1])
        {
            playerThrSmallAnimator.SetLayerWeight(0, 1.0f);
            playerThrSmallAnimator.SetLayerWeight(1, 0.0f);
            playerThrSmallAnimator.SetLayerWeight(2, 0.0f);
            playerThrSmallAnimator.SetLayerWeight(3, 0.0f);
            playerThrSmallAnimator.SetLayerWeight(4, 0.0f);
            playerThrSmallAnimator.SetLayerWeight(5, 0.0f);
        }

    }

    void ChangeShipSprite()
    {
    }

    //change animator states
    void changePlayerThrSmallState(int playerThrSmallState)
    {

        // Repeated requests stop here, so the animator parameter is written only on a change. An
        // unknown code falls to the default case and writes nothing, but is still recorded as
        // current.
        if (currentPlayerThrSmallAnimState == playerThrSmallState)
        {
            return;
        }

        switch (playerThrSmallState)
        {
            case (playerThrSmallSideIdle):
                playerThrSmallAnimator.SetInteger("playerThrChangeState", playerThrSmallSideIdle);
                break;
            case (playerThrSmallSideMove):
                playerThrSmallAnimator.SetInteger("playerThrChangeState", playerThrSmallSideMove);
                break;
            case (playerThrSmallTopIdle):
                playerThrSmallAnimator.SetInteger("playerThrChangeState", playerThrSmallTopIdle);
                break;
            case (playerThrSmallTopMove):
                playerThrSmallAnimator.SetInteger("playerThrChangeState", playerThrSmallTopMove);
                break;
            case (playerThrSmallFlipIdle):
                playerThrSmallAnimator.SetInteger("playerThrChangeState", playerThrSmallFlipIdle);
                break;
            case (playerThrSmallFlipMove):
                playerThrSmallAnimator.SetInteger("playerThrChangeState", playerThrSmallFlipMove);
                break;
            case (playerThrSmallBottomIdle):
                playerThrSmallAnimator.SetInteger("playerThrChangeState", playerThrSmallBottomIdle);
                break;
            case (playerThrSmallBottomMove):
                playerThrSmallAnimator.SetInteger("playerThrChangeState", playerThrSmallBottomMove);
                break;
            case (playerThrSmallNoSprite):
                playerThrSmallAnimator.SetInteger("playerThrChangeState", playerThrSmallNoSprite);
                break;
            default:
                break;
        }

        currentPlayerThrSmallAnimState = playerThrSmallState;
    }

    IEnumerator revivePlayer()
    {

        yield return new WaitForSeconds(5);
    }

    /// <summary>
    /// Spends one slot-2 charge per whole second of active time and pulses the sprite's alpha.
    /// Example: at 1.02 accumulated seconds the count drops by 1 and 0.02 is kept. The cosine phase
    /// grows by 8 radians per second, about 0.79 seconds per pulse, and the alpha value passed to
    /// the colour runs from 0.5 to 1.5.
    /// </summary>
    void PhaseShieldActive()
    {
        phaseShieldCount += Time.deltaTime;
        if(phaseShieldCount > 1.0f)
        {
            ScoreCount.PlayerThrShieldCount[2] -= (int)phaseShieldCount;
            phaseShieldCount -= (int)phaseShieldCount;
        }

        phaseShieldCosine += Time.deltaTime * 8.0f;

        phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine)*0.5f + 0.5f;
        changeShip.color = new Color(1, 1, 1, phaseShieldCosOpacity + 0.5f);


    }
}
