/*
 * Drives an enemy's animator so that it copies the flip orientation of the player who was nearest
 * when the enemy started. Start takes one snapshot of the enemy's position, computes a distance to
 * each of the four players in ScoreCount, and calls DetermineFollow to choose one. Every 0.75
 * seconds, Update reads that player's flip rotation and forwards each new value, minus one, to
 * changeEnemyXenonFAMegaState, which sets the animator's megaXenonFARotation integer. Update also
 * mirrors the animator's current layer-0 state into four flags on every frame.
 */
using UnityEngine;

public class EnemyFAMegaXenonAnim : MonoBehaviour
{
    /// <summary>
    /// These flags mirror the animator's current layer-0 state. Update sets at most one of them
    /// true, and all four keep their previous values while the animator is in a state that none of
    /// the four names match.
    /// </summary>
    bool isEnemyXenonFAMegaSide = true;
    bool isEnemyXenonFAMegaTop = false;
    bool isEnemyXenonFAMegaFlip = false;
    bool isEnemyXenonFAMegaBottom = false;

    Animator enemyXenonFAMegaAnimator;

    /// <summary>
    /// These are the codes accepted by changeEnemyXenonFAMegaState, and each one equals the
    /// megaXenonFARotation value it writes. A player flip rotation of 1 to 4 reaches them as 0 to
    /// 3.
    /// </summary>
    const int enemyXenonFAMegaSideIdle = 0;
    const int enemyXenonFAMegaTopIdle = 1;
    const int enemyXenonFAMegaFlipIdle = 2;
    const int enemyXenonFAMegaBottomIdle = 3;

    /// <summary>
    /// This is the last code that changeEnemyXenonFAMegaState accepted. Its starting value of 0
    /// makes an initial request for the side code look like a repeat, so that request is skipped.
    /// </summary>
    int currentEnemyXenonFAMegaAnimState;

    float enemyXenonFAFlipRotation;

    int enemyXenonFASpriteFlipRotation;
    int enemyXenonFASpriteFlipRotationCurrent;
    /// <summary>
    /// This is the Time.time at which Update polls next. Because it starts at 0, the first poll
    /// happens on the first frame with Time.time above 0.
    /// </summary>
    float enemyXenonFASpriteFlipRotationTimer;
    float enemyXenonFASpriteFlipRotationTimerPeriod = 0.75f;
    /// <summary>
    /// This is 1 to 4 for the nearest player, or 0 when DetermineFollow finds no single nearest
    /// one.
    /// </summary>
    int followedPlayer;
    bool isPlayerFollowed;

    float faXpos;
    float faYpos;

    float faPlayerOneDistance;
    float faPlayerTwoDistance;
    float faPlayerThrDistance;
    float faPlayerForDistance;

