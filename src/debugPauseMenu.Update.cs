using UnityEngine;
using UnityEngine.SceneManagement;

public partial class debugPauseMenu : MonoBehaviour {

	void Update () {

		//Out of the debug pause every item stays parked in its column
		if (ScoreCount.debugPause == false) {
			ResetDebugTitles();
			return;
		}

		//The debug control panel reads its input every frame while the debug pause is on.
		//SelectDebugMenu counts the time between inputs (dcpTimer) down to 0 at its end
		SelectDebugMenu();

		//Keep every page's selection within its items: one above the first is the last, one below
		//the last is the first
		debugCPanelMainSelect = mainMenuScript.WrapSelect(debugCPanelMainSelect, 4);
		debugCPanelBackgroundPageOneSelect = mainMenuScript.WrapSelect(debugCPanelBackgroundPageOneSelect, 5);
		debugCPanelBackgroundPageTwoSelect = mainMenuScript.WrapSelect(debugCPanelBackgroundPageTwoSelect, 5);
		debugCPanelPlayerSelect = mainMenuScript.WrapSelect(debugCPanelPlayerSelect, 6);
		debugCPanelPlayerPageTwoSelect = mainMenuScript.WrapSelect(debugCPanelPlayerPageTwoSelect, 4);
		debugCPanelSpawnPageOneSelect = mainMenuScript.WrapSelect(debugCPanelSpawnPageOneSelect, 5);
		debugCPanelSpawnPageTwoSelect = mainMenuScript.WrapSelect(debugCPanelSpawnPageTwoSelect, 5);
		debugCPanelSpawnPageThrSelect = mainMenuScript.WrapSelect(debugCPanelSpawnPageThrSelect, 6);

		//The right laser lowers the value of these rows (SelectDebugMenu, debugEntitySprite and
		//debugEntityDropControl), so there it does not go back
		bool rightLaserSetsValue = (debugCPanel == 3 && (debugCPanelPlayerSelect == 2 || debugCPanelPlayerSelect == 3))
			|| (debugCPanel == 4 && (debugCPanelSpawnPageOneSelect == 2 || debugCPanelSpawnPageOneSelect == 3))
			|| (debugCPanel == 41 && (debugCPanelSpawnPageTwoSelect == 1 || debugCPanelSpawnPageTwoSelect == 2))
			|| (debugCPanel == 42 && (debugCPanelSpawnPageThrSelect == 1 || debugCPanelSpawnPageThrSelect == 4));

		//Confirm the selected item: the items that lead to a page (a page, More, Entity or Back),
		//Quit and Reset Score, as the lasers change the values of the other rows
		if (Input.GetButtonDown("LeftLaser")) {
			if (debugCPanel == 1) {
				if (debugCPanelMainSelect == 1) {
					debugCPanel = 2;
				} else if (debugCPanelMainSelect == 2) {
					debugCPanel = 3;
				} else if (debugCPanelMainSelect == 3) {
					debugCPanel = 4;
				} else if (debugCPanelMainSelect == 4) {
					//Statics outlive the scene load: the sandbox's flags are cleared, gameScene (9 in the
					//sandbox) goes back to 1 as the other quits leave it, and time runs at 1 again
					ScoreCount.debugControls = ScoreCount.debugPause = ScoreCount.debugRepeatSwitch = ScoreCount.debugPlayerFriendlyFire = false;
					ScoreCount.gameScene = 1;
					Time.timeScale = 1.0f;
					SceneManager.LoadScene(0);
				}
			} else if (debugCPanel == 2) {
				if (debugCPanelBackgroundPageOneSelect == 4) {
					debugCPanel = 21;
				} else if (debugCPanelBackgroundPageOneSelect == 5) {
					debugCPanel = 1;
				}
			} else if (debugCPanel == 21) {
				if (debugCPanelBackgroundPageTwoSelect == 5) {
					debugCPanel = 2;
				}
			} else if (debugCPanel == 3) {
				if (debugCPanelPlayerSelect == 5) {
					debugCPanel = 31;
				} else if (debugCPanelPlayerSelect == 6) {
					debugCPanel = 1;
				}
			} else if (debugCPanel == 31) {
				if (debugCPanelPlayerPageTwoSelect == 3) {
					ScoreCount.PlayerOneScore = ScoreCount.PlayerTwoScore = ScoreCount.PlayerThrScore = ScoreCount.PlayerForScore = 0;
				} else if (debugCPanelPlayerPageTwoSelect == 4) {
					debugCPanel = 3;
				}
			} else if (debugCPanel == 4) {
				if (debugCPanelSpawnPageOneSelect == 4) {
					debugCPanel = 41;
				} else if (debugCPanelSpawnPageOneSelect == 5) {
					debugCPanel = 1;
				}
			} else if (debugCPanel == 41) {
				if (debugCPanelSpawnPageTwoSelect == 4) {
					debugCPanel = 42;
				} else if (debugCPanelSpawnPageTwoSelect == 5) {
					debugCPanel = 4;
				}
			} else if (debugCPanel == 42) {
				if (debugCPanelSpawnPageThrSelect == 6) {
					debugCPanel = 41;
				}
			}

		//Go back to the page above
		} else if (Input.GetButtonDown("RightLaser") && rightLaserSetsValue == false) {
			if (debugCPanel == 2 || debugCPanel == 3 || debugCPanel == 4) {
				debugCPanel = 1;
			} else if (debugCPanel == 21) {
				debugCPanel = 2;
			} else if (debugCPanel == 31) {
				debugCPanel = 3;
			} else if (debugCPanel == 41) {
				debugCPanel = 4;
			} else if (debugCPanel == 42) {
				debugCPanel = 41;
			}
		}

		//Park every item in its column, then show the page in the column Start shows the main page
		//in, one row per item in the order SelectDebugMenu steps them
		ResetDebugTitles();

		//Main page
		if (debugCPanel == 1) {
			ShowItem(debugBackgroundWhite, debugBackgroundYellow, debugCPanelMainSelect == 1, dbYOne);
			ShowItem(debugPlayerWhite, debugPlayerYellow, debugCPanelMainSelect == 2, dbYTwo);
			ShowItem(debugSpawnWhite, debugSpawnYellow, debugCPanelMainSelect == 3, dbYThr);
			ShowItem(debugQuitWhite, debugQuitYellow, debugCPanelMainSelect == 4, dbYFor);
		}

		//Background page one: stars, planets, nebulae, more, back
		if (debugCPanel == 2) {
			ShowDensity(ScoreCount.debugStars, debugCPanelBackgroundPageOneSelect == 1, dbYOne, debugStarsWhite, debugStarsYellow, debugStarsNoneWhite, debugStarsNoneYellow, debugStarsFewWhite, debugStarsFewYellow, debugStarsSomeWhite, debugStarsSomeYellow, debugStarsManyWhite, debugStarsManyYellow);
			ShowDensity(ScoreCount.debugPlanets, debugCPanelBackgroundPageOneSelect == 2, dbYTwo, debugPlanetsWhite, debugPlanetsYellow, debugPlanetsNoneWhite, debugPlanetsNoneYellow, debugPlanetsFewWhite, debugPlanetsFewYellow, debugPlanetsSomeWhite, debugPlanetsSomeYellow, debugPlanetsManyWhite, debugPlanetsManyYellow);
			ShowDensity(ScoreCount.debugNebulae, debugCPanelBackgroundPageOneSelect == 3, dbYThr, debugNebulaeWhite, debugNebulaeYellow, debugNebulaeNoneWhite, debugNebulaeNoneYellow, debugNebulaeFewWhite, debugNebulaeFewYellow, debugNebulaeSomeWhite, debugNebulaeSomeYellow, debugNebulaeManyWhite, debugNebulaeManyYellow);
			ShowItem(debugBackgroundMoreWhite, debugBackgroundMoreYellow, debugCPanelBackgroundPageOneSelect == 4, dbYFor);
			ShowItem(debugBackgroundPageOneBackWhite, debugBackgroundPageOneBackYellow, debugCPanelBackgroundPageOneSelect == 5, dbYFiv);
		}

		//Background page two: star clusters, particles, battles, galaxies, back
		if (debugCPanel == 21) {
			ShowDensity(ScoreCount.debugStarClusters, debugCPanelBackgroundPageTwoSelect == 1, dbYOne, debugStarClustersWhite, debugStarClustersYellow, debugStarClustersNoneWhite, debugStarClustersNoneYellow, debugStarClustersFewWhite, debugStarClustersFewYellow, debugStarClustersSomeWhite, debugStarClustersSomeYellow, debugStarClustersManyWhite, debugStarClustersManyYellow);
			ShowDensity(ScoreCount.debugParticles, debugCPanelBackgroundPageTwoSelect == 2, dbYTwo, debugParticlesWhite, debugParticlesYellow, debugParticlesNoneWhite, debugParticlesNoneYellow, debugParticlesFewWhite, debugParticlesFewYellow, debugParticlesSomeWhite, debugParticlesSomeYellow, debugParticlesManyWhite, debugParticlesManyYellow);
			ShowDensity(ScoreCount.debugBattles, debugCPanelBackgroundPageTwoSelect == 3, dbYThr, debugBattlesWhite, debugBattlesYellow, debugBattlesNoneWhite, debugBattlesNoneYellow, debugBattlesFewWhite, debugBattlesFewYellow, debugBattlesSomeWhite, debugBattlesSomeYellow, debugBattlesManyWhite, debugBattlesManyYellow);
			ShowDensity(ScoreCount.debugGalaxies, debugCPanelBackgroundPageTwoSelect == 4, dbYFor, debugGalaxiesWhite, debugGalaxiesYellow, debugGalaxiesNoneWhite, debugGalaxiesNoneYellow, debugGalaxiesFewWhite, debugGalaxiesFewYellow, debugGalaxiesSomeWhite, debugGalaxiesSomeYellow, debugGalaxiesManyWhite, debugGalaxiesManyYellow);
			ShowItem(debugBackgroundPageTwoBackWhite, debugBackgroundPageTwoBackYellow, debugCPanelBackgroundPageTwoSelect == 5, dbYFiv);
		}

		//Player page one: player number, health and energy switches with their meters, ship, more,
		//back. The switches show the chosen player's
		if (debugCPanel == 3) {
			int player = ScoreCount.debugPlayerNum - 1;
			ShowItem(debugPlayerListWhite, debugPlayerListYellow, debugCPanelPlayerSelect == 1, dbYOne);
			Show(debugPlayerNumberWhite, dbYOne);
			if (new[] { ScoreCount.debugPlayerOneHealthSwitch, ScoreCount.debugPlayerTwoHealthSwitch, ScoreCount.debugPlayerThrHealthSwitch, ScoreCount.debugPlayerForHealthSwitch }[player] == true) {
				ShowItem(debugHealthSwitchOnWhite, debugHealthSwitchOnYellow, debugCPanelPlayerSelect == 2, dbYTwo);
			} else {
				ShowItem(debugHealthSwitchOffWhite, debugHealthSwitchOffYellow, debugCPanelPlayerSelect == 2, dbYTwo);
			}
			Show(debugHealthMeter, dbYTwo);
			if (new[] { ScoreCount.PlayerOneEnergySwitch, ScoreCount.PlayerTwoEnergySwitch, ScoreCount.PlayerThrEnergySwitch, ScoreCount.PlayerForEnergySwitch }[player] != 0) {
				ShowItem(debugEnergySwitchOnWhite, debugEnergySwitchOnYellow, debugCPanelPlayerSelect == 3, dbYThr);
			} else {
				ShowItem(debugEnergySwitchOffWhite, debugEnergySwitchOffYellow, debugCPanelPlayerSelect == 3, dbYThr);
			}
			Show(debugEnergyMeter, dbYThr);
			ShowItem(debugPlayerShipWhite, debugPlayerShipYellow, debugCPanelPlayerSelect == 4, dbYFor);
			Show(debugPlayerShipSpriteSmall, dbYFor);
			ShowItem(debugPlayerMoreWhite, debugPlayerMoreYellow, debugCPanelPlayerSelect == 5, dbYFiv);
			ShowItem(debugPlayerBackWhite, debugPlayerBackYellow, debugCPanelPlayerSelect == 6, dbYSix);
		}

		//Player page two: friendly fire, the four players' active marks, reset score, back
		if (debugCPanel == 31) {
			ShowItem(debugFriendlyFireWhite, debugFriendlyFireYellow, debugCPanelPlayerPageTwoSelect == 1, dbYOne);
			if (ScoreCount.debugPlayerFriendlyFire == true) {
				ShowItem(debugFriendlyFireSwitchOnWhite, debugFriendlyFireSwitchOnYellow, debugCPanelPlayerPageTwoSelect == 1, dbYOne);
			} else {
				ShowItem(debugFriendlyFireSwitchOffWhite, debugFriendlyFireSwitchOffYellow, debugCPanelPlayerPageTwoSelect == 1, dbYOne);
			}
			ShowItem(debugActivePlayerWhite, debugActivePlayerYellow, debugCPanelPlayerPageTwoSelect == 2, dbYTwo);
			Show(debugActivePlayerOne, dbYTwo);
			Show(debugActivePlayerTwo, dbYTwo);
			Show(debugActivePlayerThr, dbYTwo);
			Show(debugActivePlayerFor, dbYTwo);
			ShowItem(debugResetScoreWhite, debugResetScoreYellow, debugCPanelPlayerPageTwoSelect == 3, dbYThr);
			ShowItem(debugPlayerPageTwoBackWhite, debugPlayerPageTwoBackYellow, debugCPanelPlayerPageTwoSelect == 4, dbYFor);
		}

		//Spawn page one: repeat, short, long, more, back
		if (debugCPanel == 4) {
			ShowItem(debugRepeatWhite, debugRepeatYellow, debugCPanelSpawnPageOneSelect == 1, dbYOne);
			if (ScoreCount.debugRepeatSwitch == true) {
				ShowItem(debugRepeatSwitchOnWhite, debugRepeatSwitchOnYellow, debugCPanelSpawnPageOneSelect == 1, dbYOne);
			} else {
				ShowItem(debugRepeatSwitchOffWhite, debugRepeatSwitchOffYellow, debugCPanelSpawnPageOneSelect == 1, dbYOne);
			}
			ShowItem(debugShortWhite, debugShortYellow, debugCPanelSpawnPageOneSelect == 2, dbYTwo);
			Show(debugShortCount, dbYTwo);
			ShowItem(debugLongWhite, debugLongYellow, debugCPanelSpawnPageOneSelect == 3, dbYThr);
			Show(debugLongCount, dbYThr);
			ShowItem(debugSpawnMoreWhite, debugSpawnMoreYellow, debugCPanelSpawnPageOneSelect == 4, dbYFor);
			ShowItem(debugSpawnPageOneBackWhite, debugSpawnPageOneBackYellow, debugCPanelSpawnPageOneSelect == 5, dbYFiv);
		}

		//Spawn page two: spawn X, spawn Y, level, entity, back
		if (debugCPanel == 41) {
			ShowItem(debugSpawnXWhite, debugSpawnXYellow, debugCPanelSpawnPageTwoSelect == 1, dbYOne);
			Show(debugSpawnXCount, dbYOne);
			ShowItem(debugSpawnYWhite, debugSpawnYYellow, debugCPanelSpawnPageTwoSelect == 2, dbYTwo);
			Show(debugSpawnYCount, dbYTwo);
			ShowItem(debugLevelWhite, debugLevelYellow, debugCPanelSpawnPageTwoSelect == 3, dbYThr);
			Show(debugLevelCount, dbYThr);
			ShowItem(debugEntityWhite, debugEntityYellow, debugCPanelSpawnPageTwoSelect == 4, dbYFor);
			ShowItem(debugSpawnPageTwoBackWhite, debugSpawnPageTwoBackYellow, debugCPanelSpawnPageTwoSelect == 5, dbYFiv);
		}

		//Spawn page three, the entity: type, health, damage, drops, score, back
		if (debugCPanel == 42) {
			ShowItem(debugTypeWhite, debugTypeYellow, debugCPanelSpawnPageThrSelect == 1, dbYOne);
			Show(debugTypeEntity, dbYOne);
			Show(debugTypeSpeed, dbYOne);
			ShowItem(debugHealthWhite, debugHealthYellow, debugCPanelSpawnPageThrSelect == 2, dbYTwo);
			Show(debugHealthCount, dbYTwo);
			ShowItem(debugDamageWhite, debugDamageYellow, debugCPanelSpawnPageThrSelect == 3, dbYThr);
			Show(debugDamageCount, dbYThr);
			ShowItem(debugDropsWhite, debugDropsYellow, debugCPanelSpawnPageThrSelect == 4, dbYFor);
			Show(debugDropsSquares, dbYFor);
			ShowItem(debugScoreWhite, debugScoreYellow, debugCPanelSpawnPageThrSelect == 5, dbYFiv);
			Show(debugScoreCount, dbYFiv);
			ShowItem(debugSpawnPageThrBackWhite, debugSpawnPageThrBackYellow, debugCPanelSpawnPageThrSelect == 6, dbYSix);
		}
	}

	//Puts the white twin of an item, or its yellow twin when the item is selected, on row y of the
	//shown column. The other twin stays in the column where ResetDebugTitles parked it
	private void ShowItem (GameObject white, GameObject yellow, bool selected, float y) {
		if (selected == true) {
			Show(yellow, y);
		} else {
			Show(white, y);
		}
	}

	//Puts an item that has no twins (a count, meter or sprite) on row y of the shown column
	private void Show (GameObject item, float y) {
		item.transform.position = new Vector3(0, y, dbZ);
	}

	//A background row: its label pair, then the None, Few, Some or Many pair of its value (0..3)
	private void ShowDensity (int value, bool selected, float y, params GameObject[] items) {
		ShowItem(items[0], items[1], selected, y);
		ShowItem(items[2 + value * 2], items[3 + value * 2], selected, y);
	}
}
