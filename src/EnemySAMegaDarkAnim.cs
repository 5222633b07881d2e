using UnityEngine;
using System.Linq;

/// <summary>
/// Dark variant of the mega ship animator. It locks onto the nearest active player at start and
/// mirrors that player's facing into "megaDarkSARotation" every 2 seconds.
/// </summary>
public class EnemySAMegaDarkAnim : MonoBehaviour
{

    /* VARIABLES */

    // state of sprite is side-facing
    private bool isEnemyDarkSAMegaSide = true;
    // state of sprite is top-facing
    private bool isEnemyDarkSAMegaTop;
    // state of sprite is flipped
    private bool isEnemyDarkSAMegaFlip;
    // state of sprite is bottom-facing
    private bool isEnemyDarkSAMegaBottom;

    // animator for enemy SA
    private Animator enemyDarkSAMegaAnimator;

    // mega dark sprite side-facing idle state
    private const int enemyDarkSAMegaSideIdle = 0;
    // mega dark sprite top-facing idle state
    private const int enemyDarkSAMegaTopIdle = 1;
    // mega dark sprite flipped idle state
    private const int enemyDarkSAMegaFlipIdle = 2;
    // mega dark sprite bottom-facing idle state
    private const int enemyDarkSAMegaBottomIdle = 3;

    // dark sprite side-facing move state
    private const int enemyDarkSAMegaSideMove = 4;
    // mega dark sprite top-facing move state
    private const int enemyDarkSAMegaTopMove = 5;
    // mega dark sprite flipped move state
    private const int enemyDarkSAMegaFlipMove = 6;
    // mega dark sprite bottom-facing move state
    private const int enemyDarkSAMegaBottomMove = 7;

