using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

/// <summary>
/// End screen shown after a battle. It restores every player's stats, then unlocks Quit after a
/// delay and returns to scene 0 when Quit is confirmed.
/// </summary>
public class BattleModeEndTitle : MonoBehaviour {

    //Battle Mode End Menu.
    private Transform[] battleModeEndTitleGroup;
    private float battleEndTitleTimer;
    private float battleEndTitleTimeBetweenInputs = 0.15f;
    private float playerOneReset = 10f;
    private float playerTwoReset = 20f;
    private float playerThrReset = 20f;
    private float playerForReset = 20f;

    //Sprite Change.
    private static SpriteRenderer battleModeRestartChangeR;
    public Sprite battleModeRestartRWhite;
    public Sprite battleModeRestartRYellow;
    private static SpriteRenderer battleModeRestartChangeE;
    public Sprite battleModeRestartEWhite;
    public Sprite battleModeRestartEYellow;
    private static SpriteRenderer battleModeRestartChangeS;
    public Sprite battleModeRestartSWhite;
    public Sprite battleModeRestartSYellow;
    private static SpriteRenderer battleModeRestartChangeT;
    public Sprite battleModeRestartTWhite;
    public Sprite battleModeRestartTYellow;
    private static SpriteRenderer battleModeRestartChangeA;
    public Sprite battleModeRestartAWhite;
    public Sprite battleModeRestartAYellow;
    private static SpriteRenderer battleModeRestartChangeR2;
    public Sprite battleModeRestartR2White;
    public Sprite battleModeRestartR2Yellow;
    private static SpriteRenderer battleModeRestartChangeT2;
    public Sprite battleModeRestartT2White;
    public Sprite battleModeRestartT2Yellow;
    private static SpriteRenderer battleModeQuitChangeQ;
    public Sprite battleModeQuitQWhite;
    public Sprite battleModeQuitQYellow;
    private static SpriteRenderer battleModeQuitChangeU;
    public Sprite battleModeQuitUWhite;
    public Sprite battleModeQuitUYellow;
    private static SpriteRenderer battleModeQuitChangeI;
    public Sprite battleModeQuitIWhite;
    public Sprite battleModeQuitIYellow;
    private static SpriteRenderer battleModeQuitChangeT;
    public Sprite battleModeQuitTWhite;
    public Sprite battleModeQuitTYellow;
    //End menu select.
    public static int BattleModeEndTitleSelect = 0;
    private bool battleModeReset;
    private bool playerOneResetBool;
    private bool playerOnePressJoin;
    private bool playerTwoResetBool;
    private bool playerTwoPressJoin;
    private bool playerThrResetBool;
    private bool playerThrPressJoin;
    private bool playerForResetBool;
    private bool playerForPressJoin;

