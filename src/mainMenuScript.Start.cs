/*
 * Builds the whole menu scene in one pass when the menu starts. It clears static pause and debug
 * flags, scatters 50 background stars, sets every page's selection index to 1, records X, Y and Z
 * layout values in fields, and creates every text item of every page up front. Only the main title
 * and one copy of each main entry start at their stored X. Every other page is parked at its own X
 * column: 10, 60, 90, 120, 150, 210, 240, 270, 300, 330 or 360. Some fields are read before this
 * method assigns them, so the order of blocks affects where items land, and ResetAllTitles runs
 * last, once every item exists.
 */
using UnityEngine;

public partial class mainMenuScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {

		//Donet display debug options
		ScoreCount.debugControls = false;
		// Static fields keep their values across scene loads, so the pause flags left from a
		// previous game session are cleared here on every return to the menu.
		ScoreCount.debugPause = false;
		// debugControls is cleared just above these two flags, so all three static ScoreCount
		// switches start off together whenever this scene loads. This holds no matter which of
		// them an earlier game session left set.
		ScoreCount.colonyModePaused = false;
		
		//Randomize stars and starts on background
		int starDensity = 1;
		// Each pass creates exactly one star object, so the loop count is the star count. None of
		// the 50 stars is stored in a field; they stay in the scene with no reference kept here.
		for (int x = 0; x < 50; x++)
		{
			// The integer overload of Random.Range is used here because both bounds are ints, so X
			// is a whole number from -25 to 24; the upper bound is exclusive. Y and Z use the
			// float overload, where both bounds are inclusive.
			float X = Random.Range(-25, 25);
			// The Y band runs from -12.25 up to 14.3, a span of 26.55 units that is not centred on
			// zero. It reaches 2.05 units further above zero than below, so stars lean slightly
			// toward the top.
			float Y = Random.Range(-12.25f, 14.3f);
			// Stars sit at Z 10 to 20, behind the menu text at Z -6, so the text is drawn in front
			// of them.
			float Z = Random.Range(10.0f, 20.0f);

			// starDensity cycles 1, 2, 3 across the 50 passes, giving 17 "Few", 17 "Some" and 16 "Many"
			// stars. Changing the loop count or the cycle length changes that split.
			if (starDensity == 1)
			{
				// If a path under Resources does not resolve, Resources.Load returns null and
				// Instantiate throws, which stops the rest of Start from running. The same holds
				// for every Resources.Load in this method.
				GameObject backgroundStarObj = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarFew"), new Vector3(X, Y, Z), Quaternion.identity) as GameObject;
			}
			// The three density checks are separate ifs rather than an else-if chain. starDensity
			// holds a single value during a pass, so exactly one branch runs and exactly one star
			// is spawned per pass.
			if (starDensity == 2)
			{
				// The Some branch uses the same X, Y and Z as the others. The prefab path is the
				// only difference between the three branches, so each density shares one random
				// position rule.
				GameObject backgroundStarObj = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarSome"), new Vector3(X, Y, Z), Quaternion.identity) as GameObject;
			}
			if (starDensity == 3)
			{
				// The Many branch is taken on passes 2, 5, 8 and so on up to 47. That is why it
				// gets one star fewer than the other two densities.
				GameObject backgroundStarObj = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarMany"), new Vector3(X, Y, Z), Quaternion.identity) as GameObject;
			}

			// The increment comes after the spawn, so pass x uses density (x mod 3) + 1. For
			// example, pass 0 gives Few, pass 1 gives Some, pass 2 gives Many, and the last pass,
			// 49, gives 49 mod 3 = 1 and so Some.
			starDensity++;

			// This wraps starDensity back to 1 after 3, so only the three prefab branches above are ever
			// taken.
			if (starDensity > 3)
			{
				// starDensity only climbs by one per pass, so it can reach at most 4 before this
				// reset. Setting it back to 1 therefore keeps the 1, 2, 3 cycle with no gap or
				// skipped value.
				starDensity = 1;
			}
		}

		//Main Menu
		{
			//Initial menu selection
			menuSelect = 1;
			// Logs the starting selection to the Unity console.
			print(menuSelect);

			//Title location
			titleX = 0.0f;
			// The title has no white and yellow pair and is created straight at its stored X, Y
			// and Z. It is therefore in view from the first frame, while most other pages start
			// parked away from X 0.
			titleY = 2.5f;
			// Every menu item in this method uses Z -6, so changing this one value alone would
			// move the title to a different depth from the entries below it.
			titleZ = -6.0f;
		
			//Main Menu item locations
			colonyX = -0.5f;
			// The three main entries step down by 0.4 in Y, from 1.4 to 1.0 to 0.6. Most sub pages
			// below reuse these same rows, and add 0.2 as a fourth row where a page has four
			// entries.
			colonyY = 1.4f;
			colonyZ = -6.0f;
			battleX = -0.5f;
			battleY = 1.0f;
			battleZ = -6.0f;
			// Options is stored 0.1 further left than colony and battle, at -0.6 against -0.5. Any
			// code that aligns the main entries by X has to account for this offset.
			optionsX = -0.6f;
			optionsY = 0.6f;
			optionsZ = -6.0f;

			//Apply Title and Main Menu text items
			mainMenuTitle = Instantiate(Resources.Load("Prefabs/textItems/gameTitle"), new Vector3(titleX, titleY, titleZ), Quaternion.identity) as GameObject;
			// Each main menu entry has a white and a yellow copy at the same Y. The copy placed at
			// X 30 is off to the side and the other is visible. With menuSelect at 1, colony
			// starts yellow, while battle and options start white.
			colonyWhite = Instantiate(Resources.Load("Prefabs/textItems/colony(W)"), new Vector3(30, colonyY, colonyZ), Quaternion.identity) as GameObject;
			// colonyYellow is the copy created at colonyX, the visible spot, while its white twin
			// went to X 30. This choice must agree with menuSelect being 1, or the highlight would
			// start on the wrong entry.
			colonyYellow = Instantiate(Resources.Load("Prefabs/textItems/colony(Y)"), new Vector3(colonyX, colonyY, colonyZ), Quaternion.identity) as GameObject;
			// battleWhite takes the visible spot at battleX, so battle starts unhighlighted. If
			// menuSelect started at 2, this pair and the colony pair would both need their X
			// values swapped.
			battleWhite = Instantiate(Resources.Load("Prefabs/textItems/battle(W)"), new Vector3(battleX, battleY, battleZ), Quaternion.identity) as GameObject;
			// Battle and options park their yellow copies at X 30, the opposite of colony, to
			// match the initial selection of 1.
			battleYellow = Instantiate(Resources.Load("Prefabs/textItems/battle(Y)"), new Vector3(30, battleY, battleZ), Quaternion.identity) as GameObject;
			// Both copies of each pair share Y and Z and differ only in X. If both were created at
			// the stored X they would sit on top of each other, and both colours would be drawn at
			// one spot.
			optionsWhite = Instantiate(Resources.Load("Prefabs/textItems/options(W)"), new Vector3(optionsX, optionsY, optionsZ), Quaternion.identity) as GameObject;
			// optionsYellow is parked at X 30 with the other hidden copies. X 30 is the only
			// parking column used by the main menu, so every hidden main entry sits in one column
			// at its own row.
			optionsYellow = Instantiate(Resources.Load("Prefabs/textItems/options(Y)"), new Vector3(30, optionsY, optionsZ), Quaternion.identity) as GameObject;
		}

