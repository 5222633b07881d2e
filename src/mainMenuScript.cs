/*
 * Declares the scene references and layout numbers for a tree of menu screens, grouped by name
 * prefix into main, colony (with campaign and warfare branches), battle, options, passcode, extra,
 * build, mega and cylo sections. Most selectable entries are a pair of GameObjects suffixed White
 * and Yellow plus one X, Y and Z float shared by the pair. Most screens also have a GameObject for
 * the screen, a title object with its own position and an int selection index. Public fields are
 * serialized by Unity and filled in the Inspector, so their real values live in the scene or
 * prefab. Private fields are not serialized and keep their initializers, or zero.
 */
using UnityEngine;

public partial class mainMenuScript : MonoBehaviour {

	/// <summary>
	/// Main menu screen object, followed by its title position and three entries. Each entry has a
	/// White and a Yellow object that share one X, Y, Z triple.
	/// </summary>
	public GameObject mainMenu;
	/// <summary>
	/// Public, so unlike most of the later selection ints it is serialized, shown in the Inspector
	/// and reachable from other scripts. Without an Inspector value it starts at 0.
	/// </summary>
	public int menuSelect;

	/// <summary>
	/// Position floats with no Inspector value default to 0, which places the object at the origin
	/// on that axis.
	/// </summary>
	public float titleX;
	public float titleY;
	public float titleZ;
	public GameObject mainMenuTitle;

	public float colonyX;
	public float colonyY;
	public float colonyZ;
	/// <summary>
	/// A White and Yellow pair for one entry, with the colonyX/Y/Z triple above them as the only
	/// position for both objects.
	/// </summary>
	public GameObject colonyWhite;
	public GameObject colonyYellow;
	public float battleX;
	public float battleY;
	public float battleZ;
	public GameObject battleWhite;
	public GameObject battleYellow;
	public float optionsX;
	public float optionsY;
	public float optionsZ;
	public GameObject optionsWhite;
	public GameObject optionsYellow;



	/// <summary>
	/// Colony screen object. Its entries below are campaign, warfare, begin, high scores and
	/// settings, each as a White and Yellow pair with one position.
	/// </summary>
	public GameObject colonyMenu;
	/// <summary>
	/// Public like menuSelect, so it is serialized. The settings, campaign and warfare selection
	/// ints further down are private and start at 0 on every load.
	/// </summary>
	public int colonySelect;

	public float colonyTitleX;
	public float colonyTitleY;
	public float colonyTitleZ;

	public GameObject colonyTitle;

	public GameObject colonyCampaignWhite;
	public GameObject colonyCampaignYellow;
	public float colonyCampaignX;
	public float colonyCampaignY;
	public float colonyCampaignZ;
	public GameObject colonyWarfareWhite;
	public GameObject colonyWarfareYellow;
	public float colonyWarfareX;
	public float colonyWarfareY;
	public float colonyWarfareZ;
	public GameObject colonyBeginWhite;
	public GameObject colonyBeginYellow;
	public float colonyBeginX;
	public float colonyBeginY;
	public float colonyBeginZ;
	public GameObject colonyHighScoresWhite;
	public GameObject colonyHighScoresYellow;
	public float colonyHighScoresX;
	public float colonyHighScoresY;
	public float colonyHighScoresZ;
	public GameObject colonySettingsWhite;
	public GameObject colonySettingsYellow;
	public float colonySettingsX;
	public float colonySettingsY;
	public float colonySettingsZ;


	/// <summary>
	/// The high scores list and the high scores title each carry their own position triple. The
	/// high scores menu object has none and has no selection int.
	/// </summary>
	public GameObject highScoresList;
	public float highScoresListX;
	public float highScoresListY;
	public float highScoresListZ;
	public GameObject highScoresMenu;
	public GameObject highScoresTitle;
	public float highScoresTitleX;
	public float highScoresTitleY;
	public float highScoresTitleZ;



	public GameObject settingsColonyMenu;
	/// <summary>
	/// Private and not serialized, so any value is lost when the scene reloads and it starts at 0.
	/// </summary>
	private int settingsColonySelect;

