using UnityEngine;

/// <summary>
/// The game's central state. Almost everything lives in static fields, so it survives scene loads
/// and every script reads and writes it as ScoreCount.X without a reference. The two instance
/// fields are the records that SaveLoad serialises; they are created here so that saving works
/// before any file exists.
/// </summary>
public class ScoreCount : MonoBehaviour {

	// Records saved and loaded by SaveLoad (savedRecords.cotsn and the per-entity stats files).
	public hs_list highScoreList = new hs_list();
	public entity_stats_list es_list = new entity_stats_list();

	// Game mode and scene state.
	public static int gameMode;
	public static int gameScene;
	public static int gameWave;
	// Difficulty 0-2 read by the item boxes; nothing sets it, so it stays at normal.
	public static int gameDifficulty = 1;
	/// <summary>
	/// The page the menu shows (2031/2041 high scores, 20312/20412 records, 20313/20413 statistics);
	/// the menu sets it.
	/// </summary>
	public static int mainMenuDisplayScores;
	public static bool colonyCampaignActive;
	public static bool colonyWarfareActive;
	public static bool colonyModePaused;
	public static bool colonyModePlayerOneActive = true;
	public static bool colonyModePlayerTwoActive = true;
	public static bool colonyModePlayerThrActive = true;
	public static bool colonyModePlayerForActive = true;
	public static bool battleArenaModeActive;
	public static bool battleConflictModeActive;
	public static bool battleModeEnded;
	public static bool battleModePaused;
	public static bool battleModePlayerOneActive;
	public static bool battleModePlayerTwoActive;
	public static bool battleModePlayerThrActive;
	public static bool battleModePlayerForActive;

	// Colony settings (difficulty 0 novice, 1 normal, 2 advanced) and options (audio levels 0-9).
	public static int colonyCampaignGameDifficulty = 1;
	public static int colonyWarfareGameDifficulty = 1;
	public static bool colonyCampaignTeamFireActive;
	public static bool colonyWarfareTeamFireActive;
	public static bool colonyCampaignDropsActive = true;
	public static bool colonyWarfareDropsActive = true;
	public static int audioMusic = 5;
	public static int audioSound = 5;
	public static bool cheatEverBurn;

	// Background detail 0-3 (the colony scenes start at 2) and the star densities that go with it.
	public static int debugStars = 2;
	public static int debugPlanets = 2;
	public static int debugNebulae = 2;
	public static int debugStarClusters = 2;
	public static int debugGalaxies = 2;
	public static int debugParticles = 2;
	public static int debugBattles = 2;
	public static bool starsFew = true;
	public static bool starsSome = true;
	public static bool starsMany;
	// Screen x limits for the background, set in Awake from the screen size.
	public static int gPosXLimit;
	public static int gNegXLimit;

	// Score place counters of the older asteroid and ship scripts.
	public static int Ones;
	public static int Tens;
	public static int Hundreds;
	public static int Thousands;
	public static int TenThousands;

	// High scores: the colony demo high score and the top four of each colony mode.
	public static int colonyHighScore;
	public static int colonyCampaignHighScoreOne;
	public static int colonyCampaignHighScoreTwo;
	public static int colonyCampaignHighScoreThr;
	public static int colonyCampaignHighScoreFor;
	public static int colonyWarfareHighScoreOne;
	public static int colonyWarfareHighScoreTwo;
	public static int colonyWarfareHighScoreThr;
	public static int colonyWarfareHighScoreFor;