    void Start()
    {
        enemyXenonFAMegaAnimator = GetComponent<Animator>();
        // This is the only place the position is read, so the choice of player is made once and
        // does not follow later movement of the enemy or the players.
        faXpos = transform.position.x;
        faYpos = transform.position.y;

        // A player whose active flag in ScoreCount is off is given a distance of 100. An active
        // player must therefore be nearer than 100 to beat that player.
        if (ScoreCount.debugPlayerOneActive)
        {
            // This is the straight-line distance in x and y. For example, the enemy at (6, 8) and
            // the player at (0, 0) are sqrt(36 + 64) = 10 apart.
            faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerOneYpos), 2));
        }
        else { faPlayerOneDistance = 100; }

        if (ScoreCount.debugPlayerTwoActive)
        {
            faPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos), 2));
        }
        else { faPlayerTwoDistance = 100; }

        if (ScoreCount.debugPlayerThrActive)
        {
            faPlayerThrDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos), 2));
        }
        else { faPlayerThrDistance = 100; }

        if (ScoreCount.debugPlayerForActive)
        {
            faPlayerForDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos), 2));
        }
        else { faPlayerForDistance = 100; }

        DetermineFollow();
    }

    /// <summary>
    /// Chooses the player strictly nearer than each of the other three. With distances 2, 7, 100,
    /// 100, only the first test holds and player 1 is chosen. With 6, 6, 100, 100, no player is
    /// strictly nearest, so followedPlayer stays 0.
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
        enemyXenonFASpriteFlipRotationTimerPeriod = 0.75f;

        if (Time.time > enemyXenonFASpriteFlipRotationTimer)
        {
            // The due time is advanced by one period from its old value instead of being reset
            // from Time.time, so after a stall the poll fires on consecutive frames until it
            // catches up. From a timer of 0 at Time.time 2.0, it fires three times, moving to
            // 0.75, 1.5 and 2.25.
            enemyXenonFASpriteFlipRotationTimer = enemyXenonFASpriteFlipRotationTimer + enemyXenonFASpriteFlipRotationTimerPeriod;

            // If followedPlayer is 0, no branch matches and the previous rotation, 0 at first, is
            // reused.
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

            // Only a change since the previous poll is forwarded. For example, a rotation of 4
            // becomes code 3, the bottom state.
            if (enemyXenonFASpriteFlipRotation != enemyXenonFASpriteFlipRotationCurrent)
            {
                changeEnemyXenonFAMegaState(enemyXenonFASpriteFlipRotation - 1);
            }

            // This is saved after the comparison so that the next poll compares against the value
            // read this time.
            enemyXenonFASpriteFlipRotationCurrent = enemyXenonFASpriteFlipRotation;
        }

        // Each check compares the name of the animator's current layer-0 state. A state has only
        // one name, so at most one of the four blocks runs on any frame.
        if (enemyXenonFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaXenonFASide"))
        {
            isEnemyXenonFAMegaSide = true;
            isEnemyXenonFAMegaBottom = false;
            isEnemyXenonFAMegaFlip = false;
            isEnemyXenonFAMegaTop = false;
        }
        if (enemyXenonFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaXenonFATop"))
        {
            isEnemyXenonFAMegaSide = false;
            isEnemyXenonFAMegaBottom = false;
            isEnemyXenonFAMegaFlip = false;
            isEnemyXenonFAMegaTop = true;
        }
        if (enemyXenonFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaXenonFAFlip"))
        {
            isEnemyXenonFAMegaSide = false;
            isEnemyXenonFAMegaBottom = false;
            isEnemyXenonFAMegaFlip = true;
            isEnemyXenonFAMegaTop = false;
        }
        if (enemyXenonFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaXenonFABottom"))
        {
            isEnemyXenonFAMegaSide = false;
            isEnemyXenonFAMegaBottom = true;
            isEnemyXenonFAMegaFlip = false;
            isEnemyXenonFAMegaTop = false;
        }
    }

    void changeEnemyXenonFAMegaState(int enemyXenonFAMegaState)
    {
        // A code equal to the last accepted one returns early, so the animator parameter is only
        // written on a real change.
        if (currentEnemyXenonFAMegaAnimState == enemyXenonFAMegaState)
        {
            return;
        }

        // A code outside 0 to 3 matches no case and leaves the animator as it was, but it is still
        // recorded as the current code.
        switch (enemyXenonFAMegaState)
        {
            case enemyXenonFAMegaSideIdle:
                enemyXenonFAMegaAnimator.SetInteger("megaXenonFARotation", 0);
                break;
            case enemyXenonFAMegaTopIdle:
                enemyXenonFAMegaAnimator.SetInteger("megaXenonFARotation", 1);
                break;
            case enemyXenonFAMegaFlipIdle:
                enemyXenonFAMegaAnimator.SetInteger("megaXenonFARotation", 2);
                break;
            case enemyXenonFAMegaBottomIdle:
                enemyXenonFAMegaAnimator.SetInteger("megaXenonFARotation", 3);
                break;
        }

        currentEnemyXenonFAMegaAnimState = enemyXenonFAMegaState;
    }
}
