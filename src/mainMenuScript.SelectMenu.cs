/*
 * Turns full left-stick deflections and the W and S keys into moves through whichever screen
 * menuDisplay names, or into changes of shared values on ScoreCount, passcodeMenuScript and
 * megaModeMenu. A vertical push steps the current screen's selection index. A horizontal push
 * changes the value on the highlighted row, moves the passcode cursor, cycles a statistics field
 * or steps the mega mode menu. Every stick action needs timer == 0 and sets timer to
 * timeBetweenInputs, so a held stick repeats at that pace. The statistics screens call
 * ReloadRecords after each change so the shown records follow the new indices.
 */
using UnityEngine;

public partial class mainMenuScript : MonoBehaviour {

    /// <summary>
    /// The four stick blocks run in a fixed order: down, passcode left/right, up, then right and
    /// left. Once one block sets timer, the timer == 0 tests in the later blocks fail for the rest
    /// of the call, unless timeBetweenInputs is 0. So a diagonal push on the passcode screen moves
    /// only vertically, because the down block runs first. Selection indices such as menuSelect and
    /// colonySelect are only stepped here, with no clamping or wrapping in this method.
    /// </summary>
    void SelectMenu() {

        //Go to the next menu option
        // Only full deflection counts as input. -0.99999994f is the float nearest to -1 but above
        // it, so partial tilts are ignored. A negative Y axis moves to the next entry.
        if (Input.GetAxis("LeftJoystickY") < -0.99999994f) {

            // Each branch tests timer == 0 on its own, so while the cooldown runs a full push
            // falls through every branch and changes nothing. Each screen code (1, 2, 203, 2033
            // and so on) has its own selection counter, and the screen codes in this chain do not
            // overlap.
            if (menuDisplay == 1 && timer == 0) {
                menuSelect++;
                // Setting the cooldown right after the step stops the same held push from
                // advancing again on the next call. The next step can happen only once timer is
                // back at 0.
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2 && timer == 0) {
                colonySelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 203 && timer == 0) {
                colonyCampaignSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2033 && timer == 0) {
                colonyCampaignBackgroundPageOneSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2034 && timer == 0) {
                colonyCampaignBackgroundPageTwoSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2032 && timer == 0) {
                colonyCampaignSettingsSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 204 && timer == 0) {
                colonyWarfareSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2043 && timer == 0) {
                colonyWarfareBackgroundPageOneSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2044 && timer == 0) {
                colonyWarfareBackgroundPageTwoSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2042 && timer == 0) {
                colonyWarfareSettingsSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2051 && timer == 0) {
                colonyRecordsSelect++;
                timer = timeBetweenInputs;
            } else if ((menuDisplay == 2053 || menuDisplay == 2063) && timer == 0) {
                // colonyStatisticsShip[0] and [1] form one position that moving down walks
                // forward, and the two statistics screens 2053 and 2063 share it. While [0] is
                // below 2, [1] just grows, with no upper bound tested in this branch.
                if (colonyStatisticsShip[0] < 2) {
                    colonyStatisticsShip[1] += 1;
                    timer = timeBetweenInputs;
                    ReloadRecords();
                } else if (colonyStatisticsShip[0] == 2 && colonyStatisticsShip[1] < 14) {
                    colonyStatisticsShip[1] += 1;
                    timer = timeBetweenInputs;
                    ReloadRecords();
                } else if (colonyStatisticsShip[0] == 2 && colonyStatisticsShip[1] == 14) {
                    colonyStatisticsShip[0] = 0; colonyStatisticsShip[1] = 0;
                    timer = timeBetweenInputs;
                    ReloadRecords();
                }
                // This sets the cooldown even when none of the inner branches matched, for example
                // when [0] is 2 and [1] is already above 14. The push is used up either way.
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2061 && timer == 0) {
                colonyRecordsSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 3 && timer == 0) {
                battleSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 4 && timer == 0) {
                optionsSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 5 && timer == 0) {
                // On the passcode screen the vertical axis drives pcSelectY on passcodeMenuScript
                // rather than a field of this class. Down increases it and up decreases it, with
                // no bounds here.
                passcodeMenuScript.pcSelectY++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 6 && timer == 0) {
                extraSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 7 && timer == 0) {
                buildSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 8 && timer == 0) {
                megaSelect++;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 9 && timer == 0) {
                cyloSelect++;
                timer = timeBetweenInputs;
            }
        }

        //Passcode control
        if (Input.GetAxis("LeftJoystickX") > 0.99999994f && menuDisplay == 5 && timer == 0) {
            // The passcode cursor moves sideways in this separate block, because the later left
            // and right blocks do not handle menuDisplay 5. Right increases pcSelectX and left
            // decreases it.
            passcodeMenuScript.pcSelectX++;
            timer = timeBetweenInputs;
        }

        if (Input.GetAxis("LeftJoystickX") < -0.99999994f && menuDisplay == 5 && timer == 0) {
            passcodeMenuScript.pcSelectX--;
            timer = timeBetweenInputs;
        }

        //Go to the previous menu option
        if (Input.GetAxis("LeftJoystickY") > 0.99999994f) {

            // A positive Y axis is a full push up, and it steps the same counters backwards. This
            // mirrors the downward chain, except that screens 2061 and 2051 appear in a different
            // order.
            if (menuDisplay == 1 && timer == 0) {
                menuSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2 && timer == 0) {
                colonySelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 203 && timer == 0) {
                colonyCampaignSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2033 && timer == 0) {
                colonyCampaignBackgroundPageOneSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2034 && timer == 0) {
                colonyCampaignBackgroundPageTwoSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2032 && timer == 0) {
                colonyCampaignSettingsSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 204 && timer == 0) {
                colonyWarfareSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2043 && timer == 0) {
                colonyWarfareBackgroundPageOneSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2044 && timer == 0) {
                colonyWarfareBackgroundPageTwoSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2042 && timer == 0) {
                colonyWarfareSettingsSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2051 && timer == 0) {
                colonyRecordsSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 2061 && timer == 0) {
                colonyRecordsSelect--;
                timer = timeBetweenInputs;
            } else if ((menuDisplay == 2053 || menuDisplay == 2063) && timer == 0) {
                // Moving up walks the statistics position backward. Whenever [0] is above 0, only
                // [1] drops, and no lower bound is tested in this branch, so [1] can go below 0.
                if (colonyStatisticsShip[0] > 0) {
                    colonyStatisticsShip[1] -= 1;
                    timer = timeBetweenInputs;
                    ReloadRecords();
                } else if (colonyStatisticsShip[0] == 0 && colonyStatisticsShip[1] > 0) {
                    colonyStatisticsShip[1] -= 1;
                    timer = timeBetweenInputs;
                    ReloadRecords();
                } else if (colonyStatisticsShip[0] == 0 && colonyStatisticsShip[1] == 0) {
                    colonyStatisticsShip[0] = 2; colonyStatisticsShip[1] = 14;
                    timer = timeBetweenInputs;
                    ReloadRecords();
                }
                // As in the downward block, the cooldown is set here whether or not an inner
                // branch changed the indices.
                timer = timeBetweenInputs;
            } else if (menuDisplay == 3 && timer == 0) {
                battleSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 4 && timer == 0) {
                optionsSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 5 && timer == 0) {
                passcodeMenuScript.pcSelectY--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 6 && timer == 0) {
                extraSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 7 && timer == 0) {
                buildSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 8 && timer == 0) {
                megaSelect--;
                timer = timeBetweenInputs;
            } else if (menuDisplay == 9 && timer == 0) {
                cyloSelect--;
                timer = timeBetweenInputs;
            }
        }

        //Toggle the options menu//
        if (Input.GetAxis("LeftJoystickX") > 0.99999994f) {

            //Options menu
            if (menuDisplay == 4) {

                // Music and sound levels move one step per push and stay within 0 to 9. Right
                // stops at 9 and left stops at 0, so with audioMusic at 9 a right push changes
                // nothing and sets no cooldown.
                if (optionsSelect == 1 && ScoreCount.audioMusic < 9 && timer == 0) {
                    ScoreCount.audioMusic++;
                    timer = timeBetweenInputs;
                }
                if (optionsSelect == 2 && ScoreCount.audioSound < 9 && timer == 0) {
                    ScoreCount.audioSound++;
                    timer = timeBetweenInputs;
                }
            }

            //Colony Campaign Background Debug Menu
            if (menuDisplay == 2033) {
                // The background debug levels each range from 0 to 3. This page handles stars,
                // planets and nebulae, picked by the page-one selection. The campaign screen 2033
                // and the warfare screen 2043 edit the same ScoreCount fields.
                if (colonyCampaignBackgroundPageOneSelect == 1 && ScoreCount.debugStars < 3 && timer == 0) {
                    ScoreCount.debugStars++;
                    // After the step, the star flags above the new level are cleared. A new level
                    // of 1 clears starsSome and starsMany, 2 clears starsMany, and 3 clears
                    // nothing. For example, going from 1 to 2 leaves starsFew and starsSome alone
                    // but sets starsMany to false.
                    if (ScoreCount.debugStars == 0) { ScoreCount.starsFew = false; ScoreCount.starsSome = false; ScoreCount.starsMany = false; }
                    if (ScoreCount.debugStars == 1) { ScoreCount.starsSome = false; ScoreCount.starsMany = false; }
                    if (ScoreCount.debugStars == 2) { ScoreCount.starsMany = false; }
                    timer = timeBetweenInputs;
                }
                // Planets and nebulae have the same 0 to 3 range but no extra flags to reset.
                if (colonyCampaignBackgroundPageOneSelect == 2 && ScoreCount.debugPlanets < 3 && timer == 0) {
                    ScoreCount.debugPlanets++;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignBackgroundPageOneSelect == 3 && ScoreCount.debugNebulae < 3 && timer == 0) {
                    ScoreCount.debugNebulae++;
                    timer = timeBetweenInputs;
                }
            }

            //Colony Campaign Background Debug Menu
            if (menuDisplay == 2034) {
                // The second background page covers star clusters, particles, battles and galaxies
                // on rows 1 to 4. Each is again capped at 3 going right, and the warfare copy at
                // 2044 shares these fields.
                if (colonyCampaignBackgroundPageTwoSelect == 1 && ScoreCount.debugStarClusters < 3 && timer == 0) {
                    ScoreCount.debugStarClusters++;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignBackgroundPageTwoSelect == 2 && ScoreCount.debugParticles < 3 && timer == 0) {
                    ScoreCount.debugParticles++;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignBackgroundPageTwoSelect == 3 && ScoreCount.debugBattles < 3 && timer == 0) {
                    ScoreCount.debugBattles++;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignBackgroundPageTwoSelect == 4 && ScoreCount.debugGalaxies < 3 && timer == 0) {
                    ScoreCount.debugGalaxies++;
                    timer = timeBetweenInputs;
                }
            }

            //Colony Campaign Settings Menu
            if (menuDisplay == 2032) {
                // Campaign difficulty runs from 0 to 2. From 2, a right push does nothing and
                // leaves timer untouched.
                if (colonyCampaignSettingsSelect == 1 && ScoreCount.colonyCampaignGameDifficulty < 2 && timer == 0) {
                    ScoreCount.colonyCampaignGameDifficulty++;
                    timer = timeBetweenInputs;
                }
                // Rows 2 and 3 are on/off switches rather than counters: right always sets true
                // and left always sets false. A repeated push in the same direction keeps the
                // value but still starts the cooldown.
                if (colonyCampaignSettingsSelect == 2 && timer == 0) {
                    ScoreCount.colonyCampaignTeamFireActive = true;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignSettingsSelect == 3 && timer == 0) {
                    ScoreCount.colonyCampaignDropsActive = true;
                    timer = timeBetweenInputs;
                }
            }


            //Colony Warfare Background Debug Menu
            if (menuDisplay == 2043) {
                // The warfare debug page repeats the campaign page-one logic, including the star
                // flag reset. It is driven by colonyWarfareBackgroundPageOneSelect instead.
                if (colonyWarfareBackgroundPageOneSelect == 1 && ScoreCount.debugStars < 3 && timer == 0) {
                    ScoreCount.debugStars++;
                    if (ScoreCount.debugStars == 0) { ScoreCount.starsFew = false; ScoreCount.starsSome = false; ScoreCount.starsMany = false; }
                    if (ScoreCount.debugStars == 1) { ScoreCount.starsSome = false; ScoreCount.starsMany = false; }
                    if (ScoreCount.debugStars == 2) { ScoreCount.starsMany = false; }
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareBackgroundPageOneSelect == 2 && ScoreCount.debugPlanets < 3 && timer == 0) {
                    ScoreCount.debugPlanets++;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareBackgroundPageOneSelect == 3 && ScoreCount.debugNebulae < 3 && timer == 0) {
                    ScoreCount.debugNebulae++;
                    timer = timeBetweenInputs;
                }
            }

            //Colony Warfare Background Debug Menu
            if (menuDisplay == 2044) {
                if (colonyWarfareBackgroundPageTwoSelect == 1 && ScoreCount.debugStarClusters < 3 && timer == 0) {
                    ScoreCount.debugStarClusters++;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareBackgroundPageTwoSelect == 2 && ScoreCount.debugParticles < 3 && timer == 0) {
                    ScoreCount.debugParticles++;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareBackgroundPageTwoSelect == 3 && ScoreCount.debugBattles < 3 && timer == 0) {
                    ScoreCount.debugBattles++;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareBackgroundPageTwoSelect == 4 && ScoreCount.debugGalaxies < 3 && timer == 0) {
                    ScoreCount.debugGalaxies++;
                    timer = timeBetweenInputs;
                }
            }

            //Colony Warfare Settings Menu
            if (menuDisplay == 2042) {
                // Warfare difficulty and its two switches use their own ScoreCount fields,
                // separate from the campaign ones. The 0 to 2 range and the right-true, left-false
                // rule are the same.
                if (colonyWarfareSettingsSelect == 1 && ScoreCount.colonyWarfareGameDifficulty < 2 && timer == 0) {
                    ScoreCount.colonyWarfareGameDifficulty++;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareSettingsSelect == 2 && timer == 0) {
                    ScoreCount.colonyWarfareTeamFireActive = true;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareSettingsSelect == 3 && timer == 0) {
                    ScoreCount.colonyWarfareDropsActive = true;
                    timer = timeBetweenInputs;
                }
            }

            // Sideways pushes on the statistics screens cycle colonyStatisticsShip[2] through 0 to
            // 3. Moving right from 3 wraps to 0, and each change reloads the records.
            if ((menuDisplay == 2053 || menuDisplay == 2063) && timer == 0) {
                if (colonyStatisticsShip[2] < 3) {
                    colonyStatisticsShip[2]++;
                    timer = timeBetweenInputs;
                    ReloadRecords();
                } else if (colonyStatisticsShip[2] == 3) {
                    colonyStatisticsShip[2] = 0;
                    timer = timeBetweenInputs;
                    ReloadRecords();
                }
                // The cooldown is set here even if [2] was outside 0 to 3, in which case neither
                // branch ran.
                timer = timeBetweenInputs;
            }

            // On screen 8 the horizontal axis steps megaModeMenuSelect on megaModeMenu, while the
            // vertical axis steps this class's megaSelect.
            if (menuDisplay == 8 && timer == 0) {
                megaModeMenu.megaModeMenuSelect++;
                // Any sideways change in the mega mode menu clears megaModeBeginReady, so a
                // changed selection never keeps a ready state that was set before it.
                megaModeMenu.megaModeBeginReady = false;
                timer = timeBetweenInputs;
            }
        }

        if (Input.GetAxis("LeftJoystickX") < -0.99999994f) {

            //Options menu
            if (menuDisplay == 4) {

                // Left lowers the audio levels but stops at 0. A push at 0 is ignored and starts
                // no cooldown.
                if (optionsSelect == 1 && ScoreCount.audioMusic > 0 && timer == 0) {
                    ScoreCount.audioMusic--;
                    timer = timeBetweenInputs;
                }
                if (optionsSelect == 2 && ScoreCount.audioSound > 0 && timer == 0) {
                    ScoreCount.audioSound--;
                    timer = timeBetweenInputs;
                }
            }

        //Colony Campaign Background Debug Menu
            if (menuDisplay == 2033) {
                // Moving a debug level left stops at 0. The same star flag reset follows, so this
                // direction can reach the case where everything is cleared.
                if (colonyCampaignBackgroundPageOneSelect == 1 && ScoreCount.debugStars > 0 && timer == 0) {
                    ScoreCount.debugStars--;
                    // Stepping stars down from 1 to 0 sets starsFew, starsSome and starsMany all
                    // to false. Stepping from 3 to 2 clears only starsMany.
                    if (ScoreCount.debugStars == 0) { ScoreCount.starsFew = false; ScoreCount.starsSome = false; ScoreCount.starsMany = false; }
                    if (ScoreCount.debugStars == 1) { ScoreCount.starsSome = false; ScoreCount.starsMany = false; }
                    if (ScoreCount.debugStars == 2) { ScoreCount.starsMany = false; }
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignBackgroundPageOneSelect == 2 && ScoreCount.debugPlanets > 0 && timer == 0) {
                    ScoreCount.debugPlanets--;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignBackgroundPageOneSelect == 3 && ScoreCount.debugNebulae > 0 && timer == 0) {
                    ScoreCount.debugNebulae--;
                    timer = timeBetweenInputs;
                }
            }

            //Colony Campaign Background Debug Menu
            if (menuDisplay == 2034) {
                if (colonyCampaignBackgroundPageTwoSelect == 1 && ScoreCount.debugStarClusters > 0 && timer == 0) {
                    ScoreCount.debugStarClusters--;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignBackgroundPageTwoSelect == 2 && ScoreCount.debugParticles > 0 && timer == 0) {
                    ScoreCount.debugParticles--;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignBackgroundPageTwoSelect == 3 && ScoreCount.debugBattles > 0 && timer == 0) {
                    ScoreCount.debugBattles--;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignBackgroundPageTwoSelect == 4 && ScoreCount.debugGalaxies > 0 && timer == 0) {
                    ScoreCount.debugGalaxies--;
                    timer = timeBetweenInputs;
                }
            }

            //Colony Campaign Settings Menu
            if (menuDisplay == 2032) {
                // Difficulty cannot go below 0. The switch rows below set their flags to false
                // whatever they held before.
                if (colonyCampaignSettingsSelect == 1 && ScoreCount.colonyCampaignGameDifficulty > 0 && timer == 0) {
                    ScoreCount.colonyCampaignGameDifficulty--;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignSettingsSelect == 2 && timer == 0) {
                    ScoreCount.colonyCampaignTeamFireActive = false;
                    timer = timeBetweenInputs;
                }
                if (colonyCampaignSettingsSelect == 3 && timer == 0) {
                    ScoreCount.colonyCampaignDropsActive = false;
                    timer = timeBetweenInputs;
                }
            }


            //Colony Warfare Background Debug Menu
            if (menuDisplay == 2043) {
                // This is the warfare mirror of the campaign page-one decrease, with the same 0
                // floor and the same flag clearing.
                if (colonyWarfareBackgroundPageOneSelect == 1 && ScoreCount.debugStars > 0 && timer == 0) {
                    ScoreCount.debugStars--;
                    if (ScoreCount.debugStars == 0) { ScoreCount.starsFew = false; ScoreCount.starsSome = false; ScoreCount.starsMany = false; }
                    if (ScoreCount.debugStars == 1) { ScoreCount.starsSome = false; ScoreCount.starsMany = false; }
                    if (ScoreCount.debugStars == 2) { ScoreCount.starsMany = false; }
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareBackgroundPageOneSelect == 2 && ScoreCount.debugPlanets > 0 && timer == 0) {
                    ScoreCount.debugPlanets--;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareBackgroundPageOneSelect == 3 && ScoreCount.debugNebulae > 0 && timer == 0) {
                    ScoreCount.debugNebulae--;
                    timer = timeBetweenInputs;
                }
            }

            //Colony Warfare Background Debug Menu
            if (menuDisplay == 2044) {
                if (colonyWarfareBackgroundPageTwoSelect == 1 && ScoreCount.debugStarClusters > 0 && timer == 0) {
                    ScoreCount.debugStarClusters--;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareBackgroundPageTwoSelect == 2 && ScoreCount.debugParticles > 0 && timer == 0) {
                    ScoreCount.debugParticles--;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareBackgroundPageTwoSelect == 3 && ScoreCount.debugBattles > 0 && timer == 0) {
                    ScoreCount.debugBattles--;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareBackgroundPageTwoSelect == 4 && ScoreCount.debugGalaxies > 0 && timer == 0) {
                    ScoreCount.debugGalaxies--;
                    timer = timeBetweenInputs;
                }
            }

            //Colony Warfare Settings Menu
            if (menuDisplay == 2042) {
                // Warfare settings mirror the campaign settings: difficulty is floored at 0, and
                // team fire and drops are switched off.
                if (colonyWarfareSettingsSelect == 1 && ScoreCount.colonyWarfareGameDifficulty > 0 && timer == 0) {
                    ScoreCount.colonyWarfareGameDifficulty--;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareSettingsSelect == 2 && timer == 0) {
                    ScoreCount.colonyWarfareTeamFireActive = false;
                    timer = timeBetweenInputs;
                }
                if (colonyWarfareSettingsSelect == 3 && timer == 0) {
                    ScoreCount.colonyWarfareDropsActive = false;
                    timer = timeBetweenInputs;
                }
            }

            // Moving left cycles [2] downward. For example, 2 becomes 1, and 0 wraps to 3.
            if ((menuDisplay == 2053 || menuDisplay == 2063) && timer == 0) {
                if (colonyStatisticsShip[2] > 0) {
                    colonyStatisticsShip[2]--;
                    timer = timeBetweenInputs;
                    ReloadRecords();
                } else if (colonyStatisticsShip[2] == 0) {
                    colonyStatisticsShip[2] = 3;
                    timer = timeBetweenInputs;
                    ReloadRecords();
                }
                timer = timeBetweenInputs;
            }

            // Moving left steps the mega mode selection down and also clears the ready flag.
            if (menuDisplay == 8 && timer == 0) {
                megaModeMenu.megaModeMenuSelect--;
                megaModeMenu.megaModeBeginReady = false;
                timer = timeBetweenInputs;
            }
        }

        // Keyboard steps are handled apart from the stick. They ignore and do not set timer, since
        // GetKeyDown is true only in the frame the key goes down, and they reach only the main
        // menu (1) and the colony menu (2).
        if (Input.GetKeyDown("s")) {
            if (menuDisplay == 1) {
                menuSelect++;
            }
            if (menuDisplay == 2) {
                colonySelect++;
            }
        }
        // W is the keyboard counterpart of pushing up. It steps menuSelect or colonySelect down by
        // one on each press, with no cooldown.
        if (Input.GetKeyDown("w")) {
            if (menuDisplay == 1) {
                menuSelect--;
            }
            if (menuDisplay == 2) {
                colonySelect--;
            }
        }
    } //End of SelectMenu Function

}