	public GameObject settingsColonyTitle;
	public float settingsColonyTitleX;
	public float settingsColonyTitleY;
	public float settingsColonyTitleZ;


	/// <summary>
	/// Campaign branch of the colony screen. The warfare branch further down repeats this layout
	/// field for field under the colonyWarfare prefix.
	/// </summary>
	public GameObject colonyCampaignMenu;
	private int colonyCampaignSelect;

	public GameObject colonyCampaignTitle;
	public float colonyCampaignTitleX;
	public float colonyCampaignTitleY;
	public float colonyCampaignTitleZ;

	/// <summary>
	/// Four campaign entries (begin, records, high scores, settings), each a White and Yellow pair
	/// with one shared position.
	/// </summary>
	public GameObject colonyCampaignBeginWhite;
	public GameObject colonyCampaignBeginYellow;
	public float colonyCampaignBeginX;
	public float colonyCampaignBeginY;
	public float colonyCampaignBeginZ;
	public GameObject colonyCampaignRecordsWhite;
	public GameObject colonyCampaignRecordsYellow;
	public float colonyCampaignRecordsX;
	public float colonyCampaignRecordsY;
	public float colonyCampaignRecordsZ;
	public GameObject colonyCampaignHighScoresWhite;
	public GameObject colonyCampaignHighScoresYellow;
	public float colonyCampaignHighScoresX;
	public float colonyCampaignHighScoresY;
	public float colonyCampaignHighScoresZ;
	public GameObject colonyCampaignSettingsWhite;
	public GameObject colonyCampaignSettingsYellow;
	public float colonyCampaignSettingsX;
	public float colonyCampaignSettingsY;
	public float colonyCampaignSettingsZ;




	/// <summary>
	/// Campaign high scores screen. It holds a title and three placing objects (1st, 2nd, 3rd),
	/// each a single object with its own position rather than a White and Yellow pair.
	/// </summary>
	public GameObject colonyCampaignHighScoresMenu;

	public GameObject colonyCampaignHighScoresTitle;
	public float colonyCampaignHighScoresTitleX;
	public float colonyCampaignHighScoresTitleY;
	public float colonyCampaignHighScoresTitleZ;
	public GameObject colonyCampaignHighScores1st;
	public float colonyCampaignHighScores1stX;
	public float colonyCampaignHighScores1stY;
	public float colonyCampaignHighScores1stZ;
	public GameObject colonyCampaignHighScores2nd;
	public float colonyCampaignHighScores2ndX;
	public float colonyCampaignHighScores2ndY;
	public float colonyCampaignHighScores2ndZ;
	public GameObject colonyCampaignHighScores3rd;
	public float colonyCampaignHighScores3rdX;
	public float colonyCampaignHighScores3rdY;
	public float colonyCampaignHighScores3rdZ;



	/// <summary>
	/// Campaign settings screen with a private selection int. The difficulty, teamfire, drops and
	/// background entries follow.
	/// </summary>
	public GameObject colonyCampaignSettingsMenu;
	private int colonyCampaignSettingsSelect;

	public GameObject colonyCampaignSettingsTitle;
	public float colonyCampaignSettingsTitleX;
	public float colonyCampaignSettingsTitleY;
	public float colonyCampaignSettingsTitleZ;


	/// <summary>
	/// Difficulty has a label pair and a select pair. The two select objects share the single
	/// colonyCampaignDifficultySelect X/Y/Z triple.
	/// </summary>
	public GameObject colonyCampaignDifficultyWhite;
	public GameObject colonyCampaignDifficultyYellow;
	public float colonyCampaignDifficultyX;
	public float colonyCampaignDifficultyY;
	public float colonyCampaignDifficultyZ;
	public GameObject colonyCampaignDifficultySelectWhite;
	public GameObject colonyCampaignDifficultySelectYellow;
	public float colonyCampaignDifficultySelectX;
	public float colonyCampaignDifficultySelectY;
	public float colonyCampaignDifficultySelectZ;

