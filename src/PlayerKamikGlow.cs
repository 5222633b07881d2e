/*
 * Keeps a glow effect on one player's ship and reacts to what it touches. Start finds a player tag
 * from playerOne to playerTen in the object's own hierarchy, stores that player's number and team,
 * and spawns health, energy and shield indicators as children. Update snaps the glow each frame
 * onto that player's position, taken from ScoreCount or, in conflict mode, conflictModeCount. It
 * destroys the glow once that player's health is zero or below, and spawns trail particles on two
 * timers. OnTriggerEnter spawns an explosion for certain tags, adds score, and damages other
 * players or conflict ships according to ScoreCount's mode flags.
 */
using UnityEngine;

/// <summary>
/// Start has to set things up before the other methods do anything useful. kamikGlowPlayerNum stays
/// 0 until Start finds a tagged transform. While it is 0, Update neither moves nor destroys the
/// glow, and no score or friendly-fire branch in OnTriggerEnter matches. The timed particle spawns,
/// the tag-based explosion and the conflict-mode checks still run.
/// </summary>
public class PlayerKamikGlow : MonoBehaviour
{
    /// <summary>
    /// Set in Start, then updated at the start of each Update, and used for every spawn.
    /// </summary>
    private float playerkamikGlowSmallXpos;
    private float playerkamikGlowSmallYpos;
    private float playerkamikGlowSmallZpos;
    /// <summary>
    /// Player number from 1 to 10, chosen in Start by the tag of a transform in this object's
    /// hierarchy. It picks which ScoreCount fields Update follows and which block of OnTriggerEnter
    /// applies score or damage. If no tag matched, it keeps the default 0.
    /// </summary>
    private int kamikGlowPlayerNum;
    /// <summary>
    /// Holds only the latest frost explosion spawned by OnTriggerEnter. Each trigger with one of
    /// the listed tags replaces the reference.
    /// </summary>
    private GameObject smallExplosion;
    /// <summary>
    /// Latest instance made by spawnExplosionParticle, overwritten on every spawn. The spawned
    /// objects are not parented to the glow, so they stay where they were placed while the glow
    /// moves on.
    /// </summary>
    private GameObject explosionParticleKN;
    /// <summary>
    /// Latest instance made by spawnkamikNebula, replaced on each spawn. Like the explosion
    /// particles, these are left at the glow's position rather than parented to it.
    /// </summary>
    private GameObject kamikNebula;
    private GameObject playerOnekamiknova;
    private GameObject playerTwokamiknova;
    private GameObject playerThrkamiknova;
    private GameObject playerForkamiknova;
    /// <summary>
    /// Team of this glow's player, copied once in Start from column 0 of that player's row in
    /// conflictModeCount.cyloPlayerCount. OtherShipDetermine compares targets against it. A team
    /// change made after Start is not picked up here.
    /// </summary>
    private int tmNum;
    /// <summary>
    /// Set in Start to the same value as kamikGlowPlayerNum.
    /// </summary>
    private int plNum;
    /// <summary>
    /// Gate in OtherShipDetermine: once a conflict hit sets it to true, no later conflict hit
    /// applies damage. Nothing in this class sets it back to false, so each glow deals conflict
    /// damage at most once in its lifetime.
    /// </summary>
    private bool damageDealt;
    /// <summary>
    /// Seconds until the next explosion particle. The 2.5 start value delays the first particle by
    /// two and a half seconds. After that, Update resets it to 0.125, so particles follow every
    /// eighth of a second.
    /// </summary>
    private float explosionParticleKNTimer = 2.5f;
    /// <summary>
    /// Seconds until the next nebula spawn. It starts at 0.025 and is reset to 0.025, so at 60
    /// frames per second a nebula appears about every second frame, as traced in Update.
    /// </summary>
    private float kamikNebulaTimer = 0.025f;
    /// <summary>
    /// Damage for one friendly-fire or battle-arena hit, subtracted straight from a player's
    /// health. OtherShipDetermine doubles it, so one conflict hit removes 60.
    /// </summary>
    private float teamFireDamage = 30f;
    /// <summary>
    /// Counts down in Update while damageDealt is true, and is put back to 2.5 on every frame that
    /// damageDealt is false.
    /// </summary>
    private float damageDealtTimer = 2.5f;

