/*
 * Animates a small dark enemy by mirroring the flip rotation of the player it follows. Start
 * measures the straight-line distance from the enemy to each active player, read from the static
 * ScoreCount fields, and DetermineFollow picks the single nearest one. Update polls that player's
 * rotation every 0.75 seconds and passes a changed value to changeEnemyDarkFASmallState, which
 * sets the animator's integer parameter. Each frame, Update also sets the four
 * side/top/flip/bottom flags from the animator's current layer-0 state.
 */
using UnityEngine;

public class EnemyFADarkAnim : MonoBehaviour
{
    /// <summary>
    /// Only one of these four flags is true at a time once Update has matched a state name, and
    /// side is true before any match.
    /// </summary>
    private bool isEnemyDarkFASmallSide = true;
    private bool isEnemyDarkFASmallTop;
    private bool isEnemyDarkFASmallFlip;
    private bool isEnemyDarkFASmallBottom;

    private Animator enemyDarkFASmallAnimator;
    /// <summary>
    /// Values 0–3 map to animator rotation values; the move values 4–7 have no case in
    /// changeEnemyDarkFASmallState.
    /// </summary>
    private const int enemyDarkFASmallSideIdle = 0;
    private const int enemyDarkFASmallTopIdle = 1;
    private const int enemyDarkFASmallFlipIdle = 2;
    private const int enemyDarkFASmallBottomIdle = 3;
    private const int enemyDarkFASmallSideMove = 4;
    private const int enemyDarkFASmallTopMove = 5;
    private const int enemyDarkFASmallFlipMove = 6;
    private const int enemyDarkFASmallBottomMove = 7;
    /// <summary>
    /// Starts at 0, the side-idle value, so an early request for state 0 returns without touching
    /// the animator.
    /// </summary>
    private int currentEnemyDarkFASmallAnimState;

    private float enemyDarkFAFlipRotation;
    private int enemyDarkFASpriteFlipRotation;
    /// <summary>
    /// Starts at 0, which no player rotation of 1–4 equals, so the first poll that reads such a
    /// value always passes it on.
    /// </summary>
    private int enemyDarkFASpriteFlipRotationCurrent;
    /// <summary>
    /// Absolute time of the next poll, starting at 0 so the first frame polls.
    /// </summary>
    private float enemyDarkFASpriteFlipRotationTimer;
    private float enemyDarkFASpriteFlipRotationTimerPeriod = .75f;

    private int followedPlayer;
    private bool isPlayerFollowed;
    private float faXpos;
    private float faYpos;
    private float faPlayerOneDistance;
    private float faPlayerTwoDistance;
    private float faPlayerThrDistance;
    private float faPlayerForDistance;