	/// <summary>
	/// Teamfire has a label pair with one position. It also has four state objects (On and Off,
	/// each in White and Yellow), and each state object has its own X, Y, Z triple, giving twelve
	/// floats for the states alone.
	/// </summary>
	public GameObject colonyCampaignTeamfireWhite;
	public GameObject colonyCampaignTeamfireYellow;
	public float colonyCampaignTeamfireX;
	public float colonyCampaignTeamfireY;
	public float colonyCampaignTeamfireZ;
	public GameObject colonyCampaignTeamfireSelectOnWhite;
	public float colonyCampaignTeamfireSelectOnWhiteX;
	public float colonyCampaignTeamfireSelectOnWhiteY;
	public float colonyCampaignTeamfireSelectOnWhiteZ;
	public GameObject colonyCampaignTeamfireSelectOnYellow;
	public float colonyCampaignTeamfireSelectOnYellowX;
	public float colonyCampaignTeamfireSelectOnYellowY;
	public float colonyCampaignTeamfireSelectOnYellowZ;
	public GameObject colonyCampaignTeamfireSelectOffWhite;
	public float colonyCampaignTeamfireSelectOffWhiteX;
	public float colonyCampaignTeamfireSelectOffWhiteY;
	public float colonyCampaignTeamfireSelectOffWhiteZ;
	public GameObject colonyCampaignTeamfireSelectOffYellow;
	public float colonyCampaignTeamfireSelectOffYellowX;
	public float colonyCampaignTeamfireSelectOffYellowY;
	public float colonyCampaignTeamfireSelectOffYellowZ;

	/// <summary>
	/// Same shape as teamfire. The declaration order here is On White, Off White, On Yellow, Off
	/// Yellow, and that order is also the order the Inspector lists them.
	/// </summary>
	public GameObject colonyCampaignDropsWhite;
	public GameObject colonyCampaignDropsYellow;
	public float colonyCampaignDropsX;
	public float colonyCampaignDropsY;
	public float colonyCampaignDropsZ;
	public GameObject colonyCampaignDropsSelectOnWhite;
	public float colonyCampaignDropsSelectOnWhiteX;
	public float colonyCampaignDropsSelectOnWhiteY;
	public float colonyCampaignDropsSelectOnWhiteZ;
	public GameObject colonyCampaignDropsSelectOffWhite;
	public float colonyCampaignDropsSelectOffWhiteX;
	public float colonyCampaignDropsSelectOffWhiteY;
	public float colonyCampaignDropsSelectOffWhiteZ;
	public GameObject colonyCampaignDropsSelectOnYellow;
	public float colonyCampaignDropsSelectOnYellowX;
	public float colonyCampaignDropsSelectOnYellowY;
	public float colonyCampaignDropsSelectOnYellowZ;
	public GameObject colonyCampaignDropsSelectOffYellow;
	public float colonyCampaignDropsSelectOffYellowX;
	public float colonyCampaignDropsSelectOffYellowY;
	public float colonyCampaignDropsSelectOffYellowZ;

	/// <summary>
	/// Background is a label pair only. Its options are the shared colonyStars… through
	/// colonyGalaxies… objects further down.
	/// </summary>
	public GameObject colonyCampaignBackgroundWhite;
	public GameObject colonyCampaignBackgroundYellow;
	public float colonyCampaignBackgroundX;
	public float colonyCampaignBackgroundY;
	public float colonyCampaignBackgroundZ;


	/// <summary>
	/// Two background page screens, each with its own private selection int starting at 0.
	/// </summary>
	public GameObject colonyCampaignBackgroundPageOneMenu;
	private int colonyCampaignBackgroundPageOneSelect;

	public GameObject colonyCampaignBackgroundPageTwoMenu;
	private int colonyCampaignBackgroundPageTwoSelect;
	


	/// <summary>
	/// Warfare branch. It mirrors the campaign branch so the two can be laid out independently in
	/// the Inspector.
	/// </summary>
	public GameObject colonyWarfareMenu;
	private int colonyWarfareSelect;

	public GameObject colonyWarfareTitle;
	public float colonyWarfareTitleX;
	public float colonyWarfareTitleY;
	public float colonyWarfareTitleZ;