		//Colony Mode Menu
		{
			//Colony title location
			colonyTitleX = 0.0f;
			// Every page title in this method uses Y 2.5 and Z -6. Titles therefore occupy the
			// same top row as the main title whenever a page is moved into view.
			colonyTitleY = 2.5f;
			colonyTitleZ = -6.0f;

			// The colony page rows repeat the main menu rows 1.4, 1.0 and 0.6, with X 0 for every
			// entry. This centres them, unlike the main menu entries at -0.5 and -0.6.
			colonyBeginX = 0.0f;
			colonyBeginY = 1.4f;
			colonyBeginZ = -6.0f;
			colonyHighScoresX = 0.0f;
			colonyHighScoresY = 1.0f;
			colonyHighScoresZ = -6.0f;
			colonySettingsX = 0.0f;
			colonySettingsY = 0.6f;
			colonySettingsZ = -6.0f;

			//Colony Mode menu selection
			colonySelect = 1;

			//Campaign Mode menu item locations
			colonyCampaignX = 0.0f;
			// Campaign and warfare take rows 1.4 and 1.0, the first two colony rows. The colony
			// title is created at X 60, the same parking column as these entries, so the whole
			// colony page shares one column.
			colonyCampaignY = 1.4f;
			colonyCampaignZ = -6.0f;
			colonyWarfareX = 0.0f;
			colonyWarfareY = 1.0f;
			colonyWarfareZ = -6.0f;

			//Campaign Mode menu selection
			colonyCampaignSelect = 1;

			//Campaign Mode Menu item variables
			colonyCampaignTitleX = 0.0f;
			// Campaign page rows are 2.5 for the title, 1.4 begin, 1.0 high scores, 1.0 records
			// and 0.6 settings. Records and high scores therefore share one row.
			colonyCampaignTitleY = 2.5f;
			colonyCampaignTitleZ = -6.0f;
			colonyCampaignBeginX = 0.0f;
			colonyCampaignBeginY = 1.4f;
			colonyCampaignBeginZ = -6.0f;
			colonyCampaignHighScoresX = 0.0f;
			colonyCampaignHighScoresY = 1.0f;
			colonyCampaignHighScoresZ = -6.0f;
			// colonyCampaignRecordsY matches colonyCampaignHighScoresY at 1.0. This keeps the
			// records position equal to where the records objects are actually created below,
			// which reads the high scores fields.
			colonyCampaignRecordsX = 0.0f;
			colonyCampaignRecordsY = 1.0f;
			colonyCampaignRecordsZ = -6.0f;
			colonyCampaignSettingsX = 0.0f;
			colonyCampaignSettingsY = 0.6f;
			colonyCampaignSettingsZ = -6.0f;

			//Warfare Mode menu selection
			colonyWarfareSelect = 1;

			//Warfare Mode Menu item variables
			colonyWarfareTitleX = 0.0f;
			// The warfare page rows copy the campaign values exactly: title 2.5, begin 1.4, high
			// scores 1.0, records 1.0 and settings 0.6.
			colonyWarfareTitleY = 2.5f;
			colonyWarfareTitleZ = -6.0f;
			colonyWarfareBeginX = 0.0f;
			colonyWarfareBeginY = 1.4f;
			colonyWarfareBeginZ = -6.0f;
			colonyWarfareHighScoresX = 0.0f;
			colonyWarfareHighScoresY = 1.0f;
			colonyWarfareHighScoresZ = -6.0f;
			// Warfare records are stored on the same 1.0 row as warfare high scores, matching the
			// campaign layout.
			colonyWarfareRecordsX = 0.0f;
			colonyWarfareRecordsY = 1.0f;
			colonyWarfareRecordsZ = -6.0f;
			colonyWarfareSettingsX = 0.0f;
			colonyWarfareSettingsY = 0.6f;
			colonyWarfareSettingsZ = -6.0f;

			//Apply Colony Title items
			colonyTitle = Instantiate(Resources.Load("Prefabs/textItems/colonyTitle"), new Vector3(60, colonyTitleY, colonyTitleZ), Quaternion.identity) as GameObject;

			//Campaign and Warfare menus
			{
				//Apply Campaign and Warfare mode menu items
				colonyCampaignWhite = Instantiate(Resources.Load("Prefabs/textItems/colonyCampaign(W)"), new Vector3(60, colonyCampaignY, colonyCampaignZ), Quaternion.identity) as GameObject;
				// Both colours of the campaign entry are created at X 60 with the same Y and Z.
				// They overlap exactly until one of them is moved.
				colonyCampaignYellow = Instantiate(Resources.Load("Prefabs/textItems/colonyCampaign(Y)"), new Vector3(60, colonyCampaignY, colonyCampaignZ), Quaternion.identity) as GameObject;
				// The warfare pair sits on row 1.0, directly below the campaign pair on row 1.4,
				// both in the X 60 column.
				colonyWarfareWhite = Instantiate(Resources.Load("Prefabs/textItems/colonyWarfare(W)"), new Vector3(60, colonyWarfareY, colonyWarfareZ), Quaternion.identity) as GameObject;
				colonyWarfareYellow = Instantiate(Resources.Load("Prefabs/textItems/colonyWarfare(Y)"), new Vector3(60, colonyWarfareY, colonyWarfareZ), Quaternion.identity) as GameObject;

				//Apply Campaign Mode Title items
				colonyCampaignTitle = Instantiate(Resources.Load("Prefabs/textItems/colonyCampaignTitle"), new Vector3(60, colonyCampaignTitleY, colonyCampaignTitleZ), Quaternion.identity) as GameObject;
				// The campaign begin entries load the same colonyBegin prefabs as the warfare
				// begin entries further down. Each Instantiate call makes a separate object, so
				// the two pages never share an instance.
				colonyCampaignBeginWhite = Instantiate(Resources.Load("Prefabs/textItems/colonyBegin(W)"), new Vector3(60, colonyCampaignBeginY, colonyCampaignBeginZ), Quaternion.identity) as GameObject;
				colonyCampaignBeginYellow = Instantiate(Resources.Load("Prefabs/textItems/colonyBegin(Y)"), new Vector3(60, colonyCampaignBeginY, colonyCampaignBeginZ), Quaternion.identity) as GameObject;
				// Campaign high scores load the colonyHighScores prefabs, which are also loaded
				// again for the warfare page. Each page gets its own two objects.
				colonyCampaignHighScoresWhite = Instantiate(Resources.Load("Prefabs/textItems/colonyHighScores(W)"), new Vector3(60, colonyCampaignHighScoresY, colonyCampaignHighScoresZ), Quaternion.identity) as GameObject;
				colonyCampaignHighScoresYellow = Instantiate(Resources.Load("Prefabs/textItems/colonyHighScores(Y)"), new Vector3(60, colonyCampaignHighScoresY, colonyCampaignHighScoresZ), Quaternion.identity) as GameObject;
				// The records entries take the high scores Y and Z, so they occupy the same place
				// as the high scores entries.
				colonyCampaignRecordsWhite = Instantiate(Resources.Load("Prefabs/textItems/records(W)"), new Vector3(60, colonyCampaignHighScoresY, colonyCampaignHighScoresZ), Quaternion.identity) as GameObject;
				colonyCampaignRecordsYellow = Instantiate(Resources.Load("Prefabs/textItems/records(Y)"), new Vector3(60, colonyCampaignHighScoresY, colonyCampaignHighScoresZ), Quaternion.identity) as GameObject;
				// The colonySettings prefabs are loaded three times in this method: for campaign
				// settings, warfare settings and battle settings. Each load produces a separate
				// pair of objects at its own parking X.
				colonyCampaignSettingsWhite = Instantiate(Resources.Load("Prefabs/textItems/colonySettings(W)"), new Vector3(60, colonyCampaignSettingsY, colonyCampaignSettingsZ), Quaternion.identity) as GameObject;
				colonyCampaignSettingsYellow = Instantiate(Resources.Load("Prefabs/textItems/colonySettings(Y)"), new Vector3(60, colonyCampaignSettingsY, colonyCampaignSettingsZ), Quaternion.identity) as GameObject;

				//Campaign Mode Settings
				colonyCampaignSettingsSelect = 1;
				// The campaign settings title X, Y and Z fields are stored as 0, 2.5 and -6. The
				// title object itself is created from the settingsColonyTitle fields instead.
				colonyCampaignSettingsTitleX = 0.0f;
				colonyCampaignSettingsTitleY = 2.5f;
				colonyCampaignSettingsTitleZ = -6.0f;
				// Campaign settings rows run 1.4 for difficulty, 1.0 teamfire, 0.6 drops and 0.2
				// background. That is four rows 0.4 apart, the same pattern as the options and
				// extras pages.
				colonyCampaignDifficultyX = 0.0f;
				colonyCampaignDifficultyY = 1.4f;
				colonyCampaignDifficultyZ = -6.0f;
				colonyCampaignTeamfireX = 0.0f;
				colonyCampaignTeamfireY = 1.0f;
				colonyCampaignTeamfireZ = -6.0f;
				colonyCampaignDropsX = 0.0f;
				colonyCampaignDropsY = 0.6f;
				colonyCampaignDropsZ = -6.0f;
				// Background is the fourth settings row at Y 0.2, the lowest text row used by any
				// page in this method.
				colonyCampaignBackgroundX = 0.0f;
				colonyCampaignBackgroundY = 0.2f;
				colonyCampaignBackgroundZ = -6.0f;

				//High Scores List
				highScoresListX = 0.0f;
				// The high scores list sits at Y 1.1, between the 1.4 and 1.0 rows. It is a single
				// object, not a white and yellow pair.
				highScoresListY = 1.1f;
				highScoresListZ = -6.0f;
				// The high scores list and the campaign settings items are parked at X 120.
				// Several pages share this X, so their items overlap there until moved.
				highScoresList = Instantiate(Resources.Load("Prefabs/textItems/highScoresList"), new Vector3(120, highScoresListY, highScoresListZ), Quaternion.identity) as GameObject;

				//Apply Campaign Mode Settings items
				colonyCampaignSettingsTitle = Instantiate(Resources.Load("Prefabs/textItems/settingsTitle"), new Vector3(120, settingsColonyTitleY, settingsColonyTitleZ), Quaternion.identity) as GameObject;
				// The difficulty row creates four objects at one point in the X 120 column: the
				// label pair and the selector pair. All four share Y 1.4 and Z -6.
				colonyCampaignDifficultyWhite = Instantiate(Resources.Load("Prefabs/textItems/difficulty(W)"), new Vector3(120, colonyCampaignDifficultyY, colonyCampaignDifficultyZ), Quaternion.identity) as GameObject;
				colonyCampaignDifficultyYellow = Instantiate(Resources.Load("Prefabs/textItems/difficulty(Y)"), new Vector3(120, colonyCampaignDifficultyY, colonyCampaignDifficultyZ), Quaternion.identity) as GameObject;
				// The selector value text sits on the same row as its difficulty label, and its
				// own X decides where it appears beside the label.
				colonyCampaignDifficultySelectWhite = Instantiate(Resources.Load("Prefabs/textItems/ccDifficultySelect(W)"), new Vector3(120, colonyCampaignDifficultyY, colonyCampaignDifficultyZ), Quaternion.identity) as GameObject;
				colonyCampaignDifficultySelectYellow = Instantiate(Resources.Load("Prefabs/textItems/ccDifficultySelect(Y)"), new Vector3(120, colonyCampaignDifficultyY, colonyCampaignDifficultyZ), Quaternion.identity) as GameObject;
				// The teamfire, drops and background labels load from
				// Prefabs/2D/Miscellaneous/debugTextItems, a different folder from the textItems
				// paths used for the labels above. Each path must resolve for Start to finish.
				colonyCampaignTeamfireWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/teamfire(W)"), new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ), Quaternion.identity) as GameObject;
				colonyCampaignTeamfireYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/teamfire(Y)"), new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ), Quaternion.identity) as GameObject;
				// The On and Off variants for a row are all created at one spot. Which of them is
				// shown is decided by moving them, not by creating or destroying them.
				colonyCampaignTeamfireSelectOnWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(W)"), new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ), Quaternion.identity) as GameObject;
				// The teamfire row ends up with six objects stacked at X 120 and Y 1.0: the label
				// pair plus the On and Off pairs, each in white and yellow.
				colonyCampaignTeamfireSelectOnYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(Y)"), new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ), Quaternion.identity) as GameObject;
				colonyCampaignTeamfireSelectOffWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(W)"), new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ), Quaternion.identity) as GameObject;
				colonyCampaignTeamfireSelectOffYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(Y)"), new Vector3(120, colonyCampaignTeamfireY, colonyCampaignTeamfireZ), Quaternion.identity) as GameObject;
				// Drops gets the same six-object layout as teamfire, on the 0.6 row, loading the
				// same on and off prefabs again as separate instances.
				colonyCampaignDropsWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/drops(W)"), new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ), Quaternion.identity) as GameObject;
				colonyCampaignDropsYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/drops(Y)"), new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ), Quaternion.identity) as GameObject;
				colonyCampaignDropsSelectOnWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(W)"), new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ), Quaternion.identity) as GameObject;
				colonyCampaignDropsSelectOnYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(Y)"), new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ), Quaternion.identity) as GameObject;
				colonyCampaignDropsSelectOffWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(W)"), new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ), Quaternion.identity) as GameObject;
				colonyCampaignDropsSelectOffYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(Y)"), new Vector3(120, colonyCampaignDropsY, colonyCampaignDropsZ), Quaternion.identity) as GameObject;
				// The background settings row gets only a label pair, with no On or Off variants
				// created for it. It adds two objects on the 0.2 row.
				colonyCampaignBackgroundWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/background(W)"), new Vector3(120, colonyCampaignBackgroundY, colonyCampaignBackgroundZ), Quaternion.identity) as GameObject;
				colonyCampaignBackgroundYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/background(Y)"), new Vector3(120, colonyCampaignBackgroundY, colonyCampaignBackgroundZ), Quaternion.identity) as GameObject;
			}

			//Warfare Mode Menu
			{
				//Apply Warfare Title item
				colonyWarfareTitle = Instantiate(Resources.Load("Prefabs/textItems/colonyWarfareTitle"), new Vector3(60, colonyWarfareTitleY, colonyWarfareTitleZ), Quaternion.identity) as GameObject;

				//Apply Warfare Mode menu items
				colonyWarfareBeginWhite = Instantiate(Resources.Load("Prefabs/textItems/colonyBegin(W)"), new Vector3(60, colonyWarfareBeginY, colonyWarfareBeginZ), Quaternion.identity) as GameObject;
				// The warfare begin and high scores pairs are parked at X 60 beside the campaign
				// entries. They sit on the same 1.4 and 1.0 rows, so the two colony sub pages
				// overlap in that column.
				colonyWarfareBeginYellow = Instantiate(Resources.Load("Prefabs/textItems/colonyBegin(Y)"), new Vector3(60, colonyWarfareBeginY, colonyWarfareBeginZ), Quaternion.identity) as GameObject;
				colonyWarfareHighScoresWhite = Instantiate(Resources.Load("Prefabs/textItems/colonyHighScores(W)"), new Vector3(60, colonyWarfareHighScoresY, colonyWarfareHighScoresZ), Quaternion.identity) as GameObject;
				colonyWarfareHighScoresYellow = Instantiate(Resources.Load("Prefabs/textItems/colonyHighScores(Y)"), new Vector3(60, colonyWarfareHighScoresY, colonyWarfareHighScoresZ), Quaternion.identity) as GameObject;
				// The warfare records entries reuse the campaign high scores Y and Z, not the
				// warfare fields.
				colonyWarfareRecordsWhite = Instantiate(Resources.Load("Prefabs/textItems/records(W)"), new Vector3(60, colonyCampaignHighScoresY, colonyCampaignHighScoresZ), Quaternion.identity) as GameObject;
				colonyWarfareRecordsYellow = Instantiate(Resources.Load("Prefabs/textItems/records(Y)"), new Vector3(60, colonyCampaignHighScoresY, colonyCampaignHighScoresZ), Quaternion.identity) as GameObject;
				// Warfare settings sit on the 0.6 row at X 60, matching the campaign settings
				// entries on the same row and column.
				colonyWarfareSettingsWhite = Instantiate(Resources.Load("Prefabs/textItems/colonySettings(W)"), new Vector3(60, colonyWarfareSettingsY, colonyWarfareSettingsZ), Quaternion.identity) as GameObject;
				colonyWarfareSettingsYellow = Instantiate(Resources.Load("Prefabs/textItems/colonySettings(Y)"), new Vector3(60, colonyWarfareSettingsY, colonyWarfareSettingsZ), Quaternion.identity) as GameObject;

				//Warfare Mode Settings
				colonyWarfareSettingsSelect = 1;
				// Warfare settings rows copy the campaign settings rows exactly: difficulty 1.4,
				// teamfire 1.0, drops 0.6 and background 0.2. The two settings pages overlap at X
				// 120.
				colonyWarfareSettingsTitleX = 0.0f;
				colonyWarfareSettingsTitleY = 2.5f;
				colonyWarfareSettingsTitleZ = -6.0f;
				colonyWarfareDifficultyX = 0.0f;
				colonyWarfareDifficultyY = 1.4f;
				colonyWarfareDifficultyZ = -6.0f;
				colonyWarfareTeamfireX = 0.0f;
				colonyWarfareTeamfireY = 1.0f;
				colonyWarfareTeamfireZ = -6.0f;
				colonyWarfareDropsX = 0.0f;
				colonyWarfareDropsY = 0.6f;
				colonyWarfareDropsZ = -6.0f;
				colonyWarfareBackgroundX = 0.0f;
				colonyWarfareBackgroundY = 0.2f;
				colonyWarfareBackgroundZ = -6.0f;

				// The background title fields are set here, before the background title object is
				// created a few lines below. The title therefore gets Y 2.5 and Z -6 from the
				// fields as assigned in this run.
				colonySettingsBackgroundTitleX = 0.0f;
				colonySettingsBackgroundTitleY = 2.5f;
				colonySettingsBackgroundTitleZ = -6.0f;

				//Apply Warfare Mode Settings items
				colonyWarfareSettingsTitle = Instantiate(Resources.Load("Prefabs/textItems/settingsTitle"), new Vector3(120, settingsColonyTitleY, settingsColonyTitleZ), Quaternion.identity) as GameObject;
				colonyWarfareDifficultyWhite = Instantiate(Resources.Load("Prefabs/textItems/difficulty(W)"), new Vector3(120, colonyWarfareDifficultyY, colonyWarfareDifficultyZ), Quaternion.identity) as GameObject;
				colonyWarfareDifficultyYellow = Instantiate(Resources.Load("Prefabs/textItems/difficulty(Y)"), new Vector3(120, colonyWarfareDifficultyY, colonyWarfareDifficultyZ), Quaternion.identity) as GameObject;
				// The warfare difficulty selector loads cwDifficultySelect prefabs, while the
				// campaign block loads ccDifficultySelect. The two selectors are different
				// prefabs, not two copies of one.
				colonyWarfareDifficultySelectWhite = Instantiate(Resources.Load("Prefabs/textItems/cwDifficultySelect(W)"), new Vector3(120, colonyWarfareDifficultyY, colonyWarfareDifficultyZ), Quaternion.identity) as GameObject;
				colonyWarfareDifficultySelectYellow = Instantiate(Resources.Load("Prefabs/textItems/cwDifficultySelect(Y)"), new Vector3(120, colonyWarfareDifficultyY, colonyWarfareDifficultyZ), Quaternion.identity) as GameObject;
				// The warfare teamfire row builds the same six objects as the campaign row: the
				// label pair and the On and Off pairs, all at X 120 on the 1.0 row.
				colonyWarfareTeamfireWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/teamfire(W)"), new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ), Quaternion.identity) as GameObject;
				colonyWarfareTeamfireYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/teamfire(Y)"), new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ), Quaternion.identity) as GameObject;
				colonyWarfareTeamfireSelectOnWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(W)"), new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ), Quaternion.identity) as GameObject;
				colonyWarfareTeamfireSelectOnYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(Y)"), new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ), Quaternion.identity) as GameObject;
				colonyWarfareTeamfireSelectOffWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(W)"), new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ), Quaternion.identity) as GameObject;
				colonyWarfareTeamfireSelectOffYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(Y)"), new Vector3(120, colonyWarfareTeamfireY, colonyWarfareTeamfireZ), Quaternion.identity) as GameObject;
				// Warfare drops mirror campaign drops on the 0.6 row. Every On and Off object here
				// is a new instance, separate from the campaign ones.
				colonyWarfareDropsWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/drops(W)"), new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ), Quaternion.identity) as GameObject;
				colonyWarfareDropsYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/drops(Y)"), new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ), Quaternion.identity) as GameObject;
				colonyWarfareDropsSelectOnWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(W)"), new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ), Quaternion.identity) as GameObject;
				colonyWarfareDropsSelectOnYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/on(Y)"), new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ), Quaternion.identity) as GameObject;
				colonyWarfareDropsSelectOffWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(W)"), new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ), Quaternion.identity) as GameObject;
				colonyWarfareDropsSelectOffYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/off(Y)"), new Vector3(120, colonyWarfareDropsY, colonyWarfareDropsZ), Quaternion.identity) as GameObject;
				// The warfare background label pair lands on the 0.2 row at X 120, with no value
				// variants, like the campaign background row.
				colonyWarfareBackgroundWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/background(W)"), new Vector3(120, colonyWarfareBackgroundY, colonyWarfareBackgroundZ), Quaternion.identity) as GameObject;
				colonyWarfareBackgroundYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/background(Y)"), new Vector3(120, colonyWarfareBackgroundY, colonyWarfareBackgroundZ), Quaternion.identity) as GameObject;

				//Background Settings options
				colonyCampaignBackgroundPageOneSelect = 1;
				// All four background page selections start at 1. This is the same starting value
				// that every other selection field in this method gets.
				colonyCampaignBackgroundPageTwoSelect = 1;
				colonyWarfareBackgroundPageOneSelect = 1;
				colonyWarfareBackgroundPageTwoSelect = 1;

				//Apply Background Settings items
				colonySettingsBackgroundTitle = Instantiate(Resources.Load("Prefabs/textItems/backgroundTitle"), new Vector3(10, colonySettingsBackgroundTitleY, colonySettingsBackgroundTitleZ), Quaternion.identity) as GameObject;
				// Background page items are parked at X 10, which lies inside the -25 to 24 X span
				// used for the stars. Their rows come from colonyBackgroundYOne through
				// colonyBackgroundYFiv and colonyBackgroundZ, which this method reads but never
				// assigns.
				colonyStarsWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/stars(W)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarsYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/stars(Y)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// Each value row holds a label pair plus none, few, some and many pairs, so ten
				// objects sit at one point. Page one has stars, planets and nebulae at ten objects
				// each, plus the more pair and the back pair, for 34 objects.
				colonyStarsNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarsNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarsFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarsFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarsSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarsSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarsManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarsManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// Planets use row YTwo, nebulae YThr, more YFor and back YFiv. Page one therefore
				// fills five rows under the background title.
				colonyPlanetsWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/planets(W)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyPlanetsYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/planets(Y)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyPlanetsNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyPlanetsNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyPlanetsFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyPlanetsFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyPlanetsSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyPlanetsSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyPlanetsManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyPlanetsManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// The nebulae row repeats the ten-object layout on row YThr, reusing the same
				// none, few, some and many prefabs as the rows above.
				colonyNebulaeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/nebulae(W)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyNebulaeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/nebulae(Y)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyNebulaeNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyNebulaeNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyNebulaeFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyNebulaeFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyNebulaeSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyNebulaeSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyNebulaeManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyNebulaeManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// The more pair has no value variants. It is a plain two-object entry on row four
				// of page one.
				colonyBackgroundMoreWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/more(W)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBackgroundMoreYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/more(Y)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// Page one's back pair takes row five, the last row. Page two creates its own
				// separate back pair on the same row further down.
				colonyBackgroundPageOneBackWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(W)"), new Vector3(10, colonyBackgroundYFiv, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBackgroundPageOneBackYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(Y)"), new Vector3(10, colonyBackgroundYFiv, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// Page two rows (clusters, galaxies, particles, battles) reuse the same Y rows as
				// page one (stars, planets, nebulae, more). Both pages share positions, so only
				// one page's items should be in view at a time.
				colonyStarClustersWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/clusters(W)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// Page two's first row holds the clusters label and its none to many pairs, the
				// same ten-object layout as the stars row it shares YOne with.
				colonyStarClustersYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/clusters(Y)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarClustersNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarClustersNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarClustersFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarClustersFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarClustersSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarClustersSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarClustersManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyStarClustersManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10, colonyBackgroundYOne, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// Galaxies take row YTwo on page two, the row planets use on page one.
				colonyGalaxiesWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/galaxies(W)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyGalaxiesYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/galaxies(Y)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyGalaxiesNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyGalaxiesNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyGalaxiesFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyGalaxiesFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyGalaxiesSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyGalaxiesSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyGalaxiesManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyGalaxiesManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10, colonyBackgroundYTwo, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// Particles take row YThr on page two, the row nebulae use on page one.
				colonyParticlesWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/particles(W)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyParticlesYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/particles(Y)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyParticlesNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyParticlesNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyParticlesFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyParticlesFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyParticlesSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyParticlesSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyParticlesManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyParticlesManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10, colonyBackgroundYThr, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// Page two puts battles with full none to many values on row four, where page one
				// has only the plain more entry. That makes 42 objects on page two against 34 on
				// page one.
				colonyBattlesWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/battles(W)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBattlesYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/battles(Y)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBattlesNoneWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(W)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBattlesNoneYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/none(Y)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBattlesFewWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(W)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBattlesFewYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/few(Y)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBattlesSomeWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(W)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBattlesSomeYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/some(Y)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBattlesManyWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(W)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBattlesManyYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/many(Y)"), new Vector3(10, colonyBackgroundYFor, colonyBackgroundZ), Quaternion.identity) as GameObject;
				// Page two's back pair is separate from page one's but sits at the same X 10 and
				// row YFiv. Both back pairs overlap there.
				colonyBackgroundPageTwoBackWhite = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(W)"), new Vector3(10, colonyBackgroundYFiv, colonyBackgroundZ), Quaternion.identity) as GameObject;
				colonyBackgroundPageTwoBackYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/debugTextItems/back(Y)"), new Vector3(10, colonyBackgroundYFiv, colonyBackgroundZ), Quaternion.identity) as GameObject;

				//HighScores History Mode
				highScoresTitleX = 0.0f;
				// The high scores title keeps the standard 2.5 title row. It is parked at X 90, a
				// column no other item in this method uses.
				highScoresTitleY = 2.5f;
				highScoresTitleZ = -6.0f;
				// The high scores title is parked at X 90.
				highScoresTitle = Instantiate(Resources.Load("Prefabs/textItems/highScoresTitle"), new Vector3(90, highScoresTitleY, highScoresTitleZ), Quaternion.identity) as GameObject;

				//Colony Settings Menu
				settingsColonyTitleX = 0.0f;
				settingsColonyTitleY = 2.5f;
				settingsColonyTitleZ = -6.0f;
				// settingsColonyTitleY and Z are assigned just above. Earlier uses of these fields
				// in this method read their value from before this point.
				settingsColonyTitle = Instantiate(Resources.Load("Prefabs/textItems/settingsTitle"), new Vector3(120, settingsColonyTitleY, settingsColonyTitleZ), Quaternion.identity) as GameObject;

				//Colony Mode Records items
				colonyRecordsTitleX = 0.0f;
				// The records title fields are set just before the records title object is
				// created, so it gets Y 2.5 and Z -6 from this run's values at X 120.
				colonyRecordsTitleY = 2.5f;
				colonyRecordsTitleZ = -6.0f;
				colonyRecordsTitle = Instantiate(Resources.Load("Prefabs/textItems/recordsTitle"), new Vector3(120, colonyRecordsTitleY, colonyRecordsTitleZ), Quaternion.identity) as GameObject;
				// colonyRecordsSelect starts at 1, like every other selection field set in this
				// method.
				colonyRecordsSelect = 1;
				// colonyEntityScoresY/Z and colonyStatisticsY/Z are not set before these lines.
				// The statistics Z is assigned a few lines below.
				colonyEntityScoresWhite = Instantiate(Resources.Load("Prefabs/textItems/entityScore(W)"), new Vector3(120, colonyEntityScoresY, colonyEntityScoresZ), Quaternion.identity) as GameObject;
				// The entity score and statistics pairs are records page entries in the X 120
				// column. Their Y and Z come from fields read at this point in the method.
				colonyEntityScoresYellow = Instantiate(Resources.Load("Prefabs/textItems/entityScore(Y)"), new Vector3(120, colonyEntityScoresY, colonyEntityScoresZ), Quaternion.identity) as GameObject;
				colonyStatisticsWhite = Instantiate(Resources.Load("Prefabs/textItems/statistics(W)"), new Vector3(120, colonyStatisticsY, colonyStatisticsZ), Quaternion.identity) as GameObject;
				colonyStatisticsYellow = Instantiate(Resources.Load("Prefabs/textItems/statistics(Y)"), new Vector3(120, colonyStatisticsY, colonyStatisticsZ), Quaternion.identity) as GameObject;

				//Colony Mode Entity Score
				colonyEntityScoreTitleX = 0.0f;
				// The entity score title reads colonyEntityScoreTitleY together with
				// colonyEntityTitleZ, a Z field named differently from its X and Y. All three are
				// set on the lines just before it.
				colonyEntityScoreTitleY = 2.5f;
				colonyEntityTitleZ = -6.0f;
				colonyEntityTitle = Instantiate(Resources.Load("Prefabs/textItems/entityScoreTitle"), new Vector3(120, colonyEntityScoreTitleY, colonyEntityTitleZ), Quaternion.identity) as GameObject;
				// The entity score body sits at Y 1.25, between the 1.4 and 1.0 rows. It is a
				// single object, not a pair.
				colonyEntityScoreX = 0.0f;
				colonyEntityScoreY = 1.25f;
				colonyEntityScoreZ = -6.0f;
				colonyEntityScore = Instantiate(Resources.Load("Prefabs/textItems/recordsEntityScore"), new Vector3(120, colonyEntityScoreY, colonyEntityScoreZ), Quaternion.identity) as GameObject;

				//Colony Mode Statistics
				colonyStatisticsTitleX = 0.0f;
				// The statistics title X and Y are set here. Its Z comes from colonyStatisticsZ on
				// the next line, not from a dedicated title Z field.
				colonyStatisticsTitleY = 2.5f;
				// colonyStatisticsZ is shared between the statistics menu entry and the statistics
				// title page.
				colonyStatisticsZ = -6.0f;
				// The statistics title is created after colonyStatisticsZ gets -6, so it always
				// uses -6. This differs from the statistics entries above, which read the field
				// before this assignment.
				colonyStatisticsTitle = Instantiate(Resources.Load("Prefabs/textItems/statisticsTitle"), new Vector3(120, colonyStatisticsTitleY, colonyStatisticsZ), Quaternion.identity) as GameObject;

				// The ship sprite and the question mark share one position (1.2, 2.1), so they are
				// meant to stand in for each other at that spot.
				colonyStatisticsShipX = 1.2f;
				// The ship stores X 1.2, right of centre, while the object is created at X 120
				// with the rest of the records pages. Y 2.1 puts it just under the 2.5 title row.
				colonyStatisticsShipY = 2.1f;
				// The Z field for the ship is named colonyStatisticsShipz, with a lowercase z. It
				// is the name both this assignment and the Instantiate below use.
				colonyStatisticsShipz = -6.0f;
				colonyStatisticsShipSprite = Instantiate(Resources.Load("Prefabs/textItems/recordsEntityStatisticsShip"), new Vector3(120, colonyStatisticsShipY, colonyStatisticsShipz), Quaternion.identity) as GameObject;

				// The question mark stores the same 1.2, 2.1 and -6 as the ship. Both objects are
				// created at X 120 on row 2.1.
				colonyStatisticsQmarkX = 1.2f;
				colonyStatisticsQmarkY = 2.1f;
				colonyStatisticsQmarkZ = -6.0f;
				colonyStatisticsQmark = Instantiate(Resources.Load("Prefabs/textItems/questionMark"), new Vector3(120, colonyStatisticsQmarkY, colonyStatisticsQmarkZ), Quaternion.identity) as GameObject;

				// Statistics scores sit on the 1.0 row below the ship and question mark at 2.1,
				// with X 0 stored for centring.
				colonyStatisticsScoresX = 0.0f;
				colonyStatisticsScoresY = 1.0f;
				colonyStatisticsScoresZ = -6.0f;
				colonyStatisticsScores = Instantiate(Resources.Load("Prefabs/textItems/recordsEntityStatisticsScore"), new Vector3(120, colonyStatisticsScoresY, colonyStatisticsScoresZ), Quaternion.identity) as GameObject;
			}
		}