	// Records and statistics. Entity scores hold the ten best-kill fields; power-ups are the 14
	// weapons 0-13; statistics are [size 0-2, class 0-14, speed 0-3] and the entity power-ups add
	// the weapon.
	public static int[] colonyCampaignEntityScore = new int[10];
	public static bool[] colonyCampaignPowerUpsUsed = new bool[14];
	public static int[,,] colonyCampaignStatistics = new int[3, 15, 4];
	public static int[,,,] colonyCampaignEntityPowerUps = new int[3, 15, 4, 14];
	public static int[] colonyWarfareEntityScore = new int[10];
	public static bool[] colonyWarfarePowerUpsUsed = new bool[14];
	public static int[,,] colonyWarfareStatistics = new int[3, 15, 4];
	public static int[,,,] colonyWarfareEntityPowerUps = new int[3, 15, 4, 14];
	public static int[] debugEntityScore = new int[10];
	public static bool[] debugPowerUpsUsed = new bool[14];
	public static int[,,] debugStatistics = new int[3, 15, 4];
	public static int[,,,] debugEntityPowerUps = new int[3, 15, 4, 14];
	public static int[,,] colonyStatisticsSeen = new int[3, 15, 4];

	// ---------------------------------------------------------------------------------------------
	// PLACEHOLDERS for the scene's tuning: nothing in the project gives these numbers. They are the
	// plainest values that work: every health and score above zero, so hits take several shots and
	// kills score. Change them here, in one place.
	//
	// Enemy ships [size 0 Small / 1 Mega / 2 Cylo, class 0-14, speed 0 SS / 1 FS / 2 SA / 3 FA]: the
	// same value for every class and speed; score and health of Mega and Cylo are 5 and 25 times
	// Small's (as mega mode's 1/5/25).
	// ---------------------------------------------------------------------------------------------
	public static int[,,] esScore = BySize(100, 500, 2500);
	public static int[,,] esHealth = BySize(4, 20, 100);
	public static int[,,] esDamage = BySize(10, 20, 40);
	static int[,,] BySize (int small, int mega, int cylo) {
		int[] sizes = { small, mega, cylo };
		int[,,] table = new int[3, 16, 4];
		for (int s = 0; s < 3; s++)
			for (int c = 0; c < 16; c++)
				for (int v = 0; v < 4; v++)
					table[s, c, v] = sizes[s];
		return table;
	}
	// Ship drops [class 0-15, size 0-2, speed 0-3, chance 0-6, three item codes and a roll bound]:
	// the same for every ship and chance, one health item (code 1) under the roll bound 1, which
	// always passes, so every kill leaves a health box while the colony's drops setting is on. A
	// roll bound of 0 means no drop.
	public static int[,,,,] shipDrops = EveryShipDrops();
	static int[,,,,] EveryShipDrops () {
		int[,,,,] drops = new int[16, 3, 4, 7, 4];
		for (int c = 0; c < 16; c++)
			for (int s = 0; s < 3; s++)
				for (int v = 0; v < 4; v++)
					for (int d = 0; d < 7; d++) {
						drops[c, s, v, d, 0] = 1;
						drops[c, s, v, d, 3] = 1;
					}
		return drops;
	}
	// Asteroids; the scores are those the older Asteroid_Movement.cs awards for the same tags.
	public static int adsGreenScore = 25;
	public static int adsGreenHealth = 3;
	public static int adsGreenDamage = 10;
	public static int adfRedScore = 50;
	public static int adfRedHealth = 3;
	public static int adfRedDamage = 10;
	public static int aisOrangeScore = 450;
	public static int aisOrangeHealth = 10;
	public static int aisOrangeDamage = 10;
	public static int aifOrangeScore = 450;
	public static int aifOrangeHealth = 10;
	public static int aifOrangeDamage = 10;
	public static int adsIceScore = 100;
	public static int adsIceHealth = 3;
	public static int adsIceDamage = 10;
	public static int adfIceScore = 200;
	public static int adfIceHealth = 4;
	public static int adfIceDamage = 10;
	public static int adsXenonScore = 25;
	public static int adsXenonHealth = 3;
	public static int adsXenonDamage = 10;
	// Bonus asteroids (comet, solar flare, life).
	public static int ucaCometScore = 1000;
	public static int ucaCometHealth = 10;
	public static int ucaSolarScore = 1000;
	public static int ucaSolarHealth = 10;
	public static int ucaLifeScore = 1000;
	public static int ucaLifeHealth = 10;
	// End of placeholders.
	// ---------------------------------------------------------------------------------------------

