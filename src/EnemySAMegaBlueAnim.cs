using UnityEngine;
using System.Linq;

/// <summary>
/// Picks the nearest active player once at start, then every 2 seconds copies that player's facing
/// into the animator's "megaBlueSARotation" integer.
/// </summary>
public class EnemySAMegaBlueAnim : MonoBehaviour
{

    /* VARIABLES */

    // state of sprite is side-facing
    private bool isEnemyBlueSAMegaSide = true;
    // state of sprite is top-facing
    private bool isEnemyBlueSAMegaTop;
    // state of sprite is flipped
    private bool isEnemyBlueSAMegaFlip;
    // state of sprite is bottom-facing
    private bool isEnemyBlueSAMegaBottom;

    // animator for enemy SA
    private Animator enemyBlueSAMegaAnimator;

    // mega blue sprite side-facing idle state
    private const int enemyBlueSAMegaSideIdle = 0;
    // mega blue sprite top-facing idle state
    private const int enemyBlueSAMegaTopIdle = 1;
    // mega blue sprite flipped idle state
    private const int enemyBlueSAMegaFlipIdle = 2;
    // mega blue sprite bottom-facing idle state
    private const int enemyBlueSAMegaBottomIdle = 3;

    // blue sprite side-facing move state
    private const int enemyBlueSAMegaSideMove = 4;
    // mega blue sprite top-facing move state
    private const int enemyBlueSAMegaTopMove = 5;
    // mega blue sprite flipped move state
    private const int enemyBlueSAMegaFlipMove = 6;
    // mega blue sprite bottom-facing move state
    private const int enemyBlueSAMegaBottomMove = 7;

    // initial animation idle state, changes by progress
    private int currentEnemyBlueSAMegaAnimState;
    // current sprite esha rotation
    private float enemyBlueSAFlipRotation;
    // parametrized rotation value for animator selecting the directional sprite
    private int enemyBlueSASpriteFlipRotation;
    // parametrized rotation value updated each X seconds for animator selecting the directional sprite
    private int enemyBlueSASpriteFlipRotationCurrent;
    // global timer object
    private float enemyBlueSASpriteFlipRotationTimerPeriod = 2f;
    // object timer initial value
    private float enemyBlueSASpriteFlipRotationTimer;

