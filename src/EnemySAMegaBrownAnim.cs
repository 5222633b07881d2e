using UnityEngine;
using System.Linq;

/// <summary>
/// Brown variant of the mega ship animator. It follows the nearest active player and drives
/// "megaBrownSARotation" from that player's facing every 2 seconds.
/// </summary>
public class EnemySAMegaBrownAnim : MonoBehaviour
{

    /* VARIABLES */

    // state of sprite is side-facing
    private bool isEnemyBrownSAMegaSide = true;
    // state of sprite is top-facing
    private bool isEnemyBrownSAMegaTop;
    // state of sprite is flipped
    private bool isEnemyBrownSAMegaFlip;
    // state of sprite is bottom-facing
    private bool isEnemyBrownSAMegaBottom;

    // animator for enemy SA
    private Animator enemyMegaBrownSAMegaAnimator;

    // mega Brown sprite side-facing idle state
    private const int enemyMegaBrownSAMegaSideIdle = 0;
    // mega Brown sprite top-facing idle state
    private const int enemyMegaBrownSAMegaTopIdle = 1;
    // mega Brown sprite flipped idle state
    private const int enemyMegaBrownSAMegaFlipIdle = 2;
    // mega Brown sprite bottom-facing idle state
    private const int enemyMegaBrownSAMegaBottomIdle = 3;

    // initial animation idle state, changes by progress
    private int currentEnemyBrownSAMegaAnimState;
    // current sprite esha rotation
    private float enemyMegaBrownSAFlipRotation;
    // parametrized rotation value for animator selecting the directional sprite
    private int enemyMegaBrownSASpriteFlipRotation;
    // parametrized rotation value updated each X seconds for animator selecting the directional sprite
    private int enemyMegaBrownSASpriteFlipRotationCurrent;
    // global timer object
    private float enemyMegaBrownSASpriteFlipRotationTimerPeriod = 2f;
    // object timer initial value
    private float enemyMegaBrownSASpriteFlipRotationTimer;

    // player that is followed
    private int followedPlayer;
    // is player followed condition value
    private bool isPlayerFollowed;

    // SA object X position
    private float saXpos;             
    // SA object Y position
    private float saYpos;             
    // distance between SA and player one
    private float saPlayerOneDistance;
    // distance between SA and player two
    private float saPlayerTwoDistance;
    // distance between SA and player three
    private float saPlayerThrDistance;
    // distance between SA and player four
    private float saPlayerForDistance;