    // Use this for initialization
    void Start () {
        StartCoroutine(GameOverEnd());
        // Forced to 0 here so the letters below start white and Update begins the unlock delay.
        BattleModeEndTitleSelect = 0;
        // This blocks the pause toggle in BattleModeCount while the end screen is up.
        ScoreCount.battleModeEnded = true;
        battleModeEndTitleGroup = GetComponentsInChildren<Transform>();
        // These indices depend on the child hierarchy. GetComponentsInChildren returns this object
        // first and then its descendants in depth-first order, so adding, removing or reordering
        // children shifts which sprite 147 to 150 point to.
        battleModeQuitChangeQ = battleModeEndTitleGroup[147].GetComponent<SpriteRenderer>();
        if (BattleModeEndTitleSelect == 1) {
            battleModeQuitChangeQ.sprite = battleModeQuitQYellow;
        }
        if (BattleModeEndTitleSelect == 0) {
            battleModeQuitChangeQ.sprite = battleModeQuitQWhite;
        }
        battleModeQuitChangeU = battleModeEndTitleGroup[148].GetComponent<SpriteRenderer>();
        if (BattleModeEndTitleSelect == 1) {
            battleModeQuitChangeU.sprite = battleModeQuitUYellow;
        }
        if (BattleModeEndTitleSelect == 0) {
            battleModeQuitChangeU.sprite = battleModeQuitUWhite;
        }
        battleModeQuitChangeI = battleModeEndTitleGroup[149].GetComponent<SpriteRenderer>();
        if (BattleModeEndTitleSelect == 1) {
            battleModeQuitChangeI.sprite = battleModeQuitIYellow;
        }
        if (BattleModeEndTitleSelect == 0) {
            battleModeQuitChangeI.sprite = battleModeQuitIWhite;
        }
        battleModeQuitChangeT = battleModeEndTitleGroup[150].GetComponent<SpriteRenderer>();
        if (BattleModeEndTitleSelect == 1) {
            battleModeQuitChangeT.sprite = battleModeQuitTYellow;
        }
        if (BattleModeEndTitleSelect == 0) {
            battleModeQuitChangeT.sprite = battleModeQuitTWhite;
        }

        // battleModeReset is a per-instance field that starts false, so this block runs once for
        // each end screen that is created.
        if (battleModeReset == false) {
            //Reloads game.
            ScoreCount.gameWave = 0;
            //Player One stats.
            ScoreCount.PlayerOneOnScreen = true;
            ScoreCount.PlayerTwoOnScreen = true;
            ScoreCount.PlayerThrOnScreen = true;
            ScoreCount.PlayerForOnScreen = true;
            ScoreCount.PlayerOneLives = 3;
            ScoreCount.PlayerOneHealth = 100f;
            ScoreCount.PlayerOneEnergy = 100f;
            ScoreCount.PlayerOneScore = 0;
            //Player One.
            //Set array of laser bools and counts back to 0 or false.
            for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++) {
                ScoreCount.PlayerOneWeaponBool[i] = false;
                ScoreCount.PlayerOneWeaponCount[i] = 0;
            }
            //Set array of shield bools and counts back to 0 or false.
            for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++) {
                ScoreCount.PlayerOneShieldBool[i] = false;
                ScoreCount.PlayerOneShieldCount[i] = 0;
            }
            //Always reset Player 1 laser to default.
            ScoreCount.PlayerOneWeaponBool[0] = true;
            //Player Two.
            ScoreCount.PlayerTwoLives = 3;
            ScoreCount.PlayerTwoHealth = 100f;
            ScoreCount.PlayerTwoEnergy = 100f;
            ScoreCount.PlayerTwoScore = 0;
            //Set array of laser bools and counts back to 0 or false.
            for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++) {
                ScoreCount.PlayerTwoWeaponBool[i] = false;
                ScoreCount.PlayerTwoWeaponCount[i] = 0;
            }
            //Set array of shield bools and counts back to 0 or false.
            for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i++) {
                ScoreCount.PlayerTwoShieldBool[i] = false;
                ScoreCount.PlayerTwoShieldCount[i] = 0;
            }
            //Always reset Player 2 laser to default.
            ScoreCount.PlayerTwoWeaponBool[0] = true;
            //Player Three.
            ScoreCount.PlayerThrLives = 3;
            ScoreCount.PlayerThrHealth = 100f;
            ScoreCount.PlayerThrEnergy = 100f;
            ScoreCount.PlayerThrScore = 0;
            //Set array of laser bools and counts back to 0 or false.
            for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++) {
                ScoreCount.PlayerThrWeaponBool[i] = false;
                ScoreCount.PlayerThrWeaponCount[i] = 0;
            }
            //Set array of shield bools and counts back to 0 or false.
            for (int i = 0; i < ScoreCount.PlayerThrShieldBool.Length; i++) {
                ScoreCount.PlayerThrShieldBool[i] = false;
                ScoreCount.PlayerThrShieldCount[i] = 0;
            }
            //Always reset Player 3 laser to default.
            ScoreCount.PlayerThrWeaponBool[0] = true;
            //Player Four.
            ScoreCount.PlayerForLives = 3;
            ScoreCount.PlayerForHealth = 100f;
            ScoreCount.PlayerForEnergy = 100f;
            ScoreCount.PlayerForScore = 0;
            //Set array of laser bools and counts back to 0 or false.
            for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++) {
                ScoreCount.PlayerForWeaponBool[i] = false;
                ScoreCount.PlayerForWeaponCount[i] = 0;
            }
            //Set array of shield bools and counts back to 0 or false.
            for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++) {
                ScoreCount.PlayerForShieldBool[i] = false;
                ScoreCount.PlayerForShieldCount[i] = 0;
            }
            //Always reset Player 4 laser to default.
            ScoreCount.PlayerForWeaponBool[0] = true;
            //Reset all variables for next play session.
            ScoreCount.debugControls = false;
            ScoreCount.debugPause = false;
            ScoreCount.battleModePaused = false;
            ScoreCount.battleArenaModeActive = false;
            ScoreCount.battleConflictModeActive = false;
            // Time.timeScale is restored because the match may have ended while paused. The Update
            // delay only starts when timeScale is exactly 1.
            ScoreCount.gameScene = 1;
            Time.timeScale = 1f;
            battleModeReset = true;
        }
    }
	
	// Update is called once per frame
	void Update () {
        //Wait before begins.
        if (BattleModeEndTitleSelect == 0 && Time.timeScale == 1f) {
            // This runs on every frame while the selection is 0, so many coroutines start. Each
            // one sets 0 and then, 5 seconds later, sets 1. Quit therefore unlocks about 5 seconds
            // after the first frame with timeScale 1.
            StartCoroutine(GameOverEndQuit());
        }
        //Swap Quit Text.
        if (BattleModeEndTitleSelect == 1) {
            battleModeQuitChangeQ.sprite = battleModeQuitQYellow;
        }
        if (BattleModeEndTitleSelect == 0) {
            battleModeQuitChangeQ.sprite = battleModeQuitQWhite;
        }
        if (BattleModeEndTitleSelect == 1) {
            battleModeQuitChangeU.sprite = battleModeQuitUYellow;
        }
        if (BattleModeEndTitleSelect == 0) {
            battleModeQuitChangeU.sprite = battleModeQuitUWhite;
        }
        if (BattleModeEndTitleSelect == 1) {
            battleModeQuitChangeI.sprite = battleModeQuitIYellow;
        }
        if (BattleModeEndTitleSelect == 0) {
            battleModeQuitChangeI.sprite = battleModeQuitIWhite;
        }
        if (BattleModeEndTitleSelect == 1) {
            battleModeQuitChangeT.sprite = battleModeQuitTYellow;
        }
        if (BattleModeEndTitleSelect == 0) {
            battleModeQuitChangeT.sprite = battleModeQuitTWhite;
        }

        if (battleEndTitleTimer > 0) {
            battleEndTitleTimer = battleEndTitleTimer - Time.deltaTime;
        }
        else {
            battleEndTitleTimer = 0;
        }

        //Returns to the first scene.
      if (BattleModeEndTitleSelect == 1) {
            battleEndTitleTimer = battleEndTitleTimeBetweenInputs;
            if (Input.GetButtonDown("LeftLaser")) {
                Time.timeScale = 1f;
                ScoreCount.debugControls = false;
                ScoreCount.debugPause = false;
                ScoreCount.battleModePaused = false;
                // Stats are reset before the battle counts and scene 0 is loaded last, so the
                // title scene starts from cleared statics.
                battleResetStats();
                ResetBattleCount();
                SceneManager.LoadScene(0);
            }
        }
    }

    //Reset stats back to default.
    void battleResetStats() {

        ScoreCount.gameWave = 0;
        ScoreCount.PlayerOneOnScreen = true;
        // These are set true here, but ResetBattleCount, called right after, sets them back to
        // false. The net result is that every player is inactive until they join again.
        ScoreCount.battleModePlayerOneActive = true;
        ScoreCount.PlayerTwoOnScreen = true;
        ScoreCount.battleModePlayerTwoActive = true;
        ScoreCount.PlayerThrOnScreen = true;
        ScoreCount.battleModePlayerThrActive = true;
        ScoreCount.PlayerForOnScreen = true;
        ScoreCount.battleModePlayerForActive = true;

        //Player One stats.
        ScoreCount.PlayerOneLives = 3;
        ScoreCount.PlayerOneHealth = 100f;
        ScoreCount.PlayerOneEnergy = 100f;
        ScoreCount.PlayerOneScore = 0;
        //Player One.
        //Set array of laser bools and counts back to 0 or false.
        for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++) {
            ScoreCount.PlayerOneWeaponBool[i] = false;
            ScoreCount.PlayerOneWeaponCount[i] = 0;
        }
        //Set array of shield bools and counts back to 0 or false.
        for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++) {
            ScoreCount.PlayerOneShieldBool[i] = false;
            ScoreCount.PlayerOneShieldCount[i] = 0;
        }
        //Always reset Player 1 laser to default.
        ScoreCount.PlayerOneWeaponBool[0] = true;

        //Player Two.
        ScoreCount.PlayerTwoLives = 3;
        ScoreCount.PlayerTwoHealth = 100f;
        ScoreCount.PlayerTwoEnergy = 100f;
        ScoreCount.PlayerTwoScore = 0;
        //Set array of laser bools and counts back to 0 or false.
        for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++) {
            ScoreCount.PlayerTwoWeaponBool[i] = false;
            ScoreCount.PlayerTwoWeaponCount[i] = 0;
        }
        //Set array of shield bools and counts back to 0 or false.
        for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i++) {
            ScoreCount.PlayerTwoShieldBool[i] = false;
            ScoreCount.PlayerTwoShieldCount[i] = 0;
        }
        //Always reset Player 2 laser to default.
        ScoreCount.PlayerTwoWeaponBool[0] = true;

        //Player Three.
        ScoreCount.PlayerThrLives = 3;
        ScoreCount.PlayerThrHealth = 100f;
        ScoreCount.PlayerThrEnergy = 100f;
        ScoreCount.PlayerThrScore = 0;
        //Set array of laser bools and counts back to 0 or false.
        for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++) {
            ScoreCount.PlayerThrWeaponBool[i] = false;
            ScoreCount.PlayerThrWeaponCount[i] = 0;
        }
        //Set array of shield bools and counts back to 0 or false.
        for (int i = 0; i < ScoreCount.PlayerThrShieldBool.Length; i++) {
            ScoreCount.PlayerThrShieldBool[i] = false;
            ScoreCount.PlayerThrShieldCount[i] = 0;
        }
        //Always reset Player 3 laser to default.
        ScoreCount.PlayerThrWeaponBool[0] = true;

        //Player Four.
        ScoreCount.PlayerForLives = 3;
        ScoreCount.PlayerForHealth = 100f;
        ScoreCount.PlayerForEnergy = 100f;
        ScoreCount.PlayerForScore = 0;
        //Set array of laser bools and counts back to 0 or false.
        for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++) {
            ScoreCount.PlayerForWeaponBool[i] = false;
            ScoreCount.PlayerForWeaponCount[i] = 0;
        }
        //Set array of shield bools and counts back to 0 or false.
        for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++) {
            ScoreCount.PlayerForShieldBool[i] = false;
            ScoreCount.PlayerForShieldCount[i] = 0;
        }
        //Always reset Player 4 laser to default.
        ScoreCount.PlayerForWeaponBool[0] = true;
    }

    //Reset variables and player life.
    void ResetBattleCount() {
        //Reloads game.
        ScoreCount.gameWave = 0;
        BattleModeAsteroids.beginBattleArena = false;
        BattleModeAsteroids.battleArenaTimer = 0;
        //Reset battle player bools.
        ScoreCount.debugPlayerOneActive = false;
        ScoreCount.battleModePlayerOneActive = false;
        BattleModeCount.playerOneBattleKills = 0;
        BattleModeCount.playerOneBattleDeaths = 0;
        ScoreCount.debugPlayerTwoActive = false;
        ScoreCount.battleModePlayerTwoActive = false;
        BattleModeCount.playerTwoBattleKills = 0;
        BattleModeCount.playerTwoBattleDeaths = 0;
        ScoreCount.debugPlayerThrActive = false;
        ScoreCount.battleModePlayerThrActive = false;
        BattleModeCount.playerThrBattleKills = 0;
        BattleModeCount.playerThrBattleDeaths = 0;
        ScoreCount.debugPlayerForActive = false;
        ScoreCount.battleModePlayerForActive = false;
        BattleModeCount.playerForBattleKills = 0;
        BattleModeCount.playerForBattleDeaths = 0;
        // All four arrays are cleared with one index, which relies on them sharing player one's
        // length of 15.
        for (int i = 0; i < BattleModeCount.playerOneBattleItems.Length; i++) {
            BattleModeCount.playerOneBattleItems[i] = 0;
            BattleModeCount.playerTwoBattleItems[i] = 0;
            BattleModeCount.playerThrBattleItems[i] = 0;
            BattleModeCount.playerForBattleItems[i] = 0;
        }
        // Zeroing the count means that, back on the join screen, at least two players must join
        // again before a match can start.
        BattleModeCount.activePlayerBattleCount = 0;
        //Set battlefield bools to false.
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


    IEnumerator GameOverEnd() {
        yield return new WaitForSeconds(2f);
    }

    /// <summary>
    /// Selection 0 keeps Quit white and unusable. After 5 seconds it becomes 1, which highlights
    /// Quit and allows confirmation.
    /// </summary>
    IEnumerator GameOverEndQuit() {
        //Enables the quit selection after a delay.
        BattleModeEndTitleSelect = 0;
        yield return new WaitForSeconds(5f);
        BattleModeEndTitleSelect = 1;
    }
}
