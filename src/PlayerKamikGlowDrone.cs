/*
 * Gives a player's kamikaze glow drone its look and a single hit of damage. Start finds which of
 * ten player tags is in this object's hierarchy. It records that player's number and team from
 * conflictModeCount.cyloPlayerCount, then parents status prefabs for health tier, energy and
 * shield, chosen from that player's ScoreCount values. Update keeps a cached copy of the position
 * and, on two countdowns, drops explosion-particle and nebula prefabs there. OnTriggerEnter, in
 * battle conflict mode only, maps a touched player ship or named Cylo to a code for
 * OtherShipDetermine. That method subtracts 60 from an opposing target once and then sets
 * damageDealt, so no later contact deals damage.
 */
using UnityEngine;

/// <summary>
/// All state is per instance. The player and team numbers set in Start are what OnTriggerEnter's
/// damage check compares against, so a drone whose hierarchy holds none of the ten tags keeps tmNum
/// at 0.
/// </summary>
public class PlayerKamikGlowDrone : MonoBehaviour {
    /// <summary>
    /// Cached world position. Start fills it once and Update refreshes it every frame, and every
    /// Instantiate call in this class spawns at these three values rather than reading
    /// transform.position directly.
    /// </summary>
    float playerkamikGlowSmallXpos;
    float playerkamikGlowSmallYpos;
    float playerkamikGlowSmallZpos;
    /// <summary>
    /// Player number 1 to 10 taken from the matching tag in Start; it stays 0 if no tag matches.
    /// </summary>
    int kamikGlowPlayerNum;
    GameObject smallExplosion;
    GameObject explosionParticleKN;
    /// <summary>
    /// Starts at 2.5, so the first explosion particle appears after 2.5 seconds. Update then resets
    /// it to 0.125 after each spawn, giving roughly one particle every 0.125 seconds from then on.
    /// </summary>
    float explosionParticleKNTimer = 2.5f;
    GameObject kamikNebula;
    /// <summary>
    /// Nebula spawn interval in seconds, used both as the start value and as the reset value. At 60
    /// frames per second (about 0.0167 s a frame) it goes 0.025, 0.0083, then -0.0083, so it runs
    /// out every second frame.
    /// </summary>
    float kamikNebulaTimer = 0.025f;
    GameObject playerOnekamiknova;
    GameObject playerTwokamiknova;
    GameObject playerThrkamiknova;
    GameObject playerForkamiknova;
    /// <summary>
    /// Team number of this drone's player, read from column 0 of conflictModeCount.cyloPlayerCount
    /// at row player number minus one. OtherShipDetermine treats any target whose team value
    /// differs from it as hostile.
    /// </summary>
    int tmNum;
    /// <summary>
    /// Set to the same value as kamikGlowPlayerNum in every branch of Start.
    /// </summary>
    int plNum;
    /// <summary>
    /// Base damage. OtherShipDetermine doubles it, so a qualifying hit removes 60 from the target.
    /// </summary>
    float teamFireDamage = 30;
    /// <summary>
    /// Counts down only while damageDealt is true. Update holds it at 0.5 otherwise, so the 2.5
    /// here is replaced on the first frame.
    /// </summary>
    float damageDealtTimer = 2.5f;
    /// <summary>
    /// Set to true once OtherShipDetermine applies damage and never set back to false in this
    /// class, so a drone damages at most one target, once.
    /// </summary>
    bool damageDealt;
    
