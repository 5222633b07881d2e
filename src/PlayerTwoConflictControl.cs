/*
 * Runs player two's ship in conflict mode: it picks the ship's colour scheme, turns the ship
 * through four facings with the bumpers, and keeps energy, health regain, shield visuals, death
 * and revival in step with the shared static state in ScoreCount and conflictModeCount. Update
 * does this once per frame in a fixed order: position and timers, bumper input, facing flags read
 * back from the animator, energy and health ticks, off-screen, death and revival handling, then
 * shield layers and phase-shield flicker. Facing changes go through changePlayerTwoSmallState,
 * which drives the animator's integer parameter, and the animator's current state decides the next
 * turn.
 */
using UnityEngine;
using System.Collections;

public class PlayerTwoConflictControl : MonoBehaviour
{
    public float speed = 400f;

    public Sprite PlayerTwoConflictGreen;
    public Sprite PlayerTwoConflictBlue;

    /// <summary>
    /// Static, so it is shared by all instances; Start assigns this object's renderer to it.
    /// </summary>
    static SpriteRenderer changeShip;

    private bool isPlayerTwoSmallSide = true;
    private bool isPlayerTwoSmallTop;
    private bool isPlayerTwoSmallFlip;
    private bool isPlayerTwoSmallBottom;

    Animator playerTwoSmallAnimator;

    /// <summary>
    /// Facing values written to the animator's conflictShipChangeState parameter; the trailing
    /// comments give each value in two-bit binary.
    /// </summary>
    const int playerTwoSmallSideIdle = 0; //00
    const int playerTwoSmallTopIdle = 1; //01
    const int playerTwoSmallFlipIdle = 2; //10
    const int playerTwoSmallBottomIdle = 3; //11

    /// <summary>
    /// Last value sent to the animator; it starts at 0, so a first request for side idle returns
    /// early without touching the parameter.
    /// </summary>
    int currentPlayerTwoSmallAnimState;

    /// <summary>
    /// Public statics refreshed with this ship's position at the top of every Update.
    /// </summary>
    public static float playerXpos;
    public static float playerYpos;
    public static float playerZpos;

    public float ztimeBetweenInputs = 0.15f;
    public float deadZone = 0.15f;
    public float ztimer;

    public float p2ConflictFlipRotation;

    /// <summary>
    /// Both start at 1 s, so the first energy or health tick comes after one second and later ticks
    /// use the 0.75 s and 2 s resets.
    /// </summary>
    private float energyRechargeTimer = 1.0f;
    private float healthAbsorberTimer = 1.0f;

    private bool playerTwoOnScreenState = true;

    /// <summary>
    /// returnTimer gates revival; lifeTimer counts time since the last revival and starts at 9, so
    /// it passes 10 about one second into play.
    /// </summary>
    private float returnTimer = 5.0f;
    private float lifeTimer = 9.0f;

    private bool spriteReset;

    private bool playerTwoMoving = true;

    /// <summary>
    /// phaseShieldCount collects time toward whole-second drains of shield 2; phaseShieldCosine is
    /// the flicker phase.
    /// </summary>
    private float phaseShieldCount;
    private float phaseShieldCosine;
    private float phaseShieldCosOpacity;

    private int homeCylo;

    void Start()
    {
        p2ConflictFlipRotation = 1.0f;
        changeShip = GetComponent<SpriteRenderer>();
        playerTwoSmallAnimator = GetComponent<Animator>();

        // Colour index 1 selects the green/red scheme and 2 the blue/violet one; any other value
        // keeps the sprite and controller already on the object.
        if (conflictModeCount.cyloPlayerCount[1, 0] == 1)
        {
            changeShip.sprite = PlayerTwoConflictGreen;
            playerTwoSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
        }
        if (conflictModeCount.cyloPlayerCount[1, 0] == 2)
        {
            changeShip.sprite = PlayerTwoConflictBlue;
            playerTwoSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
        }
    }

