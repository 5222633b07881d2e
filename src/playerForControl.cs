/*
 * Drives the fourth player's ship sprite and its timed stats each frame, reading and writing
 * shared state in ScoreCount. Update publishes the position and reads the bumpers through
 * ControlPlayerFor to step a flip value kept in 1–4. It pairs that value with PlayerForMovement to
 * pick one of eight animator states through changePlayerForSmallState, then copies the animator's
 * base-layer state back into flags. It also ticks energy recharge or drain, the absorber and phase
 * shields, the off-screen return countdown and the pause gate. ChangeShieldAnimationLayer picks
 * which animator layer shows the charge band of shield slot 1.
 */
using UnityEngine;
using System.Collections;

public class playerForControl : MonoBehaviour {

    /// <summary>
    /// These orientation and movement flags copy the animator's current base-layer state and are
    /// rewritten in every Update from the state names checked there.
    /// </summary>
    private bool isPlayerForSmallTop = false;
    private bool isPlayerForSmallFlip = false;
    private bool isPlayerForSmallBottom = false;
    private bool isPlayerForSmallSide = true;
    private bool isPlayerForSmallMove = false;

    private Animator playerForSmallAnimator;

    /// <summary>
    /// These are the values written to the animator's playerForChangeState integer: 0–3 are idle
    /// poses, 4–7 are the matching moving poses, and 8 is requested while the ship is off screen.
    /// </summary>
    private const int playerForSmallSideIdle = 0;
    private const int playerForSmallTopIdle = 1;
    private const int playerForSmallFlipIdle = 2;
    private const int playerForSmallBottomIdle = 3;

    private const int playerForSmallSideMove = 4;
    private const int playerForSmallTopMove = 5;
    private const int playerForSmallFlipMove = 6;
    private const int playerForSmallBottomMove = 7;

    private const int playerForSmallNoSprite = 8;

    /// <summary>
    /// Holds the last state sent to the animator. It starts at side idle (0), so a first request
    /// for side idle is skipped and the animator stays in whatever state it starts in.
    /// </summary>
    private int currentPlayerForSmallAnimState = 0;

    public float playerForSpeed = 400;

    /// <summary>
    /// Seconds until the next energy tick; the first tick comes after 1 s and later ones come every
    /// 0.75 s.
    /// </summary>
    private float energyRechargeTimer = 1;

    /// <summary>
    /// Seconds until the next absorber heal: 1 s for the first, then 2 s between heals. It only
    /// counts down while shield slot 3 is on, so leftover time carries into the next activation.
    /// </summary>
    private float healthAbsorberTimer = 1;

    public GameObject playerForGreenLaserRight;
    public GameObject playerForGreenLaserLeft;
    public GameObject playerForGreenLaserCircle;
    public GameObject playerForAcute;
    public GameObject playerForShardUp;
    public GameObject playerForShardForward;
    public GameObject playerForShardDown;
    public GameObject playerForFlames;
    public GameObject playerForGamma;
    public GameObject playerForBlackHole;
    public GameObject playerForXenon;
    public GameObject playerForHoming;
    public GameObject playerForMicronova;
    public GameObject playerForHypernovaGlow;
    public GameObject playerForHypernovaNova;
    public GameObject playerForSelfDestruct;
    public GameObject playerForFirebursts;

    /// <summary>
    /// Static copies of this ship's position, refreshed at the start of every Update.
    /// </summary>
    public static float playerForXpos;
    public static float playerForYpos;
    public static float playerForZpos;

    public float playerForFlipRotation = 1;

    /// <summary>
    /// Cooldown in seconds after a bumper press. playerForZtimer holds the time remaining, and a
    /// press is accepted only when it is exactly 0.
    /// </summary>
    public float playerForZtimeBetweenInputs = 0.15f;
    public float playerForZtimer = 0;
    public float deadZone = 0.15f;

    private bool playerForOnScreenState = true;

    /// <summary>
    /// Seconds the ship stays off screen before this script brings it back; set to 5 again on each
    /// return.
    /// </summary>
    private float returnTimer = 5;

