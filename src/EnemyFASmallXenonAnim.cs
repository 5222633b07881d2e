/*
 * Animates a small enemy by copying the flip rotation of the player nearest its spawn point into
 * an animator parameter. Start reads the enemy's position, works out the distance to each active
 * player from static positions on ScoreCount, and calls DetermineFollow to fix the followed
 * player. Update reads that player's flip rotation every 0.75 seconds and sends any change through
 * changeEnemyXenonFASmallState, which sets smallXenonFARotation. Every frame it also mirrors the
 * animator's current state name into four pose flags.
 */
using UnityEngine;

public class EnemyFASmallXenonAnim : MonoBehaviour
{

    /// <summary>
    /// The flags mirror the animator's layer 0 state name. Side starts true, consistent with the
    /// starting anim state of 0, side idle.
    /// </summary>
    private bool isEnemyXenonFASmallSide = true;
    private bool isEnemyXenonFASmallTop;
    private bool isEnemyXenonFASmallFlip;
    private bool isEnemyXenonFASmallBottom;
    // simple animator added to see if Unity3D likes it
    private Animator enemyXenonFASmallAnimator;

    // precalculate values
    const int enemyXenonFASmallSideIdle = 0;
    /// <summary>
    /// With side idle at 0, these give the range 0 to 3, the only values the switch in
    /// changeEnemyXenonFASmallState sends on.
    /// </summary>
    const int enemyXenonFASmallTopIdle = 1;
    const int enemyXenonFASmallFlipIdle = 2;
    const int enemyXenonFASmallBottomIdle = 3;
    /// <summary>
    /// This is the state last handed to the switch. Its start at 0 makes an initial side idle
    /// request return early.
    /// </summary>
    private int currentEnemyXenonFASmallAnimState = 0;

    private float enemyXenonFAFlipRotation;
    /// <summary>
    /// These are the newest and previous rotation reads. Both start at 0, so the animator is not
    /// touched until the followed player's rotation is non-zero.
    /// </summary>
    private int enemyXenonFASpriteFlipRotation;
    private int enemyXenonFASpriteFlipRotationCurrent;
    /// <summary>
    /// Update reads again once Time.time is past this. Starting from 0, the first frame reads
    /// immediately.
    /// </summary>
    private float enemyXenonFASpriteFlipRotationTimer;
    private float enemyXenonFASpriteFlipRotationTimerPeriod = 0.75f;

    /// <summary>
    /// This is 1 to 4 for the followed player. It stays 0 when DetermineFollow finds no strictly
    /// closest player, and Update then copies no rotation.
    /// </summary>
    private int followedPlayer;
    private bool isPlayerFollowed = false;
    /// <summary>
    /// The position is taken once in Start, so later movement does not change which player is
    /// followed.
    /// </summary>
    private float faXpos;
    private float faYpos;
    private float faPlayerOneDistance;
    private float faPlayerTwoDistance;
    private float faPlayerThrDistance;
    private float faPlayerForDistance;