    void Update()
    {
        //Position.
        playerXpos = transform.position.x;
        playerYpos = transform.position.y;
        playerZpos = transform.position.z;

        //Life Timer Check.
        lifeTimer += Time.deltaTime;
        // HealthSwitch stays false for the first 10 s after a revival, when lifeTimer is reset to
        // 0.
        if (lifeTimer <= 10.0f)
        {
            ScoreCount.PlayerTwoHealthSwitch = false;
        }
        else if (lifeTimer > 10.0f)
        {
            ScoreCount.PlayerTwoHealthSwitch = true;
        }

        //Color Change.
        if (conflictModeCount.cyloPlayerCount[1,0] == 1)
        {
            // Reapplied every frame so a change to cyloPlayerCount[1,0] mid-match swaps the
            // animation set; the sprite itself is only set in Start.
            playerTwoSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
        }
        if (conflictModeCount.cyloPlayerCount[1, 0] == 2)
        {
            playerTwoSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
        }

        //Ztimer Set.
        if (playerTwoMoving)
        {
            //Circular Rotation Left.
            if (Input.GetButtonDown("Left BumperP2") && conflictModeCount.cyloPlayerCount[1,1] == 3)
            {
                // Rotation cycles 1..4: decrementing from 1 gives 0, the clamp keeps it within
                // 0..4, and 0 wraps to 4.
                ScoreCount.PlayerTwoFlipRotation--;
                ztimer = ztimeBetweenInputs;
                ScoreCount.PlayerTwoFlipRotation = Mathf.Clamp(ScoreCount.PlayerTwoFlipRotation, 0, 4);

                //If loop has gone too far.
                if (ScoreCount.PlayerTwoFlipRotation == 0)
                {
                    ScoreCount.PlayerTwoFlipRotation = 4;
                }

                //Left Turns.
                if (isPlayerTwoSmallSide && playerTwoOnScreenState)
                {
                    // The four facing flags change only in the Animator Access block below, so
                    // exactly one is set here and at most one turn fires per press, even though
                    // these are separate ifs. Left turns go Side to Bottom to Flip to Top to Side.
                    changePlayerTwoSmallState(playerTwoSmallBottomIdle);
                }

                if (isPlayerTwoSmallBottom && playerTwoOnScreenState)
                {
                    changePlayerTwoSmallState(playerTwoSmallFlipIdle);
                }

                if (isPlayerTwoSmallFlip && playerTwoOnScreenState)
                {
                    changePlayerTwoSmallState(playerTwoSmallTopIdle);
                }

                if (isPlayerTwoSmallTop && playerTwoOnScreenState)
                {
                    changePlayerTwoSmallState(playerTwoSmallSideIdle);
                }
            }

            //Circular Rotation Right.
            if (Input.GetButtonDown("Right BumperP2") && conflictModeCount.cyloPlayerCount[1,1] == 3)
            {
                // Mirror of the left turn: 4 goes to 5, which the clamp allows and the wrap turns
                // into 1.
                ScoreCount.PlayerTwoFlipRotation++;
                ztimer = ztimeBetweenInputs;
                ScoreCount.PlayerTwoFlipRotation = Mathf.Clamp(ScoreCount.PlayerTwoFlipRotation, 1, 5);

                //If loop has gone too far.
                if (ScoreCount.PlayerTwoFlipRotation == 5)
                {
                    ScoreCount.PlayerTwoFlipRotation = 1;
                }

                //Right Turns.
                if (isPlayerTwoSmallSide && playerTwoOnScreenState)
                {
                    // Right turns run the other way: Side to Top to Flip to Bottom to Side.
                    changePlayerTwoSmallState(playerTwoSmallTopIdle);
                }

                if (isPlayerTwoSmallBottom && playerTwoOnScreenState)
                {
                    changePlayerTwoSmallState(playerTwoSmallSideIdle);
                }

                if (isPlayerTwoSmallFlip && playerTwoOnScreenState)
                {
                    changePlayerTwoSmallState(playerTwoSmallBottomIdle);
                }

                if (isPlayerTwoSmallTop && playerTwoOnScreenState)
                {
                    changePlayerTwoSmallState(playerTwoSmallFlipIdle);
                }
            }
        } 

        //Animator Access.
        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Side") ||
            playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim"))
        {
            // The animator's current layer-0 state decides the facing flags, with noSpriteAnim
            // counted as side; if no listed name matches, the flags keep last frame's values.
            isPlayerTwoSmallSide = true;
            isPlayerTwoSmallBottom = false;
            isPlayerTwoSmallFlip = false;
            isPlayerTwoSmallTop = false;
        }

        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Top"))
        {
            isPlayerTwoSmallSide = false;
            isPlayerTwoSmallBottom = false;
            isPlayerTwoSmallFlip = false;
            isPlayerTwoSmallTop = true;
        }

        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Flip"))
        {
            isPlayerTwoSmallSide = false;
            isPlayerTwoSmallBottom = false;
            isPlayerTwoSmallFlip = true;
            isPlayerTwoSmallTop = false;
        }

        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Bottom"))
        {
            isPlayerTwoSmallSide = false;
            isPlayerTwoSmallBottom = true;
            isPlayerTwoSmallFlip = false;
            isPlayerTwoSmallTop = false;
        }

        //Operate Ztimer.
        if (ztimer > 0)
        {
            // ztimer, armed by each bumper press, counts down and is clamped at 0.
            ztimer -= Time.deltaTime;
        }
        else
        {
            ztimer = 0;
        }

        //Player Two Energy Regain Or Loss.
        energyRechargeTimer -= Time.deltaTime;
        // Ticks every 0.75 s. With EnergySwitch below 2 energy rises 2.5 up to 100; at 2 it falls
        // 2.5. The ifs run in order, so from 2.5 the first burn branch reaches 0 and the next
        // turns burning off in the same tick (to 1, or 0 with cheatEverBurn). A switch above 2
        // matches no branch, so the timer is not reset and the check repeats every frame.
        if (energyRechargeTimer <= 0.0f)
        {
            if (ScoreCount.PlayerTwoEnergySwitch < 2 && ScoreCount.PlayerTwoEnergy <= 97.5f)
            {
                ScoreCount.PlayerTwoEnergy += 2.5f;
                energyRechargeTimer = 0.75f;
            }

            if (ScoreCount.PlayerTwoEnergySwitch < 2 && ScoreCount.PlayerTwoEnergy > 97.5f)
            {
                ScoreCount.PlayerTwoEnergy = 100.0f;
                energyRechargeTimer = 0.75f;
            }

            if (ScoreCount.PlayerTwoEnergySwitch == 2 && ScoreCount.PlayerTwoEnergy >= 2.5f)
            {
                ScoreCount.PlayerTwoEnergy -= 2.5f;
                energyRechargeTimer = 0.75f;
            }

            if (ScoreCount.PlayerTwoEnergySwitch == 2 && ScoreCount.PlayerTwoEnergy < 2.5f)
            {
                ScoreCount.PlayerTwoEnergy = 0.0f;
                if (!ScoreCount.cheatEverBurn)
                {
                    ScoreCount.PlayerTwoEnergySwitch = 1;
                }
                if (ScoreCount.cheatEverBurn)
                {
                    ScoreCount.PlayerTwoEnergySwitch = 0;
                }
                energyRechargeTimer = 0.75f;
            }
        }

        //Player Two Health Regain.
        if (ScoreCount.PlayerTwoShieldBool[3])
        {
            healthAbsorberTimer -= Time.deltaTime; //Called Health Absorber because it requires shield count depletion.
            if (healthAbsorberTimer <= 0.0f)
            {
                // Every 2 s one absorber charge buys 5 health, capped at 100; e.g. 97 becomes 100
                // and still costs a charge. The flag clears when charges reach 0, and the timer
                // stays at 2 s for the next activation.
                if (ScoreCount.PlayerTwoHealth <= 95.0f)
                {
                    ScoreCount.PlayerTwoHealth += 5.0f;
                    healthAbsorberTimer = 2.0f;
                    ScoreCount.PlayerTwoShieldCount[3]--;
                }
                else if (ScoreCount.PlayerTwoHealth > 95.0f)
                {
                    ScoreCount.PlayerTwoHealth = 100.0f;
                    healthAbsorberTimer = 2.0f;
                    ScoreCount.PlayerTwoShieldCount[3]--;
                }

                if (ScoreCount.PlayerTwoShieldCount[3] == 0)
                {
                    ScoreCount.PlayerTwoShieldBool[3] = false;
                }
            }
        }

        //Return Timer Decrementation.
        returnTimer -= Time.deltaTime;

        //Small Animator Switch To Layer 6.
        playerTwoOnScreenState = ScoreCount.PlayerTwoOnScreen;
        // The local copy is taken before the death check below, so on the frame of death the
        // normal layers stay and layer 6 takes over on the next frame. While off screen only layer
        // 6 is weighted; the conflict-mode branches of ChangeShieldAnimationLayer require the
        // on-screen state, so they leave it alone.
        if (playerTwoOnScreenState == false)
        {
            playerTwoSmallAnimator.SetLayerWeight(0, 0);
            playerTwoSmallAnimator.SetLayerWeight(1, 0);
            playerTwoSmallAnimator.SetLayerWeight(2, 0);
            playerTwoSmallAnimator.SetLayerWeight(3, 0);
            playerTwoSmallAnimator.SetLayerWeight(4, 0);
            playerTwoSmallAnimator.SetLayerWeight(5, 0);
            playerTwoSmallAnimator.SetLayerWeight(6, 1);
        }

        //If Health At Zero.
        if (conflictModeCount.cyloPlayerHealth[1] <= 0.0f && ScoreCount.PlayerTwoOnScreen)
        {
            spriteReset = false; //Used to Reset Close Trigger In Order To Allow Return Of Tags.
            StartCoroutine(revivePlayer());
            // Clearing PlayerTwoOnScreen makes this block fire once per death and hands over to
            // the revive check below.
            ScoreCount.PlayerTwoOnScreen = false;            
        }

        //Player Two Revive Time.
        if (returnTimer <= 0.0f && !ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives > 0)
        {
            // returnTimer is decremented every frame whether or not the ship is on screen and is
            // reset to 5 only here; revival also needs lives above 0. Resetting lifeTimer restarts
            // the 10 s HealthSwitch window and the 0.25 s side-facing hold.
            ScoreCount.PlayerTwoOnScreen = true;
            spriteReset = true;
            returnTimer = 5.0f;
            lifeTimer = 0f;
            changePlayerTwoSmallState(playerTwoSmallSideIdle);
        }

        //If Statement To Prevent Brief Small Visual On Return.
        if (lifeTimer <= 0.25f && ScoreCount.PlayerTwoOnScreen)
        {
            // Forces side idle during the first 0.25 s after revival; repeated calls return early
            // inside changePlayerTwoSmallState.
            changePlayerTwoSmallState(playerTwoSmallSideIdle);
        }
        if (lifeTimer <= 0.25f && ScoreCount.PlayerTwoOnScreen)
        {
            changePlayerTwoSmallState(playerTwoSmallSideIdle);
        }

        //Moving Bool.
        if (ScoreCount.colonyModePaused || ScoreCount.debugPause)
        {
            // Set after the bumper block, so a pause change affects input from the next frame on.
            playerTwoMoving = false;
        }
        if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause)
        {
            playerTwoMoving = true;
        }

