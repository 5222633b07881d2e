/*
 * Keeps a small brown enemy's animator pose in step with the flip rotation of whichever player was
 * nearest when it spawned. Start samples the enemy's position, computes four distances from the
 * player positions in ScoreCount, and DetermineFollow stores the index of the strictly nearest
 * player. Update polls that player's rotation on a two-second deadline and calls
 * changeEnemyBrownSASmallState with the rotation minus one only when the value differs from the
 * last poll. Every frame it also sets the pose flags to match the animator's current named state.
 */
using UnityEngine;

public class EnemySASmallBrownAnim : MonoBehaviour {

    //BROWN
    private bool isEnemyBrownSASmallTop;

    private bool isEnemyBrownSASmallFlip;
    /// <summary>
    /// These flags, together with the top flag, are set from the animator's current state name at
    /// the end of each Update. They are left unchanged on frames where no listed name matches.
    /// </summary>
    private bool isEnemyBrownSASmallBottom;



    private Animator enemyBrownSASmallAnimator;


    /// <summary>
    /// The switch writes only these four values (0 to 3) to the animator's rotation parameter.
    /// </summary>
    private const int enemyBrownSASmallSideIdle = 0;
    private const int enemyBrownSASmallTopIdle = 1;
    private const int enemyBrownSASmallFlipIdle = 2;
    private const int enemyBrownSASmallBottomIdle = 3;


    /// <summary>
    /// The default of 0 makes a first request for SideIdle return early without touching the
    /// animator.
    /// </summary>
    private int currentEnemyBrownSASmallAnimState;

    private float enemyBrownSAFlipRotation;
    /// <summary>
    /// Holds the rotation copied from a ScoreCount player on each two-second poll.
    /// </summary>
    private int enemyBrownSASpriteFlipRotation;
    private int enemyBrownSASpriteFlipRotationCurrent;
    /// <summary>
    /// Starts at 0 and grows by the period on each poll, independent of the frame rate.
    /// </summary>
    private float enemyBrownSASpriteFlipRotationTimer;
    private float enemyBrownSASpriteFlipRotationTimerPeriod = 2.0f;

    /// <summary>
    /// 0 until DetermineFollow finds a single nearest player, then 1 to 4. It is never recomputed
    /// after Start.
    /// </summary>
    private int followedPlayer;
    private bool isPlayerFollowed;
    private float saXpos;
    private float saYpos;
    private float saPlayerOneDistance;
    private float saPlayerTwoDistance;
    private float saPlayerThrDistance;
    private float saPlayerForDistance;


    private bool isEnemyBrownSASmallSide = true;

