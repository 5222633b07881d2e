/*
 * Keeps a small enemy's Animator in step with the flip rotation of one player. When Start runs it
 * measures the enemy's distance to each debug-active player in ScoreCount, treating inactive ones
 * as 100 away, and DetermineFollow fixes the nearest as the one to follow. Update reads that
 * player's rotation on a two-second schedule and forwards changes to changeEnemyWhiteSASmallState
 * for the Animator's integer parameter. Every frame it also copies the current layer-0 state into
 * four flags.
 */
using UnityEngine;


public class EnemySASmallWhiteAnim : MonoBehaviour
{
    bool isEnemyWhiteSASmallSide = true,
         isEnemyWhiteSASmallTop,
         isEnemyWhiteSASmallFlip,
         isEnemyWhiteSASmallBottom;

    /// <summary>
    /// Filled from this GameObject's Animator in Start; later calls assume it is set.
    /// </summary>
    private Animator enemyWhiteSASmallAnimator;

    // Create our animation states here
    private const int enemyWhiteSASmallSideIdle = 0,
                      enemyWhiteSASmallTopIdle = 1,
                      enemyWhiteSASmallFlipIdle = 2,
                      enemyWhiteSASmallBottomIdle = 3;

    private int currentEnemyWhiteSASmallAnimState;

    // Flip state
    private float enemyWhiteSAFlipRotation;
    /// <summary>
    /// Integer rotation copied from ScoreCount and the copy from the previous sample, both 0 at
    /// first.
    /// </summary>
    private int enemyWhiteSASpriteFlipRotation, enemyWhiteSASpriteFlipRotationCurrent;
    private float enemyWhiteSASpriteFlipRotationTimer = 0f, enemyWhiteSASpriteFlipRotationTimerPeriod = 2f;

    // Player Tracking
    private int followedPlayer;
    /// <summary>
    /// True only after DetermineFollow finds a single nearest player.
    /// </summary>
    private bool isPlayerFollowed = false;

    // Local position tracking
    private float saXpos, saYpos, saPlayerOneDistance, saPlayerTwoDistance, saPlayerThrDistance, saPlayerForDistance;

    void Start()
    {
        enemyWhiteSASmallAnimator = GetComponent<Animator>();

        // Grab x and y of enemy.
        saXpos = transform.position.x;
        // Position is read once here; later movement does not change which player is followed.
        saYpos = transform.position.y;

        // Determine the distance of the enemy from the player who is debug active
        if (ScoreCount.debugPlayerOneActive)
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2f) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2f));
        else
            saPlayerOneDistance = 100f;
        // Each player block matches the first: with the enemy at (1, 1) and the player at (4, 5),
        // sqrt(9 + 16) = 5.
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
    /// Four independent tests, each requiring a strict win over all three others, so at most one
    /// can pass; ties for nearest leave followedPlayer at 0.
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

        // Set on every frame, so this line, not the field's initializer, decides the two-second
        // step.
        enemyWhiteSASpriteFlipRotationTimerPeriod = 2f;
        if (Time.time > enemyWhiteSASpriteFlipRotationTimer)
        {
            // Stepping from the old deadline keeps samples at 2-second multiples even when a frame
            // runs late; the first sample comes on the first frame after time 0.
            enemyWhiteSASpriteFlipRotationTimer = enemyWhiteSASpriteFlipRotationTimer + enemyWhiteSASpriteFlipRotationTimerPeriod;

            if (followedPlayer == 1)
                enemyWhiteSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;

            if (followedPlayer == 2)
                enemyWhiteSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;

            if (followedPlayer == 3)
                enemyWhiteSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;

            // If followedPlayer is 0, the rotation from the previous sample remains and no change
            // is raised.
            if (followedPlayer == 4)
                enemyWhiteSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;



            // Change animation when flipRotation changes
            if (enemyWhiteSASpriteFlipRotation != enemyWhiteSASpriteFlipRotationCurrent)
            {
                // A rotation of 1 requests side (0), 2 top (1), 3 flip (2), 4 bottom (3).
                changeEnemyWhiteSASmallState(enemyWhiteSASpriteFlipRotation - 1);

            }

            enemyWhiteSASpriteFlipRotationCurrent = enemyWhiteSASpriteFlipRotation;






        }



        // Checks which state we are in
        if (enemyWhiteSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallWhiteSASide"))
        {
            // Layer 0 is queried in each block; only a matching state name moves the flags, and
            // each move clears the other three.
            isEnemyWhiteSASmallSide = true;
            isEnemyWhiteSASmallBottom = false;
            isEnemyWhiteSASmallFlip = false;
            isEnemyWhiteSASmallTop = false;
        }
        if (enemyWhiteSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallWhiteSATop"))
        {
            isEnemyWhiteSASmallSide = false;
            isEnemyWhiteSASmallBottom = false;
            isEnemyWhiteSASmallFlip = false;
            isEnemyWhiteSASmallTop = true;
        }
        if (enemyWhiteSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallWhiteSAFlip"))
        {
            isEnemyWhiteSASmallSide = false;
            isEnemyWhiteSASmallBottom = false;
            isEnemyWhiteSASmallFlip = true;
            isEnemyWhiteSASmallTop = false;
        }
        if (enemyWhiteSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallWhiteSABottom"))
        {
            isEnemyWhiteSASmallSide = false;
            isEnemyWhiteSASmallBottom = true;
            isEnemyWhiteSASmallFlip = false;
            isEnemyWhiteSASmallTop = false;
        }



    }

    /// <summary>
    /// Turns a state index into the Animator integer unless it equals the index recorded last time.
    /// </summary>
    void changeEnemyWhiteSASmallState(int enemyWhiteSASmallState)
    {
        // The record begins at 0, so requesting side before any other state leaves the parameter
        // untouched.
        if (currentEnemyWhiteSASmallAnimState == enemyWhiteSASmallState)
            return;

        // Only indices 0 through 3 have a parameter write; anything else just updates the record.
        if (enemyWhiteSASmallState == enemyWhiteSASmallSideIdle)
            enemyWhiteSASmallAnimator.SetInteger("smallWhiteSARotation", 0);



        if (enemyWhiteSASmallState == enemyWhiteSASmallTopIdle)
            enemyWhiteSASmallAnimator.SetInteger("smallWhiteSARotation", 1);



        if (enemyWhiteSASmallState == enemyWhiteSASmallFlipIdle)
            enemyWhiteSASmallAnimator.SetInteger("smallWhiteSARotation", 2);



        if (enemyWhiteSASmallState == enemyWhiteSASmallBottomIdle)
            enemyWhiteSASmallAnimator.SetInteger("smallWhiteSARotation", 3);

        currentEnemyWhiteSASmallAnimState = enemyWhiteSASmallState;

    }



}
