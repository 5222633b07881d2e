/*
 * Drives player one's ship in a battle scene each frame. It moves the ship with the W, A, S and D
 * keys inside fixed bounds, cycles its facing through four animator idle states with the bumper
 * buttons, and publishes its position through static fields. It also ticks the energy recharge or
 * drain, the absorber shield's health refill, and the phase shield's countdown and flicker. It
 * picks which animator layer shows the power shield. Nearly all game state lives in static fields
 * of ScoreCount, so this component reads and writes values shared with other scripts, and Update's
 * steps depend on values set earlier in the same frame.
 */
using UnityEngine;
using System.Collections;

public class PlayerOneBattleControl : MonoBehaviour
{
    //bools for animator
    private static SpriteRenderer changeShip;
    /// <summary>
    /// These four flags mirror which of the four idle states the animator's layer 0 is in. Each
    /// block that sets them leaves exactly one true, so only one branch of a bumper press can fire.
    /// Side starts true, matching currentPlayerOneSmallAnimState starting at the side idle value.
    /// </summary>
    bool isPlayerOneSmallTop;
    bool isPlayerOneSmallFlip;
    bool isPlayerOneSmallBottom;
    private bool isPlayerOneSmallSide = true;


    //moving bools
    private bool playerOneOnScreenState = true;

    //positions
    public static float playerXpos;
    /// <summary>
    /// Together with playerXpos these are refreshed at the start of every Update, before movement,
    /// so readers get the position the ship had when the frame began.
    /// </summary>
    public static float playerYpos;
    public static float playerZpos;

    //animators
    Animator playerOneSmallAnimator;

    //constant states
    const int playerOneSmallSideIdle = 0;
    /// <summary>
    /// Values written to the animator integer parameter playerOneChangeState;
    /// changePlayerOneSmallState recognizes only these four.
    /// </summary>
    const int playerOneSmallTopIdle = 1;
    const int playerOneSmallFlipIdle = 2;
    const int playerOneSmallBottomIdle = 3;

    /// <summary>
    /// Last value sent to the animator by changePlayerOneSmallState. It lets repeated requests be
    /// skipped, and it is never read back from the animator, so it can differ from the animator's
    /// actual state.
    /// </summary>
    int currentPlayerOneSmallAnimState = playerOneSmallSideIdle;

    //movement speed
    public float speed = 400f;

    //timeBetweenInputs
    public float ztimeBetweenInputs = 0.15f;
    public float flipRotation = 0f;
    /// <summary>
    /// Set to ztimeBetweenInputs on every bumper press and counted down in Update; it never stays
    /// below zero.
    /// </summary>
    public float ztimer = 0.0f;

    //deadZone
    public float deadZone = 0.15f;

    //Energy recharge
    private float energyRechargeTimer = 1f;

    //energyTank refresh amount
    private float healthAbsorberTimer = 1f;

    //playerRevival
    bool spriteReset = false;
    /// <summary>
    /// Counts down every frame whether or not the ship is on screen, and is set back to 5 only when
    /// the ship returns.
    /// </summary>
    float returnTimer = 5f;
    /// <summary>
    /// Seconds since the last return. Starting at 9 makes PlayerOneHealthSwitch turn true after the
    /// first second; each return restarts it from 0, keeping the switch false for the next 10
    /// seconds.
    /// </summary>
    float lifeTimer = 9f;

    //phase shield timers and booleans
    float phaseShieldCount = 0f;
    /// <summary>
    /// phaseShieldCount holds the part of a second not yet charged to the phase shield's count;
    /// phaseShieldCosine is the running angle of the flicker and phaseShieldCosOpacity its 0 to 1
    /// result.
    /// </summary>
    float phaseShieldCosine = 0f;
    float phaseShieldCosOpacity = 0f;
    /// <summary>
    /// False while any of the three pause flags is set; it gates both keyboard movement and the
    /// bumper rotation.
    /// </summary>
    bool playerOneMoving = true;

