/*
 * Runs the battle-mode join screen. Each of four players joins by pressing either of their laser
 * buttons, which marks them active, refills their health, adds them to the count and spawns their
 * health display. Once at least two players have joined, the Y button removes this screen, clears
 * the arena's release flags and timer, gives each joined player three lives, benches the rest and
 * sets the game mode. All state is passed through static fields of ScoreCount, BattleModeCount and
 * BattleModeAsteroids.
 */
using UnityEngine;

public class BattleModeTitle : MonoBehaviour {

    //Player HUD.
    public GameObject PlayerOneHud;
    public GameObject PlayerTwoHud;
    public GameObject PlayerThrHud;
    public GameObject PlayerForHud;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        //Activate player 1.
        if (Input.GetButtonDown("LeftLaser") || Input.GetButtonDown("RightLaser")) {
            // The active flag makes joining one-way, so repeat presses neither add to
            // activePlayerBattleCount nor spawn a second display. ResetBattleCount in
            // BattleModeEndTitle sets this flag back to false before loading scene 0, so players
            // can join again.
            if (ScoreCount.battleModePlayerOneActive == false) {
                // The debug flag records who joined, and the Y-button block below reads it to
                // decide each player's lives and on-screen state.
                ScoreCount.debugPlayerOneActive = true;
                // Each player has health set on joining, so no stale health carries over
                // from an earlier match.
                ScoreCount.PlayerOneHealth = 100f;
                ScoreCount.battleModePlayerOneActive = true;
                // This count gates the start, because the Y button does nothing until the count
                // exceeds 1. With all four players joined it reaches 4.
                BattleModeCount.activePlayerBattleCount += 1;
                //Instantiate player health hud.
                PlayerOneHud = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugDisplayPlayerOne"), new Vector3(-3.05f, 2.5f, -0.5f), Quaternion.identity) as GameObject;
            }
        }

        //Activate player 2.
        if (Input.GetButtonDown("LeftLaserP2") || Input.GetButtonDown("RightLaserP2")) {
            // Players two to four repeat the same steps with their own buttons, flags and display
            // prefab. Only the display position differs, giving a two-by-two layout at x of -3.05
            // or 3.05 and y of 2.5 or -0.4.
            if (ScoreCount.battleModePlayerTwoActive == false) {
                ScoreCount.debugPlayerTwoActive = true;
                ScoreCount.PlayerTwoHealth = 100f;
                ScoreCount.battleModePlayerTwoActive = true;
                BattleModeCount.activePlayerBattleCount += 1;
                //Instantiate player health hud.
                PlayerTwoHud = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugDisplayPlayerTwo"), new Vector3(3.05f, 2.5f, -0.5f), Quaternion.identity) as GameObject;
            }
        }

        //Activate player 3.
        if (Input.GetButtonDown("LeftLaserP3") || Input.GetButtonDown("RightLaserP3")) {
            if (ScoreCount.battleModePlayerThrActive == false) {
                ScoreCount.debugPlayerThrActive = true;
                ScoreCount.PlayerThrHealth = 100f;
                ScoreCount.battleModePlayerThrActive = true;
                BattleModeCount.activePlayerBattleCount += 1;
                //Instantiate player health hud.
                PlayerThrHud = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugDisplayPlayerThr"), new Vector3(-3.05f, -0.4f, -0.5f), Quaternion.identity) as GameObject;
            }
        }

        //Activate player 4.
        if (Input.GetButtonDown("LeftLaserP4") || Input.GetButtonDown("RightLaserP4")) {
            if (ScoreCount.battleModePlayerForActive == false) {
                ScoreCount.debugPlayerForActive = true;
                ScoreCount.PlayerForHealth = 100f;
                ScoreCount.battleModePlayerForActive = true;
                BattleModeCount.activePlayerBattleCount += 1;
                //Instantiate player health hud.
                PlayerForHud = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugDisplayPlayerFor"), new Vector3(3.05f, -0.4f, -0.5f), Quaternion.identity) as GameObject;
            }
        }

        if (Input.GetButtonDown("PowerUpLaser")) {
        }

        if (Input.GetButtonDown("PowerUpLaserP2")) {
        }

        if (Input.GetButtonDown("PowerUpLaserP3")) {
        }

        if (Input.GetButtonDown("PowerUpLaserP4")) {
        }