	// Colony timers of the bonus asteroids (the difficulty scripts set them).
	public static float colonyUCACometTimer;
	public static float colonyUCASolarFlareTimer;
	public static float colonyUCALifeTimer;

	// Passcode: the slot being edited and the eight entered values.
	public static int pcChar = 1;
	public static int pcCharOne;
	public static int pcCharTwo;
	public static int pcCharThr;
	public static int pcCharFor;
	public static int pcCharFiv;
	public static int pcCharSix;
	public static int pcCharSev;
	public static int pcCharEig;

	// Debug mode.
	public static bool extraDebugUnlocked;
	public static bool debugControls;
	public static bool debugPause;
	public static bool debugPlayerOneActive;
	public static bool debugPlayerTwoActive;
	public static bool debugPlayerThrActive;
	public static bool debugPlayerForActive;
	// Debug control panel: selected player 1-4, the ship 1-4 of each and the values it shows.
	public static int debugPlayerNum = 1;
	public static int debugPlayerOneShip = 1;
	public static float debugPlayerOneHealth;
	public static float debugPlayerOneEnergy;
	public static bool debugPlayerOneHealthSwitch;
	public static bool debugPlayerOneEnergySwitch;
	public static int debugPlayerTwoShip = 1;
	public static float debugPlayerTwoHealth;
	public static float debugPlayerTwoEnergy;
	public static bool debugPlayerTwoHealthSwitch;
	public static bool debugPlayerTwoEnergySwitch;
	public static int debugPlayerThrShip = 1;
	public static float debugPlayerThrHealth;
	public static float debugPlayerThrEnergy;
	public static bool debugPlayerThrHealthSwitch;
	public static bool debugPlayerThrEnergySwitch;
	public static int debugPlayerForShip = 1;
	public static float debugPlayerForHealth;
	public static float debugPlayerForEnergy;
	public static bool debugPlayerForHealthSwitch;
	public static bool debugPlayerForEnergySwitch;
	public static bool debugPlayerFriendlyFire;
	public static int debugLevel;
	public static bool debugLevelSwitch;
	// Spawn period range in seconds: step sizes 1 (100), 2 (10), 3 (1); short at least 1, long 2.
	public static int debugShort = 1;
	public static int debugLong = 2;
	public static int debugShortInt = 1;
	public static int debugLongInt = 1;
	// Spawn position; -0.1 means random. The Int fields pick coarse (1) or fine (2) steps.
	public static float debugSpawnX = -0.1f;
	public static float debugSpawnY = -0.1f;
	public static int debugSpawnXInt = 1;
	public static int debugSpawnYInt = 1;
	public static bool debugSpawnXSwitch;
	public static bool debugSpawnYSwitch;
	public static bool debugRepeatSwitch;
	public static int[] debugRepeatEntity = new int[3];
	// Entity chosen in the debug panel: type 1-3, class 0 (asteroids) to 15, speed 0-3.
	public static int debugEntityType = 1;
	public static int debugEntityClass;
	public static int debugEntitySpeed;
	public static int debugEntityDropInnerSelect;

	// Players. Each starts with 3 lives, full health and energy, flip rotation 1 and the basic
	// weapon (slot 0) of the 14 weapons; shields are the 4 slots 0-3.
	public static int PlayerFlipRotation = 1;

