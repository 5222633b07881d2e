/*
 * Makes this enemy's sprite orientation follow one player's flip rotation through the Animator. On
 * Start it records the spawn position and takes the Euclidean distance to each player that
 * ScoreCount marks active. DetermineFollow then keeps the strictly nearest player as the target
 * for the object's lifetime. Update samples that player's rotation on a 0.75-second cadence and
 * forwards any change, minus one, to changeEnemyHydroFAMegaState, which sets megaHydroFARotation.
 * It also sets four flags each frame from the name of the state playing on layer 0.
 */
using UnityEngine;

public class EnemyFAMegaHydroAnim : MonoBehaviour {

    /// <summary>
    /// At most one of these flags is true after Update recognises a state; side is assumed before
    /// the first check.
    /// </summary>
    private bool isEnemyHydroFAMegaSide = true;
    private bool isEnemyHydroFAMegaTop;
    private bool isEnemyHydroFAMegaFlip;
    private bool isEnemyHydroFAMegaBottom;

    private Animator enemyHydroFAMegaAnimator;

    private const int enemyHydroFAMegaSideIdle = 0;
    private const int enemyHydroFAMegaTopIdle = 1;
    private const int enemyHydroFAMegaFlipIdle = 2;
    private const int enemyHydroFAMegaBottomIdle = 3;

    private int currentEnemyHydroFAMegaAnimState;

    private float enemyHydroFAFlipRotation;
    private int enemyHydroFASpriteFlipRotation;
    /// <summary>
    /// Previous rotation sample; it starts at 0, so a first sample of 0 triggers nothing.
    /// </summary>
    private int enemyHydroFASpriteFlipRotationCurrent;
    /// <summary>
    /// Deadline in Time.time for the next sample; at 0, the first Update after play starts samples
    /// immediately.
    /// </summary>
    private float enemyHydroFASpriteFlipRotationTimer = 0;
    private float enemyHydroFASpriteFlipRotationTimerPeriod = 0.75f;

    private int followedPlayer;
    private bool isPlayerFollowed;
    private float faXpos;
    private float faYpos;
    private float faPlayerOneDistance;
    private float faPlayerTwoDistance;
    private float faPlayerThrDistance;
    private float faPlayerForDistance;
    void Start() {
        enemyHydroFAMegaAnimator = GetComponent<Animator>();
        faXpos = transform.position.x;
        faYpos = transform.position.y;
        // Distance is sqrt(dx² + dy²) from the spawn point, so offsets of 3 and 4 give 5; inactive
        // players get 100 instead.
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
    /// <summary>
    /// Ties produce no winner: with players one and two both at 5 units and the rest inactive at
    /// 100, neither branch holds and followedPlayer stays 0, so Update reads no rotation.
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

        // Reassigned every frame, which pins the sampling period at 0.75 seconds.
        enemyHydroFASpriteFlipRotationTimerPeriod = 0.75f;

        if (Time.time > enemyHydroFASpriteFlipRotationTimer) {
            // The deadline grows from its old value, not from Time.time, so a gap of several
            // periods is made up by sampling on successive frames.
            enemyHydroFASpriteFlipRotationTimer = enemyHydroFASpriteFlipRotationTimer + enemyHydroFASpriteFlipRotationTimerPeriod;
            if (followedPlayer == 1) {
                enemyHydroFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2) {
                enemyHydroFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3) {
                enemyHydroFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4) {
                enemyHydroFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }
            // Comparing against the previous sample means the Animator is touched only when the
            // rotation changes; rotations 1 to 4 map to codes 0 to 3.
            if (enemyHydroFASpriteFlipRotation != enemyHydroFASpriteFlipRotationCurrent) {
                changeEnemyHydroFAMegaState(enemyHydroFASpriteFlipRotation - 1);
            }
            enemyHydroFASpriteFlipRotationCurrent = enemyHydroFASpriteFlipRotation;
        }

        if (enemyHydroFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaHydroFASide")) {
            isEnemyHydroFAMegaSide = true;
            isEnemyHydroFAMegaBottom = false;
            isEnemyHydroFAMegaFlip = false;
            isEnemyHydroFAMegaTop = false;
        }
        if (enemyHydroFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaHydroFATop")) {
            isEnemyHydroFAMegaSide = false;
            isEnemyHydroFAMegaBottom = false;
            isEnemyHydroFAMegaFlip = false;
            isEnemyHydroFAMegaTop = true;
        }
        if (enemyHydroFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaHydroFAFlip")) {
            isEnemyHydroFAMegaSide = false;
            isEnemyHydroFAMegaBottom = false;
            isEnemyHydroFAMegaFlip = true;
            isEnemyHydroFAMegaTop = false;
        }
        if (enemyHydroFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaHydroFABottom")) {
            isEnemyHydroFAMegaSide = false;
            isEnemyHydroFAMegaBottom = true;
            isEnemyHydroFAMegaFlip = false;
            isEnemyHydroFAMegaTop = false;
        }
    }
    private void changeEnemyHydroFAMegaState(int newEnemyHydroFAMegaState) {
        // Guards against resending the code already requested; because the field starts at 0, a
        // first request for the side state does not reach the Animator.
        if (currentEnemyHydroFAMegaAnimState == newEnemyHydroFAMegaState) {
            return;
        }
        // The value written equals the case label; codes outside 0 to 3 fall through with no
        // write.
        switch (newEnemyHydroFAMegaState) {
            case enemyHydroFAMegaSideIdle:
                enemyHydroFAMegaAnimator.SetInteger("megaHydroFARotation", enemyHydroFAMegaSideIdle);
                break;
            case enemyHydroFAMegaTopIdle:
                enemyHydroFAMegaAnimator.SetInteger("megaHydroFARotation", enemyHydroFAMegaTopIdle);
                break;
            case enemyHydroFAMegaFlipIdle:
                enemyHydroFAMegaAnimator.SetInteger("megaHydroFARotation", enemyHydroFAMegaFlipIdle);
                break;
            case enemyHydroFAMegaBottomIdle:
                enemyHydroFAMegaAnimator.SetInteger("megaHydroFARotation", enemyHydroFAMegaBottomIdle);
                break;
        }
        // Stored whether or not a case matched.
        currentEnemyHydroFAMegaAnimState = newEnemyHydroFAMegaState;
    }
}