    /// <summary>
    /// Seconds since the last return to the screen. Starting at 9 means the 10-second window in
    /// Update closes about one second after the scene starts, and the 0.25-second respawn hold
    /// never applies at start.
    /// </summary>
    private float lifeTimer = 9;

    private bool playerForMoving = true;

    private bool spriteReset = false;

    /// <summary>
    /// phaseShieldCount collects elapsed time between whole-second charge deductions;
    /// phaseShieldCosine is the running phase of the opacity pulse.
    /// </summary>
    private float phaseShieldCount = 0;
    private float phaseShieldCosine = 0;
    private float phaseShieldCosOpacity = 0;

    /// <summary>
    /// Static, so every instance of this component shares it, and it points to the sprite of
    /// whichever instance ran Start last.
    /// </summary>
    private static SpriteRenderer changeShip;

    void Start()
    {
        playerForFlipRotation = 1;
        playerForSmallAnimator = GetComponent<Animator>();
        changeShip = GetComponent<SpriteRenderer>();
    }

    /// <summary>
    /// Each accepted bumper press moves ScoreCount.PlayerForFlipRotation by one and starts the
    /// cooldown. The value can be briefly 0 or 5 until Update wraps it later in the same frame. If
    /// both bumpers are pressed in one frame, the left press sets the timer and the right press is
    /// ignored.
    /// </summary>
    void ControlPlayerFor()
    {
        if (Input.GetButtonDown("Left BumperP4") && playerForZtimer == 0)
        {
            ScoreCount.PlayerForFlipRotation--;
            print("flip away: " + playerForFlipRotation);
            playerForZtimer = playerForZtimeBetweenInputs;
        }
        if (Input.GetButtonDown("Right BumperP4") && playerForZtimer == 0)
        {
            ScoreCount.PlayerForFlipRotation++;
            print("flip away: " + playerForFlipRotation);
            playerForZtimer = playerForZtimeBetweenInputs;
        }
    }

