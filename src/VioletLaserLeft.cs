/*
 * Drives a single laser shot from spawn to removal. Start scans the shot's own hierarchy for a
 * player tag and stores that player's number in plNum. From that player's static health, energy
 * and shield values in ScoreCount, it instantiates child effects under the shot, then plays the
 * shot's AudioSource. Update moves the shot along its negative local X axis and destroys it once
 * its X position is below -4. OnTriggerEnter uses plNum and the static mode flags on ScoreCount to
 * decide which players, or the GreenRedCylo, the shot can damage; a hit subtracts 5 from the
 * target's shared health and destroys the shot. Hits only count once plNum has been set, because
 * while it is 0 no branch in OnTriggerEnter matches.
 */
using UnityEngine;

/// <summary>
/// Component on the shot object. All game state it reads or changes lives in static members of
/// ScoreCount and conflictCyloGreenRed. The shot keeps no reference to the player that fired it
/// beyond the number held in plNum.
/// </summary>
public class VioletLaserLeft : MonoBehaviour {

    private GameObject smallExplosion;

    /// <summary>
    /// Movement is divided by 6.25 and scaled by frame time before it is applied each frame, so the
    /// default gives 0.000008 units per 1/60 s.
    /// </summary>
    public float violetLaserLeftMovement = 0.00005f;
    /// <summary>
    /// The three position fields are public, so they appear in the Inspector, but any stored value
    /// is overwritten. Start copies the spawn position into them, and Update recopies the current
    /// position at the top of every frame, before the move. Between frames they therefore hold
    /// where the shot was before its latest step, not where it is now.
    /// </summary>
    public float violetLaserLeftXpos;
    public float violetLaserLeftYpos;
    public float violetLaserLeftZpos;

    /// <summary>
    /// Number of the firing player, 1 to 10, set in Start from the player tag found on the shot or
    /// one of its children. It keeps its default of 0 when no tag matches. Every damage branch in
    /// OnTriggerEnter tests for a specific value, so a shot with 0 never damages anything and is
    /// only removed by the X bound in Update.
    /// </summary>
    int plNum;

