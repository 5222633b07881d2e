/*
 * Makes a small enemy's animation track the flip rotation of whichever player was nearest when
 * Start ran. Start computes distances from ScoreCount positions, using 100 for players whose debug
 * flag is off, and DetermineFollow stores the winner. Update samples that player's rotation every
 * two seconds and hands changes to changeEnemySilverSASmallState to set the Animator integer. Each
 * frame it also mirrors the Animator's layer-0 state into four flags.
 */
using UnityEngine;


public class EnemySASmallSilverAnim : MonoBehaviour
{
    /// <summary>
    /// One flag per named Animator state, kept mutually exclusive by Update; Side is true until the
    /// first check.
    /// </summary>
    bool isEnemySilverSASmallSide = true,
         isEnemySilverSASmallTop,
         isEnemySilverSASmallFlip,
         isEnemySilverSASmallBottom;

    private Animator enemySilverSASmallAnimator;

    // Create our animation states here
    private const int enemySilverSASmallSideIdle = 0,
                      enemySilverSASmallTopIdle = 1,
                      enemySilverSASmallFlipIdle = 2,
                      enemySilverSASmallBottomIdle = 3;

    /// <summary>
    /// Index last given to changeEnemySilverSASmallState, starting at 0 like the side constant.
    /// </summary>
    private int currentEnemySilverSASmallAnimState;

    // Flip state
    private float enemySilverSAFlipRotation;
    private int enemySilverSASpriteFlipRotation, enemySilverSASpriteFlipRotationCurrent;
    /// <summary>
    /// Next sampling deadline in seconds of Time.time, and the gap between samples.
    /// </summary>
    private float enemySilverSASpriteFlipRotationTimer = 0f, enemySilverSASpriteFlipRotationTimerPeriod = 2f;

    // Player Tracking
    private int followedPlayer;
    private bool isPlayerFollowed = false;

    // Local position tracking
    private float saXpos, saYpos, saPlayerOneDistance, saPlayerTwoDistance, saPlayerThrDistance, saPlayerForDistance;

    /// <summary>
    /// Runs once, so the player chosen here is the only one ever followed.
    /// </summary>
    void Start()
    {
        enemySilverSASmallAnimator = GetComponent<Animator>();

        // Grab x and y of enemy.
        saXpos = transform.position.x;
        saYpos = transform.position.y;

        // Determine the distance of the enemy from the player who is debug active
        if (ScoreCount.debugPlayerOneActive)
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2f) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2f));
        else
            saPlayerOneDistance = 100f;
        // Straight-line distance: offsets of 6 and 8 give sqrt(36 + 64) = 10, which beats the 100
        // used for an inactive player.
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
    /// Sets followedPlayer to the index whose distance is strictly smallest. Equal smallest
    /// distances match no branch and leave it 0, which is also the result when every player is
    /// inactive.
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

        enemySilverSASpriteFlipRotationTimerPeriod = 2f;
        // Fires when Time.time passes the deadline. The deadline then moves 2 seconds from its old
        // value, so samples stay on a 0, 2, 4 grid and lagging frames catch up one step each.
        if (Time.time > enemySilverSASpriteFlipRotationTimer)
        {
            enemySilverSASpriteFlipRotationTimer = enemySilverSASpriteFlipRotationTimer + enemySilverSASpriteFlipRotationTimerPeriod;

            // Only one branch can match; with no followed player the previous rotation is kept.
            if (followedPlayer == 1)
                enemySilverSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;

            if (followedPlayer == 2)
                enemySilverSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;

            if (followedPlayer == 3)
                enemySilverSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;

            if (followedPlayer == 4)
                enemySilverSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;



            // Change animation when flipRotation changes
            if (enemySilverSASpriteFlipRotation != enemySilverSASpriteFlipRotationCurrent)
            {
                // Subtracting 1 turns rotations 1 to 4 into state indices 0 to 3: side, top, flip,
                // bottom.
                changeEnemySilverSASmallState(enemySilverSASpriteFlipRotation - 1);

            }

            // Remembered so the next tick calls the state change only on a different value.
            enemySilverSASpriteFlipRotationCurrent = enemySilverSASpriteFlipRotation;






        }



        // Checks which state we are in
        if (enemySilverSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSilverSASide"))
        {
            // These four checks query layer 0; a state named otherwise leaves all flags as they
            // were.
            isEnemySilverSASmallSide = true;
            isEnemySilverSASmallBottom = false;
            isEnemySilverSASmallFlip = false;
            isEnemySilverSASmallTop = false;
        }
        if (enemySilverSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSilverSATop"))
        {
            isEnemySilverSASmallSide = false;
            isEnemySilverSASmallBottom = false;
            isEnemySilverSASmallFlip = false;
            isEnemySilverSASmallTop = true;
        }
        if (enemySilverSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSilverSAFlip"))
        {
            isEnemySilverSASmallSide = false;
            isEnemySilverSASmallBottom = false;
            isEnemySilverSASmallFlip = true;
            isEnemySilverSASmallTop = false;
        }
        if (enemySilverSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSilverSABottom"))
        {
            isEnemySilverSASmallSide = false;
            isEnemySilverSASmallBottom = true;
            isEnemySilverSASmallFlip = false;
            isEnemySilverSASmallTop = false;
        }



    }

    /// <summary>
    /// Writes the Animator integer for a state index, doing nothing when the index matches the
    /// recorded one. Because that record starts at 0, an early side request is skipped.
    /// </summary>
    void changeEnemySilverSASmallState(int enemySilverSASmallState)
    {
        if (currentEnemySilverSASmallAnimState == enemySilverSASmallState)
            return;

        // Indices outside 0 to 3 write nothing.
        if (enemySilverSASmallState == enemySilverSASmallSideIdle)
            enemySilverSASmallAnimator.SetInteger("smallSilverSARotation", 0);



        if (enemySilverSASmallState == enemySilverSASmallTopIdle)
            enemySilverSASmallAnimator.SetInteger("smallSilverSARotation", 1);



        if (enemySilverSASmallState == enemySilverSASmallFlipIdle)
            enemySilverSASmallAnimator.SetInteger("smallSilverSARotation", 2);



        if (enemySilverSASmallState == enemySilverSASmallBottomIdle)
            enemySilverSASmallAnimator.SetInteger("smallSilverSARotation", 3);

        currentEnemySilverSASmallAnimState = enemySilverSASmallState;

    }



}
