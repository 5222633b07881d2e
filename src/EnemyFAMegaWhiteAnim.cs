/*
 * Makes an enemy's animation follow the flip orientation of the player nearest to it when it
 * spawns. Start records the enemy's position once, measures its distance to each of the four
 * players held in ScoreCount, and lets DetermineFollow fix which player to follow. Every 0.75
 * seconds, Update reads that player's flip rotation. When the value changes, Update passes it,
 * less one, to changeEnemyWhiteFAMegaState, which writes it to the animator's megaWhiteFARotation
 * integer. Each frame Update also copies the animator's current layer-0 state back into four
 * flags.
 */
using UnityEngine;

public class EnemyFAMegaWhiteAnim : MonoBehaviour
{
    /// <summary>
    /// These flags mirror the animator's current layer-0 state. Update sets at most one of them
    /// true, and all four keep their last values while the animator is in a state whose name
    /// matches none of the four checks.
    /// </summary>
    bool isEnemyWhiteFAMegaSide = true;
    bool isEnemyWhiteFAMegaTop = false;
    bool isEnemyWhiteFAMegaFlip = false;
    bool isEnemyWhiteFAMegaBottom = false;

    Animator enemyWhiteFAMegaAnimator;

    /// <summary>
    /// These are the state codes accepted by changeEnemyWhiteFAMegaState, and each code equals the
    /// megaWhiteFARotation value it writes. A player flip rotation of 1 to 4 arrives here as code 0
    /// to 3.
    /// </summary>
    const int enemyWhiteFAMegaSideIdle = 0;
    const int enemyWhiteFAMegaTopIdle = 1;
    const int enemyWhiteFAMegaFlipIdle = 2;
    const int enemyWhiteFAMegaBottomIdle = 3;

    /// <summary>
    /// This holds the last code accepted by changeEnemyWhiteFAMegaState. It starts at 0, so a first
    /// request for the side code counts as a repeat and is dropped.
    /// </summary>
    int currentEnemyWhiteFAMegaAnimState;

    float enemyWhiteFAFlipRotation;

    int enemyWhiteFASpriteFlipRotation;
    int enemyWhiteFASpriteFlipRotationCurrent;
    /// <summary>
    /// This is the Time.time at which the next poll is due. Because it starts at 0, the first poll
    /// runs on the first frame where Time.time is above 0.
    /// </summary>
    float enemyWhiteFASpriteFlipRotationTimer;
    float enemyWhiteFASpriteFlipRotationTimerPeriod = 0.75f;
    /// <summary>
    /// This holds 1 to 4 for the nearest player. It stays 0 when DetermineFollow finds no single
    /// nearest player.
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
        enemyWhiteFAMegaAnimator = GetComponent<Animator>();
        // The position is sampled only here, so the followed player is chosen once for this
        // component's lifetime and is not recomputed when the enemy or the players move.
        faXpos = transform.position.x;
        faYpos = transform.position.y;

        // When a player's active flag in ScoreCount is off, that player counts as 100 units away.
        // An active player therefore only beats an inactive one when it is nearer than 100.
        if (ScoreCount.debugPlayerOneActive)
        {
            // This is the Euclidean distance in the x/y plane. For example, an enemy at (3, 4) and
            // a player at (0, 0) are sqrt(9 + 16) = 5 apart.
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
    /// Picks the player whose distance is strictly smaller than each of the other three. With
    /// distances 3, 5, 100, 100, only the first test passes and player 1 is followed. On a tie for
    /// nearest, such as 4, 4, 100, 100, no test passes and followedPlayer stays 0.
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
        enemyWhiteFASpriteFlipRotationTimerPeriod = 0.75f;

        if (Time.time > enemyWhiteFASpriteFlipRotationTimer)
        {
            // The due time advances from its own previous value, not from Time.time, so after a
            // long pause the poll runs on several frames in a row until it catches up. With the
            // timer at 0 and Time.time at 2.0, it runs three times, moving the timer to 0.75, 1.5
            // and 2.25.
            enemyWhiteFASpriteFlipRotationTimer = enemyWhiteFASpriteFlipRotationTimer + enemyWhiteFASpriteFlipRotationTimerPeriod;

            // When followedPlayer is 0, none of these branches runs and the last rotation read,
            // initially 0, is kept.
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

            // Only a change from the previous poll reaches the animator. For example, a rotation
            // of 3 becomes code 2, the flip state.
            if (enemyWhiteFASpriteFlipRotation != enemyWhiteFASpriteFlipRotationCurrent)
            {
                changeEnemyWhiteFAMegaState(enemyWhiteFASpriteFlipRotation - 1);
            }

            // This is stored after the comparison so that the next poll compares against the value
            // read now.
            enemyWhiteFASpriteFlipRotationCurrent = enemyWhiteFASpriteFlipRotation;
        }

        // Each check asks the animator for the name of the current state on layer 0. If two names
        // matched, the later block would win, but a state has only one name.
        if (enemyWhiteFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaWhiteFASide"))
        {
            isEnemyWhiteFAMegaSide = true;
            isEnemyWhiteFAMegaBottom = false;
            isEnemyWhiteFAMegaFlip = false;
            isEnemyWhiteFAMegaTop = false;
        }
        if (enemyWhiteFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaWhiteFATop"))
        {
            isEnemyWhiteFAMegaSide = false;
            isEnemyWhiteFAMegaBottom = false;
            isEnemyWhiteFAMegaFlip = false;
            isEnemyWhiteFAMegaTop = true;
        }
        if (enemyWhiteFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaWhiteFAFlip"))
        {
            isEnemyWhiteFAMegaSide = false;
            isEnemyWhiteFAMegaBottom = false;
            isEnemyWhiteFAMegaFlip = true;
            isEnemyWhiteFAMegaTop = false;
        }
        if (enemyWhiteFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaWhiteFABottom"))
        {
            isEnemyWhiteFAMegaSide = false;
            isEnemyWhiteFAMegaBottom = true;
            isEnemyWhiteFAMegaFlip = false;
            isEnemyWhiteFAMegaTop = false;
        }
    }

    void changeEnemyWhiteFAMegaState(int enemyWhiteFAMegaState)
    {
        // A code equal to the last accepted one returns early, so the parameter is only written
        // when the requested code differs.
        if (currentEnemyWhiteFAMegaAnimState == enemyWhiteFAMegaState)
        {
            return;
        }

        // A code outside 0 to 3 matches no case and leaves the animator unchanged, yet it is still
        // stored as the current code below.
        switch (enemyWhiteFAMegaState)
        {
            case enemyWhiteFAMegaSideIdle:
                enemyWhiteFAMegaAnimator.SetInteger("megaWhiteFARotation", 0);
                break;
            case enemyWhiteFAMegaTopIdle:
                enemyWhiteFAMegaAnimator.SetInteger("megaWhiteFARotation", 1);
                break;
            case enemyWhiteFAMegaFlipIdle:
                enemyWhiteFAMegaAnimator.SetInteger("megaWhiteFARotation", 2);
                break;
            case enemyWhiteFAMegaBottomIdle:
                enemyWhiteFAMegaAnimator.SetInteger("megaWhiteFARotation", 3);
                break;
        }

        currentEnemyWhiteFAMegaAnimState = enemyWhiteFAMegaState;
    }
}