		//Battle Mode Menu
		{
			//Battle Title Location
			battleTitleX = 0.0f;
			// The battle title keeps the 2.5 title row and is created at X 150. X 150 is the
			// parking column for the battle menu items.
			battleTitleY = 2.5f;
			battleTitleZ = -6.0f;

			//Battle mode menu selection
			battleSelect = 1;

			//Apply Title and Battle menu items
			battleTitle = Instantiate(Resources.Load("Prefabs/textItems/battleTitle"), new Vector3(150, battleTitleY, battleTitleZ), Quaternion.identity) as GameObject;
			// Arena, conflict and settings use rows 1.4, 1.0 and 0.6, the same three rows as the
			// main menu. Each row is set up just before its pair is created, so each pair reads
			// fresh values.
			battleArenaX = 0.0f;
			battleArenaY = 1.4f;
			battleArenaZ = -6.0f;
			battleArenaWhite = Instantiate(Resources.Load("Prefabs/textItems/arena(W)"), new Vector3(150, battleArenaY, battleArenaZ), Quaternion.identity) as GameObject;
			battleArenaYellow = Instantiate(Resources.Load("Prefabs/textItems/arena(Y)"), new Vector3(150, battleArenaY, battleArenaZ), Quaternion.identity) as GameObject;
			battleConflictX = 0.0f;
			battleConflictY = 1.0f;
			battleConflictZ = -6.0f;
			battleConflictWhite = Instantiate(Resources.Load("Prefabs/textItems/conflict(W)"), new Vector3(150, battleConflictY, battleConflictZ), Quaternion.identity) as GameObject;
			battleConflictYellow = Instantiate(Resources.Load("Prefabs/textItems/conflict(Y)"), new Vector3(150, battleConflictY, battleConflictZ), Quaternion.identity) as GameObject;
			// Battle settings take the 0.6 row at X 150, like the arena and conflict pairs above
			// them.
			battleSettingsX = 0.0f;
			battleSettingsY = 0.6f;
			battleSettingsZ = -6.0f;
			// Battle settings reuse the colony settings text prefabs.
			battleSettingsWhite = Instantiate(Resources.Load("Prefabs/textItems/colonySettings(W)"), new Vector3(150, battleSettingsY, battleSettingsZ), Quaternion.identity) as GameObject;
			// The yellow battle settings copy sits on the same point as the white one at X 150, so
			// the pair overlaps until one copy is moved.
			battleSettingsYellow = Instantiate(Resources.Load("Prefabs/textItems/colonySettings(Y)"), new Vector3(150, battleSettingsY, battleSettingsZ), Quaternion.identity) as GameObject;

			//Battle Mode Settings
			settingsBattleTitleX = 0.0f;
			// The battle settings title fields are stored as 0, 2.5 and -6. The title object below
			// is positioned from the colony settings fields instead.
			settingsBattleTitleY = 2.5f;
			settingsBattleTitleZ = -6.0f;
			// The battle settings title reuses the colony settings title position and is parked at
			// X 120, not at the battle X of 150.
			settingsBattleTitle = Instantiate(Resources.Load("Prefabs/textItems/settingsTitle"), new Vector3(120, settingsColonyTitleY, settingsColonyTitleZ), Quaternion.identity) as GameObject;
		}