    // Use this for initialization
    void Start () {

        enemyBrownSASmallAnimator = GetComponent<Animator>();

        saXpos = transform.position.x;
        saYpos = transform.position.y;

        if (ScoreCount.debugPlayerOneActive) {
            // Euclidean distance on x and y. For example, the enemy at (1,1) and player one at
            // (4,5) gives sqrt(9+16) = 5.
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2));
        }
        else {

            // 100 stands in for an inactive player's distance, so any active player nearer than
            // 100 units is preferred over it.
            saPlayerOneDistance = 100.0f;
        }

        if (ScoreCount.debugPlayerTwoActive) {
            saPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerTwoYpos, 2));
        }
        else {
            saPlayerTwoDistance = 100.0f;
        }

        if (ScoreCount.debugPlayerThrActive) {
            saPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerThrYpos, 2));
        }
        else {
            saPlayerThrDistance = 100.0f;
        }

        if (ScoreCount.debugPlayerForActive) {
            saPlayerForDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerForYpos, 2));
        }
        else {
            saPlayerForDistance = 100.0f;
        }

        // Runs after all four distances exist, because it compares every one against the others.
        DetermineFollow();
    }



    /// <summary>
    /// Strict comparisons mean equal nearest distances, including all four at 100, select nobody.
    /// followedPlayer then stays 0.
    /// </summary>
    private void DetermineFollow() {
        if (saPlayerOneDistance < saPlayerTwoDistance && saPlayerOneDistance < saPlayerThrDistance && saPlayerOneDistance < saPlayerForDistance) {
            followedPlayer = 1;
            isPlayerFollowed = true;
        }
        if (saPlayerTwoDistance < saPlayerOneDistance && saPlayerTwoDistance < saPlayerThrDistance && saPlayerTwoDistance < saPlayerForDistance) {
            followedPlayer = 2;
            isPlayerFollowed = true;
        }
        if (saPlayerThrDistance < saPlayerOneDistance && saPlayerThrDistance < saPlayerTwoDistance && saPlayerThrDistance < saPlayerForDistance) {
            followedPlayer = 3;
            isPlayerFollowed = true;
        }
        if (saPlayerForDistance < saPlayerOneDistance && saPlayerForDistance < saPlayerTwoDistance && saPlayerForDistance < saPlayerThrDistance) {
            followedPlayer = 4;
            isPlayerFollowed = true;
        }
    }

    // Update is called once per frame
    void Update () {


        // Reassigned every frame, so the poll interval is two seconds regardless of any other
        // write.
        enemyBrownSASpriteFlipRotationTimerPeriod = 2.0f;

        // With a deadline that starts at 0, a late-enabled enemy polls on several consecutive
        // frames until the deadline passes Time.time.
        if (Time.time > enemyBrownSASpriteFlipRotationTimer) {

            enemyBrownSASpriteFlipRotationTimer = enemyBrownSASpriteFlipRotationTimer + enemyBrownSASpriteFlipRotationTimerPeriod;

            // Default for this enemy. When followedPlayer is 0, none of the checks below override
            // it, so it uses player one's rotation.
            enemyBrownSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;




            if (followedPlayer == 1) {
                enemyBrownSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }

            if (followedPlayer == 2) {
                enemyBrownSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }

            if (followedPlayer == 3) {
                enemyBrownSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }

            if (followedPlayer == 4) {
                enemyBrownSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // Subtracting one maps rotations 1 to 4 onto states 0 to 3. For example, rotation 4
            // gives 3, BottomIdle.
            if (enemyBrownSASpriteFlipRotation != enemyBrownSASpriteFlipRotationCurrent) {
                changeEnemyBrownSASmallState(enemyBrownSASpriteFlipRotation - 1);
            }

            enemyBrownSASpriteFlipRotationCurrent = enemyBrownSASpriteFlipRotation;
        }







        //BROWN
        if (enemyBrownSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBrownSASide")) {
            isEnemyBrownSASmallSide = true;
            isEnemyBrownSASmallBottom = false;
            isEnemyBrownSASmallFlip = false;
            isEnemyBrownSASmallTop = false;
        }
        if (enemyBrownSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBrownSATop")) {
            isEnemyBrownSASmallSide = false;
            isEnemyBrownSASmallBottom = false;
            isEnemyBrownSASmallFlip = false;
            isEnemyBrownSASmallTop = true;
        }
        if (enemyBrownSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBrownSAFlip")) {
            isEnemyBrownSASmallSide = false;
            isEnemyBrownSASmallBottom = false;
            isEnemyBrownSASmallFlip = true;
            isEnemyBrownSASmallTop = false;
        }
        if (enemyBrownSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBrownSABottom")) {
            isEnemyBrownSASmallSide = false;
            isEnemyBrownSASmallBottom = true;
            isEnemyBrownSASmallFlip = false;
            isEnemyBrownSASmallTop = false;
        }


    }

    void changeEnemyBrownSASmallState(int enemyBrownSASmallState) {
        // Rejects repeats of the last recorded state so SetInteger runs only on a real change.
        if (currentEnemyBrownSASmallAnimState == enemyBrownSASmallState) return;


        //0 = SideIdle
        //1 = TopIdle
        //2 = FlipIdle
        //3 = BottomIdle

        switch (enemyBrownSASmallState) {

            case enemyBrownSASmallSideIdle:
                enemyBrownSASmallAnimator.SetInteger("smallBrownSARotation", enemyBrownSASmallSideIdle);
                break;

            case enemyBrownSASmallTopIdle:
                enemyBrownSASmallAnimator.SetInteger("smallBrownSARotation", enemyBrownSASmallTopIdle);
                break;

            case enemyBrownSASmallFlipIdle:
                enemyBrownSASmallAnimator.SetInteger("smallBrownSARotation", enemyBrownSASmallFlipIdle);
                break;

            case enemyBrownSASmallBottomIdle:
                enemyBrownSASmallAnimator.SetInteger("smallBrownSARotation", enemyBrownSASmallBottomIdle);
                break;


        }

        // Updated after the switch even for values it has no case for, such as -1 from a rotation
        // of 0.
        currentEnemyBrownSASmallAnimState = enemyBrownSASmallState;
    }
}
