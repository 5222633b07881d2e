/*
 * Runs the colony demo scene. Start writes shared settings into the static fields of ScoreCount
 * and scatters background stars. Update runs every frame: it toggles pause on the Start button
 * behind a short input debounce, and it feeds pause-menu choices from the left stick. Once all
 * four players have zero lives, it shows game-over text and counts down. At the end of the
 * countdown it folds each player's score into the high-score tables, then zeroes that player's
 * state. It then persists tables and per-entity statistics through the ScoreCount and SaveLoad
 * objects in the scene, and loads scene 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class ColonyDemo : MonoBehaviour {

	/// <summary>
	/// Latches on the first frame in which every player has zero lives, so the game-over text and
	/// coroutine are created once rather than every frame; nothing in this class sets it back to
	/// false.
	/// </summary>
	private bool 		playerOneResetBool;
	private bool 		playerOnePressJoin;
	private bool 		playerTwoResetBool;
	private bool 		playerTwoPressJoin;
	private bool 		playerThrResetBool;
	private bool 		playerThrPressJoin;
	private bool 		playerForResetBool;
	private bool 		playerForPressJoin;

	/// <summary>
	/// Seconds to wait after all lives are lost before the reset and save run. Update subtracts
	/// Time.deltaTime each game-over frame and acts on the first frame it drops below zero.
	/// </summary>
	private float		playerOneReset  		= 10.0f;
	private float		playerTwoReset   		= 20.0f;
	private float 		playerThrReset   		= 20.0f;
	private float 		playerForReset   		= 20.0f;

	/// <summary>
	/// Chooses the star prefab in InitiateStars, cycling 1, 2, 3. It starts at 0, so the first of
	/// the 50 passes matches no prefab. The other 49 spawn 17 of the first kind and 16 each of the
	/// other two.
	/// </summary>
	private float		nextStar = 0.0f;
	private GameObject	spawnedStar;
	private float		starSpawnPeriod;
	private float		nextStarSpawnPeriod;
	private float		starSpawnX;
	private float		starSpawnY;
	private float		starSpawnZ;

	/// <summary>
	/// Debounce countdown for pause input, in seconds. An accepted Start press or a full stick push
	/// sets it to warfareTimeBetweenInputs, and Start presses are acted on only once it is exactly
	/// zero.
	/// </summary>
	private float 		warfareTimer;
	private float 		warfareTimeBetweenInputs = 0.15f;

	/// <summary>
	/// Assigned the pause background created on each pause; nothing in this class destroys it, so
	/// each pause adds a new instance.
	/// </summary>
	public GameObject 	warfarePauseBackground;
	public ScoreCount scRecords;

	/// <summary>
	/// Sets game mode, star densities, debug levels and player one's health on ScoreCount's
	/// statics, which other components share, before the stars are placed.
	/// </summary>
	void Start(){
		ScoreCount.gameMode = 1;
		ScoreCount.starsFew = true;
		ScoreCount.starsMany = true;
		ScoreCount.starsSome = true;
		ScoreCount.debugStars = 2;
		ScoreCount.debugPlanets = 2;
		ScoreCount.debugNebulae = 2;
		ScoreCount.PlayerOneHealth = 100;
		InitiateStars();
	}

	/// <summary>
	/// Input first, then the game-over check. Both read and write ScoreCount statics, so their
	/// effects reach other scripts on the same frame.
	/// </summary>
	void Update(){
		// The timer is clamped to exactly zero on the frame after it goes non-positive, which is
		// what makes the float equality tests below work. At 60 fps (about 0.0167 s per frame),
		// 0.15 s takes roughly nine frames to run down, and the clamp then sets it to 0.
		if (warfareTimer > 0){
			warfareTimer -= Time.deltaTime;
		}
		else{warfareTimer = 0;}

		// GetButtonDown is true only on the frame the button goes down, so holding Start does not
		// repeat the toggle.
		if (Input.GetButtonDown("Start")){
			// The branch depends on the two debug flags, not on colonyModePaused. Pausing is taken
			// only when neither flag is set; otherwise the press is treated as an unpause.
			if (!ScoreCount.debugPause && !ScoreCount.debugControls){
				if (warfareTimer == 0){
					ScoreCount.colonyModePaused = true;
					// A timeScale of 0 freezes time-scaled gameplay while paused; it is set back
					// to 1 on unpause and before the scene change.
					Time.timeScale = 0;
					warfareTimer = warfareTimeBetweenInputs;
					if (ScoreCount.colonyModePaused){
						// The pause background is loaded from Resources by path at (0,1,0);
						// Resources.Load returns null if the path is not found, and the `as
						// GameObject` cast then yields null.
						warfarePauseBackground = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/colonyPauseBackground"), new Vector3(0,1,0), Quaternion.identity) as GameObject;
					}
				}
			}
			else {
				if (warfareTimer == 0){
					ScoreCount.colonyModePaused = false;
					Time.timeScale = 1;
					print ("pause disabled");
					warfareTimer = warfareTimeBetweenInputs;
				}
			}
		}
		// 0.99999994f is the largest float below 1, so this passes only when the axis reads
		// exactly 1.0, a full push. It writes 1 into colonyPauseMenu.colonyPauseSelect, and the
		// opposite full push below writes 2. Both run every frame the stick is held and also
		// restart the debounce, holding off Start for 0.15 s afterwards.
		if (Input.GetAxis("LeftJoystickY") > 0.99999994f && ScoreCount.colonyModePaused){
				colonyPauseMenu.colonyPauseSelect = 1;
				warfareTimer = warfareTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickY") < -0.99999994f && ScoreCount.colonyModePaused){
				colonyPauseMenu.colonyPauseSelect = 2;
				warfareTimer = warfareTimeBetweenInputs;
		}
		// Game over requires all four lives counters to be zero, including those of players who
		// never joined.
		if (ScoreCount.PlayerOneLives == 0 && ScoreCount.PlayerTwoLives == 0 && ScoreCount.PlayerThrLives == 0 && ScoreCount.PlayerForLives == 0){
			// Runs once per game over because the latch is set here before the coroutine and text
			// are created.
			if (!playerOneResetBool){
				playerOneResetBool = true;
				// GameOverEnd only waits two seconds and then ends, so it does not delay anything
				// below; the delay before the reset comes from playerOneReset.
				StartCoroutine(GameOverEnd());

				GameObject gameOverText = Instantiate(Resources.Load("Prefabs/TextItems/gameOver"), new Vector3(0,1,1), Quaternion.identity) as GameObject;
			}
			// Counts down every game-over frame, including the first. With the initial 10.0 the
			// reset fires about ten seconds of game time after the last life is lost.
			playerOneReset -= Time.deltaTime;
			if (playerOneReset < 0){
					// Player one's reset is applied first, then players two, three and four in
					// turn: all players are returned to on screen and active, wave 0, three lives,
					// 100 health and energy.
					ScoreCount.gameWave = 0;
					ScoreCount.PlayerOneOnScreen = true;
					ScoreCount.colonyModePlayerOneActive = true;
					ScoreCount.PlayerTwoOnScreen = true;
					ScoreCount.colonyModePlayerTwoActive = true;
					ScoreCount.PlayerThrOnScreen = true;
					ScoreCount.colonyModePlayerThrActive = true;
					ScoreCount.PlayerForOnScreen = true;
					ScoreCount.colonyModePlayerForActive = true;
					ScoreCount.PlayerOneLives = 3;
					ScoreCount.PlayerOneHealth = 100;
					ScoreCount.PlayerOneEnergy = 100;
				// Scores must be read into the tables before they are zeroed further down; moving
				// the zeroing up would record 0 instead.
				if (ScoreCount.PlayerOneScore > ScoreCount.colonyHighScore){
					ScoreCount.colonyHighScore = ScoreCount.PlayerOneScore;
				}
				// Inserts the score into the four-slot campaign table, ordered One (highest) to
				// For. Each branch shifts the lower entries down one slot. Example with 500, 400,
				// 300, 200 and a score of 350: the first two tests fail, the third matches and
				// gives 500, 400, 350, 300. The fourth then fails, because 350 is not below the
				// new third entry. A score equal to any entry matches no branch and is not
				// inserted.
				if (ScoreCount.colonyCampaignActive){
					if (ScoreCount.PlayerOneScore > ScoreCount.colonyCampaignHighScoreOne){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
						ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.colonyCampaignHighScoreOne;
						ScoreCount.colonyCampaignHighScoreOne = ScoreCount.PlayerOneScore;
					}
					if (ScoreCount.PlayerOneScore > ScoreCount.colonyCampaignHighScoreTwo && ScoreCount.PlayerOneScore < ScoreCount.colonyCampaignHighScoreOne){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
						ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.PlayerOneScore;
					}
					if (ScoreCount.PlayerOneScore > ScoreCount.colonyCampaignHighScoreThr && ScoreCount.PlayerOneScore < ScoreCount.colonyCampaignHighScoreTwo){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.PlayerOneScore;
					}
					if (ScoreCount.PlayerOneScore > ScoreCount.colonyCampaignHighScoreFor && ScoreCount.PlayerOneScore < ScoreCount.colonyCampaignHighScoreThr){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.PlayerOneScore;
					}
				}
				// Same insertion as the campaign table, applied to the warfare table. Both blocks
				// can run if both mode flags are set.
				if (ScoreCount.colonyWarfareActive){
					if (ScoreCount.PlayerOneScore > ScoreCount.colonyWarfareHighScoreOne){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
						ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.colonyWarfareHighScoreOne;
						ScoreCount.colonyWarfareHighScoreOne = ScoreCount.PlayerOneScore;
					}
					if (ScoreCount.PlayerOneScore > ScoreCount.colonyWarfareHighScoreTwo && ScoreCount.PlayerOneScore < ScoreCount.colonyWarfareHighScoreOne){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
						ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.PlayerOneScore;
					}
					if (ScoreCount.PlayerOneScore > ScoreCount.colonyWarfareHighScoreThr && ScoreCount.PlayerOneScore < ScoreCount.colonyWarfareHighScoreTwo){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.PlayerOneScore;
					}
					if (ScoreCount.PlayerOneScore > ScoreCount.colonyWarfareHighScoreFor && ScoreCount.PlayerOneScore < ScoreCount.colonyWarfareHighScoreThr){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.PlayerOneScore;
					}
				}
					// Zeroed only after both tables have read it.
					ScoreCount.PlayerOneScore = 0;
					// Clears every weapon and shield slot with its count. Each count array is
					// indexed with its bool array's length, so it must be at least as long.
					for (int l = 0; l < ScoreCount.PlayerOneWeaponBool.Length; l++){
						ScoreCount.PlayerOneWeaponBool[l] = false;
						ScoreCount.PlayerOneWeaponCount[l] = 0;
					}
					for (int h = 0; h < ScoreCount.PlayerOneShieldBool.Length; h++){
						ScoreCount.PlayerOneShieldBool[h] = false;
						ScoreCount.PlayerOneShieldCount[h] = 0;
					}
					// Slot 0 is re-enabled after the clear, leaving each player with just the
					// first weapon.
					ScoreCount.PlayerOneWeaponBool[0] = true;

					// Player two's reset repeats player one's steps. It is inserted into tables
					// already updated by player one, so a later player's score competes with an
					// earlier player's just-placed score.
					ScoreCount.PlayerTwoLives = 3;
					ScoreCount.PlayerTwoHealth = 100;
					ScoreCount.PlayerTwoEnergy = 100;
				if (ScoreCount.PlayerTwoScore > ScoreCount.colonyHighScore){
					ScoreCount.colonyHighScore = ScoreCount.PlayerTwoScore;
				}
				if (ScoreCount.colonyCampaignActive){
					if (ScoreCount.PlayerTwoScore > ScoreCount.colonyCampaignHighScoreOne){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
						ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.colonyCampaignHighScoreOne;
						ScoreCount.colonyCampaignHighScoreOne = ScoreCount.PlayerTwoScore;
					}
					if (ScoreCount.PlayerTwoScore > ScoreCount.colonyCampaignHighScoreTwo && ScoreCount.PlayerTwoScore < ScoreCount.colonyCampaignHighScoreOne){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
						ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.PlayerTwoScore;
					}
					if (ScoreCount.PlayerTwoScore > ScoreCount.colonyCampaignHighScoreThr && ScoreCount.PlayerTwoScore < ScoreCount.colonyCampaignHighScoreTwo){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.PlayerTwoScore;
					}
					if (ScoreCount.PlayerTwoScore > ScoreCount.colonyCampaignHighScoreFor && ScoreCount.PlayerTwoScore < ScoreCount.colonyCampaignHighScoreThr){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.PlayerTwoScore;
					}
				}
				if (ScoreCount.colonyWarfareActive){
					if (ScoreCount.PlayerTwoScore > ScoreCount.colonyWarfareHighScoreOne){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
						ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.colonyWarfareHighScoreOne;
						ScoreCount.colonyWarfareHighScoreOne = ScoreCount.PlayerTwoScore;
					}
					if (ScoreCount.PlayerTwoScore > ScoreCount.colonyWarfareHighScoreTwo && ScoreCount.PlayerTwoScore < ScoreCount.colonyWarfareHighScoreOne){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
						ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.PlayerTwoScore;
					}
					if (ScoreCount.PlayerTwoScore > ScoreCount.colonyWarfareHighScoreThr && ScoreCount.PlayerTwoScore < ScoreCount.colonyWarfareHighScoreTwo){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.PlayerTwoScore;
					}
					if (ScoreCount.PlayerTwoScore > ScoreCount.colonyWarfareHighScoreFor && ScoreCount.PlayerTwoScore < ScoreCount.colonyWarfareHighScoreThr){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.PlayerTwoScore;
					}
				}
					ScoreCount.PlayerTwoScore = 0;
					for (int m = 0; m < ScoreCount.PlayerTwoWeaponBool.Length; m++){
						ScoreCount.PlayerTwoWeaponBool[m] = false;
						ScoreCount.PlayerTwoWeaponCount[m] = 0;
					}
					for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i++){
						ScoreCount.PlayerTwoShieldBool[i] = false;
						ScoreCount.PlayerTwoShieldCount[i] = 0;
					}
					ScoreCount.PlayerTwoWeaponBool[0] = true;

					// Player three's reset, in the same order: lives, health and energy, then
					// tables, then zeroing of score, weapons and shields.
					ScoreCount.PlayerThrLives = 3;
					ScoreCount.PlayerThrHealth = 100;
					ScoreCount.PlayerThrEnergy = 100;
				if (ScoreCount.PlayerThrScore > ScoreCount.colonyHighScore){
					ScoreCount.colonyHighScore = ScoreCount.PlayerThrScore;
				}
				if (ScoreCount.colonyCampaignActive){
					if (ScoreCount.PlayerThrScore > ScoreCount.colonyCampaignHighScoreOne){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
						ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.colonyCampaignHighScoreOne;
						ScoreCount.colonyCampaignHighScoreOne = ScoreCount.PlayerThrScore;
					}
					if (ScoreCount.PlayerThrScore > ScoreCount.colonyCampaignHighScoreTwo && ScoreCount.PlayerThrScore < ScoreCount.colonyCampaignHighScoreOne){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
						ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.PlayerThrScore;
					}
					if (ScoreCount.PlayerThrScore > ScoreCount.colonyCampaignHighScoreThr && ScoreCount.PlayerThrScore < ScoreCount.colonyCampaignHighScoreTwo){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.PlayerThrScore;
					}
					if (ScoreCount.PlayerThrScore > ScoreCount.colonyCampaignHighScoreFor && ScoreCount.PlayerThrScore < ScoreCount.colonyCampaignHighScoreThr){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.PlayerThrScore;
					}
				}
				if (ScoreCount.colonyWarfareActive){
					if (ScoreCount.PlayerThrScore > ScoreCount.colonyWarfareHighScoreOne){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
						ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.colonyWarfareHighScoreOne;
						ScoreCount.colonyWarfareHighScoreOne = ScoreCount.PlayerThrScore;
					}
					if (ScoreCount.PlayerThrScore > ScoreCount.colonyWarfareHighScoreTwo && ScoreCount.PlayerThrScore < ScoreCount.colonyWarfareHighScoreOne){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
						ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.PlayerThrScore;
					}
					if (ScoreCount.PlayerThrScore > ScoreCount.colonyWarfareHighScoreThr && ScoreCount.PlayerThrScore < ScoreCount.colonyWarfareHighScoreTwo){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.PlayerThrScore;
					}
					if (ScoreCount.PlayerThrScore > ScoreCount.colonyWarfareHighScoreFor && ScoreCount.PlayerThrScore < ScoreCount.colonyWarfareHighScoreThr){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.PlayerThrScore;
					}
				}
				ScoreCount.PlayerThrScore = 0;
				for (int r = 0; r < ScoreCount.PlayerThrWeaponBool.Length; r++){
					ScoreCount.PlayerThrWeaponBool[r] = false;
					ScoreCount.PlayerThrWeaponCount[r] = 0;
				}
				for (int s = 0; s < ScoreCount.PlayerThrShieldBool.Length; s++){
					ScoreCount.PlayerThrShieldBool[s] = false;
					ScoreCount.PlayerThrShieldCount[s] = 0;
				}
				ScoreCount.PlayerThrWeaponBool[0] = true;

				// Player four's reset, the last; after it, all four players' scores have passed
				// through the tables.
				ScoreCount.PlayerForLives = 3;
				ScoreCount.PlayerForHealth = 100;
				ScoreCount.PlayerForEnergy = 100;
				if (ScoreCount.PlayerForScore > ScoreCount.colonyHighScore){
					ScoreCount.colonyHighScore = ScoreCount.PlayerForScore;
				}
				if (ScoreCount.colonyCampaignActive){
					if (ScoreCount.PlayerForScore > ScoreCount.colonyCampaignHighScoreOne){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
						ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.colonyCampaignHighScoreOne;
						ScoreCount.colonyCampaignHighScoreOne = ScoreCount.PlayerForScore;
					}
					if (ScoreCount.PlayerForScore > ScoreCount.colonyCampaignHighScoreTwo && ScoreCount.PlayerForScore < ScoreCount.colonyCampaignHighScoreOne){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.colonyCampaignHighScoreTwo;
						ScoreCount.colonyCampaignHighScoreTwo = ScoreCount.PlayerForScore;
					}
					if (ScoreCount.PlayerForScore > ScoreCount.colonyCampaignHighScoreThr && ScoreCount.PlayerForScore < ScoreCount.colonyCampaignHighScoreTwo){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.colonyCampaignHighScoreThr;
						ScoreCount.colonyCampaignHighScoreThr = ScoreCount.PlayerForScore;
					}
					if (ScoreCount.PlayerForScore > ScoreCount.colonyCampaignHighScoreFor && ScoreCount.PlayerForScore < ScoreCount.colonyCampaignHighScoreThr){
						ScoreCount.colonyCampaignHighScoreFor = ScoreCount.PlayerForScore;
					}
				}
				if (ScoreCount.colonyWarfareActive){
					if (ScoreCount.PlayerForScore > ScoreCount.colonyWarfareHighScoreOne){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
						ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.colonyWarfareHighScoreOne;
						ScoreCount.colonyWarfareHighScoreOne = ScoreCount.PlayerForScore;
					}
					if (ScoreCount.PlayerForScore > ScoreCount.colonyWarfareHighScoreTwo && ScoreCount.PlayerForScore < ScoreCount.colonyWarfareHighScoreOne){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.colonyWarfareHighScoreTwo;
						ScoreCount.colonyWarfareHighScoreTwo = ScoreCount.PlayerForScore;
					}
					if (ScoreCount.PlayerForScore > ScoreCount.colonyWarfareHighScoreThr && ScoreCount.PlayerForScore < ScoreCount.colonyWarfareHighScoreTwo){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.colonyWarfareHighScoreThr;
						ScoreCount.colonyWarfareHighScoreThr = ScoreCount.PlayerForScore;
					}
					if (ScoreCount.PlayerForScore > ScoreCount.colonyWarfareHighScoreFor && ScoreCount.PlayerForScore < ScoreCount.colonyWarfareHighScoreThr){
						ScoreCount.colonyWarfareHighScoreFor = ScoreCount.PlayerForScore;
					}
				}
					ScoreCount.PlayerForScore = 0;
					for (int t = 0; t < ScoreCount.PlayerForWeaponBool.Length; t++){
						ScoreCount.PlayerForWeaponBool[t] = false;
						ScoreCount.PlayerForWeaponCount[t] = 0;
					}
					for (int j = 0; j < ScoreCount.PlayerForShieldBool.Length; j++){
						ScoreCount.PlayerForShieldBool[j] = false;
						ScoreCount.PlayerForShieldCount[j] = 0;
					}
					ScoreCount.PlayerForWeaponBool[0] = true;

					// FindObjectOfType returns the first active object of the type, or null if
					// none exists. With null, the member accesses below throw and the save and
					// scene load never happen.
					ScoreCount scr = FindObjectOfType<ScoreCount>();
					SaveLoad hsr = FindObjectOfType<SaveLoad>();

					// Copies the static high-score tables into the highScoreList of the ScoreCount
					// instance in the scene; hsr.SaveRecords is called only after all of these
					// fields are set.
					scr.highScoreList.list_highScore_Campaign_1st	=	ScoreCount.colonyCampaignHighScoreOne;
					scr.highScoreList.list_highScore_Campaign_2nd	=	ScoreCount.colonyCampaignHighScoreTwo;
					scr.highScoreList.list_highScore_Campaign_3rd	=	ScoreCount.colonyCampaignHighScoreThr;
					scr.highScoreList.list_highScore_Campaign_4th	=	ScoreCount.colonyCampaignHighScoreFor;
					
					scr.highScoreList.list_highScore_Warfare_1st	=	ScoreCount.colonyWarfareHighScoreOne;
					scr.highScoreList.list_highScore_Warfare_2nd	=	ScoreCount.colonyWarfareHighScoreTwo;
					scr.highScoreList.list_highScore_Warfare_3rd	=	ScoreCount.colonyWarfareHighScoreThr;
					scr.highScoreList.list_highScore_Warfare_4th	=	ScoreCount.colonyWarfareHighScoreFor;
					
					// Power-up usage arrays are read at indices 0 to 13, one field per power-up,
					// so both arrays need at least 14 entries. The same index order is used for
					// the entity power-up arrays in the loop below.
					scr.highScoreList.list_powerUpUsed_Campaign_Basic	=	ScoreCount.colonyCampaignPowerUpsUsed[0];
					scr.highScoreList.list_powerUpUsed_Campaign_Acute	=	ScoreCount.colonyCampaignPowerUpsUsed[1];
					scr.highScoreList.list_powerUpUsed_Campaign_Shards	=	ScoreCount.colonyCampaignPowerUpsUsed[2];
					scr.highScoreList.list_powerUpUsed_Campaign_Flames	=	ScoreCount.colonyCampaignPowerUpsUsed[3];
					scr.highScoreList.list_powerUpUsed_Campaign_Gamma		=	ScoreCount.colonyCampaignPowerUpsUsed[4];
					scr.highScoreList.list_powerUpUsed_Campaign_BlackHole	=	ScoreCount.colonyCampaignPowerUpsUsed[5];
					scr.highScoreList.list_powerUpUsed_Campaign_Xenon	=	ScoreCount.colonyCampaignPowerUpsUsed[6];
					scr.highScoreList.list_powerUpUsed_Campaign_Homing	=	ScoreCount.colonyCampaignPowerUpsUsed[7];
					scr.highScoreList.list_powerUpUsed_Campaign_Hydrochloric	=	ScoreCount.colonyCampaignPowerUpsUsed[8];				
					scr.highScoreList.list_powerUpUsed_Campaign_Micronova		=	ScoreCount.colonyCampaignPowerUpsUsed[9];
					scr.highScoreList.list_powerUpUsed_Campaign_Hypernova	=	ScoreCount.colonyCampaignPowerUpsUsed[10];
					scr.highScoreList.list_powerUpUsed_Campaign_Kamiknova	=	ScoreCount.colonyCampaignPowerUpsUsed[11];
					scr.highScoreList.list_powerUpUsed_Campaign_Bursts	=	ScoreCount.colonyCampaignPowerUpsUsed[12];
					scr.highScoreList.list_powerUpUsed_Campaign_Fusion	=	ScoreCount.colonyCampaignPowerUpsUsed[13];

					scr.highScoreList.list_powerUpUsed_Warfare_Basic	=	ScoreCount.colonyWarfarePowerUpsUsed[0];
					scr.highScoreList.list_powerUpUsed_Warfare_Acute	=	ScoreCount.colonyWarfarePowerUpsUsed[1];
					scr.highScoreList.list_powerUpUsed_Warfare_Shards	=	ScoreCount.colonyWarfarePowerUpsUsed[2];
					scr.highScoreList.list_powerUpUsed_Warfare_Flames	=	ScoreCount.colonyWarfarePowerUpsUsed[3];
					scr.highScoreList.list_powerUpUsed_Warfare_Gamma	=	ScoreCount.colonyWarfarePowerUpsUsed[4];
					scr.highScoreList.list_powerUpUsed_Warfare_BlackHole	=	ScoreCount.colonyWarfarePowerUpsUsed[5];
					scr.highScoreList.list_powerUpUsed_Warfare_Xenon	=	ScoreCount.colonyWarfarePowerUpsUsed[6];
					scr.highScoreList.list_powerUpUsed_Warfare_Homing	=	ScoreCount.colonyWarfarePowerUpsUsed[7];
					scr.highScoreList.list_powerUpUsed_Warfare_Hydrochloric	=	ScoreCount.colonyWarfarePowerUpsUsed[8];
					scr.highScoreList.list_powerUpUsed_Warfare_Micronova	=	ScoreCount.colonyWarfarePowerUpsUsed[9];
					scr.highScoreList.list_powerUpUsed_Warfare_Hypernova	=	ScoreCount.colonyWarfarePowerUpsUsed[10];
					scr.highScoreList.list_powerUpUsed_Warfare_Kamiknova	=	ScoreCount.colonyWarfarePowerUpsUsed[11];
					scr.highScoreList.list_powerUpUsed_Warfare_Bursts	=	ScoreCount.colonyWarfarePowerUpsUsed[12];
					scr.highScoreList.list_powerUpUsed_Warfare_Fusion	=	ScoreCount.colonyWarfarePowerUpsUsed[13];

					// Covers 3 × 15 × 4 = 180 cells, with two load, overwrite and save passes
					// each, 360 in all. For each cell, the first argument selects campaign (1) or
					// warfare (2) records. The es_list fields listed are overwritten from the
					// matching static arrays between the load and the save.
					for (int i = 0; i < 3; i ++){
						for (int j = 0; j < 15; j ++){
							for (int k = 0; k < 4; k ++){
									
									// The load for this cell comes before the copy, so es_list
									// holds that cell's record when the listed fields are replaced
									// and saved.
									hsr.LoadStatisticsRecords(1, i, j, k);
									// The seen value comes from colonyStatisticsSeen in both
									// passes; only the totals and power-up counts differ between
									// campaign and warfare.
									scr.es_list.es_seen		=	ScoreCount.colonyStatisticsSeen[i, j, k];
									scr.es_list.es_total		=	ScoreCount.colonyCampaignStatistics[i, j, k];

									scr.es_list.es_basic	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 0];
									scr.es_list.es_acute	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 1];
									scr.es_list.es_shards	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 2];
									scr.es_list.es_flames	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 3];
									scr.es_list.es_gamma	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 4];
									scr.es_list.es_blackhole	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 5];
									scr.es_list.es_xenon	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 6];
									scr.es_list.es_homing	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 7];
									scr.es_list.es_hydro	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 8];
									scr.es_list.es_micro	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 9];
									scr.es_list.es_hyper	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 10];
									scr.es_list.es_kamik	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 11];
									scr.es_list.es_bursts	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 12];
									scr.es_list.es_fusion	=	ScoreCount.colonyCampaignEntityPowerUps[i, j, k, 13];

									// Saved under the same (mode, i, j, k) it was loaded from.
									hsr.SaveStatisticsRecords(1, i, j, k);


									// Second pass for the same cell, using the warfare arrays
									// under mode 2.
									hsr.LoadStatisticsRecords(2, i, j, k);
									scr.es_list.es_seen		=	ScoreCount.colonyStatisticsSeen[i, j, k];
									scr.es_list.es_total		=	ScoreCount.colonyWarfareStatistics[i, j, k];

									scr.es_list.es_basic	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 0];
									scr.es_list.es_acute	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 1];
									scr.es_list.es_shards	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 2];
									scr.es_list.es_flames	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 3];
									scr.es_list.es_gamma	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 4];
									scr.es_list.es_blackhole	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 5];
									scr.es_list.es_xenon	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 6];
									scr.es_list.es_homing	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 7];
									scr.es_list.es_hydro	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 8];
									scr.es_list.es_micro	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 9];
									scr.es_list.es_hyper	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 10];
									scr.es_list.es_kamik	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 11];
									scr.es_list.es_bursts	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 12];
									scr.es_list.es_fusion	=	ScoreCount.colonyWarfareEntityPowerUps[i, j, k, 13];

									hsr.SaveStatisticsRecords(2, i, j, k);
							}
						}
					}

					// Written once after all statistics cells, so the high-score and power-up
					// fields set above go out together.
					hsr.SaveRecords();
					// Clears the debug, pause and mode flags before leaving. These are statics on
					// ScoreCount, so they are not reset by loading a scene.
					ScoreCount.debugControls = false;
					ScoreCount.debugPause = false;
					ScoreCount.colonyModePaused = false;
					ScoreCount.colonyCampaignActive = false;
					ScoreCount.colonyWarfareActive = false;
					ScoreCount.gameScene = 1;
					// Time.timeScale is global and survives scene loads, so it is restored here in
					// case the game was paused at game over.
					Time.timeScale = 1;
					// Loads build index 0 and replaces the current scene; nothing in Update runs
					// after this on later frames of this scene.
					SceneManager.LoadScene(0);
			}
		}
	}

	/// <summary>
	/// Places 50 background stars in the fixed box set below, cycling the three density prefabs
	/// through nextStar. Because nextStar is a field, another call would continue the cycle from
	/// where it stopped.
	/// </summary>
	void InitiateStars(){
		for (int i = 0; i < 50; i++){
			// The int overload of Random.Range excludes its maximum, so X is a whole number from
			// -25 to 24. The float overloads for Y and Z include both ends.
			starSpawnX = Random.Range(-25, 25);
			starSpawnY = Random.Range(-12.25f, 14.3f);
			// Z from 10 to 20 puts the stars further along the z axis than the game-over text and
			// pause background, which are at z 1 and 0.
			starSpawnZ = Random.Range(10f, 20f);
			if (nextStar == 1){
				spawnedStar = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarFew"), new Vector3(starSpawnX, starSpawnY, starSpawnZ), Quaternion.identity) as GameObject;
			}
			if (nextStar == 2){
				spawnedStar = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarSome"), new Vector3(starSpawnX, starSpawnY, starSpawnZ), Quaternion.identity) as GameObject;
			}
			if (nextStar == 3){
				spawnedStar = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarMany"), new Vector3(starSpawnX, starSpawnY, starSpawnZ), Quaternion.identity) as GameObject;
			}
			// Wraps 3 back to 1, so after the first pass the three prefabs are used in turn.
			nextStar++;
			if (nextStar > 3){
				nextStar = 1;
			}
		}
	}


	/// <summary>
	/// Waits two seconds of scaled game time and then finishes. No code follows the wait, and
	/// Update does not wait on it.
	/// </summary>
	IEnumerator GameOverEnd(){
		yield return new WaitForSeconds(2);
	}
}