	public GameObject colonyWarfareBeginWhite;
	public GameObject colonyWarfareBeginYellow;
	public float colonyWarfareBeginX;
	public float colonyWarfareBeginY;
	public float colonyWarfareBeginZ;
	public GameObject colonyWarfareRecordsWhite;
	public GameObject colonyWarfareRecordsYellow;
	public float colonyWarfareRecordsX;
	public float colonyWarfareRecordsY;
	public float colonyWarfareRecordsZ;
	public GameObject colonyWarfareHighScoresWhite;
	public GameObject colonyWarfareHighScoresYellow;
	public float colonyWarfareHighScoresX;
	public float colonyWarfareHighScoresY;
	public float colonyWarfareHighScoresZ;
	public GameObject colonyWarfareSettingsWhite;
	public GameObject colonyWarfareSettingsYellow;
	public float colonyWarfareSettingsX;
	public float colonyWarfareSettingsY;
	public float colonyWarfareSettingsZ;
		

	/// <summary>
	/// Warfare high scores screen: a title plus 1st, 2nd and 3rd objects, each with its own
	/// position.
	/// </summary>
	public GameObject colonyWarfareHighScoresMenu;

	public GameObject colonyWarfareHighScoresTitle;
	public float colonyWarfareHighScoresTitleX;
	public float colonyWarfareHighScoresTitleY;
	public float colonyWarfareHighScoresTitleZ;
	public GameObject colonyWarfareHighScores1st;
	public float colonyWarfareHighScores1stX;
	public float colonyWarfareHighScores1stY;
	public float colonyWarfareHighScores1stZ;
	public GameObject colonyWarfareHighScores2nd;
	public float colonyWarfareHighScores2ndX;
	public float colonyWarfareHighScores2ndY;
	public float colonyWarfareHighScores2ndZ;
	public GameObject colonyWarfareHighScores3rd;
	public float colonyWarfareHighScores3rdX;
	public float colonyWarfareHighScores3rdY;
	public float colonyWarfareHighScores3rdZ;



	/// <summary>
	/// Warfare settings screen with its own private selection int, separate from
	/// colonyCampaignSettingsSelect.
	/// </summary>
	public GameObject colonyWarfareSettingsMenu;
	private int colonyWarfareSettingsSelect;

	public GameObject colonyWarfareSettingsTitle;
	public float colonyWarfareSettingsTitleX;
	public float colonyWarfareSettingsTitleY;
	public float colonyWarfareSettingsTitleZ;


	public GameObject colonyWarfareDifficultyWhite;
	public GameObject colonyWarfareDifficultyYellow;
	public float colonyWarfareDifficultyX;
	public float colonyWarfareDifficultyY;
	public float colonyWarfareDifficultyZ;
	public GameObject colonyWarfareDifficultySelectWhite;
	public GameObject colonyWarfareDifficultySelectYellow;
	public float colonyWarfareDifficultySelectX;
	public float colonyWarfareDifficultySelectY;
	public float colonyWarfareDifficultySelectZ;

	public GameObject colonyWarfareTeamfireWhite;
	public GameObject colonyWarfareTeamfireYellow;
	public float colonyWarfareTeamfireX;
	public float colonyWarfareTeamfireY;
	public float colonyWarfareTeamfireZ;
	public GameObject colonyWarfareTeamfireSelectOnWhite;
	public float colonyWarfareTeamfireSelectOnWhiteX;
	public float colonyWarfareTeamfireSelectOnWhiteY;
	public float colonyWarfareTeamfireSelectOnWhiteZ;
	public GameObject colonyWarfareTeamfireSelectOnYellow;
	public float colonyWarfareTeamfireSelectOnYellowX;
	public float colonyWarfareTeamfireSelectOnYellowY;
	public float colonyWarfareTeamfireSelectOnYellowZ;
	public GameObject colonyWarfareTeamfireSelectOffWhite;
	public float colonyWarfareTeamfireSelectOffWhiteX;
	public float colonyWarfareTeamfireSelectOffWhiteY;
	public float colonyWarfareTeamfireSelectOffWhiteZ;
	public GameObject colonyWarfareTeamfireSelectOffYellow;
	public float colonyWarfareTeamfireSelectOffYellowX;
	public float colonyWarfareTeamfireSelectOffYellowY;
	public float colonyWarfareTeamfireSelectOffYellowZ;

