/*
 * Switches a small enemy's animation to mirror the flip rotation of the player nearest its
 * starting position. Start works out distances to players whose debug flags are on in ScoreCount,
 * giving 100 to the rest, and DetermineFollow records the closest. Update polls that player's
 * rotation every two seconds and sends each new value to changeEnemyXenonSASmallState to set the
 * Animator integer. On every frame it also reflects the Animator's layer-0 state in four flags.
 */
using UnityEngine;


public class EnemySASmallXenonAnim : MonoBehaviour
{
    /// <summary>
    /// Exactly one of these is true at the start; Update keeps them exclusive when a known state
    /// name is found.
    /// </summary>
    bool isEnemyXenonSASmallSide = true,
         isEnemyXenonSASmallTop,
         isEnemyXenonSASmallFlip,
         isEnemyXenonSASmallBottom;

    private Animator enemyXenonSASmallAnimator;

    // Create our animation states here
    private const int enemyXenonSASmallSideIdle = 0,
                      enemyXenonSASmallTopIdle = 1,
                      enemyXenonSASmallFlipIdle = 2,
                      enemyXenonSASmallBottomIdle = 3;

    /// <summary>
    /// Last requested state index; its starting value 0 equals the side constant.
    /// </summary>
    private int currentEnemyXenonSASmallAnimState;

    // Flip state
    private float enemyXenonSAFlipRotation;
    private int enemyXenonSASpriteFlipRotation, enemyXenonSASpriteFlipRotationCurrent;
    /// <summary>
    /// Deadline and step for rotation polling, both in seconds of Time.time.
    /// </summary>
    private float enemyXenonSASpriteFlipRotationTimer = 0f, enemyXenonSASpriteFlipRotationTimerPeriod = 2f;

    // Player Tracking
    private int followedPlayer;
    private bool isPlayerFollowed = false;

    // Local position tracking
    private float saXpos, saYpos, saPlayerOneDistance, saPlayerTwoDistance, saPlayerThrDistance, saPlayerForDistance;

    void Start()
    {
        enemyXenonSASmallAnimator = GetComponent<Animator>();

        // Grab x and y of enemy.
        saXpos = transform.position.x;
        // Only x and y are used; z plays no part in the distance.
        saYpos = transform.position.y;

        // Determine the distance of the enemy from the player who is debug active
        if (ScoreCount.debugPlayerOneActive)
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2f) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2f));
        else
            saPlayerOneDistance = 100f;
        // Same formula as above: a player 3 right and 4 down of the enemy is 5 away, well under
        // the inactive value of 100.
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
    /// Strict comparisons mean a tie for smallest distance, for example every player inactive at
    /// 100, selects nobody and leaves followedPlayer at 0.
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

        enemyXenonSASpriteFlipRotationTimerPeriod = 2f;
        // From a deadline of 0 the first frame fires and sets it to 2; the next sample waits until
        // Time.time passes 2, and so on.
        if (Time.time > enemyXenonSASpriteFlipRotationTimer)
        {
            // Adding to the old deadline rather than to Time.time lets a stalled game fire on
            // several consecutive frames until the deadline is ahead again.
            enemyXenonSASpriteFlipRotationTimer = enemyXenonSASpriteFlipRotationTimer + enemyXenonSASpriteFlipRotationTimerPeriod;

            // At most one branch matches; when none does, the earlier rotation stays and no state
            // change is made.
            if (followedPlayer == 1)
                enemyXenonSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;

            if (followedPlayer == 2)
                enemyXenonSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;

            if (followedPlayer == 3)
                enemyXenonSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;

            if (followedPlayer == 4)
                enemyXenonSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;



            // Change animation when flipRotation changes
            if (enemyXenonSASpriteFlipRotation != enemyXenonSASpriteFlipRotationCurrent)
            {
                // Rotation minus 1 gives the state index: 1 side, 2 top, 3 flip, 4 bottom.
                changeEnemyXenonSASmallState(enemyXenonSASpriteFlipRotation - 1);

            }

            // Saved after the comparison so repeated equal samples do nothing.
            enemyXenonSASpriteFlipRotationCurrent = enemyXenonSASpriteFlipRotation;






        }



        // Checks which state we are in
        if (enemyXenonSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallXenonSASide"))
        {
            // Checks use layer 0 only; an unlisted state name leaves the flags as they were.
            isEnemyXenonSASmallSide = true;
            isEnemyXenonSASmallBottom = false;
            isEnemyXenonSASmallFlip = false;
            isEnemyXenonSASmallTop = false;
        }
        if (enemyXenonSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallXenonSATop"))
        {
            isEnemyXenonSASmallSide = false;
            isEnemyXenonSASmallBottom = false;
            isEnemyXenonSASmallFlip = false;
            isEnemyXenonSASmallTop = true;
        }
        if (enemyXenonSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallXenonSAFlip"))
        {
            isEnemyXenonSASmallSide = false;
            isEnemyXenonSASmallBottom = false;
            isEnemyXenonSASmallFlip = true;
            isEnemyXenonSASmallTop = false;
        }
        if (enemyXenonSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallXenonSABottom"))
        {
            isEnemyXenonSASmallSide = false;
            isEnemyXenonSASmallBottom = true;
            isEnemyXenonSASmallFlip = false;
            isEnemyXenonSASmallTop = false;
        }



    }

    /// <summary>
    /// Writes the Animator integer for indices 0 to 3 and skips work when the index equals the
    /// recorded one. That record starts at 0, so an initial side request sets nothing.
    /// </summary>
    void changeEnemyXenonSASmallState(int enemyXenonSASmallState)
    {
        if (currentEnemyXenonSASmallAnimState == enemyXenonSASmallState)
            return;

        if (enemyXenonSASmallState == enemyXenonSASmallSideIdle)
            enemyXenonSASmallAnimator.SetInteger("smallXenonSARotation", 0);



        if (enemyXenonSASmallState == enemyXenonSASmallTopIdle)
            enemyXenonSASmallAnimator.SetInteger("smallXenonSARotation", 1);



        if (enemyXenonSASmallState == enemyXenonSASmallFlipIdle)
            enemyXenonSASmallAnimator.SetInteger("smallXenonSARotation", 2);



        if (enemyXenonSASmallState == enemyXenonSASmallBottomIdle)
            enemyXenonSASmallAnimator.SetInteger("smallXenonSARotation", 3);

        // Recorded even for indices with no parameter write, so a repeat of such an index returns
        // early.
        currentEnemyXenonSASmallAnimState = enemyXenonSASmallState;

    }



}
