/*
 * Mirrors the flip rotation of the nearest player onto this enemy's animation in four
 * orientations. Start computes the spawn-time distance to every active player, using 100 for
 * inactive ones, and DetermineFollow locks onto the single strictly closest player. From then on
 * Update reads that player's rotation from ScoreCount on a 0.75-second cadence. It passes changes
 * to changeEnemyHyperFAMegaState, which writes megaHyperFARotation. Update separately refreshes
 * four orientation flags from layer 0's current state name every frame.
 */
using UnityEngine;

public class EnemyFAMegaHyperAnim : MonoBehaviour {

    private bool isEnemyHyperFAMegaSide = true;
    private bool isEnemyHyperFAMegaTop;
    private bool isEnemyHyperFAMegaFlip;
    private bool isEnemyHyperFAMegaBottom;

    private Animator enemyHyperFAMegaAnimator;

    /// <summary>
    /// Orientation codes selected by the rotation read from ScoreCount minus one, so rotations 1,
    /// 2, 3 and 4 give side, top, flip and bottom.
    /// </summary>
    private const int enemyHyperFAMegaSideIdle = 0;
    private const int enemyHyperFAMegaTopIdle = 1;
    private const int enemyHyperFAMegaFlipIdle = 2;
    private const int enemyHyperFAMegaBottomIdle = 3;

    /// <summary>
    /// Last code requested; 0 before any request.
    /// </summary>
    private int currentEnemyHyperFAMegaAnimState;

    private float enemyHyperFAFlipRotation;
    private int enemyHyperFASpriteFlipRotation;
    private int enemyHyperFASpriteFlipRotationCurrent;
    private float enemyHyperFASpriteFlipRotationTimer = 0;
    private float enemyHyperFASpriteFlipRotationTimerPeriod = 0.75f;

    /// <summary>
    /// Player index 1 to 4, left at 0 when no single player is strictly closest.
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
        // Fetched from this GameObject and used every frame by Update.
        enemyHyperFAMegaAnimator = GetComponent<Animator>();
        faXpos = transform.position.x;
        faYpos = transform.position.y;
        // Distance is measured once from the spawn point; an inactive player gets 100, which any
        // active player nearer than 100 beats.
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
        DetermineFollow();
    }
    void DetermineFollow() {
        // Player one wins only if strictly nearer than all three others; the later branches apply
        // the same test, so they never overwrite each other.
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

        enemyHyperFASpriteFlipRotationTimerPeriod = 0.75f;

        // With the deadline starting at 0, the first sample happens on the first Update;
        // afterwards the deadline advances by 0.75 each time, e.g. 0.75, 1.5, 2.25.
        if (Time.time > enemyHyperFASpriteFlipRotationTimer) {
            enemyHyperFASpriteFlipRotationTimer = enemyHyperFASpriteFlipRotationTimer + enemyHyperFASpriteFlipRotationTimerPeriod;
            if (followedPlayer == 1) {
                enemyHyperFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2) {
                enemyHyperFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3) {
                enemyHyperFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4) {
                enemyHyperFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }
            // Equal samples are skipped; a new rotation r requests code r - 1, so rotation 1 asks
            // for code 0, the side state.
            if (enemyHyperFASpriteFlipRotation != enemyHyperFASpriteFlipRotationCurrent) {
                changeEnemyHyperFAMegaState(enemyHyperFASpriteFlipRotation - 1);
            }
            enemyHyperFASpriteFlipRotationCurrent = enemyHyperFASpriteFlipRotation;
        }

        // Each check rereads layer 0's state; a state with none of these four names leaves the
        // flags as they were.
        if (enemyHyperFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaHyperFASide")) {
            isEnemyHyperFAMegaSide = true;
            isEnemyHyperFAMegaBottom = false;
            isEnemyHyperFAMegaFlip = false;
            isEnemyHyperFAMegaTop = false;
        }
        if (enemyHyperFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaHyperFATop")) {
            isEnemyHyperFAMegaSide = false;
            isEnemyHyperFAMegaBottom = false;
            isEnemyHyperFAMegaFlip = false;
            isEnemyHyperFAMegaTop = true;
        }
        if (enemyHyperFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaHyperFAFlip")) {
            isEnemyHyperFAMegaSide = false;
            isEnemyHyperFAMegaBottom = false;
            isEnemyHyperFAMegaFlip = true;
            isEnemyHyperFAMegaTop = false;
        }
        if (enemyHyperFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaHyperFABottom")) {
            isEnemyHyperFAMegaSide = false;
            isEnemyHyperFAMegaBottom = true;
            isEnemyHyperFAMegaFlip = false;
            isEnemyHyperFAMegaTop = false;
        }
    }
    private void changeEnemyHyperFAMegaState(int newEnemyHyperFAMegaState) {
        // Returns early when the code equals the last one requested.
        if (currentEnemyHyperFAMegaAnimState == newEnemyHyperFAMegaState) {
            return;
        }
        // Only codes 0 to 3 are written; a rotation of 0 or above 4 yields a code that matches no
        // case.
        switch (newEnemyHyperFAMegaState) {
            case enemyHyperFAMegaSideIdle:
                enemyHyperFAMegaAnimator.SetInteger("megaHyperFARotation", enemyHyperFAMegaSideIdle);
                break;
            case enemyHyperFAMegaTopIdle:
                enemyHyperFAMegaAnimator.SetInteger("megaHyperFARotation", enemyHyperFAMegaTopIdle);
                break;
            case enemyHyperFAMegaFlipIdle:
                enemyHyperFAMegaAnimator.SetInteger("megaHyperFARotation", enemyHyperFAMegaFlipIdle);
                break;
            case enemyHyperFAMegaBottomIdle:
                enemyHyperFAMegaAnimator.SetInteger("megaHyperFARotation", enemyHyperFAMegaBottomIdle);
                break;
        }
        // Updated even if nothing was written, so an out-of-range code still counts as current for
        // the next comparison.
        currentEnemyHyperFAMegaAnimState = newEnemyHyperFAMegaState;
    }
}