	// Player One.
	public static int PlayerOneLives = 3;
	public static float PlayerOneHealth = 100;
	public static float PlayerOneEnergy = 100;
	public static int PlayerOneScore;
	public static int PlayerOneDarkEnergyBonus;
	public static bool PlayerOneOnScreen = true;
	public static float PlayerOneXpos;
	public static float PlayerOneYpos;
	public static float PlayerOneZpos;
	public static int PlayerOneFlipRotation = 1;
	public static int PlayerOneEnergySwitch = 1;
	public static bool PlayerOneEnergyDrain;
	public static bool PlayerOneHealthSwitch;
	public static bool PlayerOneHealthDrain;
	public static bool[] PlayerOneWeaponBool = new bool[14] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
	public static int[] PlayerOneWeaponCount = new int[14];
	public static bool[] PlayerOneShieldBool = new bool[4];
	public static int[] PlayerOneShieldCount = new int[4];

	// Player Two.
	public static int PlayerTwoLives = 3;
	public static float PlayerTwoHealth = 100;
	public static float PlayerTwoEnergy = 100;
	public static int PlayerTwoScore;
	public static int PlayerTwoDarkEnergyBonus;
	public static bool PlayerTwoOnScreen = true;
	public static float PlayerTwoXpos;
	public static float PlayerTwoYpos;
	public static float PlayerTwoZpos;
	public static int PlayerTwoMovement;
	public static int PlayerTwoFlipRotation = 1;
	public static int PlayerTwoEnergySwitch = 1;
	public static bool PlayerTwoEnergyDrain;
	public static bool PlayerTwoHealthSwitch;
	public static bool PlayerTwoHealthDrain;
	public static bool[] PlayerTwoWeaponBool = new bool[14] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
	public static int[] PlayerTwoWeaponCount = new int[14];
	public static bool[] PlayerTwoShieldBool = new bool[4];
	public static int[] PlayerTwoShieldCount = new int[4];

	// Player Three.
	public static int PlayerThrLives = 3;
	public static float PlayerThrHealth = 100;
	public static float PlayerThrEnergy = 100;
	public static int PlayerThrScore;
	public static int PlayerThrDarkEnergyBonus;
	public static bool PlayerThrOnScreen = true;
	public static float PlayerThrXpos;
	public static float PlayerThrYpos;
	public static float PlayerThrZpos;
	public static int PlayerThrMovement;
	public static int PlayerThrFlipRotation = 1;
	public static int PlayerThrEnergySwitch = 1;
	public static bool PlayerThrEnergyDrain;
	public static bool PlayerThrHealthSwitch;
	public static bool PlayerThrHealthDrain;
	public static bool[] PlayerThrWeaponBool = new bool[14] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
	public static int[] PlayerThrWeaponCount = new int[14];
	public static bool[] PlayerThrShieldBool = new bool[4];
	public static int[] PlayerThrShieldCount = new int[4];

	// Player Four.
	public static int PlayerForLives = 3;
	public static float PlayerForHealth = 100;
	public static float PlayerForEnergy = 100;
	public static int PlayerForScore;
	public static int PlayerForDarkEnergyBonus;
	public static bool PlayerForOnScreen = true;
	public static float PlayerForXpos;
	public static float PlayerForYpos;
	public static float PlayerForZpos;
	public static int PlayerForMovement;
	public static int PlayerForFlipRotation = 1;
	public static int PlayerForEnergySwitch = 1;
	public static bool PlayerForEnergyDrain;
	public static bool PlayerForHealthSwitch;
	public static bool PlayerForHealthDrain;
	public static bool[] PlayerForWeaponBool = new bool[14] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
	public static int[] PlayerForWeaponCount = new int[14];
	public static bool[] PlayerForShieldBool = new bool[4];
	public static int[] PlayerForShieldCount = new int[4];

