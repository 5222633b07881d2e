/*
 * Holds battle mode's per-player tallies as static fields that other scripts read and write
 * directly, and handles the pause button and pause-menu stick input during a match. For instance,
 * BattleModeTitle raises activePlayerBattleCount as players join, and BattleModeEndTitle zeroes
 * the counts and item arrays. Update runs a short cooldown so that a second press inside it is
 * ignored.
 */
using UnityEngine;

public class BattleModeCount : MonoBehaviour {

    //Player stat countout display.
    public static int activePlayerBattleCount = 0;
    //Player One.
    public static int playerOneBattleKills = 0;
    public static int playerOneBattleDeaths = 0;
    /// <summary>
    /// Each player has fifteen slots. BattleModeEndTitle clears all four arrays in one loop bounded
    /// by player one's length, so the four arrays must stay the same size.
    /// </summary>
    public static int[] playerOneBattleItems = new int[15];
    //Player Two.
    public static int playerTwoBattleKills = 0;
    public static int playerTwoBattleDeaths = 0;
    public static int[] playerTwoBattleItems = new int[15];
    //Player Three.
    public static int playerThrBattleKills = 0;
    public static int playerThrBattleDeaths = 0;
    public static int[] playerThrBattleItems = new int[15];
    //Player Four.
    public static int playerForBattleKills = 0;
    public static int playerForBattleDeaths = 0;
    public static int[] playerForBattleItems = new int[15];

    //Player position when destroyed.
    public static float playerOneBattleXpos = 0f;
    public static float playerOneBattleYpos = 0f;
    public static float playerOneBattleZpos = 0f;
    public static float playerTwoBattleXpos = 0f;
    public static float playerTwoBattleYpos = 0f;
    public static float playerTwoBattleZpos = 0f;
    public static float playerThrBattleXpos = 0f;
    public static float playerThrBattleYpos = 0f;
    public static float playerThrBattleZpos = 0f;
    public static float playerForBattleXpos = 0f;
    public static float playerForBattleYpos = 0f;
    public static float playerForBattleZpos = 0f;

    private float battleTimer;
    private float battleTimeBetweenInputs = 0.15f;

    //Pause menu for stats and controls.

    public GameObject battlePauseBackground;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Counts the cooldown down each frame and clamps it to exactly 0, which the == 0 tests
        // below rely on. Time.deltaTime follows Time.timeScale, so while timeScale is 0 the
        // countdown holds its value.
        if (battleTimer > 0) {
            battleTimer = battleTimer - Time.deltaTime;
        }
        else {
            battleTimer = 0;
        }

        // GetButtonDown is true only on the frame the button is pressed, and once battleModeEnded
        // is set, Start is ignored entirely.
        if (Input.GetButtonDown("Start") && ScoreCount.battleModeEnded == false) {
            if (ScoreCount.debugPause == false && ScoreCount.debugControls == false) {
                if (battleTimer == 0) {
                    ScoreCount.battleModePaused = true;
                    Time.timeScale = 0f;
                    battleTimer = battleTimeBetweenInputs;
                    if (ScoreCount.battleModePaused == true) {
                        battlePauseBackground = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/battlePauseMenu"), new Vector3(0f, 1f, 0f), Quaternion.identity) as GameObject;
                    }
                }
            }
            else {
                if (battleTimer == 0) {
                    ScoreCount.battleModePaused = false;
                    Time.timeScale = 1f;
                    battleTimer = battleTimeBetweenInputs;
                }
            }
        }

        // 0.99999994f is the largest float below 1, so only a full stick deflection moves the
        // pause selection: full positive picks entry 1 and full negative picks entry 2.
        if (Input.GetAxis("LeftJoystickY") > 0.99999994f && ScoreCount.battleModePaused == true ) {
            BattlePauseMenu.battlePauseSelect = 1;
            battleTimer = battleTimeBetweenInputs;
        }
        if (Input.GetAxis("LeftJoystickY") < -0.99999994f && ScoreCount.battleModePaused == true) {
            BattlePauseMenu.battlePauseSelect = 2;
            battleTimer = battleTimeBetweenInputs;
        }
    }
}