    /// <summary>
    /// Runs once before the shot's first Update. It identifies the firing player and builds the
    /// shot's visuals from that player's state at this moment. Nothing here runs again, so a shot
    /// keeps the effects chosen when it was fired even if the player's health, energy or shield
    /// changes while it is in flight.
    /// </summary>
    void Start()
    {
        // Every effect below is instantiated at the point built from these three values, so they
        // must be filled before the tag scan starts.
        violetLaserLeftXpos = transform.position.x;
        violetLaserLeftYpos = transform.position.y;
        violetLaserLeftZpos = transform.position.z;
        // GetComponentsInChildren returns the shot's own Transform as well as those of its active
        // descendants. The player tag can therefore sit on the root or on any active child. A tag
        // on an inactive child is not found and leaves plNum at 0.
        Transform[] ts1 = GetComponentsInChildren<Transform>();
        // Each transform is tested against all ten player tags in turn. If more than one transform
        // carries a player tag, each one adds its own full set of effects. plNum then ends up
        // holding the number for whichever matching transform comes last in the array.
        foreach (Transform t1 in ts1)
        {
            // Player one branch. For one matching transform it adds up to three effects: one
            // chosen by health, one by the energy switch and one by the shield flag. The nine
            // branches below make the same three decisions against their own player's ScoreCount
            // fields.
            if (t1.gameObject.tag == "playerOne")
            {
                // OnTriggerEnter reads this value later to pick the target list that leaves out
                // player one.
                plNum = 1;
                // Lowest health band: any value below 10. This includes zero and the negative
                // values that repeated 5-point hits in OnTriggerEnter can leave, since nothing in
                // this code clamps health at zero.
                if(ScoreCount.PlayerOneHealth < 10){
                    // The three position fields hold the laser's position, set at the top of
                    // Start. Setting the parent afterwards keeps this world position, so the
                    // effect's offset from the laser is fixed from this moment for the rest of the
                    // flight.
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                // Middle band: from 10 up to but not including 25. For example, a health of 18
                // fails the test above because it is not below 10 and passes this one, so the
                // low-health prefab is used. A health of 9 took the branch above and fails here on
                // the lower bound.
                if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                // Upper band, with a strict comparison: a health of 26 picks the normal-health
                // prefab. The three bands are separate if statements rather than an else chain,
                // and their bounds keep at most one of them true for any value.
                if (ScoreCount.PlayerOneHealth > 25)
                {
                    // The path is resolved relative to a Resources folder on every call. If no
                    // asset exists at that path, Resources.Load returns null and Instantiate
                    // throws. That ends Start before the later effects and the sound.
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }

                // The energy switch picks the second effect: a value of exactly 2 gives the
                // dark-energy prefab.
                if (ScoreCount.PlayerOneEnergySwitch == 2)
                {
                    GameObject DarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    DarkEnergy.transform.parent = gameObject.transform;
                }
                // Values below 2, such as 0 or 1, give the normal-energy prefab. Together with the
                // equality test above, at most one energy effect is added.
                if (ScoreCount.PlayerOneEnergySwitch < 2)
                {
                    GameObject NormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    NormalEnergy.transform.parent = gameObject.transform;
                }
                // Element 1 of the player's shield array picks the third effect. Because the false
                // and true tests together cover every bool, exactly one of the small or mega
                // prefabs is added for each matched transform. The array needs at least two
                // elements; otherwise indexing [1] throws and the rest of Start, including the
                // sound, does not run.
                if (ScoreCount.PlayerOneShieldBool[1] == false)
                {
                    // Spawned with world rotation Quaternion.identity whatever way the shot is
                    // turned. Parenting keeps that world rotation, so on a rotated shot the effect
                    // sits at a fixed relative angle from then on.
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                // Mega variant, used when the same shield element is true.
                if (ScoreCount.PlayerOneShieldBool[1] == true)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
            }
            // Player two branch, reading the PlayerTwo fields. For example, PlayerTwoHealth 40,
            // PlayerTwoEnergySwitch 2 and PlayerTwoShieldBool[1] true add the normal-health,
            // dark-energy and mega effects: three children in all.
            if (t1.gameObject.tag == "playerTwo")
            {
                // With 2 stored here, OnTriggerEnter leaves playerTwo targets out of this shot's
                // checks and tests the other players instead.
                plNum = 2;
                if (ScoreCount.PlayerTwoHealth < 10)
                {
                    // Same very-low-health prefab as for player one. Only the ScoreCount field
                    // being read differs between branches, so all players share one set of effect
                    // assets.
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerTwoHealth > 25)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }

                // PlayerTwoEnergySwitch 3 or higher passes neither this test nor the one below, so
                // no energy effect is added for those values.
                if (ScoreCount.PlayerTwoEnergySwitch == 2)
                {
                    GameObject DarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    DarkEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerTwoEnergySwitch < 2)
                {
                    GameObject NormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    NormalEnergy.transform.parent = gameObject.transform;
                }
                // Reads PlayerTwoShieldBool, a separate array from player one's, so each player's
                // shield flag only affects shots fired by that player.
                if (ScoreCount.PlayerTwoShieldBool[1] == false)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerTwoShieldBool[1] == true)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
            }
            // Player three branch. Example: PlayerThrHealth 5, PlayerThrEnergySwitch 0 and
            // PlayerThrShieldBool[1] false add the very-low-health, normal-energy and small
            // effects.
            if (t1.gameObject.tag == "playerThr")
            {
                // plNum 3 is a value that every mode block in OnTriggerEnter handles, since all of
                // them cover shooters 1 to 4.
                plNum = 3;
                if (ScoreCount.PlayerThrHealth < 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                // PlayerThrHealth 24 is still in this band; one more 5-point hit takes it to 19,
                // which stays here, while a value of 12 falls to 7 and moves into the very-low
                // band for the next shot.
                if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerThrHealth > 25)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }

                if (ScoreCount.PlayerThrEnergySwitch == 2)
                {
                    GameObject DarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    DarkEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerThrEnergySwitch < 2)
                {
                    GameObject NormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    NormalEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerThrShieldBool[1] == false)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerThrShieldBool[1] == true)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
            }
            // Player four branch. Player four is the last of the shooters that the friendly-fire,
            // colony and arena blocks in OnTriggerEnter handle.
            if (t1.gameObject.tag == "playerFor")
            {
                // From this value up to 10, plNum only changes which player is left out of the
                // conflict-mode target list. Values 1 to 4 are also used by the other modes.
                plNum = 4;
                if (ScoreCount.PlayerForHealth < 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                // PlayerForHealth 30 passes this test; after one 5-point hit it is 25, which is
                // the boundary value this strict comparison excludes.
                if (ScoreCount.PlayerForHealth > 25)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }

                if (ScoreCount.PlayerForEnergySwitch == 2)
                {
                    GameObject DarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    DarkEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerForEnergySwitch < 2)
                {
                    GameObject NormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    NormalEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerForShieldBool[1] == false)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerForShieldBool[1] == true)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
            }

            // Player five branch. Players five to ten get their effects here exactly as players
            // one to four do. In OnTriggerEnter, however, their plNum values are tested only
            // inside the battleConflictModeActive block, so in other modes their shots pass
            // through targets without dealing damage or being destroyed on contact.
            if (t1.gameObject.tag == "playerFiv")
            {
                // A shot from player five carries this value into OnTriggerEnter, where only the
                // conflict-mode block has a matching branch.
                plNum = 5;
                if(ScoreCount.PlayerFivHealth < 10){
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerFivHealth > 25)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }

                if (ScoreCount.PlayerFivEnergySwitch == 2)
                {
                    GameObject DarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    DarkEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerFivEnergySwitch < 2)
                {
                    GameObject NormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    NormalEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerFivShieldBool[1] == false)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerFivShieldBool[1] == true)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
            }

            // Player six branch. With PlayerSixHealth at exactly 10, the first test fails because
            // 10 is not below 10, and the second passes because 10 is at least 10 and below 25.
            // The low-health prefab is chosen.
            if (t1.gameObject.tag == "playerSix")
            {
                plNum = 6;
                if (ScoreCount.PlayerSixHealth < 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerSixHealth > 25)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }

                // PlayerSixEnergySwitch 2 adds the dark-energy effect; the normal-energy test
                // below then fails, since 2 is not below 2.
                if (ScoreCount.PlayerSixEnergySwitch == 2)
                {
                    GameObject DarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    DarkEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerSixEnergySwitch < 2)
                {
                    GameObject NormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    NormalEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerSixShieldBool[1] == false)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerSixShieldBool[1] == true)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
            }

            // Player seven branch. With PlayerSevEnergySwitch 1, the dark test (equal to 2) fails
            // and the normal test (below 2) passes.
            if (t1.gameObject.tag == "playerSev")
            {
                plNum = 7;
                if (ScoreCount.PlayerSevHealth < 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerSevHealth > 25)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }

                if (ScoreCount.PlayerSevEnergySwitch == 2)
                {
                    GameObject DarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    DarkEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerSevEnergySwitch < 2)
                {
                    GameObject NormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    NormalEnergy.transform.parent = gameObject.transform;
                }
                // PlayerSevShieldBool[1] false adds the small effect and skips the mega test
                // below.
                if (ScoreCount.PlayerSevShieldBool[1] == false)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerSevShieldBool[1] == true)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
            }

            // Player eight branch, reading the PlayerEig fields. A matched transform with
            // PlayerEigHealth 50 gets the normal-health effect, plus one energy effect and one
            // shield effect.
            if (t1.gameObject.tag == "playerEig")
            {
                plNum = 8;
                if (ScoreCount.PlayerEigHealth < 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerEigHealth > 25)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }

                if (ScoreCount.PlayerEigEnergySwitch == 2)
                {
                    GameObject DarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    DarkEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerEigEnergySwitch < 2)
                {
                    GameObject NormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    NormalEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerEigShieldBool[1] == false)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerEigShieldBool[1] == true)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
            }

            // Player nine branch. The tag string "playerNin" must match exactly, including case,
            // for plNum to become 9.
            if (t1.gameObject.tag == "playerNin")
            {
                plNum = 9;
                if (ScoreCount.PlayerNinHealth < 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerNinHealth > 25)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }

                if (ScoreCount.PlayerNinEnergySwitch == 2)
                {
                    GameObject DarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    DarkEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerNinEnergySwitch < 2)
                {
                    GameObject NormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    NormalEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerNinShieldBool[1] == false)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerNinShieldBool[1] == true)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
            }

            // Player ten branch, the last tag tested. Even after an earlier branch has matched,
            // the loop still runs all ten tests on every transform in the array.
            if (t1.gameObject.tag == "playerTen")
            {
                // The highest plNum value. Only the conflict-mode block in OnTriggerEnter has a
                // branch for it.
                plNum = 10;
                if (ScoreCount.PlayerTenHealth < 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerTenHealth > 25)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }

                if (ScoreCount.PlayerTenEnergySwitch == 2)
                {
                    GameObject DarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    DarkEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerTenEnergySwitch < 2)
                {
                    GameObject NormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    NormalEnergy.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerTenShieldBool[1] == false)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
                if (ScoreCount.PlayerTenShieldBool[1] == true)
                {
                    GameObject effect = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserLeftXpos, violetLaserLeftYpos, violetLaserLeftZpos), Quaternion.identity) as GameObject;
                    effect.transform.parent = gameObject.transform;
                }
            }
        }
        // Played once, after all effects are attached. GetComponent looks only on the shot's own
        // object, so the shot prefab needs an AudioSource there, not on a child; Play starts its
        // clip from the beginning.
        GetComponent<AudioSource>().Play();

    }

	// Update is called once per frame
	void Update () {
        // Runs every frame. The position is copied into the fields before the move below, so the
        // bound test further down sees where the shot was at the start of this frame.
        violetLaserLeftXpos = transform.position.x;
        violetLaserLeftYpos = transform.position.y;
        violetLaserLeftZpos = transform.position.z;
        // Moves along the object's own negative right axis, so a rotated shot follows its rotation
        // rather than world left. The step is scaled by Time.deltaTime. With the default 0.00005,
        // each 1/60 s moves 0.00005 / 6.25 = 0.000008 units, so the speed does not depend on frame
        // rate.
        transform.position += -transform.right * violetLaserLeftMovement/6.25f * Time.deltaTime * 60f;
        transform.Rotate(0.0f,0.0f,0.0f);
        // Off-screen bound on world X. The test uses the pre-move value, so a shot that crosses -4
        // during one frame is removed on the next. Example: at X -3.99 before a step that takes it
        // to -4.02, this frame passes the test at -3.99; the next frame copies -4.02 and destroys
        // the shot. Only X is checked, so a shot turned to move along Y or toward positive X stays
        // until something else removes it.
        if (violetLaserLeftXpos < -4)
        {
            // Destroy removes the object at the end of the current frame. The effect children and
            // the AudioSource are removed along with it.
            Destroy(gameObject);
        }
	}

    /// <summary>
    /// Unity calls this when another collider enters this object's trigger, passing that collider.
    /// The damage rules sit in five independent mode blocks keyed on ScoreCount flags; each block
    /// checks plNum and then walks the hit object's hierarchy for a target marker. Because the
    /// blocks are separate if statements, every block whose flags are set runs, so with two modes
    /// on at once a single contact applies its 5 damage once per active block.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // Debug friendly-fire mode: shots from players 1 to 4 can damage the other three of those
        // players. A target is recognised by a transform with that player's tag whose object is
        // named exactly "collider". The name comparison is ordinal and case-sensitive, so
        // "Collider" does not match.
        if (ScoreCount.debugPlayerFriendlyFire)
        {
            //Player 1:
            if (plNum == 1)
            {
                // Covers the hit collider's own transform and all its active descendants, so the
                // marker can be the collider object itself or any child below it, but not a parent
                // or sibling.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                // The loop does not stop after a hit. Destroy only takes effect at the end of the
                // frame, so every further marker in the same hierarchy also subtracts 5; two
                // matching children under one collider would take 10 from that player.
                foreach (Transform t1 in ts1)
                {
                    // Root transforms are skipped, so a marker must sit under some parent. A
                    // top-level object named "collider" with a player tag is ignored.
                    if (t1.transform.parent != null)
                    {

                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            // Damage goes straight into the static health value, and this code
                            // sets no lower limit: PlayerTwoHealth 3 becomes -2. The new value
                            // also changes which health effect Start picks for the next shot
                            // player two fires; 12 dropping to 7, for example, moves it from the
                            // low band to the very-low band.
                            ScoreCount.PlayerTwoHealth -= 5;
                            // Ends the shot's flight, so it cannot deal damage on later frames.
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            // Player three target, under the same rule: tag playerThr on an object
                            // named "collider" that has a parent.
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            // Player four target. This branch has no playerOne test, which is what
                            // keeps a shot from player one from damaging player one.
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 2:
            if (plNum == 2)
            {
                // Shots from player two. The three targets are players one, three and four.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            // Example: PlayerOneHealth 27 becomes 22, moving player one from the
                            // normal band (above 25) to the low band (10 to 24) for the next shot
                            // it fires.
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            // Player three target for a player-two shot. If the hit object carries
                            // both a playerThr marker and a playerFor marker, both this test and
                            // the next one apply damage.
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 3:
            if (plNum == 3)
            {
                // Shots from player three. The targets are players one, two and four, and
                // playerThr markers are not tested.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            // PlayerOneHealth 10 becomes 5 here; a further hit takes it to 0 and
                            // then to -5.
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            // Player four target for a player-three shot, matched on tag playerFor
                            // plus the "collider" name.
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 4:
            if (plNum == 4)
            {
                // Shots from player four, the last friendly-fire case. plNum values above 4 fall
                // through this whole block with no effect.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            // Player three target for a player-four shot. This branch has no
                            // playerFor test, so player four's own markers are ignored.
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }

            
        }

        // Colony campaign team fire. Both flags must be true, so turning either one off disables
        // the block. Its matching rules are the same as in the debug block above: shooters 1 to 4,
        // with targets marked by a player tag on an object named "collider".
        if (ScoreCount.colonyCampaignTeamFireActive && ScoreCount.colonyCampaignActive)
        {
            //Player 1:
            if (plNum == 1)
            {
                // The hierarchy is scanned again here rather than reusing the array from the debug
                // block, since each mode block builds its own array from the same collider.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    // As in the debug block, the marker must have a parent; the parent's name
                    // plays no part in this mode.
                    if (t1.transform.parent != null)
                    {
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            // Player two loses 5 from a player-one shot. If the debug
                            // friendly-fire flag is also on, the block above has already
                            // subtracted 5 for this same contact, for 10 in total.
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 2:
            if (plNum == 2)
            {
                // Player-two shots in campaign team fire: players one, three and four are the
                // targets.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            // PlayerOneHealth 20 becomes 15 and stays in the low band (10 to 24).
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 3:
            if (plNum == 3)
            {
                // Player-three shots in campaign team fire: targets are players one, two and four.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            // Player four target, tag playerFor on an object named "collider".
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 4:
            if (plNum == 4)
            {
                // Player-four shots in campaign team fire: targets are players one to three.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            // Player three target for a player-four shot in this mode.
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }


        }

        // Colony warfare team fire, using the same two-flag pattern with the warfare flags and the
        // same per-player target rules as the two blocks above. If the debug friendly-fire flag is
        // also on, a hit on player two by player one runs both here and in the debug block, taking
        // 10 in total.
        if (ScoreCount.colonyWarfareTeamFireActive && ScoreCount.colonyWarfareActive)
        {
            //Player 1:
            if (plNum == 1)
            {
                // Fresh scan of the hit collider's hierarchy for this mode, starting at the
                // collider's own object.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            // PlayerTwoHealth 9 becomes 4, still in the very-low band for player
                            // two's next shot.
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 2:
            if (plNum == 2)
            {
                // Player-two shots in warfare team fire: players one, three and four are the
                // targets.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            // Player four target; the marker object's own name must be "collider".
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 3:
            if (plNum == 3)
            {
                // Player-three shots in warfare team fire: targets are players one, two and four.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 4:
            if (plNum == 4)
            {
                // Player-four shots in warfare team fire: targets are players one to three. plNum
                // 5 to 10 has no branch in this block.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            // Player three target for a player-four shot; a PlayerThrHealth of 26
                            // drops to 21.
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }


        }

        // Battle arena mode, enabled by a single flag. Its target rules again cover only plNum 1
        // to 4 and the "collider" name marker.
        if (ScoreCount.battleArenaModeActive)
        {
            //Player 1:
            if (plNum == 1)
            {
                // Scans the hit collider and its active children; a marker on the collider's
                // parent is not part of this array.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            // Player two loses 5 from a player-one shot in arena mode; 100 would
                            // become 95.
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 2:
            if (plNum == 2)
            {
                // Player-two shots in arena mode: players one, three and four are the targets.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 3:
            if (plNum == 3)
            {
                // Player-three shots in arena mode: players one, two and four are the targets.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 4:
            if (plNum == 4)
            {
                // Player-four shots in arena mode: targets are players one to three.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.name == "collider")
                        {
                            // Player three target for a player-four shot. After this block ends,
                            // the conflict-mode block below may still run if its flag is also set.
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }


        }

        // Battle conflict mode uses a different target marker: the tagged transform's parent must
        // carry the ship name for that player, such as "PlayerTwoConflictShipGreen" for tag
        // playerTwo. It is the only block that handles plNum 5 to 10 and the only one that can
        // damage the GreenRedCylo.
        if (ScoreCount.battleConflictModeActive)
        {
            //Player 1:
            if (plNum == 1)
            {
                // The collider that was hit can be the tagged child itself; its parent is read
                // directly through t1, so the ship object does not need to be in this array.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    // Needed here as a guard as well as a filter. Every test below reads t1's
                    // parent name, which would throw a NullReferenceException on a root transform.
                    if (t1.transform.parent != null)
                    {
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen")
                        {
                            // Example: the shot meets a child tagged playerTwo whose parent is
                            // named PlayerTwoConflictShipGreen, and PlayerTwoHealth drops by 5. A
                            // child with the right tag under a parent with any other name, or the
                            // right parent with a different tag, is not a hit.
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 5
                        if (t1.transform.gameObject.tag == "playerFiv" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen")
                        {
                            ScoreCount.PlayerFivHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 6
                        if (t1.transform.gameObject.tag == "playerSix" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen")
                        {
                            ScoreCount.PlayerSixHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 7
                        if (t1.transform.gameObject.tag == "playerSev" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen")
                        {
                            ScoreCount.PlayerSevHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 8
                        if (t1.transform.gameObject.tag == "playerEig" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen")
                        {
                            ScoreCount.PlayerEigHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 9
                        if (t1.transform.gameObject.tag == "playerNin" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen")
                        {
                            ScoreCount.PlayerNinHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 10
                        if (t1.transform.gameObject.tag == "playerTen" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen")
                        {
                            // Player ten target. If the ship parent is renamed in the scene, this
                            // test neither damages nor destroys, and the shot continues unless
                            // another test matches.
                            ScoreCount.PlayerTenHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Cylos        
                        if (t1.transform.gameObject.transform.parent.gameObject.transform != null && t1.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            // Cylo test. The parent of the current transform must be tagged "Cylo"
                            // and named "GreenRedCylo". t1's own tag is not checked, so every
                            // child under that parent counts; a parent with three children found
                            // in one scan takes 15 from a single contact.
                            conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5;
                            // The shared conflictCyloGreenRedHealth value has already been
                            // reduced, whatever else the loop finds later in this call.
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 2:
            if (plNum == 2)
            {
                // Player-two shots in conflict mode can hit every player except player two, plus
                // the Cylo.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen")
                        {
                            // Player one is reachable here only when its ship parent is named
                            // PlayerOneConflictShipGreen; the "collider" name used by the other
                            // modes plays no part.
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 5
                        if (t1.transform.gameObject.tag == "playerFiv" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen")
                        {
                            ScoreCount.PlayerFivHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 6
                        if (t1.transform.gameObject.tag == "playerSix" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen")
                        {
                            ScoreCount.PlayerSixHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 7
                        if (t1.transform.gameObject.tag == "playerSev" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen")
                        {
                            ScoreCount.PlayerSevHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 8
                        if (t1.transform.gameObject.tag == "playerEig" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen")
                        {
                            ScoreCount.PlayerEigHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 9
                        if (t1.transform.gameObject.tag == "playerNin" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen")
                        {
                            ScoreCount.PlayerNinHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 10
                        if (t1.transform.gameObject.tag == "playerTen" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen")
                        {
                            ScoreCount.PlayerTenHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Cylos
                        if (t1.transform.gameObject.transform.parent.gameObject.transform != null && t1.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            // The Cylo test appears in every shooter's branch in this block, so
                            // shots from any plNum from 1 to 10 reduce the same shared Cylo health
                            // by 5.
                            conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 3:
            if (plNum == 3)
            {
                // Player-three shots in conflict mode can hit players one, two and four to ten,
                // plus the Cylo.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 5
                        if (t1.transform.gameObject.tag == "playerFiv" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen")
                        {
                            // Player five target for a player-three shot; PlayerFivHealth 14
                            // becomes 9, moving player five's next shot into the very-low band.
                            ScoreCount.PlayerFivHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 6
                        if (t1.transform.gameObject.tag == "playerSix" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen")
                        {
                            ScoreCount.PlayerSixHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 7
                        if (t1.transform.gameObject.tag == "playerSev" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen")
                        {
                            ScoreCount.PlayerSevHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 8
                        if (t1.transform.gameObject.tag == "playerEig" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen")
                        {
                            ScoreCount.PlayerEigHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 9
                        if (t1.transform.gameObject.tag == "playerNin" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen")
                        {
                            ScoreCount.PlayerNinHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 10
                        if (t1.transform.gameObject.tag == "playerTen" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen")
                        {
                            ScoreCount.PlayerTenHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Cylos
                        if (t1.transform.gameObject.transform.parent.gameObject.transform != null && t1.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 4:
            if (plNum == 4)
            {
                // Player-four shots in conflict mode can hit players one to three and five to ten,
                // plus the Cylo.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 5
                        if (t1.transform.gameObject.tag == "playerFiv" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen")
                        {
                            ScoreCount.PlayerFivHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 6
                        if (t1.transform.gameObject.tag == "playerSix" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen")
                        {
                            ScoreCount.PlayerSixHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 7
                        if (t1.transform.gameObject.tag == "playerSev" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen")
                        {
                            ScoreCount.PlayerSevHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 8
                        if (t1.transform.gameObject.tag == "playerEig" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen")
                        {
                            ScoreCount.PlayerEigHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 9
                        if (t1.transform.gameObject.tag == "playerNin" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen")
                        {
                            ScoreCount.PlayerNinHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 10
                        if (t1.transform.gameObject.tag == "playerTen" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen")
                        {
                            ScoreCount.PlayerTenHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Cylos
                        if (t1.transform.gameObject.transform.parent.gameObject.transform != null && t1.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            // Cylo hit from a player-four shot, with the same tag-and-name test on
                            // the parent as for every other shooter.
                            conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 5:
            if (plNum == 5)
            {
                // Player-five shots. This is the first shooter handled only in conflict mode; in
                // every other mode a plNum of 5 matches nothing.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen")
                        {
                            // Player four target for a player-five shot, matched on tag playerFor
                            // and parent name PlayerForConflictShipGreen.
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 6
                        if (t1.transform.gameObject.tag == "playerSix" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen")
                        {
                            ScoreCount.PlayerSixHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 7
                        if (t1.transform.gameObject.tag == "playerSev" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen")
                        {
                            ScoreCount.PlayerSevHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 8
                        if (t1.transform.gameObject.tag == "playerEig" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen")
                        {
                            ScoreCount.PlayerEigHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 9
                        if (t1.transform.gameObject.tag == "playerNin" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen")
                        {
                            ScoreCount.PlayerNinHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 10
                        if (t1.transform.gameObject.tag == "playerTen" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen")
                        {
                            ScoreCount.PlayerTenHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Cylos
                        if (t1.transform.gameObject.transform.parent.gameObject.transform != null && t1.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 6:
            if (plNum == 6)
            {
                // Player-six shots in conflict mode can hit players one to five and seven to ten,
                // plus the Cylo.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 5
                        if (t1.transform.gameObject.tag == "playerFiv" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen")
                        {
                            // Player five target for a player-six shot; PlayerFivHealth 6 becomes
                            // 1.
                            ScoreCount.PlayerFivHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 7
                        if (t1.transform.gameObject.tag == "playerSev" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen")
                        {
                            ScoreCount.PlayerSevHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 8
                        if (t1.transform.gameObject.tag == "playerEig" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen")
                        {
                            ScoreCount.PlayerEigHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 9
                        if (t1.transform.gameObject.tag == "playerNin" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen")
                        {
                            ScoreCount.PlayerNinHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 10
                        if (t1.transform.gameObject.tag == "playerTen" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen")
                        {
                            ScoreCount.PlayerTenHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Cylos
                        if (t1.transform.gameObject.transform.parent.gameObject.transform != null && t1.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 7:
            if (plNum == 7)
            {
                // Player-seven shots in conflict mode can hit players one to six and eight to ten,
                // plus the Cylo.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 5
                        if (t1.transform.gameObject.tag == "playerFiv" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen")
                        {
                            ScoreCount.PlayerFivHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 6
                        if (t1.transform.gameObject.tag == "playerSix" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen")
                        {
                            ScoreCount.PlayerSixHealth -= 5;
                            // Player six target for a player-seven shot.
                            Destroy(gameObject);
                        }
                        //Player 8
                        if (t1.transform.gameObject.tag == "playerEig" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen")
                        {
                            ScoreCount.PlayerEigHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 9
                        if (t1.transform.gameObject.tag == "playerNin" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen")
                        {
                            ScoreCount.PlayerNinHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 10
                        if (t1.transform.gameObject.tag == "playerTen" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen")
                        {
                            ScoreCount.PlayerTenHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Cylos
                        if (t1.transform.gameObject.transform.parent.gameObject.transform != null && t1.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 8:
            if (plNum == 8)
            {
                // Player-eight shots in conflict mode. The list goes straight from player seven to
                // player nine, leaving out player eight.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 5
                        if (t1.transform.gameObject.tag == "playerFiv" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen")
                        {
                            ScoreCount.PlayerFivHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 6
                        if (t1.transform.gameObject.tag == "playerSix" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen")
                        {
                            ScoreCount.PlayerSixHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 7
                        if (t1.transform.gameObject.tag == "playerSev" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen")
                        {
                            ScoreCount.PlayerSevHealth -= 5;
                            Destroy(gameObject);
                        }

                        //Player 9
                        if (t1.transform.gameObject.tag == "playerNin" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen")
                        {
                            // Player nine target for a player-eight shot, matched on tag playerNin
                            // and parent name PlayerNinConflictShipGreen.
                            ScoreCount.PlayerNinHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 10
                        if (t1.transform.gameObject.tag == "playerTen" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen")
                        {
                            ScoreCount.PlayerTenHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Cylos
                        if (t1.transform.gameObject.transform.parent.gameObject.transform != null && t1.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 9:
            if (plNum == 9)
            {
                // Player-nine shots in conflict mode. The list goes straight from player eight to
                // player ten, leaving out player nine.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 5
                        if (t1.transform.gameObject.tag == "playerFiv" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen")
                        {
                            ScoreCount.PlayerFivHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 6
                        if (t1.transform.gameObject.tag == "playerSix" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen")
                        {
                            ScoreCount.PlayerSixHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 7
                        if (t1.transform.gameObject.tag == "playerSev" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen")
                        {
                            ScoreCount.PlayerSevHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 8
                        if (t1.transform.gameObject.tag == "playerEig" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen")
                        {
                            ScoreCount.PlayerEigHealth -= 5;
                            Destroy(gameObject);
                        }

                        //Player 10
                        if (t1.transform.gameObject.tag == "playerTen" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen")
                        {
                            ScoreCount.PlayerTenHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Cylos
                        if (t1.transform.gameObject.transform.parent.gameObject.transform != null && t1.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            // Cylo hit from a player-nine shot; each further child of the same
                            // GreenRedCylo parent found later in this array subtracts another 5.
                            conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5;
                            Destroy(gameObject);
                        }
                    }
                }
            }
            //Player 10:
            if (plNum == 10)
            {
                // Player-ten shots in conflict mode can hit players one to nine, plus the Cylo.
                Transform[] ts1 = other.GetComponentsInChildren<Transform>();
                foreach (Transform t1 in ts1)
                {
                    if (t1.transform.parent != null)
                    {
                        //Player 1
                        if (t1.transform.gameObject.tag == "playerOne" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen")
                        {
                            ScoreCount.PlayerOneHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 2
                        if (t1.transform.gameObject.tag == "playerTwo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen")
                        {
                            ScoreCount.PlayerTwoHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 3
                        if (t1.transform.gameObject.tag == "playerThr" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen")
                        {
                            ScoreCount.PlayerThrHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 4
                        if (t1.transform.gameObject.tag == "playerFor" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen")
                        {
                            ScoreCount.PlayerForHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 5
                        if (t1.transform.gameObject.tag == "playerFiv" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen")
                        {
                            ScoreCount.PlayerFivHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 6
                        if (t1.transform.gameObject.tag == "playerSix" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen")
                        {
                            ScoreCount.PlayerSixHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 7
                        if (t1.transform.gameObject.tag == "playerSev" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen")
                        {
                            ScoreCount.PlayerSevHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 8
                        if (t1.transform.gameObject.tag == "playerEig" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen")
                        {
                            ScoreCount.PlayerEigHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Player 9
                        if (t1.transform.gameObject.tag == "playerNin" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen")
                        {
                            // Player nine target for a player-ten shot; PlayerNinHealth 26 becomes
                            // 21 and moves from the normal band to the low band.
                            ScoreCount.PlayerNinHealth -= 5;
                            Destroy(gameObject);
                        }
                        //Cylos
                        if (t1.transform.gameObject.transform.parent.gameObject.transform != null && t1.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && t1.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            // Last Cylo test in the file. Together with the player tests above, a
                            // single contact can reduce several health values before the deferred
                            // Destroy takes effect.
                            conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5;
                            // Marks the shot for removal at the end of the frame; its effect
                            // children go with it.
                            Destroy(gameObject);
                        }
                    }
                }
            }
        }
    }
}
