/*
 * Sets the animator pose of a small hydro enemy from the flip rotation of the player nearest to it
 * at spawn time. Start takes the enemy's position once, computes its distance to each of the four
 * ScoreCount player positions, and DetermineFollow keeps the index of the strictly closest one.
 * Update checks that player's rotation on a two-second deadline and, only when it differs from the
 * previous check, sends the rotation minus one to changeEnemyHydroSASmallState for the animator.
 * Every frame it also reflects the animator's current named state into the pose flags.
 */
using UnityEngine;

public class EnemySASmallHydroAnim : MonoBehaviour {
    //HYDRO
    private bool isEnemyHydroSASmallTop;

    private bool isEnemyHydroSASmallFlip;
    /// <summary>
    /// Along with the side and top flags, these are set from layer 0's state name at the end of
    /// Update. They keep their last values when nothing matches.
    /// </summary>
    private bool isEnemyHydroSASmallBottom;



    private Animator enemyHydroSASmallAnimator;


    /// <summary>
    /// Rotation parameter values. The switch accepts only these four.
    /// </summary>
    private const int enemyHydroSASmallSideIdle = 0;
    private const int enemyHydroSASmallTopIdle = 1;
    private const int enemyHydroSASmallFlipIdle = 2;
    private const int enemyHydroSASmallBottomIdle = 3;


    /// <summary>
    /// Initial 0 means a first SideIdle request returns early, leaving the parameter as the
    /// controller starts.
    /// </summary>
    private int currentEnemyHydroSASmallAnimState;

    private float enemyHydroSAFlipRotation;
    /// <summary>
    /// Stays 0 unless a followed player's rotation is copied into it.
    /// </summary>
    private int enemyHydroSASpriteFlipRotation;
    private int enemyHydroSASpriteFlipRotationCurrent;
    /// <summary>
    /// Advanced from its own last value, so polls keep a fixed two-second grid from time 0.
    /// </summary>
    private float enemyHydroSASpriteFlipRotationTimer;
    private float enemyHydroSASpriteFlipRotationTimerPeriod = 2.0f;

    /// <summary>
    /// 1 to 4 for the nearest player, or 0 after a tie. It is chosen only once, in Start.
    /// </summary>
    private int followedPlayer;
    private bool isPlayerFollowed;
    private float saXpos;
    private float saYpos;
    private float saPlayerOneDistance;
    private float saPlayerTwoDistance;
    private float saPlayerThrDistance;
    private float saPlayerForDistance;


    private bool isEnemyHydroSASmallSide = true;






    // Use this for initialization
    void Start () {

        enemyHydroSASmallAnimator = GetComponent<Animator>();

        saXpos = transform.position.x;
        saYpos = transform.position.y;

        if (ScoreCount.debugPlayerOneActive) {
            // For example, the enemy at (0,0) and player one at (6,8) gives sqrt(36+64) = 10.
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2));
        }
        else {

            // 100 marks an inactive player, which loses to any active player within 100 units.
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

        DetermineFollow();
    }

    /// <summary>
    /// Each branch requires strictly beating the other three. Equal nearest distances, or all
    /// players inactive, leave followedPlayer 0.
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

        enemyHydroSASpriteFlipRotationTimerPeriod = 2.0f;

        // An enemy enabled at 5.5 seconds polls on consecutive frames with deadlines 2, 4 and 6
        // before the deadline passes Time.time.
        if (Time.time > enemyHydroSASpriteFlipRotationTimer) {

            enemyHydroSASpriteFlipRotationTimer = enemyHydroSASpriteFlipRotationTimer + enemyHydroSASpriteFlipRotationTimerPeriod;

            if (followedPlayer == 1) {
                enemyHydroSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }

            if (followedPlayer == 2) {
                enemyHydroSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }

            if (followedPlayer == 3) {
                enemyHydroSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }

            if (followedPlayer == 4) {
                enemyHydroSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // Rotation 1 maps to state 0, SideIdle. A rotation of 0 would request -1, which
            // matches no case.
            if (enemyHydroSASpriteFlipRotation != enemyHydroSASpriteFlipRotationCurrent) {
                changeEnemyHydroSASmallState(enemyHydroSASpriteFlipRotation - 1);
            }

            enemyHydroSASpriteFlipRotationCurrent = enemyHydroSASpriteFlipRotation;
        }



        //HYDRO
        if (enemyHydroSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHydroSASide")) {
            isEnemyHydroSASmallSide = true;
            isEnemyHydroSASmallBottom = false;
            isEnemyHydroSASmallFlip = false;
            isEnemyHydroSASmallTop = false;
        }
        if (enemyHydroSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHydroSATop")) {
            isEnemyHydroSASmallSide = false;
            isEnemyHydroSASmallBottom = false;
            isEnemyHydroSASmallFlip = false;
            isEnemyHydroSASmallTop = true;
        }
        if (enemyHydroSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHydroSAFlip")) {
            isEnemyHydroSASmallSide = false;
            isEnemyHydroSASmallBottom = false;
            isEnemyHydroSASmallFlip = true;
            isEnemyHydroSASmallTop = false;
        }
        // Independent checks, at most one true per frame since layer 0 plays a single state.
        if (enemyHydroSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHydroSABottom")) {
            isEnemyHydroSASmallSide = false;
            isEnemyHydroSASmallBottom = true;
            isEnemyHydroSASmallFlip = false;
            isEnemyHydroSASmallTop = false;
        }


    }

    void changeEnemyHydroSASmallState(int enemyHydroSASmallState) {
        // Skips the animator entirely when the state is unchanged.
        if (currentEnemyHydroSASmallAnimState == enemyHydroSASmallState) return;


        //0 = SideIdle
        //1 = TopIdle
        //2 = FlipIdle
        //3 = BottomIdle

        switch (enemyHydroSASmallState) {

            case enemyHydroSASmallSideIdle:
                enemyHydroSASmallAnimator.SetInteger("smallHydroSARotation", enemyHydroSASmallSideIdle);
                break;

            case enemyHydroSASmallTopIdle:
                enemyHydroSASmallAnimator.SetInteger("smallHydroSARotation", enemyHydroSASmallTopIdle);
                break;

            case enemyHydroSASmallFlipIdle:
                enemyHydroSASmallAnimator.SetInteger("smallHydroSARotation", enemyHydroSASmallFlipIdle);
                break;

            case enemyHydroSASmallBottomIdle:
                enemyHydroSASmallAnimator.SetInteger("smallHydroSARotation", enemyHydroSASmallBottomIdle);
                break;


        }

        // Recorded after the switch whether or not a case matched.
        currentEnemyHydroSASmallAnimState = enemyHydroSASmallState;
    }
}
