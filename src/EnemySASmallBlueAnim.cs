/*
 * Drives the Animator of one small blue enemy so its pose copies the flip rotation of the nearest
 * active player. Start reads the object's position once, measures its distance to each of the four
 * players held in ScoreCount, and DetermineFollow picks the strictly nearest one. Every two
 * seconds Update reads that player's rotation and, only when it has changed, passes it minus one
 * to changeEnemyBlueBlueSASmallState, which writes the animator's integer parameter. Each frame
 * Update also copies which of four named states animator layer 0 is in into the pose flags.
 */
using UnityEngine;

public class EnemySASmallBlueAnim : MonoBehaviour {
    //BLUE
    private bool isEnemyBlueBlueSASmallTop;
    /// <summary>
    /// The pose flags are rewritten at the end of Update from the animator's current state name.
    /// When no listed state matches, they keep their old values.
    /// </summary>
    private bool isEnemyBlueBlueSASmallFlip;

    private bool isEnemyBlueBlueSASmallBottom;



    /// <summary>
    /// Fetched in Start with GetComponent. Update and the state changer both use it, so the object
    /// needs an Animator.
    /// </summary>
    private Animator enemyBlueBlueSASmallAnimator;


    /// <summary>
    /// Values for the animator's rotation parameter. The switch below handles only 0 to 3, so 4 to
    /// 7 reach no SetInteger call.
    /// </summary>
    private const int enemyBlueBlueSASmallSideIdle = 0;
    private const int enemyBlueBlueSASmallTopIdle = 1;
    private const int enemyBlueBlueSASmallFlipIdle = 2;
    private const int enemyBlueBlueSASmallBottomIdle = 3;
    private const int enemyBlueBlueSASmallSideMove = 4;
    private const int enemyBlueBlueSASmallTopMove = 5;
    private const int enemyBlueBlueSASmallFlipMove = 6;
    private const int enemyBlueBlueSASmallBottomMove = 7;

    /// <summary>
    /// Starts at 0, so a first request for SideIdle returns early and leaves the parameter at the
    /// controller's starting value.
    /// </summary>
    private int currentEnemyBlueBlueSASmallAnimState;

    /// <summary>
    /// Stays 0 while no player is followed, because no branch in Update writes it then.
    /// </summary>
    private float enemyDarkSAFlipRotation;
    private int enemyDarkSASpriteFlipRotation;
    private int enemyDarkSASpriteFlipRotationCurrent;
    /// <summary>
    /// Deadline of the next check. It advances by the period from its own last value, not from
    /// Time.time.
    /// </summary>
    private float enemyDarkSASpriteFlipRotationTimer;
    private float enemyDarkSASpriteFlipRotationTimerPeriod = 2.0f;

    /// <summary>
    /// Player index 1 to 4, chosen once in Start, or 0 when no single player is strictly nearest.
    /// </summary>
    private int followedPlayer;
    private bool isPlayerFollowed;
    private float saXpos;
    private float saYpos;
    private float saPlayerOneDistance;
    private float saPlayerTwoDistance;
    private float saPlayerThrDistance;
    private float saPlayerForDistance;


    private bool isEnemyBlueBlueSASmallSide = true;