    // Use this for initialization
    void Start()
    {
        flipRotation = 1f;
        // changeShip is static, so with more than one instance the last Start to run decides which
        // renderer every instance tints.
        changeShip = GetComponent<SpriteRenderer>();
        playerOneSmallAnimator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        playerXpos = transform.position.x;
        playerYpos = transform.position.y;
        playerZpos = transform.position.z;

        // PlayerOneHealthSwitch is rewritten every frame from lifeTimer, not only when it changes.
        lifeTimer += Time.deltaTime;
        if (lifeTimer <= 10f)
        {
            ScoreCount.PlayerOneHealthSwitch = false;
        }
        else if (lifeTimer > 10f)
        {
            ScoreCount.PlayerOneHealthSwitch = true;
        }
        

        // Each held key moves the ship one fixed step of speed per frame along its local axis. The
        // bound is tested before the step, so the ship can end up to one step past -9, 11, -4 or
        // 7.
        if (playerOneMoving == true && transform.position.x > -9f && Input.GetKey(KeyCode.A))
        {
            transform.position += -transform.right * speed;
        }

        if (playerOneMoving == true && transform.position.x < 11f && Input.GetKey(KeyCode.D))
        {
            transform.position += transform.right * speed;
        }

        if (playerOneMoving == true && transform.position.y > -4f && Input.GetKey(KeyCode.S))
        {
            transform.position += -transform.up * speed;
        }

        if (playerOneMoving == true && transform.position.y < 7f && Input.GetKey(KeyCode.W))
        {
            transform.position += transform.up * speed;
        }

        //changing the rotation and animation for playerOneSmall
        if (playerOneMoving == true)
        {       
            // Left bumper steps PlayerFlipRotation through 4, 3, 2, 1 and back to 4: from 1 it
            // drops to 0, the clamp keeps 0, and the check below wraps it to 4. A value above 4 is
            // clamped to 4 after the decrement.
            if (Input.GetButtonDown("Left Bumper"))
            {
                //rotation
                ScoreCount.PlayerFlipRotation -=1;
                ztimer = ztimeBetweenInputs;
                ScoreCount.PlayerFlipRotation = Mathf.Clamp(ScoreCount.PlayerFlipRotation, 0, 4);
                if (ScoreCount.PlayerFlipRotation == 0)
                {
                    ScoreCount.PlayerFlipRotation = 4;
                }
               
                

                //ship animation
                if (isPlayerOneSmallSide == true && playerOneOnScreenState == true)
                {
                    // Left bumper turns the sprite side, bottom, flip, top, then side again. The
                    // flags do not change inside this block, so only the branch for the one true
                    // flag runs.
                    changePlayerOneSmallState(playerOneSmallBottomIdle);
                }

                if (isPlayerOneSmallBottom == true && playerOneOnScreenState == true)
                {
                    changePlayerOneSmallState(playerOneSmallFlipIdle);
                }

                if (isPlayerOneSmallFlip == true && playerOneOnScreenState == true)
                {
                    changePlayerOneSmallState(playerOneSmallTopIdle);
                }

                if (isPlayerOneSmallTop == true && playerOneOnScreenState == true)
                {
                    changePlayerOneSmallState(playerOneSmallSideIdle);
                }

            }

            // Right bumper steps PlayerFlipRotation through 1, 2, 3, 4 and back to 1: from 4 it
            // rises to 5, the clamp keeps 5, and the check below wraps it to 1. A value below 1 is
            // clamped to 1 first.
            if (Input.GetButtonDown("Right Bumper"))
            {
                //rotation
                ScoreCount.PlayerFlipRotation += 1;
                ztimer = ztimeBetweenInputs;
                ScoreCount.PlayerFlipRotation = Mathf.Clamp(ScoreCount.PlayerFlipRotation, 1, 5);
                if (ScoreCount.PlayerFlipRotation == 5)
                {
                    ScoreCount.PlayerFlipRotation = 1;
                }
                
                //ship animation
                if (isPlayerOneSmallSide == true && playerOneOnScreenState == true)
                {
                    // Right bumper turns the sprite the other way: side, top, flip, bottom, then
                    // side again. While the ship is off screen the counter still changes but the
                    // sprite does not.
                    changePlayerOneSmallState(playerOneSmallTopIdle);
                }

                if (isPlayerOneSmallBottom == true && playerOneOnScreenState == true)
                {
                    changePlayerOneSmallState(playerOneSmallSideIdle);
                }

                if (isPlayerOneSmallFlip == true && playerOneOnScreenState == true)
                {
                    changePlayerOneSmallState(playerOneSmallBottomIdle);
                }

                if (isPlayerOneSmallTop == true && playerOneOnScreenState == true)
                {
                    changePlayerOneSmallState(playerOneSmallFlipIdle);
                }

            }
        }
        //booleans for ship rotation
        if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerOneIdle")
            || playerOneSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim"))
        {
            // Flags follow the animator's layer 0 state by name, and noSpriteAnim counts as side.
            // In a state with none of these names the flags keep their last values.
            isPlayerOneSmallSide = true;
            isPlayerOneSmallBottom = false;
            isPlayerOneSmallFlip = false;
            isPlayerOneSmallTop = false;
        }

        if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerOneTopIdle"))
        {
            isPlayerOneSmallSide = false;
            isPlayerOneSmallBottom = false;
            isPlayerOneSmallFlip = false;
            isPlayerOneSmallTop = true;
        }

        if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerOneFlipIdle"))
        {
            isPlayerOneSmallSide = false;
            isPlayerOneSmallBottom = false;
            isPlayerOneSmallFlip = true;
            isPlayerOneSmallTop = false;
        }


        if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerOneBottomIdle"))
        {
            isPlayerOneSmallSide = false;
            isPlayerOneSmallBottom = true;
            isPlayerOneSmallFlip = false;
            isPlayerOneSmallTop = false;
        }

        //input timer countdown
        if (ztimer > 0f)
        {
            ztimer -= Time.deltaTime;
        }
        else
        {
            ztimer = 0f;
        }

        //energy continuous recharge
        energyRechargeTimer -= Time.deltaTime;
        // Every 0.75 seconds, with the first tick after 1 second, energy moves by 2.5. It rises,
        // capped at 100, while PlayerOneEnergySwitch is below 2, and falls while it is 2. If no
        // branch matches, the timer is not reset and the check repeats every frame.
        if (energyRechargeTimer <= 0f)
        {
            if (ScoreCount.PlayerOneEnergySwitch < 2 && ScoreCount.PlayerOneEnergy <= 97.5f)
            {
                ScoreCount.PlayerOneEnergy += 2.5f;
                energyRechargeTimer = 0.75f;
            }

            // Runs after the add above, so 97.5 becomes 100 there and is set to 100 again here; 98
            // skips the add and is raised straight to 100.
            if (ScoreCount.PlayerOneEnergySwitch < 2 && ScoreCount.PlayerOneEnergy > 97.5f)
            {
                ScoreCount.PlayerOneEnergy = 100f;
                energyRechargeTimer = 0.75f;
            }

            if (ScoreCount.PlayerOneEnergySwitch == 2 && ScoreCount.PlayerOneEnergy >= 2.5f)
            {
                ScoreCount.PlayerOneEnergy -= 2.5f;
                energyRechargeTimer = 0.75f;
            }

            // Also catches what the subtraction above left in the same tick: 3 drops to 0.5, is
            // zeroed here, and the switch leaves 2 at once. It goes to 1 normally, or to 0 when
            // cheatEverBurn is set.
            if (ScoreCount.PlayerOneEnergySwitch == 2 && ScoreCount.PlayerOneEnergy < 2.5f)
            {
                ScoreCount.PlayerOneEnergy = 0f;
                if (ScoreCount.cheatEverBurn == false)
                {
                    ScoreCount.PlayerOneEnergySwitch = 1;
                }

                if (ScoreCount.cheatEverBurn == true)
                {
                    ScoreCount.PlayerOneEnergySwitch = 0;
                }
                energyRechargeTimer = 0.75f;
            }
        }

        //absorber shield that returns health
        if (ScoreCount.PlayerOneShieldBool[3] == true)
        {
            // The absorber shield at index 3 restores 5 health every 2 seconds, capped at 100,
            // spending one count per tick. The timer runs only while the shield is on and keeps
            // its value between activations.
            healthAbsorberTimer -= Time.deltaTime;
            if (healthAbsorberTimer <= 0f)
            {
                if (ScoreCount.PlayerOneHealth <= 95f)
                {
                    ScoreCount.PlayerOneHealth += 5f;
                    healthAbsorberTimer = 2f;
                    ScoreCount.PlayerOneShieldCount[3] -= 1;
                }

                else if (ScoreCount.PlayerOneHealth > 95f)
                {
                    ScoreCount.PlayerOneHealth = 100f;
                    healthAbsorberTimer = 2f;
                    ScoreCount.PlayerOneShieldCount[3] -= 1;
                }
                // Checked after the decrement, so a count of 1 still gives one last refill before
                // the shield switches off.
                if (ScoreCount.PlayerOneShieldCount[3] == 0f)
                {
                    ScoreCount.PlayerOneShieldBool[3] = false;
                }
            }

        }

        //playerSocreSpawn
        returnTimer -= Time.deltaTime;

        // Copied before the death check, so when health reaches zero the steps that read this copy
        // only react on the next frame.
        playerOneOnScreenState = ScoreCount.PlayerOneOnScreen;

        if (playerOneOnScreenState == false)
        {
            // Off screen, every layer is muted except layer 6. ChangeShieldAnimationLayer, later
            // this frame, writes weights only while on screen, so this choice stays.
            playerOneSmallAnimator.SetLayerWeight(0, 0f);
            playerOneSmallAnimator.SetLayerWeight(1, 0f);
            playerOneSmallAnimator.SetLayerWeight(2, 0f);
            playerOneSmallAnimator.SetLayerWeight(3, 0f);
            playerOneSmallAnimator.SetLayerWeight(4, 0f);
            playerOneSmallAnimator.SetLayerWeight(5, 0f);
            playerOneSmallAnimator.SetLayerWeight(6, 1f);
        }

        // Death only marks the ship off screen here; lives are not changed in this file.
        if (ScoreCount.PlayerOneHealth <= 0f
            && ScoreCount.PlayerOneOnScreen == true)
        {
            spriteReset = false;
            StartCoroutine(revivePlayer());
            ScoreCount.PlayerOneOnScreen = false;
        }

        // Return needs lives left. Returning restarts lifeTimer, so the 10-second health switch
        // window begins again, and forces the side idle state.
        if (returnTimer <= 0f && ScoreCount.PlayerOneOnScreen == false
            && ScoreCount.PlayerOneLives > 0)
        {
            ScoreCount.PlayerOneOnScreen = true;
            spriteReset = true;
            returnTimer = 5f;
            lifeTimer = 0f;
            changePlayerOneSmallState(playerOneSmallSideIdle);
        }

        //safety for spriteflipping
        if (lifeTimer <= 0.25f && ScoreCount.PlayerOneOnScreen == true)
        {
            // For the first quarter second after a return, the side idle state is requested every
            // frame; changePlayerOneSmallState ignores the repeats once that value is cached.
            changePlayerOneSmallState(playerOneSmallSideIdle);
        }

        if (lifeTimer <= 0.25f && ScoreCount.PlayerOneOnScreen == true)
        {
            changePlayerOneSmallState(playerOneSmallSideIdle);
        }

        //pause behavior
        if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true || ScoreCount.battleModePaused == true)
        {
            // Any one of the three pause flags freezes movement and bumper input; movement resumes
            // only when all three are clear.
            playerOneMoving = false;
        }