	// Player Five.
	public static int PlayerFivLives = 3;
	public static float PlayerFivHealth = 100;
	public static float PlayerFivEnergy = 100;
	public static bool PlayerFivOnScreen = true;
	public static float PlayerFivXpos;
	public static float PlayerFivYpos;
	public static float PlayerFivZpos;
	public static int PlayerFivFlipRotation = 1;
	public static int PlayerFivEnergySwitch = 1;
	public static bool PlayerFivEnergyDrain;
	public static bool PlayerFivHealthSwitch;
	public static bool PlayerFivHealthDrain;
	public static bool[] PlayerFivWeaponBool = new bool[14] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
	public static int[] PlayerFivWeaponCount = new int[14];
	public static bool[] PlayerFivShieldBool = new bool[4];
	public static int[] PlayerFivShieldCount = new int[4];

	// Player Six.
	public static int PlayerSixLives = 3;
	public static float PlayerSixHealth = 100;
	public static float PlayerSixEnergy = 100;
	public static bool PlayerSixOnScreen = true;
	public static float PlayerSixXpos;
	public static float PlayerSixYpos;
	public static float PlayerSixZpos;
	public static int PlayerSixFlipRotation = 1;
	public static int PlayerSixEnergySwitch = 1;
	public static bool PlayerSixEnergyDrain;
	public static bool PlayerSixHealthSwitch;
	public static bool PlayerSixHealthDrain;
	public static bool[] PlayerSixWeaponBool = new bool[14] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
	public static int[] PlayerSixWeaponCount = new int[14];
	public static bool[] PlayerSixShieldBool = new bool[4];
	public static int[] PlayerSixShieldCount = new int[4];

	// Player Seven.
	public static int PlayerSevLives = 3;
	public static float PlayerSevHealth = 100;
	public static float PlayerSevEnergy = 100;
	public static bool PlayerSevOnScreen = true;
	public static float PlayerSevXpos;
	public static float PlayerSevYpos;
	public static float PlayerSevZpos;
	public static int PlayerSevFlipRotation = 1;
	public static int PlayerSevEnergySwitch = 1;
	public static bool PlayerSevEnergyDrain;
	public static bool PlayerSevHealthSwitch;
	public static bool PlayerSevHealthDrain;
	public static bool[] PlayerSevWeaponBool = new bool[14] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
	public static int[] PlayerSevWeaponCount = new int[14];
	public static bool[] PlayerSevShieldBool = new bool[4];
	public static int[] PlayerSevShieldCount = new int[4];

	// Player Eight.
	public static int PlayerEigLives = 3;
	public static float PlayerEigHealth = 100;
	public static float PlayerEigEnergy = 100;
	public static bool PlayerEigOnScreen = true;
	public static float PlayerEigXpos;
	public static float PlayerEigYpos;
	public static float PlayerEigZpos;
	public static int PlayerEigFlipRotation = 1;
	public static int PlayerEigEnergySwitch = 1;
	public static bool PlayerEigEnergyDrain;
	public static bool PlayerEigHealthSwitch;
	public static bool PlayerEigHealthDrain;
	public static bool[] PlayerEigWeaponBool = new bool[14] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
	public static int[] PlayerEigWeaponCount = new int[14];
	public static bool[] PlayerEigShieldBool = new bool[4];
	public static int[] PlayerEigShieldCount = new int[4];

	// Player Nine.
	public static int PlayerNinLives = 3;
	public static float PlayerNinHealth = 100;
	public static float PlayerNinEnergy = 100;
	public static bool PlayerNinOnScreen = true;
	public static float PlayerNinXpos;
	public static float PlayerNinYpos;
	public static float PlayerNinZpos;
	public static int PlayerNinFlipRotation = 1;
	public static int PlayerNinEnergySwitch = 1;
	public static bool PlayerNinEnergyDrain;
	public static bool PlayerNinHealthSwitch;
	public static bool PlayerNinHealthDrain;
	public static bool[] PlayerNinWeaponBool = new bool[14] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
	public static int[] PlayerNinWeaponCount = new int[14];
	public static bool[] PlayerNinShieldBool = new bool[4];
	public static int[] PlayerNinShieldCount = new int[4];

