/*
 * Runs a short-lived flame object for one of up to ten ships. The flame decorates itself with
 * prefabs chosen from that ship's health, energy and shield values. It follows the ship every
 * frame and destroys itself after a fixed burn time or once the ship's health reaches zero. Start
 * finds the owner from a tag in the object's own hierarchy and stores the owner number, the tmNum
 * value and a position offset, which Update and OnTriggerEnter then read. All game state lives in
 * static members of ScoreCount, conflictModeCount, BattleModeCount and the per-ship battle control
 * classes, and this code both reads and writes them. On a trigger hit it may spawn an explosion,
 * add score, or subtract health from other ships, depending on which mode and team-fire flags are
 * set; conflict-mode damage goes through OtherShipDetermine.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once before the first Update, then Update every frame, and OnTriggerEnter
/// whenever another collider enters this object's trigger. The owner fields that Start fills in are
/// therefore already set by the time either of the other two reads them.
/// </summary>
public class PlayerFlames : MonoBehaviour
{
    /// <summary>
    /// Lifetime in seconds. moveFlames adds each frame's deltaTime to flamesBurnTimer and destroys
    /// the object once the total passes this value. At 60 frames per second that is roughly 150
    /// frames.
    /// </summary>
    float flamesBurnTimerPeriod = 2.5f;
    /// <summary>
    /// Health removed per hit in the debug, colony and arena team-fire blocks. OtherShipDetermine
    /// doubles it, so a conflict-mode hit removes 25 instead of 12.5.
    /// </summary>
    float teamFireDamage = 12.5f;
    /// <summary>
    /// World position copied once in Start and never refreshed afterwards. The three values place
    /// every prefab spawned in Start, feed the offset calculation, and place the explosion spawned
    /// in OnTriggerEnter. That explosion therefore appears at the spawn point even after the flame
    /// has moved.
    /// </summary>
    float playerFlamesXpos;
    float playerFlamesYpos;
    float playerFlamesZpos;
    /// <summary>
    /// Holds the most recent explosion instance created in OnTriggerEnter; each new qualifying hit
    /// overwrites the reference with the new instance.
    /// </summary>
    GameObject smallExplosion;
    
    /// <summary>
    /// Per-axis gap between the flame and its owner's ScoreCount position at spawn. Update adds
    /// these back to the owner's current position while the owner's shield flag is true, so the
    /// flame keeps the gap it started with. Example: spawned at x 10.75 with the owner at x 10
    /// gives 0.75; if the owner later stands at x 12, the flame is placed at 12.75.
    /// </summary>
    float playerFlamesXposInit;
    float playerFlamesYposInit;
    float playerFlamesZposInit;
    
    /// <summary>
    /// Seconds since spawn. Starts at the default 0 and grows only in moveFlames.
    /// </summary>
    float flamesBurnTimer;
    /// <summary>
    /// Owner number from 1 to 10, chosen in Start by the tag that matched. It stays 0 when no
    /// transform in the hierarchy carries one of the ten tags. In that case every owner-gated block
    /// in Update and OnTriggerEnter is skipped, but the burn timer, the explosion and the
    /// conflict-mode checks still run because they do not test it.
    /// </summary>
    int flamesPlayerNum;
    
    /// <summary>
    /// Set to the same value as flamesPlayerNum in each owner branch of Start.
    /// </summary>
    int plNum;
    /// <summary>
    /// Column 0 of the owner's row in conflictModeCount.cyloPlayerCount, read once in Start.
    /// OtherShipDetermine skips any ship row whose own column 0 equals it, and compares it with the
    /// numbers 1 to 5 for the Cylo targets. It stays 0 if no owner tag matched.
    /// </summary>
    int tmNum;
   
    /// <summary>
    /// Starts false and is only ever set to true, by OtherShipDetermine. A single flame instance
    /// therefore deals conflict-mode damage at most once in its life, however many colliders it
    /// enters.
    /// </summary>
    bool damageDealt;
    /// <summary>
    /// Scans the hierarchy with GetComponentsInChildren, whose result includes this object's own
    /// Transform, so a tag on the root counts as well as tags on children. Each transform with an
    /// owner tag runs its whole block. If several transforms match, the last one's owner values
    /// remain, and prefabs are spawned once per match.
    /// </summary>
    void Start()
    {
        // Copied before the scan because every owner block derives its offsets from these values
        // and places its prefabs at them.
        playerFlamesXpos = transform.position.x;
        playerFlamesYpos = transform.position.y;
        playerFlamesZpos = transform.position.z;
        
        Transform[] yourChildren = GetComponentsInChildren<Transform>();
        // Ten tag tests follow, one per owner, all with the same shape. They are separate ifs
        // rather than else-ifs, so the order in which transforms appear in the array decides which
        // owner's values survive.
        for (int i = 0; i < yourChildren.Length; i++)
        {
            // playerOne block: it reads row 0 of cyloPlayerCount and the PlayerOne fields of
            // ScoreCount. Each later block reads row owner-number minus one and its own set of
            // ScoreCount fields.
            if (yourChildren[i].gameObject.tag == "playerOne")
            {
                plNum = 1;
                // The row index is the owner number minus one, so tag playerOne reads
                // cyloPlayerCount[0, 0].
                tmNum = conflictModeCount.cyloPlayerCount[0, 0];
                flamesPlayerNum = 1;
                // The offset is measured against the ScoreCount position fields in every mode. In
                // arena and conflict modes, Update adds only the x part of it, and adds it to the
                // battle-mode positions rather than to these fields.
                playerFlamesXposInit = playerFlamesXpos - ScoreCount.PlayerOneXpos;
                playerFlamesYposInit = playerFlamesYpos - ScoreCount.PlayerOneYpos;
                playerFlamesZposInit = playerFlamesZpos - ScoreCount.PlayerOneZpos;
                // Health selects exactly one flame by range: below 10 is very low, from 10 up to
                // but not including 25 is low, and 25 and above is normal.
                if (ScoreCount.PlayerOneHealth < 10)
                {
                   
                    // Each prefab is instantiated at the spawn snapshot with no rotation. The
                    // Resources path is resolved under a Resources folder, and the as cast gives
                    // null if the loaded asset is not a GameObject, in which case the next line
                    // throws.
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    // Assigning transform.parent keeps the prefab's world position, so it stays
                    // where it was placed. From then on it moves with this flame and is destroyed
                    // with it.
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerOneHealth >= 25)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                  
                    healthFlame.transform.parent = transform;
                   
                }
                // The energy value selects at most one flame. Exactly 2 picks the dark prefab,
                // anything below 2 picks the normal one, and a value above 2 spawns neither.
                if (ScoreCount.PlayerOneEnergySwitch == 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                
                    energyFlame.transform.parent = transform;
                    
                }
                
                if (ScoreCount.PlayerOneEnergySwitch < 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
            
                    energyFlame.transform.parent = transform;
                   
                }
                // Index 1 of the shield array chooses exactly one of the two shield prefabs,
                // because the two tests are complements. The same index decides in Update whether
                // the flame keeps its spawn offset or sits a fixed 0.75 along x from the ship.
                if (!ScoreCount.PlayerOneShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                
                    shieldFlame.transform.parent = transform;
                    
                }
                
                if (ScoreCount.PlayerOneShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                
                    shieldFlame.transform.parent = transform;
                    
                }
            }
            
            // playerTwo block: row 1 of cyloPlayerCount and the PlayerTwo fields, otherwise
            // identical to the playerOne block.
            if (yourChildren[i].gameObject.tag == "playerTwo")
            {
                plNum = 2;
                tmNum = conflictModeCount.cyloPlayerCount[1, 0];
                flamesPlayerNum = 2;
                playerFlamesXposInit = playerFlamesXpos - ScoreCount.PlayerTwoXpos;
                playerFlamesYposInit = playerFlamesYpos - ScoreCount.PlayerTwoYpos;
                playerFlamesZposInit = playerFlamesZpos - ScoreCount.PlayerTwoZpos;
                // Health, energy and shield are read only here at spawn. A later change to any of
                // them does not swap the prefabs, because Start does not run again.
                if (ScoreCount.PlayerTwoHealth < 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerTwoHealth >= 25)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerTwoEnergySwitch == 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                
                    energyFlame.transform.parent = transform;
                    
                }
                
                if (ScoreCount.PlayerTwoEnergySwitch < 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                
                    energyFlame.transform.parent = transform;
                   
                }
                if (!ScoreCount.PlayerTwoShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                  
                    shieldFlame.transform.parent = transform;
                  
                }
               
                if (ScoreCount.PlayerTwoShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    shieldFlame.transform.parent = transform;
                    
                }
            }
            // Tag playerThr sets the owner number to 3 and reads row 2 of cyloPlayerCount together
            // with the PlayerThr fields of ScoreCount.
            if (yourChildren[i].gameObject.tag == "playerThr")
            {
                plNum = 3;
                tmNum = conflictModeCount.cyloPlayerCount[2, 0];
                flamesPlayerNum = 3;
                playerFlamesXposInit = playerFlamesXpos - ScoreCount.PlayerThrXpos;
                playerFlamesYposInit = playerFlamesYpos - ScoreCount.PlayerThrYpos;
                playerFlamesZposInit = playerFlamesZpos - ScoreCount.PlayerThrZpos;
                // Example: a health of 9.9 picks only the very-low prefab, 10 picks only the low
                // one, and 25 picks only the normal one. Together with the inclusive and exclusive
                // bounds, this means one health prefab is spawned per match.
                if (ScoreCount.PlayerThrHealth < 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerThrHealth >= 25)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerThrEnergySwitch == 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    energyFlame.transform.parent = transform;
                    
                }
                
                if (ScoreCount.PlayerThrEnergySwitch < 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                  
                    energyFlame.transform.parent = transform;
                   
                }
                if (!ScoreCount.PlayerThrShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                  
                    shieldFlame.transform.parent = transform;
                   
                }
               
                if (ScoreCount.PlayerThrShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    shieldFlame.transform.parent = transform;
                    
                }
            }
            // Tag playerFor sets the owner number to 4 and reads row 3 of cyloPlayerCount with the
            // PlayerFor fields. Owners 1 to 4 are also the only ones that the team-fire and arena
            // blocks in OnTriggerEnter handle.
            if (yourChildren[i].gameObject.tag == "playerFor")
            {
                plNum = 4;
                tmNum = conflictModeCount.cyloPlayerCount[3, 0];
                flamesPlayerNum = 4;
                playerFlamesXposInit = playerFlamesXpos - ScoreCount.PlayerForXpos;
                playerFlamesYposInit = playerFlamesYpos - ScoreCount.PlayerForYpos;
                playerFlamesZposInit = playerFlamesZpos - ScoreCount.PlayerForZpos;
                if (ScoreCount.PlayerForHealth < 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerForHealth >= 25)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerForEnergySwitch == 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    energyFlame.transform.parent = transform;
                    
                }
                
                if (ScoreCount.PlayerForEnergySwitch < 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                  
                    energyFlame.transform.parent = transform;
                   
                }
                if (!ScoreCount.PlayerForShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    shieldFlame.transform.parent = transform;
                    
                }
               
                if (ScoreCount.PlayerForShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    shieldFlame.transform.parent = transform;
                    
                }
            }
            
            // Tag playerFiv sets the owner number to 5 and uses row 4. Owners 5 to 10 spawn the
            // same prefabs as the first four, but Update repositions them only in conflict mode.
            // In other modes these flames stay where they spawned until the timer or the health
            // check removes them.
            if (yourChildren[i].gameObject.tag == "playerFiv")
            {
                plNum = 5;
                tmNum = conflictModeCount.cyloPlayerCount[4, 0];
                flamesPlayerNum = 5;
                playerFlamesXposInit = playerFlamesXpos - ScoreCount.PlayerFivXpos;
                playerFlamesYposInit = playerFlamesYpos - ScoreCount.PlayerFivYpos;
                playerFlamesZposInit = playerFlamesZpos - ScoreCount.PlayerFivZpos;
                // Like the blocks above, the offset computed here is used only by the
                // conflict-mode branch of Update, and only along x.
                if (ScoreCount.PlayerFivHealth < 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                  
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerFivHealth >= 25)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                }
                if (ScoreCount.PlayerFivEnergySwitch == 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    energyFlame.transform.parent = transform;
                    }
                
                if (ScoreCount.PlayerFivEnergySwitch < 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                
                    energyFlame.transform.parent = transform;
                   
                }
                if (!ScoreCount.PlayerFivShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    shieldFlame.transform.parent = transform;
                    
                }
               
                if (ScoreCount.PlayerFivShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    shieldFlame.transform.parent = transform;
                   
                }
            }
            // Tag playerSix sets the owner number to 6 and reads row 5 of cyloPlayerCount together
            // with the PlayerSix fields.
            if (yourChildren[i].gameObject.tag == "playerSix")
            {
                plNum = 6;
                tmNum = conflictModeCount.cyloPlayerCount[5, 0];
                flamesPlayerNum = 6;
                playerFlamesXposInit = playerFlamesXpos - ScoreCount.PlayerSixXpos;
                playerFlamesYposInit = playerFlamesYpos - ScoreCount.PlayerSixYpos;
                playerFlamesZposInit = playerFlamesZpos - ScoreCount.PlayerSixZpos;
                if (ScoreCount.PlayerSixHealth < 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerSixHealth >= 25)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerSixEnergySwitch == 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    energyFlame.transform.parent = transform;
                   
                }
                
                if (ScoreCount.PlayerSixEnergySwitch < 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    energyFlame.transform.parent = transform;
                   
                }
                if (!ScoreCount.PlayerSixShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    shieldFlame.transform.parent = transform;
                    
                }
               
                if (ScoreCount.PlayerSixShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    shieldFlame.transform.parent = transform;
                   
                }
            }
            // Tag playerSev sets the owner number to 7 and reads row 6 of cyloPlayerCount together
            // with the PlayerSev fields.
            if (yourChildren[i].gameObject.tag == "playerSev")
            {
                plNum = 7;
                tmNum = conflictModeCount.cyloPlayerCount[6, 0];
                flamesPlayerNum = 7;
                playerFlamesXposInit = playerFlamesXpos - ScoreCount.PlayerSevXpos;
                playerFlamesYposInit = playerFlamesYpos - ScoreCount.PlayerSevYpos;
                playerFlamesZposInit = playerFlamesZpos - ScoreCount.PlayerSevZpos;
                if (ScoreCount.PlayerSevHealth < 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerSevHealth >= 25)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerSevEnergySwitch == 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    energyFlame.transform.parent = transform;
                    
                }
                
                if (ScoreCount.PlayerSevEnergySwitch < 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                
                    energyFlame.transform.parent = transform;
                   
                }
                if (!ScoreCount.PlayerSevShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    shieldFlame.transform.parent = transform;
                   
                }
               
                if (ScoreCount.PlayerSevShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    shieldFlame.transform.parent = transform;
                    
                }
            }
            // Tag playerEig sets the owner number to 8 and reads row 7 of cyloPlayerCount together
            // with the PlayerEig fields.
            if (yourChildren[i].gameObject.tag == "playerEig")
            {
                plNum = 8;
                tmNum = conflictModeCount.cyloPlayerCount[7, 0];
                flamesPlayerNum = 8;
                playerFlamesXposInit = playerFlamesXpos - ScoreCount.PlayerEigXpos;
                playerFlamesYposInit = playerFlamesYpos - ScoreCount.PlayerEigYpos;
                playerFlamesZposInit = playerFlamesZpos - ScoreCount.PlayerEigZpos;
                if (ScoreCount.PlayerEigHealth < 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerEigHealth >= 25)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerEigEnergySwitch == 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                  
                    energyFlame.transform.parent = transform;
                   
                }
                
                if (ScoreCount.PlayerEigEnergySwitch < 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                  
                    energyFlame.transform.parent = transform;
                    
                }
                if (!ScoreCount.PlayerEigShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    shieldFlame.transform.parent = transform;
                    
                }
               
                if (ScoreCount.PlayerEigShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    shieldFlame.transform.parent = transform;
                    
                }
            }
            // Tag playerNin sets the owner number to 9 and reads row 8 of cyloPlayerCount together
            // with the PlayerNin fields.
            if (yourChildren[i].gameObject.tag == "playerNin")
            {
                plNum = 9;
                tmNum = conflictModeCount.cyloPlayerCount[8, 0];
                flamesPlayerNum = 9;
                playerFlamesXposInit = playerFlamesXpos - ScoreCount.PlayerNinXpos;
                playerFlamesYposInit = playerFlamesYpos - ScoreCount.PlayerNinYpos;
                playerFlamesZposInit = playerFlamesZpos - ScoreCount.PlayerNinZpos;
                if (ScoreCount.PlayerNinHealth < 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerNinHealth >= 25)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerNinEnergySwitch == 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    energyFlame.transform.parent = transform;
                    
                }
                
                if (ScoreCount.PlayerNinEnergySwitch < 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    energyFlame.transform.parent = transform;
                    
                }
                if (!ScoreCount.PlayerNinShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    shieldFlame.transform.parent = transform;
                    
                }
               
                if (ScoreCount.PlayerNinShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    shieldFlame.transform.parent = transform;
                    
                }
            }
            // Tag playerTen sets the owner number to 10 and reads row 9, the last row this code
            // indexes in cyloPlayerCount.
            if (yourChildren[i].gameObject.tag == "playerTen")
            {
                plNum = 10;
                tmNum = conflictModeCount.cyloPlayerCount[9, 0];
                flamesPlayerNum = 10;
                playerFlamesXposInit = playerFlamesXpos - ScoreCount.PlayerTenXpos;
                playerFlamesYposInit = playerFlamesYpos - ScoreCount.PlayerTenYpos;
                playerFlamesZposInit = playerFlamesZpos - ScoreCount.PlayerTenZpos;
                if (ScoreCount.PlayerTenHealth < 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                   
                }
                if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                   
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerTenHealth >= 25)
                {
                    GameObject healthFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    healthFlame.transform.parent = transform;
                    
                }
                if (ScoreCount.PlayerTenEnergySwitch == 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    energyFlame.transform.parent = transform;
                   
                }
                
                if (ScoreCount.PlayerTenEnergySwitch < 2)
                {
                    GameObject energyFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                 
                    energyFlame.transform.parent = transform;
                    
                }
                if (!ScoreCount.PlayerTenShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    shieldFlame.transform.parent = transform;
                    
                }
                
                if (ScoreCount.PlayerTenShieldBool[1])
                {
                    GameObject shieldFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
                    
                    shieldFlame.transform.parent = transform;
                    
                }
            }
        }
            
        // Plays the AudioSource on this same object after all prefabs are spawned. If the object
        // has no AudioSource, this line throws and the sound does not play.
        GetComponent<AudioSource>().Play();
    }
    
    /// <summary>
    /// Each frame it runs the ten shield-off branches first, then the ten shield-on branches, then
    /// moveFlames. For a given owner at most one of the two branches runs, since they test the same
    /// flag for false and for true. Inside a branch the mode blocks are independent ifs, so the
    /// last block whose mode flag is set decides the final position for the frame.
    /// </summary>
    void Update()
    {
        
       
        // Shield off: the flame sits at the owner's position plus a fixed 0.75 on x and ignores
        // the offset from Start. Example: an owner at (4, 2, 0) puts the flame at (4.75, 2, 0).
        if (flamesPlayerNum == 1 && ScoreCount.PlayerOneShieldBool[1] == false)
        {
            if (ScoreCount.colonyCampaignActive || ScoreCount.colonyWarfareActive)
            {
                // Colony modes follow the ScoreCount position fields of the owner.
                transform.position = new Vector3(ScoreCount.PlayerOneXpos + .75f, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos);
            }
            // For owners 1 and 2 this test also passes in conflict mode. The conflict block below
            // then overwrites the position in the same frame, so conflict mode still ends on
            // cyloPlayerPos.
            if (ScoreCount.battleArenaModeActive || ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(PlayerOneBattleControlXbox.playerOneBattleX + .75f, PlayerOneBattleControlXbox.playerOneBattleY, PlayerOneBattleControlXbox.playerOneBattleZ);
            }
            // Row 0 of cyloPlayerPos holds this owner's x, y and z in columns 0, 1 and 2, matching
            // the row numbering used for cyloPlayerCount.
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[0, 0] + .75f, conflictModeCount.cyloPlayerPos[0, 1], conflictModeCount.cyloPlayerPos[0, 2]);
            }
            // Checked after repositioning. Destroy takes effect at the end of the frame, so the
            // rest of Update, including moveFlames, still runs this frame.
            if (ScoreCount.PlayerOneHealth <= 0)
                {
                    Destroy(gameObject);
                }
            
        }
        
        // Owner 2, shield off: same steps as owner 1, using the PlayerTwo fields and row 1.
        if (flamesPlayerNum == 2 && ScoreCount.PlayerTwoShieldBool[1] == false)
        {
            if (ScoreCount.colonyCampaignActive || ScoreCount.colonyWarfareActive)
            {
                transform.position = new Vector3(ScoreCount.PlayerTwoXpos + .75f, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos);
            }
            if (ScoreCount.battleArenaModeActive || ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(PlayerTwoBattleControlXbox.playerTwoBattleX + .75f, PlayerTwoBattleControlXbox.playerTwoBattleY, PlayerTwoBattleControlXbox.playerTwoBattleZ);
            }
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[1, 0] + .75f, conflictModeCount.cyloPlayerPos[1, 1], conflictModeCount.cyloPlayerPos[1, 2]);
            }
            if (ScoreCount.PlayerTwoHealth <= 0)
                {
                    Destroy(gameObject);
                }
            
        }
        
        // Owner 3, shield off. Unlike owners 1 and 2, the battle control position is used only
        // when arena mode is set, and conflict mode goes straight to cyloPlayerPos row 2.
        if (flamesPlayerNum == 3 && ScoreCount.PlayerThrShieldBool[1] == false)
        {
            if (ScoreCount.colonyCampaignActive || ScoreCount.colonyWarfareActive)
            {
                transform.position = new Vector3(ScoreCount.PlayerThrXpos + .75f, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos);
            }
            if (ScoreCount.battleArenaModeActive)
            {
                transform.position = new Vector3(PlayerThrBattleControlXbox.playerThrBattleX + .75f, PlayerThrBattleControlXbox.playerThrBattleY, PlayerThrBattleControlXbox.playerThrBattleZ);
            }
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[2, 0] + .75f, conflictModeCount.cyloPlayerPos[2, 1], conflictModeCount.cyloPlayerPos[2, 2]);
            }
            if (ScoreCount.PlayerThrHealth <= 0)
                {
                    Destroy(gameObject);
                }
            
        }
        
        // Owner 4, shield off: same pattern as owner 3, using row 3 and the PlayerFor fields.
        if (flamesPlayerNum == 4 && ScoreCount.PlayerForShieldBool[1] == false)
        {
            if (ScoreCount.colonyCampaignActive || ScoreCount.colonyWarfareActive)
            {
                transform.position = new Vector3(ScoreCount.PlayerForXpos + .75f, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos);
            }
            if (ScoreCount.battleArenaModeActive)
            {
                transform.position = new Vector3(PlayerForBattleControlXbox.playerForBattleX + .75f, PlayerForBattleControlXbox.playerForBattleY, PlayerForBattleControlXbox.playerForBattleZ);
            }
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[3, 0] + .75f, conflictModeCount.cyloPlayerPos[3, 1], conflictModeCount.cyloPlayerPos[3, 2]);
            }
            if (ScoreCount.PlayerForHealth <= 0)
                {
                    Destroy(gameObject);
                }
            
        }
        
        // Owners 5 to 10 follow their ship only in conflict mode. In colony or arena modes the
        // flame keeps its current position, and only the health check and the timer act on it.
        if (flamesPlayerNum == 5 && ScoreCount.PlayerFivShieldBool[1] == false)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[4, 0] + .75f, conflictModeCount.cyloPlayerPos[4, 1], conflictModeCount.cyloPlayerPos[4, 2]);
            }
            if (ScoreCount.PlayerFivHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        // Owner 6 uses row 5 of cyloPlayerPos and the PlayerSix health for removal.
        if (flamesPlayerNum == 6 && ScoreCount.PlayerSixShieldBool[1] == false)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[5, 0] + .75f, conflictModeCount.cyloPlayerPos[5, 1], conflictModeCount.cyloPlayerPos[5, 2]);
            }
            if (ScoreCount.PlayerSixHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        if (flamesPlayerNum == 7 && ScoreCount.PlayerSevShieldBool[1] == false)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[6, 0] + .75f, conflictModeCount.cyloPlayerPos[6, 1], conflictModeCount.cyloPlayerPos[6, 2]);
            }
            if (ScoreCount.PlayerSevHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        // Owner 8 uses row 7 of cyloPlayerPos and the PlayerEig health for removal.
        if (flamesPlayerNum == 8 && ScoreCount.PlayerEigShieldBool[1] == false)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[7, 0] + .75f, conflictModeCount.cyloPlayerPos[7, 1], conflictModeCount.cyloPlayerPos[7, 2]);
            }
            if (ScoreCount.PlayerEigHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        if (flamesPlayerNum == 9 && ScoreCount.PlayerNinShieldBool[1] == false)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[8, 0] + .75f, conflictModeCount.cyloPlayerPos[8, 1], conflictModeCount.cyloPlayerPos[8, 2]);
            }
            if (ScoreCount.PlayerNinHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        // Owner 10 uses row 9, the last of the ten shield-off branches.
        if (flamesPlayerNum == 10 && ScoreCount.PlayerTenShieldBool[1] == false)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[9, 0] + .75f, conflictModeCount.cyloPlayerPos[9, 1], conflictModeCount.cyloPlayerPos[9, 2]);
            }
            if (ScoreCount.PlayerTenHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        
        // Shield on: the offsets from Start are added back. Colony modes apply all three axes,
        // while arena and conflict apply only x and take y and z straight from the ship. Example:
        // an x offset of 0.5 with an arena ship at (3, 1, 0) gives (3.5, 1, 0).
        if (flamesPlayerNum == 1 && ScoreCount.PlayerOneShieldBool[1] == true)
        {
            if (ScoreCount.colonyCampaignActive || ScoreCount.colonyWarfareActive)
            {
                transform.position = new Vector3(ScoreCount.PlayerOneXpos + playerFlamesXposInit, ScoreCount.PlayerOneYpos + playerFlamesYposInit, ScoreCount.PlayerOneZpos + playerFlamesZposInit);
            }
            // For owners 1 and 2 the shield-on branch tests arena mode alone, so in conflict mode
            // only the conflict block below positions the flame.
            if (ScoreCount.battleArenaModeActive)
            {
                transform.position = new Vector3(PlayerOneBattleControlXbox.playerOneBattleX + playerFlamesXposInit, PlayerOneBattleControlXbox.playerOneBattleY, PlayerOneBattleControlXbox.playerOneBattleZ);
            }
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[0, 0] + playerFlamesXposInit, conflictModeCount.cyloPlayerPos[0, 1], conflictModeCount.cyloPlayerPos[0, 2]);
            }
            // The health check is repeated in every branch, so a flame is removed the frame its
            // owner reaches zero or below, whatever the shield state.
            if (ScoreCount.PlayerOneHealth <= 0)
                {
                    Destroy(gameObject);
                }
            
        }
        
        // Owner 2, shield on: the PlayerTwo fields and row 1, with the same offset rules as owner
        // 1.
        if (flamesPlayerNum == 2 && ScoreCount.PlayerTwoShieldBool[1] == true)
        {
            if (ScoreCount.colonyCampaignActive || ScoreCount.colonyWarfareActive)
            {
                transform.position = new Vector3(ScoreCount.PlayerTwoXpos + playerFlamesXposInit, ScoreCount.PlayerTwoYpos + playerFlamesYposInit, ScoreCount.PlayerTwoZpos + playerFlamesZposInit);
            }
            if (ScoreCount.battleArenaModeActive)
            {
                transform.position = new Vector3(PlayerTwoBattleControlXbox.playerTwoBattleX + playerFlamesXposInit, PlayerTwoBattleControlXbox.playerTwoBattleY, PlayerTwoBattleControlXbox.playerTwoBattleZ);
            }
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[1, 0] + playerFlamesXposInit, conflictModeCount.cyloPlayerPos[1, 1], conflictModeCount.cyloPlayerPos[1, 2]);
            }
            if (ScoreCount.PlayerTwoHealth <= 0)
                {
                    Destroy(gameObject);
                }
            
        }
        
        // Owner 3, shield on: the PlayerThr fields and row 2.
        if (flamesPlayerNum == 3 && ScoreCount.PlayerThrShieldBool[1] == true)
        {
            if (ScoreCount.colonyCampaignActive || ScoreCount.colonyWarfareActive)
            {
                transform.position = new Vector3(ScoreCount.PlayerThrXpos + playerFlamesXposInit, ScoreCount.PlayerThrYpos + playerFlamesYposInit, ScoreCount.PlayerThrZpos + playerFlamesZposInit);
            }
            if (ScoreCount.battleArenaModeActive)
            {
                transform.position = new Vector3(PlayerThrBattleControlXbox.playerThrBattleX + playerFlamesXposInit, PlayerThrBattleControlXbox.playerThrBattleY, PlayerThrBattleControlXbox.playerThrBattleZ);
            }
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[2, 0] + playerFlamesXposInit, conflictModeCount.cyloPlayerPos[2, 1], conflictModeCount.cyloPlayerPos[2, 2]);
            }
            if (ScoreCount.PlayerThrHealth <= 0)
                {
                    Destroy(gameObject);
                }
            
        }
        
        // Owner 4, shield on: the PlayerFor fields and row 3.
        if (flamesPlayerNum == 4 && ScoreCount.PlayerForShieldBool[1] == true)
        {
            if (ScoreCount.colonyCampaignActive || ScoreCount.colonyWarfareActive)
            {
                transform.position = new Vector3(ScoreCount.PlayerForXpos + playerFlamesXposInit, ScoreCount.PlayerForYpos + playerFlamesYposInit, ScoreCount.PlayerForZpos + playerFlamesZposInit);
            }
            if (ScoreCount.battleArenaModeActive)
            {
                transform.position = new Vector3(PlayerForBattleControlXbox.playerForBattleX + playerFlamesXposInit, PlayerForBattleControlXbox.playerForBattleY, PlayerForBattleControlXbox.playerForBattleZ);
            }
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[3, 0] + playerFlamesXposInit, conflictModeCount.cyloPlayerPos[3, 1], conflictModeCount.cyloPlayerPos[3, 2]);
            }
            if (ScoreCount.PlayerForHealth <= 0)
                {
                    Destroy(gameObject);
                }
            
        }
        
        // Owners 5 to 10 with the shield on again move only in conflict mode, adding the x offset
        // from Start to their cyloPlayerPos row.
        if (flamesPlayerNum == 5 && ScoreCount.PlayerFivShieldBool[1] == true)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[4, 0] + playerFlamesXposInit, conflictModeCount.cyloPlayerPos[4, 1], conflictModeCount.cyloPlayerPos[4, 2]);
            }
            if (ScoreCount.PlayerFivHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        if (flamesPlayerNum == 6 && ScoreCount.PlayerSixShieldBool[1] == true)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[5, 0] + playerFlamesXposInit, conflictModeCount.cyloPlayerPos[5, 1], conflictModeCount.cyloPlayerPos[5, 2]);
            }
            if (ScoreCount.PlayerSixHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        // Owner 7, shield on: row 6 plus the x offset, and removal on PlayerSev health.
        if (flamesPlayerNum == 7 && ScoreCount.PlayerSevShieldBool[1] == true)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[6, 0] + playerFlamesXposInit, conflictModeCount.cyloPlayerPos[6, 1], conflictModeCount.cyloPlayerPos[6, 2]);
            }
            if (ScoreCount.PlayerSevHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        if (flamesPlayerNum == 8 && ScoreCount.PlayerEigShieldBool[1] == true)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[7, 0] + playerFlamesXposInit, conflictModeCount.cyloPlayerPos[7, 1], conflictModeCount.cyloPlayerPos[7, 2]);
            }
            if (ScoreCount.PlayerEigHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        if (flamesPlayerNum == 9 && ScoreCount.PlayerNinShieldBool[1] == true)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[8, 0] + playerFlamesXposInit, conflictModeCount.cyloPlayerPos[8, 1], conflictModeCount.cyloPlayerPos[8, 2]);
            }
            if (ScoreCount.PlayerNinHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
        
        // Owner 10, shield on: row 9 plus the x offset, and removal on PlayerTen health.
        if (flamesPlayerNum == 10 && ScoreCount.PlayerTenShieldBool[1] == true)
        {
            if (ScoreCount.battleConflictModeActive)
            {
                transform.position = new Vector3(conflictModeCount.cyloPlayerPos[9, 0] + playerFlamesXposInit, conflictModeCount.cyloPlayerPos[9, 1], conflictModeCount.cyloPlayerPos[9, 2]);
            }
            if (ScoreCount.PlayerTenHealth <= 0)
            {
                Destroy(gameObject);
            }
        }
           
       // Called last and unconditionally, so the burn timer advances every frame for every owner,
       // including an owner number of 0.
       moveFlames();
    }
    /// <summary>
    /// Adds the frame time to the timer and destroys the flame once the timer strictly exceeds the
    /// period. Example: with 0.5 s frames, the timer reads 2.5 after five frames, which is not
    /// greater than 2.5, so the flame is destroyed on the sixth frame at 3.0.
    /// </summary>
    void moveFlames()
    {
        flamesBurnTimer += Time.deltaTime;
        if (flamesBurnTimerPeriod < flamesBurnTimer)
        {
            Destroy(gameObject);
            // Destroy is deferred to the end of the frame, so this reset still executes after the
            // call.
            flamesBurnTimer = 0f;
        }
    }
    
    /// <summary>
    /// Unity calls this once per collider entering the trigger. The steps run in order and do not
    /// exclude each other: explosion for the listed tags, score for ADS_Green, then each team-fire
    /// block whose flags are set, then conflict-mode targeting. When flags overlap, one entry can
    /// pass through several blocks, and each one subtracts its own damage.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        // Spawns an explosion for any of the seven listed tags. It is placed at the Start
        // snapshot, not at the flame's current position, and the flame itself is not destroyed by
        // this step.
        if (other.tag == "ADS_Green" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADF_Ice" || other.tag == "ADF_Red" || other.tag == "ADS_Xenon" || other.tag == "ADS_Ice")
        {
            smallExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionFrost"), new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject; 
        }
        
        
       
            // Only owners 1 to 4 gain the 50 points; owners 5 to 10 and an owner-less flame get
            // nothing. Points are added on every entry, so the same collider leaving and entering
            // again scores again.
            if (other.tag == "ADS_Green")
            {
                if (flamesPlayerNum == 1)
                {
                    ScoreCount.PlayerOneScore += 50;
                }
                if (flamesPlayerNum == 2)
                {
                    ScoreCount.PlayerTwoScore += 50;
                }
                if (flamesPlayerNum == 3)
                {
                    ScoreCount.PlayerThrScore += 50;
                }
                if (flamesPlayerNum == 4)
                {
                    ScoreCount.PlayerForScore += 50;
                }
            }
        
        // Debug friendly fire. Each owner scans every transform under the entering collider,
        // including its root, for one tagged with another of the first four owners and named
        // exactly collider. An owner's own tag is not in its list, so here a flame never damages
        // its owner.
        if (ScoreCount.debugPlayerFriendlyFire)
        {
        
            if (flamesPlayerNum == 1)
            {
                // Destroy only takes effect at the end of the frame, so the loop continues after a
                // hit. Any further matching transforms under the same collider also subtract
                // damage on this entry.
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        // Example: a health of 30 becomes 17.5 after one hit. Nothing clamps the
                        // result, so it can go below zero, and the target's own flames remove
                        // themselves in Update once it is at or below zero.
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
            // Owner 2 damages owners 1, 3 and 4 and skips its own tag.
            if (flamesPlayerNum == 2)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
            // Owner 3 damages owners 1, 2 and 4.
            if (flamesPlayerNum == 3)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
            // Owner 4 damages owners 1, 2 and 3.
            if (flamesPlayerNum == 4)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
        }
        // Colony campaign team fire needs both its own flag and the campaign flag. The body is the
        // same per-owner scan as the debug block, so with the debug flag also on, one entry
        // subtracts 12.5 twice.
        if (ScoreCount.colonyCampaignTeamFireActive && ScoreCount.colonyCampaignActive)
        {
            if (flamesPlayerNum == 1)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
            // Owner 2 in campaign team fire damages owners 1, 3 and 4, the same set as in the
            // debug block.
            if (flamesPlayerNum == 2)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
            if (flamesPlayerNum == 3)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
            if (flamesPlayerNum == 4)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
        }
        // Colony warfare team fire: the same scan and the same damage, gated on both warfare flags
        // instead of the campaign ones.
        if (ScoreCount.colonyWarfareTeamFireActive && ScoreCount.colonyWarfareActive)
        {
            if (flamesPlayerNum == 1)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
            // Owner 2 in warfare team fire damages owners 1, 3 and 4.
            if (flamesPlayerNum == 2)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
            if (flamesPlayerNum == 3)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
            if (flamesPlayerNum == 4)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        Destroy(gameObject);
                    }
                }
            }
        }
        // Arena mode adds a kill count. After the damage is subtracted, the owner's
        // BattleModeCount kill counter goes up by one if the target's health is now at or below
        // zero. Example: a target at 10 drops to -2.5 and counts a kill, while one at 20 drops to
        // 7.5 and does not.
        if (ScoreCount.battleArenaModeActive)
        {
            if (flamesPlayerNum == 1)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        if (ScoreCount.PlayerTwoHealth <= 0)
                        {
                            BattleModeCount.playerOneBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        if (ScoreCount.PlayerThrHealth <= 0)
                        {
                            BattleModeCount.playerOneBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        if (ScoreCount.PlayerForHealth <= 0)
                        {
                            BattleModeCount.playerOneBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                }
            }
            // Owner 2's arena hits credit playerTwoBattleKills.
            if (flamesPlayerNum == 2)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        if (ScoreCount.PlayerOneHealth <= 0)
                        {
                            BattleModeCount.playerTwoBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        if (ScoreCount.PlayerThrHealth <= 0)
                        {
                            BattleModeCount.playerTwoBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        if (ScoreCount.PlayerForHealth <= 0)
                        {
                            BattleModeCount.playerTwoBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                }
            }
            // Owner 3's arena hits credit playerThrBattleKills.
            if (flamesPlayerNum == 3)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        if (ScoreCount.PlayerOneHealth <= 0)
                        {
                            BattleModeCount.playerThrBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        if (ScoreCount.PlayerTwoHealth <= 0)
                        {
                            BattleModeCount.playerThrBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerFor" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerForHealth -= teamFireDamage;
                        if (ScoreCount.PlayerForHealth <= 0)
                        {
                            BattleModeCount.playerThrBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                }
            }
            // Owner 4's arena hits credit playerForBattleKills.
            if (flamesPlayerNum == 4)
            {
                Transform[] yourChildrenFlame = other.GetComponentsInChildren<Transform>();
                for (int i = 0; i < yourChildrenFlame.Length; i++)
                {
            
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerOne" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerOneHealth -= teamFireDamage;
                        if (ScoreCount.PlayerOneHealth <= 0)
                        {
                            BattleModeCount.playerForBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerTwoHealth -= teamFireDamage;
                        if (ScoreCount.PlayerTwoHealth <= 0)
                        {
                            BattleModeCount.playerForBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                    if (yourChildrenFlame[i].transform.gameObject.tag == "playerThr" && yourChildrenFlame[i].transform.gameObject.name == "collider")
                    {
                        ScoreCount.PlayerThrHealth -= teamFireDamage;
                        if (ScoreCount.PlayerThrHealth <= 0)
                        {
                            BattleModeCount.playerForBattleKills++;
                        }
                        Destroy(gameObject);
                    }
                }
            }
        }
        // Conflict mode does not test flamesPlayerNum; the owner only matters through tmNum inside
        // OtherShipDetermine. For each transform, ten ship checks require both the tag and the
        // parent's name, then five Cylo checks look only at the parent's tag and name.
        if (ScoreCount.battleConflictModeActive)
        {
            Transform[] yourChildrenFlameConflict = other.GetComponentsInChildren<Transform>();
            for (int i = 0; i < yourChildrenFlameConflict.Length; i++)
            {
                // Every check below reads the parent's name, and a transform at the top of the
                // hierarchy has no parent, so such transforms are skipped.
                if (yourChildrenFlameConflict[i].transform.parent != null)
                {
                    // Maps each ship to its conflictModeCount row: tag playerOne under a parent
                    // named PlayerOneConflictShip passes 0, and so on up to playerTen passing 9.
                    if (yourChildrenFlameConflict[i].transform.gameObject.tag == "playerOne" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip")
                    {
                        OtherShipDetermine(0);
                    }
                    if (yourChildrenFlameConflict[i].transform.gameObject.tag == "playerTwo" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip")
                    {
                        OtherShipDetermine(1);
                    }
                    if (yourChildrenFlameConflict[i].transform.gameObject.tag == "playerThr" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip")
                    {
                        OtherShipDetermine(2);
                    }
                    if (yourChildrenFlameConflict[i].transform.gameObject.tag == "playerFor" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip")
                    {
                        OtherShipDetermine(3);
                    }
                    if (yourChildrenFlameConflict[i].transform.gameObject.tag == "playerFiv" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip")
                    {
                        OtherShipDetermine(4);
                    }
                    if (yourChildrenFlameConflict[i].transform.gameObject.tag == "playerSix" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip")
                    {
                        OtherShipDetermine(5);
                    }
                    if (yourChildrenFlameConflict[i].transform.gameObject.tag == "playerSev" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip")
                    {
                        OtherShipDetermine(6);
                    }
                    if (yourChildrenFlameConflict[i].transform.gameObject.tag == "playerEig" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip")
                    {
                        OtherShipDetermine(7);
                    }
                    if (yourChildrenFlameConflict[i].transform.gameObject.tag == "playerNin" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip")
                    {
                        OtherShipDetermine(8);
                    }
                    if (yourChildrenFlameConflict[i].transform.gameObject.tag == "playerTen" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip")
                    {
                        OtherShipDetermine(9);
                    }
                    // cylonz
                    if (yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform != null && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
                    {
                        // The five Cylo parents pass codes 41 to 45, which are above 40, so
                        // OtherShipDetermine can tell them apart from ship rows 0 to 9. Every
                        // transform directly under a matching parent triggers a call, so one entry
                        // may call this several times, but damageDealt limits the effect to one
                        // hit.
                        OtherShipDetermine(41);
                    }
                    if (yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform != null && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo")
                    {
                        OtherShipDetermine(42);
                    }
                    if (yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform != null && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "DarkCylo")
                    {
                        OtherShipDetermine(43);
                    }
                    if (yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform != null && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo")
                    {
                        OtherShipDetermine(44);
                    }
                    if (yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform != null && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && yourChildrenFlameConflict[i].gameObject.transform.parent.gameObject.transform.name == "BrownCylo")
                    {
                        OtherShipDetermine(45);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Applies conflict-mode damage to the target identified by othSp, at most once per flame
    /// because of damageDealt. Codes below 40 are rows in cyloPlayerCount and cyloPlayerHealth.
    /// Codes above 40 become row code minus 41 in cyloStats. A code of exactly 40 matches neither
    /// branch and does nothing.
    /// </summary>
    void OtherShipDetermine(int othSp)
    {
        // Ship rows whose column 0 equals tmNum are skipped. Example: a playerOne flame touching
        // its own ship passes 0, and cyloPlayerCount[0, 0] is the value Start copied into tmNum.
        // Unless that value changed since spawn, no damage is done.
        if (othSp < 40 && conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum)
        {
            // Damage also requires column 1 of the target row to equal 3. Otherwise nothing
            // happens and damageDealt stays false, so a later entry can still deal the hit.
            if (!damageDealt && conflictModeCount.cyloPlayerCount[othSp, 1] == 3)
            {
                 // teamFireDamage times 2 removes 25 from the target's health entry.
                 conflictModeCount.cyloPlayerHealth[othSp] -= teamFireDamage * 2f;
                 damageDealt = true;
            }
        }
        // Cylo codes 41 to 45 become 1 to 5 after subtracting 40. That number is compared with
        // tmNum before a second subtraction turns it into a zero-based row.
        if (othSp > 40)
        {
            othSp -= 40;
            if (othSp != tmNum)
            {
                if (!damageDealt)
                {
                    // Example: 43 becomes 3, passes the tmNum test when tmNum is not 3, then
                    // becomes row 2, whose column 0 in cyloStats loses 25.
                    othSp -= 1;
                    conflictModeCount.cyloStats[othSp, 0] -= teamFireDamage * 2f;
                    damageDealt = true;
                }
            }
        }
    }
}