    /// <summary>
    /// Runs once. For each Transform with a matched tag it spawns exactly one health prefab, at
    /// most one energy prefab and exactly one shield prefab as children, all at the cached start
    /// position. If several transforms in the hierarchy carry player tags, each match spawns its
    /// own set, and the last one visited decides kamikGlowPlayerNum, plNum and tmNum.
    /// </summary>
    void Start () {
        // Cache the position first, because every Instantiate in the loop below reads these
        // values.
        playerkamikGlowSmallXpos = transform.position.x;
        playerkamikGlowSmallYpos = transform.position.y;
        playerkamikGlowSmallZpos = transform.position.z;
        // GetComponentsInChildren with no argument returns this object's own Transform plus those
        // of active descendants, so a tag on the drone itself also counts. The ten tag checks are
        // separate ifs, but one Transform has only one tag, so at most one branch runs per
        // Transform.
        foreach(Transform e in GetComponentsInChildren<Transform>()) {
            // Player one branch: number 1, team from row 0, and the PlayerOne fields of
            // ScoreCount.
            if (e.gameObject.tag == "playerOne") {
                kamikGlowPlayerNum = 1;
                plNum = 1;
                // Rows of cyloPlayerCount are zero-based, so player one reads row 0. Column 0 is
                // the value OtherShipDetermine compares teams against.
                tmNum = conflictModeCount.cyloPlayerCount[0, 0];
                // Health picks exactly one of three tiers: below 10, 10 up to but not including
                // 25, and 25 or more. For example, 9 gives playerVLowHealth, 10 gives
                // playerLowHealth and 25 gives playerNormalHealth.
                if(ScoreCount.PlayerOneHealth < 10) {
                    // Instantiate returns Object, so the result is cast with as. Setting
                    // transform.parent afterwards keeps the clone's world position, which already
                    // equals the drone's, so the child sits on the drone and moves with it from
                    // then on. A wrong resource path makes Resources.Load return null, and
                    // Instantiate then throws, ending Start there.
                    GameObject playerOnekamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerOnekamiknovaclone.transform.parent = transform;
                }
                // Both bounds matter here: without the >= 10 part, a health of 5 would spawn this
                // prefab as well as playerVLowHealth.
                if(ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10) {
                    GameObject playerOnekamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerOnekamiknovaclone.transform.parent = transform;
                }
                // Uses >= 25, so together with the two checks above the ranges meet with no gap
                // and no overlap.
                if(ScoreCount.PlayerOneHealth >= 25) {
                    GameObject playerOnekamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerOnekamiknovaclone.transform.parent = transform;
                }
                // An energy switch value of 2 gives playerDarkEnergy, and any value below 2 gives
                // playerNormalEnergy. A value above 2 matches neither check, and then no energy
                // prefab is spawned.
                if(ScoreCount.PlayerOneEnergySwitch == 2) {
                    GameObject playerOnekamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerOnekamiknovaEnergyclone.transform.parent = transform;
                }
                // The checks are == 2 and < 2, so 0, 1 and negative values all give the normal
                // energy prefab.
                if(ScoreCount.PlayerOneEnergySwitch < 2) {
                    GameObject playerOnekamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerOnekamiknovaEnergyclone.transform.parent = transform;
                }
                // Only element 1 of the shield array is read: false gives playerSmall and true
                // gives playerMega.
                if(ScoreCount.PlayerOneShieldBool[1] == false) {
                    GameObject playerOnekamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerOnekamiknovaShieldclone.transform.parent = transform;
                }
                // Unlike the energy checks, the two shield checks are exact complements, so
                // exactly one shield prefab is always spawned.
                if(ScoreCount.PlayerOneShieldBool[1]) {
                    GameObject playerOnekamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerOnekamiknovaShieldclone.transform.parent = transform;
                }
            }
            // Player two makes the same three choices as player one, using the PlayerTwo fields of
            // ScoreCount and row 1 of cyloPlayerCount.
            if (e.gameObject.tag == "playerTwo") {
                kamikGlowPlayerNum = 2;
                plNum = 2;
                tmNum = conflictModeCount.cyloPlayerCount[1, 0];
                if(ScoreCount.PlayerTwoHealth < 10) {
                    GameObject playerTwokamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTwokamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10) {
                    GameObject playerTwokamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTwokamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTwoHealth >= 25) {
                    GameObject playerTwokamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTwokamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTwoEnergySwitch == 2) {
                    GameObject playerTwokamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTwokamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTwoEnergySwitch < 2) {
                    GameObject playerTwokamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTwokamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTwoShieldBool[1] == false) {
                    GameObject playerTwokamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTwokamiknovaShieldclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTwoShieldBool[1]) {
                    GameObject playerTwokamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTwokamiknovaShieldclone.transform.parent = transform;
                }
            }
            // Player three: number 3, team from row 2, PlayerThr fields. Thresholds and prefab
            // paths match the other branches.
            if (e.gameObject.tag == "playerThr") {
                kamikGlowPlayerNum = 3;
                plNum = 3;
                tmNum = conflictModeCount.cyloPlayerCount[2, 0];
                if(ScoreCount.PlayerThrHealth < 10) {
                    GameObject playerThrkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerThrkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10) {
                    GameObject playerThrkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerThrkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerThrHealth >= 25) {
                    GameObject playerThrkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerThrkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerThrEnergySwitch == 2) {
                    GameObject playerThrkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerThrkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerThrEnergySwitch < 2) {
                    GameObject playerThrkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerThrkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerThrShieldBool[1] == false) {
                    GameObject playerThrkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerThrkamiknovaShieldclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerThrShieldBool[1]) {
                    GameObject playerThrkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerThrkamiknovaShieldclone.transform.parent = transform;
                }
            }
            // Player four: number 4, team from row 3, PlayerFor fields.
            if (e.gameObject.tag == "playerFor") {
                kamikGlowPlayerNum = 4;
                plNum = 4;
                tmNum = conflictModeCount.cyloPlayerCount[3, 0];
                if(ScoreCount.PlayerForHealth < 10) {
                    GameObject playerForkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerForkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10) {
                    GameObject playerForkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerForkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerForHealth >= 25) {
                    GameObject playerForkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerForkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerForEnergySwitch == 2) {
                    GameObject playerForkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerForkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerForEnergySwitch < 2) {
                    GameObject playerForkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerForkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerForShieldBool[1] == false) {
                    GameObject playerForkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerForkamiknovaShieldclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerForShieldBool[1]) {
                    GameObject playerForkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerForkamiknovaShieldclone.transform.parent = transform;
                }
            }
            // Player five: number 5, team from row 4, PlayerFiv fields.
            if (e.gameObject.tag == "playerFiv") {
                kamikGlowPlayerNum = 5;
                plNum = 5;
                tmNum = conflictModeCount.cyloPlayerCount[4, 0];
                if(ScoreCount.PlayerFivHealth < 10) {
                    GameObject playerFivkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerFivkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10) {
                    GameObject playerFivkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerFivkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerFivHealth >= 25) {
                    GameObject playerFivkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerFivkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerFivEnergySwitch == 2) {
                    GameObject playerFivkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerFivkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerFivEnergySwitch < 2) {
                    GameObject playerFivkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerFivkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerFivShieldBool[1] == false) {
                    GameObject playerFivkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerFivkamiknovaShieldclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerFivShieldBool[1]) {
                    GameObject playerFivkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerFivkamiknovaShieldclone.transform.parent = transform;
                }
            }
            // Player six: number 6, team from row 5, PlayerSix fields.
            if (e.gameObject.tag == "playerSix") {
                kamikGlowPlayerNum = 6;
                plNum = 6;
                tmNum = conflictModeCount.cyloPlayerCount[5, 0];
                if(ScoreCount.PlayerSixHealth < 10) {
                    GameObject playerSixkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSixkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10) {
                    GameObject playerSixkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSixkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSixHealth >= 25) {
                    GameObject playerSixkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSixkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSixEnergySwitch == 2) {
                    GameObject playerSixkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSixkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSixEnergySwitch < 2) {
                    GameObject playerSixkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSixkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSixShieldBool[1] == false) {
                    GameObject playerSixkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSixkamiknovaShieldclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSixShieldBool[1]) {
                    GameObject playerSixkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSixkamiknovaShieldclone.transform.parent = transform;
                }
            }
            // Player seven: number 7, team from row 6, PlayerSev fields.
            if (e.gameObject.tag == "playerSev") {
                kamikGlowPlayerNum = 7;
                plNum = 7;
                tmNum = conflictModeCount.cyloPlayerCount[6, 0];
                if(ScoreCount.PlayerSevHealth < 10) {
                    GameObject playerSevkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSevkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10) {
                    GameObject playerSevkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSevkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSevHealth >= 25) {
                    GameObject playerSevkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSevkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSevEnergySwitch == 2) {
                    GameObject playerSevkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSevkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSevEnergySwitch < 2) {
                    GameObject playerSevkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSevkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSevShieldBool[1] == false) {
                    GameObject playerSevkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSevkamiknovaShieldclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerSevShieldBool[1]) {
                    GameObject playerSevkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerSevkamiknovaShieldclone.transform.parent = transform;
                }
            }
            // Player eight: number 8, team from row 7, PlayerEig fields.
            if (e.gameObject.tag == "playerEig") {
                kamikGlowPlayerNum = 8;
                plNum = 8;
                tmNum = conflictModeCount.cyloPlayerCount[7, 0];
                if(ScoreCount.PlayerEigHealth < 10) {
                    GameObject playerEigkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerEigkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10) {
                    GameObject playerEigkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerEigkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerEigHealth >= 25) {
                    GameObject playerEigkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerEigkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerEigEnergySwitch == 2) {
                    GameObject playerEigkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerEigkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerEigEnergySwitch < 2) {
                    GameObject playerEigkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerEigkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerEigShieldBool[1] == false) {
                    GameObject playerEigkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerEigkamiknovaShieldclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerEigShieldBool[1]) {
                    GameObject playerEigkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerEigkamiknovaShieldclone.transform.parent = transform;
                }
            }
            // Player nine: number 9, team from row 8, PlayerNin fields.
            if (e.gameObject.tag == "playerNin") {
                kamikGlowPlayerNum = 9;
                plNum = 9;
                tmNum = conflictModeCount.cyloPlayerCount[8, 0];
                if(ScoreCount.PlayerNinHealth < 10) {
                    GameObject playerNinkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerNinkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10) {
                    GameObject playerNinkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerNinkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerNinHealth >= 25) {
                    GameObject playerNinkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerNinkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerNinEnergySwitch == 2) {
                    GameObject playerNinkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerNinkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerNinEnergySwitch < 2) {
                    GameObject playerNinkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerNinkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerNinShieldBool[1] == false) {
                    GameObject playerNinkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerNinkamiknovaShieldclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerNinShieldBool[1]) {
                    GameObject playerNinkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerNinkamiknovaShieldclone.transform.parent = transform;
                }
            }
            // Player ten is the last branch: number 10, team from row 9. A hierarchy with none of
            // the ten tags spawns nothing and leaves both player numbers and tmNum at 0.
            if (e.gameObject.tag == "playerTen") {
                kamikGlowPlayerNum = 10;
                plNum = 10;
                tmNum = conflictModeCount.cyloPlayerCount[9, 0];
                if(ScoreCount.PlayerTenHealth < 10) {
                    GameObject playerTenkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTenkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10) {
                    GameObject playerTenkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTenkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTenHealth >= 25) {
                    GameObject playerTenkamiknovaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTenkamiknovaclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTenEnergySwitch == 2) {
                    GameObject playerTenkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTenkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTenEnergySwitch < 2) {
                    GameObject playerTenkamiknovaEnergyclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTenkamiknovaEnergyclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTenShieldBool[1] == false) {
                    GameObject playerTenkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTenkamiknovaShieldclone.transform.parent = transform;
                }
                if(ScoreCount.PlayerTenShieldBool[1]) {
                    GameObject playerTenkamiknovaShieldclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
                    playerTenkamiknovaShieldclone.transform.parent = transform;
                }
            }
        }
    }