    void Start()
    {
        // Update and changeEnemyXenonFASmallState both rely on this Animator, so the GameObject
        // needs one.
        enemyXenonFASmallAnimator = GetComponent<Animator>();
        faXpos = this.transform.position.x;
        faYpos = this.transform.position.y;

        // Can't use FindObjectOfType because these positions are stored in a static class
        if (ScoreCount.debugPlayerOneActive == true)
        {
            // This is the distance in the x-y plane. An enemy at (8, 15) and player one at (0, 0)
            // give sqrt(64 + 225) = 17.
            faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerOneXpos, 2) +
            Mathf.Pow(faYpos - ScoreCount.PlayerOneYpos, 2));
        }
        else
        {
            // An inactive player counts as 100 away. With three inactive at 100 and one active at
            // 130, the three tie and no player is followed.
            faPlayerOneDistance = 100;
        }

        if (ScoreCount.debugPlayerTwoActive == true)
        {
            faPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerTwoXpos, 2) + 
            Mathf.Pow(faYpos - ScoreCount.PlayerTwoYpos, 2));
        }
        else
        {
            faPlayerTwoDistance = 100;
        }

        if (ScoreCount.debugPlayerThrActive == true)
        {
            faPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerThrXpos, 2) + 
            Mathf.Pow(faYpos - ScoreCount.PlayerThrYpos, 2));
        }
        else
        {
            faPlayerThrDistance = 100;
        }

        if (ScoreCount.debugPlayerForActive == true)
        {
            faPlayerForDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerForXpos, 2) +
            Mathf.Pow(faYpos - ScoreCount.PlayerForYpos, 2));
        }
        else
        {
            faPlayerForDistance = 100;
        }

        // This runs only once all four distances are assigned, because it compares each against
        // the rest.
        DetermineFollow();
    }

    /// <summary>
    /// It picks the one player strictly nearer than the other three. The conditions exclude each
    /// other, so at most one assigns. Equal minimums, for example two players at 9, match nothing
    /// and leave followedPlayer at 0.
    /// </summary>
    void DetermineFollow()
    {
        if (faPlayerOneDistance < faPlayerTwoDistance && faPlayerOneDistance < faPlayerThrDistance && faPlayerOneDistance < faPlayerForDistance)
        {
            followedPlayer = 1;
            isPlayerFollowed = true;
        }
        if (faPlayerTwoDistance < faPlayerOneDistance && faPlayerTwoDistance < faPlayerThrDistance && faPlayerTwoDistance < faPlayerForDistance)
        {
            followedPlayer = 2;
            isPlayerFollowed = true;
        }
        if (faPlayerThrDistance < faPlayerOneDistance && faPlayerThrDistance < faPlayerTwoDistance && faPlayerThrDistance < faPlayerForDistance)
        {
            followedPlayer = 3;
            isPlayerFollowed = true;
        }
        if (faPlayerForDistance < faPlayerOneDistance && faPlayerForDistance < faPlayerTwoDistance && faPlayerForDistance < faPlayerThrDistance)
        {
            followedPlayer = 4;
            isPlayerFollowed = true;
        }
    }

    void Update()
    {
        // The period is reset to 0.75 seconds on every frame before it is used.
        enemyXenonFASpriteFlipRotationTimerPeriod = 0.75f;
        // The timer grows by a fixed step, not from Time.time. An enemy starting at Time.time 0.8
        // reads on two frames in a row (timer 0 and 0.75) and then every 0.75 seconds.
        if (Time.time > enemyXenonFASpriteFlipRotationTimer)
        {
            enemyXenonFASpriteFlipRotationTimer += enemyXenonFASpriteFlipRotationTimerPeriod;

            if (followedPlayer == 1)
            {
                enemyXenonFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2)
            {
                enemyXenonFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3)
            {
                enemyXenonFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4)
            {
                enemyXenonFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // A changed rotation is sent minus one, so rotation 2 becomes state 1, top idle. A
            // rotation of 0 sends -1.
            if ((enemyXenonFASpriteFlipRotation) != enemyXenonFASpriteFlipRotationCurrent)
            {
                changeEnemyXenonFASmallState(enemyXenonFASpriteFlipRotation - 1);
            }
            // The value is stored after the call, so the next read is compared with the value just
            // handled.
            enemyXenonFASpriteFlipRotationCurrent = enemyXenonFASpriteFlipRotation;
        }

        // most of these currently do nothing, but could be used if we wanted to make the enemy animate differently for being directed up/down the y-axis
        if (enemyXenonFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallXenonFASide"))
        {
            // A matched name sets one flag true and the other three false, so at most one flag is
            // true.
            isEnemyXenonFASmallSide = true;
            isEnemyXenonFASmallBottom = false;
            isEnemyXenonFASmallFlip = false;
            isEnemyXenonFASmallTop = false;
        }
        if (enemyXenonFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallXenonFATop"))
        {
            isEnemyXenonFASmallSide = false;
            isEnemyXenonFASmallBottom = false;
            isEnemyXenonFASmallFlip = false;
            isEnemyXenonFASmallTop = true;
        }
        if (enemyXenonFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallXenonFAFlip"))
        {
            isEnemyXenonFASmallSide = false;
            isEnemyXenonFASmallBottom = false;
            isEnemyXenonFASmallFlip = true;
            isEnemyXenonFASmallTop = false;
        }
        // When the current state matches none of the four names, all blocks are skipped and the
        // flags keep their last values.
        if (enemyXenonFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallXenonFABottom"))
        {
            isEnemyXenonFASmallSide = false;
            isEnemyXenonFASmallBottom = true;
            isEnemyXenonFASmallFlip = false;
            isEnemyXenonFASmallTop = false;
        }
    }

    // just using the sprite flip rotation to determine which sprite to use for the animation
    private void changeEnemyXenonFASmallState(int enemyXenonFASmallState)
    {
        // A request equal to the stored state returns early, so the animator is written to only on
        // a change.
        if (currentEnemyXenonFASmallAnimState == enemyXenonFASmallState)
        {
            return;
        }

        // Each case writes its own value to smallXenonFARotation. Anything outside 0 to 3 matches
        // no case.
        switch (enemyXenonFASmallState)
        {
            case (enemyXenonFASmallSideIdle):
                enemyXenonFASmallAnimator.SetInteger("smallXenonFARotation", enemyXenonFASmallSideIdle);
                break;
            case (enemyXenonFASmallTopIdle):
                enemyXenonFASmallAnimator.SetInteger("smallXenonFARotation", enemyXenonFASmallTopIdle);
                break;
            case (enemyXenonFASmallFlipIdle):
                enemyXenonFASmallAnimator.SetInteger("smallXenonFARotation", enemyXenonFASmallFlipIdle);
                break;
            case (enemyXenonFASmallBottomIdle):
                enemyXenonFASmallAnimator.SetInteger("smallXenonFARotation", enemyXenonFASmallBottomIdle);
                break;
        }
        // The state is stored even if no case matched. A -1 from a rotation of 0 becomes current,
        // and a repeated -1 returns early.
        currentEnemyXenonFASmallAnimState = enemyXenonFASmallState;
    }
}
