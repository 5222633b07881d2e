/*
 * Drives player two's ship animation and several timed stats kept in ScoreCount static fields, all
 * from Update. Each frame it publishes the position and steps the shared flip rotation from the
 * bumpers, wrapping it to 1–4. It picks one of nine animator states from that rotation, the shared
 * movement value and the on-screen flag, then reads the animator's actual state back into local
 * flags. It also ticks energy recharge or burn, the health-absorber shield, the return-to-screen
 * timer, shield-slot-1 animator layers and the phase-shield pulse. changePlayerTwoSmallState
 * caches the last state, so the animator parameter is written only on change.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class playerTwoControl : MonoBehaviour {

    /// <summary>
    /// Set each frame from the animator's current state name: after a match, exactly one facing
    /// flag is true, and the move flag marks the moving variants.
    /// </summary>
    private bool isPlayerTwoSmallSide = true;
    private bool isPlayerTwoSmallTop;
    private bool isPlayerTwoSmallFlip;
    private bool isPlayerTwoSmallBottom;
    private bool isPlayerTwoSmallMove;

    private Animator playerTwoSmallAnimator;

    public float playerTwoSpeed = 400.0f;

    /// <summary>
    /// Cooldown in seconds loaded into playerTwoZtimer after each bumper press.
    /// </summary>
    public float playerTwoZtimeBetweenInputs = 0.15f;
    public float deadZone = 0.15f;

    /// <summary>
    /// Values written to the animator integer "playerTwoChangeState": 0–3 are idle facings and 4–7
    /// the moving facings in the same order.
    /// </summary>
    private const int playerTwoSmallSideIdle = 0;
    private const int playerTwoSmallTopIdle = 1;
    private const int playerTwoSmallFlipIdle = 2;
    private const int playerTwoSmallBottomIdle = 3;

    private const int playerTwoSmallSideMove = 4;
    private const int playerTwoSmallTopMove = 5;
    private const int playerTwoSmallFlipMove = 6;
    private const int playerTwoSmallBottomMove = 7;

    /// <summary>
    /// Requested whenever the ship is off screen.
    /// </summary>
    private const int playerTwoSmallNoSprite = 8;

    /// <summary>
    /// Defaults to 0, the side-idle value, so the first side-idle request is skipped by the early
    /// return in changePlayerTwoSmallState.
    /// </summary>
    private int currentPlayerTwoSmallAnimState;

    /// <summary>
    /// Counts down in seconds. The first energy tick comes after 1 second and later ticks every
    /// 0.75 seconds.
    /// </summary>
    float energyRechargeTimer = 1;
    /// <summary>
    /// Counts down only while shield slot 3 is active. Each heal reloads it to 2 seconds.
    /// </summary>
    float healthAbsorberTimer = 1;

    /// <summary>
    /// Copied from ScoreCount.PlayerTwoOnScreen partway through Update, so the animation checks
    /// near the top of Update use the previous frame's value.
    /// </summary>
    bool playerTwoOnScreenState = true;

    /// <summary>
    /// Counts down only while the ship is off screen. At 0, with lives left, the ship returns and
    /// the timer goes back to 5.
    /// </summary>
    float returnTimer = 5;
    /// <summary>
    /// Seconds since the last return. ScoreCount.PlayerTwoHealthSwitch stays false while this is at
    /// most 10, and starting at 9 makes that about one second at scene start.
    /// </summary>
    float lifeTimer = 9;

    public GameObject playerTwoGreenLaserRight;
    public GameObject playerTwoGreenLaserLeft;
    public GameObject playerTwoGreenLaserCircle;

    public GameObject playerTwoAcute;

    public GameObject playerTwoShardUp;
    public GameObject playerTwoShardForward;
    public GameObject playerTwoShardDown;

    public GameObject playerTwoFlames;

    public GameObject playerTwoGamma;

    public GameObject playerTwoBlackHole;

    public GameObject playerTwoXenon;
    public GameObject playerTwoHoming;
    public GameObject playerTwoMicronova;

    public GameObject playerTwoHypernovaGlow;
    public GameObject playerTwoHypernovaNova;

    public GameObject playerTwoSelfDestruct;
    public GameObject playerTwoFirebursts;


    /// <summary>
    /// Static, so other scripts can read player two's position without a reference to this
    /// component.
    /// </summary>
    public static float playerTwoXpos;
    public static float playerTwoYpos;
    public static float playerTwoZpos;

    public float playerTwoFlipRotation;

    /// <summary>
    /// Zero means a bumper press is accepted. The exact == 0 test works because Update snaps the
    /// timer to 0 once it stops being positive.
    /// </summary>
    public float playerTwoZtimer = 0.0f;

    private bool spriteReset;

    /// <summary>
    /// phaseShieldCount builds up fractional seconds, phaseShieldCosine is the pulse angle in
    /// radians, and phaseShieldCosOpacity is its 0–1 cosine mapping.
    /// </summary>
    float phaseShieldCount;
    float phaseShieldCosine;
    float phaseShieldCosOpacity;

    /// <summary>
    /// Being static, this is shared by every instance of the component, and each Start overwrites
    /// it.
    /// </summary>
    private static SpriteRenderer changeShip;

    /// <summary>
    /// False while colony mode or debug is paused, which blocks bumper input.
    /// </summary>
    bool playerTwoMoving = true;

    // Use this for initialization
    void Start() {
        playerTwoFlipRotation = 1;
        playerTwoSmallAnimator = GetComponent<Animator>();
        changeShip = GetComponent<SpriteRenderer>();
    }

    /// <summary>
    /// Steps the shared rotation by one per accepted press. If both bumpers go down in the same
    /// frame, the left one lowers the value and sets the cooldown, so the right check fails. Update
    /// wraps the result into 1–4.
    /// </summary>
    void ControlPlayerTwo() {
        
        if (Input.GetButtonDown("Left BumperP2") && playerTwoZtimer == 0) {
            ScoreCount.PlayerTwoFlipRotation--;
            playerTwoZtimer = playerTwoZtimeBetweenInputs;
        }
        if (Input.GetButtonDown("Right BumperP2") && playerTwoZtimer == 0) {
            ScoreCount.PlayerTwoFlipRotation++;
            playerTwoZtimer = playerTwoZtimeBetweenInputs;
        }
    }

    // Update is called once per frame
    void Update()
    {
        playerTwoXpos = transform.position.x;
        playerTwoYpos = transform.position.y;
        playerTwoZpos = transform.position.z;

        // Runs before the wrap below, so a step from 1 to 0 or from 4 to 5 is corrected in the
        // same frame, before any state check.
        if (playerTwoMoving) {
            ControlPlayerTwo();
        }
        lifeTimer += Time.deltaTime;

        if (lifeTimer <= 10) {
            ScoreCount.PlayerTwoHealthSwitch = false;
        }
        else if (lifeTimer > 10) {
            ScoreCount.PlayerTwoHealthSwitch = true;
        }

        // Wraps one step past either end: pressing left on side (1) gives 0, which becomes bottom
        // (4), and right on bottom (5) becomes side (1).
        if (ScoreCount.PlayerTwoFlipRotation == 0) {
            ScoreCount.PlayerTwoFlipRotation = 4;
        }
        if (ScoreCount.PlayerTwoFlipRotation == 5) {
            ScoreCount.PlayerTwoFlipRotation = 1;
        }

        // Rotation 1–4 selects side, top, flip or bottom, and movement 0 selects idle. A negative
        // movement value matches neither group, so the animator keeps its previous state.
        if (ScoreCount.PlayerTwoFlipRotation == 4 && ScoreCount.PlayerTwoMovement == 0 && playerTwoOnScreenState) {
            changePlayerTwoSmallState(playerTwoSmallBottomIdle);
        }
        if (ScoreCount.PlayerTwoFlipRotation == 3 && ScoreCount.PlayerTwoMovement == 0 && playerTwoOnScreenState) {
            changePlayerTwoSmallState(playerTwoSmallFlipIdle);
        }
        if (ScoreCount.PlayerTwoFlipRotation == 2 && ScoreCount.PlayerTwoMovement == 0 && playerTwoOnScreenState) {
            changePlayerTwoSmallState(playerTwoSmallTopIdle);
        }
        if (ScoreCount.PlayerTwoFlipRotation == 1 && ScoreCount.PlayerTwoMovement == 0 && playerTwoOnScreenState) {
            changePlayerTwoSmallState(playerTwoSmallSideIdle);
        }

        // A positive movement value selects the moving variant of the same facing.
        if (ScoreCount.PlayerTwoFlipRotation == 4 && ScoreCount.PlayerTwoMovement > 0 && playerTwoOnScreenState) {
            changePlayerTwoSmallState(playerTwoSmallBottomMove);
        }
        if (ScoreCount.PlayerTwoFlipRotation == 3 && ScoreCount.PlayerTwoMovement > 0 && playerTwoOnScreenState) {
            changePlayerTwoSmallState(playerTwoSmallFlipMove);
        }
        if (ScoreCount.PlayerTwoFlipRotation == 2 && ScoreCount.PlayerTwoMovement > 0 && playerTwoOnScreenState) {
            changePlayerTwoSmallState(playerTwoSmallTopMove);
        }
        if (ScoreCount.PlayerTwoFlipRotation == 1 && ScoreCount.PlayerTwoMovement > 0 && playerTwoOnScreenState) {
            changePlayerTwoSmallState(playerTwoSmallSideMove);
        }

        // Reads back what the animator is actually playing rather than what was requested, since
        // transitions can lag the integer parameter. The hidden-ship state also counts as side.
        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoIdle") ||
            playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim")) {
            isPlayerTwoSmallSide = true;

            isPlayerTwoSmallMove = false;

            isPlayerTwoSmallBottom = false;
            isPlayerTwoSmallFlip = false;
            isPlayerTwoSmallTop = false;
        }

        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoTopIdle")) {
            isPlayerTwoSmallSide = false;

            isPlayerTwoSmallMove = false;

            isPlayerTwoSmallBottom = false;
            isPlayerTwoSmallFlip = false;
            isPlayerTwoSmallTop = true;
        }

        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoFlipIdle")) {
            isPlayerTwoSmallSide = false;

            isPlayerTwoSmallMove = false;

            isPlayerTwoSmallBottom = false;
            isPlayerTwoSmallFlip = true;
            isPlayerTwoSmallTop = false;
        }

        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoBottomIdle")) {
            isPlayerTwoSmallSide = false;

            isPlayerTwoSmallMove = false;

            isPlayerTwoSmallBottom = true;
            isPlayerTwoSmallFlip = false;
            isPlayerTwoSmallTop = false;
        }


        // Part-Sprite Changing Functions

        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoSideMove")) {
            isPlayerTwoSmallSide = true;

            isPlayerTwoSmallMove = true;

            isPlayerTwoSmallBottom = false;
            isPlayerTwoSmallFlip = false;
            isPlayerTwoSmallTop = false;
        }

        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoTopMove")) {
            isPlayerTwoSmallSide = false;

            isPlayerTwoSmallMove = true;

            isPlayerTwoSmallBottom = false;
            isPlayerTwoSmallFlip = false;
            isPlayerTwoSmallTop = true;
        }

        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoFlipMove")) {
            isPlayerTwoSmallSide = false;

            isPlayerTwoSmallMove = true;

            isPlayerTwoSmallBottom = false;
            isPlayerTwoSmallFlip = true;
            isPlayerTwoSmallTop = false;
        }

        if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoBottomMove")) {
            isPlayerTwoSmallSide = false;

            isPlayerTwoSmallMove = true;

            isPlayerTwoSmallBottom = true;
            isPlayerTwoSmallFlip = false;
            isPlayerTwoSmallTop = false;
        }

        // Example with a 0.15-second cooldown and 0.1-second frames: 0.15 → 0.05 → −0.05 → 0. A
        // press is accepted only on the following frame, because ControlPlayerTwo runs before this
        // countdown.
        if (playerTwoZtimer > 0) {
            playerTwoZtimer -= Time.deltaTime;
        }
        else {
            playerTwoZtimer = 0f;
        }

        // The timer is reloaded to 0.75 rather than added to, so any overshoot past zero is
        // dropped.
        energyRechargeTimer -= Time.deltaTime;
        if (energyRechargeTimer <= 0) {
            // Any switch value below 2 recharges 2.5 per tick, capped at 100: for example, 98 goes
            // to 100 through the next branch instead of 100.5.
            if (ScoreCount.PlayerTwoEnergySwitch < 2 && ScoreCount.PlayerTwoEnergy <= 97.5f) {
                ScoreCount.PlayerTwoEnergy += 2.5f;
                energyRechargeTimer = 0.75f;
            }
            if (ScoreCount.PlayerTwoEnergySwitch < 2 && ScoreCount.PlayerTwoEnergy > 97.5f) {
                ScoreCount.PlayerTwoEnergy = 100;
                energyRechargeTimer = 0.75f;
            }
            // Switch 2 drains 2.5 per tick. Once less than 2.5 remains, energy is zeroed and the
            // switch drops to 1, or to 0 when cheatEverBurn is set.
            if (ScoreCount.PlayerTwoEnergySwitch == 2 && ScoreCount.PlayerTwoEnergy >= 2.5f) {
                ScoreCount.PlayerTwoEnergy -= 2.5f;
                energyRechargeTimer = 0.75f;
            }
            if (ScoreCount.PlayerTwoEnergySwitch == 2 && ScoreCount.PlayerTwoEnergy < 2.5f) {
                ScoreCount.PlayerTwoEnergy = 0;
                if (!ScoreCount.cheatEverBurn) { ScoreCount.PlayerTwoEnergySwitch = 1; }
                if (ScoreCount.cheatEverBurn)  { ScoreCount.PlayerTwoEnergySwitch = 0; }
                energyRechargeTimer = 0.75f;
            }
        }

        // Every 2 seconds while slot 3 is on, heals 5 capped at 100 (97 becomes 100) and spends
        // one count. The slot turns off only when the count lands exactly on 0.
        if (ScoreCount.PlayerTwoShieldBool[3]) {
            healthAbsorberTimer -= Time.deltaTime;
            if (healthAbsorberTimer <= 0) {
                if (ScoreCount.PlayerTwoHealth <= 95) {
                    ScoreCount.PlayerTwoHealth += 5;
                    healthAbsorberTimer = 2;
                    ScoreCount.PlayerTwoShieldCount[3] -= 1;
                }
                else if (ScoreCount.PlayerTwoHealth > 95) {
                    ScoreCount.PlayerTwoHealth = 100;
                    healthAbsorberTimer = 2;
                    ScoreCount.PlayerTwoShieldCount[3] -= 1;
                }
                if (ScoreCount.PlayerTwoShieldCount[3] == 0) {
                    ScoreCount.PlayerTwoShieldBool[3] = false;
                }
            }
        }

        if (!ScoreCount.PlayerTwoOnScreen) {
            returnTimer -= Time.deltaTime;
        }

        // Taken after the countdown so the hide request just below uses this frame's flag.
        playerTwoOnScreenState = ScoreCount.PlayerTwoOnScreen;

        if (!playerTwoOnScreenState) {
            changePlayerTwoSmallState(playerTwoSmallNoSprite);
        }

        if (ScoreCount.PlayerTwoHealth <= 0 && ScoreCount.PlayerTwoOnScreen) {
            spriteReset = false;
            StartCoroutine(revivePlayer()); 
        }

        // With lives left, bringing the ship back restarts both timers, and lifeTimer = 0 opens
        // the ten-second window in which the health switch stays false.
        if (returnTimer <= 0 && !ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives > 0) {
            ScoreCount.PlayerTwoOnScreen = true;
            spriteReset = true;
            returnTimer = 5;
            lifeTimer = 0;
            changePlayerTwoSmallState(playerTwoSmallSideIdle);
        }

        // Forces side idle during the first quarter-second after a return, overriding any facing
        // chosen earlier this frame.
        if (lifeTimer <= 0.25f && ScoreCount.PlayerTwoOnScreen) {
            changePlayerTwoSmallState(playerTwoSmallSideIdle);
        }
        if (lifeTimer <= 0.25f && ScoreCount.PlayerTwoOnScreen && currentPlayerTwoSmallAnimState == 8) {
            changePlayerTwoSmallState(playerTwoSmallSideIdle);
        }

        // The two checks are complementary, so exactly one of them sets the flag each frame.
        if (ScoreCount.colonyModePaused || ScoreCount.debugPause) {
            playerTwoMoving = false;
        }
        if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause) {
            playerTwoMoving = true;
        }
        
        // Runs before the slot-1 switch-off below, so on the frame the count reaches 0 the layer
        // weights from the previous frame stay in place.
        ChangeShieldAnimationLayer();

        if (ScoreCount.PlayerTwoShieldCount[1] <= 0 && ScoreCount.PlayerTwoShieldBool[1]) {
            ScoreCount.PlayerTwoShieldBool[1] = false;
        }

        // The pulse runs while count remains. At the end the ship is restored to opaque white,
        // otherwise the last pulsed alpha would persist.
        if (ScoreCount.PlayerTwoShieldBool[2] && ScoreCount.PlayerTwoShieldCount[2] > 0) { PhaseShieldActive(); }
        if (ScoreCount.PlayerTwoShieldBool[2] && ScoreCount.PlayerTwoShieldCount[2] <= 0) {
            ScoreCount.PlayerTwoShieldBool[2] = false;
            changeShip.color = new Color(1, 1, 1, 1);
        }
    }

    /// <summary>
    /// Gives weight 1 to exactly one of animator layers 0–5 and 0 to the rest. With shield slot 1
    /// on, the count bands &gt;50, 26–50, 11–25, 6–10 and 1–5 pick layers 5 down to 1, so a count
    /// of 30 shows layer 4. With the shield off, layer 0 is used. A count of 0 or less with the
    /// shield still on matches no band and leaves the weights unchanged.
    /// </summary>
    private void ChangeShieldAnimationLayer() {

        if (ScoreCount.PlayerTwoShieldBool[1]) {

            //full energy
            if (ScoreCount.PlayerTwoShieldCount[1] > 50) {
                playerTwoSmallAnimator.SetLayerWeight(0, 0f);
                playerTwoSmallAnimator.SetLayerWeight(1, 0f);
                playerTwoSmallAnimator.SetLayerWeight(2, 0f);
                playerTwoSmallAnimator.SetLayerWeight(3, 0f);
                playerTwoSmallAnimator.SetLayerWeight(4, 0f);
                playerTwoSmallAnimator.SetLayerWeight(5, 1f);
            }

            //high energy
            if (ScoreCount.PlayerTwoShieldCount[1] <= 50 && ScoreCount.PlayerTwoShieldCount[1] > 25) {
                playerTwoSmallAnimator.SetLayerWeight(0, 0f);
                playerTwoSmallAnimator.SetLayerWeight(1, 0f);
                playerTwoSmallAnimator.SetLayerWeight(2, 0f);
                playerTwoSmallAnimator.SetLayerWeight(3, 0f);
                playerTwoSmallAnimator.SetLayerWeight(4, 1f);
                playerTwoSmallAnimator.SetLayerWeight(5, 0f);
            }

            //medium energy
            if (ScoreCount.PlayerTwoShieldCount[1] <= 25 && ScoreCount.PlayerTwoShieldCount[1] > 10) {
                playerTwoSmallAnimator.SetLayerWeight(0, 0f);
                playerTwoSmallAnimator.SetLayerWeight(1, 0f);
                playerTwoSmallAnimator.SetLayerWeight(2, 0f);
                playerTwoSmallAnimator.SetLayerWeight(3, 1f);
                playerTwoSmallAnimator.SetLayerWeight(4, 0f);
                playerTwoSmallAnimator.SetLayerWeight(5, 0f);
            }

            //low energy
            if (ScoreCount.PlayerTwoShieldCount[1] <= 10 && ScoreCount.PlayerTwoShieldCount[1] > 5) {
                playerTwoSmallAnimator.SetLayerWeight(0, 0f);
                playerTwoSmallAnimator.SetLayerWeight(1, 0f);
                playerTwoSmallAnimator.SetLayerWeight(2, 1f);
                playerTwoSmallAnimator.SetLayerWeight(3, 0f);
                playerTwoSmallAnimator.SetLayerWeight(4, 0f);
                playerTwoSmallAnimator.SetLayerWeight(5, 0f);
            }

            //critical energy
            if (ScoreCount.PlayerTwoShieldCount[1] <= 5 && ScoreCount.PlayerTwoShieldCount[1] > 0) {
                playerTwoSmallAnimator.SetLayerWeight(0, 0f);
                playerTwoSmallAnimator.SetLayerWeight(1, 1f);
                playerTwoSmallAnimator.SetLayerWeight(2, 0f);
                playerTwoSmallAnimator.SetLayerWeight(3, 0f);
                playerTwoSmallAnimator.SetLayerWeight(4, 0f);
                playerTwoSmallAnimator.SetLayerWeight(5, 0f);
            }
        }

        //shield off
        if (!ScoreCount.PlayerTwoShieldBool[1]) {
            playerTwoSmallAnimator.SetLayerWeight(0, 1f);
            playerTwoSmallAnimator.SetLayerWeight(1, 0f);
            playerTwoSmallAnimator.SetLayerWeight(2, 0f);
            playerTwoSmallAnimator.SetLayerWeight(3, 0f);
            playerTwoSmallAnimator.SetLayerWeight(4, 0f);
            playerTwoSmallAnimator.SetLayerWeight(5, 0f);
        }
    }

    private void ChangeShipSprite() {
    }

    /// <summary>
    /// Returns early when the requested state equals the cached one, so the animator parameter is
    /// not rewritten every frame. A value outside 0–8 writes nothing but is still cached.
    /// </summary>
    void changePlayerTwoSmallState(int playerTwoSmallState) {

        if (currentPlayerTwoSmallAnimState == playerTwoSmallState) return;

        switch (playerTwoSmallState) {

            case playerTwoSmallSideIdle:
                playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallSideIdle);
                break;

            case playerTwoSmallSideMove:
                playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallSideMove);
                break;

            case playerTwoSmallTopIdle:
                playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallTopIdle);
                break;

            case playerTwoSmallTopMove:
                playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallTopMove);
                break;

            case playerTwoSmallFlipIdle:
                playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallFlipIdle);
                break;

            case playerTwoSmallFlipMove:
                playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallFlipMove);
                break;

            case playerTwoSmallBottomIdle:
                playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallBottomIdle);
                break;

            case playerTwoSmallBottomMove:
                playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallBottomMove);
                break;

            case playerTwoSmallNoSprite:
                playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallNoSprite);
                break;
        }

        currentPlayerTwoSmallAnimState = playerTwoSmallState;
    }

    IEnumerator revivePlayer() {
        yield return new WaitForSeconds(5);
    }

    /// <summary>
    /// Spends whole seconds of shield count as time passes and keeps the fraction. For example,
    /// 1.02 accumulated seconds takes 1 off the count and leaves 0.02. The angle advances 8 radians
    /// per second, so one pulse lasts about 0.79 seconds, and the written alpha swings between 0.5
    /// and 1.5.
    /// </summary>
    void PhaseShieldActive() {
        phaseShieldCount += Time.deltaTime;
        if (phaseShieldCount > 1) {
            ScoreCount.PlayerTwoShieldCount[2] -= (int)phaseShieldCount;
            phaseShieldCount -= (int)phaseShieldCount;
        }

        phaseShieldCosine += (Time.deltaTime * 8);
        phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * 0.5f + 0.5f;
        changeShip.color = new Color(1f, 1f, 1f, phaseShieldCosOpacity + 0.5f);
    }
}
