/*
 * Makes a small fusion enemy's animator face the way the nearest player does. On Start it
 * measures, once, the distance from its own position to each of the four player positions in
 * ScoreCount and lets DetermineFollow choose the single nearest player. Update then polls that
 * player's flip rotation every two seconds and, on change, passes the rotation minus one to
 * changeEnemyFusionSASmallState, which sets the integer animator parameter. At the end of each
 * frame, the pose flags are updated from the animator state layer 0 is in.
 */
using UnityEngine;

public class EnemySASmallFusionAnim : MonoBehaviour {

    //FUSION
    private bool isEnemyFusionSASmallTop;

    private bool isEnemyFusionSASmallFlip;
    /// <summary>
    /// Rewritten from the animator's state name each frame, along with the side and top flags. On
    /// frames with no matching name they keep their prior values.
    /// </summary>
    private bool isEnemyFusionSASmallBottom;



    private Animator enemyFusionSASmallAnimator;


    /// <summary>
    /// Only these four values, 0 to 3, are ever sent to the rotation parameter.
    /// </summary>
    private const int enemyFusionSASmallSideIdle = 0;
    private const int enemyFusionSASmallTopIdle = 1;
    private const int enemyFusionSASmallFlipIdle = 2;
    private const int enemyFusionSASmallBottomIdle = 3;


    /// <summary>
    /// Because it starts at 0, an initial request for SideIdle is skipped, and the parameter keeps
    /// the controller's starting value.
    /// </summary>
    private int currentEnemyFusionSASmallAnimState;

    private float enemyFusionSAFlipRotation;
    /// <summary>
    /// Left at 0 when no player is followed, since each assignment in Update depends on
    /// followedPlayer.
    /// </summary>
    private int enemyFusionSASpriteFlipRotation;
    private int enemyFusionSASpriteFlipRotationCurrent;
    /// <summary>
    /// Poll deadline. Starting at 0 makes the first frame poll immediately.
    /// </summary>
    private float enemyFusionSASpriteFlipRotationTimer;
    private float enemyFusionSASpriteFlipRotationTimerPeriod = 2.0f;

    /// <summary>
    /// Set to 1 to 4 only when one distance beats all three others, otherwise it stays 0.
    /// </summary>
    private int followedPlayer;
    private bool isPlayerFollowed;
    private float saXpos;
    private float saYpos;
    private float saPlayerOneDistance;
    private float saPlayerTwoDistance;
    private float saPlayerThrDistance;
    private float saPlayerForDistance;


    private bool isEnemyFusionSASmallSide = true;

    // Use this for initialization
    void Start () {

        enemyFusionSASmallAnimator = GetComponent<Animator>();

        saXpos = transform.position.x;
        saYpos = transform.position.y;

        if (ScoreCount.debugPlayerOneActive) {
            // For example, an enemy at (2,0) and player one at (2,3) gives sqrt(0+9) = 3.
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2));
        }
        else {

            // Inactive players count as 100 away, so an active player within 100 units is chosen
            // over them.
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

        // Needs all four distances filled in before it compares them.
        DetermineFollow();
    }

    /// <summary>
    /// Ties for nearest pick nobody. For example, players one and two both at 3 fail every test,
    /// leaving followedPlayer at 0.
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

        // Forced back to two seconds every frame.
        enemyFusionSASpriteFlipRotationTimerPeriod = 2.0f;

        // The deadline steps forward by the period from its previous value. After a long gap,
        // polls repeat on consecutive frames until it passes Time.time.
        if (Time.time > enemyFusionSASpriteFlipRotationTimer) {

            enemyFusionSASpriteFlipRotationTimer = enemyFusionSASpriteFlipRotationTimer + enemyFusionSASpriteFlipRotationTimerPeriod;

            if (followedPlayer == 1) {
                enemyFusionSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }

            if (followedPlayer == 2) {
                enemyFusionSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }

            if (followedPlayer == 3) {
                enemyFusionSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }

            if (followedPlayer == 4) {
                enemyFusionSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // Rotation minus one gives the state. For example, rotation 2 requests state 1,
            // TopIdle.
            if (enemyFusionSASpriteFlipRotation != enemyFusionSASpriteFlipRotationCurrent) {
                changeEnemyFusionSASmallState(enemyFusionSASpriteFlipRotation - 1);
            }

            // Saved every poll, so only a real change triggers the animator.
            enemyFusionSASpriteFlipRotationCurrent = enemyFusionSASpriteFlipRotation;
        }



        //FUSION
        if (enemyFusionSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFusionSASide")) {
            isEnemyFusionSASmallSide = true;
            isEnemyFusionSASmallBottom = false;
            isEnemyFusionSASmallFlip = false;
            isEnemyFusionSASmallTop = false;
        }
        if (enemyFusionSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFusionSATop")) {
            isEnemyFusionSASmallSide = false;
            isEnemyFusionSASmallBottom = false;
            isEnemyFusionSASmallFlip = false;
            isEnemyFusionSASmallTop = true;
        }
        if (enemyFusionSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFusionSAFlip")) {
            isEnemyFusionSASmallSide = false;
            isEnemyFusionSASmallBottom = false;
            isEnemyFusionSASmallFlip = true;
            isEnemyFusionSASmallTop = false;
        }
        if (enemyFusionSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallFusionSABottom")) {
            isEnemyFusionSASmallSide = false;
            isEnemyFusionSASmallBottom = true;
            isEnemyFusionSASmallFlip = false;
            isEnemyFusionSASmallTop = false;
        }


    }

    void changeEnemyFusionSASmallState(int enemyFusionSASmallState) {
        // A repeat of the recorded state ends the call before any animator write.
        if (currentEnemyFusionSASmallAnimState == enemyFusionSASmallState) return;


        //0 = SideIdle
        //1 = TopIdle
        //2 = FlipIdle
        //3 = BottomIdle

        switch (enemyFusionSASmallState) {

            case enemyFusionSASmallSideIdle:
                enemyFusionSASmallAnimator.SetInteger("smallFusionSARotation", enemyFusionSASmallSideIdle);
                break;

            case enemyFusionSASmallTopIdle:
                enemyFusionSASmallAnimator.SetInteger("smallFusionSARotation", enemyFusionSASmallTopIdle);
                break;

            case enemyFusionSASmallFlipIdle:
                enemyFusionSASmallAnimator.SetInteger("smallFusionSARotation", enemyFusionSASmallFlipIdle);
                break;

            case enemyFusionSASmallBottomIdle:
                enemyFusionSASmallAnimator.SetInteger("smallFusionSARotation", enemyFusionSASmallBottomIdle);
                break;


        }

        // Stored even when the switch had no matching case, so a repeat of that value also returns
        // early.
        currentEnemyFusionSASmallAnimState = enemyFusionSASmallState;
    }
}
