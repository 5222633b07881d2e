/*
 * Turns the flip rotation of one player into a four-way orientation animation for this enemy.
 * Start measures the straight-line distance from the enemy's spawn point to each active player,
 * and DetermineFollow fixes the strictly nearest one, once. Every 0.75 seconds Update samples that
 * player's rotation from ScoreCount. When the rotation has changed, changeEnemyFusionFAMegaState
 * writes it to the Animator integer megaFusionFARotation. Each frame Update also mirrors the named
 * state playing on layer 0 into four exclusive flags.
 */
using UnityEngine;

public class EnemyFAMegaFusionAnim : MonoBehaviour {

    private bool isEnemyFusionFAMegaSide = true;
    private bool isEnemyFusionFAMegaTop;
    private bool isEnemyFusionFAMegaFlip;
    private bool isEnemyFusionFAMegaBottom;

    private Animator enemyFusionFAMegaAnimator;

    /// <summary>
    /// Codes 0 to 3 serve both as switch labels and as the value written to the Animator, and each
    /// equals a player flip rotation minus one.
    /// </summary>
    private const int enemyFusionFAMegaSideIdle = 0;
    private const int enemyFusionFAMegaTopIdle = 1;
    private const int enemyFusionFAMegaFlipIdle = 2;
    private const int enemyFusionFAMegaBottomIdle = 3;

    /// <summary>
    /// Starts at 0, so a first request for code 0 is dropped as unchanged.
    /// </summary>
    private int currentEnemyFusionFAMegaAnimState;

    private float enemyFusionFAFlipRotation;
    private int enemyFusionFASpriteFlipRotation;
    private int enemyFusionFASpriteFlipRotationCurrent;
    private float enemyFusionFASpriteFlipRotationTimer = 0;
    private float enemyFusionFASpriteFlipRotationTimerPeriod = 0.75f;