    /// <summary>
    /// Runs every frame: refreshes the cached position, then runs the two spawn countdowns and the
    /// damage timer, in that order.
    /// </summary>
    void Update () {
        // Copy the position into the cache first, so this frame's spawns below land where the
        // drone is now rather than where it was last frame.
        playerkamikGlowSmallXpos = transform.position.x;
         playerkamikGlowSmallYpos = transform.position.y;
         playerkamikGlowSmallZpos = transform.position.z;

        // When the countdown runs out it is reset to 0.125 rather than having 0.125 added, so any
        // overshoot is dropped and the real interval is 0.125 rounded up to whole frames. For
        // example, with 0.1 s frames the timer goes 0.125, 0.025, then -0.075, so it spawns every
        // second frame, 0.2 s apart.
        explosionParticleKNTimer -= Time.deltaTime;
        // Uses <= so a timer that lands exactly on 0 also spawns.
        if(explosionParticleKNTimer <= 0) {
        spawnExplosionParticle();
        explosionParticleKNTimer = 0.125f;
        }
         // Same reset pattern at 0.025. When a frame is longer than 0.025 s, this still spawns
         // only one nebula per frame, since the timer is checked once per frame.
         kamikNebulaTimer -= Time.deltaTime;
        if(kamikNebulaTimer <= 0) {
        spawnkamikNebula();
        kamikNebulaTimer = 0.025f;
        }
        // After damage has been dealt, the timer counts down by deltaTime every frame, with no
        // lower bound in this method.
        if(damageDealt) {
        damageDealtTimer -= Time.deltaTime;
        }
        // While no damage has been dealt, the timer is pinned at 0.5, so the countdown always
        // starts from 0.5 on the first frame after damageDealt becomes true.
        if(!damageDealt) {
            damageDealtTimer = 0.5f;
        }
    }
    /// <summary>
    /// Takes a target code: 0 to 9 for player ships, matching the rows of the conflictModeCount
    /// arrays, and 41 to 45 for the five named Cylos. Damage applies only while damageDealt is
    /// still false and the target's team differs from tmNum. The code 40 falls into neither branch.
    /// </summary>
    void OtherShipDetermine(int othSp) {  
            // Player-ship case: column 0 of row othSp is the target's team, and column 1 of that
            // row must also equal 3. Example: a drone on team 1 hits code 4, whose row holds 2 in
            // column 0 and 3 in column 1, so cyloPlayerHealth[4] drops by 60.
            if(othSp < 40 && conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum && !damageDealt && conflictModeCount.cyloPlayerCount[othSp, 1] == 3) {
              // Damage is teamFireDamage times two, 60 with the field's initial value. Setting
              // damageDealt straight after blocks every later call.
              conflictModeCount.cyloPlayerHealth[othSp] -= teamFireDamage * 2;
              damageDealt = true;
            }
            // Cylo case: subtracting 40 turns 41 to 45 into 1 to 5, which is compared directly
            // with tmNum as a team number, and no column 1 check is made. Example: DarkCylo passes
            // 43, giving 3. With tmNum 1 the check passes and cyloStats[2, 0] drops by 60; with
            // tmNum 3 nothing happens.
            if(othSp > 40) {
                othSp -= 40;
                // Same damageDealt guard as the player-ship case, so a drone that already hit a
                // player cannot also hit a Cylo.
                if(othSp != tmNum && !damageDealt) {
                    // Shift from the 1-based team number to the 0-based cyloStats row. It has to
                    // come after the team comparison, otherwise tmNum would be compared with a
                    // value one too low.
                    othSp -= 1;
              conflictModeCount.cyloStats[othSp, 0] -= teamFireDamage * 2;
              damageDealt = true;
                }
            }
    }
    /// <summary>
    /// Unity calls this when another collider enters this object's trigger. Every Transform in the
    /// other object's hierarchy is checked, so one ship with several matching children calls
    /// OtherShipDetermine several times, and only the first call that passes its checks deals
    /// damage.
    /// </summary>
    public void OnTriggerEnter (Collider other) {
      // Checked on every entry, so when conflict mode is off, contacts do nothing even for a drone
      // spawned earlier.
      if(ScoreCount.battleConflictModeActive == true) {
        // Includes the other object's own Transform plus those of its active descendants.
        foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
            // Skips any Transform without a parent, because every check below reads the parent's
            // name or tag.
            if(child.transform.parent != null) {
            // A player ship counts when a transform carries the player tag and its direct parent
            // is named the matching ConflictShip. The code passed is the player number minus one:
            // 0 for PlayerOne up to 9 for PlayerTen.
            if(child.transform.gameObject.tag == "playerOne" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip") {
               OtherShipDetermine(0);
            }
            if(child.transform.gameObject.tag == "playerTwo" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip") {
               OtherShipDetermine(1);
            }
            if(child.transform.gameObject.tag == "playerThr" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip") {
               OtherShipDetermine(2);
            }
            if(child.transform.gameObject.tag == "playerFor" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip") {
               OtherShipDetermine(3);
            }
            if(child.transform.gameObject.tag == "playerFiv" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip") {
               OtherShipDetermine(4);
            }
            if(child.transform.gameObject.tag == "playerSix" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip") {
               OtherShipDetermine(5);
            }
            if(child.transform.gameObject.tag == "playerSev" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip") {
               OtherShipDetermine(6);
            }
            if(child.transform.gameObject.tag == "playerEig" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip") {
               OtherShipDetermine(7);
            }
            if(child.transform.gameObject.tag == "playerNin" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip") {
               OtherShipDetermine(8);
            }
            if(child.transform.gameObject.tag == "playerTen" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip") {
               OtherShipDetermine(9);
            }
            // Cylos are matched on the parent alone: tag Cylo plus one of five names. Any
            // transform directly under that Cylo triggers the call, so a Cylo with three direct
            // children passes its code three times in one contact.
            if(child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo") {
               // Codes run GreenRedCylo 41, BlueVioletCylo 42, DarkCylo 43, WhiteCylo 44 and
               // BrownCylo 45. OtherShipDetermine turns these into team numbers 1 to 5 and
               // cyloStats rows 0 to 4.
               OtherShipDetermine(41);
            }
            if(child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child.gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo") {
               OtherShipDetermine(42);
            }
            if(child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child.gameObject.transform.parent.gameObject.transform.name == "DarkCylo") {
               OtherShipDetermine(43);
            }
            if(child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child.gameObject.transform.parent.gameObject.transform.name == "WhiteCylo") {
               OtherShipDetermine(44);
            }
            if(child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child.gameObject.transform.parent.gameObject.transform.name == "BrownCylo") {
               OtherShipDetermine(45);
            }
        }
        }
    }

     }
    /// <summary>
    /// Drops one explosion particle at the cached position with no rotation and no parent, so it
    /// stays where the drone was. The field holds only the newest clone, and this code keeps no
    /// reference to earlier ones.
    /// </summary>
    void spawnExplosionParticle () {
         GameObject explosionParticleKNclone = Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
         explosionParticleKN = explosionParticleKNclone;
     }
    /// <summary>
    /// Works the same way as spawnExplosionParticle but with the kamikNebula prefab. Update calls
    /// it every 0.025 seconds at most once per frame, so unparented clones are left at the
    /// successive positions the drone passes through.
    /// </summary>
    void spawnkamikNebula () {
        GameObject kamikNebulaclone = Instantiate (Resources.Load("Prefabs/2D/Weaponry/kamikNebula"), new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), Quaternion.identity) as GameObject;
         kamikNebula = kamikNebulaclone;
     }
}
