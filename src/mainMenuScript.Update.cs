/*
 * Runs the main menu as a set of pages numbered in menuDisplay, moves the player between them and
 * redraws the current page every frame. Each frame Update counts down the input timer, lets
 * SelectMenu move the current page's selection, and wraps every selection with WrapSelect. It then
 * turns a LeftLaser press into a move deeper, a ScoreCount flag or a scene load, and a RightLaser
 * press into a move to the parent page. After navigation it parks all items through
 * ResetAllTitles, and ShowItem puts the white or yellow twin of each of the page's items in view.
 * Deeper pages get longer codes, so 2033 is a child of 2032 and 2051 is a child of 203, and
 * ScoreCount.mainMenuDisplayScores is kept in step for the pages that read it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class mainMenuScript : MonoBehaviour {

	/// <summary>
	/// Unity calls this once per frame, and the steps keep a fixed order because each reads what
	/// the one before left: a selection moved by SelectMenu is wrapped before the confirm reads it,
	/// and the drawing uses the page the confirm chose.
	/// </summary>
	void Update () {

		//Count the time between inputs down to 0
		if (timer > 0) {
			// Time.deltaTime is the seconds since the last frame, so timer falls by real time
			// whatever the frame rate.
			timer -= Time.deltaTime;
		}
		// The last subtraction overshoots (0.01 minus 0.016 gives -0.006), so the value is snapped
		// to exactly 0 and never stays negative.
		if (timer < 0) {
			timer = 0;
		}

		//Stick and keyboard input of the page shown
		SelectMenu();

		//Keep every page's selection within its items: one above the first is the last, one below
		//the last is the first
		menuSelect = WrapSelect(menuSelect, 3);
		// None of the page changes below resets a selection, so each page keeps its own highlight
		// across visits. The wraps run after SelectMenu and before the confirm checks, so a step
		// past either end never reaches them as 0 or items + 1.
		colonySelect = WrapSelect(colonySelect, 2);
		colonyCampaignSelect = WrapSelect(colonyCampaignSelect, 4);
		colonyWarfareSelect = WrapSelect(colonyWarfareSelect, 4);
		colonyCampaignSettingsSelect = WrapSelect(colonyCampaignSettingsSelect, 4);
		colonyWarfareSettingsSelect = WrapSelect(colonyWarfareSettingsSelect, 4);
		colonyCampaignBackgroundPageOneSelect = WrapSelect(colonyCampaignBackgroundPageOneSelect, 5);
		colonyCampaignBackgroundPageTwoSelect = WrapSelect(colonyCampaignBackgroundPageTwoSelect, 5);
		colonyWarfareBackgroundPageOneSelect = WrapSelect(colonyWarfareBackgroundPageOneSelect, 5);
		colonyWarfareBackgroundPageTwoSelect = WrapSelect(colonyWarfareBackgroundPageTwoSelect, 5);
		// colonyRecordsSelect serves both the Campaign Records page (2051) and the Warfare Records
		// page (2061), so a choice made on one is the starting highlight on the other.
		colonyRecordsSelect = WrapSelect(colonyRecordsSelect, 2);
		battleSelect = WrapSelect(battleSelect, 3);
		optionsSelect = WrapSelect(optionsSelect, 4);
		extraSelect = WrapSelect(extraSelect, 5);

		//Confirm the selected item
		if (Input.GetButtonDown("LeftLaser")) {
			// Each branch reads only its own page's selection, and an item with no case here, such
			// as Credits on the Extra page, does nothing on LeftLaser.
			if (menuDisplay == 1) {
				if (menuSelect == 1) {
					menuDisplay = 2;
				} else if (menuSelect == 2) {
					menuDisplay = 3;
				} else if (menuSelect == 3) {
					menuDisplay = 4;
				}
			} else if (menuDisplay == 2) {
				// Entering a mode's menu writes the same code to mainMenuDisplayScores as to
				// menuDisplay, e.g. Campaign gives 203 for both.
				if (colonySelect == 1) {
					menuDisplay = 203;
					ScoreCount.mainMenuDisplayScores = 203;
				} else if (colonySelect == 2) {
					menuDisplay = 204;
					ScoreCount.mainMenuDisplayScores = 204;
				}
			} else if (menuDisplay == 203) {
				if (colonyCampaignSelect == 1) {
					// The mode flag is written before the load call; SceneManager.LoadScene
					// completes on the next frame, so the rest of this Update still runs on the
					// menu.
					ScoreCount.colonyCampaignActive = true;
					SceneManager.LoadScene(1);
				} else if (colonyCampaignSelect == 2) {
					// Records does not touch mainMenuDisplayScores, so it keeps the 203 written on
					// entering Campaign; the same holds for Settings at 2032.
					menuDisplay = 2051;
				} else if (colonyCampaignSelect == 3) {
					menuDisplay = 2031;
					ScoreCount.mainMenuDisplayScores = 2031;
				} else if (colonyCampaignSelect == 4) {
					menuDisplay = 2032;
				}
			} else if (menuDisplay == 204) {
				if (colonyWarfareSelect == 1) {
					ScoreCount.colonyWarfareActive = true;
					SceneManager.LoadScene(1);
				} else if (colonyWarfareSelect == 2) {
					menuDisplay = 2061;
				} else if (colonyWarfareSelect == 3) {
					menuDisplay = 2041;
					ScoreCount.mainMenuDisplayScores = 2041;
				} else if (colonyWarfareSelect == 4) {
					menuDisplay = 2042;
				}
			} else if (menuDisplay == 2032) {
				// On Settings only the fourth row, Background, has a confirm action in this
				// method; rows 1 to 3 do nothing here.
				if (colonyCampaignSettingsSelect == 4) {
					menuDisplay = 2033;
				}
			} else if (menuDisplay == 2042) {
				if (colonyWarfareSettingsSelect == 4) {
					menuDisplay = 2043;
				}
			} else if (menuDisplay == 2033) {
				// Page one's fourth row, More, opens page two, and its fifth row, Back, returns to
				// Settings just as RightLaser would.
				if (colonyCampaignBackgroundPageOneSelect == 4) {
					menuDisplay = 2034;
				} else if (colonyCampaignBackgroundPageOneSelect == 5) {
					menuDisplay = 2032;
				}
			} else if (menuDisplay == 2034) {
				// Page two has no forward row; only its fifth row, Back, acts, and it leads to
				// page one.
				if (colonyCampaignBackgroundPageTwoSelect == 5) {
					menuDisplay = 2033;
				}
			} else if (menuDisplay == 2043) {
				if (colonyWarfareBackgroundPageOneSelect == 4) {
					menuDisplay = 2044;
				} else if (colonyWarfareBackgroundPageOneSelect == 5) {
					menuDisplay = 2042;
				}
			} else if (menuDisplay == 2044) {
				if (colonyWarfareBackgroundPageTwoSelect == 5) {
					menuDisplay = 2043;
				}
			} else if (menuDisplay == 2051) {
				// Entity Scores and Statistics use five-digit score codes, 20312 and 20313 for
				// Campaign and 20412 and 20413 for Warfare, while menuDisplay takes 2052 and 2053
				// or 2062 and 2063.
				if (colonyRecordsSelect == 1) {
					menuDisplay = 2052;
					ScoreCount.mainMenuDisplayScores = 20312;
				} else if (colonyRecordsSelect == 2) {
					menuDisplay = 2053;
					ScoreCount.mainMenuDisplayScores = 20313;
					// ReloadRecords runs once, on the press that opens Statistics, not on every
					// frame the page is shown.
					ReloadRecords();
				}
			} else if (menuDisplay == 2061) {
				// Reads the same colonyRecordsSelect as the Campaign Records page.
				if (colonyRecordsSelect == 1) {
					menuDisplay = 2062;
					ScoreCount.mainMenuDisplayScores = 20412;
				} else if (colonyRecordsSelect == 2) {
					menuDisplay = 2063;
					ScoreCount.mainMenuDisplayScores = 20413;
					ReloadRecords();
				}
			} else if (menuDisplay == 3) {
				if (battleSelect == 1) {
					// Arena and Conflict each set their own ScoreCount flag and load different
					// scenes, 2 and 3; Settings, the third item, has no confirm case.
					ScoreCount.battleArenaModeActive = true;
					SceneManager.LoadScene(2);
				} else if (battleSelect == 2) {
					ScoreCount.battleConflictModeActive = true;
					SceneManager.LoadScene(3);
				}
			} else if (menuDisplay == 4) {
				// Passcode and Extra open pages 5 and 6; Music and Sound have no confirm case
				// here.
				if (optionsSelect == 3) {
					menuDisplay = 5;
				} else if (optionsSelect == 4) {
					menuDisplay = 6;
				}
			} else if (menuDisplay == 6) {
				if (extraSelect == 2) {
					menuDisplay = 7;
				} else if (extraSelect == 3) {
					menuDisplay = 8;
				} else if (extraSelect == 4) {
					menuDisplay = 9;
				} else if (extraSelect == 5 && ScoreCount.extraDebugUnlocked == true) {
					SceneManager.LoadScene(5);
				}
			} else if (menuDisplay == 8) {
				//Begin turns yellow once the chosen mega mode is unlocked and ready
				if (megaModeMenu.megaModeBeginReady == true) {
					// The wave size comes straight from megaModeMenu's current choice and is
					// written before scene 4 is requested.
					megaModeCount.megaModeWaveSize = megaModeMenu.megaModeMenuSelect;
					SceneManager.LoadScene(4);
				}
			}

		//Go back to the page above
		} else if (Input.GetButtonDown("RightLaser")) {
			// RightLaser is tested only when LeftLaser was not pressed, so if both go down in the
			// same frame only the confirm acts. The main page 1 has no case, so pressing back
			// there leaves it in place.
			if (menuDisplay == 2 || menuDisplay == 3 || menuDisplay == 4) {
				menuDisplay = 1;
			} else if (menuDisplay == 203 || menuDisplay == 204) {
				menuDisplay = 2;
			} else if (menuDisplay == 2031 || menuDisplay == 2032 || menuDisplay == 2051) {
				// Leaving High Scores, Settings or Records for the Campaign menu writes 203 again,
				// undoing the 2031 set on entering High Scores.
				menuDisplay = 203;
				ScoreCount.mainMenuDisplayScores = 203;
			} else if (menuDisplay == 2041 || menuDisplay == 2042 || menuDisplay == 2061) {
				menuDisplay = 204;
				ScoreCount.mainMenuDisplayScores = 204;
			} else if (menuDisplay == 2033) {
				menuDisplay = 2032;
			} else if (menuDisplay == 2034) {
				menuDisplay = 2033;
			} else if (menuDisplay == 2043) {
				menuDisplay = 2042;
			} else if (menuDisplay == 2044) {
				menuDisplay = 2043;
			} else if (menuDisplay == 2052 || menuDisplay == 2053) {
				// Back from Entity Scores or Statistics returns to Records and restores the mode
				// code 203, the value Records held on entry.
				menuDisplay = 2051;
				ScoreCount.mainMenuDisplayScores = 203;
			} else if (menuDisplay == 2062 || menuDisplay == 2063) {
				menuDisplay = 2061;
				ScoreCount.mainMenuDisplayScores = 204;
			} else if (menuDisplay == 5 || menuDisplay == 6) {
				menuDisplay = 4;
			} else if (menuDisplay == 7 || menuDisplay == 8 || menuDisplay == 9) {
				menuDisplay = 6;
			}
		}

		//The eighth passcode character has been entered
		if (menuDisplay == 5 && ScoreCount.pcChar > 8) {
			// This runs after navigation, so a press that left page 5 this frame skips it. The
			// test is strictly greater than 8, and it repeats on every frame that both conditions
			// hold.
			checkPasscode();
		}

		// Copied after this frame's navigation, so code reading menuDisplayPublic sees the page
		// drawn below, not the page shown before the press.
		menuDisplayPublic = menuDisplay;

		//Park every item in its column, then show the page
		ResetAllTitles();
		//ResetAllTitles leaves the cylo title out, so it goes back to its column from Start here
		cyloTitle.transform.position = new Vector3(360, cyloTitleY, cyloTitleZ);

		//Main Menu
		if (menuDisplay == 1) {
			// Only the current page's branch runs, so every item of the other pages stays where
			// ResetAllTitles put it, and each ShowItem call places one twin and leaves the other
			// parked.
			mainMenuTitle.transform.position = new Vector3(titleX, titleY, titleZ);
			// With menuSelect 2, for example, Colony and Options are placed white and Battle is
			// placed yellow.
			ShowItem(colonyWhite, colonyYellow, menuSelect == 1, colonyX, colonyY, colonyZ);
			ShowItem(battleWhite, battleYellow, menuSelect == 2, battleX, battleY, battleZ);
			ShowItem(optionsWhite, optionsYellow, menuSelect == 3, optionsX, optionsY, optionsZ);
		}

		//Colony Mode Menu
		if (menuDisplay == 2) {
			colonyTitle.transform.position = new Vector3(colonyTitleX, colonyTitleY, colonyTitleZ);
			ShowItem(colonyCampaignWhite, colonyCampaignYellow, colonySelect == 1, colonyCampaignX, colonyCampaignY, colonyCampaignZ);
			ShowItem(colonyWarfareWhite, colonyWarfareYellow, colonySelect == 2, colonyWarfareX, colonyWarfareY, colonyWarfareZ);
		}

		//Campaign Mode Menu
		if (menuDisplay == 203) {
			colonyCampaignTitle.transform.position = new Vector3(colonyCampaignTitleX, colonyCampaignTitleY, colonyCampaignTitleZ);
			ShowItem(colonyCampaignBeginWhite, colonyCampaignBeginYellow, colonyCampaignSelect == 1, colonyCampaignBeginX, colonyCampaignBeginY, colonyCampaignBeginZ);
			ShowItem(colonyCampaignRecordsWhite, colonyCampaignRecordsYellow, colonyCampaignSelect == 2, colonyCampaignRecordsX, colonyCampaignRecordsY, colonyCampaignRecordsZ);
			ShowItem(colonyCampaignHighScoresWhite, colonyCampaignHighScoresYellow, colonyCampaignSelect == 3, colonyCampaignHighScoresX, colonyCampaignHighScoresY, colonyCampaignHighScoresZ);
			ShowItem(colonyCampaignSettingsWhite, colonyCampaignSettingsYellow, colonyCampaignSelect == 4, colonyCampaignSettingsX, colonyCampaignSettingsY, colonyCampaignSettingsZ);
		}

		//Warfare Mode Menu
		if (menuDisplay == 204) {
			colonyWarfareTitle.transform.position = new Vector3(colonyWarfareTitleX, colonyWarfareTitleY, colonyWarfareTitleZ);
			ShowItem(colonyWarfareBeginWhite, colonyWarfareBeginYellow, colonyWarfareSelect == 1, colonyWarfareBeginX, colonyWarfareBeginY, colonyWarfareBeginZ);
			ShowItem(colonyWarfareRecordsWhite, colonyWarfareRecordsYellow, colonyWarfareSelect == 2, colonyWarfareRecordsX, colonyWarfareRecordsY, colonyWarfareRecordsZ);
			ShowItem(colonyWarfareHighScoresWhite, colonyWarfareHighScoresYellow, colonyWarfareSelect == 3, colonyWarfareHighScoresX, colonyWarfareHighScoresY, colonyWarfareHighScoresZ);
			ShowItem(colonyWarfareSettingsWhite, colonyWarfareSettingsYellow, colonyWarfareSelect == 4, colonyWarfareSettingsX, colonyWarfareSettingsY, colonyWarfareSettingsZ);
		}

		//High Scores of either mode (mainMenuDisplayScores tells the list which)
		if (menuDisplay == 2031 || menuDisplay == 2041) {
			// Both objects are placed plainly, with no highlight, since this page has no
			// selectable rows.
			highScoresTitle.transform.position = new Vector3(highScoresTitleX, highScoresTitleY, highScoresTitleZ);
			highScoresList.transform.position = new Vector3(highScoresListX, highScoresListY, highScoresListZ);
		}

		//Campaign Mode Settings: a value sits on its label's row at its own X
		if (menuDisplay == 2032) {
			colonyCampaignSettingsTitle.transform.position = new Vector3(colonyCampaignSettingsTitleX, colonyCampaignSettingsTitleY, colonyCampaignSettingsTitleZ);
			ShowItem(colonyCampaignDifficultyWhite, colonyCampaignDifficultyYellow, colonyCampaignSettingsSelect == 1, colonyCampaignDifficultyX, colonyCampaignDifficultyY, colonyCampaignDifficultyZ);
			// The difficulty value uses the label's Y and Z with its own X and the same selected
			// test, so label and value turn yellow together on row 1.
			ShowItem(colonyCampaignDifficultySelectWhite, colonyCampaignDifficultySelectYellow, colonyCampaignSettingsSelect == 1, colonyCampaignDifficultySelectX, colonyCampaignDifficultyY, colonyCampaignDifficultyZ);
			ShowItem(colonyCampaignTeamfireWhite, colonyCampaignTeamfireYellow, colonyCampaignSettingsSelect == 2, colonyCampaignTeamfireX, colonyCampaignTeamfireY, colonyCampaignTeamfireZ);
			if (ScoreCount.colonyCampaignTeamFireActive == true) {
				// Only the On pair or the Off pair is placed, by the current team fire flag, and
				// the other pair stays parked. Both twins use the white's X, so a change of
				// highlight does not shift the word.
				ShowItem(colonyCampaignTeamfireSelectOnWhite, colonyCampaignTeamfireSelectOnYellow, colonyCampaignSettingsSelect == 2, colonyCampaignTeamfireSelectOnWhiteX, colonyCampaignTeamfireY, colonyCampaignTeamfireZ);
			} else {
				ShowItem(colonyCampaignTeamfireSelectOffWhite, colonyCampaignTeamfireSelectOffYellow, colonyCampaignSettingsSelect == 2, colonyCampaignTeamfireSelectOffWhiteX, colonyCampaignTeamfireY, colonyCampaignTeamfireZ);
			}
			ShowItem(colonyCampaignDropsWhite, colonyCampaignDropsYellow, colonyCampaignSettingsSelect == 3, colonyCampaignDropsX, colonyCampaignDropsY, colonyCampaignDropsZ);
			// Drops works like team fire: its flag picks the On or the Off pair, shown at the same
			// row as its label.
			if (ScoreCount.colonyCampaignDropsActive == true) {
				ShowItem(colonyCampaignDropsSelectOnWhite, colonyCampaignDropsSelectOnYellow, colonyCampaignSettingsSelect == 3, colonyCampaignDropsSelectOnWhiteX, colonyCampaignDropsY, colonyCampaignDropsZ);
			} else {
				ShowItem(colonyCampaignDropsSelectOffWhite, colonyCampaignDropsSelectOffYellow, colonyCampaignSettingsSelect == 3, colonyCampaignDropsSelectOffWhiteX, colonyCampaignDropsY, colonyCampaignDropsZ);
			}
			ShowItem(colonyCampaignBackgroundWhite, colonyCampaignBackgroundYellow, colonyCampaignSettingsSelect == 4, colonyCampaignBackgroundX, colonyCampaignBackgroundY, colonyCampaignBackgroundZ);
		}

		//Warfare Mode Settings
		if (menuDisplay == 2042) {
			colonyWarfareSettingsTitle.transform.position = new Vector3(colonyWarfareSettingsTitleX, colonyWarfareSettingsTitleY, colonyWarfareSettingsTitleZ);
			ShowItem(colonyWarfareDifficultyWhite, colonyWarfareDifficultyYellow, colonyWarfareSettingsSelect == 1, colonyWarfareDifficultyX, colonyWarfareDifficultyY, colonyWarfareDifficultyZ);
			ShowItem(colonyWarfareDifficultySelectWhite, colonyWarfareDifficultySelectYellow, colonyWarfareSettingsSelect == 1, colonyWarfareDifficultySelectX, colonyWarfareDifficultyY, colonyWarfareDifficultyZ);
			ShowItem(colonyWarfareTeamfireWhite, colonyWarfareTeamfireYellow, colonyWarfareSettingsSelect == 2, colonyWarfareTeamfireX, colonyWarfareTeamfireY, colonyWarfareTeamfireZ);
			// Warfare reads its own team fire and drops flags, so the two modes keep separate
			// values for these settings.
			if (ScoreCount.colonyWarfareTeamFireActive == true) {
				ShowItem(colonyWarfareTeamfireSelectOnWhite, colonyWarfareTeamfireSelectOnYellow, colonyWarfareSettingsSelect == 2, colonyWarfareTeamfireSelectOnWhiteX, colonyWarfareTeamfireY, colonyWarfareTeamfireZ);
			} else {
				ShowItem(colonyWarfareTeamfireSelectOffWhite, colonyWarfareTeamfireSelectOffYellow, colonyWarfareSettingsSelect == 2, colonyWarfareTeamfireSelectOffWhiteX, colonyWarfareTeamfireY, colonyWarfareTeamfireZ);
			}
			ShowItem(colonyWarfareDropsWhite, colonyWarfareDropsYellow, colonyWarfareSettingsSelect == 3, colonyWarfareDropsX, colonyWarfareDropsY, colonyWarfareDropsZ);
			if (ScoreCount.colonyWarfareDropsActive == true) {
				ShowItem(colonyWarfareDropsSelectOnWhite, colonyWarfareDropsSelectOnYellow, colonyWarfareSettingsSelect == 3, colonyWarfareDropsSelectOnWhiteX, colonyWarfareDropsY, colonyWarfareDropsZ);
			} else {
				ShowItem(colonyWarfareDropsSelectOffWhite, colonyWarfareDropsSelectOffYellow, colonyWarfareSettingsSelect == 3, colonyWarfareDropsSelectOffWhiteX, colonyWarfareDropsY, colonyWarfareDropsZ);
			}
			ShowItem(colonyWarfareBackgroundWhite, colonyWarfareBackgroundYellow, colonyWarfareSettingsSelect == 4, colonyWarfareBackgroundX, colonyWarfareBackgroundY, colonyWarfareBackgroundZ);
		}

		//Background Settings page one of either mode: stars, planets, nebulae, more, back. Each row
		//shows its label and the None, Few, Some or Many of its value
		if (menuDisplay == 2033 || menuDisplay == 2043) {
			// backgroundSelect starts as the Campaign selection and is swapped for the Warfare one
			// on 2043, so one set of draw calls serves both pages.
			int backgroundSelect = colonyCampaignBackgroundPageOneSelect;
			if (menuDisplay == 2043) {
				backgroundSelect = colonyWarfareBackgroundPageOneSelect;
			}
			colonySettingsBackgroundTitle.transform.position = new Vector3(colonySettingsBackgroundTitleX, colonySettingsBackgroundTitleY, colonySettingsBackgroundTitleZ);
			// Label and value go to the same point, x 0 on the row's Y. For example, debugStars 2
			// with backgroundSelect 1 puts the yellow Stars label and the yellow Some at (0,
			// colonyBackgroundYOne, colonyBackgroundZ).
			ShowItem(colonyStarsWhite, colonyStarsYellow, backgroundSelect == 1, 0.0f, colonyBackgroundYOne, colonyBackgroundZ);
			// The values come from ScoreCount's debug counts, which both modes read, so the
			// Campaign and Warfare pages show the same values. A count outside 0 to 3 places no
			// value sprite.
			if (ScoreCount.debugStars == 0) { ShowItem(colonyStarsNoneWhite, colonyStarsNoneYellow, backgroundSelect == 1, 0.0f, colonyBackgroundYOne, colonyBackgroundZ); }
			if (ScoreCount.debugStars == 1) { ShowItem(colonyStarsFewWhite, colonyStarsFewYellow, backgroundSelect == 1, 0.0f, colonyBackgroundYOne, colonyBackgroundZ); }
			if (ScoreCount.debugStars == 2) { ShowItem(colonyStarsSomeWhite, colonyStarsSomeYellow, backgroundSelect == 1, 0.0f, colonyBackgroundYOne, colonyBackgroundZ); }
			if (ScoreCount.debugStars == 3) { ShowItem(colonyStarsManyWhite, colonyStarsManyYellow, backgroundSelect == 1, 0.0f, colonyBackgroundYOne, colonyBackgroundZ); }
			ShowItem(colonyPlanetsWhite, colonyPlanetsYellow, backgroundSelect == 2, 0.0f, colonyBackgroundYTwo, colonyBackgroundZ);
			if (ScoreCount.debugPlanets == 0) { ShowItem(colonyPlanetsNoneWhite, colonyPlanetsNoneYellow, backgroundSelect == 2, 0.0f, colonyBackgroundYTwo, colonyBackgroundZ); }
			if (ScoreCount.debugPlanets == 1) { ShowItem(colonyPlanetsFewWhite, colonyPlanetsFewYellow, backgroundSelect == 2, 0.0f, colonyBackgroundYTwo, colonyBackgroundZ); }
			if (ScoreCount.debugPlanets == 2) { ShowItem(colonyPlanetsSomeWhite, colonyPlanetsSomeYellow, backgroundSelect == 2, 0.0f, colonyBackgroundYTwo, colonyBackgroundZ); }
			if (ScoreCount.debugPlanets == 3) { ShowItem(colonyPlanetsManyWhite, colonyPlanetsManyYellow, backgroundSelect == 2, 0.0f, colonyBackgroundYTwo, colonyBackgroundZ); }
			ShowItem(colonyNebulaeWhite, colonyNebulaeYellow, backgroundSelect == 3, 0.0f, colonyBackgroundYThr, colonyBackgroundZ);
			if (ScoreCount.debugNebulae == 0) { ShowItem(colonyNebulaeNoneWhite, colonyNebulaeNoneYellow, backgroundSelect == 3, 0.0f, colonyBackgroundYThr, colonyBackgroundZ); }
			if (ScoreCount.debugNebulae == 1) { ShowItem(colonyNebulaeFewWhite, colonyNebulaeFewYellow, backgroundSelect == 3, 0.0f, colonyBackgroundYThr, colonyBackgroundZ); }
			if (ScoreCount.debugNebulae == 2) { ShowItem(colonyNebulaeSomeWhite, colonyNebulaeSomeYellow, backgroundSelect == 3, 0.0f, colonyBackgroundYThr, colonyBackgroundZ); }
			if (ScoreCount.debugNebulae == 3) { ShowItem(colonyNebulaeManyWhite, colonyNebulaeManyYellow, backgroundSelect == 3, 0.0f, colonyBackgroundYThr, colonyBackgroundZ); }
			// More and Back are labels only, with no value beside them.
			ShowItem(colonyBackgroundMoreWhite, colonyBackgroundMoreYellow, backgroundSelect == 4, 0.0f, colonyBackgroundYFor, colonyBackgroundZ);
			ShowItem(colonyBackgroundPageOneBackWhite, colonyBackgroundPageOneBackYellow, backgroundSelect == 5, 0.0f, colonyBackgroundYFiv, colonyBackgroundZ);
		}

		//Background Settings page two of either mode: star clusters, particles, battles, galaxies,
		//back, one row each in the order SelectMenu steps them
		if (menuDisplay == 2034 || menuDisplay == 2044) {
			// Same choice of selection as on page one, with the Warfare page two code 2044.
			int backgroundSelect = colonyCampaignBackgroundPageTwoSelect;
			if (menuDisplay == 2044) {
				backgroundSelect = colonyWarfareBackgroundPageTwoSelect;
			}
			colonySettingsBackgroundTitle.transform.position = new Vector3(colonySettingsBackgroundTitleX, colonySettingsBackgroundTitleY, colonySettingsBackgroundTitleZ);
			ShowItem(colonyStarClustersWhite, colonyStarClustersYellow, backgroundSelect == 1, 0.0f, colonyBackgroundYOne, colonyBackgroundZ);
			if (ScoreCount.debugStarClusters == 0) { ShowItem(colonyStarClustersNoneWhite, colonyStarClustersNoneYellow, backgroundSelect == 1, 0.0f, colonyBackgroundYOne, colonyBackgroundZ); }
			if (ScoreCount.debugStarClusters == 1) { ShowItem(colonyStarClustersFewWhite, colonyStarClustersFewYellow, backgroundSelect == 1, 0.0f, colonyBackgroundYOne, colonyBackgroundZ); }
			if (ScoreCount.debugStarClusters == 2) { ShowItem(colonyStarClustersSomeWhite, colonyStarClustersSomeYellow, backgroundSelect == 1, 0.0f, colonyBackgroundYOne, colonyBackgroundZ); }
			if (ScoreCount.debugStarClusters == 3) { ShowItem(colonyStarClustersManyWhite, colonyStarClustersManyYellow, backgroundSelect == 1, 0.0f, colonyBackgroundYOne, colonyBackgroundZ); }
			ShowItem(colonyParticlesWhite, colonyParticlesYellow, backgroundSelect == 2, 0.0f, colonyBackgroundYTwo, colonyBackgroundZ);
			if (ScoreCount.debugParticles == 0) { ShowItem(colonyParticlesNoneWhite, colonyParticlesNoneYellow, backgroundSelect == 2, 0.0f, colonyBackgroundYTwo, colonyBackgroundZ); }
			if (ScoreCount.debugParticles == 1) { ShowItem(colonyParticlesFewWhite, colonyParticlesFewYellow, backgroundSelect == 2, 0.0f, colonyBackgroundYTwo, colonyBackgroundZ); }
			if (ScoreCount.debugParticles == 2) { ShowItem(colonyParticlesSomeWhite, colonyParticlesSomeYellow, backgroundSelect == 2, 0.0f, colonyBackgroundYTwo, colonyBackgroundZ); }
			if (ScoreCount.debugParticles == 3) { ShowItem(colonyParticlesManyWhite, colonyParticlesManyYellow, backgroundSelect == 2, 0.0f, colonyBackgroundYTwo, colonyBackgroundZ); }
			ShowItem(colonyBattlesWhite, colonyBattlesYellow, backgroundSelect == 3, 0.0f, colonyBackgroundYThr, colonyBackgroundZ);
			if (ScoreCount.debugBattles == 0) { ShowItem(colonyBattlesNoneWhite, colonyBattlesNoneYellow, backgroundSelect == 3, 0.0f, colonyBackgroundYThr, colonyBackgroundZ); }
			if (ScoreCount.debugBattles == 1) { ShowItem(colonyBattlesFewWhite, colonyBattlesFewYellow, backgroundSelect == 3, 0.0f, colonyBackgroundYThr, colonyBackgroundZ); }
			if (ScoreCount.debugBattles == 2) { ShowItem(colonyBattlesSomeWhite, colonyBattlesSomeYellow, backgroundSelect == 3, 0.0f, colonyBackgroundYThr, colonyBackgroundZ); }
			if (ScoreCount.debugBattles == 3) { ShowItem(colonyBattlesManyWhite, colonyBattlesManyYellow, backgroundSelect == 3, 0.0f, colonyBackgroundYThr, colonyBackgroundZ); }
			// Galaxies takes the fourth row, where page one has More, so on page two the fourth
			// item is a setting and there is no forward item.
			ShowItem(colonyGalaxiesWhite, colonyGalaxiesYellow, backgroundSelect == 4, 0.0f, colonyBackgroundYFor, colonyBackgroundZ);
			if (ScoreCount.debugGalaxies == 0) { ShowItem(colonyGalaxiesNoneWhite, colonyGalaxiesNoneYellow, backgroundSelect == 4, 0.0f, colonyBackgroundYFor, colonyBackgroundZ); }
			if (ScoreCount.debugGalaxies == 1) { ShowItem(colonyGalaxiesFewWhite, colonyGalaxiesFewYellow, backgroundSelect == 4, 0.0f, colonyBackgroundYFor, colonyBackgroundZ); }
			if (ScoreCount.debugGalaxies == 2) { ShowItem(colonyGalaxiesSomeWhite, colonyGalaxiesSomeYellow, backgroundSelect == 4, 0.0f, colonyBackgroundYFor, colonyBackgroundZ); }
			if (ScoreCount.debugGalaxies == 3) { ShowItem(colonyGalaxiesManyWhite, colonyGalaxiesManyYellow, backgroundSelect == 4, 0.0f, colonyBackgroundYFor, colonyBackgroundZ); }
			ShowItem(colonyBackgroundPageTwoBackWhite, colonyBackgroundPageTwoBackYellow, backgroundSelect == 5, 0.0f, colonyBackgroundYFiv, colonyBackgroundZ);
		}

		//Records of either mode: entity score and statistics
		if (menuDisplay == 2051 || menuDisplay == 2061) {
			colonyRecordsTitle.transform.position = new Vector3(colonyRecordsTitleX, colonyRecordsTitleY, colonyRecordsTitleZ);
			ShowItem(colonyEntityScoresWhite, colonyEntityScoresYellow, colonyRecordsSelect == 1, colonyEntityScoresX, colonyEntityScoresY, colonyEntityScoresZ);
			ShowItem(colonyStatisticsWhite, colonyStatisticsYellow, colonyRecordsSelect == 2, colonyStatisticsX, colonyStatisticsY, colonyStatisticsZ);
		}

		//Best single kill of either mode
		if (menuDisplay == 2052 || menuDisplay == 2062) {
			colonyEntityTitle.transform.position = new Vector3(colonyEntityScoreTitleX, colonyEntityScoreTitleY, colonyEntityTitleZ);
			colonyEntityScore.transform.position = new Vector3(colonyEntityScoreX, colonyEntityScoreY, colonyEntityScoreZ);
		}

		//Statistics of either mode: the ship once it has been seen, else the question mark in its place
		if (menuDisplay == 2053 || menuDisplay == 2063) {
			colonyStatisticsTitle.transform.position = new Vector3(colonyStatisticsTitleX, colonyStatisticsTitleY, colonyStatisticsZ);
			// colonyStatisticsShip holds three indices into ScoreCount.colonyStatisticsSeen. A
			// count above 0 places the ship sprite, while 0 leaves it parked and places the
			// question mark instead; the scores are placed in both cases.
			if (ScoreCount.colonyStatisticsSeen[colonyStatisticsShip[0], colonyStatisticsShip[1], colonyStatisticsShip[2]] > 0) {
				colonyStatisticsShipSprite.transform.position = new Vector3(colonyStatisticsShipX, colonyStatisticsShipY, colonyStatisticsShipz);
			} else {
				colonyStatisticsQmark.transform.position = new Vector3(colonyStatisticsQmarkX, colonyStatisticsQmarkY, colonyStatisticsQmarkZ);
			}
			colonyStatisticsScores.transform.position = new Vector3(colonyStatisticsScoresX, colonyStatisticsScoresY, colonyStatisticsScoresZ);
		}

		//Battle Mode Menu
		if (menuDisplay == 3) {
			battleTitle.transform.position = new Vector3(battleTitleX, battleTitleY, battleTitleZ);
			ShowItem(battleArenaWhite, battleArenaYellow, battleSelect == 1, battleArenaX, battleArenaY, battleArenaZ);
			ShowItem(battleConflictWhite, battleConflictYellow, battleSelect == 2, battleConflictX, battleConflictY, battleConflictZ);
			ShowItem(battleSettingsWhite, battleSettingsYellow, battleSelect == 3, battleSettingsX, battleSettingsY, battleSettingsZ);
		}

		//Options Menu: each count sits beside its label
		if (menuDisplay == 4) {
			optionsTitle.transform.position = new Vector3(optionsTitleX, optionsTitleY, optionsTitleZ);
			// Each count shares its label's selected test, so the whole row highlights together.
			ShowItem(optionsMusicWhite, optionsMusicYellow, optionsSelect == 1, optionsMusicX, optionsMusicY, optionsMusicZ);
			ShowItem(optionsMusicCountWhite, optionsMusicCountYellow, optionsSelect == 1, optionsMusicCountX, optionsMusicCountY, optionsMusicCountZ);
			ShowItem(optionsSoundWhite, optionsSoundYellow, optionsSelect == 2, optionsSoundX, optionsSoundY, optionsSoundZ);
			ShowItem(optionsSoundCountWhite, optionsSoundCountYellow, optionsSelect == 2, optionsSoundCountX, optionsSoundCountY, optionsSoundCountZ);
			ShowItem(optionsPasscodeWhite, optionsPasscodeYellow, optionsSelect == 3, optionsPasscodeX, optionsPasscodeY, optionsPasscodeZ);
			ShowItem(optionsExtraWhite, optionsExtraYellow, optionsSelect == 4, optionsExtraX, optionsExtraY, optionsExtraZ);
		}

		//Passcode Menu (passcodeMenuScript shows the keyboard)
		if (menuDisplay == 5) {
			passcodeTitle.transform.position = new Vector3(passcodeTitleX, passcodeTitleY, passcodeTitleZ);
		}

		//Extra Content Menu
		if (menuDisplay == 6) {
			extraTitle.transform.position = new Vector3(extraTitleX, extraTitleY, extraTitleZ);
			ShowItem(extraCreditsWhite, extraCreditsYellow, extraSelect == 1, extraCreditsX, extraCreditsY, extraCreditsZ);
			ShowItem(extraBuildWhite, extraBuildYellow, extraSelect == 2, extraBuildX, extraBuildY, extraBuildZ);
			ShowItem(extraMegaWhite, extraMegaYellow, extraSelect == 3, extraMegaX, extraMegaY, extraMegaZ);
			ShowItem(extraCyloWhite, extraCyloYellow, extraSelect == 4, extraCyloX, extraCyloY, extraCyloZ);
			ShowItem(extraDebugWhite, extraDebugYellow, extraSelect == 5, extraDebugX, extraDebugY, extraDebugZ);
		}

		//Build Screen
		if (menuDisplay == 7) {
			buildTitle.transform.position = new Vector3(buildTitleX, buildTitleY, buildTitleZ);
		}

		//Mega Screen (megaModeMenu shows its own choice, lock and Begin)
		if (menuDisplay == 8) {
			megaTitle.transform.position = new Vector3(megaTitleX, megaTitleY, megaTitleZ);
			megaModeMenuObject.transform.position = new Vector3(megaModeMenuX, megaModeMenuY, megaModeMenuZ);
		}

		//Cylo Screen
		if (menuDisplay == 9) {
			// This runs after the cylo title was set to its column above, so on page 9 this later
			// position is the one that holds.
			cyloTitle.transform.position = new Vector3(cyloTitleX, cyloTitleY, cyloTitleZ);
		}
	}

	//Wraps a page's selection: 0 becomes the last item and one past the last becomes the first (the debug
	//pause panel wraps its pages with it too)
	public static int WrapSelect (int select, int items) {
		// Only exactly 0 and exactly items + 1 are changed, which fits a selection that moves one
		// step per frame. For 4 items, 0 gives 4, 5 gives 1 and 3 stays 3, while a value two or
		// more out of range, such as -1 or 6, passes through unchanged.
		if (select == 0) {
			select = items;
		}
		if (select == items + 1) {
			select = 1;
		}
		return select;
	}

	//Puts the white twin of an item, or its yellow twin when the item is selected, at x, y, z. The
	//other twin stays in the column where ResetAllTitles parked it
	private void ShowItem (GameObject white, GameObject yellow, bool selected, float x, float y, float z) {
		// Because only one twin moves, this depends on ResetAllTitles having run earlier in the
		// frame; without that, the twin placed last frame would stay in view after the highlight
		// moves.
		if (selected == true) {
			yellow.transform.position = new Vector3(x, y, z);
		} else {
			white.transform.position = new Vector3(x, y, z);
		}
	}
}