		//Options Menu
		{
			//Options Title Location
			optionsTitleX = 0.0f;
			// The options title uses the standard 2.5 row. Options items are parked at X 210.
			optionsTitleY = 2.5f;
			optionsTitleZ = -6.0f;

			//Options menu selection
			optionsSelect = 1;

			//Options menu item locations
			optionsMusicX = 0.0f;
			// The options page has four label rows: music 1.4, sound 1.0, passcode 0.6 and extra
			// 0.2. Only music and sound get a count item beside them.
			optionsMusicY = 1.4f;
			optionsMusicZ = -6.0f;
			// The count text sits 0.6 to the right of its label, on the same row.
			optionsMusicCountX = 0.6f;
			optionsMusicCountY = 1.4f;
			optionsMusicCountZ = -6.0f;
			optionsSoundX = 0.0f;
			optionsSoundY = 1.0f;
			optionsSoundZ = -6.0f;
			// The sound count mirrors the music count. Its stored X is 0.6 right of the label, on
			// the 1.0 row.
			optionsSoundCountX = 0.6f;
			optionsSoundCountY = 1.0f;
			optionsSoundCountZ = -6.0f;
			optionsPasscodeX = 0.0f;
			optionsPasscodeY = 0.6f;
			optionsPasscodeZ = -6.0f;
			optionsExtraX = 0.0f;
			optionsExtraY = 0.2f;
			optionsExtraZ = -6.0f;

			//Apply Options mode items
			optionsTitle = Instantiate(Resources.Load("Prefabs/textItems/optionsTitle"), new Vector3(210, optionsTitleY, optionsTitleZ), Quaternion.identity) as GameObject;
			// The music label pair is created at X 210 on row 1.4, with both colours overlapping.
			optionsMusicWhite = Instantiate(Resources.Load("Prefabs/textItems/optionsMusic(W)"), new Vector3(210, optionsMusicY, optionsMusicZ), Quaternion.identity) as GameObject;
			optionsMusicYellow = Instantiate(Resources.Load("Prefabs/textItems/optionsMusic(Y)"), new Vector3(210, optionsMusicY, optionsMusicZ), Quaternion.identity) as GameObject;
			// The count items take the label's Y and Z from the options block.
			// optionsMusicCountX/Y/Z are stored for later placement.
			optionsMusicCountWhite = Instantiate(Resources.Load("Prefabs/textItems/optionsMusicCount(W)"), new Vector3(210, optionsMusicY, optionsMusicZ), Quaternion.identity) as GameObject;
			optionsMusicCountYellow = Instantiate(Resources.Load("Prefabs/textItems/optionsMusicCount(Y)"), new Vector3(210, optionsMusicY, optionsMusicZ), Quaternion.identity) as GameObject;
			// The sound label pair sits on row 1.0 at X 210, directly beneath the music row.
			optionsSoundWhite = Instantiate(Resources.Load("Prefabs/textItems/optionsSound(W)"), new Vector3(210, optionsSoundY, optionsSoundZ), Quaternion.identity) as GameObject;
			optionsSoundYellow = Instantiate(Resources.Load("Prefabs/textItems/optionsSound(Y)"), new Vector3(210, optionsSoundY, optionsSoundZ), Quaternion.identity) as GameObject;
			optionsSoundCountWhite = Instantiate(Resources.Load("Prefabs/textItems/optionsSoundCount(W)"), new Vector3(210, optionsSoundY, optionsSoundZ), Quaternion.identity) as GameObject;
			// The yellow sound count takes the sound row's Y and Z, as its white twin does.
			optionsSoundCountYellow = Instantiate(Resources.Load("Prefabs/textItems/optionsSoundCount(Y)"), new Vector3(210, optionsSoundY, optionsSoundZ), Quaternion.identity) as GameObject;
			// The passcode and extra label pairs have no count items created beside them; each row
			// is a plain pair.
			optionsPasscodeWhite = Instantiate(Resources.Load("Prefabs/textItems/optionsPasscode(W)"), new Vector3(210, optionsPasscodeY, optionsPasscodeZ), Quaternion.identity) as GameObject;
			optionsPasscodeYellow = Instantiate(Resources.Load("Prefabs/textItems/optionsPasscode(Y)"), new Vector3(210, optionsPasscodeY, optionsPasscodeZ), Quaternion.identity) as GameObject;
			optionsExtraWhite = Instantiate(Resources.Load("Prefabs/textItems/optionsExtra(W)"), new Vector3(210, optionsExtraY, optionsExtraZ), Quaternion.identity) as GameObject;;
			optionsExtraYellow = Instantiate(Resources.Load("Prefabs/textItems/optionsExtra(Y)"), new Vector3(210, optionsExtraY, optionsExtraZ), Quaternion.identity) as GameObject;;
	
			//Passcode Menu Title
			passcodeTitleX = 0.0f;
			// The passcode title is parked at X 240 and is the only object created for the
			// passcode page in this method.
			passcodeTitleY = 2.5f;
			passcodeTitleZ = -6.0f;

			//Passcode Mode menu selection
			passcodeSelect = 1;

			//Apply Passcode Title item
			passcodeTitle = Instantiate(Resources.Load("Prefabs/textItems/passcodeTitle"), new Vector3(240, passcodeTitleY, passcodeTitleZ), Quaternion.identity) as GameObject;
	
			//Extra Content Menu Title
			extraTitleX = 0.0f;
			// The extras title uses the 2.5 row at X 270. Extras entries below use four rows:
			// credits 1.4, build 1.0, mega 0.6 and debug 0.2.
			extraTitleY = 2.5f;
			extraTitleZ = -6.0f;

			//Extra Content Mode menu location
			extraCreditsX = 0.0f;
			extraCreditsY = 1.4f;
			extraCreditsZ = -6.0f;
			extraBuildX = 0.0f;
			extraBuildY = 1.0f;
			extraBuildZ = -6.0f;
			extraMegaX = 0.0f;
			extraMegaY = 0.6f;
			extraMegaZ = -6.0f;
			extraDebugX = 0.0f;
			extraDebugY = 0.2f;
			extraDebugZ = -6.0f;

			// extraSelect starts at 1, matching every other selection field here.
			extraSelect = 1;

			//Apply Title and Extras menu items
			extraTitle = Instantiate(Resources.Load("Prefabs/textItems/extraTitle"), new Vector3(270, extraTitleY, extraTitleZ), Quaternion.identity) as GameObject;
			// The credits pair sits on the top extras row at 1.4, parked at X 270 with both
			// colours overlapping.
			extraCreditsWhite = Instantiate(Resources.Load("Prefabs/textItems/extraCredits(W)"), new Vector3(270, extraCreditsY, extraCreditsZ), Quaternion.identity) as GameObject;
			extraCreditsYellow = Instantiate(Resources.Load("Prefabs/textItems/extraCredits(Y)"), new Vector3(270, extraCreditsY, extraCreditsZ), Quaternion.identity) as GameObject;
			extraBuildWhite = Instantiate(Resources.Load("Prefabs/textItems/extraBuild(W)"), new Vector3(270, extraBuildY, extraBuildZ), Quaternion.identity) as GameObject;
			extraBuildYellow = Instantiate(Resources.Load("Prefabs/textItems/extraBuild(Y)"), new Vector3(270, extraBuildY, extraBuildZ), Quaternion.identity) as GameObject;
			extraMegaWhite = Instantiate(Resources.Load("Prefabs/textItems/extraMega(W)"), new Vector3(270, extraMegaY, extraMegaZ), Quaternion.identity) as GameObject;
			extraMegaYellow = Instantiate(Resources.Load("Prefabs/textItems/extraMega(Y)"), new Vector3(270, extraMegaY, extraMegaZ), Quaternion.identity) as GameObject;
			// The cylo entries share the mega row's position, so only one of the pair should be
			// shown at a time.
			extraCyloWhite = Instantiate(Resources.Load("Prefabs/textItems/extraCylo(W)"), new Vector3(270, extraMegaY, extraMegaZ), Quaternion.identity) as GameObject;
			extraCyloYellow = Instantiate(Resources.Load("Prefabs/textItems/extraCylo(Y)"), new Vector3(270, extraMegaY, extraMegaZ), Quaternion.identity) as GameObject;
			// The debug pair takes the 0.2 row, the last extras row, below the mega and cylo pairs
			// that share 0.6.
			extraDebugWhite = Instantiate(Resources.Load("Prefabs/textItems/extraDebug(W)"), new Vector3(270, extraDebugY, extraDebugZ), Quaternion.identity) as GameObject;
			extraDebugYellow = Instantiate(Resources.Load("Prefabs/textItems/extraDebug(Y)"), new Vector3(270, extraDebugY, extraDebugZ), Quaternion.identity) as GameObject;
	
			//Build Screen Title
			buildTitleX = 0.0f;
			// The build title uses the 2.5 row and is parked at X 300. It is the only object
			// created for the build page here.
			buildTitleY = 2.5f;
			buildTitleZ = -6.0f;

			//Build screen menu selection
			buildSelect = 1;

			//Apply Build Title item
			buildTitle = Instantiate(Resources.Load("Prefabs/textItems/buildTitle"), new Vector3(300, buildTitleY, buildTitleZ), Quaternion.identity) as GameObject;

			//Mega Screen Title
			megaTitleX = 0.0f;
			// The mega title uses the 2.5 row and is parked at X 330 with the mega mode menu
			// object.
			megaTitleY = 2.5f;
			megaTitleZ = -6.0f;

			//Mega screen menu selection
			megaSelect = 1;

			// megaModeMenuY is 0, below the lowest text row of 0.2 used elsewhere, so the mega
			// menu object sits lower than any text entry on any page.
			megaModeMenuX = 0.0f;
			megaModeMenuY = 0.0f;
			megaModeMenuZ = -6.0f;

			//Apply Mega Title and menu items
			megaTitle = Instantiate(Resources.Load("Prefabs/textItems/megaTitle"), new Vector3(330, megaTitleY, megaTitleZ), Quaternion.identity) as GameObject;
			// The mega mode menu is a single object at Y 0, not a white/yellow pair.
			megaModeMenuObject = Instantiate(Resources.Load("Prefabs/textItems/megaModeMenu"), new Vector3(330, megaModeMenuY, megaModeMenuZ), Quaternion.identity) as GameObject;

			// This static unlock check flag persists across scene loads, so it is cleared each
			// time the menu starts.
			megaModeMenu.megaModeCheckUnlock = false;

			//Cylo Mode Title
			cyloTitleX = 0.0f;
			// The cylo title is parked at X 360, the highest parking column in this method. It is
			// the only object created for the cylo page before ResetAllTitles runs.
			cyloTitleY = 2.5f;
			cyloTitleZ = -6.0f;

			//Cylo screen selection
			cyloSelect = 1;

			//Apply Cylo Title item
			cyloTitle = Instantiate(Resources.Load("Prefabs/textItems/cyloTitle"), new Vector3(360, cyloTitleY, cyloTitleZ), Quaternion.identity) as GameObject;
		}

		//Reset All item titles
		ResetAllTitles();
	}	
}