    /// <summary>
    /// Player positions are read once here, so the followed player is fixed for this object's
    /// lifetime.
    /// </summary>
    void Start()
    {

        // An Animator is required on this object. Update reads its state every frame.
        enemyMegaBrownSAMegaAnimator = GetComponent<Animator>();        // gets the animator component

        saXpos = transform.position.x;                                  // SA object X position
        saYpos = transform.position.y;                                  // SA object Y position

        // handling distances for targeting by SA

        if (ScoreCount.debugPlayerOneActive)
        {
            // Planar distance using X and Y only.
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2));  // distance between SA and player one position
        }

        else
        {
            // Inactive players are given distance 100. An active player beyond 100 is then never
            // chosen, and if every slot is inactive, all four tie.
            saPlayerOneDistance = 100;                                  // distance between SA and player one position
        }

        if (ScoreCount.debugPlayerTwoActive)
        {
            saPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerTwoYpos, 2));  // distance between SA and player two position
        }

        else
        {
            saPlayerTwoDistance = 100;                                  // distance between SA and player two position
        }

        if (ScoreCount.debugPlayerThrActive)
        {
            saPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerThrYpos, 2));  // distance between SA and player three position
        }

        else
        {
            saPlayerThrDistance = 100;                                  // distance between SA and player three position
        }

        if (ScoreCount.debugPlayerForActive)
        {
            saPlayerForDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerForYpos, 2));  // distance between SA and player four position
        }

        else
        {
            saPlayerForDistance = 100;                                  // distance between SA and player four position
        }

        // set value to the closest player's distance
        DetermineFollow();

    }

    // METHOD DetermineFollow() (must be called in Start() method)
    void DetermineFollow()
    {

        // sets that player one is close to this particular sa object
        if (saPlayerOneDistance < saPlayerTwoDistance && saPlayerOneDistance < saPlayerThrDistance && saPlayerOneDistance < saPlayerForDistance)
        {
            // Strict less-than means two equally near players both fail the test, leaving
            // followedPlayer at 0 and the sprite unchanged.
            followedPlayer = 1;
            isPlayerFollowed = true;
        }

        // sets that player two is close to this particular sa object
        if (saPlayerTwoDistance < saPlayerOneDistance && saPlayerTwoDistance < saPlayerThrDistance && saPlayerTwoDistance < saPlayerForDistance)
        {
            followedPlayer = 2;
            isPlayerFollowed = true;
        }

        // sets that player three is close to this particular sa object
        if (saPlayerThrDistance < saPlayerOneDistance && saPlayerThrDistance < saPlayerTwoDistance && saPlayerThrDistance < saPlayerForDistance)
        {
            followedPlayer = 3;
            isPlayerFollowed = true;
        }

        // sets that player four is close to this particular sa object
        if (saPlayerForDistance < saPlayerOneDistance && saPlayerForDistance < saPlayerTwoDistance && saPlayerForDistance < saPlayerThrDistance)
        {
            followedPlayer = 4;
            isPlayerFollowed = true;
        }

    }

    /// <summary>
    /// Sampling happens every 2 seconds, while the facing flags are updated every frame.
    /// </summary>
    void Update()
    {

        // constant object timer period reset
        enemyMegaBrownSASpriteFlipRotationTimerPeriod = 2f;

        // Starts from a timer of 0, so the first sample happens on the first frame.
        if (Time.time > enemyMegaBrownSASpriteFlipRotationTimer)     // time check condition
        {
            // Adding to the old deadline keeps a fixed 2-second grid. After a stall, it samples
            // once per frame until it catches up.
            enemyMegaBrownSASpriteFlipRotationTimer += enemyMegaBrownSASpriteFlipRotationTimerPeriod;    // gap update condition

            // reading from player script

            if (followedPlayer == 1)
            {
                // Player one's rotation field has no number in its name, unlike players two to
                // four.
                enemyMegaBrownSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }

            if (followedPlayer == 2)
            {
                enemyMegaBrownSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }

            if (followedPlayer == 3)
            {
                enemyMegaBrownSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }

            if (followedPlayer == 4)
            {
                enemyMegaBrownSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // rotation comparison, if rotation changed, animator state is switched
            if (enemyMegaBrownSASpriteFlipRotation != enemyMegaBrownSASpriteFlipRotationCurrent)
            {
                // Rotation 1 to 4 selects animator state 0 to 3. Other values reach the switch and
                // match no case.
                changeEnemyBrownSAMegaState(enemyMegaBrownSASpriteFlipRotation - 1);          // starts animation based on matching rotation                
            }

            // Starts at 0, so the first non-zero rotation is always treated as a change.
            enemyMegaBrownSASpriteFlipRotationCurrent = enemyMegaBrownSASpriteFlipRotation;                                    // update animator rotation integer
        }

        // state controller:

        if (enemyMegaBrownSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaBrownSASide"))        // if sprite is side-facing
        {
            // Layer 0 state names must match the controller. When none match, the flags keep their
            // last values.
            isEnemyBrownSAMegaSide = true;
            isEnemyBrownSAMegaBottom = false;
            isEnemyBrownSAMegaFlip = false;
            isEnemyBrownSAMegaTop = false;
        }

        if (enemyMegaBrownSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaBrownSATop"))         // if sprite is top-facing
        {
            isEnemyBrownSAMegaSide = false;
            isEnemyBrownSAMegaBottom = false;
            isEnemyBrownSAMegaFlip = false;
            isEnemyBrownSAMegaTop = true;
        }

        if (enemyMegaBrownSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaBrownSAFlip"))        // if sprite is flipped
        {
            isEnemyBrownSAMegaSide = false;
            isEnemyBrownSAMegaBottom = false;
            isEnemyBrownSAMegaFlip = true;
            isEnemyBrownSAMegaTop = false;
        }

        if (enemyMegaBrownSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaBrownSABottom"))      // if sprite is bottom-facing
        {
            isEnemyBrownSAMegaSide = false;
            isEnemyBrownSAMegaBottom = true;
            isEnemyBrownSAMegaFlip = false;
            isEnemyBrownSAMegaTop = false;
        }

    }

    // ANIMATOR PROCCESSING METHODS:

    // changeEnemyBrownSAMegaState(int enemyMegaBrownSAMegaState)
    void changeEnemyBrownSAMegaState(int enemyMegaBrownSAMegaState)
    {
        // The stored state starts at 0, so a side request before any other change is skipped. The
        // animator is expected to start side-facing.
        if (currentEnemyBrownSAMegaAnimState == enemyMegaBrownSAMegaState)        // if we try to enter same animator state we came from, break the method call
        {
            return;
        }

        switch (enemyMegaBrownSAMegaState)                                       // otherwise use switch block to check other cases:
        {
            case enemyMegaBrownSAMegaSideIdle:                                   // if new state is side rotation
                // Writes the requested state number into the controller's "megaBrownSARotation"
                // parameter, whose transitions pick the sprite.
                enemyMegaBrownSAMegaAnimator.SetInteger("megaBrownSARotation", 0);// change animator transition to to side state
                break;

            case enemyMegaBrownSAMegaTopIdle:                                    // if new state is top rotation
                enemyMegaBrownSAMegaAnimator.SetInteger("megaBrownSARotation", 1);// change animator transition to top state
                break;

            case enemyMegaBrownSAMegaFlipIdle:                                   // if new state is flip rotation
                enemyMegaBrownSAMegaAnimator.SetInteger("megaBrownSARotation", 2);// change animator transition to flip state
                break;

            case enemyMegaBrownSAMegaBottomIdle:                                 // if new state is bottom rotation
                enemyMegaBrownSAMegaAnimator.SetInteger("megaBrownSARotation", 3);// change animator transition to bottom state
                break;
        }

        // Recorded even when no case matched, so a repeated unmatched value returns early.
        currentEnemyBrownSAMegaAnimState = enemyMegaBrownSAMegaState;             // update state

    }

}
