/*
 * Runs a controller-driven debug panel. Each call reads the left stick and the two laser buttons,
 * then edits static settings on ScoreCount according to which panel is open (debugCPanel) and
 * which row of that panel is selected. Full tilt on the stick's Y axis moves the row index of the
 * open panel. Full tilt on its X axis lowers or raises the selected row's value within fixed
 * limits. The laser buttons change player health and energy, or switch the step size that other
 * rows use. Each accepted input loads dcpTimer with dcptimeBetweenInputs, and the countdown at the
 * end of the method is what brings the timer back to zero, so a held stick repeats at that
 * interval rather than every frame.
 */
using UnityEngine;

public partial class debugPauseMenu : MonoBehaviour {

	/// <summary>
	/// The panel codes handled here are 1, 2, 21, 3, 31, 4, 41 and 42, and each has its own
	/// row-index field; any other code makes every input below fall through with no effect. State
	/// lives in this instance's panel fields and in the static fields of ScoreCount, so changes
	/// persist across frames and are visible to any other code reading ScoreCount.
	/// </summary>
	void SelectDebugMenu() {
		var selected = 0;
		// The threshold is the largest float below 1, so this test passes only when the axis
		// reports exactly full deflection at -1; any partial tilt is ignored. The negative end of
		// the Y axis raises the open panel's row index by one.
		if (Input.GetAxis("LeftJoystickY") < -0.99999994f) {
			// The else-if chain runs only the branch for the open panel. No upper or lower bound
			// is applied to the row index in this method.
			if (debugCPanel == 1) {
				// The timer must be exactly zero. The countdown at the end of the method writes 0
				// only after the timer has run out, so the frame in which it first goes negative
				// is also blocked.
				if (dcpTimer == 0) {
					selected = debugCPanelMainSelect;
					debugCPanelMainSelect++;
					// Loading the timer here also blocks every later timer-checked branch in this
					// same frame, so one frame applies at most one of those changes.
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 2) {
				if (dcpTimer == 0) {
					selected = debugCPanelBackgroundPageOneSelect;
					debugCPanelBackgroundPageOneSelect++;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 21) {
				if (dcpTimer == 0) {
					selected = debugCPanelBackgroundPageTwoSelect;
					debugCPanelBackgroundPageTwoSelect++;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 3) {
				if (dcpTimer == 0) {
					selected = debugCPanelPlayerSelect;
					debugCPanelPlayerSelect++;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 31) {
				if (dcpTimer == 0) {
					selected = debugCPanelPlayerPageTwoSelect;
					debugCPanelPlayerPageTwoSelect++;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 4) {
				if (dcpTimer == 0) {
					selected = debugCPanelSpawnPageOneSelect;
					debugCPanelSpawnPageOneSelect++;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 41) {
				if (dcpTimer == 0) {
					selected = debugCPanelSpawnPageTwoSelect;
					debugCPanelSpawnPageTwoSelect++;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 42 && dcpTimer == 0) {
					selected = debugCPanelSpawnPageThrSelect;
					debugCPanelSpawnPageThrSelect++;
					dcpTimer=dcptimeBetweenInputs;
			}
		}
		// This mirrors the block above with decrements, so the two ends of the Y axis step through
		// the rows in opposite directions. It uses the same per-panel index fields and the same
		// timer gate.
		if (Input.GetAxis("LeftJoystickY") > 0.99999994f) {
			if (debugCPanel == 1) {
				if (dcpTimer == 0) {
					selected = debugCPanelMainSelect;
					debugCPanelMainSelect--;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 2) {
				if (dcpTimer == 0) {
					selected = debugCPanelBackgroundPageOneSelect;
					debugCPanelBackgroundPageOneSelect--;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 21) {
				if (dcpTimer == 0) {
					selected = debugCPanelBackgroundPageTwoSelect;
					debugCPanelBackgroundPageTwoSelect--;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 3) {
				if (dcpTimer == 0) {
					selected = debugCPanelPlayerSelect;
					debugCPanelPlayerSelect--;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 31) {
				if (dcpTimer == 0) {
					selected = debugCPanelPlayerPageTwoSelect;
					debugCPanelPlayerPageTwoSelect--;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 4) {
				if (dcpTimer == 0) {
					selected = debugCPanelSpawnPageOneSelect;
					debugCPanelSpawnPageOneSelect--;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 41) {
				if (dcpTimer == 0) {
					selected = debugCPanelSpawnPageTwoSelect;
					debugCPanelSpawnPageTwoSelect--;
					dcpTimer=dcptimeBetweenInputs;
				}
			} else if (debugCPanel == 42 && dcpTimer == 0) {
					selected = debugCPanelSpawnPageThrSelect;
					debugCPanelSpawnPageThrSelect--;
					dcpTimer=dcptimeBetweenInputs;
			}
		}
		// Full tilt toward the negative end of the X axis lowers the value on the selected row.
		// These panel tests are separate ifs rather than an else-if chain, but only one can match
		// because debugCPanel holds a single code.
		if (Input.GetAxis("LeftJoystickX") < -0.99999994f) {
			if (debugCPanel == 2) {
				// Row 1 of background page one lowers debugStars toward 0. Each step clears the
				// star tier flags above the new count, and this method never sets any of those
				// flags to true.
				if (debugCPanelBackgroundPageOneSelect == 1) {
					if (ScoreCount.debugStars >0 && dcpTimer == 0) {
						selected = ScoreCount.debugStars;
						ScoreCount.debugStars--;
						// Example: debugStars at 1 becomes 0, which clears starsFew, starsSome and
						// starsMany; the two tests after it then see 0 and do nothing. From 3, one
						// press gives 2 and clears only starsMany.
						if (ScoreCount.debugStars == 0) {
							ScoreCount.starsFew=false;
							ScoreCount.starsSome=false;
							ScoreCount.starsMany=false;
						}
						if (ScoreCount.debugStars == 1){
							ScoreCount.starsSome=false;
							ScoreCount.starsMany=false;
						}
						if (ScoreCount.debugStars == 2){
							ScoreCount.starsMany=false;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// Planets and nebulae follow the same counter pattern: a step of one and a floor
				// of 0. A press at 0 is ignored without loading the timer.
				if (debugCPanelBackgroundPageOneSelect == 2) {
					if (ScoreCount.debugPlanets >0 && dcpTimer == 0) {
						selected = ScoreCount.debugPlanets;
						ScoreCount.debugPlanets--;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelBackgroundPageOneSelect == 3) {
					if (ScoreCount.debugNebulae >0 && dcpTimer == 0) {
						selected = ScoreCount.debugNebulae;
						ScoreCount.debugNebulae--;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			// Background page two repeats the 0-based counter pattern for four rows: star
			// clusters, particles, battles and galaxies. Each row has its own ScoreCount field and
			// the same floor of 0.
			if (debugCPanel == 21) {
				if (debugCPanelBackgroundPageTwoSelect == 1) {
					if (ScoreCount.debugStarClusters >0 && dcpTimer == 0) {
						selected = ScoreCount.debugStarClusters;
						ScoreCount.debugStarClusters--;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelBackgroundPageTwoSelect == 2) {
					if (ScoreCount.debugParticles >0 && dcpTimer == 0) {
						selected = ScoreCount.debugParticles;
						ScoreCount.debugParticles--;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelBackgroundPageTwoSelect == 3) {
					if (ScoreCount.debugBattles >0 && dcpTimer == 0) {
						selected = ScoreCount.debugBattles;
						ScoreCount.debugBattles--;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelBackgroundPageTwoSelect == 4) {
					if (ScoreCount.debugGalaxies >0 && dcpTimer == 0) {
						selected = ScoreCount.debugGalaxies;
						ScoreCount.debugGalaxies--;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			// Row 1 of the player panel chooses which of four players the other rows edit. The
			// floor here is 1 and the positive branch caps it at 4, so debugPlayerNum stays in 1
			// to 4 when changed through this method.
			if (debugCPanel == 3) {
				if (debugCPanelPlayerSelect == 1) {
					if (ScoreCount.debugPlayerNum >1 && dcpTimer == 0) {
						selected = ScoreCount.debugPlayerNum;
						ScoreCount.debugPlayerNum--;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// Row 2 turns off the health switch of the player selected by debugPlayerNum. The
				// four tests use different player numbers, so at most one of them fires, and a
				// switch that is already false leaves the timer untouched.
				if (debugCPanelPlayerSelect == 2) {
					if (ScoreCount.debugPlayerOneHealthSwitch == true && ScoreCount.debugPlayerNum == 1 && dcpTimer == 0) {
						ScoreCount.debugPlayerOneHealthSwitch = false;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerTwoHealthSwitch == true && ScoreCount.debugPlayerNum == 2 && dcpTimer == 0) {
						ScoreCount.debugPlayerTwoHealthSwitch = false;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerThrHealthSwitch == true && ScoreCount.debugPlayerNum == 3 && dcpTimer == 0) {
						ScoreCount.debugPlayerThrHealthSwitch = false;
						// print sends the new value to the Unity console through MonoBehaviour; it
						// has no effect on the setting itself.
						print (ScoreCount.debugPlayerThrHealthSwitch);
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerForHealthSwitch == true && ScoreCount.debugPlayerNum == 4 && dcpTimer == 0) {
						ScoreCount.debugPlayerForHealthSwitch = false;
						print (ScoreCount.debugPlayerForHealthSwitch);
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// Row 3 steps the selected player's energy switch toward 0. The outer test only
				// needs a value other than 0, so a negative value still loads the timer, but the
				// inner test leaves it unchanged.
				if (debugCPanelPlayerSelect == 3) {
					if (ScoreCount.PlayerOneEnergySwitch != 0 && ScoreCount.debugPlayerNum == 1 && dcpTimer == 0) {
						if (ScoreCount.PlayerOneEnergySwitch > 0) {
							ScoreCount.PlayerOneEnergySwitch--;
						}
						print (ScoreCount.debugPlayerOneEnergySwitch);
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.PlayerTwoEnergySwitch != 0 && ScoreCount.debugPlayerNum == 2 && dcpTimer == 0) {
						if (ScoreCount.PlayerTwoEnergySwitch > 0) {
							ScoreCount.PlayerTwoEnergySwitch--;
						}
						print (ScoreCount.debugPlayerTwoEnergySwitch);
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.PlayerThrEnergySwitch != 0 && ScoreCount.debugPlayerNum == 3 && dcpTimer == 0) {
						if (ScoreCount.PlayerThrEnergySwitch > 0) {
							ScoreCount.PlayerThrEnergySwitch--;
						}
						print (ScoreCount.debugPlayerThrEnergySwitch);
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.PlayerForEnergySwitch != 0 && ScoreCount.debugPlayerNum == 4 && dcpTimer == 0) {
						if (ScoreCount.PlayerForEnergySwitch > 0) {
							ScoreCount.PlayerForEnergySwitch--;
						}
						print (ScoreCount.debugPlayerForEnergySwitch);
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// Row 4 chooses a ship number for the selected player. The floor is 1 here, and
				// the positive branch caps it at 4.
				if (debugCPanelPlayerSelect == 4) {
					if (ScoreCount.debugPlayerNum == 1 && ScoreCount.debugPlayerOneShip >1 && dcpTimer == 0) {
						selected = ScoreCount.debugPlayerOneShip;
						ScoreCount.debugPlayerOneShip--;
						print (ScoreCount.debugPlayerOneShip);
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 2 && ScoreCount.debugPlayerTwoShip >1 && dcpTimer == 0) {
						selected = ScoreCount.debugPlayerTwoShip;
						ScoreCount.debugPlayerTwoShip--;
						print (ScoreCount.debugPlayerTwoShip);
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 3 && ScoreCount.debugPlayerThrShip >1 && dcpTimer == 0) {
						selected = ScoreCount.debugPlayerThrShip;
						ScoreCount.debugPlayerThrShip--;
						print (ScoreCount.debugPlayerThrShip);
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 4 && ScoreCount.debugPlayerForShip >1 && dcpTimer == 0) {
						selected = ScoreCount.debugPlayerForShip;
						ScoreCount.debugPlayerForShip--;
						print (ScoreCount.debugPlayerForShip);
						dcpTimer=dcptimeBetweenInputs;
					}
				}

			}
			// Row 1 of player page two turns friendly fire off. This test does not check dcpTimer,
			// but it acts only while the flag is true, so holding the stick changes the flag once
			// and later frames find nothing to do.
			if (debugCPanel == 31) {
				if (debugCPanelPlayerPageTwoSelect == 1) {
					if (ScoreCount.debugPlayerFriendlyFire == true) {
						ScoreCount.debugPlayerFriendlyFire = false;
						print (ScoreCount.debugPlayerFriendlyFire);
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			// Row 1 of spawn page one uses the same one-way pattern for debugRepeatSwitch, also
			// with no timer check.
			if (debugCPanel == 4) {
				if (debugCPanelSpawnPageOneSelect == 1) {
					if (ScoreCount.debugRepeatSwitch == true) {
						ScoreCount.debugRepeatSwitch = false;
						print (ScoreCount.debugRepeatSwitch);
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// Row 2 lowers debugShort by the step that debugShortInt selects: 100 for 1, 10
				// for 2 and 1 for 3. The laser buttons change debugShortInt, and the floor is 1.
				if (debugCPanelSpawnPageOneSelect == 2) {
					if (ScoreCount.debugShortInt == 1 && dcpTimer == 0) {
						selected = ScoreCount.debugShort;
						// The two tests run in order, and the second sees the value the first one
						// produced, so a coarse step that lands at or below 100 snaps to 1.
						// Example: 250 becomes 150; 150 becomes 50 and then 1; 80 skips the
						// subtraction and becomes 1.
						if (ScoreCount.debugShort > 100){
							ScoreCount.debugShort -= 100;
						}
						if (ScoreCount.debugShort <= 100){
							ScoreCount.debugShort = 1;
						}
						print (ScoreCount.debugShort);
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugShortInt == 2 && dcpTimer == 0) {
						selected = ScoreCount.debugShort;
						// The 10-step follows the same two-test order: 25 becomes 15, while 15
						// becomes 5 and then snaps to 1.
						if (ScoreCount.debugShort > 10){
							ScoreCount.debugShort -= 10;
						}
						if (ScoreCount.debugShort <= 10){
							ScoreCount.debugShort = 1;
						}
						print (ScoreCount.debugShort);
						dcpTimer=dcptimeBetweenInputs;
					}
					// The 1-step lowers the value by one and stops at 1, with no snapping.
					if (ScoreCount.debugShortInt == 3 && dcpTimer == 0) {
						selected = ScoreCount.debugShort;
						if (ScoreCount.debugShort >1){
							ScoreCount.debugShort --;
						}
						print (ScoreCount.debugShort);
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// Row 3 does the same for debugLong, but the floor is 2 instead of 1. Example at
				// step 100: 230 becomes 130, while 130 becomes 30 and then 2.
				if (debugCPanelSpawnPageOneSelect == 3) {
					if (ScoreCount.debugLongInt == 1 && dcpTimer == 0) {
						selected = ScoreCount.debugLong;
						if (ScoreCount.debugLong > 100){
							ScoreCount.debugLong -= 100;
						}
						if (ScoreCount.debugLong <= 100){
							ScoreCount.debugLong = 2;
						}
						print (ScoreCount.debugLong);
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugLongInt == 2 && dcpTimer == 0) {
						selected = ScoreCount.debugLong;
						if (ScoreCount.debugLong > 10){
							ScoreCount.debugLong -= 10;
						}
						if (ScoreCount.debugLong <= 10){
							ScoreCount.debugLong = 2;
						}
						print (ScoreCount.debugLong);
						dcpTimer=dcptimeBetweenInputs;
					}
					// The 1-step for debugLong stops at its floor of 2.
					if (ScoreCount.debugLongInt == 3 && dcpTimer == 0) {
						selected = ScoreCount.debugLong;
						if (ScoreCount.debugLong >2){
							ScoreCount.debugLong --;
						}
						print (ScoreCount.debugLong);
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			// Row 1 of spawn page two moves debugSpawnX. debugSpawnXInt 1 means a coarse step of
			// 1.0 and 2 means a fine step of 0.1; the laser buttons switch between the two modes.
			if (debugCPanel == 41) {
				if (debugCPanelSpawnPageTwoSelect == 1) {
					if (ScoreCount.debugSpawnXInt == 1){
						// When the gap is above zero, the first test loads the timer, so the
						// second test fails in the same frame. A value above 1 therefore drops by
						// 1, and only a later press at or below 1 sets it to -0.1. Example: 1.5
						// becomes 0.5, the next press gives -0.1, and further coarse presses keep
						// writing -0.1.
						if (ScoreCount.debugSpawnX>1f && dcpTimer == 0) {
							selected = ScoreCount.debugSpawnXInt;
							ScoreCount.debugSpawnX-=1.0f;
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugSpawnX<=1f && dcpTimer == 0) {
							selected = ScoreCount.debugSpawnXInt;
							ScoreCount.debugSpawnX=-0.1f;
							dcpTimer=dcptimeBetweenInputs;
						}
					}
					// The fine step subtracts 0.1 while the value is above -0.1. Because 0.1 has
					// no exact float form, repeated steps can land slightly on either side of
					// -0.1; if the value lands just above, one more press is accepted.
					if (ScoreCount.debugSpawnXInt == 2 && ScoreCount.debugSpawnX>-0.1f && dcpTimer == 0){
						selected = ScoreCount.debugSpawnXInt;
						ScoreCount.debugSpawnX-=0.1f;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// Row 2 applies the same coarse and fine scheme to debugSpawnY, including the jump
				// to -0.1 for a coarse press at or below 1.
				if (debugCPanelSpawnPageTwoSelect == 2) {
					if (ScoreCount.debugSpawnYInt == 1){
						if (ScoreCount.debugSpawnY>1f && dcpTimer == 0) {
							selected = ScoreCount.debugSpawnYInt;
							ScoreCount.debugSpawnY-=1.0f;
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugSpawnY<=1f && dcpTimer == 0) {
							selected = ScoreCount.debugSpawnYInt;
							ScoreCount.debugSpawnY=-0.1f;
							dcpTimer=dcptimeBetweenInputs;
						}
					}
					if (ScoreCount.debugSpawnYInt == 2 && ScoreCount.debugSpawnY>-0.1f && dcpTimer == 0){
						selected = ScoreCount.debugSpawnYInt;
						ScoreCount.debugSpawnY-=0.1f;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// Row 3 moves debugLevel and gameWave together by one, and only while both are
				// above -1, so each can reach -1 but go no lower.
				if (debugCPanelSpawnPageTwoSelect == 3){
					if (ScoreCount.debugLevel > -1 && ScoreCount.gameWave > -1 && dcpTimer == 0){
						selected = ScoreCount.debugLevel;
						ScoreCount.debugLevel--;
						ScoreCount.gameWave--;
						dcpTimer=dcptimeBetweenInputs;
					}
					// This test matters only when the first one did not run this frame, for
					// example with level 0 and gameWave already at -1 or below. In that case it
					// loads the timer without changing any value.
					if (ScoreCount.debugLevel == 0 && dcpTimer == 0){
						selected = ScoreCount.debugLevel;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			// Page three edits enemy statistics. x and y turn the 1-based debugEntityType and
			// debugEntityClass into 0-based indices, and z uses debugEntitySpeed as it is.
			// Example: type 2, class 3 and speed 1 address cell [1,2,1]. The indices are computed
			// before the class is checked, but the arrays are read only when debugEntityClass is
			// not 0.
			if (debugCPanel == 42) {
				var x = ScoreCount.debugEntityType-1;
				var y = ScoreCount.debugEntityClass-1;
				var z = ScoreCount.debugEntitySpeed;
				// Row 2 is health. A class other than 0 edits the esHealth cell, while class 0
				// edits one of seven separate health fields, chosen by debugEntityType 1 to 7.
				// Values stop at 0, and the timer is loaded even when a value is already at 0.
				if (debugCPanelSpawnPageThrSelect == 2) {
					if (ScoreCount.debugEntityClass != 0 && dcpTimer == 0) {
						selected = ScoreCount.esHealth[x,y,z];
						if (ScoreCount.esHealth[x,y,z] >0){
							ScoreCount.esHealth[x,y,z]--;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					// Each type value matches at most one of these tests; a debugEntityType
					// outside 1 to 7 makes class 0 ignore the press entirely.
					if (ScoreCount.debugEntityClass == 0) {
						if (ScoreCount.debugEntityType == 1 && dcpTimer == 0) {
							selected = ScoreCount.adsGreenHealth;
							if (ScoreCount.adsGreenHealth >0){
								ScoreCount.adsGreenHealth--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 2 && dcpTimer == 0) {
							selected = ScoreCount.adfRedHealth;
							if (ScoreCount.adfRedHealth >0){
								ScoreCount.adfRedHealth--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 3 && dcpTimer == 0) {
							selected = ScoreCount.aisOrangeHealth;
							if (ScoreCount.aisOrangeHealth >0){
								ScoreCount.aisOrangeHealth--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 4 && dcpTimer == 0) {
							selected = ScoreCount.aifOrangeHealth;
							if (ScoreCount.aifOrangeHealth >0){
								ScoreCount.aifOrangeHealth--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 5 && dcpTimer == 0) {
							selected = ScoreCount.adsIceHealth;
							if (ScoreCount.adsIceHealth >0){
								ScoreCount.adsIceHealth--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 6 && dcpTimer == 0) {
							selected = ScoreCount.adfIceHealth;
							if (ScoreCount.adfIceHealth >0){
								ScoreCount.adfIceHealth--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 7 && dcpTimer == 0) {
							selected = ScoreCount.adsXenonHealth;
							if (ScoreCount.adsXenonHealth >0){
								ScoreCount.adsXenonHealth--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
					}
				}
				// Row 3 is damage, with the same split between the esDamage cell and the per-type
				// damage fields, and a floor of 0. Rows 1 and 4 of this page have no horizontal
				// action in this method.
				if (debugCPanelSpawnPageThrSelect == 3) {
					if (ScoreCount.debugEntityClass != 0 && dcpTimer == 0) {
						selected = ScoreCount.esDamage[x,y,z];
						if (ScoreCount.esDamage[x,y,z] >0){
							ScoreCount.esDamage[x,y,z]--;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugEntityClass == 0) {
						if (ScoreCount.debugEntityType == 1 && dcpTimer == 0) {
							selected = ScoreCount.adsGreenDamage;
							if (ScoreCount.adsGreenDamage >0){
								ScoreCount.adsGreenDamage--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 2 && dcpTimer == 0) {
							selected = ScoreCount.adfRedDamage;
							if (ScoreCount.adfRedDamage >0){
								ScoreCount.adfRedDamage--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 3 && dcpTimer == 0) {
							selected = ScoreCount.aisOrangeDamage;
							if (ScoreCount.aisOrangeDamage >0){
								ScoreCount.aisOrangeDamage--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 4 && dcpTimer == 0) {
							selected = ScoreCount.aifOrangeDamage;
							if (ScoreCount.aifOrangeDamage >0){
								ScoreCount.aifOrangeDamage--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 5 && dcpTimer == 0) {
							selected = ScoreCount.adsIceDamage;
							if (ScoreCount.adsIceDamage >0){
								ScoreCount.adsIceDamage--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 6 && dcpTimer == 0) {
							selected = ScoreCount.adfIceDamage;
							if (ScoreCount.adfIceDamage >0){
								ScoreCount.adfIceDamage--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 7 && dcpTimer == 0) {
							selected = ScoreCount.adsXenonDamage;
							if (ScoreCount.adsXenonDamage >0){
								ScoreCount.adsXenonDamage--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
					}
				}
				// Row 5 is score, again split between the esScore cell and the per-type score
				// fields, with a floor of 0.
				if (debugCPanelSpawnPageThrSelect == 5) {
					if (ScoreCount.debugEntityClass != 0 && dcpTimer == 0) {
						selected = ScoreCount.esScore[x,y,z];
						if (ScoreCount.esScore[x,y,z] >0){
							ScoreCount.esScore[x,y,z]--;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugEntityClass == 0) {
						if (ScoreCount.debugEntityType == 1 && dcpTimer == 0) {
							selected = ScoreCount.adsGreenScore;
							if (ScoreCount.adsGreenScore >0){
								ScoreCount.adsGreenScore--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 2 && dcpTimer == 0) {
							selected = ScoreCount.adfRedScore;
							if (ScoreCount.adfRedScore >0){
								ScoreCount.adfRedScore--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 3 && dcpTimer == 0) {
							selected = ScoreCount.aisOrangeScore;
							if (ScoreCount.aisOrangeScore >0){
								ScoreCount.aisOrangeScore--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 4 && dcpTimer == 0) {
							selected = ScoreCount.aifOrangeScore;
							if (ScoreCount.aifOrangeScore >0){
								ScoreCount.aifOrangeScore--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 5 && dcpTimer == 0) {
							selected = ScoreCount.adsIceScore;
							if (ScoreCount.adsIceScore >0){
								ScoreCount.adsIceScore--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 6 && dcpTimer == 0) {
							selected = ScoreCount.adfIceScore;
							if (ScoreCount.adfIceScore >0){
								ScoreCount.adfIceScore--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 7 && dcpTimer == 0) {
							selected = ScoreCount.adsXenonScore;
							if (ScoreCount.adsXenonScore >0){
								ScoreCount.adsXenonScore--;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
					}
				}
			}
		}
		// Full tilt toward the positive end of the X axis mirrors the negative block, raising the
		// selected row's value up to its upper limit under the same timer gate.
		if (Input.GetAxis("LeftJoystickX") > 0.99999994f) {
			if (debugCPanel == 2) {
				if (debugCPanelBackgroundPageOneSelect == 1) {
					// Stars go up to 3. Raising the count to 1 or 2 clears the tier flags above
					// the new count, and reaching 3 clears no flag.
					if (ScoreCount.debugStars <3 && dcpTimer == 0) {
						selected = ScoreCount.debugStars;
						ScoreCount.debugStars++;
						if (ScoreCount.debugStars == 1){
							ScoreCount.starsSome=false;
							ScoreCount.starsMany=false;
						}
						if (ScoreCount.debugStars == 2){
							ScoreCount.starsMany=false;
						}
					dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelBackgroundPageOneSelect == 2) {
					if (ScoreCount.debugPlanets <3 && dcpTimer == 0) {
						selected = ScoreCount.debugPlanets;
						ScoreCount.debugPlanets++;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelBackgroundPageOneSelect == 3) {
					if (ScoreCount.debugNebulae <3 && dcpTimer == 0) {
						selected = ScoreCount.debugNebulae;
						ScoreCount.debugNebulae++;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			if (debugCPanel == 21) {
				if (debugCPanelBackgroundPageTwoSelect == 1) {
					if (ScoreCount.debugStarClusters <3 && dcpTimer == 0) {
						selected = ScoreCount.debugStarClusters;
						ScoreCount.debugStarClusters++;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelBackgroundPageTwoSelect == 2) {
					if (ScoreCount.debugParticles <3 && dcpTimer == 0) {
						selected = ScoreCount.debugParticles;
						ScoreCount.debugParticles++;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelBackgroundPageTwoSelect == 3) {
					if (ScoreCount.debugBattles <3 && dcpTimer == 0) {
						selected = ScoreCount.debugBattles;
						ScoreCount.debugBattles++;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelBackgroundPageTwoSelect == 4) {
					if (ScoreCount.debugGalaxies <3 && dcpTimer == 0) {
						selected = ScoreCount.debugGalaxies;
						ScoreCount.debugGalaxies++;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			if (debugCPanel == 3) {
				if (debugCPanelPlayerSelect == 1) {
					// The player number tops out at 4, matching the four per-player field sets
					// used below.
					if (ScoreCount.debugPlayerNum <4 && dcpTimer == 0) {
						selected = ScoreCount.debugPlayerNum;
						ScoreCount.debugPlayerNum++;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// Row 2 turns the selected player's health switch back on. As in the lowering
				// branch, at most one of the four tests fires.
				if (debugCPanelPlayerSelect == 2) {
					if (ScoreCount.debugPlayerOneHealthSwitch == false && ScoreCount.debugPlayerNum == 1 && dcpTimer == 0) {
						ScoreCount.debugPlayerOneHealthSwitch = true;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerTwoHealthSwitch == false && ScoreCount.debugPlayerNum == 2 && dcpTimer == 0) {
						ScoreCount.debugPlayerTwoHealthSwitch = true;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerThrHealthSwitch == false && ScoreCount.debugPlayerNum == 3 && dcpTimer == 0) {
						ScoreCount.debugPlayerThrHealthSwitch = true;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerForHealthSwitch == false && ScoreCount.debugPlayerNum == 4 && dcpTimer == 0) {
						ScoreCount.debugPlayerForHealthSwitch = true;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelPlayerSelect == 3) {
					// The energy switch stops at 2, so together with the lowering branch it moves
					// within 0 to 2. A value above 2 passes the outer test, loads the timer and
					// stays unchanged.
					if (ScoreCount.PlayerOneEnergySwitch != 2 && ScoreCount.debugPlayerNum == 1 && dcpTimer == 0) {
						if (ScoreCount.PlayerOneEnergySwitch < 2) {
							ScoreCount.PlayerOneEnergySwitch++;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.PlayerTwoEnergySwitch != 2 && ScoreCount.debugPlayerNum == 2 && dcpTimer == 0) {
						if (ScoreCount.PlayerTwoEnergySwitch < 2) {
							ScoreCount.PlayerTwoEnergySwitch++;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.PlayerThrEnergySwitch != 2 && ScoreCount.debugPlayerNum == 3 && dcpTimer == 0) {
						if (ScoreCount.PlayerThrEnergySwitch < 2) {
							ScoreCount.PlayerThrEnergySwitch++;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.PlayerForEnergySwitch != 2 && ScoreCount.debugPlayerNum == 4 && dcpTimer == 0) {
						if (ScoreCount.PlayerForEnergySwitch < 2) {
							ScoreCount.PlayerForEnergySwitch++;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelPlayerSelect == 4) {
					// Ship numbers top out at 4, so they move within 1 to 4 together with the
					// lowering branch.
					if (ScoreCount.debugPlayerNum == 1 && ScoreCount.debugPlayerOneShip <4 && dcpTimer == 0) {
						selected = ScoreCount.debugPlayerOneShip;
						ScoreCount.debugPlayerOneShip++;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 2 && ScoreCount.debugPlayerTwoShip <4 && dcpTimer == 0) {
						selected = ScoreCount.debugPlayerTwoShip;
						ScoreCount.debugPlayerTwoShip++;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 3 && ScoreCount.debugPlayerThrShip <4 && dcpTimer == 0) {
						selected = ScoreCount.debugPlayerThrShip;
						ScoreCount.debugPlayerThrShip++;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 4 && ScoreCount.debugPlayerForShip <4 && dcpTimer == 0) {
						selected = ScoreCount.debugPlayerForShip;
						ScoreCount.debugPlayerForShip++;
						dcpTimer=dcptimeBetweenInputs;
					}
				}

			}
			if (debugCPanel == 31) {
				if (debugCPanelPlayerPageTwoSelect == 1) {
					// This turns friendly fire back on. Like the lowering branch it has no timer
					// check and acts in one direction only, so holding the stick changes the flag
					// once.
					if (ScoreCount.debugPlayerFriendlyFire == false) {
						ScoreCount.debugPlayerFriendlyFire = true;
						dcpTimer=dcptimeBetweenInputs;
					}
				}

			}
			if (debugCPanel == 4) {
				if (debugCPanelSpawnPageOneSelect == 1) {
					// The repeat switch turns back on here, again without a timer check.
					if (ScoreCount.debugRepeatSwitch == false) {
						ScoreCount.debugRepeatSwitch = true;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// At step 100, values below 900 gain 100, and then any value at or above 900
				// becomes 998. Example: 850 goes to 950 and then 998, while 790 goes to 890 and
				// stays there.
				if (debugCPanelSpawnPageOneSelect == 2) {
					if (ScoreCount.debugShortInt == 1 && dcpTimer == 0) {
						selected = ScoreCount.debugShort;
						if (ScoreCount.debugShort <900){
							ScoreCount.debugShort +=100;	
						}
						if (ScoreCount.debugShort >=900){
							ScoreCount.debugShort = 998;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					// At step 10, values below 990 gain 10, and then any value at or above 990
					// becomes 998. Example: 985 goes to 995 and then 998. The 1-step below stops
					// at 998.
					if (ScoreCount.debugShortInt == 2 && dcpTimer == 0) {
						selected = ScoreCount.debugShort;
						if (ScoreCount.debugShort <990){
							ScoreCount.debugShort +=10;	
						}
						if (ScoreCount.debugShort >=990){
							ScoreCount.debugShort = 998;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugShortInt == 3 && dcpTimer == 0) {
						selected = ScoreCount.debugShort;
						if (ScoreCount.debugShort <998){
							ScoreCount.debugShort ++;	
						}
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// debugLong is raised the same way, but its cap is 999. Example at step 10: 982
				// goes to 992 and then 999.
				if (debugCPanelSpawnPageOneSelect == 3) {
					if (ScoreCount.debugLongInt == 1 && dcpTimer == 0) {
						selected = ScoreCount.debugLong;
						if (ScoreCount.debugLong <900){
							ScoreCount.debugLong +=100;	
						}
						if (ScoreCount.debugLong >=900){
							ScoreCount.debugLong = 999;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugLongInt == 2 && dcpTimer == 0) {
						selected = ScoreCount.debugLong;
						if (ScoreCount.debugLong <990){
							ScoreCount.debugLong +=10;	
						}
						if (ScoreCount.debugLong >=990){
							ScoreCount.debugLong = 999;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugLongInt == 3 && dcpTimer == 0) {
						selected = ScoreCount.debugLong;
						if (ScoreCount.debugLong <999){
							ScoreCount.debugLong ++;	
						}
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			if (debugCPanel == 41) {
				if (debugCPanelSpawnPageTwoSelect == 1) {
					if (ScoreCount.debugSpawnXInt == 1){
						// A coarse raise adds 1 while the value is below 6. Otherwise, in a later
						// frame as with the lowering branch, it jumps to 7. Example: 5.5 becomes
						// 6.5, and the next press gives 7, so X spans -0.1 to 7.
						if (ScoreCount.debugSpawnX<6f && dcpTimer == 0) {
							selected = ScoreCount.debugSpawnXInt;
							ScoreCount.debugSpawnX+=1.0f;
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugSpawnX>=6f && dcpTimer == 0) {
							selected = ScoreCount.debugSpawnXInt;
							ScoreCount.debugSpawnX=7f;
							dcpTimer=dcptimeBetweenInputs;
						}
					}
					// The fine raise adds 0.1 while the value is below 7. As with the fine
					// lowering, float rounding can allow one extra step near the limit.
					if (ScoreCount.debugSpawnXInt == 2 && ScoreCount.debugSpawnX<7f && dcpTimer == 0){
						selected = ScoreCount.debugSpawnXInt;
						ScoreCount.debugSpawnX+=0.1f;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// debugSpawnY spans -0.1 to 3. A coarse raise adds 1 below 2 and otherwise jumps
				// to 3; a fine raise adds 0.1 while the value is below 3.
				if (debugCPanelSpawnPageTwoSelect == 2) {
					if (ScoreCount.debugSpawnYInt == 1){
						if (ScoreCount.debugSpawnY<2f && dcpTimer == 0) {
							selected = ScoreCount.debugSpawnYInt;
							ScoreCount.debugSpawnY+=1.0f;
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugSpawnY>=2f && dcpTimer == 0) {
							selected = ScoreCount.debugSpawnYInt;
							ScoreCount.debugSpawnY=3f;
							dcpTimer=dcptimeBetweenInputs;
						}
					}
					if (ScoreCount.debugSpawnYInt == 2 && ScoreCount.debugSpawnY<3f && dcpTimer == 0){
						selected = ScoreCount.debugSpawnYInt;
						ScoreCount.debugSpawnY+=0.1f;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				// Level and wave rise together while both are below 99, so 99 is the highest value
				// either can reach through this method.
				if (debugCPanelSpawnPageTwoSelect == 3){
					if (ScoreCount.debugLevel < 99 && ScoreCount.gameWave < 99 && dcpTimer == 0){
						selected = ScoreCount.debugLevel;
						ScoreCount.debugLevel++;
						ScoreCount.gameWave++;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			// The indices are built the same way as in the lowering block. The caps are 9999 for
			// health, 100 for damage and 99999999 for score, each applied both to the array cell
			// and to the per-type fields.
			if (debugCPanel == 42) {
				var x = ScoreCount.debugEntityType-1;
				var y = ScoreCount.debugEntityClass-1;
				var z = ScoreCount.debugEntitySpeed;
				if (debugCPanelSpawnPageThrSelect == 2) {
					if (ScoreCount.debugEntityClass != 0 && dcpTimer == 0) {
						selected = ScoreCount.esHealth[x,y,z];
						if (ScoreCount.esHealth[x,y,z] <9999){
							ScoreCount.esHealth[x,y,z]++;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugEntityClass == 0) {
						if (ScoreCount.debugEntityType == 1 && dcpTimer == 0) {
							selected = ScoreCount.adsGreenHealth;
							if (ScoreCount.adsGreenHealth <9999){
								ScoreCount.adsGreenHealth++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 2 && dcpTimer == 0) {
							selected = ScoreCount.adfRedHealth;
							if (ScoreCount.adfRedHealth <9999){
								ScoreCount.adfRedHealth++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 3 && dcpTimer == 0) {
							selected = ScoreCount.aisOrangeHealth;
							if (ScoreCount.aisOrangeHealth <9999){
								ScoreCount.aisOrangeHealth++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 4 && dcpTimer == 0) {
							selected = ScoreCount.aifOrangeHealth;
							if (ScoreCount.aifOrangeHealth <9999){
								ScoreCount.aifOrangeHealth++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 5 && dcpTimer == 0) {
							selected = ScoreCount.adsIceHealth;
							if (ScoreCount.adsIceHealth <9999){
								ScoreCount.adsIceHealth++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 6 && dcpTimer == 0) {
							selected = ScoreCount.adfIceHealth;
							if (ScoreCount.adfIceHealth <9999){
								ScoreCount.adfIceHealth++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 7 && dcpTimer == 0) {
							selected = ScoreCount.adsXenonHealth;
							if (ScoreCount.adsXenonHealth <9999){
								ScoreCount.adsXenonHealth++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
					}
				}
				if (debugCPanelSpawnPageThrSelect == 3) {
					if (ScoreCount.debugEntityClass != 0 && dcpTimer == 0) {
						selected = ScoreCount.esDamage[x,y,z];
						if (ScoreCount.esDamage[x,y,z] <100){
							ScoreCount.esDamage[x,y,z]++;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugEntityClass == 0) {
						if (ScoreCount.debugEntityType == 1 && dcpTimer == 0) {
							selected = ScoreCount.adsGreenDamage;
							if (ScoreCount.adsGreenDamage <100){
								ScoreCount.adsGreenDamage++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 2 && dcpTimer == 0) {
							selected = ScoreCount.adfRedDamage;
							if (ScoreCount.adfRedDamage <100){
								ScoreCount.adfRedDamage++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 3 && dcpTimer == 0) {
							selected = ScoreCount.aisOrangeDamage;
							if (ScoreCount.aisOrangeDamage <100){
								ScoreCount.aisOrangeDamage++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 4 && dcpTimer == 0) {
							selected = ScoreCount.aifOrangeDamage;
							if (ScoreCount.aifOrangeDamage <100){
								ScoreCount.aifOrangeDamage++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 5 && dcpTimer == 0) {
							selected = ScoreCount.adsIceDamage;
							if (ScoreCount.adsIceDamage <100){
								ScoreCount.adsIceDamage++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 6 && dcpTimer == 0) {
							selected = ScoreCount.adfIceDamage;
							if (ScoreCount.adfIceDamage <100){
								ScoreCount.adfIceDamage++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 7 && dcpTimer == 0) {
							selected = ScoreCount.adsXenonDamage;
							if (ScoreCount.adsXenonDamage <100){
								ScoreCount.adsXenonDamage++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
					}
				}
				if (debugCPanelSpawnPageThrSelect == 5) {
					if (ScoreCount.debugEntityClass != 0 && dcpTimer == 0) {
						selected = ScoreCount.esScore[x,y,z];
						if (ScoreCount.esScore[x,y,z] <99999999){
							ScoreCount.esScore[x,y,z]++;
						}
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugEntityClass == 0) {
						if (ScoreCount.debugEntityType == 1 && dcpTimer == 0) {
							selected = ScoreCount.adsGreenScore;
							if (ScoreCount.adsGreenScore <99999999){
								ScoreCount.adsGreenScore++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 2 && dcpTimer == 0) {
							selected = ScoreCount.adfRedScore;
							if (ScoreCount.adfRedScore <99999999){
								ScoreCount.adfRedScore++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 3 && dcpTimer == 0) {
							selected = ScoreCount.aisOrangeScore;
							if (ScoreCount.aisOrangeScore <99999999){
								ScoreCount.aisOrangeScore++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 4 && dcpTimer == 0) {
							selected = ScoreCount.aifOrangeScore;
							if (ScoreCount.aifOrangeScore <99999999){
								ScoreCount.aifOrangeScore++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 5 && dcpTimer == 0) {
							selected = ScoreCount.adsIceScore;
							if (ScoreCount.adsIceScore <99999999){
								ScoreCount.adsIceScore++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 6 && dcpTimer == 0) {
							selected = ScoreCount.adfIceScore;
							if (ScoreCount.adfIceScore <99999999){
								ScoreCount.adfIceScore++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
						if (ScoreCount.debugEntityType == 7 && dcpTimer == 0) {
							selected = ScoreCount.adsXenonScore;
							if (ScoreCount.adsXenonScore <99999999){
								ScoreCount.adsXenonScore++;
							}
							dcpTimer=dcptimeBetweenInputs;
						}
					}
				}
			}
		}
		// GetButtonDown is true only in the frame the button goes down, so each laser press yields
		// at most one change, and that change is still refused while the timer runs. RightLaser
		// lowers values, or moves step modes toward coarse.
		if (Input.GetButtonDown("RightLaser")) {
			if (debugCPanel == 3) {
				if (debugCPanelPlayerSelect == 2) {
					// Row 2 of the player panel lowers the selected player's health by 1 while it
					// is above 0.
					if (ScoreCount.debugPlayerNum == 1 && ScoreCount.PlayerOneHealth >0 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerOneHealth;
						ScoreCount.PlayerOneHealth--;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 2 && ScoreCount.PlayerTwoHealth >0 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerTwoHealth;
						ScoreCount.PlayerTwoHealth--;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 3 && ScoreCount.PlayerThrHealth >0 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerThrHealth;
						ScoreCount.PlayerThrHealth--;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 4 && ScoreCount.PlayerForHealth >0 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerForHealth;
						ScoreCount.PlayerForHealth--;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelPlayerSelect == 3) {
					// Row 3 lowers the selected player's energy by 0.5 while it is above 0.
					// Example: energy at 1.0 takes two presses to reach 0, after which further
					// presses are ignored.
					if (ScoreCount.debugPlayerNum == 1 && ScoreCount.PlayerOneEnergy >0 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerOneEnergy;
						ScoreCount.PlayerOneEnergy-=0.5f;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 2 && ScoreCount.PlayerTwoEnergy >0 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerTwoEnergy;
						ScoreCount.PlayerTwoEnergy-=0.5f;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 3 && ScoreCount.PlayerThrEnergy >0 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerThrEnergy;
						ScoreCount.PlayerThrEnergy-=0.5f;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 4 && ScoreCount.PlayerForEnergy >0 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerForEnergy;
						ScoreCount.PlayerForEnergy-=0.5f;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			// On spawn page one, this lowers debugShortInt or debugLongInt by one, down to 1,
			// which selects the coarse step of 100 for the stick branches.
			if (debugCPanel == 4) {
				if (debugCPanelSpawnPageOneSelect == 2 && ScoreCount.debugShortInt > 1 && dcpTimer == 0) {
					selected = ScoreCount.debugShortInt;
					ScoreCount.debugShortInt--;					
					dcpTimer=dcptimeBetweenInputs;
				}
				if (debugCPanelSpawnPageOneSelect == 3 && ScoreCount.debugLongInt > 1 && dcpTimer == 0) {
					selected = ScoreCount.debugLongInt;
					ScoreCount.debugLongInt--;					
					dcpTimer=dcptimeBetweenInputs;
				}
			}
			// On spawn page two, this returns X or Y to coarse mode 1, so later stick presses move
			// the value in whole units.
			if (debugCPanel == 41) {
				if (debugCPanelSpawnPageTwoSelect == 1 && ScoreCount.debugSpawnXInt == 2 && dcpTimer == 0) {
					selected = ScoreCount.debugSpawnXInt;
					ScoreCount.debugSpawnXInt = 1;
					dcpTimer=dcptimeBetweenInputs;
				}
				if (debugCPanelSpawnPageTwoSelect == 2 && ScoreCount.debugSpawnYInt == 2 && dcpTimer == 0) {
					selected = ScoreCount.debugSpawnYInt;
					ScoreCount.debugSpawnYInt = 1;
					dcpTimer=dcptimeBetweenInputs;
				}
			}
		}
		// LeftLaser is the raising counterpart of the RightLaser block, with the same rows and the
		// same one-change-per-press rule.
		if (Input.GetButtonDown("LeftLaser")) {
			if (debugCPanel == 3) {
				if (debugCPanelPlayerSelect == 2) {
					// Health rises by 1 while it is below 100, so a whole-number health value
					// stops at 100.
					if (ScoreCount.debugPlayerNum == 1 && ScoreCount.PlayerOneHealth <100 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerOneHealth;
						ScoreCount.PlayerOneHealth++;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 2 && ScoreCount.PlayerTwoHealth <100 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerTwoHealth;
						ScoreCount.PlayerTwoHealth++;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 3 && ScoreCount.PlayerThrHealth <100 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerThrHealth;
						ScoreCount.PlayerThrHealth++;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 4 && ScoreCount.PlayerForHealth <100 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerForHealth;
						ScoreCount.PlayerForHealth++;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
				if (debugCPanelPlayerSelect == 3) {
					// Energy rises by 0.5 while it is below 100. Example: 99.5 goes to 100, and
					// then the test fails.
					if (ScoreCount.debugPlayerNum == 1 && ScoreCount.PlayerOneEnergy <100 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerOneEnergy;
						ScoreCount.PlayerOneEnergy+=0.5f;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 2 && ScoreCount.PlayerTwoEnergy <100 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerTwoEnergy;
						ScoreCount.PlayerTwoEnergy+=0.5f;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 3 && ScoreCount.PlayerThrEnergy <100 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerThrEnergy;
						ScoreCount.PlayerThrEnergy+=0.5f;
						dcpTimer=dcptimeBetweenInputs;
					}
					if (ScoreCount.debugPlayerNum == 4 && ScoreCount.PlayerForEnergy <100 && dcpTimer == 0) {
						selected = (int)ScoreCount.debugPlayerForEnergy;
						ScoreCount.PlayerForEnergy+=0.5f;
						dcpTimer=dcptimeBetweenInputs;
					}
				}
			}
			// On spawn page one, this raises debugShortInt or debugLongInt by one, up to 3, which
			// selects the fine step of 1.
			if (debugCPanel == 4) {
				if (debugCPanelSpawnPageOneSelect == 2 && ScoreCount.debugShortInt <3 && dcpTimer == 0) {
					selected = ScoreCount.debugShortInt;
					ScoreCount.debugShortInt++;
					dcpTimer=dcptimeBetweenInputs;
				}
				if (debugCPanelSpawnPageOneSelect == 3 && ScoreCount.debugLongInt <3 && dcpTimer == 0) {
					selected = ScoreCount.debugLongInt;
					ScoreCount.debugLongInt++;
					dcpTimer=dcptimeBetweenInputs;
				}
			}
			// On spawn page two, this switches X or Y to fine mode 2, so later stick presses move
			// the value in tenths.
			if (debugCPanel == 41) {
				if (debugCPanelSpawnPageTwoSelect == 1 && ScoreCount.debugSpawnXInt == 1 && dcpTimer == 0) {
					selected = ScoreCount.debugSpawnXInt;
					ScoreCount.debugSpawnXInt = 2;
					dcpTimer=dcptimeBetweenInputs;
				}
				if (debugCPanelSpawnPageTwoSelect == 2 && ScoreCount.debugSpawnYInt == 1 && dcpTimer == 0) {
					selected = ScoreCount.debugSpawnYInt;
					ScoreCount.debugSpawnYInt = 2;
					dcpTimer=dcptimeBetweenInputs;
				}
			}
		}
		// The countdown runs after all input handling, so a timer loaded this frame already loses
		// this frame's deltaTime. Once the timer reaches 0 or below, it is written as exactly 0,
		// which is what every == 0 test waits for. Example with a gap of 0.25 s and 0.1 s frames:
		// 0.15, 0.05, -0.05, then 0, and input is accepted again on the frame after that reset.
		if (dcpTimer > 0f) {
			dcpTimer -= Time.deltaTime;
		} else {
			dcpTimer = 0f;
		}
	}
}