    void Update()
    {
        playerForXpos = transform.position.x;
        playerForYpos = transform.position.y;
        playerForZpos = transform.position.z;

        // playerForMoving is computed at the end of the previous Update, so a change in pause
        // state takes effect one frame later.
        if (playerForMoving)
        ControlPlayerFor();

        // PlayerForHealthSwitch stays false for the first 10 seconds after a return, because
        // lifeTimer is reset to 0 there, and is true after that.
        lifeTimer += Time.deltaTime;
        if (lifeTimer <= 10)
        {
            ScoreCount.PlayerForHealthSwitch = false;
        }
        else if (lifeTimer > 10)
        {
            ScoreCount.PlayerForHealthSwitch = true;
        }

        // Wraps the flip value into 1–4: stepping left from 1 gives 0, which becomes 4; stepping
        // right from 4 gives 5, which becomes 1.
        if (ScoreCount.PlayerForFlipRotation == 0)
        {
            ScoreCount.PlayerForFlipRotation = 4;
        }
        if (ScoreCount.PlayerForFlipRotation == 5)
        {
            ScoreCount.PlayerForFlipRotation = 1;
        }

        // Flip values 4, 3, 2 and 1 map to the bottom, flip, top and side poses. Zero movement
        // picks this idle set and positive movement picks the moving set below. A negative
        // PlayerForMovement, which the stick sum can produce, matches neither set, so the previous
        // state is kept. Nothing is chosen while off screen.
        if (ScoreCount.PlayerForFlipRotation == 4 && ScoreCount.PlayerForMovement == 0 && ScoreCount.PlayerForOnScreen)
        {
            changePlayerForSmallState(playerForSmallBottomIdle);
        }
        if (ScoreCount.PlayerForFlipRotation == 3 && ScoreCount.PlayerForMovement == 0 && ScoreCount.PlayerForOnScreen)
        {
            changePlayerForSmallState(playerForSmallFlipIdle);
        }
        if (ScoreCount.PlayerForFlipRotation == 2 && ScoreCount.PlayerForMovement == 0 && ScoreCount.PlayerForOnScreen)
        {
            changePlayerForSmallState(playerForSmallTopIdle);
        }
        if (ScoreCount.PlayerForFlipRotation == 1 && ScoreCount.PlayerForMovement == 0 && ScoreCount.PlayerForOnScreen)
        {
            changePlayerForSmallState(playerForSmallSideIdle);
        }



        if (ScoreCount.PlayerForFlipRotation == 4 && ScoreCount.PlayerForMovement > 0 && ScoreCount.PlayerForOnScreen)
        {
            changePlayerForSmallState(playerForSmallBottomMove);
        }
        if (ScoreCount.PlayerForFlipRotation == 3 && ScoreCount.PlayerForMovement > 0 && ScoreCount.PlayerForOnScreen)
        {
            changePlayerForSmallState(playerForSmallFlipMove);
        }
        if (ScoreCount.PlayerForFlipRotation == 2 && ScoreCount.PlayerForMovement > 0 && ScoreCount.PlayerForOnScreen)
        {
            changePlayerForSmallState(playerForSmallTopMove);
        }
        if (ScoreCount.PlayerForFlipRotation == 1 && ScoreCount.PlayerForMovement > 0 && ScoreCount.PlayerForOnScreen)
        {
            changePlayerForSmallState(playerForSmallSideMove);
        }

        // Reads the state actually playing on layer 0, not the state last requested, back into the
        // flags; noSpriteAnim counts as side idle.
        if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForIdle") || (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim")))
        {
            isPlayerForSmallSide = true;
            isPlayerForSmallMove = false;
            isPlayerForSmallBottom = false;
            isPlayerForSmallFlip = false;
            isPlayerForSmallTop = false;
        }
        if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForTopIdle"))
        {
            isPlayerForSmallSide = false;
            isPlayerForSmallMove = false;
            isPlayerForSmallBottom = false;
            isPlayerForSmallFlip = false;
            isPlayerForSmallTop = true;
        }
        if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForFlipIdle"))
        {
            isPlayerForSmallSide = false;
            isPlayerForSmallMove = false;
            isPlayerForSmallBottom = false;
            isPlayerForSmallFlip = true;
            isPlayerForSmallTop = false;
        }
        if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForBottomIdle"))
        {
            isPlayerForSmallSide = false;
            isPlayerForSmallMove = false;
            isPlayerForSmallBottom = true;
            isPlayerForSmallFlip = false;
            isPlayerForSmallTop = false;
        }
        if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForSideMove"))
        {
            isPlayerForSmallSide = true;
            isPlayerForSmallMove = true;
            isPlayerForSmallBottom = false;
            isPlayerForSmallFlip = false;
            isPlayerForSmallTop = false;
        }
        if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForTopMove"))
        {
            isPlayerForSmallSide = false;
            isPlayerForSmallMove = true;
            isPlayerForSmallBottom = false;
            isPlayerForSmallFlip = false;
            isPlayerForSmallTop = true;
        }
        if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForFlipMove"))
        {
            isPlayerForSmallSide = false;
            isPlayerForSmallMove = true;
            isPlayerForSmallBottom = false;
            isPlayerForSmallFlip = true;
            isPlayerForSmallTop = false;
        }
        if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForBottomMove"))
        {
            isPlayerForSmallSide = false;
            isPlayerForSmallMove = true;
            isPlayerForSmallBottom = true;
            isPlayerForSmallFlip = false;
            isPlayerForSmallTop = false;
        }

        // The timer can step below zero on its last decrement. The else branch snaps it back to
        // exactly 0, which the equality test in ControlPlayerFor needs before it accepts another
        // press.
        if (playerForZtimer > 0)
        {
            playerForZtimer -= Time.deltaTime;
        }
        else
        {
            playerForZtimer = 0;
        }

        // Switch values below 2 recharge and a value of 2 drains. The checks are separate ifs, so
        // one tick can hit two of them. For example, 96 rises to 98.5, then exceeds 97.5 and is
        // set to 100, so any energy above 95 reaches 100 in a single tick.
        energyRechargeTimer -= Time.deltaTime;
        if (energyRechargeTimer <= 0)
        {
            if (ScoreCount.PlayerForEnergySwitch < 2 && ScoreCount.PlayerForEnergy <= 97.5f)
            {
                ScoreCount.PlayerForEnergy += 2.5f;
                energyRechargeTimer = 0.75f;
            }
            if (ScoreCount.PlayerForEnergySwitch < 2 && ScoreCount.PlayerForEnergy > 97.5f)
            {
                ScoreCount.PlayerForEnergy = 100;
                energyRechargeTimer = 0.75f;
            }
            // Drain works the same way: 4 drops to 1.5, then falls below 2.5 and is zeroed in the
            // same tick, which also changes the switch.
            if (ScoreCount.PlayerForEnergySwitch == 2 && ScoreCount.PlayerForEnergy >= 2.5f)
            {
                ScoreCount.PlayerForEnergy -= 2.5f;
                energyRechargeTimer = 0.75f;
            }
            if (ScoreCount.PlayerForEnergySwitch == 2 && ScoreCount.PlayerForEnergy < 2.5f)
            {
                ScoreCount.PlayerForEnergy = 0;

                // When drained energy runs out, the switch drops to 1, or to 0 when cheatEverBurn
                // is set. In playerForFireLeft, mode 1 charges shots to energy and mode 0 charges
                // nothing.
                if (ScoreCount.cheatEverBurn == false)
                {
                    ScoreCount.PlayerForEnergySwitch = 1;
                }
                if (ScoreCount.cheatEverBurn == true)
                {
                    ScoreCount.PlayerForEnergySwitch = 0;
                }

                energyRechargeTimer = 0.75f;
            }
        }

        if (ScoreCount.PlayerForShieldBool[3])
        {
            healthAbsorberTimer -= Time.deltaTime;
            if (healthAbsorberTimer <= 0)
            {
                // Each heal adds 5 and caps at 100: 95 becomes 100 here, and 97 is set to 100 by
                // the branch below. Either way, one charge is spent.
                if (ScoreCount.PlayerForHealth <= 95)
                {
                    ScoreCount.PlayerForHealth += 5;
                    healthAbsorberTimer = 2;
                    ScoreCount.PlayerForShieldCount[3] -= 1;
                }
                // This runs only when the add above did not, so a tick takes one charge.
                else if (ScoreCount.PlayerForHealth > 95)
                {
                    ScoreCount.PlayerForHealth = 100;
                    healthAbsorberTimer = 2;
                    ScoreCount.PlayerForShieldCount[3] -= 1;
                }
                // Checked after every tick, so the shield turns off on the tick that spends its
                // last charge.
                if (ScoreCount.PlayerForShieldCount[3] == 0)
                {
                    ScoreCount.PlayerForShieldBool[3] = false;
                }
            }
        }

        // While off screen, the return countdown runs and the no-sprite state is requested every
        // frame; changePlayerForSmallState only writes it once.
        if (!ScoreCount.PlayerForOnScreen)
        {
            returnTimer -= Time.deltaTime;
            changePlayerForSmallState(playerForSmallNoSprite);
        }

        if (ScoreCount.PlayerForHealth <= 0 && ScoreCount.PlayerForOnScreen)
        {
            spriteReset = false;
            StartCoroutine(revivePlayer());
        }

        // playerForControlXbox also sets PlayerForOnScreen back to true on its own timer. This
        // branch also restarts lifeTimer and needs its own 5 s countdown to finish.
        if (returnTimer <= 0 && !ScoreCount.PlayerForOnScreen && ScoreCount.PlayerForLives > 0)
        {
            ScoreCount.PlayerForOnScreen = true;
            spriteReset = true;
            returnTimer = 5;
            changePlayerForSmallState(playerForSmallSideIdle);
            lifeTimer = 0;
        }
        // For the first quarter second after a return, the sprite is held in side idle. This
        // overrides the flip-based choice made earlier in the same Update.
        if (lifeTimer <= 0.25f && ScoreCount.PlayerForOnScreen)
        {
            changePlayerForSmallState(playerForSmallSideIdle);
        }
        if (lifeTimer <= 0.25f && ScoreCount.PlayerForOnScreen && currentPlayerForSmallAnimState == playerForSmallNoSprite)
        {
            changePlayerForSmallState(playerForSmallSideIdle);
        }

        // Either pause flag stops bumper input, and input resumes only when both are clear.
        if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true)
        {
            playerForMoving = false;
        }
        if (ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false)
        {
            playerForMoving = true;
        }

        // Runs before the slot 1 flag is cleared below. On the frame the count reaches 0, no band
        // matches and the previous layer weights stay; the base layer comes back on the next
        // frame.
        ChangeShieldAnimationLayer();

        if (ScoreCount.PlayerForShieldCount[1] <= 0 && ScoreCount.PlayerForShieldBool[1] == true)
        {
            ScoreCount.PlayerForShieldBool[1] = false;
        }

        // The phase shield pulses only while it has charges left; at zero or below, it is switched
        // off and the sprite is made opaque again.
        if (ScoreCount.PlayerForShieldBool[2] && ScoreCount.PlayerForShieldCount[2] > 0)
        {
            PhaseShieldActive();
        }
        if (ScoreCount.PlayerForShieldBool[2] && ScoreCount.PlayerForShieldCount[2] <= 0)
        {
            ScoreCount.PlayerForShieldBool[2] = false;
            changeShip.color = new Color(1, 1, 1, 1);
        }
    }

    /// <summary>
    /// Sets exactly one of animator layers 0–5 to full weight and the rest to zero. Layer 0 is used
    /// when shield slot 1 is off. Otherwise the charge band decides: above 50 gives layer 5, above
    /// 25 up to 50 gives 4, above 10 up to 25 gives 3, above 5 up to 10 gives 2, and 1 to 5 gives
    /// 1. For example, a count of 30 shows layer 4, and a count of 0 or less changes nothing.
    /// </summary>
    void ChangeShieldAnimationLayer()
    {
        if (ScoreCount.PlayerForShieldBool[1])
        {
            if (ScoreCount.PlayerForShieldCount[1] > 50)
            {
                playerForSmallAnimator.SetLayerWeight(0, 0);
                playerForSmallAnimator.SetLayerWeight(1, 0);
                playerForSmallAnimator.SetLayerWeight(2, 0);
                playerForSmallAnimator.SetLayerWeight(3, 0);
                playerForSmallAnimator.SetLayerWeight(4, 0);
                playerForSmallAnimator.SetLayerWeight(5, 1);
            }
            if (ScoreCount.PlayerForShieldCount[1] <= 50 && ScoreCount.PlayerForShieldCount[1] > 25)
            {
                playerForSmallAnimator.SetLayerWeight(0, 0);
                playerForSmallAnimator.SetLayerWeight(1, 0);
                playerForSmallAnimator.SetLayerWeight(2, 0);
                playerForSmallAnimator.SetLayerWeight(3, 0);
                playerForSmallAnimator.SetLayerWeight(4, 1);
                playerForSmallAnimator.SetLayerWeight(5, 0);
            }
            if (ScoreCount.PlayerForShieldCount[1] <= 25 && ScoreCount.PlayerForShieldCount[1] > 10)
            {
                playerForSmallAnimator.SetLayerWeight(0, 0);
                playerForSmallAnimator.SetLayerWeight(1, 0);
                playerForSmallAnimator.SetLayerWeight(2, 0);
                playerForSmallAnimator.SetLayerWeight(3, 1);
                playerForSmallAnimator.SetLayerWeight(4, 0);
                playerForSmallAnimator.SetLayerWeight(5, 0);
            }
            if (ScoreCount.PlayerForShieldCount[1] <= 10 && ScoreCount.PlayerForShieldCount[1] > 5)
            {
                playerForSmallAnimator.SetLayerWeight(0, 0);
                playerForSmallAnimator.SetLayerWeight(1, 0);
                playerForSmallAnimator.SetLayerWeight(2, 1);
                playerForSmallAnimator.SetLayerWeight(3, 0);
                playerForSmallAnimator.SetLayerWeight(4, 0);
                playerForSmallAnimator.SetLayerWeight(5, 0);
            }
            if (ScoreCount.PlayerForShieldCount[1] <= 5 && ScoreCount.PlayerForShieldCount[1] > 0)
            {
                playerForSmallAnimator.SetLayerWeight(0, 0);
                playerForSmallAnimator.SetLayerWeight(1, 1);
                playerForSmallAnimator.SetLayerWeight(2, 0);
                playerForSmallAnimator.SetLayerWeight(3, 0);
                playerForSmallAnimator.SetLayerWeight(4, 0);
                playerForSmallAnimator.SetLayerWeight(5, 0);
            }
        }
        if (!ScoreCount.PlayerForShieldBool[1])
        {
            playerForSmallAnimator.SetLayerWeight(0, 1);
            playerForSmallAnimator.SetLayerWeight(1, 0);
            playerForSmallAnimator.SetLayerWeight(2, 0);
            playerForSmallAnimator.SetLayerWeight(3, 0);
            playerForSmallAnimator.SetLayerWeight(4, 0);
            playerForSmallAnimator.SetLayerWeight(5, 0);
        }
    }

    void ChangeShipSprite()
    {
    }

    /// <summary>
    /// Writes a state to the animator's playerForChangeState integer only when it differs from the
    /// last state sent, so calling it every frame does not rewrite the parameter. A value outside
    /// 0–8 writes nothing but is still recorded as current.
    /// </summary>
    void changePlayerForSmallState(int playerForSmallState)
    {
        if(currentPlayerForSmallAnimState == playerForSmallState)
        {
            return;
        }

        switch (playerForSmallState)
        {
            case (playerForSmallSideIdle):
                playerForSmallAnimator.SetInteger("playerForChangeState", playerForSmallSideIdle);
                break;
            case (playerForSmallSideMove):
                playerForSmallAnimator.SetInteger("playerForChangeState", playerForSmallSideMove);
                break;
            case (playerForSmallTopIdle):
                playerForSmallAnimator.SetInteger("playerForChangeState", playerForSmallTopIdle);
                break;
            case (playerForSmallTopMove):
                playerForSmallAnimator.SetInteger("playerForChangeState", playerForSmallTopMove);
                break;
            case (playerForSmallFlipIdle):
                playerForSmallAnimator.SetInteger("playerForChangeState", playerForSmallFlipIdle);
                break;
            case (playerForSmallFlipMove):
                playerForSmallAnimator.SetInteger("playerForChangeState", playerForSmallFlipMove);
                break;
            case (playerForSmallBottomIdle):
                playerForSmallAnimator.SetInteger("playerForChangeState", playerForSmallBottomIdle);
                break;
            case (playerForSmallBottomMove):
                playerForSmallAnimator.SetInteger("playerForChangeState", playerForSmallBottomMove);
                break;
            case (playerForSmallNoSprite):
                playerForSmallAnimator.SetInteger("playerForChangeState", playerForSmallNoSprite);
                break;
        }
        currentPlayerForSmallAnimState = playerForSmallState;
    }

    IEnumerator revivePlayer()
    {
        yield return new WaitForSeconds(5);
    }

    /// <summary>
    /// Spends one shield charge per whole second. Elapsed time builds up in phaseShieldCount; once
    /// it passes 1, the whole part is subtracted from the count and the remainder carries over. For
    /// example, 1.02 s removes one charge and leaves 0.02. The alpha is cos(8t) scaled into 0–1
    /// plus 0.5, so it swings between 0.5 and 1.5 about every 0.79 s.
    /// </summary>
    void PhaseShieldActive()
    {
        phaseShieldCount += Time.deltaTime;
        if (phaseShieldCount > 1)
        {
            ScoreCount.PlayerForShieldCount[2] -= (int)phaseShieldCount;
            phaseShieldCount -= (int)phaseShieldCount;
        }

        phaseShieldCosine += Time.deltaTime * 8;
        phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * 0.5f + 0.5f;
        changeShip.color = new Color(1, 1, 1, phaseShieldCosOpacity+0.5f);
    }
}