	/// <summary>
	/// Warfare drops lists its state objects as On White, On Yellow, Off White, Off Yellow. This
	/// differs from the campaign drops order, so Inspector slots do not line up one to one between
	/// the two groups.
	/// </summary>
	public GameObject colonyWarfareDropsWhite;
	public GameObject colonyWarfareDropsYellow;
	public float colonyWarfareDropsX;
	public float colonyWarfareDropsY;
	public float colonyWarfareDropsZ;
	public GameObject colonyWarfareDropsSelectOnWhite;
	public float colonyWarfareDropsSelectOnWhiteX;
	public float colonyWarfareDropsSelectOnWhiteY;
	public float colonyWarfareDropsSelectOnWhiteZ;
	public GameObject colonyWarfareDropsSelectOnYellow;
	public float colonyWarfareDropsSelectOnYellowX;
	public float colonyWarfareDropsSelectOnYellowY;
	public float colonyWarfareDropsSelectOnYellowZ;
	public GameObject colonyWarfareDropsSelectOffWhite;
	public float colonyWarfareDropsSelectOffWhiteX;
	public float colonyWarfareDropsSelectOffWhiteY;
	public float colonyWarfareDropsSelectOffWhiteZ;
	public GameObject colonyWarfareDropsSelectOffYellow;
	public float colonyWarfareDropsSelectOffYellowX;
	public float colonyWarfareDropsSelectOffYellowY;
	public float colonyWarfareDropsSelectOffYellowZ;

	public GameObject colonyWarfareBackgroundWhite;
	public GameObject colonyWarfareBackgroundYellow;
	public float colonyWarfareBackgroundX;
	public float colonyWarfareBackgroundY;
	public float colonyWarfareBackgroundZ;


	/// <summary>
	/// A single background title with no campaign or warfare prefix and its own position triple.
	/// </summary>
	public GameObject colonySettingsBackgroundTitle;
	public float colonySettingsBackgroundTitleX;
	public float colonySettingsBackgroundTitleY;
	public float colonySettingsBackgroundTitleZ;


	/// <summary>
	/// Warfare background page screens, each with its own private selection int.
	/// </summary>
	public GameObject colonyWarfareBackgroundPageOneMenu;
	private int colonyWarfareBackgroundPageOneSelect;

	public GameObject colonyWarfareBackgroundPageTwoMenu;
	private int colonyWarfareBackgroundPageTwoSelect;





	/// <summary>
	/// Each background option group is ten objects: a label pair and None, Few, Some and Many level
	/// pairs, all White and Yellow. No position fields are declared for any of them.
	/// </summary>
	public GameObject colonyStarsWhite;
	public GameObject colonyStarsYellow;
	public GameObject colonyStarsNoneWhite;
	public GameObject colonyStarsNoneYellow;
	public GameObject colonyStarsFewWhite;
	public GameObject colonyStarsFewYellow;
	public GameObject colonyStarsSomeWhite;
	public GameObject colonyStarsSomeYellow;
	public GameObject colonyStarsManyWhite;
	public GameObject colonyStarsManyYellow;

	public GameObject colonyPlanetsWhite;
	public GameObject colonyPlanetsYellow;
	public GameObject colonyPlanetsNoneWhite;
	public GameObject colonyPlanetsNoneYellow;
	public GameObject colonyPlanetsFewWhite;
	public GameObject colonyPlanetsFewYellow;
	public GameObject colonyPlanetsSomeWhite;
	public GameObject colonyPlanetsSomeYellow;
	public GameObject colonyPlanetsManyWhite;
	public GameObject colonyPlanetsManyYellow;

	public GameObject colonyNebulaeWhite;
	public GameObject colonyNebulaeYellow;
	public GameObject colonyNebulaeNoneWhite;
	public GameObject colonyNebulaeNoneYellow;
	public GameObject colonyNebulaeFewWhite;
	public GameObject colonyNebulaeFewYellow;
	public GameObject colonyNebulaeSomeWhite;
	public GameObject colonyNebulaeSomeYellow;
	public GameObject colonyNebulaeManyWhite;
	public GameObject colonyNebulaeManyYellow;