        // Starting needs two or more joined players. With only one, Y is ignored and the join
        // screen stays.
        if (Input.GetButtonDown("YButton") && BattleModeCount.activePlayerBattleCount > 1) {
            // Unity destroys the object only after this frame's Update has finished, so the rest
            // of this block still runs.
            Destroy(gameObject);
            // beginBattleArena and battleModeEnded are set here whatever the arena-mode flag is.
            // The block below adds the fuller reset only when battleArenaModeActive is true.
            BattleModeAsteroids.beginBattleArena = true;
            ScoreCount.battleModeEnded = false;
            //Resets player arena timer and bools.
            if (ScoreCount.battleArenaModeActive == true) {
                if (BattleModeCount.activePlayerBattleCount > 1) {
                    // Zeroes the wave and the arena timer and clears the pause and debug menu
                    // flags, so the match opens unpaused.
                    ScoreCount.gameWave = 0;
                    BattleModeAsteroids.beginBattleArena = true;
                    BattleModeAsteroids.battleArenaTimer = 0;
                    ScoreCount.battleModeEnded = false;
                    ScoreCount.battleModePaused = false;
                    ScoreCount.debugPause = false;
                    ScoreCount.debugControls = false;
                    //Set battlefield bools.
                    BattleModeAsteroids.battleArenaRelease001 = false;
                    BattleModeAsteroids.battleArenaRelease002 = false;
                    BattleModeAsteroids.battleArenaRelease003 = false;
                    BattleModeAsteroids.battleArenaRelease004 = false;
                    BattleModeAsteroids.battleArenaRelease005 = false;
                    BattleModeAsteroids.battleArenaRelease006 = false;
                    BattleModeAsteroids.battleArenaRelease007 = false;
                    BattleModeAsteroids.battleArenaRelease008 = false;
                    BattleModeAsteroids.battleArenaRelease009 = false;
                    BattleModeAsteroids.battleArenaRelease010 = false;
                    BattleModeAsteroids.battleArenaRelease011 = false;
                    BattleModeAsteroids.battleArenaRelease012 = false;
                    BattleModeAsteroids.battleArenaRelease013 = false;
                    BattleModeAsteroids.battleArenaRelease014 = false;
                    BattleModeAsteroids.battleArenaRelease015 = false;
                    BattleModeAsteroids.battleArenaRelease016 = false;
                    BattleModeAsteroids.battleArenaRelease017 = false;
                    BattleModeAsteroids.battleArenaRelease018 = false;
                    BattleModeAsteroids.battleArenaRelease019 = false;
                    BattleModeAsteroids.battleArenaRelease020 = false;
                    BattleModeAsteroids.battleArenaRelease021 = false;
                    BattleModeAsteroids.battleArenaRelease022 = false;
                    BattleModeAsteroids.battleArenaRelease023 = false;
                    BattleModeAsteroids.battleArenaRelease024 = false;
                    BattleModeAsteroids.battleArenaRelease025 = false;
                }
            }
            // Only joined players get 3 lives and appear on screen. A player who never joined gets
            // 0 lives, stays off screen and has the battle-mode active flag cleared, so with
            // players one and three joined, players two and four start benched.
            if (ScoreCount.debugPlayerOneActive == true) {
                ScoreCount.PlayerOneLives = 3;
                ScoreCount.PlayerOneOnScreen = true;
                ScoreCount.battleModePlayerOneActive = true;
            }
            else if (ScoreCount.debugPlayerOneActive == false) {
                ScoreCount.PlayerOneLives = 0;
                ScoreCount.PlayerOneOnScreen = false;
                ScoreCount.battleModePlayerOneActive = false;
            }
            if (ScoreCount.debugPlayerTwoActive == true) {
                ScoreCount.PlayerTwoLives = 3;
                ScoreCount.PlayerTwoOnScreen = true;
                ScoreCount.battleModePlayerTwoActive = true;
            }
            else if (ScoreCount.debugPlayerTwoActive == false) {
                ScoreCount.PlayerTwoLives = 0;
                ScoreCount.PlayerTwoOnScreen = false;
                ScoreCount.battleModePlayerTwoActive = false;
            }
            if (ScoreCount.debugPlayerThrActive == true) {
                ScoreCount.PlayerThrLives = 3;
                ScoreCount.PlayerThrOnScreen = true;
                ScoreCount.battleModePlayerThrActive = true;
            }
            else if (ScoreCount.debugPlayerThrActive == false) {
                ScoreCount.PlayerThrLives = 0;
                ScoreCount.PlayerThrOnScreen = false;
                ScoreCount.battleModePlayerThrActive = false;
            }
            if (ScoreCount.debugPlayerForActive == true) {
                ScoreCount.PlayerForLives = 3;
                ScoreCount.PlayerForOnScreen = true;
                ScoreCount.battleModePlayerForActive = true;
            }
            else if (ScoreCount.debugPlayerForActive == false) {
                ScoreCount.PlayerForLives = 0;
                ScoreCount.PlayerForOnScreen = false;
                ScoreCount.battleModePlayerForActive = false;
            }
            ScoreCount.gameMode = 9;
            // Logs player one's join and on-screen flags and the menu and arena flags to the
            // console, for checking the state the match starts with.
            print("ScoreCount.debugPlayerOneActive: " + ScoreCount.debugPlayerOneActive + ", " + "ScoreCount.PlayerOneOnScreen: " + ScoreCount.PlayerOneOnScreen + ". ScoreCount.debugControls: " + ScoreCount.debugControls);
            print("ScoreCount.debugPause: " + ScoreCount.debugPause + ", " + "BattleModeAsteroids.beginBattleArena: " + BattleModeAsteroids.beginBattleArena + ", ScoreCount.battleModeEnded: " + ScoreCount.battleModeEnded);
        }
    }
}