        //Run Shield Function.
        ChangeShieldAnimationLayer();

        //Check Shield Count.
        if (ScoreCount.PlayerTwoShieldCount[1] <= 0 && ScoreCount.PlayerTwoShieldBool[1])
        {
            // This runs after ChangeShieldAnimationLayer, so the shield-off layer takes effect the
            // following frame.
            ScoreCount.PlayerTwoShieldBool[1] = false;
        }

        if (ScoreCount.PlayerTwoShieldBool[2] && ScoreCount.PlayerTwoShieldCount[2] > 0)
        {
            PhaseShieldActive();
        }

        if (ScoreCount.PlayerTwoShieldBool[2] && ScoreCount.PlayerTwoShieldCount[2] <= 0)
        {
            ScoreCount.PlayerTwoShieldBool[2] = false;
            // Restores full opacity once the phase shield runs out, undoing the flicker from
            // PhaseShieldActive.
            changeShip.color = new Color(1f, 1f, 1f, 1f);
        }

        //Flip Sprite If Not In Conflict Mode.
        if (conflictModeCount.cyloPlayerCount[1, 1] != 3)
        {
            // Outside mode 3 the facing is pinned to side idle every frame, and the bumpers are
            // ignored.
            changePlayerTwoSmallState(playerTwoSmallSideIdle);
        }
    }

    void ChangeShieldAnimationLayer()
    {
        //Awesome 3-in-1 Code Used To Find Health Between Certain Points.
        if (conflictModeCount.cyloPlayerCount[1,1] == 3)
        {
            // Shield 1 picks one layer by its remaining count: above 50 gives layer 5, above 25
            // layer 4, above 10 layer 3, above 5 layer 2, above 0 layer 1, with all other layers
            // at 0; e.g. a count of 30 shows layer 4. At 0 or below no band matches and the
            // previous weights stay until Update clears the flag.
            if (ScoreCount.PlayerTwoShieldBool[1])
            {
                //Don't Split These "if" Statements Into "else" Statements Or It Fails.
                if (ScoreCount.PlayerTwoShieldCount[1] > 50 && playerTwoOnScreenState)
                {
                    playerTwoSmallAnimator.SetLayerWeight(0, 0);
                    playerTwoSmallAnimator.SetLayerWeight(1, 0);
                    playerTwoSmallAnimator.SetLayerWeight(2, 0);
                    playerTwoSmallAnimator.SetLayerWeight(3, 0);
                    playerTwoSmallAnimator.SetLayerWeight(4, 0);
                    playerTwoSmallAnimator.SetLayerWeight(5, 1);
                    playerTwoSmallAnimator.SetLayerWeight(6, 0);
                }

                if (ScoreCount.PlayerTwoShieldCount[1] <= 50 && ScoreCount.PlayerTwoShieldCount[1] > 25 && playerTwoOnScreenState)
                {
                    playerTwoSmallAnimator.SetLayerWeight(0, 0);
                    playerTwoSmallAnimator.SetLayerWeight(1, 0);
                    playerTwoSmallAnimator.SetLayerWeight(2, 0);
                    playerTwoSmallAnimator.SetLayerWeight(3, 0);
                    playerTwoSmallAnimator.SetLayerWeight(4, 1);
                    playerTwoSmallAnimator.SetLayerWeight(5, 0);
                    playerTwoSmallAnimator.SetLayerWeight(6, 0);
                }

                if (ScoreCount.PlayerTwoShieldCount[1] <= 25 && ScoreCount.PlayerTwoShieldCount[1] > 10 && playerTwoOnScreenState)
                {
                    playerTwoSmallAnimator.SetLayerWeight(0, 0);
                    playerTwoSmallAnimator.SetLayerWeight(1, 0);
                    playerTwoSmallAnimator.SetLayerWeight(2, 0);
                    playerTwoSmallAnimator.SetLayerWeight(3, 1);
                    playerTwoSmallAnimator.SetLayerWeight(4, 0);
                    playerTwoSmallAnimator.SetLayerWeight(5, 0);
                    playerTwoSmallAnimator.SetLayerWeight(6, 0);
                }

                if (ScoreCount.PlayerTwoShieldCount[1] <= 10 && ScoreCount.PlayerTwoShieldCount[1] > 5 && playerTwoOnScreenState)
                {
                    playerTwoSmallAnimator.SetLayerWeight(0, 0);
                    playerTwoSmallAnimator.SetLayerWeight(1, 0);
                    playerTwoSmallAnimator.SetLayerWeight(2, 1);
                    playerTwoSmallAnimator.SetLayerWeight(3, 0);
                    playerTwoSmallAnimator.SetLayerWeight(4, 0);
                    playerTwoSmallAnimator.SetLayerWeight(5, 0);
                    playerTwoSmallAnimator.SetLayerWeight(6, 0);
                }

                if (ScoreCount.PlayerTwoShieldCount[1] <= 5 && ScoreCount.PlayerTwoShieldCount[1] > 0 && playerTwoOnScreenState)
                {
                    playerTwoSmallAnimator.SetLayerWeight(0, 0);
                    playerTwoSmallAnimator.SetLayerWeight(1, 1);
                    playerTwoSmallAnimator.SetLayerWeight(2, 0);
                    playerTwoSmallAnimator.SetLayerWeight(3, 0);
                    playerTwoSmallAnimator.SetLayerWeight(4, 0);
                    playerTwoSmallAnimator.SetLayerWeight(5, 0);
                    playerTwoSmallAnimator.SetLayerWeight(6, 0);
                }
            }
           
            if (!ScoreCount.PlayerTwoShieldBool[1] && playerTwoOnScreenState)
            {
                // With shield 1 off in conflict mode only the base layer 0 shows.
                playerTwoSmallAnimator.SetLayerWeight(0, 1);
                playerTwoSmallAnimator.SetLayerWeight(1, 0);
                playerTwoSmallAnimator.SetLayerWeight(2, 0);
                playerTwoSmallAnimator.SetLayerWeight(3, 0);
                playerTwoSmallAnimator.SetLayerWeight(4, 0);
                playerTwoSmallAnimator.SetLayerWeight(5, 0);
                playerTwoSmallAnimator.SetLayerWeight(6, 0);
            }          
        }

        if (conflictModeCount.cyloPlayerCount[1,1] != 3)
        {
            // Outside conflict mode only layer 6 is weighted, the same layer used while off
            // screen.
            playerTwoSmallAnimator.SetLayerWeight(0, 0);
            playerTwoSmallAnimator.SetLayerWeight(1, 0);
            playerTwoSmallAnimator.SetLayerWeight(2, 0);
            playerTwoSmallAnimator.SetLayerWeight(3, 0);
            playerTwoSmallAnimator.SetLayerWeight(4, 0);
            playerTwoSmallAnimator.SetLayerWeight(5, 0);
            playerTwoSmallAnimator.SetLayerWeight(6, 1);
        }
    }

    private void changePlayerTwoSmallState(int playerTwoSmallState)
    {
        //If Small Animator State Is Same As Last Input..
        if (currentPlayerTwoSmallAnimState == playerTwoSmallState)
        {
            //...Do Nothing.
            return;
        }

        //Else, Set Animator State Per Input.
        switch (playerTwoSmallState)
        {
            // Values 0-3 are written straight through; any other value sets no parameter but is
            // still stored as the current state below.
            case 0:
                playerTwoSmallAnimator.SetInteger("conflictShipChangeState", 0);
                break;
            case 1:
                playerTwoSmallAnimator.SetInteger("conflictShipChangeState", 1);
                break;
            case 2:
                playerTwoSmallAnimator.SetInteger("conflictShipChangeState", 2);
                break;
            case 3:
                playerTwoSmallAnimator.SetInteger("conflictShipChangeState", 3);
                break;
        }

        //Save Current Switched State In Order To Check Against Next Input.
        currentPlayerTwoSmallAnimState = playerTwoSmallState;
    }

    IEnumerator revivePlayer()
    {
        yield return new WaitForSeconds(5.0f);
    }

    void PhaseShieldActive()
    {
        // Frame time accumulates; once past 1 s the whole seconds are drained from shield 2 and
        // the fraction kept, e.g. 1.02 drains 1 charge and leaves 0.02.
        phaseShieldCount += Time.deltaTime;

        //Check To See If Decrement By One Is Needed.
        if (phaseShieldCount > 1.0f)
        {
            ScoreCount.PlayerTwoShieldCount[2] -= (int)phaseShieldCount;
            phaseShieldCount -= (int)phaseShieldCount;
        }

        // The phase advances 8 rad/s, so one flicker cycle takes about 0.785 s; the cosine term
        // spans 0..1, and the +0.5 puts the alpha passed to the colour between 0.5 and 1.5.
        phaseShieldCosine += Time.deltaTime * 8.0f;
        phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * 0.5f + 0.5f;
        changeShip.color = new Color(1.0f, 1.0f, 1.0f, phaseShieldCosOpacity + 0.5f);
    }
}