	/// <summary>
	/// Page one has five entries in all: stars, planets, nebulae, this More pair and the page one
	/// Back pair.
	/// </summary>
	public GameObject colonyBackgroundMoreWhite;
	public GameObject colonyBackgroundMoreYellow;
	
	public GameObject colonyBackgroundPageOneBackWhite;
	public GameObject colonyBackgroundPageOneBackYellow;



	/// <summary>
	/// Page two also has five entries: star clusters, particles, battles, galaxies and the page two
	/// Back pair.
	/// </summary>
	public GameObject colonyStarClustersWhite;
	public GameObject colonyStarClustersYellow;
	public GameObject colonyStarClustersNoneWhite;
	public GameObject colonyStarClustersNoneYellow;
	public GameObject colonyStarClustersFewWhite;
	public GameObject colonyStarClustersFewYellow;
	public GameObject colonyStarClustersSomeWhite;
	public GameObject colonyStarClustersSomeYellow;
	public GameObject colonyStarClustersManyWhite;
	public GameObject colonyStarClustersManyYellow;

	public GameObject colonyParticlesWhite;
	public GameObject colonyParticlesYellow;
	public GameObject colonyParticlesNoneWhite;
	public GameObject colonyParticlesNoneYellow;
	public GameObject colonyParticlesFewWhite;
	public GameObject colonyParticlesFewYellow;
	public GameObject colonyParticlesSomeWhite;
	public GameObject colonyParticlesSomeYellow;
	public GameObject colonyParticlesManyWhite;
	public GameObject colonyParticlesManyYellow;

	public GameObject colonyBattlesWhite;
	public GameObject colonyBattlesYellow;
	public GameObject colonyBattlesNoneWhite;
	public GameObject colonyBattlesNoneYellow;
	public GameObject colonyBattlesFewWhite;
	public GameObject colonyBattlesFewYellow;
	public GameObject colonyBattlesSomeWhite;
	public GameObject colonyBattlesSomeYellow;
	public GameObject colonyBattlesManyWhite;
	public GameObject colonyBattlesManyYellow;

	public GameObject colonyGalaxiesWhite;
	public GameObject colonyGalaxiesYellow;
	public GameObject colonyGalaxiesNoneWhite;
	public GameObject colonyGalaxiesNoneYellow;
	public GameObject colonyGalaxiesFewWhite;
	public GameObject colonyGalaxiesFewYellow;
	public GameObject colonyGalaxiesSomeWhite;
	public GameObject colonyGalaxiesSomeYellow;
	public GameObject colonyGalaxiesManyWhite;
	public GameObject colonyGalaxiesManyYellow;

	/// <summary>
	/// Back pair for page two, declared separately from the page one Back pair so each page has its
	/// own objects.
	/// </summary>
	public GameObject colonyBackgroundPageTwoBackWhite;
	public GameObject colonyBackgroundPageTwoBackYellow;



	/// <summary>
	/// Private selection int for the records screen, starting at 0.
	/// </summary>
	private int colonyRecordsSelect;

	/// <summary>
	/// Five private Y values, descending in equal steps of 0.4: 1.5, 1.1, 0.7, 0.3, then 1.5 − 4 ×
	/// 0.4 = −0.1. They are not serialized, so only editing these initializers changes them.
	/// </summary>
	private float colonyBackgroundYOne = 1.5f;
	private float colonyBackgroundYTwo = 1.1f;
	private float colonyBackgroundYThr = 0.7f;
	private float colonyBackgroundYFor = 0.3f;
	private float colonyBackgroundYFiv = - 0.1f;
	/// <summary>
	/// One private Z of −6.0 declared alongside the five Y values. No matching X values are
	/// declared.
	/// </summary>
	private float colonyBackgroundZ = -6.0f;
	
	/// <summary>
	/// Records screen title position, followed by the entity scores and statistics entries as White
	/// and Yellow pairs.
	/// </summary>
	public float colonyRecordsTitleX;
	public float colonyRecordsTitleY;
	public float colonyRecordsTitleZ;
	public GameObject colonyRecordsTitle;