    // initial animation idle state, changes by progress
    private int currentEnemyDarkSAMegaAnimState;
    // current sprite esha rotation
    private float enemyDarkSAFlipRotation;
    // parametrized rotation value for animator selecting the directional sprite
    private int enemyDarkSASpriteFlipRotation;
    // parametrized rotation value updated each X seconds for animator selecting the directional sprite
    private int enemyDarkSASpriteFlipRotationCurrent;
    // global timer object
    private float enemyDarkSASpriteFlipRotationTimerPeriod = 2f;
    // object timer initial value
    private float enemyDarkSASpriteFlipRotationTimer;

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
    /// Positions are sampled only once, so the target is chosen at spawn and never re-evaluated.
    /// </summary>
    void Start()
    {

        // Requires an Animator on the same object. A missing one fails in Update.
        enemyDarkSAMegaAnimator = GetComponent<Animator>();             // gets the animator component

        saXpos = transform.position.x;                                  // SA object X position
        saYpos = transform.position.y;                                  // SA object Y position

        // handling distances for targeting by SA

        if (ScoreCount.debugPlayerOneActive)
        {
            // Distance in X and Y. Depth is not considered.
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2));  // distance between SA and player one position
        }

        else
        {
            // 100 stands in for an inactive player. Any active player farther than that loses to
            // it, and with no active players all four values tie.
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
            // With strict comparisons a tie selects no player. followedPlayer stays 0 and no
            // rotation is ever read.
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

    void Update()
    {

        // The period is forced back to 2 seconds every frame.
        enemyDarkSASpriteFlipRotationTimerPeriod = 2f;

        // The timer begins at 0, so the first frame takes a sample.
        if (Time.time > enemyDarkSASpriteFlipRotationTimer)     // time check condition
        {
            // The deadline advances from its previous value. If frames stall, later frames sample
            // back to back until the deadline passes Time.time.
            enemyDarkSASpriteFlipRotationTimer += enemyDarkSASpriteFlipRotationTimerPeriod;    // gap update condition

            // reading from player script
            
            if (followedPlayer == 1)
            {
                // Player one's rotation comes from PlayerFlipRotation, without a number in the
                // name.
                enemyDarkSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }

            if (followedPlayer == 2)
            {
                enemyDarkSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }

            if (followedPlayer == 3)
            {
                enemyDarkSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }

            if (followedPlayer == 4)
            {
                enemyDarkSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // rotation comparison, if rotation changed, animator state is switched
            if (enemyDarkSASpriteFlipRotation != enemyDarkSASpriteFlipRotationCurrent)
            {
                // Subtracting 1 maps rotations 1 to 4 onto states 0 to 3. Anything else sets no
                // animator integer.
                changeEnemyDarkSAMegaState(enemyDarkSASpriteFlipRotation - 1);          // starts animation based on matching rotation                
            }

            // Begins at 0, so the first non-zero rotation always triggers a state change.
            enemyDarkSASpriteFlipRotationCurrent = enemyDarkSASpriteFlipRotation;                                    // update animator rotation integer
        }
        
        // state controller:

        if (enemyDarkSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaSASide"))        // if sprite is side-facing
        {
            // These state names lack "Dark", unlike the parameter name, and must match the
            // controller as written. Unmatched names leave the flags as they were.
            isEnemyDarkSAMegaSide = true;
            isEnemyDarkSAMegaBottom = false;
            isEnemyDarkSAMegaFlip = false;
            isEnemyDarkSAMegaTop = false;
        }

        if (enemyDarkSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaSATop"))         // if sprite is top-facing
        {
            isEnemyDarkSAMegaSide = false;
            isEnemyDarkSAMegaBottom = false;
            isEnemyDarkSAMegaFlip = false;
            isEnemyDarkSAMegaTop = true;
        }

        if (enemyDarkSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaSAFlip"))        // if sprite is flipped
        {
            isEnemyDarkSAMegaSide = false;
            isEnemyDarkSAMegaBottom = false;
            isEnemyDarkSAMegaFlip = true;
            isEnemyDarkSAMegaTop = false;
        }

        if (enemyDarkSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaSABottom"))      // if sprite is bottom-facing
        {
            isEnemyDarkSAMegaSide = false;
            isEnemyDarkSAMegaBottom = true;
            isEnemyDarkSAMegaFlip = false;
            isEnemyDarkSAMegaTop = false;
        }

    }

    // ANIMATOR PROCCESSING METHODS:

    // changeEnemyDarkSAMegaState(int enemyDarkSAMegaState)
    void changeEnemyDarkSAMegaState(int enemyDarkSAMegaState)
    {
        // The stored state starts at 0, so a side request is ignored until another state has been
        // entered. The animator is expected to start side-facing.
        if (currentEnemyDarkSAMegaAnimState == enemyDarkSAMegaState)        // if we try to enter same animator state we came from, break the method call
        {
            return;
        }

        switch (enemyDarkSAMegaState)                                       // otherwise use switch block to check other cases:
        {
            case enemyDarkSAMegaSideIdle:                                   // if new state is side rotation
                // The parameter value equals the state number, which the controller's transitions
                // use to choose the sprite.
                enemyDarkSAMegaAnimator.SetInteger("megaDarkSARotation", 0);// change animator transition to to side state
                break;

            case enemyDarkSAMegaTopIdle:                                    // if new state is top rotation
                enemyDarkSAMegaAnimator.SetInteger("megaDarkSARotation", 1);// change animator transition to top state
                break;

            case enemyDarkSAMegaFlipIdle:                                   // if new state is flip rotation
                enemyDarkSAMegaAnimator.SetInteger("megaDarkSARotation", 2);// change animator transition to flip state
               break;

            case enemyDarkSAMegaBottomIdle:                                 // if new state is bottom rotation
                enemyDarkSAMegaAnimator.SetInteger("megaDarkSARotation", 3);// change animator transition to bottom state
                break;
        }

        // Also stored for values no case handled, so a repeat of them returns early.
        currentEnemyDarkSAMegaAnimState = enemyDarkSAMegaState;             // update state

    }

}
