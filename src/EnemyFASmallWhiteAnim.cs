/*
 * Sets a small enemy's animator pose from the flip rotation of the player that was nearest when
 * the enemy started. Start measures distances from the spawn point to each active player, using
 * static positions on ScoreCount, and DetermineFollow fixes the followed player from them. Every
 * 0.75 seconds Update reads that player's flip rotation, and on a change it calls
 * changeEnemyWhiteFASmallState to set the smallWhiteFARotation parameter. Each frame, Update also
 * reflects the animator's current state name into four pose flags.
 */
using UnityEngine;

public class EnemyFASmallWhiteAnim : MonoBehaviour
{

    /// <summary>
    /// The flags track the animator's layer 0 state name. Side begins true, in line with the
    /// starting anim state of 0, side idle.
    /// </summary>
    private bool isEnemyWhiteFASmallSide = true;
    private bool isEnemyWhiteFASmallTop;
    private bool isEnemyWhiteFASmallFlip;
    private bool isEnemyWhiteFASmallBottom;
    // simple animator added to see if Unity3D likes it
    private Animator enemyWhiteFASmallAnimator;

    // precalculate values
    const int enemyWhiteFASmallSideIdle = 0;
    /// <summary>
    /// Side idle at 0 plus these make 0 to 3, the only values the switch in
    /// changeEnemyWhiteFASmallState writes.
    /// </summary>
    const int enemyWhiteFASmallTopIdle = 1;
    const int enemyWhiteFASmallFlipIdle = 2;
    const int enemyWhiteFASmallBottomIdle = 3;
    /// <summary>
    /// This remembers the state last passed to the switch. Starting at 0 makes a first side idle
    /// request return early.
    /// </summary>
    private int currentEnemyWhiteFASmallAnimState = 0;

    private float enemyWhiteFAFlipRotation;
    /// <summary>
    /// These are the current and previous rotation reads. Both start at 0, so the animator is left
    /// alone until the followed player reports a non-zero rotation.
    /// </summary>
    private int enemyWhiteFASpriteFlipRotation;
    private int enemyWhiteFASpriteFlipRotationCurrent;
    /// <summary>
    /// Once Time.time exceeds this, Update reads again. Because it starts at 0, the first frame
    /// reads at once.
    /// </summary>
    private float enemyWhiteFASpriteFlipRotationTimer;
    private float enemyWhiteFASpriteFlipRotationTimerPeriod = 0.75f;

    /// <summary>
    /// This is the followed player, 1 to 4, set once by DetermineFollow. It stays 0 without a
    /// strictly nearest player, in which case Update copies no rotation.
    /// </summary>
    private int followedPlayer;
    private bool isPlayerFollowed = false;
    /// <summary>
    /// Position is sampled once in Start, and all distances come from this spawn point.
    /// </summary>
    private float faXpos;
    private float faYpos;
    private float faPlayerOneDistance;
    private float faPlayerTwoDistance;
    private float faPlayerThrDistance;
    private float faPlayerForDistance;