	public float colonyEntityScoresX;
	public float colonyEntityScoresY;
	public float colonyEntityScoresZ;
	public GameObject colonyEntityScoresWhite;
	public GameObject colonyEntityScoresYellow;
	public float colonyStatisticsX;
	public float colonyStatisticsY;
	public float colonyStatisticsZ;
	public GameObject colonyStatisticsWhite;
	public GameObject colonyStatisticsYellow;

	/// <summary>
	/// The title triple for this group is colonyEntityScoreTitleX, colonyEntityScoreTitleY and
	/// colonyEntityTitleZ. Renaming any public field here drops the value saved for it in the
	/// Inspector unless the old name is carried over.
	/// </summary>
	public float colonyEntityScoreTitleX;
	public float colonyEntityScoreTitleY;
	public float colonyEntityTitleZ;
	public GameObject colonyEntityTitle;
	public GameObject colonyEntityScore;
	public float colonyEntityScoreX;
	public float colonyEntityScoreY;
	public float colonyEntityScoreZ;


	public float colonyStatisticsTitleX;
	public float colonyStatisticsTitleY;
	/// <summary>
	/// The depth field of the statistics title group is named colonyStatisitcsZ. Code referring to
	/// it must use that exact spelling.
	/// </summary>
	public float colonyStatisitcsZ;
	public GameObject colonyStatisticsTitle;
	/// <summary>
	/// Three public ints, cSSSize, cSSClass and cSSSpeed, kept as they stand. Each defaults to 0
	/// when no Inspector value is set.
	/// </summary>
	public int cSSSize;
	public int cSSClass;
	public int cSSSpeed;
	public float colonyStatisticsShipX;
	public float colonyStatisticsShipY;
	/// <summary>
	/// The Z field of this triple is lowercase (colonyStatisticsShipz), unlike its X and Y
	/// partners, and must be referenced with that case.
	/// </summary>
	public float colonyStatisticsShipz;
	public GameObject colonyStatisticsShipSprite;
	public float colonyStatisticsQmarkX;
	public float colonyStatisticsQmarkY;
	public float colonyStatisticsQmarkZ;
	public GameObject colonyStatisticsQmark;
	public float colonyStatisticsScoresX;
	public float colonyStatisticsScoresY;
	public float colonyStatisticsScoresZ;
	public GameObject colonyStatisticsScores;






	/// <summary>
	/// Battle screen with a private selection int, a title and three entries: arena, conflict and
	/// settings.
	/// </summary>
	public GameObject battleMenu;
	private int battleSelect;

	public float battleTitleX;
	public float battleTitleY;
	public float battleTitleZ;
	public GameObject battleTitle;

	public GameObject battleArenaWhite;
	public GameObject battleArenaYellow;
	public float battleArenaX;
	public float battleArenaY;
	public float battleArenaZ;
	public GameObject battleConflictWhite;
	public GameObject battleConflictYellow;
	public float battleConflictX;
	public float battleConflictY;
	public float battleConflictZ;
	public GameObject battleSettingsWhite;
	public GameObject battleSettingsYellow;
	public float battleSettingsX;
	public float battleSettingsY;
	public float battleSettingsZ;

	/// <summary>
	/// settingsBattle and settingsBattleMenu are plain object references with no position and no
	/// selection int. settingsBattleTitle below has its own triple.
	/// </summary>
	public GameObject settingsBattle;
	public GameObject settingsBattleMenu;

	public GameObject settingsBattleTitle;
	public float settingsBattleTitleX;
	public float settingsBattleTitleY;
	public float settingsBattleTitleZ;






	/// <summary>
	/// Options screen with a public selection int. Music and sound each have a label pair and a
	/// count pair, and every pair has its own position.
	/// </summary>
	public GameObject optionsMenu;
	public int optionsSelect;
	