    // Use this for initialization
    void Start ()
    {
        // Only the world position is recorded. Every indicator below is created with
        // Quaternion.identity, so none of them takes on the glow's rotation when spawned.
        playerkamikGlowSmallXpos = gameObject.transform.position.x;
        playerkamikGlowSmallYpos = gameObject.transform.position.y;
        playerkamikGlowSmallZpos = gameObject.transform.position.z;
        // GetComponentsInChildren returns this object's own Transform as well as its descendants,
        // so a tag on the glow itself counts too. Inactive children are left out by default. The
        // array is built before any indicator is spawned, so the indicators parented below are not
        // visited by this loop.
        Transform[] kamikGlowPlayerNumList = GetComponentsInChildren<Transform>();
        // Every element is checked against all ten tags with separate ifs. If more than one
        // transform carries a player tag, each one spawns its own set of indicators, and the last
        // match decides kamikGlowPlayerNum, plNum and tmNum.
        for (int i = 0; i <  kamikGlowPlayerNumList.Length; i++)
        {
            // Player one branch. The other nine branches repeat this shape: player n sets
            // kamikGlowPlayerNum and plNum to n and reads its team from row n-1 of
            // cyloPlayerCount. It then spawns one health indicator, at most one energy indicator
            // and one shield indicator, chosen from that player's ScoreCount fields.
            if (kamikGlowPlayerNumList[i].gameObject.tag == "playerOne")
            {
                kamikGlowPlayerNum = 1;
                plNum = 1;
                // Row 0 holds player one. Column 0 of that row is stored as the team that
                // OtherShipDetermine later compares against.
                tmNum = conflictModeCount.cyloPlayerCount[0, 0];
                // The three position fields were set at the top of Start, so these indicators
                // are spawned on the glow itself. Assigning transform.parent
                // keeps each child's world position. The health bands are exclusive and cover
                // every value: below 10 is very low, 10 up to but not including 25 is low, and 25
                // and above is normal. Exactly one health indicator is spawned.
                if (ScoreCount.PlayerOneHealth < 10)
                    {
                        // Example: a PlayerOneHealth of 8 passes only this test, so a single
                        // very-low indicator is created and the next two tests fail.
                        GameObject playerOneVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerOneVLowHealth.transform.parent = transform;
                    }
                // Example: a health of exactly 10 fails the first test and passes this one. A
                // health of 25 fails this one and is caught by the next test.
                if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10)
                    {
                        GameObject playerOneLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerOneLowHealth.transform.parent = transform;
                    }
                if (ScoreCount.PlayerOneHealth >= 25)
                    {
                        GameObject playerOneArmor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerOneArmor.transform.parent = transform;
                    }
                // Energy indicator: a switch value of exactly 2 picks the dark prefab, and any
                // value below 2 picks the normal one. A value above 2, such as 3, passes neither
                // test, so no energy indicator is spawned at all.
                if (ScoreCount.PlayerOneEnergySwitch == 2)
                    {
                        GameObject playerOneEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerOneEnergy.transform.parent = transform;
                    }
                // Zero, one and any negative switch value all land here.
                if (ScoreCount.PlayerOneEnergySwitch < 2)
                    {
                        GameObject playerOneEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerOneEnergy.transform.parent = transform;
                    }
                
                // Element 1 of the shield array decides the shield indicator: true gives the mega
                // prefab, false the small one. The two tests are opposites, so exactly one shield
                // indicator is spawned. The array needs at least two elements for this read.
                if (!ScoreCount.PlayerOneShieldBool[1])
                {
                    GameObject playerOneShieldSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerOneShieldSmall.transform.parent = transform;
                }
                if (ScoreCount.PlayerOneShieldBool[1])
                {
                    GameObject playerOneShieldLarge = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerOneShieldLarge.transform.parent = transform;
                }
            }
            // Player two: same pattern, using row 1 of cyloPlayerCount and the PlayerTwo fields of
            // ScoreCount.
            if (kamikGlowPlayerNumList[i].gameObject.tag == "playerTwo")
            {
                kamikGlowPlayerNum = 2;
                plNum = 2;
                // Team comes from row 1, column 0.
                tmNum = conflictModeCount.cyloPlayerCount[1, 0];
                if (ScoreCount.PlayerTwoHealth < 10)
                    {
                        GameObject playerTwoVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos), 
                                Quaternion.identity) as GameObject;
                        playerTwoVLowHealth.transform.parent = transform;
                    }
                if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10)
                    {
                        GameObject playerTwoLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerTwoLowHealth.transform.parent = transform;
                    }
                if (ScoreCount.PlayerTwoHealth >= 25)
                    {
                        GameObject playerTwoArmor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerTwoArmor.transform.parent = transform;
                    }
                // Same energy rule as player one: 2 gives dark, below 2 gives normal, above 2
                // gives nothing.
                if (ScoreCount.PlayerTwoEnergySwitch == 2)
                 {
                        GameObject playerTwoEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
                                new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                    Quaternion.identity) as GameObject;
                        playerTwoEnergy.transform.parent = transform;
                    }
                if (ScoreCount.PlayerTwoEnergySwitch < 2)
                {
                    GameObject playerOneEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerOneEnergy.transform.parent = transform;
                }
                
                // As for player one, exactly one shield indicator is spawned, chosen by element 1
                // of PlayerTwoShieldBool.
                if (!ScoreCount.PlayerTwoShieldBool[1])
                {
                    GameObject playerTwoShieldSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerTwoShieldSmall.transform.parent = transform;
                }
                if (ScoreCount.PlayerTwoShieldBool[1])
                {
                    GameObject playerTwoShieldLarge = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerTwoShieldLarge.transform.parent = transform;
                }
            }
            // Player three: row 2 of cyloPlayerCount and the PlayerThr fields.
            if (kamikGlowPlayerNumList[i].gameObject.tag == "playerThr")
            {
                kamikGlowPlayerNum = 3;
                plNum = 3;
                // Team comes from row 2, column 0.
                tmNum = conflictModeCount.cyloPlayerCount[2, 0];
                if (ScoreCount.PlayerThrHealth < 10)
                {
                    GameObject playerThrVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerThrVLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10)
                {
                    GameObject playerThrLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerThrLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerThrHealth >= 25)
                {
                    GameObject playerThrArmor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerThrArmor.transform.parent = transform;
                }
                // A switch of 3 or more spawns no energy indicator for player three, as for the
                // others.
                if (ScoreCount.PlayerThrEnergySwitch == 2)
                {
                    GameObject playerThrEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerThrEnergy.transform.parent = transform;
                }
                if (ScoreCount.PlayerThrEnergySwitch < 2)
                {
                    GameObject playerOneEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerOneEnergy.transform.parent = transform;
                }
                
                if (!ScoreCount.PlayerThrShieldBool[1])
                {
                    GameObject playerThrShieldSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerThrShieldSmall.transform.parent = transform;
                }
                if (ScoreCount.PlayerThrShieldBool[1])
                {
                    GameObject playerThrShieldLarge = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerThrShieldLarge.transform.parent = transform;
                }
            }
            // Player four: row 3 and the PlayerFor fields. This is the last player that
            // OnTriggerEnter's score and friendly-fire blocks handle.
            if (kamikGlowPlayerNumList[i].gameObject.tag == "playerFor")
            {
                kamikGlowPlayerNum = 4;
                plNum = 4;
                // Team comes from row 3, column 0.
                tmNum = conflictModeCount.cyloPlayerCount[3, 0];
                if (ScoreCount.PlayerForHealth < 10)
                {
                    GameObject playerForVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerForVLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10)
                {
                    GameObject playerForLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerForLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerForHealth >= 25)
                {
                    GameObject playerForArmor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerForArmor.transform.parent = transform;
                }
                if (ScoreCount.PlayerForEnergySwitch == 2)
                {
                    GameObject playerForEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerForEnergy.transform.parent = transform;
                }
                if (ScoreCount.PlayerForEnergySwitch < 2)
                {
                    GameObject playerOneEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerOneEnergy.transform.parent = transform;
                }
                
                if (!ScoreCount.PlayerForShieldBool[1])
                {
                    GameObject playerForShieldSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerForShieldSmall.transform.parent = transform;
                }
                if (ScoreCount.PlayerForShieldBool[1])
                {
                    GameObject playerForShieldLarge = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerForShieldLarge.transform.parent = transform;
                }
            }
            // Player five: row 4 and the PlayerFiv fields. From this player on, OnTriggerEnter
            // gives no score and no friendly fire. Any damage this glow causes comes only through
            // the conflict-mode block.
            if (kamikGlowPlayerNumList[i].gameObject.tag == "playerFiv")
            {
                kamikGlowPlayerNum = 5;
                plNum = 5;
                // Team comes from row 4, column 0.
                tmNum = conflictModeCount.cyloPlayerCount[4, 0];
                if (ScoreCount.PlayerFivHealth < 10)
                {
                    GameObject playerFivVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerFivVLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10)
                {
                    GameObject playerFivLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerFivLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerFivHealth >= 25)
                {
                    GameObject playerFivArmor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerFivArmor.transform.parent = transform;
                }
                if (ScoreCount.PlayerFivEnergySwitch == 2)
                {
                    GameObject playerFivEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerFivEnergy.transform.parent = transform;
                }
                if (ScoreCount.PlayerFivEnergySwitch < 2)
                {
                    GameObject playerOneEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerOneEnergy.transform.parent = transform;
                }
                
                // Element 1 of PlayerFivShieldBool chooses between the small and mega shield,
                // exactly one of them.
                if (!ScoreCount.PlayerFivShieldBool[1])
                {
                    GameObject playerFivShieldSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerFivShieldSmall.transform.parent = transform;
                }
                if (ScoreCount.PlayerFivShieldBool[1])
                {
                    GameObject playerFivShieldLarge = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerFivShieldLarge.transform.parent = transform;
                }
            }
            // Player six: row 5 and the PlayerSix fields.
            if (kamikGlowPlayerNumList[i].gameObject.tag == "playerSix")
            {
                kamikGlowPlayerNum = 6;
                plNum = 6;
                // Team comes from row 5, column 0.
                tmNum = conflictModeCount.cyloPlayerCount[5, 0];
                if (ScoreCount.PlayerSixHealth < 10)
                {
                    GameObject playerSixVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerSixVLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10)
                {
                    GameObject playerSixLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerSixLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerSixHealth >= 25)
                {
                    GameObject playerSixArmor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerSixArmor.transform.parent = transform;
                }
                if (ScoreCount.PlayerSixEnergySwitch == 2)
                {
                    GameObject playerSixEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerSixEnergy.transform.parent = transform;
                }
                if (ScoreCount.PlayerSixEnergySwitch < 2)
                    {
                        GameObject playerOneEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerOneEnergy.transform.parent = transform;
                    }
                
                if (!ScoreCount.PlayerSixShieldBool[1])
                {
                    GameObject playerSixShieldSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerSixShieldSmall.transform.parent = transform;
                }
                if (ScoreCount.PlayerSixShieldBool[1])
                {
                    GameObject playerSixShieldLarge = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerSixShieldLarge.transform.parent = transform;
                }
            }
            // Player seven: row 6 and the PlayerSev fields.
            if (kamikGlowPlayerNumList[i].gameObject.tag == "playerSev")
            {
                kamikGlowPlayerNum = 7;
                plNum = 7;
                // Team comes from row 6, column 0.
                tmNum = conflictModeCount.cyloPlayerCount[6, 0];
                if (ScoreCount.PlayerSevHealth < 10)
                    {
                        GameObject playerSevVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerSevVLowHealth.transform.parent = transform;
                    }
                if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10)
                    {
                        GameObject playerSevLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerSevLowHealth.transform.parent = transform;
                    }
                if (ScoreCount.PlayerSevHealth >= 25)
                    {
                        GameObject playerSevArmor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerSevArmor.transform.parent = transform;
                    }
                if (ScoreCount.PlayerSevEnergySwitch == 2)
                    {
                        GameObject playerSevEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerSevEnergy.transform.parent = transform;
                    }
                if (ScoreCount.PlayerSevEnergySwitch < 2)
                    {
                        GameObject playerOneEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerOneEnergy.transform.parent = transform;
                    }
                
                if (!ScoreCount.PlayerSevShieldBool[1])
                {
                    GameObject playerSevShieldSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerSevShieldSmall.transform.parent = transform;
                }
                if (ScoreCount.PlayerSevShieldBool[1])
                {
                    GameObject playerSevShieldLarge = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerSevShieldLarge.transform.parent = transform;
                }
            }
            // Player eight: row 7 and the PlayerEig fields.
            if (kamikGlowPlayerNumList[i].gameObject.tag == "playerEig")
            {
                kamikGlowPlayerNum = 8;
                plNum = 8;
                // Team comes from row 7, column 0.
                tmNum = conflictModeCount.cyloPlayerCount[7, 0];
                if (ScoreCount.PlayerEigHealth < 10)
                {
                    GameObject playerEigVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerEigVLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10)
                {
                    GameObject playerEigLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerEigLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerEigHealth >= 25)
                {
                    GameObject playerEigArmor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerEigArmor.transform.parent = transform;
                }
                if (ScoreCount.PlayerEigEnergySwitch == 2)
                {
                    GameObject playerEigEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerEigEnergy.transform.parent = transform;
                }
                if (ScoreCount.PlayerEigEnergySwitch < 2)
                    {
                        GameObject playerOneEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerOneEnergy.transform.parent = transform;
                    }
                
                if (!ScoreCount.PlayerEigShieldBool[1])
                {
                    GameObject playerEigShieldSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerEigShieldSmall.transform.parent = transform;
                }
                if (ScoreCount.PlayerEigShieldBool[1])
                {
                    GameObject playerEigShieldLarge = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerEigShieldLarge.transform.parent = transform;
                }
            }
            // Player nine: row 8 and the PlayerNin fields.
            if (kamikGlowPlayerNumList[i].gameObject.tag == "playerNin")
            {
                kamikGlowPlayerNum = 9;
                plNum = 9;
                // Team comes from row 8, column 0.
                tmNum = conflictModeCount.cyloPlayerCount[8, 0];
                if (ScoreCount.PlayerNinHealth < 10)
                {
                    GameObject playerNinVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerNinVLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10)
                {
                    GameObject playerNinLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerNinLowHealth.transform.parent = transform;
                }
                if (ScoreCount.PlayerNinHealth >= 25)
                {
                    GameObject playerNinArmor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerNinArmor.transform.parent = transform;
                }
                if (ScoreCount.PlayerNinEnergySwitch == 2)
                {
                    GameObject playerNinEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerNinEnergy.transform.parent = transform;
                }
                if (ScoreCount.PlayerNinEnergySwitch < 2)
                    {
                        GameObject playerOneEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerOneEnergy.transform.parent = transform;
                    }
                if (!ScoreCount.PlayerNinShieldBool[1])
                {
                    GameObject playerNinShieldSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerNinShieldSmall.transform.parent = transform;
                }
                if (ScoreCount.PlayerNinShieldBool[1])
                {
                    GameObject playerNinShieldLarge = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerNinShieldLarge.transform.parent = transform;
                }
            }
            // Player ten: row 9, the highest row Start reads, so cyloPlayerCount needs at least
            // ten rows for this branch to run.
            if (kamikGlowPlayerNumList[i].gameObject.tag == "playerTen")
            {
                kamikGlowPlayerNum = 10;
                plNum = 10;
                // Team comes from row 9, column 0.
                tmNum = conflictModeCount.cyloPlayerCount[9, 0];
                if (ScoreCount.PlayerTenHealth < 10)
                    {
                        GameObject playerTenVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerTenVLowHealth.transform.parent = transform;
                    }
                if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10)
                    {
                        GameObject playerTenLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerTenLowHealth.transform.parent = transform;
                    }
                if (ScoreCount.PlayerTenHealth >= 25)
                    {
                        GameObject playerTenArmor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerTenArmor.transform.parent = transform;
                    }
                if (ScoreCount.PlayerTenEnergySwitch == 2)
                    {
                        GameObject playerTenEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),
                            new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                                Quaternion.identity) as GameObject;
                        playerTenEnergy.transform.parent = transform;
                    }
                if (ScoreCount.PlayerTenEnergySwitch < 2)
                {
                    GameObject playerTenEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerTenEnergy.transform.parent = transform;
                }
                
                if (!ScoreCount.PlayerTenShieldBool[1])
                {
                    GameObject playerTenShieldSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerTenShieldSmall.transform.parent = transform;
                }
                if (ScoreCount.PlayerTenShieldBool[1])
                {
                    GameObject playerTenShieldLarge = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),
                        new Vector3(playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos),
                            Quaternion.identity) as GameObject;
                    playerTenShieldLarge.transform.parent = transform;
                }
            }
        }
    }
    
    // Update is called once per frame
    void Update ()
    {
        // Recorded before the glow is moved below. Anything spawned in this frame, and any
        // OnTriggerEnter before the next Update, therefore uses where the glow stood at the start
        // of this frame, not the newly followed position.
        playerkamikGlowSmallXpos = gameObject.transform.position.x;
        playerkamikGlowSmallYpos = gameObject.transform.position.y;
        playerkamikGlowSmallZpos = gameObject.transform.position.z;

        // Player one: outside conflict mode the glow is snapped to ScoreCount's player one
        // coordinates, and inside it to row 0 of cyloPlayerPos. The two tests are opposites, so
        // exactly one source is used each frame.
        if (kamikGlowPlayerNum == 1)
        {
            // Normal
            if (!ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos);
            }
            // Conflict
            if (ScoreCount.battleConflictModeActive)
            {
                // Columns 0, 1 and 2 of the row give x, y and z, so cyloPlayerPos needs at least
                // three columns.
                gameObject.transform.position = new Vector3(conflictModeCount.cyloPlayerPos[0, 0], conflictModeCount.cyloPlayerPos[0, 1], conflictModeCount.cyloPlayerPos[0, 2]);
            }
            // Unity defers Destroy until after the current Update pass, so the timer and spawn
            // code further down still runs once in this frame.
            if (ScoreCount.PlayerOneHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        // Player two uses row 1 of cyloPlayerPos in conflict mode, with the same follow-then-check
        // order as player one.
        if (kamikGlowPlayerNum == 2)
        {
            // Normal
            if (!ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos);
            }
            // Conflict
            if (ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(conflictModeCount.cyloPlayerPos[1, 0], conflictModeCount.cyloPlayerPos[1, 1], conflictModeCount.cyloPlayerPos[1, 2]);
            }
            // The health check comes after the move, so on the frame the player dies the glow is
            // still moved once before being removed.
            if (ScoreCount.PlayerTwoHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        // Player three uses row 2 of cyloPlayerPos.
        if (kamikGlowPlayerNum == 3)
        {
            // Normal
            if (!ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos);
            }
            // Conflict
            if (ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(conflictModeCount.cyloPlayerPos[2, 0], conflictModeCount.cyloPlayerPos[2, 1], conflictModeCount.cyloPlayerPos[2, 2]);
            }
            if (ScoreCount.PlayerThrHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        // Player four uses row 3 of cyloPlayerPos.
        if (kamikGlowPlayerNum == 4)
        {
            // Normal
            if (!ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos);
            }
            // Conflict
            if (ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(conflictModeCount.cyloPlayerPos[3, 0], conflictModeCount.cyloPlayerPos[3, 1], conflictModeCount.cyloPlayerPos[3, 2]);
            }
            if (ScoreCount.PlayerForHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        // Player five uses row 4 of cyloPlayerPos.
        if (kamikGlowPlayerNum == 5)
        {
            // Normal
            if (!ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(ScoreCount.PlayerFivXpos, ScoreCount.PlayerFivYpos, ScoreCount.PlayerFivZpos);
            }
            // Conflict
            if (ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(conflictModeCount.cyloPlayerPos[4, 0], conflictModeCount.cyloPlayerPos[4, 1], conflictModeCount.cyloPlayerPos[4, 2]);
            }
            if (ScoreCount.PlayerFivHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        // Player six uses row 5 of cyloPlayerPos.
        if (kamikGlowPlayerNum == 6)
        {
            // Normal
            if (!ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(ScoreCount.PlayerSixXpos, ScoreCount.PlayerSixYpos, ScoreCount.PlayerSixZpos);
            }
            // Conflict
            if (ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(conflictModeCount.cyloPlayerPos[5, 0], conflictModeCount.cyloPlayerPos[5, 1], conflictModeCount.cyloPlayerPos[5, 2]);
            }
            if (ScoreCount.PlayerSixHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        // Player seven uses row 6 of cyloPlayerPos.
        if (kamikGlowPlayerNum == 7)
        {
            // Normal
            if (!ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(ScoreCount.PlayerSevXpos, ScoreCount.PlayerSevYpos, ScoreCount.PlayerSevZpos);
            }
            // Conflict
            if (ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(conflictModeCount.cyloPlayerPos[6, 0], conflictModeCount.cyloPlayerPos[6, 1], conflictModeCount.cyloPlayerPos[6, 2]);
            }
            if (ScoreCount.PlayerSevHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        // Player eight uses row 7 of cyloPlayerPos.
        if (kamikGlowPlayerNum == 8)
        {
            // Normal
            if (!ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(ScoreCount.PlayerEigXpos, ScoreCount.PlayerEigYpos, ScoreCount.PlayerEigZpos);
            }
            // Conflict
            if (ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(conflictModeCount.cyloPlayerPos[7, 0], conflictModeCount.cyloPlayerPos[7, 1], conflictModeCount.cyloPlayerPos[7, 2]);
            }
            if (ScoreCount.PlayerEigHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        // Player nine uses row 8 of cyloPlayerPos.
        if (kamikGlowPlayerNum == 9)
        {
            // Normal
            if (!ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3( ScoreCount.PlayerNinXpos, ScoreCount.PlayerNinYpos, ScoreCount.PlayerNinZpos );
            }
            // Conflict
            if ( ScoreCount.battleConflictModeActive )
            {
                gameObject.transform.position = new Vector3( conflictModeCount.cyloPlayerPos[ 8, 0 ], conflictModeCount.cyloPlayerPos[ 8, 1 ], conflictModeCount.cyloPlayerPos[ 8, 2 ] );
            }
            if ( ScoreCount.PlayerNinHealth <= 0 )
            {
                Destroy( gameObject );
            }
        }
        // Player ten uses row 9 of cyloPlayerPos. No other number has a block here, so a glow with
        // player number 0 is never moved or destroyed by Update.
        if (kamikGlowPlayerNum == 10)
        {
            // Normal
            if (!ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(ScoreCount.PlayerTenXpos, ScoreCount.PlayerTenYpos, ScoreCount.PlayerTenZpos);
            }
            // Conflict
            if (ScoreCount.battleConflictModeActive)
            {
                gameObject.transform.position = new Vector3(conflictModeCount.cyloPlayerPos[9, 0], conflictModeCount.cyloPlayerPos[9, 1], conflictModeCount.cyloPlayerPos[9, 2]);
            }
            if (ScoreCount.PlayerTenHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        // The timer is decremented first and tested in a separate if, so the frame that takes it
        // to zero or below also spawns. Example at 60 frames per second: 0.125 minus about 0.0167
        // per frame goes below zero on the eighth frame, so a particle appears roughly every
        // eighth frame.
        if (explosionParticleKNTimer > 0)
        {
            explosionParticleKNTimer -= Time.deltaTime;
        }
        if (explosionParticleKNTimer <= 0)
        {
            spawnExplosionParticle();
            // Resetting to a fixed 0.125 discards any overshoot below zero, so at most one
            // particle is spawned per frame, however long that frame took.
            explosionParticleKNTimer = 0.125f;
        }

        // Same pattern for the nebula. Trace at 60 frames per second: 0.025 becomes about 0.0083
        // after one frame, then about -0.0083 after the second, which spawns and resets. That
        // gives one nebula every two frames.
        if (kamikNebulaTimer > 0)
        {
            kamikNebulaTimer -= Time.deltaTime;
        }
        if (kamikNebulaTimer <= 0)
        {
            spawnkamikNebula();
            kamikNebulaTimer = 0.025f;
        }

        // damageDealtTimer runs down while damageDealt is true and is held at 2.5 otherwise. This
        // code only changes the timer; damageDealt itself is left as it is.
        if (damageDealt)
            {
                damageDealtTimer -= Time.deltaTime;
            }
        if (damageDealt == false)
            {
                damageDealtTimer = 2.5f;
            }
    }	

    /// <summary>
    /// Applies a conflict-mode hit to the target coded by othSp. Codes 0 to 9 are player rows
    /// passed in from OnTriggerEnter, and codes 41 to 45 are the five named Cylo ships. Either
    /// branch removes teamFireDamage times two, which is 60, and sets damageDealt, so only the
    /// first qualifying hit counts. A code of exactly 40 matches neither branch and does nothing.
    /// </summary>
    void OtherShipDetermine(int othSp)
    {
        // A player row is hit only if its team in column 0 differs from tmNum, no hit has been
        // dealt yet, and column 1 equals 3. Example: othSp is 2, row 2 has team 1 against a tmNum
        // of 2, column 1 is 3 and damageDealt is false, so cyloPlayerHealth[2] loses 60.
        if (othSp < 40 && conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum && damageDealt == false && conflictModeCount.cyloPlayerCount[othSp, 1] == 3)
        {
            conflictModeCount.cyloPlayerHealth[othSp] -= teamFireDamage * 2;
            damageDealt = true;
        }
        // Cylo codes: subtracting 40 turns 41 to 45 into 1 to 5. That number is compared with
        // tmNum as a team number before any damage is applied.
        if (othSp > 40)
        {
            othSp -= 40;
            if (othSp != tmNum && damageDealt == false)
            {
                // The second subtraction turns that team number into a zero-based row of
                // cyloStats. Example: 43 becomes 3, and if tmNum is not 3, column 0 of row 2 in
                // cyloStats loses 60.
                othSp -= 1;
                conflictModeCount.cyloStats[othSp, 0] -= teamFireDamage * 2;
                damageDealt = true;
            }
        }
    }

    /// <summary>
    /// Unity calls this on a 3D trigger contact. The checks run in order as independent ifs:
    /// explosion by tag, green score, debug friendly fire, campaign friendly fire, war friendly
    /// fire, battle arena, then conflict mode. Destroy on this object is deferred, so later checks
    /// in the same call still run after an earlier one has destroyed the glow.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        // Any of these seven tags spawns the frost explosion at the glow's last recorded position.
        // The explosion is not parented, so it stays in place when the glow moves.
        if (other.tag == "ADS_Green" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADF_Ice" || other.tag == "ADF_Red" ||
                other.tag == "ADS_Xenon" || other.tag == "ADS_Ice")
            {
                smallExplosion = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/smallExplosionFrost" ), new Vector3( playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos ), Quaternion.identity ) as GameObject;
            }
        // This is checked after the explosion block, so an ADS_Green contact gets both the frost
        // explosion and the score.
        if ( other.tag == "ADS_Green" )
        {
            // The 50-point award follows kamikGlowPlayerNum, set in Start from the child tag.
            // Only players one to four can score here; any other player gets nothing.

                if (kamikGlowPlayerNum == 1)
                {
                    ScoreCount.PlayerOneScore += 50;
                }
                if (kamikGlowPlayerNum == 2)
                {
                    ScoreCount.PlayerTwoScore += 50;
                }
                if (kamikGlowPlayerNum == 3)
                {
                    ScoreCount.PlayerThrScore += 50;
                }
                if (kamikGlowPlayerNum == 4)
                {
                    ScoreCount.PlayerForScore += 50;
                }

        }

        // Debug friendly fire, for players one to four. Any transform of the other object that
        // carries another of those players' tags and is named exactly collider takes 30 from that
        // player's health, and this glow is destroyed. A player's own tag is never checked in its
        // own block, so a glow cannot damage its own player here.
        if ( ScoreCount.debugPlayerFriendlyFire )
        {
            if ( kamikGlowPlayerNum == 1 )
            {
                // This searches the whole hierarchy of the collided object, including its root, so
                // the collider object can sit anywhere below it.
                Transform[] kamikGlowPlayerColCollideOne = other.GetComponentsInChildren<Transform>();
                for (int k = 0; k <  kamikGlowPlayerColCollideOne.Length; k++)
                { 
                    // Both the tag and the name must match. A player-tagged object with any other
                    // name is ignored.
                    if ( kamikGlowPlayerColCollideOne[k].transform.gameObject.tag == "playerTwo" && kamikGlowPlayerColCollideOne[k].transform.gameObject.name == "collider" )
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        // The loop does not stop after Destroy, so every further match in the
                        // array also subtracts 30 before the glow is removed. Example: two
                        // matching objects tagged playerTwo take 60 from PlayerTwoHealth in one
                        // call.
                        Destroy( gameObject );
                    }
                    if ( kamikGlowPlayerColCollideOne[k].transform.gameObject.tag == "playerThr" && kamikGlowPlayerColCollideOne[k].transform.gameObject.name == "collider" )
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                    if (kamikGlowPlayerColCollideOne[k].transform.gameObject.tag == "playerFor" && kamikGlowPlayerColCollideOne[k].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                }
            }
            // Player two's glow checks playerOne, playerThr and playerFor, and skips its own tag.
            if ( kamikGlowPlayerNum == 2 )
            {
                Transform[] kamikGlowPlayerColCollideTwo = other.GetComponentsInChildren<Transform>();
                for (int s = 0; s <  kamikGlowPlayerColCollideTwo.Length; s++)
                { 
                    if ( kamikGlowPlayerColCollideTwo[s].transform.gameObject.tag == "playerOne" && kamikGlowPlayerColCollideTwo[s].transform.gameObject.name == "collider" )
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                    if ( kamikGlowPlayerColCollideTwo[s].transform.gameObject.tag == "playerThr" && kamikGlowPlayerColCollideTwo[s].transform.gameObject.name == "collider" )
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                    if (kamikGlowPlayerColCollideTwo[s].transform.gameObject.tag == "playerFor" && kamikGlowPlayerColCollideTwo[s].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                }
            }
            // Player three's glow checks the other three tags and skips playerThr.
            if ( kamikGlowPlayerNum == 3 )
            {
                Transform[] kamikGlowPlayerColCollideThr = other.GetComponentsInChildren<Transform>();
                for (int t = 0; t <  kamikGlowPlayerColCollideThr.Length; t++)
                { 
                    if ( kamikGlowPlayerColCollideThr[t].transform.gameObject.tag == "playerOne" && kamikGlowPlayerColCollideThr[t].transform.gameObject.name == "collider" )
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                    if ( kamikGlowPlayerColCollideThr[t].transform.gameObject.tag == "playerTwo" && kamikGlowPlayerColCollideThr[t].transform.gameObject.name == "collider" )
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                    if (kamikGlowPlayerColCollideThr[t].transform.gameObject.tag == "playerFor" && kamikGlowPlayerColCollideThr[t].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                }
            }
            // Player four's glow checks the other three tags and skips playerFor.
            if ( kamikGlowPlayerNum == 4 )
            {
                Transform[] kamikGlowPlayerColCollideFor = other.GetComponentsInChildren<Transform>();
                for (int t = 0; t <  kamikGlowPlayerColCollideFor.Length; t++)
                { 
                    if ( kamikGlowPlayerColCollideFor[t].transform.gameObject.tag == "playerOne" && kamikGlowPlayerColCollideFor[t].transform.gameObject.name == "collider" )
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                    if ( kamikGlowPlayerColCollideFor[t].transform.gameObject.tag == "playerTwo" && kamikGlowPlayerColCollideFor[t].transform.gameObject.name == "collider" )
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                    if (kamikGlowPlayerColCollideFor[t].transform.gameObject.tag == "playerThr" && kamikGlowPlayerColCollideFor[t].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy( gameObject );
                    }
                }
            }
            }
            // Friendly Fire ON For Campaign
            if (ScoreCount.colonyCampaignTeamFireActive == true && ScoreCount.colonyCampaignActive == true)
            {
                // Campaign friendly fire needs both the campaign team-fire flag and the
                // campaign-active flag. It repeats the debug block's checks, so if the debug flag
                // is also set, one contact subtracts 30 twice from the same player.
                if (kamikGlowPlayerNum == 1)
                {
                    Transform[] kamikGlowPlayerColCollideOne = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowPlayerColCollideOne.Length; k++ )
                    {
                        if (kamikGlowPlayerColCollideOne[k].transform.gameObject.tag == "playerTwo" && kamikGlowPlayerColCollideOne[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerTwoHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if ( kamikGlowPlayerColCollideOne[k].transform.gameObject.tag == "playerThr" && kamikGlowPlayerColCollideOne[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerThrHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if (kamikGlowPlayerColCollideOne[k].transform.gameObject.tag == "playerFor" && kamikGlowPlayerColCollideOne[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                    }
                }
                // Player two's campaign check mirrors its debug check and skips playerTwo.
                if ( kamikGlowPlayerNum == 2 )
                {
                    Transform[] kamikGlowPlayerColCollideTwo = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowPlayerColCollideTwo.Length; k++ )
                    {
                        if (kamikGlowPlayerColCollideTwo[k].transform.gameObject.tag == "playerOne" && kamikGlowPlayerColCollideTwo[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if ( kamikGlowPlayerColCollideTwo[k].transform.gameObject.tag == "playerThr" && kamikGlowPlayerColCollideTwo[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerThrHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if (kamikGlowPlayerColCollideTwo[k].transform.gameObject.tag == "playerFor" && kamikGlowPlayerColCollideTwo[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                    }
                }
                if ( kamikGlowPlayerNum == 3 )
                {
                    Transform[] kamikGlowPlayerColCollideThr = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowPlayerColCollideThr.Length; k++ )
                    {
                        if (kamikGlowPlayerColCollideThr[k].transform.gameObject.tag == "playerOne" && kamikGlowPlayerColCollideThr[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if ( kamikGlowPlayerColCollideThr[k].transform.gameObject.tag == "playerTwo" && kamikGlowPlayerColCollideThr[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerTwoHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if (kamikGlowPlayerColCollideThr[k].transform.gameObject.tag == "playerFor" && kamikGlowPlayerColCollideThr[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= teamFireDamage;
                            Destroy(gameObject);
                        }
                    }
                }
                if ( kamikGlowPlayerNum == 4 )
                {
                    Transform[] kamikGlowPlayerColCollideFor = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowPlayerColCollideFor.Length; k++ )
                    {
                        if (kamikGlowPlayerColCollideFor[k].transform.gameObject.tag == "playerOne" && kamikGlowPlayerColCollideFor[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if ( kamikGlowPlayerColCollideFor[k].transform.gameObject.tag == "playerTwo" && kamikGlowPlayerColCollideFor[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerTwoHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if (kamikGlowPlayerColCollideFor[k].transform.gameObject.tag == "playerThr" && kamikGlowPlayerColCollideFor[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerThrHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                    }
                }
            }
            // Friendly Fire ON For War
            if (ScoreCount.colonyWarfareTeamFireActive == true && ScoreCount.colonyWarfareActive == true)
            {
                // War friendly fire works the same way but is gated by the two colonyWarfare
                // flags. Each of these mode blocks is a separate if, so every block whose flags
                // are set adds its own 30 of damage.
                if (kamikGlowPlayerNum == 1)
                {
                    Transform[] kamikGlowPlayerColCollideOne = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowPlayerColCollideOne.Length; k++ )
                    {
                        if (kamikGlowPlayerColCollideOne[k].transform.gameObject.tag == "playerTwo" && kamikGlowPlayerColCollideOne[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerTwoHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if ( kamikGlowPlayerColCollideOne[k].transform.gameObject.tag == "playerThr" && kamikGlowPlayerColCollideOne[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerThrHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if (kamikGlowPlayerColCollideOne[k].transform.gameObject.tag == "playerFor" && kamikGlowPlayerColCollideOne[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                    }
                }
                if ( kamikGlowPlayerNum == 2 )
                {
                    Transform[] kamikGlowPlayerColCollideTwo = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowPlayerColCollideTwo.Length; k++ )
                    {
                        if (kamikGlowPlayerColCollideTwo[k].transform.gameObject.tag == "playerOne" && kamikGlowPlayerColCollideTwo[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if ( kamikGlowPlayerColCollideTwo[k].transform.gameObject.tag == "playerThr" && kamikGlowPlayerColCollideTwo[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerThrHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if (kamikGlowPlayerColCollideTwo[k].transform.gameObject.tag == "playerFor" && kamikGlowPlayerColCollideTwo[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                    }
                }
                if ( kamikGlowPlayerNum == 3 )
                {
                    Transform[] kamikGlowPlayerColCollideThr = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowPlayerColCollideThr.Length; k++ )
                    {
                        if (kamikGlowPlayerColCollideThr[k].transform.gameObject.tag == "playerOne" && kamikGlowPlayerColCollideThr[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if ( kamikGlowPlayerColCollideThr[k].transform.gameObject.tag == "playerTwo" && kamikGlowPlayerColCollideThr[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerTwoHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if (kamikGlowPlayerColCollideThr[k].transform.gameObject.tag == "playerFor" && kamikGlowPlayerColCollideThr[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerForHealth -= teamFireDamage;
                            Destroy(gameObject);
                        }
                    }
                }
                if ( kamikGlowPlayerNum == 4 )
                {
                    Transform[] kamikGlowPlayerColCollideFor = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowPlayerColCollideFor.Length; k++ )
                    {
                        if (kamikGlowPlayerColCollideFor[k].transform.gameObject.tag == "playerOne" && kamikGlowPlayerColCollideFor[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerOneHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if ( kamikGlowPlayerColCollideFor[k].transform.gameObject.tag == "playerTwo" && kamikGlowPlayerColCollideFor[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerTwoHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                        if (kamikGlowPlayerColCollideFor[k].transform.gameObject.tag == "playerThr" && kamikGlowPlayerColCollideFor[k].transform.gameObject.name == "collider")
                        {
                            ScoreCount.PlayerThrHealth -= teamFireDamage;
                            Destroy( gameObject );
                        }
                    }
                }
            }

            // Battle arena: damage and kill counting
            if ( ScoreCount.battleArenaModeActive )
            {
                // Battle arena: the same player-to-player hits, plus a kill credited to the glow's
                // owner in BattleModeCount when the target's health is zero or below after the
                // subtraction.
                if ( kamikGlowPlayerNum == 1 )
                {
                    Transform[] kamikGlowBattleColCollideOne = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowBattleColCollideOne.Length; k++ )
                    {
                        if ( kamikGlowBattleColCollideOne[k].transform.gameObject.tag == "playerTwo" && kamikGlowBattleColCollideOne[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerTwoHealth -= teamFireDamage;
                            // The check comes after the subtraction, so the hit itself decides the
                            // kill. Example: 45 health drops to 15 and there is no kill, while 30
                            // drops to 0 and playerOneBattleKills rises by 1.
                            if ( ScoreCount.PlayerTwoHealth <= 0 )
                            {
                                BattleModeCount.playerOneBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                        if ( kamikGlowBattleColCollideOne[k].transform.gameObject.tag == "playerThr" && kamikGlowBattleColCollideOne[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerThrHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerThrHealth <= 0 )
                            {
                                BattleModeCount.playerOneBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                        if ( kamikGlowBattleColCollideOne[k].transform.gameObject.tag == "playerFor" && kamikGlowBattleColCollideOne[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerForHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerForHealth <= 0 )
                            {
                                BattleModeCount.playerOneBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                    }
                }

                // Player two's glow credits its kills to playerTwoBattleKills.
                if ( kamikGlowPlayerNum == 2 )
                {
                    Transform[] kamikGlowBattleColCollideTwo = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowBattleColCollideTwo.Length; k++ )
                    {
                        if ( kamikGlowBattleColCollideTwo[k].transform.gameObject.tag == "playerOne" && kamikGlowBattleColCollideTwo[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerOneHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerOneHealth <= 0 )
                            {
                                BattleModeCount.playerTwoBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                        if ( kamikGlowBattleColCollideTwo[k].transform.gameObject.tag == "playerThr" && kamikGlowBattleColCollideTwo[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerThrHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerThrHealth <= 0 )
                            {
                                BattleModeCount.playerTwoBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                        if ( kamikGlowBattleColCollideTwo[k].transform.gameObject.tag == "playerFor" && kamikGlowBattleColCollideTwo[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerForHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerForHealth <= 0 )
                            {
                                BattleModeCount.playerTwoBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                    }
                }

                // Player three's glow credits its kills to playerThrBattleKills.
                if ( kamikGlowPlayerNum == 3 )
                {
                    Transform[] kamikGlowBattleColCollideThr = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowBattleColCollideThr.Length; k++ )
                    {
                        if ( kamikGlowBattleColCollideThr[k].transform.gameObject.tag == "playerOne" && kamikGlowBattleColCollideThr[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerOneHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerOneHealth <= 0 )
                            {
                                BattleModeCount.playerThrBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                        if ( kamikGlowBattleColCollideThr[k].transform.gameObject.tag == "playerTwo" && kamikGlowBattleColCollideThr[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerTwoHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerTwoHealth <= 0 )
                            {
                                BattleModeCount.playerThrBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                        if ( kamikGlowBattleColCollideThr[k].transform.gameObject.tag == "playerFor" && kamikGlowBattleColCollideThr[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerForHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerForHealth <= 0 )
                            {
                                BattleModeCount.playerThrBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                    }
                }
                // Player four's glow credits its kills to playerForBattleKills.
                if ( kamikGlowPlayerNum == 4 )
                {
                    Transform[] kamikGlowBattleColCollideFor = other.GetComponentsInChildren<Transform>();
                    for ( int k = 0; k < kamikGlowBattleColCollideFor.Length; k++ )
                    {
                        if ( kamikGlowBattleColCollideFor[k].transform.gameObject.tag == "playerOne" && kamikGlowBattleColCollideFor[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerOneHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerOneHealth <= 0 )
                            {
                                BattleModeCount.playerForBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                        if ( kamikGlowBattleColCollideFor[k].transform.gameObject.tag == "playerTwo" && kamikGlowBattleColCollideFor[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerTwoHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerTwoHealth <= 0 )
                            {
                                BattleModeCount.playerForBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                        if ( kamikGlowBattleColCollideFor[k].transform.gameObject.tag == "playerThr" && kamikGlowBattleColCollideFor[k].transform.gameObject.name == "collider" )
                        {
                            ScoreCount.PlayerThrHealth -= teamFireDamage;
                            if ( ScoreCount.PlayerThrHealth <= 0 )
                            {
                                BattleModeCount.playerForBattleKills += 1;
                            }
                            Destroy( gameObject );
                        }
                    }
                }
            }
            // CYLO Conflict
            if (ScoreCount.battleConflictModeActive == true)
            {
                // Conflict mode looks at every transform in the collided object's hierarchy and
                // turns recognised ones into a target code for OtherShipDetermine. This glow's
                // player number is not used here; only tmNum takes part, inside
                // OtherShipDetermine.
                Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < otherTransforms.Length; i++)
                {
                    // The root of the hierarchy may have no parent, and every test below reads the
                    // parent's name or tag, so transforms without a parent are skipped.
                    if (otherTransforms[i].transform.parent != null)
                    {
                        // A player ship counts only when the transform's tag and its direct
                        // parent's name refer to the same player. Player one maps to code 0,
                        // player two to 1, and so on up to player ten at 9, matching the row order
                        // in conflictModeCount.
                        if (otherTransforms[i].transform.gameObject.tag == "playerOne" && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip")
                        {
                            OtherShipDetermine(0);
                        }
                        if (otherTransforms[i].transform.gameObject.tag == "playerTwo" && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip")
                        {
                            OtherShipDetermine(1);
                        }
                        if (otherTransforms[i].transform.gameObject.tag == "playerThr" && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip")
                        {
                            OtherShipDetermine(2);
                        }
                        if (otherTransforms[i].transform.gameObject.tag == "playerFor" && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip")
                        {
                            OtherShipDetermine(3);
                        }
                        if (otherTransforms[i].transform.gameObject.tag == "playerFiv" && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip")
                        {
                            OtherShipDetermine(4);
                        }
                        if (otherTransforms[i].transform.gameObject.tag == "playerSix" && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip")
                        {
                            OtherShipDetermine(5);
                        }
                        if (otherTransforms[i].transform.gameObject.tag == "playerSev" && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip")
                        {
                            OtherShipDetermine(6);
                        }
                        if (otherTransforms[i].transform.gameObject.tag == "playerEig" && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip")
                        {
                            OtherShipDetermine(7);
                        }
                        if (otherTransforms[i].transform.gameObject.tag == "playerNin" && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip")
                        {
                            OtherShipDetermine(8);
                        }
                        if (otherTransforms[i].transform.gameObject.tag == "playerTen" && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip")
                        {
                            OtherShipDetermine(9);
                        }
                        // Cylo ships are matched by the parent's Cylo tag plus one of five names,
                        // mapped to codes 41 to 45 in the order they appear. OtherShipDetermine
                        // turns these codes into rows 0 to 4 of cyloStats.
                        if (otherTransforms[i].gameObject.transform.parent.gameObject.transform != null && otherTransforms[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&
                            otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                        {
                            OtherShipDetermine(41);
                        }
                        if (otherTransforms[i].gameObject.transform.parent.gameObject.transform != null && otherTransforms[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&
                            otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo")
                        {
                            OtherShipDetermine(42);
                        }
                        if (otherTransforms[i].gameObject.transform.parent.gameObject.transform != null && otherTransforms[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&
                            otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "DarkCylo")
                        {
                            OtherShipDetermine(43);
                        }
                        if (otherTransforms[i].gameObject.transform.parent.gameObject.transform != null && otherTransforms[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&
                            otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo")
                        {
                            OtherShipDetermine(44);
                        }
                        if (otherTransforms[i].gameObject.transform.parent.gameObject.transform != null && otherTransforms[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&
                            otherTransforms[i].gameObject.transform.parent.gameObject.transform.name == "BrownCylo")
                        {
                            OtherShipDetermine(45);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Called from Update when explosionParticleKNTimer runs out. It places a new particle at
        /// the position recorded at the start of that Update.
        /// </summary>
        void spawnExplosionParticle()
        {
            explosionParticleKN = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/explosionParticle" ), new Vector3( playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos ), Quaternion.identity ) as GameObject;
        }

        /// <summary>
        /// Called from Update each time kamikNebulaTimer runs out, at the same recorded position.
        /// Each new instance replaces the reference held in kamikNebula.
        /// </summary>
        void spawnkamikNebula()
        {
            kamikNebula = Instantiate( Resources.Load( "Prefabs/2D/Weaponry/kamikNebula" ), new Vector3( playerkamikGlowSmallXpos, playerkamikGlowSmallYpos, playerkamikGlowSmallZpos ), Quaternion.identity ) as GameObject;
        }
}
