/*
 * Drives the animator of a small enemy so its sprite pose tracks the flip rotation of whichever
 * player was nearest when it spawned. Start measures the enemy's distance to each active player,
 * using positions held as static values on ScoreCount, and DetermineFollow picks the closest one.
 * Update then reads that player's flip rotation every 0.75 seconds and, when it changes, passes it
 * to changeEnemyRedYelSASmallState, which writes it to an integer animator parameter. Each frame,
 * Update also copies the animator's current state name into four pose flags.
 */
using UnityEngine;

public class EnemyFASmallRedYelAnim : MonoBehaviour
{

    /// <summary>
    /// The pose flags mirror the name of the animator's current state on layer 0. Side starts true,
    /// which matches the starting anim state of 0, the side idle value.
    /// </summary>
    private bool isEnemyRedYelSASmallSide = true;
    private bool isEnemyRedYelSASmallTop;
    private bool isEnemyRedYelSASmallFlip;
    private bool isEnemyRedYelSASmallBottom;
    // simple animator added to see if Unity3D likes it
    private Animator enemyRedYelFASmallAnimator;

    // precalculate values
    const int enemyRedYelFASmallSideIdle = 0;
    /// <summary>
    /// Together with side idle at 0, these idle values 0 to 3 are the only ones the switch in
    /// changeEnemyRedYelSASmallState writes to the animator.
    /// </summary>
    const int enemyRedYelFASmallTopIdle = 1;
    const int enemyRedYelFASmallFlipIdle = 2;
    const int enemyRedYelFASmallBottomIdle = 3;
    /// <summary>
    /// The move values 4 to 7 match no case in that switch.
    /// </summary>
    const int enemyRedYelFASmallSideMove = 4;
    const int enemyRedYelFASmallTopMove = 5;
    const int enemyRedYelFASmallFlipMove = 6;
    const int enemyRedYelFASmallBottomMove = 7;
    /// <summary>
    /// This is the last state handed to the switch. It starts at 0, so a first request for side
    /// idle returns early as already set.
    /// </summary>
    private int currentEnemyRedYelSASmallAnimState = 0;

    private float enemyRedYelFAFlipRotation;
    /// <summary>
    /// These are the rotation read from the followed player and the value from the previous read.
    /// Both start at 0, so nothing reaches the animator until the player's rotation becomes
    /// non-zero.
    /// </summary>
    private int enemyRedYelFASpriteFlipRotation;
    private int enemyRedYelFASpriteFlipRotationCurrent;
    /// <summary>
    /// This is the next Time.time at which Update reads the rotation. Starting at 0 makes the first
    /// frame read at once.
    /// </summary>
    private float enemyRedYelFASpriteFlipRotationTimer;
    private float enemyRedYelFASpriteFlipRotationTimerPeriod = 0.75f;

    /// <summary>
    /// This holds the player number, 1 to 4, chosen once by DetermineFollow. It stays 0 when no
    /// player is strictly closest, and Update then never copies any rotation.
    /// </summary>
    private int followedPlayer;
    private bool isPlayerFollowed = false;
    /// <summary>
    /// The spawn position is read once in Start, so distances are not recomputed as the enemy or
    /// the players move.
    /// </summary>
    private float faXpos;
    private float faYpos;
    private float faPlayerOneDistance;
    private float faPlayerTwoDistance;
    private float faPlayerThrDistance;
    private float faPlayerForDistance;