	public float optionsTitleX;
	public float optionsTitleY;
	public float optionsTitleZ;
	public GameObject optionsTitle;
	public GameObject optionsMusicWhite;
	public GameObject optionsMusicYellow;
	public float optionsMusicX;
	public float optionsMusicY;
	public float optionsMusicZ;
	public GameObject optionsMusicCountWhite;
	public GameObject optionsMusicCountYellow;
	public float optionsMusicCountX;
	public float optionsMusicCountY;
	public float optionsMusicCountZ;
	public GameObject optionsSoundCountWhite;
	public GameObject optionsSoundCountYellow;
	public float optionsSoundCountX;
	public float optionsSoundCountY;
	public float optionsSoundCountZ;
	public GameObject optionsSoundWhite;
	public GameObject optionsSoundYellow;
	public float optionsSoundX;
	public float optionsSoundY;
	public float optionsSoundZ;
	/// <summary>
	/// Passcode and extra entries in the options screen, each a White and Yellow pair with one
	/// position.
	/// </summary>
	public GameObject optionsPasscodeWhite;
	public GameObject optionsPasscodeYellow;
	public float optionsPasscodeX;
	public float optionsPasscodeY;
	public float optionsPasscodeZ;

	public GameObject optionsExtraWhite;
	public GameObject optionsExtraYellow;
	public float optionsExtraX;
	public float optionsExtraY;
	public float optionsExtraZ;

	/// <summary>
	/// Passcode screen with a private selection int and a title. No entry objects are declared for
	/// it.
	/// </summary>
	public GameObject passcodeMenu;
	private int passcodeSelect;
	
	public float passcodeTitleX;
	public float passcodeTitleY;
	public float passcodeTitleZ;
	public GameObject passcodeTitle;


	/// <summary>
	/// Extra screen with five entries (credits, build, mega, cylo, debug), each a White and Yellow
	/// pair with one position.
	/// </summary>
	public GameObject extraMenu;
	private int extraSelect;
	
	public float extraTitleX;
	public float extraTitleY;
	public float extraTitleZ;
	public GameObject extraTitle;
	public GameObject extraCreditsWhite;
	public GameObject extraCreditsYellow;
	public float extraCreditsX;
	public float extraCreditsY;
	public float extraCreditsZ;
	public GameObject extraBuildWhite;
	public GameObject extraBuildYellow;
	public float extraBuildX;
	public float extraBuildY;
	public float extraBuildZ;
	public GameObject extraMegaWhite;
	public GameObject extraMegaYellow;
	public float extraMegaX;
	public float extraMegaY;
	public float extraMegaZ;
	public GameObject extraCyloWhite;
	public GameObject extraCyloYellow;
	public float extraCyloX;
	public float extraCyloY;
	public float extraCyloZ;
	public GameObject extraDebugWhite;
	public GameObject extraDebugYellow;
	public float extraDebugX;
	public float extraDebugY;
	public float extraDebugZ;

	/// <summary>
	/// Build screen: a screen object, a private selection int and a title only.
	/// </summary>
	public GameObject buildMenu;
	private int buildSelect;
	
	public float buildTitleX;
	public float buildTitleY;
	public float buildTitleZ;
	public GameObject buildTitle;



	/// <summary>
	/// Because the field is public, the 1 initializer applies only when the component is added or
	/// reset. After that, the value saved in the scene or prefab is used instead.
	/// </summary>
	public int menuDisplay = 1;


	public GameObject megaMenu;
	private int megaSelect;
	
	public float megaTitleX;
	public float megaTitleY;
	public float megaTitleZ;
	public GameObject megaTitle;




	/// <summary>
	/// The mega screen has one plain object with its own position after the title, not a White and
	/// Yellow pair.
	/// </summary>
	public float megaModeMenuX;
	public float megaModeMenuY;
	public float megaModeMenuZ;
	public GameObject megaModeMenuObject;


	/// <summary>
	/// Cylo screen: a screen object, a private selection int and a title position.
	/// </summary>
	public GameObject cyloMenu;
	private int cyloSelect;

	public float cyloTitleX;
	public float cyloTitleY;
	public float cyloTitleZ;
	public GameObject cyloTitle;

	/// <summary>
	/// Public float starting at 0 unless set in the Inspector.
	/// </summary>
	public float timer;
	/// <summary>
	/// Both default to 0.15 but are public, so a value saved on the component in the scene
	/// overrides these initializers.
	/// </summary>
	public float timeBetweenInputs = 0.15f;
	public float deadZone = 0.15f;

}
