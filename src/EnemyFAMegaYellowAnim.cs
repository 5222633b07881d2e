/*
 * Ties an enemy's animation to the flip orientation of the player who was closest at start. Start
 * notes the enemy's position, measures the gap to each of the four players recorded in ScoreCount,
 * and has DetermineFollow pick one. Update checks that player's flip rotation every 0.75 seconds.
 * When the rotation differs from the last check, Update passes it minus one to
 * changeEnemyYellowFAMegaState, which writes it into the animator's megaYellowFARotation integer.
 * On every frame, Update also records the animator's current layer-0 state in four flags.
 */
using UnityEngine;

public class EnemyFAMegaYellowAnim : MonoBehaviour {

    /// <summary>
    /// These flags record the animator's current layer-0 state. Update makes at most one of them
    /// true, and none of them changes while the animator sits in a state whose name matches none of
    /// the four checks.
    /// </summary>
    bool isEnemyYellowFAMegaSide = true;
    bool isEnemyYellowFAMegaTop = false;
    bool isEnemyYellowFAMegaFlip = false;
    bool isEnemyYellowFAMegaBottom = false;

    Animator enemyYellowFAMegaAnimator;

    /// <summary>
    /// These are the codes understood by changeEnemyYellowFAMegaState, and each one equals the
    /// megaYellowFARotation value it writes. A player flip rotation of 1 to 4 maps onto 0 to 3.
    /// </summary>
    const int enemyYellowFAMegaSideIdle = 0;
    const int enemyYellowFAMegaTopIdle = 1;
    const int enemyYellowFAMegaFlipIdle = 2;
    const int enemyYellowFAMegaBottomIdle = 3;

    /// <summary>
    /// This is the last code that changeEnemyYellowFAMegaState accepted. Because it begins at 0, an
    /// opening request for the side code is treated as no change.
    /// </summary>
    int currentEnemyYellowFAMegaAnimState;

    float enemyYellowFAFlipRotation;

    int enemyYellowFASpriteFlipRotation;
    int enemyYellowFASpriteFlipRotationCurrent;
    /// <summary>
    /// This is the Time.time at which the next check is due. A start value of 0 lets the first
    /// check run on the first frame where Time.time is above 0.
    /// </summary>
    float enemyYellowFASpriteFlipRotationTimer;
    float enemyYellowFASpriteFlipRotationTimerPeriod = 0.75f;
    /// <summary>
    /// This is 1 to 4 for the nearest player, or 0 when DetermineFollow finds no single closest
    /// player.
    /// </summary>
    int followedPlayer;
    bool isPlayerFollowed;

    float faXpos;
    float faYpos;

    float faPlayerOneDistance;
    float faPlayerTwoDistance;
    float faPlayerThrDistance;
    float faPlayerForDistance;

	void Start ()
    {
        enemyYellowFAMegaAnimator = GetComponent<Animator>();
        // The position is read only here, so the followed player is decided once and is unaffected
        // by later movement of the enemy or the players.
        faXpos = transform.position.x;
        faYpos = transform.position.y;

        // A player whose active flag in ScoreCount is off is given a distance of 100. An active
        // player therefore has to be within 100 to beat that player.
        if (ScoreCount.debugPlayerOneActive)
        {
            // This is the Euclidean distance using x and y only. For example, an enemy at (8, 6)
            // and a player at (0, 0) are sqrt(64 + 36) = 10 apart.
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
    /// Finds the player whose distance is strictly less than each of the other three. Given 4, 6,
    /// 100, 100, only the first test passes and player 1 is followed. Given 3, 3, 100, 100, the two
    /// nearest tie, no test passes, and followedPlayer remains 0.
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
        enemyYellowFASpriteFlipRotationTimerPeriod = 0.75f;

        if (Time.time > enemyYellowFASpriteFlipRotationTimer)
        {
            // The due time is pushed forward from its own last value, not from Time.time, so after
            // a hitch the check runs on several successive frames until it catches up. From 0 at
            // Time.time 2.0, it runs three times, landing on 0.75, 1.5 and 2.25.
            enemyYellowFASpriteFlipRotationTimer = enemyYellowFASpriteFlipRotationTimer + enemyYellowFASpriteFlipRotationTimerPeriod;

            // When followedPlayer is 0, no branch is taken and the last rotation read, 0
            // initially, is kept.
            if (followedPlayer == 1)
            {
                enemyYellowFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2)
            {
                enemyYellowFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3)
            {
                enemyYellowFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4)
            {
                enemyYellowFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // Only a rotation that changed since the previous check is sent on. For example, a
            // rotation of 1 becomes code 0, the side state.
            if (enemyYellowFASpriteFlipRotation != enemyYellowFASpriteFlipRotationCurrent)
            {
                changeEnemyYellowFAMegaState(enemyYellowFASpriteFlipRotation - 1);
            }

            // This is recorded after the comparison so that the next check compares against this
            // reading.
            enemyYellowFASpriteFlipRotationCurrent = enemyYellowFASpriteFlipRotation;
        }

        // Each check compares the animator's current layer-0 state against one name. A state
        // carries one name, so no more than one block applies per frame.
        if (enemyYellowFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaYellowFASide"))
        {
            isEnemyYellowFAMegaSide = true;
            isEnemyYellowFAMegaBottom = false;
            isEnemyYellowFAMegaFlip = false;
            isEnemyYellowFAMegaTop = false;
        }
        if (enemyYellowFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaYellowFATop"))
        {
            isEnemyYellowFAMegaSide = false;
            isEnemyYellowFAMegaBottom = false;
            isEnemyYellowFAMegaFlip = false;
            isEnemyYellowFAMegaTop = true;
        }
        if (enemyYellowFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaYellowFAFlip"))
        {
            isEnemyYellowFAMegaSide = false;
            isEnemyYellowFAMegaBottom = false;
            isEnemyYellowFAMegaFlip = true;
            isEnemyYellowFAMegaTop = false;
        }
        if (enemyYellowFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaYellowFABottom"))
        {
            isEnemyYellowFAMegaSide = false;
            isEnemyYellowFAMegaBottom = true;
            isEnemyYellowFAMegaFlip = false;
            isEnemyYellowFAMegaTop = false;
        }
    }

    void changeEnemyYellowFAMegaState(int enemyYellowFAMegaState)
    {
        // A code equal to the last accepted one exits immediately, so the animator is only written
        // when the code changes.
        if (currentEnemyYellowFAMegaAnimState == enemyYellowFAMegaState)
        {
            return;
        }

        // A code outside 0 to 3 matches no case and leaves the animator alone, but it is still
        // saved as the current code afterwards.
        switch (enemyYellowFAMegaState)
        {
            case enemyYellowFAMegaSideIdle:
                enemyYellowFAMegaAnimator.SetInteger("megaYellowFARotation", 0);
                break;
            case enemyYellowFAMegaTopIdle:
                enemyYellowFAMegaAnimator.SetInteger("megaYellowFARotation", 1);
                break;
            case enemyYellowFAMegaFlipIdle:
                enemyYellowFAMegaAnimator.SetInteger("megaYellowFARotation", 2);
                break;
            case enemyYellowFAMegaBottomIdle:
                enemyYellowFAMegaAnimator.SetInteger("megaYellowFARotation", 3);
                break;
        }

        currentEnemyYellowFAMegaAnimState = enemyYellowFAMegaState;
    }
}
