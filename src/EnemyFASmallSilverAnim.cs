/*
 * Keeps a small enemy's animator pose in step with the flip rotation of the player nearest to its
 * spawn point. Start reads the enemy's position, measures the distance to each active player from
 * static values on ScoreCount, and calls DetermineFollow to fix which player is followed. Update
 * reads that player's flip rotation every 0.75 seconds and forwards any change to
 * changeEnemySilverFASmallState, which sets the smallSilverFARotation animator parameter. Every
 * frame, Update also mirrors the animator's current state name into four pose flags.
 */
using UnityEngine;

public class EnemyFASmallSilverAnim : MonoBehaviour
{

    /// <summary>
    /// The pose flags follow the animator's layer 0 state name. Side starts true, matching the
    /// starting anim state of 0, the side idle value.
    /// </summary>
    private bool isEnemySilverFASmallSide = true;
    private bool isEnemySilverFASmallTop;
    private bool isEnemySilverFASmallFlip;
    private bool isEnemySilverFASmallBottom;
    // simple animator added to see if Unity3D likes it
    private Animator enemySilverFASmallAnimator;

    // precalculate values
    const int enemySilverFASmallSideIdle = 0;
    /// <summary>
    /// With side idle at 0, the values 0 to 3 are the only ones the switch in
    /// changeEnemySilverFASmallState sends to the animator.
    /// </summary>
    const int enemySilverFASmallTopIdle = 1;
    const int enemySilverFASmallFlipIdle = 2;
    const int enemySilverFASmallBottomIdle = 3;
    /// <summary>
    /// This is the state last passed to the switch. A starting value of 0 means a first request for
    /// side idle returns early.
    /// </summary>
    private int currentEnemySilverFASmallAnimState = 0;

    private float enemySilverFAFlipRotation;
    /// <summary>
    /// These are the latest rotation read and the one from the read before. Both begin at 0, so the
    /// animator is untouched until the followed player's rotation is non-zero.
    /// </summary>
    private int enemySilverFASpriteFlipRotation;
    private int enemySilverFASpriteFlipRotationCurrent;
    /// <summary>
    /// Update reads the rotation once Time.time passes this value. Its start at 0 makes the first
    /// frame read immediately.
    /// </summary>
    private float enemySilverFASpriteFlipRotationTimer;
    private float enemySilverFASpriteFlipRotationTimerPeriod = 0.75f;

    /// <summary>
    /// This is 1 to 4 for the followed player, or 0 if DetermineFollow found no strictly closest
    /// player. With 0, Update copies no rotation.
    /// </summary>
    private int followedPlayer;
    private bool isPlayerFollowed = false;
    /// <summary>
    /// The spawn position, taken once in Start, is the only position distances are measured from.
    /// </summary>
    private float faXpos;
    private float faYpos;
    private float faPlayerOneDistance;
    private float faPlayerTwoDistance;
    private float faPlayerThrDistance;
    private float faPlayerForDistance;