    // Start is called before the first frame update
    void Start()
    {
        enemyDarkFASmallAnimator = GetComponent<Animator>();
        // Position is read once, so the followed player is fixed for this enemy's lifetime.
        faXpos = this.transform.position.x;
        faYpos = this.transform.position.y;
        if (ScoreCount.debugPlayerOneActive == true)
        {
            // Euclidean distance, e.g. enemy at (0,0) and player one at (3,4) gives sqrt(9+16) =
            // 5.
            faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(faXpos-ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(faYpos-ScoreCount.PlayerOneYpos, 2));
        }
        else
        {
            // An inactive player gets 100 so that any nearer active player wins the comparison.
            faPlayerOneDistance = 100f;
        }
        if (ScoreCount.debugPlayerTwoActive == true)
        {
            faPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(faYpos - ScoreCount.PlayerTwoYpos, 2));
        }
        else
        {
            faPlayerTwoDistance = 100f;
        }
        if (ScoreCount.debugPlayerThrActive == true)
        {
            faPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(faYpos - ScoreCount.PlayerThrYpos, 2));
        }
        else
        {
            faPlayerThrDistance = 100f;
        }
        if (ScoreCount.debugPlayerForActive == true)
        {
            faPlayerForDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(faYpos - ScoreCount.PlayerForYpos, 2));
        }
        else
        {
            faPlayerForDistance = 100f;
        }
        DetermineFollow();
    }

    /// <summary>
    /// Each test needs a strict minimum, so a tie leaves followedPlayer at 0 and isPlayerFollowed
    /// false. With every player inactive, all four distances are 100 and nothing is followed. With
    /// only player one active at distance 150, the other three tie at 100, so again no player is
    /// chosen.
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

    // Update is called once per frame
    void Update()
    {
        enemyDarkFASpriteFlipRotationTimerPeriod = .75f;
        // The timer advances by one period per poll rather than from the current time, so after a
        // long frame it catches up one step per frame.
        if (Time.time > enemyDarkFASpriteFlipRotationTimer)
        {
            enemyDarkFASpriteFlipRotationTimer = enemyDarkFASpriteFlipRotationTimer + enemyDarkFASpriteFlipRotationTimerPeriod;

            // With followedPlayer 0, none of these match and the rotation stays at its last value,
            // so no state change happens.
            if (followedPlayer == 1)
            {
                enemyDarkFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2)
            {
                enemyDarkFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3)
            {
                enemyDarkFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4)
            {
                enemyDarkFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            if (enemyDarkFASpriteFlipRotation != enemyDarkFASpriteFlipRotationCurrent)
            {
                // Player rotation 1–4 becomes state 0–3, e.g. rotation 3 requests the flip-idle
                // state 2.
                changeEnemyDarkFASmallState(enemyDarkFASpriteFlipRotation - 1);
            }
            enemyDarkFASpriteFlipRotationCurrent = enemyDarkFASpriteFlipRotation;
        }

        // Names are matched on layer 0 only; if no name matches, the flags keep their previous
        // values.
        if (enemyDarkFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFASide"))
        {
            isEnemyDarkFASmallSide = true;
            isEnemyDarkFASmallBottom = false;
            isEnemyDarkFASmallFlip = false;
            isEnemyDarkFASmallTop = false;
        }
        if (enemyDarkFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFATop"))
        {
            isEnemyDarkFASmallSide = false;
            isEnemyDarkFASmallBottom = false;
            isEnemyDarkFASmallFlip = false;
            isEnemyDarkFASmallTop = true;
        }
        if (enemyDarkFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFAFlip"))
        {
            isEnemyDarkFASmallSide = false;
            isEnemyDarkFASmallBottom = false;
            isEnemyDarkFASmallFlip = true;
            isEnemyDarkFASmallTop = false;
        }
        if (enemyDarkFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFABottom"))
        {
            isEnemyDarkFASmallSide = false;
            isEnemyDarkFASmallBottom = true;
            isEnemyDarkFASmallFlip = false;
            isEnemyDarkFASmallTop = false;
        }

    }

    private void changeEnemyDarkFASmallState(int enemyDarkFASmallState)
    {
        // Skips redundant animator writes when the requested state is already current.
        if (currentEnemyDarkFASmallAnimState == enemyDarkFASmallState) return;
        switch (enemyDarkFASmallState)
        {
            case enemyDarkFASmallSideIdle:
                enemyDarkFASmallAnimator.SetInteger("smallDarkFARotation", 0);
                break;
            case enemyDarkFASmallTopIdle:
                enemyDarkFASmallAnimator.SetInteger("smallDarkFARotation", 1);
                break;
            case enemyDarkFASmallFlipIdle:
                enemyDarkFASmallAnimator.SetInteger("smallDarkFARotation", 2);
                break;
            case enemyDarkFASmallBottomIdle:
                enemyDarkFASmallAnimator.SetInteger("smallDarkFARotation", 3);
                break;
        }
        // Recorded even for values without a case, so the next request is still compared against
        // this value.
        currentEnemyDarkFASmallAnimState = enemyDarkFASmallState;
    }



}