    void Start()
    {
        // Both Update and changeEnemyWhiteFASmallState call this Animator, so the GameObject must
        // carry one.
        enemyWhiteFASmallAnimator = GetComponent<Animator>();
        faXpos = transform.position.x;
        faYpos = transform.position.y;

        // Can't use FindObjectOfType because these positions are stored in a static class
        if (ScoreCount.debugPlayerOneActive == true)
        {
            // This is the plane distance. An enemy at (5, 12) and player one at (0, 0) give
            // sqrt(25 + 144) = 13.
            faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerOneXpos, 2) +
            Mathf.Pow(faYpos - ScoreCount.PlayerOneYpos, 2));
        }
        else
        {
            // An inactive player is treated as 100 away. Three inactive players at 100 and an
            // active one at 200 tie three ways, so no player is followed.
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

        // This is called after all four distances exist, because it compares every pair.
        DetermineFollow();
    }

    /// <summary>
    /// It chooses the player strictly nearer than all three others. Only one condition can hold, so
    /// at most one branch runs. A tie at the minimum, such as two players both 4 away, sets nothing
    /// and leaves followedPlayer at 0.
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
        // The period is written back to 0.75 seconds each frame, so no other value survives to be
        // used.
        enemyWhiteFASpriteFlipRotationTimerPeriod = 0.75f;
        // The timer advances by a fixed step rather than from Time.time. Starting at Time.time
        // 2.4, the enemy reads on four frames running (timer 0, 0.75, 1.5, 2.25) and then every
        // 0.75 seconds.
        if (Time.time > enemyWhiteFASpriteFlipRotationTimer)
        {
            enemyWhiteFASpriteFlipRotationTimer += enemyWhiteFASpriteFlipRotationTimerPeriod;

            if (followedPlayer == 1)
            {
                enemyWhiteFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2)
            {
                enemyWhiteFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3)
            {
                enemyWhiteFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4)
            {
                enemyWhiteFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // Only a change is forwarded, reduced by one, so rotation 4 becomes state 3, bottom
            // idle. Rotation 0 becomes -1.
            if ((enemyWhiteFASpriteFlipRotation) != enemyWhiteFASpriteFlipRotationCurrent)
            {
                changeEnemyWhiteFASmallState(enemyWhiteFASpriteFlipRotation - 1);
            }
            // The value is stored after the call so the next read compares against the value just
            // handled.
            enemyWhiteFASpriteFlipRotationCurrent = enemyWhiteFASpriteFlipRotation;
        }

        // most of these currently do nothing, but could be used if we wanted to make the enemy animate differently for being directed up/down the y-axis
        if (enemyWhiteFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallWhiteFASide"))
        {
            // A matched name sets its own flag and clears the other three, so at most one flag is
            // true.
            isEnemyWhiteFASmallSide = true;
            isEnemyWhiteFASmallBottom = false;
            isEnemyWhiteFASmallFlip = false;
            isEnemyWhiteFASmallTop = false;
        }
        if (enemyWhiteFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallWhiteFATop"))
        {
            isEnemyWhiteFASmallSide = false;
            isEnemyWhiteFASmallBottom = false;
            isEnemyWhiteFASmallFlip = false;
            isEnemyWhiteFASmallTop = true;
        }
        if (enemyWhiteFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallWhiteFAFlip"))
        {
            isEnemyWhiteFASmallSide = false;
            isEnemyWhiteFASmallBottom = false;
            isEnemyWhiteFASmallFlip = true;
            isEnemyWhiteFASmallTop = false;
        }
        // If the current state has none of the four names, every block is skipped and the flags
        // keep their earlier values.
        if (enemyWhiteFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallWhiteFABottom"))
        {
            isEnemyWhiteFASmallSide = false;
            isEnemyWhiteFASmallBottom = true;
            isEnemyWhiteFASmallFlip = false;
            isEnemyWhiteFASmallTop = false;
        }
    }

    // just using the sprite flip rotation to determine which sprite to use for the animation
    private void changeEnemyWhiteFASmallState(int enemyWhiteFASmallState)
    {
        // An unchanged request returns early, so the animator is written to only on a real change.
        if (currentEnemyWhiteFASmallAnimState == enemyWhiteFASmallState)
        {
            return;
        }

        // Each case writes its own value to smallWhiteFARotation. Values outside 0 to 3 fall
        // through with no write.
        switch (enemyWhiteFASmallState)
        {
            case (enemyWhiteFASmallSideIdle):
                enemyWhiteFASmallAnimator.SetInteger("smallWhiteFARotation", enemyWhiteFASmallSideIdle);
                break;
            case (enemyWhiteFASmallTopIdle):
                enemyWhiteFASmallAnimator.SetInteger("smallWhiteFARotation", enemyWhiteFASmallTopIdle);
                break;
            case (enemyWhiteFASmallFlipIdle):
                enemyWhiteFASmallAnimator.SetInteger("smallWhiteFARotation", enemyWhiteFASmallFlipIdle);
                break;
            case (enemyWhiteFASmallBottomIdle):
                enemyWhiteFASmallAnimator.SetInteger("smallWhiteFARotation", enemyWhiteFASmallBottomIdle);
                break;
        }
        // The state is saved even with no matching case. A -1 from a rotation of 0 becomes
        // current, and a second -1 returns early.
        currentEnemyWhiteFASmallAnimState = enemyWhiteFASmallState;
    }
}