    // Use this for initialization
    void Start () {

        enemyBlueBlueSASmallAnimator = GetComponent<Animator>();

        // Position is sampled only here, so later movement never changes which player is followed.
        saXpos = transform.position.x;
        saYpos = transform.position.y;

        if (ScoreCount.debugPlayerOneActive) {
            // Distance in the x-y plane. For example, an enemy at (0,0) and player one at (3,4)
            // gives sqrt(9+16) = 5.
            saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerOneYpos, 2));
        }
        else {

            // An inactive player counts as 100 units away, so any active player closer than that
            // wins. If all four are inactive, all four distances tie and none is picked.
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
    /// Each test is strict less-than against the other three, so at most one branch fires. A tie
    /// for nearest, such as two players both at 5, fires none and leaves followedPlayer at 0.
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

        enemyDarkSASpriteFlipRotationTimerPeriod = 2.0f;

        // The deadline starts at 0, so the first frame runs a check. Since it moves in fixed
        // steps, an object enabled at 7.3 seconds runs checks on four consecutive frames
        // (deadlines 2, 4, 6, 8) before settling into the two-second rhythm.
        if (Time.time > enemyDarkSASpriteFlipRotationTimer) {

            enemyDarkSASpriteFlipRotationTimer = enemyDarkSASpriteFlipRotationTimer + enemyDarkSASpriteFlipRotationTimerPeriod;

            if (followedPlayer == 1) {
                enemyDarkSASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
            }

            if (followedPlayer == 2) {
                enemyDarkSASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            }

            if (followedPlayer == 3) {
                enemyDarkSASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
            }

            if (followedPlayer == 4) {
                enemyDarkSASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
            }

            // Rotations 1 to 4 become animator states 0 to 3. For example, rotation 3 requests
            // state 2, FlipIdle.
            if (enemyDarkSASpriteFlipRotation != enemyDarkSASpriteFlipRotationCurrent) {
                changeEnemyBlueBlueSASmallState(enemyDarkSASpriteFlipRotation - 1);
            }

            // Stored even when unchanged, so the next check compares against the latest value.
            enemyDarkSASpriteFlipRotationCurrent = enemyDarkSASpriteFlipRotation;
        }

        //BLUE
        if (enemyBlueBlueSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBlueVioletSASide")) {
            isEnemyBlueBlueSASmallSide = true;
            isEnemyBlueBlueSASmallBottom = false;
            isEnemyBlueBlueSASmallFlip = false;
            isEnemyBlueBlueSASmallTop = false;
        }
        if (enemyBlueBlueSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBlueVioletSATop")) {
            isEnemyBlueBlueSASmallSide = false;
            isEnemyBlueBlueSASmallBottom = false;
            isEnemyBlueBlueSASmallFlip = false;
            isEnemyBlueBlueSASmallTop = true;
        }
        if (enemyBlueBlueSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBlueVioletSAFlip")) {
            isEnemyBlueBlueSASmallSide = false;
            isEnemyBlueBlueSASmallBottom = false;
            isEnemyBlueBlueSASmallFlip = true;
            isEnemyBlueBlueSASmallTop = false;
        }
        if (enemyBlueBlueSASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallBlueVioletSABottom")) {
            isEnemyBlueBlueSASmallSide = false;
            isEnemyBlueBlueSASmallBottom = true;
            isEnemyBlueBlueSASmallFlip = false;
            isEnemyBlueBlueSASmallTop = false;
        }


    }

    /// <summary>
    /// Returns early when the request equals the last recorded state, so the animator is written
    /// only on change.
    /// </summary>
    void changeEnemyBlueBlueSASmallState(int enemyBlueBlueSASmallState) {
        if (currentEnemyBlueBlueSASmallAnimState == enemyBlueBlueSASmallState) return;


        //0 = SideIdle
        //1 = TopIdle
        //2 = FlipIdle
        //3 = BottomIdle
        //4 = SideMove
        //5 = TopMove
        //6 = FlipMove
        //7 = BottomMove

        switch (enemyBlueBlueSASmallState) {

            case enemyBlueBlueSASmallSideIdle:
                enemyBlueBlueSASmallAnimator.SetInteger("smallBlueSARotation", enemyBlueBlueSASmallSideIdle);
                break;

            case enemyBlueBlueSASmallTopIdle:
                enemyBlueBlueSASmallAnimator.SetInteger("smallBlueSARotation", enemyBlueBlueSASmallTopIdle);
                break;

            case enemyBlueBlueSASmallFlipIdle:
                enemyBlueBlueSASmallAnimator.SetInteger("smallBlueSARotation", enemyBlueBlueSASmallFlipIdle);
                break;

            case enemyBlueBlueSASmallBottomIdle:
                enemyBlueBlueSASmallAnimator.SetInteger("smallBlueSARotation", enemyBlueBlueSASmallBottomIdle);
                break;


        }

        // Recorded even for values outside 0 to 3, which set nothing. A repeat of such a value
        // then returns early.
        currentEnemyBlueBlueSASmallAnimState = enemyBlueBlueSASmallState;
    }
}
