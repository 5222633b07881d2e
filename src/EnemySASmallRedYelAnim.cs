/*
 * Drives a small enemy's Animator so its facing follows one player's flip rotation. Start measures
 * the distance from the enemy's starting position to each player whose ScoreCount debug flag is
 * on, and DetermineFollow picks the nearest. Every two seconds Update copies that player's
 * rotation and, when it changes, passes it to changeEnemyRedYelSASmallState, which sets the
 * Animator's integer parameter. Each frame Update also reads the current state back into four
 * flags.
 */
using UnityEngine;


public class EnemySASmallRedYelAnim : MonoBehaviour
{
    /// <summary>
    /// Update sets at most one of these from the Animator state name; Side starts true.
    /// </summary>
    bool isEnemyRedYelSASmallSide = true,
         isEnemyRedYelSASmallTop,
         isEnemyRedYelSASmallFlip,
         isEnemyRedYelSASmallBottom;

    /// <summary>
    /// Taken from this GameObject in Start and used by every later call.
    /// </summary>
    private Animator enemyRedYelSASmallAnimator;

    // Create our animation states here
    private const int enemyRedYelSASmallSideIdle = 0,
                      enemyRedYelSASmallTopIdle = 1,
                      enemyRedYelSASmallFlipIdle = 2,
                      enemyRedYelSASmallBottomIdle = 3,
                      enemyRedYelSASmallSideMove = 4,
                      enemyRedYelSASmallTopMove = 5,
                      enemyRedYelSASmallFlipMove = 6,
                      enemyRedYelSASmallBottomMove = 7;

    private int currentEnemyRedYelSASmallAnimState;

    // Flip state
    private float enemyRedYelSAFlipRotation;
    /// <summary>
    /// Rotation read from the followed player and the value seen at the previous tick; both start
    /// at 0.
    /// </summary>
    private int enemyRedYelSASpriteFlipRotation, enemyRedYelSASpriteFlipRotationCurrent;
    private float enemyRedYelSASpriteFlipRotationTimer = 0f, enemyRedYelSASpriteFlipRotationTimerPeriod = 2f;

    // Player Tracking
    private int followedPlayer;
    private bool isPlayerFollowed = false;

    // Local position tracking
    private float saXpos, saYpos, saPlayerOneDistance, saPlayerTwoDistance, saPlayerThrDistance, saPlayerForDistance;