    /// <summary>
    /// Holds 1 to 4 for the followed player, or 0 if DetermineFollow finds no strict nearest, in
    /// which case Update never samples a rotation.
    /// </summary>
    private int followedPlayer;
    private bool isPlayerFollowed;
    private float faXpos;
    private float faYpos;
    private float faPlayerOneDistance;
    private float faPlayerTwoDistance;
    private float faPlayerThrDistance;
    private float faPlayerForDistance;
    void Start() {
        enemyFusionFAMegaAnimator = GetComponent<Animator>();
        faXpos = transform.position.x;
        faYpos = transform.position.y;
        // An inactive player gets distance 100, so it loses to any active player closer than that.
        // If one active player is at 150 and the three others are inactive, those three tie at 100
        // and nobody is followed.
        if (ScoreCount.debugPlayerOneActive) {
            faPlayerOneDistance = Mathf.Sqrt((Mathf.Pow(faXpos - ScoreCount.PlayerOneXpos, 2)) + (Mathf.Pow(faYpos - ScoreCount.PlayerOneYpos, 2)));
        } else {
            faPlayerOneDistance = 100f;
        }
        if (ScoreCount.debugPlayerTwoActive) {
            faPlayerTwoDistance = Mathf.Sqrt((Mathf.Pow(faXpos - ScoreCount.PlayerTwoXpos, 2)) + (Mathf.Pow(faYpos - ScoreCount.PlayerTwoYpos, 2)));
        } else {
            faPlayerTwoDistance = 100f;
        }
        if (ScoreCount.debugPlayerThrActive) {
            faPlayerThrDistance = Mathf.Sqrt((Mathf.Pow(faXpos - ScoreCount.PlayerThrXpos, 2)) + (Mathf.Pow(faYpos - ScoreCount.PlayerThrYpos, 2)));
        } else {
            faPlayerThrDistance = 100f;
        }
        if (ScoreCount.debugPlayerForActive) {
            faPlayerForDistance = Mathf.Sqrt((Mathf.Pow(faXpos - ScoreCount.PlayerForXpos, 2)) + (Mathf.Pow(faYpos - ScoreCount.PlayerForYpos, 2)));
        } else {
            faPlayerForDistance = 100f;
        }
        // The target is chosen once from spawn-time positions and is not re-evaluated as players
        // move.
        DetermineFollow();
    }
    /// <summary>
    /// Every test demands a strict minimum, so at most one branch matches, and any tie for the
    /// smallest distance leaves followedPlayer at 0.
    /// </summary>
    void DetermineFollow() {
        if (faPlayerOneDistance < faPlayerTwoDistance && faPlayerOneDistance < faPlayerThrDistance && faPlayerOneDistance < faPlayerForDistance) {
            followedPlayer = 1;
            isPlayerFollowed = true;
        }
        if (faPlayerTwoDistance < faPlayerOneDistance && faPlayerTwoDistance < faPlayerThrDistance && faPlayerTwoDistance < faPlayerForDistance) {
            followedPlayer = 2;
            isPlayerFollowed = true;
        }
        if (faPlayerThrDistance < faPlayerOneDistance && faPlayerThrDistance < faPlayerTwoDistance && faPlayerThrDistance < faPlayerForDistance) {
            followedPlayer = 3;
            isPlayerFollowed = true;
        }
        if (faPlayerForDistance < faPlayerOneDistance && faPlayerForDistance < faPlayerTwoDistance && faPlayerForDistance < faPlayerThrDistance) {
            followedPlayer = 4;
            isPlayerFollowed = true;
        }
    }
    void Update() {

        enemyFusionFASpriteFlipRotationTimerPeriod = 0.75f;

        if (Time.time > enemyFusionFASpriteFlipRotationTimer) {
            // Advancing from the old deadline keeps a fixed cadence but catches up after a late
            // start: spawned at 2.0 s, sampling fires on three consecutive frames (deadlines 0.75,
            // 1.5, 2.25) before it waits.
            enemyFusionFASpriteFlipRotationTimer = enemyFusionFASpriteFlipRotationTimer + enemyFusionFASpriteFlipRotationTimerPeriod;
            if (followedPlayer == 1) {
                enemyFusionFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2) {
                enemyFusionFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3) {
                enemyFusionFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4) {
                enemyFusionFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }
            // Rotation r becomes code r - 1, so rotation 3 requests code 2, the flip state; an
            // unchanged sample makes no call.
            if (enemyFusionFASpriteFlipRotation != enemyFusionFASpriteFlipRotationCurrent) {
                changeEnemyFusionFAMegaState(enemyFusionFASpriteFlipRotation - 1);
            }
            enemyFusionFASpriteFlipRotationCurrent = enemyFusionFASpriteFlipRotation;
        }

        // If the playing state matches none of the four names, the flags keep their previous
        // values.
        if (enemyFusionFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaFusionFASide")) {
            isEnemyFusionFAMegaSide = true;
            isEnemyFusionFAMegaBottom = false;
            isEnemyFusionFAMegaFlip = false;
            isEnemyFusionFAMegaTop = false;
        }
        if (enemyFusionFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaFusionFATop")) {
            isEnemyFusionFAMegaSide = false;
            isEnemyFusionFAMegaBottom = false;
            isEnemyFusionFAMegaFlip = false;
            isEnemyFusionFAMegaTop = true;
        }
        if (enemyFusionFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaFusionFAFlip")) {
            isEnemyFusionFAMegaSide = false;
            isEnemyFusionFAMegaBottom = false;
            isEnemyFusionFAMegaFlip = true;
            isEnemyFusionFAMegaTop = false;
        }
        if (enemyFusionFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaFusionFABottom")) {
            isEnemyFusionFAMegaSide = false;
            isEnemyFusionFAMegaBottom = true;
            isEnemyFusionFAMegaFlip = false;
            isEnemyFusionFAMegaTop = false;
        }
    }
    private void changeEnemyFusionFAMegaState(int newEnemyFusionFAMegaState) {
        if (currentEnemyFusionFAMegaAnimState == newEnemyFusionFAMegaState) {
            return;
        }
        // Any code outside 0 to 3, such as -1 from a rotation of 0, matches no case and leaves the
        // Animator unchanged.
        switch (newEnemyFusionFAMegaState) {
            case enemyFusionFAMegaSideIdle:
                enemyFusionFAMegaAnimator.SetInteger("megaFusionFARotation", enemyFusionFAMegaSideIdle);
                break;
            case enemyFusionFAMegaTopIdle:
                enemyFusionFAMegaAnimator.SetInteger("megaFusionFARotation", enemyFusionFAMegaTopIdle);
                break;
            case enemyFusionFAMegaFlipIdle:
                enemyFusionFAMegaAnimator.SetInteger("megaFusionFARotation", enemyFusionFAMegaFlipIdle);
                break;
            case enemyFusionFAMegaBottomIdle:
                enemyFusionFAMegaAnimator.SetInteger("megaFusionFARotation", enemyFusionFAMegaBottomIdle);
                break;
        }
        // Recorded even when no case matched, so later requests compare against it.
        currentEnemyFusionFAMegaAnimState = newEnemyFusionFAMegaState;
    }
}
