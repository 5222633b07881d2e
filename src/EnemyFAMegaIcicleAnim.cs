/*
 * Animates this enemy in four orientations that track one player's flip rotation. Start takes the
 * spawn-point distance to each player, using 100 for any player that ScoreCount does not mark
 * active. DetermineFollow then keeps the strictly nearest player for good. Every 0.75 seconds
 * Update copies that player's rotation from ScoreCount and hands a changed value, less one, to
 * changeEnemyIcicleFAMegaState, which sets megaIcicleFARotation on the Animator. Every frame
 * Update also sets one of four flags from the name of the state playing on layer 0.
 */
using UnityEngine;

public class EnemyFAMegaIcicleAnim : MonoBehaviour {

    /// <summary>
    /// Flags recording which named orientation state layer 0 is playing; side is assumed until
    /// Update first checks.
    /// </summary>
    private bool isEnemyIcicleFAMegaSide = true;
    private bool isEnemyIcicleFAMegaTop;
    private bool isEnemyIcicleFAMegaFlip;
    private bool isEnemyIcicleFAMegaBottom;

    private Animator enemyIcicleFAMegaAnimator;

    /// <summary>
    /// Each constant doubles as a switch label and as the exact integer written to
    /// megaIcicleFARotation.
    /// </summary>
    private const int enemyIcicleFAMegaSideIdle = 0;
    private const int enemyIcicleFAMegaTopIdle = 1;
    private const int enemyIcicleFAMegaFlipIdle = 2;
    private const int enemyIcicleFAMegaBottomIdle = 3;

    private int currentEnemyIcicleFAMegaAnimState;

    private float enemyIcicleFAFlipRotation;
    private int enemyIcicleFASpriteFlipRotation;
    /// <summary>
    /// Holds the previous sample so that only changes reach the Animator. With followedPlayer at 0,
    /// the sampled value stays 0 and equals this, so nothing is ever requested.
    /// </summary>
    private int enemyIcicleFASpriteFlipRotationCurrent;
    private float enemyIcicleFASpriteFlipRotationTimer = 0;
    private float enemyIcicleFASpriteFlipRotationTimerPeriod = 0.75f;

    /// <summary>
    /// Stays 0 if no player is strictly nearest at Start.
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
        enemyIcicleFAMegaAnimator = GetComponent<Animator>();
        faXpos = transform.position.x;
        faYpos = transform.position.y;
        // For an enemy at (6, 8) and player one at the origin, this gives sqrt(36 + 64) = 10.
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
        // Runs once; the followed player does not change after Start.
        DetermineFollow();
    }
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
        // A tie at the smallest distance, including all four players being inactive at 100, means
        // no branch matches.
        if (faPlayerForDistance < faPlayerOneDistance && faPlayerForDistance < faPlayerTwoDistance && faPlayerForDistance < faPlayerThrDistance) {
            followedPlayer = 4;
            isPlayerFollowed = true;
        }
    }
    void Update() {

        // Overwritten each frame, so the effective period is fixed at 0.75 seconds.
        enemyIcicleFASpriteFlipRotationTimerPeriod = 0.75f;

        if (Time.time > enemyIcicleFASpriteFlipRotationTimer) {
            // The deadline advances from itself, not from the current time, so after a long frame
            // several samples fire on the following frames until it passes Time.time.
            enemyIcicleFASpriteFlipRotationTimer = enemyIcicleFASpriteFlipRotationTimer + enemyIcicleFASpriteFlipRotationTimerPeriod;
            if (followedPlayer == 1) {
                enemyIcicleFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2) {
                enemyIcicleFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3) {
                enemyIcicleFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4) {
                enemyIcicleFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }
            if (enemyIcicleFASpriteFlipRotation != enemyIcicleFASpriteFlipRotationCurrent) {
                // Subtracting one maps rotations 1 to 4 onto codes 0 to 3; rotation 4, for
                // example, requests code 3, the bottom state.
                changeEnemyIcicleFAMegaState(enemyIcicleFASpriteFlipRotation - 1);
            }
            enemyIcicleFASpriteFlipRotationCurrent = enemyIcicleFASpriteFlipRotation;
        }

        if (enemyIcicleFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaIcicleFASide")) {
            isEnemyIcicleFAMegaSide = true;
            isEnemyIcicleFAMegaBottom = false;
            isEnemyIcicleFAMegaFlip = false;
            isEnemyIcicleFAMegaTop = false;
        }
        if (enemyIcicleFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaIcicleFATop")) {
            isEnemyIcicleFAMegaSide = false;
            isEnemyIcicleFAMegaBottom = false;
            isEnemyIcicleFAMegaFlip = false;
            isEnemyIcicleFAMegaTop = true;
        }
        if (enemyIcicleFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaIcicleFAFlip")) {
            isEnemyIcicleFAMegaSide = false;
            isEnemyIcicleFAMegaBottom = false;
            isEnemyIcicleFAMegaFlip = true;
            isEnemyIcicleFAMegaTop = false;
        }
        // If none of the four names match, the flags are left unchanged.
        if (enemyIcicleFAMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("megaIcicleFABottom")) {
            isEnemyIcicleFAMegaSide = false;
            isEnemyIcicleFAMegaBottom = true;
            isEnemyIcicleFAMegaFlip = false;
            isEnemyIcicleFAMegaTop = false;
        }
    }
    private void changeEnemyIcicleFAMegaState(int newEnemyIcicleFAMegaState) {
        // A first request for code 0 is dropped here because the stored code starts at 0.
        if (currentEnemyIcicleFAMegaAnimState == newEnemyIcicleFAMegaState) {
            return;
        }
        // There is no default case, so a code outside 0 to 3 writes nothing.
        switch (newEnemyIcicleFAMegaState) {
            case enemyIcicleFAMegaSideIdle:
                enemyIcicleFAMegaAnimator.SetInteger("megaIcicleFARotation", enemyIcicleFAMegaSideIdle);
                break;
            case enemyIcicleFAMegaTopIdle:
                enemyIcicleFAMegaAnimator.SetInteger("megaIcicleFARotation", enemyIcicleFAMegaTopIdle);
                break;
            case enemyIcicleFAMegaFlipIdle:
                enemyIcicleFAMegaAnimator.SetInteger("megaIcicleFARotation", enemyIcicleFAMegaFlipIdle);
                break;
            case enemyIcicleFAMegaBottomIdle:
                enemyIcicleFAMegaAnimator.SetInteger("megaIcicleFARotation", enemyIcicleFAMegaBottomIdle);
                break;
        }
        // Stored after the switch even when nothing was written.
        currentEnemyIcicleFAMegaAnimState = newEnemyIcicleFAMegaState;
    }
}