    // player that is followed
    private int followedPlayer;
    // is player followed condition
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
    /// Positions are captured only here, so the followed player never changes during this object's
    /// life.
    /// </summary>
    void Start()
    {

        // The object must carry an Animator, otherwise the state checks in Update fail.
        enemyBlueSAMegaAnimator = GetComponent<Animator>();             // gets the animator component

        saXpos = transform.position.x;                                  // SA object X position
        saYpos = transform.position.y;                                  // SA object Y position

        // handling distances for targeting by SA

        if (ScoreCount.debugPlayerOneActive)
        {
            // Euclidean distance in the XY plane. Z is ignored.
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2));  // distance between SA and player one position
        }

        else
        {
            // An inactive player gets a fixed distance of 100. An active player farther than 100
            // therefore loses to an inactive one, and if all four are inactive every distance
            // ties.
            saPlayerOneDistance = 100;                                  // distance between SA and player one position
        }

        // Each player is handled independently, so any mix of active and inactive slots is
        // allowed.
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
            // The comparisons are strict, so a tie for nearest leaves followedPlayer at 0. Update
            // then reads no rotation and the sprite is never turned.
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
    /// Rotation is sampled every 2 seconds, but the state flags below are refreshed every frame.
    /// </summary>
    void Update()
    {

        // constant object timer period reset
        enemyBlueSASpriteFlipRotationTimerPeriod = 2f;

        // The timer starts at 0, so the first frame samples straight away.
        if (Time.time > enemyBlueSASpriteFlipRotationTimer)     // time check condition
        {
            // The timer steps from its own previous value, not from now. After a long stall it
            // catches up one step per frame until it passes Time.time.
            enemyBlueSASpriteFlipRotationTimer += enemyBlueSASpriteFlipRotationTimerPeriod;    // gap update condition

            // reading from player script

            if (followedPlayer == 1)
            {
                enemyBlueSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }

            if (followedPlayer == 2)
            {
                // Players two to four have their own static rotation fields. Player one reads
                // PlayerFlipRotation without a number in its name.
                enemyBlueSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }

            if (followedPlayer == 3)
            {
                enemyBlueSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }

            if (followedPlayer == 4)
            {
                enemyBlueSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // rotation comparison, if rotation changed, animator state is switched
            if (enemyBlueSASpriteFlipRotation != enemyBlueSASpriteFlipRotationCurrent)
            {
                // Rotation values 1 to 4 map to animator states 0 to 3. A value outside that range
                // sets no animator integer but is still recorded as current.
                changeEnemyBlueSAMegaState(enemyBlueSASpriteFlipRotation - 1);          // starts animation based on matching rotation                
            }

            // Stored even when unchanged. It starts at 0, so any non-zero first reading counts as
            // a change.
            enemyBlueSASpriteFlipRotationCurrent = enemyBlueSASpriteFlipRotation;                                    // update animator rotation integer
        }

        // state controller:

        if (enemyBlueSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaBlueVioletSASide"))        // if sprite is side-facing
        {
            // The flags mirror layer 0's current state name. If no name matches, for example
            // during a transition, they keep their previous values.
            isEnemyBlueSAMegaSide = true;
            isEnemyBlueSAMegaBottom = false;
            isEnemyBlueSAMegaFlip = false;
            isEnemyBlueSAMegaTop = false;
        }

        if (enemyBlueSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaBlueVioletSATop"))         // if sprite is top-facing
        {
            isEnemyBlueSAMegaSide = false;
            isEnemyBlueSAMegaBottom = false;
            isEnemyBlueSAMegaFlip = false;
            isEnemyBlueSAMegaTop = true;
        }

        if (enemyBlueSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaBlueVioletSAFlip"))        // if sprite is flipped
        {
            isEnemyBlueSAMegaSide = false;
            isEnemyBlueSAMegaBottom = false;
            isEnemyBlueSAMegaFlip = true;
            isEnemyBlueSAMegaTop = false;
        }

        if (enemyBlueSAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaBlueVioletSABottom"))      // if sprite is bottom-facing
        {
            isEnemyBlueSAMegaSide = false;
            isEnemyBlueSAMegaBottom = true;
            isEnemyBlueSAMegaFlip = false;
            isEnemyBlueSAMegaTop = false;
        }

    }

    // ANIMATOR PROCCESSING METHODS:

    // changeEnemyBlueSAMegaState(int enemyBlueSAMegaState)
    void changeEnemyBlueSAMegaState(int enemyBlueSAMegaState)
    {
        // currentEnemyBlueSAMegaAnimState starts at 0, so a first request for the side state sets
        // nothing. This relies on the animator starting in the side state.
        if (currentEnemyBlueSAMegaAnimState == enemyBlueSAMegaState)        // if we try to enter same animator state we came from, break the method call
        {
            return;
        }

        switch (enemyBlueSAMegaState)                                       // otherwise use switch block to check other cases:
        {
            case enemyBlueSAMegaSideIdle:                                   // if new state is side rotation
                // The parameter name must match the Animator controller exactly. Values 0 to 3
                // equal the requested state.
                enemyBlueSAMegaAnimator.SetInteger("megaBlueSARotation", 0);// change animator transition to to side state
                break;

            case enemyBlueSAMegaTopIdle:                                    // if new state is top rotation
                enemyBlueSAMegaAnimator.SetInteger("megaBlueSARotation", 1);// change animator transition to top state
                break;

            case enemyBlueSAMegaFlipIdle:                                   // if new state is flip rotation
                enemyBlueSAMegaAnimator.SetInteger("megaBlueSARotation", 2);// change animator transition to flip state
               break;

            case enemyBlueSAMegaBottomIdle:                                 // if new state is bottom rotation
                enemyBlueSAMegaAnimator.SetInteger("megaBlueSARotation", 3);// change animator transition to bottom state
                break;
        }

        // Updated even for values the switch ignores, so a repeat of such a value returns early.
        currentEnemyBlueSAMegaAnimState = enemyBlueSAMegaState;             // update state

    }

}