    void Start()
    {
        // Update and changeEnemyRedYelSASmallState both call into this, so the GameObject needs an
        // Animator component.
        enemyRedYelFASmallAnimator = GetComponent<Animator>();
        faXpos = transform.position.x;
        faYpos = transform.position.y;

        // Can't use FindObjectOfType because these positions are stored in a static class
        if (ScoreCount.debugPlayerOneActive == true)
        {
            // This is the straight-line distance in the x-y plane. For example, an enemy at (3, 4)
            // and player one at (0, 0) give sqrt(9 + 16) = 5.
            faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerOneXpos, 2) +
            Mathf.Pow(faYpos - ScoreCount.PlayerOneYpos, 2));
        }
        else
        {
            // An inactive player gets 100. If three players are inactive at 100 and the active one
            // is 150 away, the three tie and nobody is followed.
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
        // This must run after all four distances are set, because it compares them against each
        // other.
        DetermineFollow();
    }

    /// <summary>
    /// It picks the player whose distance is strictly less than all three others. The four
    /// conditions exclude each other, so at most one branch runs. On a tie for the minimum, such as
    /// two players both 5 away, no branch matches and followedPlayer stays 0.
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
        // The period is reset to 0.75 seconds every frame, so any other value in the field is
        // overwritten before it is used.
        enemyRedYelFASpriteFlipRotationTimerPeriod = 0.75f;
        // The timer moves up by a fixed step instead of restarting from Time.time. If the enemy
        // starts at Time.time 3.0, it reads on five frames in a row (timer 0, 0.75, 1.5, 2.25,
        // 3.0) before settling to one read per 0.75 seconds.
        if (Time.time > enemyRedYelFASpriteFlipRotationTimer)
        {
            enemyRedYelFASpriteFlipRotationTimer += enemyRedYelFASpriteFlipRotationTimerPeriod;

            if (followedPlayer == 1)
            {
                enemyRedYelFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }
            if (followedPlayer == 2)
            {
                enemyRedYelFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }
            if (followedPlayer == 3)
            {
                enemyRedYelFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }
            if (followedPlayer == 4)
            {
                enemyRedYelFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // Only a changed rotation is forwarded, shifted down by one: 1 becomes side idle (0),
            // 2 top, 3 flip and 4 bottom. A rotation of 0 becomes -1.
            if ((enemyRedYelFASpriteFlipRotation) != enemyRedYelFASpriteFlipRotationCurrent)
            {
                changeEnemyRedYelSASmallState(enemyRedYelFASpriteFlipRotation - 1);
            }
            // The value is stored after the call so the next read compares against what was just
            // handled.
            enemyRedYelFASpriteFlipRotationCurrent = enemyRedYelFASpriteFlipRotation;
        }

        // most of these currently do nothing, but could be used if we wanted to make the enemy animate differently for being directed up/down the y-axis
        if (enemyRedYelFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallRedYelFASide"))
        {
            // Each matched state name sets its own flag and clears the other three, so at most one
            // flag is true.
            isEnemyRedYelSASmallSide = true;
            isEnemyRedYelSASmallBottom = false;
            isEnemyRedYelSASmallFlip = false;
            isEnemyRedYelSASmallTop = false;
        }
        if (enemyRedYelFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallRedYelFATop"))
        {
            isEnemyRedYelSASmallSide = false;
            isEnemyRedYelSASmallBottom = false;
            isEnemyRedYelSASmallFlip = false;
            isEnemyRedYelSASmallTop = true;
        }
        if (enemyRedYelFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallRedYelFAFlip"))
        {
            isEnemyRedYelSASmallSide = false;
            isEnemyRedYelSASmallBottom = false;
            isEnemyRedYelSASmallFlip = true;
            isEnemyRedYelSASmallTop = false;
        }
        // If the current state matches none of the four names, no block runs and the flags keep
        // their values from the last match.
        if (enemyRedYelFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallRedYelFABottom"))
        {
            isEnemyRedYelSASmallSide = false;
            isEnemyRedYelSASmallBottom = true;
            isEnemyRedYelSASmallFlip = false;
            isEnemyRedYelSASmallTop = false;
        }
    }

    // just using the sprite flip rotation to determine which sprite to use for the animation
    private void changeEnemyRedYelSASmallState(int enemyRedYelFASmallState)
    {
        // A request equal to the stored state returns early. This is a second guard after the
        // rotation comparison in Update.
        if (currentEnemyRedYelSASmallAnimState == enemyRedYelFASmallState)
        {
            return;
        }

        // Each case writes its own value to smallRedYelFARotation, so the parameter equals the
        // state.
        switch (enemyRedYelFASmallState)
        {
            case (enemyRedYelFASmallSideIdle):
                enemyRedYelFASmallAnimator.SetInteger("smallRedYelFARotation", enemyRedYelFASmallSideIdle);
                break;
            case (enemyRedYelFASmallTopIdle):
                enemyRedYelFASmallAnimator.SetInteger("smallRedYelFARotation", enemyRedYelFASmallTopIdle);
                break;
            case (enemyRedYelFASmallFlipIdle):
                enemyRedYelFASmallAnimator.SetInteger("smallRedYelFARotation", enemyRedYelFASmallFlipIdle);
                break;
            case (enemyRedYelFASmallBottomIdle):
                enemyRedYelFASmallAnimator.SetInteger("smallRedYelFARotation", enemyRedYelFASmallBottomIdle);
                break;
        }
        // The state is recorded even when no case matched. For example, -1 from a rotation of 0
        // becomes current, and a later -1 returns early.
        currentEnemyRedYelSASmallAnimState = enemyRedYelFASmallState;
    }
}
