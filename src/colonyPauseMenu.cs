/*
 * Runs a two-option colony-mode pause menu, Resume and Quit, for as long as
 * ScoreCount.colonyModePaused stays set. Start spawns a white and a yellow copy of each label.
 * Each frame, Update reads the shared static colonyPauseSelect, wraps it into 1..2, and moves the
 * copies so the chosen row shows its yellow label at x 0 and the other row its white one.
 * LeftLaser on Resume unpauses the game. LeftLaser on Quit resets the flags for the main menu,
 * runs ColonyResetStats to rank the scores and write the tables and statistics through SaveLoad,
 * then loads scene 0. The component destroys its own GameObject on the first Update that finds the
 * pause flag cleared.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class colonyPauseMenu : MonoBehaviour {

	/// <summary>
	/// Static, so other scripts can read and set it. Update folds 0 to 2 and 3 to 1, so a step past
	/// either end wraps to the other option. Start resets it to 1, so every new menu opens on
	/// Resume.
	/// </summary>
	public static int colonyPauseSelect;

	/// <summary>
	/// Each menu row has a white and a yellow copy at the same Y and Z. Only their x positions are
	/// swapped, between 0 and 120, to mark the selection. Start overwrites these public fields, so
	/// anything assigned in the Inspector is replaced.
	/// </summary>
	public GameObject colonyResumeWhite;
	public GameObject colonyResumeYellow;
	/// <summary>
	/// Row coordinates are set in Start and reused every frame by Update: Resume at Y 1.0, Quit at
	/// Y 0.6, both at Z -1.0.
	/// </summary>
	float colonyResumeY;
	float colonyResumeZ;

	public GameObject colonyQuitWhite;
	public GameObject colonyQuitYellow;
	float colonyQuitY;
	float colonyQuitZ;

	float colonyPauseTimer;
	/// <summary>
	/// Number of seconds loaded into colonyPauseTimer on each paused frame that has a selection of
	/// 1 or 2.
	/// </summary>
	float colonyPauseTimeBetweenInputs = 0.15f;

	/// <summary>
	/// All four labels are created at x 120 (2 * 60) and scaled to 0.6 in X and Y. None of them
	/// sits at x 0 until the first paused Update places them.
	/// </summary>
	void Start () {
		colonyPauseSelect = 1;

		colonyResumeY = 1.0f;
		colonyResumeZ = -1.0f;
		colonyQuitY = 0.6f;
		colonyQuitZ = -1.0f;

		// Resources.Load returns null when no asset exists at the path, and Instantiate then
		// throws. If the loaded asset is not a GameObject, the as cast yields null and the scale
		// line after it throws.
		colonyResumeWhite = GameObject.Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/resume(W)"),new Vector3((2 * 60),colonyResumeY,colonyResumeZ),Quaternion.identity) as GameObject;
		colonyResumeWhite.transform.localScale = new Vector3(0.6f,0.6f,1.0f);
		colonyResumeYellow = GameObject.Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/resume(Y)"),new Vector3((2 * 60),colonyResumeY,colonyResumeZ),Quaternion.identity) as GameObject;
		colonyResumeYellow.transform.localScale = new Vector3(0.6f,0.6f,1.0f);

		colonyQuitWhite = GameObject.Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/quit(W)"),new Vector3((2 * 60),colonyQuitY,colonyQuitZ),Quaternion.identity) as GameObject;
		colonyQuitWhite.transform.localScale = new Vector3(0.6f,0.6f,1.0f);
		colonyQuitYellow = GameObject.Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/quit(Y)"),new Vector3((2 * 60),colonyQuitY,colonyQuitZ),Quaternion.identity) as GameObject;
		colonyQuitYellow.transform.localScale = new Vector3(0.6f,0.6f,1.0f);
	}
	
	void Update () {

		// Counts down by frame time and clamps at zero. While paused with a selection of 1 or 2,
		// it is refilled to colonyPauseTimeBetweenInputs later in the same frame.
		if (colonyPauseTimer > 0.0f) {
			colonyPauseTimer = colonyPauseTimer - Time.deltaTime;
		} else {
			colonyPauseTimer = 0.0f;
		}

	    if (ScoreCount.colonyModePaused == true) {
			// Wraps the selection: 0 becomes 2 and 3 becomes 1, so a value one below Resume lands
			// on Quit and one above Quit lands on Resume. Values outside 0..3 are left as they
			// are. They then match neither option, so no label moves and LeftLaser does nothing.
			if (colonyPauseSelect == 0) {

				colonyPauseSelect = 2;

			} 
			if (colonyPauseSelect == 3) {

				colonyPauseSelect = 1;

			}

			// Resume highlighted: the yellow Resume and the white Quit go to x 0, and the other
			// two copies go to x 120.
			if (colonyPauseSelect == 1) {
				colonyResumeWhite.transform.position = new Vector3((2 * 60), colonyResumeY, colonyResumeZ);
				colonyResumeYellow.transform.position = new Vector3((0 * 60), colonyResumeY, colonyResumeZ);
				colonyQuitWhite.transform.position = new Vector3((0 * 60), colonyQuitY, colonyQuitZ);
				colonyQuitYellow.transform.position = new Vector3((2 * 60), colonyQuitY, colonyQuitZ);

				colonyPauseTimer = colonyPauseTimeBetweenInputs;

				// Resume restores normal time, clears the pause and debug flags, and destroys the
				// four labels. Because colonyModePaused is now false, the check further down
				// destroys this GameObject in the same frame.
				if (Input.GetButtonDown("LeftLaser")) {
					Time.timeScale = 1.0f;
					ScoreCount.debugControls = false;
					ScoreCount.debugPause = false;
					ScoreCount.colonyModePaused = false;
					Destroy(colonyResumeWhite);
					Destroy(colonyResumeYellow);
					Destroy(colonyQuitWhite);
					Destroy(colonyQuitYellow);
				}
			}

			// Quit highlighted: the white Resume and the yellow Quit go to x 0.
			if (colonyPauseSelect == 2) {
				colonyResumeWhite.transform.position = new Vector3((0 * 60), colonyResumeY, colonyResumeZ);
				colonyResumeYellow.transform.position = new Vector3((2 * 60), colonyResumeY, colonyResumeZ);
				colonyQuitWhite.transform.position = new Vector3((2 * 60), colonyQuitY, colonyQuitZ);
				colonyQuitYellow.transform.position = new Vector3((0 * 60), colonyQuitY, colonyQuitZ);	

				colonyPauseTimer = colonyPauseTimeBetweenInputs;

				// The mode flags are cleared after ColonyResetStats runs: the campaign and
				// warfare table updates inside it test those same flags.
				if (Input.GetButtonDown("LeftLaser")) {
					ScoreCount.debugControls = false;
					ScoreCount.debugPause = false;
					ScoreCount.colonyModePaused = false;

					// Prepares main-menu state before the reset: scene index, menu page and the
					// mega-mode ready flag and wave. Time.timeScale persists across scene loads,
					// so it is set back to 1 here so that scene 0 runs at normal speed.
					ScoreCount.gameScene = 1;
					mainMenuScript.menuDisplayPublic = 1;
					megaModeMenu.megaModeBeginReady = false;
					megaModeCount.megaModeWave = 0;
					Time.timeScale = 1.0f;
					ColonyResetStats();
					ScoreCount.colonyCampaignActive = false;
					ScoreCount.colonyWarfareActive = false;
					// The labels are not destroyed on this path. LoadScene in its default single
					// mode unloads the current scene's objects. The load completes on a later
					// frame, so this Update carries on to the self-destroy check below.
					SceneManager.LoadScene(0);
				}
			}
		}

		// Destroy is deferred to the end of the frame, so the rest of this Update, including the
		// Start check, still runs. If the flag is already false on the first Update, the menu
		// removes itself at once.
		if (ScoreCount.colonyModePaused == false) {
			Destroy(gameObject);
		}

		// Start unpauses no matter which option is selected, and destroys the labels.
		if (Input.GetButtonDown("Start")) {
			// Unlike the Resume option, this leaves debugControls and debugPause unchanged. The
			// self-destroy check has already run this frame, so the GameObject goes on the next
			// Update.
			ScoreCount.colonyModePaused = false;
			Time.timeScale = 1.0f;
			Destroy(colonyResumeWhite);
			Destroy(colonyResumeYellow);
			Destroy(colonyQuitWhite);
			Destroy(colonyQuitYellow);
			print("pause disabled");
		}
	}

	/// <summary>
	/// Resets all four players to 3 lives with 100 health and 100 energy. It folds scores into the
	/// high-score tables, then writes the tables, power-up use and per-entity statistics through SaveLoad.
	/// Throws if no ScoreCount or SaveLoad is present in the scene.
	/// </summary>
	void ColonyResetStats(){

		ScoreCount.gameWave = 0;

		// All four players are marked on screen and active whatever the number of players in the
		// session.
		ScoreCount.PlayerOneOnScreen = true;
		ScoreCount.colonyModePlayerOneActive = true; //first instance of colony mode player one
		ScoreCount.PlayerTwoOnScreen = true;
		ScoreCount.colonyModePlayerTwoActive = true; //first instance of colony mode player two
		ScoreCount.PlayerThrOnScreen = true;
		ScoreCount.colonyModePlayerThrActive = true; //first instance of colony mode player three
		ScoreCount.PlayerForOnScreen = true;
		ScoreCount.colonyModePlayerForActive = true; //first instance of colony mode player four

		ScoreCount.PlayerOneLives = 3;
		ScoreCount.PlayerOneHealth = 100.0f;
		ScoreCount.PlayerOneEnergy = 100.0f;

		// colonyHighScore keeps the single best score across all players and both modes. The
		// strict comparison leaves it unchanged on a tie.
		if(ScoreCount.PlayerOneScore > ScoreCount.colonyHighScore){
			ScoreCount.colonyHighScore = ScoreCount.PlayerOneScore;
		}

		// Inserts the score into a four-slot table kept in descending order, with One highest. The
		// four tests run in sequence on the slots as just updated, and each one's strict upper
		// bound against a freshly written slot stops a score being placed twice. With 500, 400,
		// 300, 200 and a score of 350, only the third test passes, giving 500, 400, 350, 300. The
		// fourth test then compares against the new Thr of 350 and fails. A score equal to any
		// slot passes no test and is not inserted.
		if (ScoreCount.colonyCampaignActive == true) {
			if(ScoreCount.PlayerOneScore > ScoreCount.colonyCampaignHighScoreOne){
				ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
				ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
				ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.colonyCampaignHighScoreOne;
				ScoreCount.colonyCampaignHighScoreOne = ScoreCount.PlayerOneScore;
			}

			// Example: with 500, 400, 300, 200 and a score of 450, this shifts 400 and 300 down to
			// give 500, 450, 400, 300. The later tests fail because 450 is not below the new Two.
			if(ScoreCount.PlayerOneScore > ScoreCount.colonyCampaignHighScoreTwo && 
				ScoreCount.PlayerOneScore < ScoreCount.colonyCampaignHighScoreOne){
				ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
				ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
				ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.PlayerOneScore;
			}

			if(ScoreCount.PlayerOneScore > ScoreCount.colonyCampaignHighScoreThr && 
				ScoreCount.PlayerOneScore < ScoreCount.colonyCampaignHighScoreTwo){
				ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
				ScoreCount.colonyCampaignHighScoreThr = ScoreCount.PlayerOneScore;
			}
			// Between fourth and third, only the fourth slot is overwritten. As in every
			// insertion, the old fourth score is dropped.
			if(ScoreCount.PlayerOneScore > ScoreCount.colonyCampaignHighScoreFor && 
				ScoreCount.PlayerOneScore < ScoreCount.colonyCampaignHighScoreThr){
				ScoreCount.colonyCampaignHighScoreFor = ScoreCount.PlayerOneScore;
			}
		}

		// Warfare has its own table, ranked the same way. If both mode flags are set, the score
		// enters both tables.
		if (ScoreCount.colonyWarfareActive == true) {
			if(ScoreCount.PlayerOneScore > ScoreCount.colonyWarfareHighScoreOne){
				ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
				ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
				ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.colonyWarfareHighScoreOne;
				ScoreCount.colonyWarfareHighScoreOne = ScoreCount.PlayerOneScore;
			}

			if(ScoreCount.PlayerOneScore > ScoreCount.colonyWarfareHighScoreTwo && 
				ScoreCount.PlayerOneScore < ScoreCount.colonyWarfareHighScoreOne){
				ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
				ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
				ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.PlayerOneScore;
			}

			if(ScoreCount.PlayerOneScore > ScoreCount.colonyWarfareHighScoreThr && 
				ScoreCount.PlayerOneScore < ScoreCount.colonyWarfareHighScoreTwo){
				ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
				ScoreCount.colonyWarfareHighScoreThr = ScoreCount.PlayerOneScore;
			}
			if(ScoreCount.PlayerOneScore > ScoreCount.colonyWarfareHighScoreFor && 
				ScoreCount.PlayerOneScore < ScoreCount.colonyWarfareHighScoreThr){
				ScoreCount.colonyWarfareHighScoreFor = ScoreCount.PlayerOneScore;
			}
		}

		// The score is zeroed only after both tables have seen it; in the reverse order, 0 would
		// be ranked instead. The loops run over each Bool array's length and index the matching
		// Count array, so every Count array must be at least as long as its Bool array.
		ScoreCount.PlayerOneScore = 0;
		for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
		{
		ScoreCount.PlayerOneWeaponBool [i] = false;

		ScoreCount.PlayerOneWeaponCount [i] = 0;
		}
		for (int s = 0; s < ScoreCount.PlayerOneShieldBool.Length; s++)
		{
		ScoreCount.PlayerOneShieldBool [s] = false;

		ScoreCount.PlayerOneShieldCount [s] = 0;
		}
		// After the clear, only weapon slot 0 is enabled. This needs PlayerOneWeaponBool to have
		// at least one element.
		ScoreCount.PlayerOneWeaponBool [0] = true;

		ScoreCount.PlayerTwoLives = 3;
		ScoreCount.PlayerTwoHealth = 100.0f;
		ScoreCount.PlayerTwoEnergy = 100.0f;

		// Players are ranked in order one to four, so a later equal score is skipped. Example: if
		// players one and two both end with 300 on a table of zeros, player one gives 300, 0, 0,
		// 0. Player two's 300 then equals slot One, every strict test fails, and it is not added
		// again.
		if(ScoreCount.PlayerTwoScore > ScoreCount.colonyHighScore){
			ScoreCount.colonyHighScore = ScoreCount.PlayerTwoScore;
		}

		// The same four-slot insertion as above, into the table of the mode being played.
		if (ScoreCount.colonyCampaignActive == true) {
		if(ScoreCount.PlayerTwoScore > ScoreCount.colonyCampaignHighScoreOne){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
			ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
			ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.colonyCampaignHighScoreOne;
			ScoreCount.colonyCampaignHighScoreOne = ScoreCount.PlayerTwoScore;
		}

		if(ScoreCount.PlayerTwoScore > ScoreCount.colonyCampaignHighScoreTwo && 
			ScoreCount.PlayerTwoScore < ScoreCount.colonyCampaignHighScoreOne){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
			ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
			ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.PlayerTwoScore;
		}

		if(ScoreCount.PlayerTwoScore > ScoreCount.colonyCampaignHighScoreThr && 
			ScoreCount.PlayerTwoScore < ScoreCount.colonyCampaignHighScoreTwo){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
			ScoreCount.colonyCampaignHighScoreThr = ScoreCount.PlayerTwoScore;
		}
		if(ScoreCount.PlayerTwoScore > ScoreCount.colonyCampaignHighScoreFor && 
			ScoreCount.PlayerTwoScore < ScoreCount.colonyCampaignHighScoreThr){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.PlayerTwoScore;
		}
		}

		if (ScoreCount.colonyWarfareActive == true) {
		if(ScoreCount.PlayerTwoScore > ScoreCount.colonyWarfareHighScoreOne){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
			ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
			ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.colonyWarfareHighScoreOne;
			ScoreCount.colonyWarfareHighScoreOne = ScoreCount.PlayerTwoScore;
		}

		if(ScoreCount.PlayerTwoScore > ScoreCount.colonyWarfareHighScoreTwo && 
			ScoreCount.PlayerTwoScore < ScoreCount.colonyWarfareHighScoreOne){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
			ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
			ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.PlayerTwoScore;
		}

		if(ScoreCount.PlayerTwoScore > ScoreCount.colonyWarfareHighScoreThr && 
			ScoreCount.PlayerTwoScore < ScoreCount.colonyWarfareHighScoreTwo){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
			ScoreCount.colonyWarfareHighScoreThr = ScoreCount.PlayerTwoScore;
		}
		if(ScoreCount.PlayerTwoScore > ScoreCount.colonyWarfareHighScoreFor && 
			ScoreCount.PlayerTwoScore < ScoreCount.colonyWarfareHighScoreThr){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.PlayerTwoScore;
		}
		}

		ScoreCount.PlayerTwoScore = 0;
		for (int x = 0; x < ScoreCount.PlayerTwoWeaponBool.Length; x++)
		{
		ScoreCount.PlayerTwoWeaponBool [x] = false;

		ScoreCount.PlayerTwoWeaponCount [x] = 0;
		}
		for (int y = 0; y < ScoreCount.PlayerTwoShieldBool.Length; y++)
		{
		ScoreCount.PlayerTwoShieldBool [y] = false;

		ScoreCount.PlayerTwoShieldCount [y] = 0;
		}
		ScoreCount.PlayerTwoWeaponBool [0] = true;

		// Player three gets the same reset, ranking, score zeroing and loadout clear as players
		// one and two, using its own fields.
		ScoreCount.PlayerThrLives = 3;
		ScoreCount.PlayerThrHealth = 100.0f;
		ScoreCount.PlayerThrEnergy = 100.0f;

		if(ScoreCount.PlayerThrScore > ScoreCount.colonyHighScore){
			ScoreCount.colonyHighScore = ScoreCount.PlayerThrScore;
		}

		if (ScoreCount.colonyCampaignActive == true) {
		if(ScoreCount.PlayerThrScore > ScoreCount.colonyCampaignHighScoreOne){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
			ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
			ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.colonyCampaignHighScoreOne;
			ScoreCount.colonyCampaignHighScoreOne = ScoreCount.PlayerThrScore;
		}

		if(ScoreCount.PlayerThrScore > ScoreCount.colonyCampaignHighScoreTwo && 
			ScoreCount.PlayerThrScore < ScoreCount.colonyCampaignHighScoreOne){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
			ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
			ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.PlayerThrScore;
		}

		if(ScoreCount.PlayerThrScore > ScoreCount.colonyCampaignHighScoreThr && 
			ScoreCount.PlayerThrScore < ScoreCount.colonyCampaignHighScoreTwo){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
			ScoreCount.colonyCampaignHighScoreThr = ScoreCount.PlayerThrScore;
		}
		if(ScoreCount.PlayerThrScore > ScoreCount.colonyCampaignHighScoreFor && 
			ScoreCount.PlayerThrScore < ScoreCount.colonyCampaignHighScoreThr){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.PlayerThrScore;
		}
		}

		if (ScoreCount.colonyWarfareActive == true) {
		if(ScoreCount.PlayerThrScore > ScoreCount.colonyWarfareHighScoreOne){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
			ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
			ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.colonyWarfareHighScoreOne;
			ScoreCount.colonyWarfareHighScoreOne = ScoreCount.PlayerThrScore;
		}

		if(ScoreCount.PlayerThrScore > ScoreCount.colonyWarfareHighScoreTwo && 
			ScoreCount.PlayerThrScore < ScoreCount.colonyWarfareHighScoreOne){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
			ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
			ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.PlayerThrScore;
		}

		if(ScoreCount.PlayerThrScore > ScoreCount.colonyWarfareHighScoreThr && 
			ScoreCount.PlayerThrScore < ScoreCount.colonyWarfareHighScoreTwo){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
			ScoreCount.colonyWarfareHighScoreThr = ScoreCount.PlayerThrScore;
		}
		if(ScoreCount.PlayerThrScore > ScoreCount.colonyWarfareHighScoreFor && 
			ScoreCount.PlayerThrScore < ScoreCount.colonyWarfareHighScoreThr){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.PlayerThrScore;
		}
		}

		ScoreCount.PlayerThrScore = 0;
		for (int z = 0; z < ScoreCount.PlayerThrWeaponBool.Length; z++)
		{
		ScoreCount.PlayerThrWeaponBool [z] = false;

		ScoreCount.PlayerThrWeaponCount [z] = 0;
		}
		for (int b = 0; b < ScoreCount.PlayerThrShieldBool.Length; b++)
		{
		ScoreCount.PlayerThrShieldBool [b] = false;

		ScoreCount.PlayerThrShieldCount [b] = 0;
		}
		ScoreCount.PlayerThrWeaponBool [0] = true;

		// Player four is ranked last, so it takes a slot only by strictly beating the score there
		// after players one to three have been placed.
		ScoreCount.PlayerForLives = 3;
		ScoreCount.PlayerForHealth = 100.0f;
		ScoreCount.PlayerForEnergy = 100.0f;

		if(ScoreCount.PlayerForScore > ScoreCount.colonyHighScore){
			ScoreCount.colonyHighScore = ScoreCount.PlayerForScore;
		}


		if (ScoreCount.colonyCampaignActive == true) {
		if(ScoreCount.PlayerForScore > ScoreCount.colonyCampaignHighScoreOne){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
			ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
			ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.colonyCampaignHighScoreOne;
			ScoreCount.colonyCampaignHighScoreOne = ScoreCount.PlayerForScore;
		}

		if(ScoreCount.PlayerForScore > ScoreCount.colonyCampaignHighScoreTwo && 
			ScoreCount.PlayerForScore < ScoreCount.colonyCampaignHighScoreOne){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
			ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
			ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.PlayerForScore;
		}

		if(ScoreCount.PlayerForScore > ScoreCount.colonyCampaignHighScoreThr && 
			ScoreCount.PlayerForScore < ScoreCount.colonyCampaignHighScoreTwo){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
			ScoreCount.colonyCampaignHighScoreThr = ScoreCount.PlayerForScore;
		}
		if(ScoreCount.PlayerForScore > ScoreCount.colonyCampaignHighScoreFor && 
			ScoreCount.PlayerForScore < ScoreCount.colonyCampaignHighScoreThr){
			ScoreCount.colonyCampaignHighScoreFor = ScoreCount.PlayerForScore;
		}
		}

		if (ScoreCount.colonyWarfareActive == true) {
		if(ScoreCount.PlayerForScore > ScoreCount.colonyWarfareHighScoreOne){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
			ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
			ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.colonyWarfareHighScoreOne;
			ScoreCount.colonyWarfareHighScoreOne = ScoreCount.PlayerForScore;
		}

		if(ScoreCount.PlayerForScore > ScoreCount.colonyWarfareHighScoreTwo && 
			ScoreCount.PlayerForScore < ScoreCount.colonyWarfareHighScoreOne){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
			ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
			ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.PlayerForScore;
		}

		if(ScoreCount.PlayerForScore > ScoreCount.colonyWarfareHighScoreThr && 
			ScoreCount.PlayerForScore < ScoreCount.colonyWarfareHighScoreTwo){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
			ScoreCount.colonyWarfareHighScoreThr = ScoreCount.PlayerForScore;
		}
		if(ScoreCount.PlayerForScore > ScoreCount.colonyWarfareHighScoreFor && 
			ScoreCount.PlayerForScore < ScoreCount.colonyWarfareHighScoreThr){
			ScoreCount.colonyWarfareHighScoreFor = ScoreCount.PlayerForScore;
		}
		}

		// From here on all four player scores are zero, and results survive only in the static
		// tables and statistics arrays.
		ScoreCount.PlayerForScore = 0;
		for (int by = 0; by < ScoreCount.PlayerForWeaponBool.Length; by++)
		{
		ScoreCount.PlayerForWeaponBool [by] = false;

		ScoreCount.PlayerForWeaponCount [by] = 0;
		}
		for (int d = 0; d < ScoreCount.PlayerForShieldBool.Length; d++)
		{
		ScoreCount.PlayerForShieldBool [d] = false;

		ScoreCount.PlayerForShieldCount [d] = 0;
		}
		ScoreCount.PlayerForWeaponBool [0] = true;
		//PLAYER WEAPON AND SHIELDS END






		ScoreCount scoreScript = FindObjectOfType<ScoreCount>();
		// FindObjectOfType returns an active instance or null. If either is missing, the first
		// member access below throws after the static reset above has already run, so nothing is
		// written.
		SaveLoad saveScript = FindObjectOfType<SaveLoad>();


		// The ranked tables are copied into the instance list that SaveRecords stores.
		scoreScript.highScoreList.list_highScore_Campaign_1st = ScoreCount.colonyCampaignHighScoreOne;
		scoreScript.highScoreList.list_highScore_Campaign_2nd = ScoreCount.colonyCampaignHighScoreTwo;
		scoreScript.highScoreList.list_highScore_Campaign_3rd = ScoreCount.colonyCampaignHighScoreThr;
		scoreScript.highScoreList.list_highScore_Campaign_4th = ScoreCount.colonyCampaignHighScoreFor;
		scoreScript.highScoreList.list_highScore_Warfare_1st = ScoreCount.colonyWarfareHighScoreOne;
		scoreScript.highScoreList.list_highScore_Warfare_2nd = ScoreCount.colonyWarfareHighScoreTwo;
		scoreScript.highScoreList.list_highScore_Warfare_3rd = ScoreCount.colonyWarfareHighScoreThr;
		scoreScript.highScoreList.list_highScore_Warfare_4th = ScoreCount.colonyWarfareHighScoreFor;

		//campaign & warfare power up enumeration
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Basic = ScoreCount.colonyCampaignPowerUpsUsed[0];
		// The fourteen power-up counters map by index 0 to 13 onto named fields, in the same order
		// for campaign and warfare. Both PowerUpsUsed arrays therefore need at least 14 entries.
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Acute = ScoreCount.colonyCampaignPowerUpsUsed[1];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Shards = ScoreCount.colonyCampaignPowerUpsUsed[2];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Flames = ScoreCount.colonyCampaignPowerUpsUsed[3];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Gamma = ScoreCount.colonyCampaignPowerUpsUsed[4];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_BlackHole = ScoreCount.colonyCampaignPowerUpsUsed[5];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Xenon = ScoreCount.colonyCampaignPowerUpsUsed[6];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Homing = ScoreCount.colonyCampaignPowerUpsUsed[7];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Hydrochloric = ScoreCount.colonyCampaignPowerUpsUsed[8];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Micronova = ScoreCount.colonyCampaignPowerUpsUsed[9];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Hypernova = ScoreCount.colonyCampaignPowerUpsUsed[10];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Kamiknova = ScoreCount.colonyCampaignPowerUpsUsed[11];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Bursts = ScoreCount.colonyCampaignPowerUpsUsed[12];
		scoreScript.highScoreList.list_powerUpUsed_Campaign_Fusion = ScoreCount.colonyCampaignPowerUpsUsed[13];

		scoreScript.highScoreList.list_powerUpUsed_Warfare_Basic = ScoreCount.colonyWarfarePowerUpsUsed[0];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Acute = ScoreCount.colonyWarfarePowerUpsUsed[1];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Shards = ScoreCount.colonyWarfarePowerUpsUsed[2];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Flames = ScoreCount.colonyWarfarePowerUpsUsed[3];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Gamma = ScoreCount.colonyWarfarePowerUpsUsed[4];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_BlackHole = ScoreCount.colonyWarfarePowerUpsUsed[5];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Xenon = ScoreCount.colonyWarfarePowerUpsUsed[6];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Homing = ScoreCount.colonyWarfarePowerUpsUsed[7];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Hydrochloric = ScoreCount.colonyWarfarePowerUpsUsed[8];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Micronova = ScoreCount.colonyWarfarePowerUpsUsed[9];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Hypernova = ScoreCount.colonyWarfarePowerUpsUsed[10];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Kamiknova = ScoreCount.colonyWarfarePowerUpsUsed[11];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Bursts = ScoreCount.colonyWarfarePowerUpsUsed[12];
		scoreScript.highScoreList.list_powerUpUsed_Warfare_Fusion = ScoreCount.colonyWarfarePowerUpsUsed[13];

		//entity statistic enumeration
		for (int e = 0; e < 3; e++) {
			// Walks every cell of a 3 by 15 by 4 grid, 180 cells, and writes one campaign and one
			// warfare record for each: 360 load and save pairs in all. The statistics arrays must
			// cover indices 0..2, 0..14 and 0..3, and the entity power-up arrays a fourth index
			// 0..13.
			for (int r = 0; r < 15; r++) {
				for (int t = 0; t < 4; t++) {
					// For each record the order is load, assign the es_list fields, then save. The
					// first argument 1 goes with the campaign arrays here and 2 with the warfare
					// arrays below. es_list is a single shared object, so each save has to come
					// before the next load refills it.
					saveScript.LoadStatisticsRecords (1, e, r, t);
					// The seen count comes from colonyStatisticsSeen for both modes; only the
					// total and the per-power-up counts differ between campaign and warfare.
					scoreScript.es_list.es_seen = ScoreCount.colonyStatisticsSeen[e, r, t];
					scoreScript.es_list.es_total = ScoreCount.colonyCampaignStatistics[e, r, t];
					scoreScript.es_list.es_basic = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 0];
					scoreScript.es_list.es_acute = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 1];
					scoreScript.es_list.es_shards = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 2];
					scoreScript.es_list.es_flames = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 3];
					scoreScript.es_list.es_gamma = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 4];
					scoreScript.es_list.es_blackhole = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 5];
					scoreScript.es_list.es_xenon = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 6];
					scoreScript.es_list.es_homing = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 7];
					scoreScript.es_list.es_hydro = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 8];
					scoreScript.es_list.es_micro = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 9];
					scoreScript.es_list.es_hyper = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 10];
					scoreScript.es_list.es_kamik = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 11];
					scoreScript.es_list.es_bursts = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 12];
					scoreScript.es_list.es_fusion = ScoreCount.colonyCampaignEntityPowerUps[e, r, t, 13];
					saveScript.SaveStatisticsRecords (1, e, r, t);

					saveScript.LoadStatisticsRecords (2, e, r, t);
					scoreScript.es_list.es_seen = ScoreCount.colonyStatisticsSeen[e, r, t];
					scoreScript.es_list.es_total = ScoreCount.colonyWarfareStatistics[e, r, t];
					scoreScript.es_list.es_basic = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 0];
					scoreScript.es_list.es_acute = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 1];
					scoreScript.es_list.es_shards = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 2];
					scoreScript.es_list.es_flames = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 3];
					scoreScript.es_list.es_gamma = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 4];
					scoreScript.es_list.es_blackhole = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 5];
					scoreScript.es_list.es_xenon = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 6];
					scoreScript.es_list.es_homing = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 7];
					scoreScript.es_list.es_hydro = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 8];
					scoreScript.es_list.es_micro = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 9];
					scoreScript.es_list.es_hyper = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 10];
					scoreScript.es_list.es_kamik = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 11];
					scoreScript.es_list.es_bursts = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 12];
					scoreScript.es_list.es_fusion = ScoreCount.colonyWarfareEntityPowerUps[e, r, t, 13];
					saveScript.SaveStatisticsRecords (2, e, r, t);
				}
			}
		}
		// Runs once, after all 360 statistic records have been saved. An exception inside the loop
		// therefore leaves the high-score and power-up values unsaved by this call.
		saveScript.SaveRecords();
	}
}