    void Start()
    {
        // Update and changeEnemySilverFASmallState both use this Animator, so one must sit on the
        // same GameObject.
        enemySilverFASmallAnimator = GetComponent<Animator>();
        faXpos = transform.position.x;
        faYpos = transform.position.y;

        // Can't use FindObjectOfType because these positions are stored in a static class
        if (ScoreCount.debugPlayerOneActive == true)
        {
            // This is the Euclidean distance in x and y. An enemy at (6, 8) and player one at the
            // origin give sqrt(36 + 64) = 10.
            faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerOneXpos, 2) +
            Mathf.Pow(faYpos - ScoreCount.PlayerOneYpos, 2));
        }
        else
        {
            // Inactive players count as 100 away. One active player at 120 with three inactive at
            // 100 leaves a three-way tie, and nobody is followed.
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
        // This is called only after every distance is filled in, because it compares all four.
        DetermineFollow();
    }

    /// <summary>
    /// It selects the player strictly closer than each of the other three. The conditions exclude
    /// each other, so at most one sets followedPlayer. A shared minimum, for example two players at
    /// 7, matches no branch and leaves it at 0.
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
        // The period is forced back to 0.75 seconds each frame before it is used.
        enemySilverFASpriteFlipRotationTimerPeriod = 0.75f;
        // The timer is stepped by a fixed period instead of set from Time.time. An enemy starting
        // at Time.time 1.6 reads on three frames in a row (timer 0, 0.75, 1.5) and then once every
        // 0.75 seconds.
        if (Time.time > enemySilverFASpriteFlipRotationTimer)
        {
            enemySilverFASpriteFlipRotationTimer += enemySilverFASpriteFlipRotationTimerPeriod;

            if (followedPlayer == 1)
            {
                enemySilverFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2)
            {
                enemySilverFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3)
            {
                enemySilverFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4)
            {
                enemySilverFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // A changed rotation is passed on minus one, so rotation 3 becomes state 2, flip idle.
            // A rotation of 0 gives -1.
            if ((enemySilverFASpriteFlipRotation) != enemySilverFASpriteFlipRotationCurrent)
            {
                changeEnemySilverFASmallState(enemySilverFASpriteFlipRotation - 1);
            }
            // The value is saved after the call, so the next read is compared with the value just
            // handled.
            enemySilverFASpriteFlipRotationCurrent = enemySilverFASpriteFlipRotation;
        }

        // most of these currently do nothing, but could be used if we wanted to make the enemy animate differently for being directed up/down the y-axis
        if (enemySilverFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSilverFASide"))
        {
            // Each matched name sets one flag and clears the rest, so at most one flag is true.
            isEnemySilverFASmallSide = true;
            isEnemySilverFASmallBottom = false;
            isEnemySilverFASmallFlip = false;
            isEnemySilverFASmallTop = false;
        }
        if (enemySilverFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSilverFATop"))
        {
            isEnemySilverFASmallSide = false;
            isEnemySilverFASmallBottom = false;
            isEnemySilverFASmallFlip = false;
            isEnemySilverFASmallTop = true;
        }
        if (enemySilverFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSilverFAFlip"))
        {
            isEnemySilverFASmallSide = false;
            isEnemySilverFASmallBottom = false;
            isEnemySilverFASmallFlip = true;
            isEnemySilverFASmallTop = false;
        }
        // When none of the four names is current, no block runs and the flags hold their last
        // values.
        if (enemySilverFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallSilverFABottom"))
        {
            isEnemySilverFASmallSide = false;
            isEnemySilverFASmallBottom = true;
            isEnemySilverFASmallFlip = false;
            isEnemySilverFASmallTop = false;
        }
    }

    // just using the sprite flip rotation to determine which sprite to use for the animation
    private void changeEnemySilverFASmallState(int enemySilverFASmallState)
    {
        // A repeated request returns early, so the animator parameter is written only when the
        // state really changes.
        if (currentEnemySilverFASmallAnimState == enemySilverFASmallState)
        {
            return;
        }

        // Each case writes its own value to smallSilverFARotation, and anything outside 0 to 3
        // matches no case.
        switch (enemySilverFASmallState)
        {
            case (enemySilverFASmallSideIdle):
                enemySilverFASmallAnimator.SetInteger("smallSilverFARotation", enemySilverFASmallSideIdle);
                break;
            case (enemySilverFASmallTopIdle):
                enemySilverFASmallAnimator.SetInteger("smallSilverFARotation", enemySilverFASmallTopIdle);
                break;
            case (enemySilverFASmallFlipIdle):
                enemySilverFASmallAnimator.SetInteger("smallSilverFARotation", enemySilverFASmallFlipIdle);
                break;
            case (enemySilverFASmallBottomIdle):
                enemySilverFASmallAnimator.SetInteger("smallSilverFARotation", enemySilverFASmallBottomIdle);
                break;
        }
        // The state is stored even when no case matched. A -1 from a rotation of 0 becomes
        // current, and a repeat -1 returns early.
        currentEnemySilverFASmallAnimState = enemySilverFASmallState;
    }
}