    void Start()
    {
        enemyRedYelSASmallAnimator = GetComponent<Animator>();

        // Grab x and y of enemy.
        saXpos = transform.position.x;
        saYpos = transform.position.y;

        // Determine the distance of the enemy from the player who is debug active
        if (ScoreCount.debugPlayerOneActive)
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2f) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2f));
        else
            saPlayerOneDistance = 100f;
        // Like the block above: an enemy at (3, 4) and a player at (0, 0) give sqrt(9 + 16) = 5.
        // An inactive player's 100 loses to any active player nearer than 100.
        if (ScoreCount.debugPlayerTwoActive)
            saPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerTwoXpos, 2f) + Mathf.Pow(saYpos - ScoreCount.PlayerTwoYpos, 2f));
        else
            saPlayerTwoDistance = 100f;
        if (ScoreCount.debugPlayerThrActive)
            saPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerThrXpos, 2f) + Mathf.Pow(saYpos - ScoreCount.PlayerThrYpos, 2f));
        else
            saPlayerThrDistance = 100f;
        if (ScoreCount.debugPlayerForActive)
            saPlayerForDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerForXpos, 2f) + Mathf.Pow(saYpos - ScoreCount.PlayerForYpos, 2f));
        else
            saPlayerForDistance = 100f;

        DetermineFollow();





    }

    /// <summary>
    /// A player is chosen only when its distance is strictly below all three others; on a tie for
    /// nearest, such as all four inactive at 100, followedPlayer stays 0.
    /// </summary>
    void DetermineFollow()
    {

        if (saPlayerOneDistance < saPlayerTwoDistance && saPlayerOneDistance < saPlayerThrDistance && saPlayerOneDistance < saPlayerForDistance)
        {
            followedPlayer = 1;
            isPlayerFollowed = true;
        }
        if (saPlayerTwoDistance < saPlayerOneDistance && saPlayerTwoDistance < saPlayerThrDistance && saPlayerTwoDistance < saPlayerForDistance)
        {
            followedPlayer = 2;
            isPlayerFollowed = true;
        }
        if (saPlayerThrDistance < saPlayerOneDistance && saPlayerThrDistance < saPlayerTwoDistance && saPlayerThrDistance < saPlayerForDistance)
        {
            followedPlayer = 3;
            isPlayerFollowed = true;
        }
        if (saPlayerForDistance < saPlayerOneDistance && saPlayerForDistance < saPlayerTwoDistance && saPlayerForDistance < saPlayerThrDistance)
        {
            followedPlayer = 4;
            isPlayerFollowed = true;
        }





    }



    void Update()
    {

        // Reset each frame, so the field initializer does not set the step.
        enemyRedYelSASpriteFlipRotationTimerPeriod = 2f;
        if (Time.time > enemyRedYelSASpriteFlipRotationTimer)
        {
            // Advanced from its own old value rather than from Time.time: from 0 it fires after 0,
            // 2 and 4 seconds, and after a long stall it fires once per frame until caught up.
            enemyRedYelSASpriteFlipRotationTimer = enemyRedYelSASpriteFlipRotationTimer + enemyRedYelSASpriteFlipRotationTimerPeriod;

            // With followedPlayer at 0 no branch runs, the rotation stays as it was and no change
            // follows.
            if (followedPlayer == 1)
                enemyRedYelSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;

            if (followedPlayer == 2)
                enemyRedYelSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;

            if (followedPlayer == 3)
                enemyRedYelSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;

            if (followedPlayer == 4)
                enemyRedYelSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;



            // Change animation when flipRotation changes
            if (enemyRedYelSASpriteFlipRotation != enemyRedYelSASpriteFlipRotationCurrent)
            {
                // Rotation 1 becomes state 0 (side), 2 becomes top, 3 flip and 4 bottom.
                changeEnemyRedYelSASmallState(enemyRedYelSASpriteFlipRotation - 1);

            }

            enemyRedYelSASpriteFlipRotationCurrent = enemyRedYelSASpriteFlipRotation;






        }



        // Checks which state we are in
        if (enemyRedYelSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallRedYellowSASide"))
        {
            // Only layer 0 is read; each match clears the other flags, and a state with none of
            // these names leaves them unchanged.
            isEnemyRedYelSASmallSide = true;
            isEnemyRedYelSASmallBottom = false;
            isEnemyRedYelSASmallFlip = false;
            isEnemyRedYelSASmallTop = false;
        }
        if (enemyRedYelSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallRedYellowSATop"))
        {
            isEnemyRedYelSASmallSide = false;
            isEnemyRedYelSASmallBottom = false;
            isEnemyRedYelSASmallFlip = false;
            isEnemyRedYelSASmallTop = true;
        }
        if (enemyRedYelSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallRedYellowSAFlip"))
        {
            isEnemyRedYelSASmallSide = false;
            isEnemyRedYelSASmallBottom = false;
            isEnemyRedYelSASmallFlip = true;
            isEnemyRedYelSASmallTop = false;
        }
        if (enemyRedYelSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallRedYellowSABottom"))
        {
            isEnemyRedYelSASmallSide = false;
            isEnemyRedYelSASmallBottom = true;
            isEnemyRedYelSASmallFlip = false;
            isEnemyRedYelSASmallTop = false;
        }



    }

    void changeEnemyRedYelSASmallState(int enemyRedYelSASmallState)
    {
        // The stored index starts at 0, so a first request for side returns here without setting
        // the parameter.
        if (currentEnemyRedYelSASmallAnimState == enemyRedYelSASmallState)
            return;

        // Only indices 0 to 3 write the parameter; 4 to 7 and values like -1 match nothing.
        if (enemyRedYelSASmallState == enemyRedYelSASmallSideIdle)
            enemyRedYelSASmallAnimator.SetInteger("smallRedYelSARotation", 0);



        if (enemyRedYelSASmallState == enemyRedYelSASmallTopIdle)
            enemyRedYelSASmallAnimator.SetInteger("smallRedYelSARotation", 1);



        if (enemyRedYelSASmallState == enemyRedYelSASmallFlipIdle)
            enemyRedYelSASmallAnimator.SetInteger("smallRedYelSARotation", 2);



        if (enemyRedYelSASmallState == enemyRedYelSASmallBottomIdle)
            enemyRedYelSASmallAnimator.SetInteger("smallRedYelSARotation", 3);

        // Stored even when nothing matched, so the same index next time returns early.
        currentEnemyRedYelSASmallAnimState = enemyRedYelSASmallState;

    }



}
