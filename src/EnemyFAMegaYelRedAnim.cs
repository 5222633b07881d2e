/*
 * Keeps an enemy's animation in step with the flip orientation of whichever player was closest
 * when the enemy started. Start records where the enemy is, works out its distance to each of the
 * four players tracked by ScoreCount, and lets DetermineFollow settle on one of them. On a 0.75
 * second cadence, Update reads that player's flip rotation and, whenever the value changes, gives
 * it minus one to changeEnemyYelRedFAMegaState, which sets the animator's megaYelRedFARotation
 * integer. Separately, each frame, Update copies the animator's current layer-0 state into four
 * flags.
 */
using UnityEngine;

public class EnemyFAMegaYelRedAnim : MonoBehaviour
{
    /// <summary>
    /// These flags copy the animator's current layer-0 state. No more than one of them is set true
    /// by Update, and all four stay as they were while the animator is in a state matching none of
    /// the four names.
    /// </summary>
    bool isEnemyYelRedFAMegaSide = true;
    bool isEnemyYelRedFAMegaTop = false;
    bool isEnemyYelRedFAMegaFlip = false;
    bool isEnemyYelRedFAMegaBottom = false;

    Animator enemyYelRedFAMegaAnimator;

    /// <summary>
    /// These are the codes handled by changeEnemyYelRedFAMegaState, and each one equals the
    /// megaYelRedFARotation value it writes. A player flip rotation of 1 to 4 arrives as 0 to 3.
    /// </summary>
    const int enemyYelRedFAMegaSideIdle = 0;
    const int enemyYelRedFAMegaTopIdle = 1;
    const int enemyYelRedFAMegaFlipIdle = 2;
    const int enemyYelRedFAMegaBottomIdle = 3;

    /// <summary>
    /// This is the code most recently accepted by changeEnemyYelRedFAMegaState. Because it starts
    /// at 0, a first request for the side code is ignored as unchanged.
    /// </summary>
    int currentEnemyYelRedFAMegaAnimState;

    float enemyYelRedFAFlipRotation;

    int enemyYelRedFASpriteFlipRotation;
    int enemyYelRedFASpriteFlipRotationCurrent;
    /// <summary>
    /// This is the Time.time at which the next poll runs. Starting at 0 makes the first poll happen
    /// on the first frame where Time.time exceeds 0.
    /// </summary>
    float enemyYelRedFASpriteFlipRotationTimer;
    float enemyYelRedFASpriteFlipRotationTimerPeriod = 0.75f;
    /// <summary>
    /// This is 1 to 4 for the nearest player, or 0 if DetermineFollow cannot single one out.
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
        enemyYelRedFAMegaAnimator = GetComponent<Animator>();
        // The position is captured only here, so the player to follow is settled once for this
        // component's lifetime and not revised as anything moves.
        faXpos = transform.position.x;
        faYpos = transform.position.y;

        // A player whose active flag in ScoreCount is off is scored as 100 units away. An active
        // player must be closer than 100 to win against that player.
        if (ScoreCount.debugPlayerOneActive)
        {
            // This is the planar Euclidean distance. For example, an enemy at (5, 12) and a player
            // at (0, 0) are sqrt(25 + 144) = 13 apart.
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
    /// Selects the player whose distance is strictly below every other player's. For 1, 9, 100,
    /// 100, only the first test succeeds and player 1 is followed. A tie at the minimum, such as 5,
    /// 5, 100, 100, satisfies no test and leaves followedPlayer at 0.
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
        enemyYelRedFASpriteFlipRotationTimerPeriod = 0.75f;
        if (Time.time > enemyYelRedFASpriteFlipRotationTimer)
        {
            // The due time moves forward by one period from its previous value rather than from
            // Time.time, so after a slow frame the poll repeats on following frames until it
            // catches up. Starting from 0 at Time.time 2.0, it repeats three times, reaching 0.75,
            // 1.5 and 2.25.
            enemyYelRedFASpriteFlipRotationTimer = enemyYelRedFASpriteFlipRotationTimer + enemyYelRedFASpriteFlipRotationTimerPeriod;

            // With followedPlayer at 0, none of these branches fires and the rotation from the
            // previous poll, 0 at first, is kept.
            if (followedPlayer == 1)
            {
                enemyYelRedFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2)
            {
                enemyYelRedFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3)
            {
                enemyYelRedFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4)
            {
                enemyYelRedFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // Only a rotation that differs from the previous poll goes to the animator. For
            // example, a rotation of 2 becomes code 1, the top state.
            if (enemyYelRedFASpriteFlipRotation != enemyYelRedFASpriteFlipRotationCurrent)
            {
                changeEnemyYelRedFAMegaState(enemyYelRedFASpriteFlipRotation - 1);
            }

            // This is updated after the comparison so that the next poll is measured against this
            // reading.
            enemyYelRedFASpriteFlipRotationCurrent = enemyYelRedFASpriteFlipRotation;
        }

        // Each check tests the name of the animator's current state on layer 0. Since a state has
        // one name, at most one block runs on any frame.
        if (enemyYelRedFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaYelRedFASide"))
        {
            isEnemyYelRedFAMegaSide = true;
            isEnemyYelRedFAMegaBottom = false;
            isEnemyYelRedFAMegaFlip = false;
            isEnemyYelRedFAMegaTop = false;
        }
        if (enemyYelRedFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaYelRedFATop"))
        {
            isEnemyYelRedFAMegaSide = false;
            isEnemyYelRedFAMegaBottom = false;
            isEnemyYelRedFAMegaFlip = false;
            isEnemyYelRedFAMegaTop = true;
        }
        if (enemyYelRedFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaYelRedFAFlip"))
        {
            isEnemyYelRedFAMegaSide = false;
            isEnemyYelRedFAMegaBottom = false;
            isEnemyYelRedFAMegaFlip = true;
            isEnemyYelRedFAMegaTop = false;
        }
        if (enemyYelRedFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaYelRedFABottom"))
        {
            isEnemyYelRedFAMegaSide = false;
            isEnemyYelRedFAMegaBottom = true;
            isEnemyYelRedFAMegaFlip = false;
            isEnemyYelRedFAMegaTop = false;
        }
    }

    void changeEnemyYelRedFAMegaState(int enemyYelRedFAMegaState)
    {
        // A request matching the last accepted code returns at once, so the parameter is only
        // written on a change.
        if (currentEnemyYelRedFAMegaAnimState == enemyYelRedFAMegaState)
        {
            return;
        }

        // A code outside 0 to 3 falls through every case without touching the animator, but it is
        // still stored as the current code afterwards.
        switch (enemyYelRedFAMegaState)
        {
            case enemyYelRedFAMegaSideIdle:
                enemyYelRedFAMegaAnimator.SetInteger("megaYelRedFARotation", 0);
                break;
            case enemyYelRedFAMegaTopIdle:
                enemyYelRedFAMegaAnimator.SetInteger("megaYelRedFARotation", 1);
                break;
            case enemyYelRedFAMegaFlipIdle:
                enemyYelRedFAMegaAnimator.SetInteger("megaYelRedFARotation", 2);
                break;
            case enemyYelRedFAMegaBottomIdle:
                enemyYelRedFAMegaAnimator.SetInteger("megaYelRedFARotation", 3);
                break;
        }

        currentEnemyYelRedFAMegaAnimState = enemyYelRedFAMegaState;
    }
}
