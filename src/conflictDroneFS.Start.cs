/*
 * Sets up a newly spawned drone in one pass of Unity's Start callback. It reads the drone's child
 * hierarchy to find its sprite, its Animator and the tag naming its player, then looks up that
 * player's team in conflictModeCount. It also spends from the player's weapon and shield stocks
 * reached through ScoreCount. Those arrays are changed in place, so the player's next drone sees
 * the reduced counts. The player number found from the tag drives every later step: the badge,
 * which shield stock is spent and which per-player force-shield prefab is loaded for the final
 * health. Last, the object's clone name sets the movement step, the fire interval and the Animator
 * layer shown for its team.
 */
using UnityEngine;

public partial class conflictDroneFS : MonoBehaviour {
    /// <summary>
    /// Sets up a drone once on spawn. It claims its player's slot, colours it by team, spends one
    /// weapon charge, turns up to five shield points into extra health, attaches a force shield,
    /// then sets speed, fire rate and animation layers.
    /// </summary>
    void Start()
    {
        // The spawn position is cached before anything is parented under the drone, so each force
        // shield created below appears at the drone's own position.
        ssXpos = transform.position.x;
        // The three coordinates are kept as separate fields and rebuilt into a Vector3 for every
        // shield Instantiate call below, so whichever health branch runs, the shield is created at
        // the point read here.
        ssYpos = transform.position.y;
        ssZpos = transform.position.z;

        // GetComponentsInChildren returns this object first and then its descendants, depth-first.
        // The fixed indices below depend on the prefab's child order: [1] holds the sprite and
        // Animator, [2] carries the player tag and [4] holds the number badge.
        droneFSSourceGroup = GetComponentsInChildren<Transform>();

        // Index 1 must hold both a SpriteRenderer and an Animator, because the team sprite chosen
        // below and the layer weights set at the end of Start both act on this one child. The
        // hierarchy also needs at least five transforms, counting the drone itself, or the lookup
        // at index 4 is out of range.
        droneFSImage = droneFSSourceGroup[1].GetComponent<SpriteRenderer>();
        droneFSAnimator = droneFSSourceGroup[1].GetComponent<Animator>();

        // The tag on child [2] is the only thing that picks the player. A tag that matches none of
        // the ten blocks leaves plNum and tmNum at their field values and skips
        // DetermineDirection.
        if (droneFSSourceGroup[2].tag == "playerOne")
        {
            // plNum is written before the team lookup, so the badge, the shield stock and the
            // shield prefab chosen later still follow this player even when the team cell holds
            // neither 1 nor 2.
            plNum = 1;

            // Column 0 of the player's row holds the team, 1 or 2. Any other value leaves the
            // sprite and tmNum as they were, so the animation layer setup later in Start does
            // nothing for this drone.
            if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
            {
                // The two team checks test the same cell for different values, so at most one of
                // them applies, and the sprite and tmNum are always changed together.
                droneFSImage.sprite = droneFSGreen;
                tmNum = 1;
            }
            if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
            {
                droneFSImage.sprite = droneFSBlue;
                tmNum = 2;
            }

            // Every selected weapon slot is charged one use, and droneWeapon ends up as the
            // highest selected index. For example, with slots 0 and 3 both selected, both lose a
            // charge and the drone fires weapon 3.
            for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
            {
                // The flag and count arrays are read with the same index i, but the loop is
                // bounded only by the flag array, so the count array must be at least as long.
                if (ScoreCount.PlayerOneWeaponBool[i])
                {
                    // droneWeapon is taken before the count is looked at, so a selected slot whose
                    // count is already 0 still arms this drone. For example, slot 2 selected with
                    // a count of 0 gives droneWeapon 2. Nothing is subtracted, and the selection
                    // moves to slot 0 for later drones. With no flag set at all, droneWeapon keeps
                    // the value it already had.
                    droneWeapon = i;

                    // The guard keeps a count that is already zero from going negative. A zero
                    // count still reaches the next check and clears the selection.
                    if (ScoreCount.PlayerOneWeaponCount[i] > 0)
                    {
                        // Example: a count of 3 drops to 2 and the slot stays selected. A count of
                        // 1 drops to 0, and the check just below clears the slot in the same pass.
                        ScoreCount.PlayerOneWeaponCount[i]--;
                    }
                    // Once a weapon runs out, the selection falls back to slot 0. Slot 0 has
                    // already been passed in this loop, so setting it here does not charge it
                    // again during this spawn.
                    if (ScoreCount.PlayerOneWeaponCount[i] == 0)
                    {
                        // When i is 0, these two lines clear and then set the same flag, so slot 0
                        // stays selected at a count of 0. Later spawns for this player then keep
                        // choosing slot 0 without spending any count.
                        ScoreCount.PlayerOneWeaponBool[i] = false;
                        ScoreCount.PlayerOneWeaponBool[0] = true;
                    }
                }
            }

            // Called only after plNum and droneWeapon are set for this player, so
            // DetermineDirection can read them.
            DetermineDirection();
        }

        // The ten player blocks below repeat the same steps. Only the tag, the player number, the
        // row of cyloPlayerCount and the ScoreCount arrays differ.
        if (droneFSSourceGroup[2].tag == "playerTwo")
        {
            // Player two reads row 1 of cyloPlayerCount. In every block, player n reads row n - 1,
            // and only column 0 of that row.
            plNum = 2;

            if (conflictModeCount.cyloPlayerCount[1, 0] == 1)
            {
                droneFSImage.sprite = droneFSGreen;
                tmNum = 1;
            }
            if (conflictModeCount.cyloPlayerCount[1, 0] == 2)
            {
                droneFSImage.sprite = droneFSBlue;
                tmNum = 2;
            }

            // The player-two arrays are changed in place, so this player's next drone starts from
            // the counts and selections this loop leaves behind.
            for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
            {
                if (ScoreCount.PlayerTwoWeaponBool[i])
                {
                    droneWeapon = i;

                    if (ScoreCount.PlayerTwoWeaponCount[i] > 0)
                    {
                        ScoreCount.PlayerTwoWeaponCount[i]--;
                    }
                    if (ScoreCount.PlayerTwoWeaponCount[i] == 0)
                    {
                        ScoreCount.PlayerTwoWeaponBool[i] = false;
                        ScoreCount.PlayerTwoWeaponBool[0] = true;
                    }
                }
            }

            // A tag holds a single value, so only one of the ten blocks can match, and
            // DetermineDirection is called at most once per drone. If no tag matches, it is not
            // called at all.
            DetermineDirection();
        }

        // The tag strings must match exactly. C# string equality is ordinal and case-sensitive, so
        // a tag with other letters or other case falls through every block.
        if (droneFSSourceGroup[2].tag == "playerThr")
        {
            // Player three reads row 2 of cyloPlayerCount and spends from the Thr weapon arrays.
            plNum = 3;

            if (conflictModeCount.cyloPlayerCount[2, 0] == 1)
            {
                droneFSImage.sprite = droneFSGreen;
                tmNum = 1;
            }
            if (conflictModeCount.cyloPlayerCount[2, 0] == 2)
            {
                droneFSImage.sprite = droneFSBlue;
                tmNum = 2;
            }

            // Clearing slot i inside the loop does not stop it, so any later selected slots in the
            // same array are still charged for this drone.
            for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
            {
                if (ScoreCount.PlayerThrWeaponBool[i])
                {
                    droneWeapon = i;

                    if (ScoreCount.PlayerThrWeaponCount[i] > 0)
                    {
                        ScoreCount.PlayerThrWeaponCount[i]--;
                    }
                    if (ScoreCount.PlayerThrWeaponCount[i] == 0)
                    {
                        ScoreCount.PlayerThrWeaponBool[i] = false;
                        ScoreCount.PlayerThrWeaponBool[0] = true;
                    }
                }
            }

            DetermineDirection();
        }

        if (droneFSSourceGroup[2].tag == "playerFor")
        {
            // plNum 4 also picks the For shield arrays and the P4 shield prefabs further down,
            // without the tag being read again.
            plNum = 4;

            if (conflictModeCount.cyloPlayerCount[3, 0] == 1)
            {
                droneFSImage.sprite = droneFSGreen;
                tmNum = 1;
            }
            if (conflictModeCount.cyloPlayerCount[3, 0] == 2)
            {
                droneFSImage.sprite = droneFSBlue;
                tmNum = 2;
            }

            // A selected slot after a cleared one still replaces droneWeapon. For example, slots 1
            // and 4 selected with counts 1 and 6: slot 1 drops to 0 and is cleared, slot 4 drops
            // to 5, and droneWeapon ends as 4.
            for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
            {
                if (ScoreCount.PlayerForWeaponBool[i])
                {
                    droneWeapon = i;

                    if (ScoreCount.PlayerForWeaponCount[i] > 0)
                    {
                        ScoreCount.PlayerForWeaponCount[i]--;
                    }
                    if (ScoreCount.PlayerForWeaponCount[i] == 0)
                    {
                        ScoreCount.PlayerForWeaponBool[i] = false;
                        ScoreCount.PlayerForWeaponBool[0] = true;
                    }
                }
            }

            DetermineDirection();
        }

        if (droneFSSourceGroup[2].tag == "playerFiv")
        {
            plNum = 5;

            if (conflictModeCount.cyloPlayerCount[4, 0] == 1)
            {
                droneFSImage.sprite = droneFSGreen;
                tmNum = 1;
            }
            if (conflictModeCount.cyloPlayerCount[4, 0] == 2)
            {
                droneFSImage.sprite = droneFSBlue;
                tmNum = 2;
            }

            // The loop starts at index 0, so a slot-0 selection made while an earlier drone
            // spawned is charged here for this one.
            for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
            {
                if (ScoreCount.PlayerFivWeaponBool[i])
                {
                    droneWeapon = i;

                    if (ScoreCount.PlayerFivWeaponCount[i] > 0)
                    {
                        ScoreCount.PlayerFivWeaponCount[i]--;
                    }
                    if (ScoreCount.PlayerFivWeaponCount[i] == 0)
                    {
                        ScoreCount.PlayerFivWeaponBool[i] = false;
                        ScoreCount.PlayerFivWeaponBool[0] = true;
                    }
                }
            }

            DetermineDirection();
        }

        if (droneFSSourceGroup[2].tag == "playerSix")
        {
            plNum = 6;

            if (conflictModeCount.cyloPlayerCount[5, 0] == 1)
            {
                droneFSImage.sprite = droneFSGreen;
                tmNum = 1;
            }
            if (conflictModeCount.cyloPlayerCount[5, 0] == 2)
            {
                droneFSImage.sprite = droneFSBlue;
                tmNum = 2;
            }

            // Example: with only slot 0 selected and a count of 2, droneWeapon becomes 0 and the
            // count drops to 1. The next drone brings it to 0, and from then on slot 0 stays
            // selected at zero.
            for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
            {
                if (ScoreCount.PlayerSixWeaponBool[i])
                {
                    droneWeapon = i;

                    if (ScoreCount.PlayerSixWeaponCount[i] > 0)
                    {
                        ScoreCount.PlayerSixWeaponCount[i]--;
                    }
                    if (ScoreCount.PlayerSixWeaponCount[i] == 0)
                    {
                        ScoreCount.PlayerSixWeaponBool[i] = false;
                        ScoreCount.PlayerSixWeaponBool[0] = true;
                    }
                }
            }

            DetermineDirection();
        }

        if (droneFSSourceGroup[2].tag == "playerSev")
        {
            plNum = 7;

            if (conflictModeCount.cyloPlayerCount[6, 0] == 1)
            {
                droneFSImage.sprite = droneFSGreen;
                tmNum = 1;
            }
            if (conflictModeCount.cyloPlayerCount[6, 0] == 2)
            {
                droneFSImage.sprite = droneFSBlue;
                tmNum = 2;
            }

            for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
            {
                if (ScoreCount.PlayerSevWeaponBool[i])
                {
                    droneWeapon = i;

                    if (ScoreCount.PlayerSevWeaponCount[i] > 0)
                    {
                        ScoreCount.PlayerSevWeaponCount[i]--;
                    }
                    if (ScoreCount.PlayerSevWeaponCount[i] == 0)
                    {
                        ScoreCount.PlayerSevWeaponBool[i] = false;
                        ScoreCount.PlayerSevWeaponBool[0] = true;
                    }
                }
            }

            DetermineDirection();
        }

        if (droneFSSourceGroup[2].tag == "playerEig")
        {
            plNum = 8;

            if (conflictModeCount.cyloPlayerCount[7, 0] == 1)
            {
                droneFSImage.sprite = droneFSGreen;
                tmNum = 1;
            }
            if (conflictModeCount.cyloPlayerCount[7, 0] == 2)
            {
                droneFSImage.sprite = droneFSBlue;
                tmNum = 2;
            }

            for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
            {
                if (ScoreCount.PlayerEigWeaponBool[i])
                {
                    droneWeapon = i;

                    if (ScoreCount.PlayerEigWeaponCount[i] > 0)
                    {
                        ScoreCount.PlayerEigWeaponCount[i]--;
                    }
                    if (ScoreCount.PlayerEigWeaponCount[i] == 0)
                    {
                        ScoreCount.PlayerEigWeaponBool[i] = false;
                        ScoreCount.PlayerEigWeaponBool[0] = true;
                    }
                }
            }

            DetermineDirection();
        }

        if (droneFSSourceGroup[2].tag == "playerNin")
        {
            plNum = 9;

            if (conflictModeCount.cyloPlayerCount[8, 0] == 1)
            {
                droneFSImage.sprite = droneFSGreen;
                tmNum = 1;
            }
            if (conflictModeCount.cyloPlayerCount[8, 0] == 2)
            {
                droneFSImage.sprite = droneFSBlue;
                tmNum = 2;
            }

            // The loop length comes from the Nin flag array, so an empty flag array spends no
            // charge and leaves droneWeapon at its earlier value.
            for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
            {
                if (ScoreCount.PlayerNinWeaponBool[i])
                {
                    droneWeapon = i;

                    if (ScoreCount.PlayerNinWeaponCount[i] > 0)
                    {
                        ScoreCount.PlayerNinWeaponCount[i]--;
                    }
                    if (ScoreCount.PlayerNinWeaponCount[i] == 0)
                    {
                        ScoreCount.PlayerNinWeaponBool[i] = false;
                        ScoreCount.PlayerNinWeaponBool[0] = true;
                    }
                }
            }

            DetermineDirection();
        }

        if (droneFSSourceGroup[2].tag == "playerTen")
        {
            // Player ten is the last block and reads row 9, so a player-ten tag needs
            // cyloPlayerCount to have at least ten rows.
            plNum = 10;

            if (conflictModeCount.cyloPlayerCount[9, 0] == 1)
            {
                droneFSImage.sprite = droneFSGreen;
                tmNum = 1;
            }
            if (conflictModeCount.cyloPlayerCount[9, 0] == 2)
            {
                droneFSImage.sprite = droneFSBlue;
                tmNum = 2;
            }

            for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
            {
                if (ScoreCount.PlayerTenWeaponBool[i])
                {
                    droneWeapon = i;

                    if (ScoreCount.PlayerTenWeaponCount[i] > 0)
                    {
                        ScoreCount.PlayerTenWeaponCount[i]--;
                    }
                    if (ScoreCount.PlayerTenWeaponCount[i] == 0)
                    {
                        ScoreCount.PlayerTenWeaponBool[i] = false;
                        ScoreCount.PlayerTenWeaponBool[0] = true;
                    }
                }
            }

            DetermineDirection();
        }

        // The badge renderer comes from child [4]. If plNum is outside 1 to 10, the badge keeps
        // the sprite it already has.
        droneFSPlNum = droneFSSourceGroup[4].GetComponent<SpriteRenderer>();

        // The badge follows plNum, not the tag, so it always matches whichever block set plNum
        // above. Each value from 1 to 10 maps to its own sprite field.
        if (plNum == 1)
        {
            droneFSPlNum.sprite = droneFSNumOne;
        }
        if (plNum == 2)
        {
            droneFSPlNum.sprite = droneFSNumTwo;
        }
        if (plNum == 3)
        {
            droneFSPlNum.sprite = droneFSNumThr;
        }
        if (plNum == 4)
        {
            droneFSPlNum.sprite = droneFSNumFor;
        }
        if (plNum == 5)
        {
            droneFSPlNum.sprite = droneFSNumFiv;
        }
        if (plNum == 6)
        {
            droneFSPlNum.sprite = droneFSNumSix;
        }
        if (plNum == 7)
        {
            droneFSPlNum.sprite = droneFSNumSev;
        }
        if (plNum == 8)
        {
            droneFSPlNum.sprite = droneFSNumEig;
        }
        if (plNum == 9)
        {
            droneFSPlNum.sprite = droneFSNumNin;
        }
        if (plNum == 10)
        {
            droneFSPlNum.sprite = droneFSNumTen;
        }

        // Only the player that owns this drone gives up shield points, and only while the shield
        // is still selected and has points left.
        if (plNum == 1 && ScoreCount.PlayerOneShieldCount[0] > 0 && ScoreCount.PlayerOneShieldBool[0])
        {
            // Only one of the two checks runs per drone. A count of 7 gives +5 and leaves 2 for
            // the next drone. A count of 5 gives +5, and the shield is cleared.
            if (ScoreCount.PlayerOneShieldCount[0] > 5)
            {
                // Example: a count of 12 adds 5 and leaves 7, with the flag still set. The next
                // drone for this player adds 5 and leaves 2, and the one after adds 2 and clears
                // the selection, so 12 points last three drones.
                droneFSHealth += 5;
                ScoreCount.PlayerOneShieldCount[0] -= 5;
            }
            // A count of five or below is moved into health. The count is then zeroed and the
            // selection dropped, so this player's next drone gets no shield points.
            else if (ScoreCount.PlayerOneShieldCount[0] <= 5)
            {
                // This branch gets counts from 1 to 5, because the outer check already rules out 0
                // and the branch above takes everything over 5.
                droneFSHealth += ScoreCount.PlayerOneShieldCount[0];
                ScoreCount.PlayerOneShieldCount[0] = 0;
                // While this flag is false, the outer check skips the player whatever its count,
                // so a count raised without the flag being set adds nothing.
                ScoreCount.PlayerOneShieldBool[0] = false;
            }
        }

        // Each player block reads and writes only index 0 of its shield count and flag arrays.
        if (plNum == 2 && ScoreCount.PlayerTwoShieldCount[0] > 0 && ScoreCount.PlayerTwoShieldBool[0])
        {
            if (ScoreCount.PlayerTwoShieldCount[0] > 5)
            {
                droneFSHealth += 5;
                ScoreCount.PlayerTwoShieldCount[0] -= 5;
            }
            else if (ScoreCount.PlayerTwoShieldCount[0] <= 5)
            {
                droneFSHealth += ScoreCount.PlayerTwoShieldCount[0];
                ScoreCount.PlayerTwoShieldCount[0] = 0;
                ScoreCount.PlayerTwoShieldBool[0] = false;
            }
        }

        // This step adds at most 5 to droneFSHealth, whatever value it started from.
        if (plNum == 3 && ScoreCount.PlayerThrShieldCount[0] > 0 && ScoreCount.PlayerThrShieldBool[0])
        {
            if (ScoreCount.PlayerThrShieldCount[0] > 5)
            {
                droneFSHealth += 5;
                ScoreCount.PlayerThrShieldCount[0] -= 5;
            }
            else if (ScoreCount.PlayerThrShieldCount[0] <= 5)
            {
                droneFSHealth += ScoreCount.PlayerThrShieldCount[0];
                ScoreCount.PlayerThrShieldCount[0] = 0;
                ScoreCount.PlayerThrShieldBool[0] = false;
            }
        }

        // Example: if droneFSHealth were 1 before this step and the count 3, health becomes 4 and
        // the 75 shield is loaded below. With a count of 4, health becomes 5 and no shield prefab
        // is loaded.
        if (plNum == 4 && ScoreCount.PlayerForShieldCount[0] > 0 && ScoreCount.PlayerForShieldBool[0])
        {
            if (ScoreCount.PlayerForShieldCount[0] > 5)
            {
                droneFSHealth += 5;
                ScoreCount.PlayerForShieldCount[0] -= 5;
            }
            else if (ScoreCount.PlayerForShieldCount[0] <= 5)
            {
                droneFSHealth += ScoreCount.PlayerForShieldCount[0];
                ScoreCount.PlayerForShieldCount[0] = 0;
                ScoreCount.PlayerForShieldBool[0] = false;
            }
        }

        if (plNum == 5 && ScoreCount.PlayerFivShieldCount[0] > 0 && ScoreCount.PlayerFivShieldBool[0])
        {
            if (ScoreCount.PlayerFivShieldCount[0] > 5)
            {
                droneFSHealth += 5;
                ScoreCount.PlayerFivShieldCount[0] -= 5;
            }
            else if (ScoreCount.PlayerFivShieldCount[0] <= 5)
            {
                droneFSHealth += ScoreCount.PlayerFivShieldCount[0];
                ScoreCount.PlayerFivShieldCount[0] = 0;
                ScoreCount.PlayerFivShieldBool[0] = false;
            }
        }

        // The stock is spent before any shield check runs, so the points are used up even when the
        // resulting health picks no shield prefab.
        if (plNum == 6 && ScoreCount.PlayerSixShieldCount[0] > 0 && ScoreCount.PlayerSixShieldBool[0])
        {
            if (ScoreCount.PlayerSixShieldCount[0] > 5)
            {
                droneFSHealth += 5;
                ScoreCount.PlayerSixShieldCount[0] -= 5;
            }
            else if (ScoreCount.PlayerSixShieldCount[0] <= 5)
            {
                droneFSHealth += ScoreCount.PlayerSixShieldCount[0];
                ScoreCount.PlayerSixShieldCount[0] = 0;
                ScoreCount.PlayerSixShieldBool[0] = false;
            }
        }

        if (plNum == 7 && ScoreCount.PlayerSevShieldCount[0] > 0 && ScoreCount.PlayerSevShieldBool[0])
        {
            if (ScoreCount.PlayerSevShieldCount[0] > 5)
            {
                droneFSHealth += 5;
                ScoreCount.PlayerSevShieldCount[0] -= 5;
            }
            else if (ScoreCount.PlayerSevShieldCount[0] <= 5)
            {
                droneFSHealth += ScoreCount.PlayerSevShieldCount[0];
                ScoreCount.PlayerSevShieldCount[0] = 0;
                ScoreCount.PlayerSevShieldBool[0] = false;
            }
        }

        if (plNum == 8 && ScoreCount.PlayerEigShieldCount[0] > 0 && ScoreCount.PlayerEigShieldBool[0])
        {
            if (ScoreCount.PlayerEigShieldCount[0] > 5)
            {
                droneFSHealth += 5;
                ScoreCount.PlayerEigShieldCount[0] -= 5;
            }
            else if (ScoreCount.PlayerEigShieldCount[0] <= 5)
            {
                droneFSHealth += ScoreCount.PlayerEigShieldCount[0];
                ScoreCount.PlayerEigShieldCount[0] = 0;
                ScoreCount.PlayerEigShieldBool[0] = false;
            }
        }

        if (plNum == 9 && ScoreCount.PlayerNinShieldCount[0] > 0 && ScoreCount.PlayerNinShieldBool[0])
        {
            if (ScoreCount.PlayerNinShieldCount[0] > 5)
            {
                droneFSHealth += 5;
                ScoreCount.PlayerNinShieldCount[0] -= 5;
            }
            else if (ScoreCount.PlayerNinShieldCount[0] <= 5)
            {
                droneFSHealth += ScoreCount.PlayerNinShieldCount[0];
                ScoreCount.PlayerNinShieldCount[0] = 0;
                ScoreCount.PlayerNinShieldBool[0] = false;
            }
        }

        // Player ten's block is the last transfer. After it, droneFSHealth holds the final value
        // that the shield checks below test.
        if (plNum == 10 && ScoreCount.PlayerTenShieldCount[0] > 0 && ScoreCount.PlayerTenShieldBool[0])
        {
            if (ScoreCount.PlayerTenShieldCount[0] > 5)
            {
                droneFSHealth += 5;
                ScoreCount.PlayerTenShieldCount[0] -= 5;
            }
            else if (ScoreCount.PlayerTenShieldCount[0] <= 5)
            {
                droneFSHealth += ScoreCount.PlayerTenShieldCount[0];
                ScoreCount.PlayerTenShieldCount[0] = 0;
                ScoreCount.PlayerTenShieldBool[0] = false;
            }
        }

        // Which shield effect is attached depends on the final health. Above 5 gives the 100
        // prefab, 4 gives 75, 3 gives 50 and 2 gives 25. Health of exactly 5, or 1 or less, gets
        // no shield effect.
        if (droneFSHealth > 5 && !droneFSForceShieldActive)
        {
            // Prefab names end in P1 to P9, and player 10 uses PX. Resources.Load needs the asset
            // under a Resources folder at this exact path, or Instantiate gets nothing to copy.
            if (plNum == 1)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                // Setting the flag after each Instantiate stops the 75, 50 and 25 blocks from
                // adding a second shield. Because every block tests the flag first, a flag that is
                // already true when Start begins means no shield is attached at all.
                droneFSForceShieldActive = true;
            }
            // Instantiate returns an Object, so the result is cast with as GameObject before its
            // transform is parented under the drone. Assigning transform.parent keeps the shield's
            // world position, and from then on the shield moves with the drone.
            if (plNum == 2)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 3)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 4)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 5)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 6)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 7)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 8)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 9)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 10)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                // If plNum is outside 1 to 10, none of these branches runs and
                // droneFSForceShieldActive stays false.
                droneFSForceShieldActive = true;
            }
        }

        // The 75, 50 and 25 variants follow the same per-player naming as the 100 set.
        if (droneFSHealth == 4 && !droneFSForceShieldActive)
        {
            // The 75 set is tried only when health is exactly 4 and the block above has attached
            // no shield.
            if (plNum == 1)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 2)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 3)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 4)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 5)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 6)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 7)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 8)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 9)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 10)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
        }

        if (droneFSHealth == 3 && !droneFSForceShieldActive)
        {
            // Health of exactly 3 loads this player's 50 set, with the same P1 to PX endings.
            if (plNum == 1)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 2)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 3)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 4)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 5)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 6)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 7)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 8)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 9)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 10)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
        }

        // The four health tests use values that do not overlap, so at most one of them can attach
        // a shield to this drone.
        if (droneFSHealth == 2 && !droneFSForceShieldActive)
        {
            // Health of exactly 2 loads the 25 set, the lowest variant any branch here attaches.
            if (plNum == 1)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 2)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 3)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 4)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 5)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 6)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 7)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 8)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 9)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
            if (plNum == 10)
            {
                (GameObject.Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
                droneFSForceShieldActive = true;
            }
        }

        // Instantiated objects get "(Clone)" appended to their name, so these checks match drones
        // spawned from the P1 to PX prefabs.
        if (name == "conflictDroneFSP1(Clone)" || name == "conflictDroneFSP2(Clone)" || name == "conflictDroneFSP3(Clone)" || name == "conflictDroneFSP4(Clone)" || name == "conflictDroneFSP5(Clone)" || name == "conflictDroneFSP6(Clone)" || name == "conflictDroneFSP7(Clone)" || name == "conflictDroneFSP8(Clone)" || name == "conflictDroneFSP9(Clone)" || name == "conflictDroneFSPX(Clone)")
        {
            // The movement step and the fire interval are set here, alongside the animation layers
            // for this drone's team.
            ssMovement = .00625f;
            // These assignments happen only for the ten clone names. A drone with any other name,
            // for example one placed in a scene instead of spawned, skips both blocks and keeps
            // its earlier ssMovement, ssFireRate and layer weights.
            ssFireRate = 2;

            // The Animator has four layers. One layer is given full weight and the rest are set to
            // zero, so only one animation set shows.
            if (tmNum == 1)
            {
                droneFSAnimator.SetLayerWeight(0, 1f);
                droneFSAnimator.SetLayerWeight(1, 0f);
                droneFSAnimator.SetLayerWeight(2, 0f);
                droneFSAnimator.SetLayerWeight(3, 0f);
            }
            // Team 2 uses layer 2 in this block, which matches the blue sprite chosen earlier.
            if (tmNum == 2)
            {
                droneFSAnimator.SetLayerWeight(0, 0f);
                droneFSAnimator.SetLayerWeight(1, 0f);
                droneFSAnimator.SetLayerWeight(2, 1f);
                droneFSAnimator.SetLayerWeight(3, 0f);
            }
        }

        // This block tests the same names as the one above. For a matching drone it runs second,
        // so its speed, fire rate and layer weights are the ones left in place.
        if (name == "conflictDroneFSP1(Clone)" || name == "conflictDroneFSP2(Clone)" || name == "conflictDroneFSP3(Clone)" || name == "conflictDroneFSP4(Clone)" || name == "conflictDroneFSP5(Clone)" || name == "conflictDroneFSP6(Clone)" || name == "conflictDroneFSP7(Clone)" || name == "conflictDroneFSP8(Clone)" || name == "conflictDroneFSP9(Clone)" || name == "conflictDroneFSPX(Clone)")
        {
            // Example: a step of .0125 is twice the .00625 above, and a fire rate of .75 is lower
            // than 2.
            ssMovement = .0125f;
            // Both values are plain assignments, so they replace the 2 and .00625 set just above
            // instead of adding to them.
            ssFireRate = .75f;

            // Team 1 uses layer 1 here and team 2 uses layer 3. Every other layer is set to zero
            // so that earlier weights do not blend in.
            if (tmNum == 1)
            {
                // Layer 0 is set back to 0 here, which undoes the full weight the block above gave
                // team 1 and leaves only layer 1 showing.
                droneFSAnimator.SetLayerWeight(0, 0f);
                droneFSAnimator.SetLayerWeight(1, 1f);
                droneFSAnimator.SetLayerWeight(2, 0f);
                droneFSAnimator.SetLayerWeight(3, 0f);
            }
            if (tmNum == 2)
            {
                // For team 2 this clears the weight the block above put on layer 2 and moves full
                // weight to layer 3.
                droneFSAnimator.SetLayerWeight(0, 0f);
                droneFSAnimator.SetLayerWeight(1, 0f);
                droneFSAnimator.SetLayerWeight(2, 0f);
                droneFSAnimator.SetLayerWeight(3, 1f);
            }
        }
    }
}