	// Player Ten.
	public static int PlayerTenLives = 3;
	public static float PlayerTenHealth = 100;
	public static float PlayerTenEnergy = 100;
	public static bool PlayerTenOnScreen = true;
	public static float PlayerTenXpos;
	public static float PlayerTenYpos;
	public static float PlayerTenZpos;
	public static int PlayerTenFlipRotation = 1;
	public static int PlayerTenEnergySwitch = 1;
	public static bool PlayerTenEnergyDrain;
	public static bool PlayerTenHealthSwitch;
	public static bool PlayerTenHealthDrain;
	public static bool[] PlayerTenWeaponBool = new bool[14] { true, false, false, false, false, false, false, false, false, false, false, false, false, false };
	public static int[] PlayerTenWeaponCount = new int[14];
	public static bool[] PlayerTenShieldBool = new bool[4];
	public static int[] PlayerTenShieldCount = new int[4];

	/// <summary>
	/// Sets the background's screen x limits from the screen size, as the other scripts compute theirs
	/// (a 16:9 screen gives 3 and -3).
	/// </summary>
	void Awake () {
		float windowW = Screen.width;
		float windowH = Screen.height;
		gPosXLimit = (int)(windowW / windowH / 0.5805f);
		gNegXLimit = (int)(windowW / windowH / -0.5805f);
	}