        if (ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false && ScoreCount.battleModePaused == false)
        {
            playerOneMoving = true;
        }

        //change shield layer condition
        ChangeShieldAnimationLayer();
        

        //power shield bool
        if (ScoreCount.PlayerOneShieldCount[1] <= 0 && ScoreCount.PlayerOneShieldBool[1] == true)
        {
            // The flag is cleared after ChangeShieldAnimationLayer has run this frame, so the base
            // layer comes back on the next frame.
            ScoreCount.PlayerOneShieldBool[1] = false;
        }

        //phase shield bool

        if (ScoreCount.PlayerOneShieldBool[2] == true && ScoreCount.PlayerOneShieldCount[2] > 0)
        {
            // The phase shield at index 2 ticks and flickers only while its count is positive.
            // Once the count is spent, the flag is cleared and the sprite is set back to opaque
            // white.
            PhaseShieldActive();
        }
           

        if (ScoreCount.PlayerOneShieldBool[2] == true && ScoreCount.PlayerOneShieldCount[2] <= 0)
        {
            ScoreCount.PlayerOneShieldBool[2] = false;
            changeShip.color = new Color(1, 1, 1, 1);
        }
    }

    /// <summary>
    /// Gives one animator layer full weight and all others zero, by how much power shield count
    /// (index 1) remains. Above 50 picks layer 5, above 25 up to 50 layer 4, above 10 up to 25
    /// layer 3, above 5 up to 10 layer 2, above 0 up to 5 layer 1; with the shield off, layer 0. A
    /// count of 30 shows layer 4. Nothing is written off screen, or with the flag on and the count
    /// at 0 or less.
    /// </summary>
    void ChangeShieldAnimationLayer()
    {

        //power Shield animation
        if (ScoreCount.PlayerOneShieldBool[1] == true)
        {
            if (ScoreCount.PlayerOneShieldCount[1] > 50 && playerOneOnScreenState == true)
            {
                playerOneSmallAnimator.SetLayerWeight(0, 0f);
                playerOneSmallAnimator.SetLayerWeight(1, 0f);
                playerOneSmallAnimator.SetLayerWeight(2, 0f);
                playerOneSmallAnimator.SetLayerWeight(3, 0f);
                playerOneSmallAnimator.SetLayerWeight(4, 0f);
                playerOneSmallAnimator.SetLayerWeight(5, 1f);
                playerOneSmallAnimator.SetLayerWeight(6, 0f);
            }

            if (ScoreCount.PlayerOneShieldCount[1] <= 50 
                && ScoreCount.PlayerOneShieldCount[1] > 25 && playerOneOnScreenState == true)
            {
                playerOneSmallAnimator.SetLayerWeight(0, 0f);
                playerOneSmallAnimator.SetLayerWeight(1, 0f);
                playerOneSmallAnimator.SetLayerWeight(2, 0f);
                playerOneSmallAnimator.SetLayerWeight(3, 0f);
                playerOneSmallAnimator.SetLayerWeight(4, 1f);
                playerOneSmallAnimator.SetLayerWeight(5, 0f);
                playerOneSmallAnimator.SetLayerWeight(6, 0f);
            }

            if (ScoreCount.PlayerOneShieldCount[1] <= 25
                && ScoreCount.PlayerOneShieldCount[1] > 10&& playerOneOnScreenState == true)
            {
                playerOneSmallAnimator.SetLayerWeight(0, 0f);
                playerOneSmallAnimator.SetLayerWeight(1, 0f);
                playerOneSmallAnimator.SetLayerWeight(2, 0f);
                playerOneSmallAnimator.SetLayerWeight(3, 1f);
                playerOneSmallAnimator.SetLayerWeight(4, 0f);
                playerOneSmallAnimator.SetLayerWeight(5, 0f);
                playerOneSmallAnimator.SetLayerWeight(6, 0f);
            }

            if (ScoreCount.PlayerOneShieldCount[1] <= 10
                && ScoreCount.PlayerOneShieldCount[1] > 5&& playerOneOnScreenState == true)
            {
                playerOneSmallAnimator.SetLayerWeight(0, 0f);
                playerOneSmallAnimator.SetLayerWeight(1, 0f);
                playerOneSmallAnimator.SetLayerWeight(2, 1f);
                playerOneSmallAnimator.SetLayerWeight(3, 0f);
                playerOneSmallAnimator.SetLayerWeight(4, 0f);
                playerOneSmallAnimator.SetLayerWeight(5, 0f);
                playerOneSmallAnimator.SetLayerWeight(6, 0f);
            }

            if (ScoreCount.PlayerOneShieldCount[1] <= 5
                && ScoreCount.PlayerOneShieldCount[1] > 0&& playerOneOnScreenState == true)
            {
                playerOneSmallAnimator.SetLayerWeight(0, 0f);
                playerOneSmallAnimator.SetLayerWeight(1, 1f);
                playerOneSmallAnimator.SetLayerWeight(2, 0f);
                playerOneSmallAnimator.SetLayerWeight(3, 0f);
                playerOneSmallAnimator.SetLayerWeight(4, 0f);
                playerOneSmallAnimator.SetLayerWeight(5, 0f);
                playerOneSmallAnimator.SetLayerWeight(6, 0f);
            }
        }

        if (ScoreCount.PlayerOneShieldBool[1] == false && playerOneOnScreenState == true)
        {
            playerOneSmallAnimator.SetLayerWeight(0, 1f);
            playerOneSmallAnimator.SetLayerWeight(1, 0f);
            playerOneSmallAnimator.SetLayerWeight(2, 0f);
            playerOneSmallAnimator.SetLayerWeight(3, 0f);
            playerOneSmallAnimator.SetLayerWeight(4, 0f);
            playerOneSmallAnimator.SetLayerWeight(5, 0f);
            playerOneSmallAnimator.SetLayerWeight(6, 0f);
        }

    }

    /// <summary>
    /// Sends a value to the animator's playerOneChangeState parameter only when it differs from the
    /// cached one, then caches it. A value other than the four constants matches no case, so
    /// nothing is sent, but it is still cached.
    /// </summary>
    void changePlayerOneSmallState(int playerOneSmallState)
    {
        if (currentPlayerOneSmallAnimState != playerOneSmallState)
        {
            switch (playerOneSmallState)
            {
                case playerOneSmallSideIdle:
                    playerOneSmallAnimator.SetInteger("playerOneChangeState", playerOneSmallSideIdle);
                    break;

                case playerOneSmallTopIdle:
                    playerOneSmallAnimator.SetInteger("playerOneChangeState", playerOneSmallTopIdle);
                    break;

                case playerOneSmallFlipIdle:
                    playerOneSmallAnimator.SetInteger("playerOneChangeState", playerOneSmallFlipIdle);
                    break;

                case playerOneSmallBottomIdle:
                    playerOneSmallAnimator.SetInteger("playerOneChangeState", playerOneSmallBottomIdle);
                    break;

            }
            currentPlayerOneSmallAnimState = playerOneSmallState;
        }

    }

    IEnumerator revivePlayer()
    {
        yield return new WaitForSeconds(5f);
    }

    /// <summary>
    /// Charges the phase shield one count per whole second of active time. Time builds up in
    /// phaseShieldCount; once it passes 1, the whole seconds come off the count and the fraction is
    /// kept, so 1.02 takes off 1 and leaves 0.02.
    /// </summary>
    void PhaseShieldActive()
    {
        phaseShieldCount += Time.deltaTime;
        if (phaseShieldCount > 1f)
        {
            ScoreCount.PlayerOneShieldCount[2] -= (int) phaseShieldCount;
            phaseShieldCount -= (int) phaseShieldCount;
        }

        // The angle grows 8 radians per second, so the flicker repeats about every 0.79 seconds.
        // The cosine is mapped to 0 to 1, and the alpha passed to the renderer swings between 0.5
        // and 1.5.
        phaseShieldCosine += Time.deltaTime * 8;
        phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * .5f + .5f;
        changeShip.color = new Color(1, 1, 1, phaseShieldCosOpacity + .5f);
    }
}