	/// <summary>
	/// Start runs after every Awake, so SaveLoad.Awake has loaded the records by now. Copies the saved
	/// top four, best-kill record and weapons used of each mode back into the fields that the displays read.
	/// </summary>
	void Start () {
		colonyCampaignHighScoreOne = highScoreList.list_highScore_Campaign_1st;
		colonyCampaignHighScoreTwo = highScoreList.list_highScore_Campaign_2nd;
		colonyCampaignHighScoreThr = highScoreList.list_highScore_Campaign_3rd;
		colonyCampaignHighScoreFor = highScoreList.list_highScore_Campaign_4th;

		colonyWarfareHighScoreOne = highScoreList.list_highScore_Warfare_1st;
		colonyWarfareHighScoreTwo = highScoreList.list_highScore_Warfare_2nd;
		colonyWarfareHighScoreThr = highScoreList.list_highScore_Warfare_3rd;
		colonyWarfareHighScoreFor = highScoreList.list_highScore_Warfare_4th;

		colonyCampaignEntityScore[0] = highScoreList.list_entityScore_Campaign_Score;
		colonyCampaignEntityScore[1] = highScoreList.list_entityScore_Campaign_PlNum;
		colonyCampaignEntityScore[2] = highScoreList.list_entityScore_Campaign_PlHealth;
		colonyCampaignEntityScore[3] = highScoreList.list_entityScore_Campaign_PowerUp;
		colonyCampaignEntityScore[4] = highScoreList.list_entityScore_Campaign_MegaShield;
		colonyCampaignEntityScore[5] = highScoreList.list_entityScore_Campaign_DarkEnergy;
		colonyCampaignEntityScore[6] = highScoreList.list_entityScore_Campaign_Size;
		colonyCampaignEntityScore[7] = highScoreList.list_entityScore_Campaign_Class;
		colonyCampaignEntityScore[8] = highScoreList.list_entityScore_Campaign_Speed;
		colonyCampaignEntityScore[9] = highScoreList.list_entityScore_Campaign_EnemyShield;

		colonyWarfareEntityScore[0] = highScoreList.list_entityScore_Warfare_Score;
		colonyWarfareEntityScore[1] = highScoreList.list_entityScore_Warfare_PlNum;
		colonyWarfareEntityScore[2] = highScoreList.list_entityScore_Warfare_PlHealth;
		colonyWarfareEntityScore[3] = highScoreList.list_entityScore_Warfare_PowerUp;
		colonyWarfareEntityScore[4] = highScoreList.list_entityScore_Warfare_MegaShield;
		colonyWarfareEntityScore[5] = highScoreList.list_entityScore_Warfare_DarkEnergy;
		colonyWarfareEntityScore[6] = highScoreList.list_entityScore_Warfare_Size;
		colonyWarfareEntityScore[7] = highScoreList.list_entityScore_Warfare_Class;
		colonyWarfareEntityScore[8] = highScoreList.list_entityScore_Warfare_Speed;
		colonyWarfareEntityScore[9] = highScoreList.list_entityScore_Warfare_EnemyShield;

		colonyCampaignPowerUpsUsed[0] = highScoreList.list_powerUpUsed_Campaign_Basic;
		colonyCampaignPowerUpsUsed[1] = highScoreList.list_powerUpUsed_Campaign_Acute;
		colonyCampaignPowerUpsUsed[2] = highScoreList.list_powerUpUsed_Campaign_Shards;
		colonyCampaignPowerUpsUsed[3] = highScoreList.list_powerUpUsed_Campaign_Flames;
		colonyCampaignPowerUpsUsed[4] = highScoreList.list_powerUpUsed_Campaign_Gamma;
		colonyCampaignPowerUpsUsed[5] = highScoreList.list_powerUpUsed_Campaign_BlackHole;
		colonyCampaignPowerUpsUsed[6] = highScoreList.list_powerUpUsed_Campaign_Xenon;
		colonyCampaignPowerUpsUsed[7] = highScoreList.list_powerUpUsed_Campaign_Homing;
		colonyCampaignPowerUpsUsed[8] = highScoreList.list_powerUpUsed_Campaign_Hydrochloric;
		colonyCampaignPowerUpsUsed[9] = highScoreList.list_powerUpUsed_Campaign_Micronova;
		colonyCampaignPowerUpsUsed[10] = highScoreList.list_powerUpUsed_Campaign_Hypernova;
		colonyCampaignPowerUpsUsed[11] = highScoreList.list_powerUpUsed_Campaign_Kamiknova;
		colonyCampaignPowerUpsUsed[12] = highScoreList.list_powerUpUsed_Campaign_Bursts;
		colonyCampaignPowerUpsUsed[13] = highScoreList.list_powerUpUsed_Campaign_Fusion;

		colonyWarfarePowerUpsUsed[0] = highScoreList.list_powerUpUsed_Warfare_Basic;
		colonyWarfarePowerUpsUsed[1] = highScoreList.list_powerUpUsed_Warfare_Acute;
		colonyWarfarePowerUpsUsed[2] = highScoreList.list_powerUpUsed_Warfare_Shards;
		colonyWarfarePowerUpsUsed[3] = highScoreList.list_powerUpUsed_Warfare_Flames;
		colonyWarfarePowerUpsUsed[4] = highScoreList.list_powerUpUsed_Warfare_Gamma;
		colonyWarfarePowerUpsUsed[5] = highScoreList.list_powerUpUsed_Warfare_BlackHole;
		colonyWarfarePowerUpsUsed[6] = highScoreList.list_powerUpUsed_Warfare_Xenon;
		colonyWarfarePowerUpsUsed[7] = highScoreList.list_powerUpUsed_Warfare_Homing;
		colonyWarfarePowerUpsUsed[8] = highScoreList.list_powerUpUsed_Warfare_Hydrochloric;
		colonyWarfarePowerUpsUsed[9] = highScoreList.list_powerUpUsed_Warfare_Micronova;
		colonyWarfarePowerUpsUsed[10] = highScoreList.list_powerUpUsed_Warfare_Hypernova;
		colonyWarfarePowerUpsUsed[11] = highScoreList.list_powerUpUsed_Warfare_Kamiknova;
		colonyWarfarePowerUpsUsed[12] = highScoreList.list_powerUpUsed_Warfare_Bursts;
		colonyWarfarePowerUpsUsed[13] = highScoreList.list_powerUpUsed_Warfare_Fusion;
	}
}
