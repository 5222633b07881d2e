/*
 * Moves the state of an enemy glow in the Kamik group: every frame it refreshes its XY distance to
 * each active player, and if no speed variant was set from ancestor tags, it picks a player to
 * follow. Start computes the first distances and then reads the tags on the third, fourth and
 * fifth ancestors to set hyperGlowSpeedNum, which decides whether Update runs DetermineFollow.
 * Following does not look for the nearest player: it takes the first player, in the order one to
 * four, who is within 100 units. On a trigger hit with a player ship, the glow destroys itself and
 * changes that player's shield or health by 60 through ScoreCount's shared static fields.
 */
using UnityEngine;

public class EnemyCyloKamikGlowCollider : MonoBehaviour {
    
    int hyperGlowPlayerNum = 0;
    int hyperGlowFlipRotation = 0;
    int hyperGlowSpeedNum = 0;
    /// <summary>
    /// Player number from the most recent trigger scan. It persists between hits, so a hit without
    /// a player tag reuses the earlier number, or 0 before any match.
    /// </summary>
    int plNum = 0;

    int enemyKamikGlowFlipRotationCurrent = 0;
    float enemyKamikGlowFlipRotationTimer = 0f;
    float enemyKamikGlowFlipRotationTimerPeriod = 0.75f;
    
    /// <summary>
    /// Only DetermineFollow writes these. They keep their previous values when no player is within
    /// 100 units.
    /// </summary>
    int followedPlayer = 0;
    bool isPlayerFollowed = false;

    float ehgXpos;
    float ehgYpos;
    /// <summary>
    /// Each distance keeps its last value, starting at 0, while the matching ScoreCount debug flag
    /// is off.
    /// </summary>
    float ehgPlayerOneDistance;
    float ehgPlayerTwoDistance;
    float ehgPlayerThrDistance;
    float ehgPlayerForDistance;

    /// <summary>
    /// Distances are set before the tag checks. The object needs at least five ancestors, because
    /// each parent link is dereferenced without a check.
    /// </summary>
    void Start () {
        ehgXpos = transform.position.x;
        ehgYpos = transform.position.y;

        if (ScoreCount.debugPlayerOneActive) {
            // Euclidean distance in the XY plane, with Z ignored. For example, a glow at (6, 8)
            // and a player at (0, 0) give sqrt(36 + 64) = 10.
            ehgPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerOneYpos, 2));
        }
        if (ScoreCount.debugPlayerTwoActive) {
            ehgPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerTwoYpos, 2));
        }
        if (ScoreCount.debugPlayerThrActive) {
            ehgPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerThrYpos, 2));
        }
        if (ScoreCount.debugPlayerForActive) {
            ehgPlayerForDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerForYpos, 2));
        }


        // Each test requires the fifth ancestor to carry a speed code, the fourth to be tagged
        // Small and the third to be tagged Kamik. A match sets 1 to 4; otherwise the value stays 0
        // and the glow follows players.
        if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.transform.parent.transform.parent.tag  == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik") {
            hyperGlowSpeedNum = 1;
        }
        if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FS" && transform.parent.transform.parent.transform.parent.transform.parent.tag  == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik") {
            hyperGlowSpeedNum = 2;
        }
        if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.transform.parent.transform.parent.tag  == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik") {
            hyperGlowSpeedNum = 3;
        }
        if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.transform.parent.transform.parent.tag  == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik") {
            hyperGlowSpeedNum = 4;
        }
    }
    
    void DetermineFollow () {
        // Computes its own distances straight from ScoreCount positions rather than reading the
        // cached fields, and it does this for all four players whatever their debug flags say.
        for (int i = 0; i < 4; i++) {

            // closestRange is reset to 100 on every pass, so each player is measured only against
            // 100 and not against the others. The first player under 100 wins, and break ends the
            // search. Example: player one at 150, player two at 30 and player three at 10 select
            // player 2. If every player is at 100 or more, followedPlayer stays as it was.
            float closestRange = 100f;
            float findRange;
            if(i == 0) {
                findRange = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerOneYpos, 2));
                if(findRange < closestRange) {
                    closestRange = findRange;

                    followedPlayer = 1;
		            isPlayerFollowed = true;
                    break;
                }
            }
            if(i == 1) {
                findRange = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerTwoYpos, 2));
                if(findRange < closestRange) {
                    closestRange = findRange;

                    followedPlayer = 2;
		            isPlayerFollowed = true;
                    break;
                }
            }
            if(i == 2) {
                findRange = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerThrYpos, 2));
                if(findRange < closestRange) {
                    closestRange = findRange;

                    followedPlayer = 3;
		            isPlayerFollowed = true;
                    break;
                }
            }
            if(i == 3) {
                findRange = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerForYpos, 2));
                if(findRange < closestRange) {
                    closestRange = findRange;

                    followedPlayer = 4;
		            isPlayerFollowed = true;
                    break;
                }
            }
            

        }
    }
    
    /// <summary>
    /// Position and distance fields are refreshed every frame. DetermineFollow uses the new
    /// position but computes its own player distances.
    /// </summary>
    void Update () {
        ehgXpos = transform.position.x;
        ehgYpos = transform.position.y;
        
        if (ScoreCount.debugPlayerOneActive) {
            
            ehgPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerOneYpos, 2));
        }
        if (ScoreCount.debugPlayerTwoActive) {
            
            ehgPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerTwoYpos, 2));
        }
        if (ScoreCount.debugPlayerThrActive) {
            
            ehgPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerThrYpos, 2));
        }
        if (ScoreCount.debugPlayerForActive) {
            
            ehgPlayerForDistance = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerForYpos, 2));
        }

        // Only glows whose ancestor tags matched no speed variant run the follow logic.
        if (hyperGlowSpeedNum == 0) {
            DetermineFollow();
        }   
    }
    void OnTriggerEnter (Collider other) {
        
        // GetComponentsInChildren includes the collider's own transform, and the loop keeps going
        // after a match, so the last tagged transform in hierarchy order sets plNum.
        Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
        
        for (int i = 0; i < otherTransforms.Length; i++) {
            if (otherTransforms[i].transform.gameObject.tag == "playerOne") {
                plNum = 1;
            }
            if (otherTransforms[i].transform.gameObject.tag == "playerTwo") {
                plNum = 2;
            }
            if (otherTransforms[i].transform.gameObject.tag == "playerThr") {
                plNum = 3;
            }
            if (otherTransforms[i].transform.gameObject.tag == "playerFor") {
                plNum = 4;
            }
        }

        // Runs only when the hit object itself is tagged playerShip and the player's health switch
        // is on. Destroy takes effect after the current frame, so the shield and health steps
        // below still run.
        if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch) {
            
            Destroy(gameObject);
            
            // Shield slot 2 cancels the hit. Otherwise slot 0 loses 60 from its counter, and
            // health changes only if slots 0, 1 and 2 are all clear. With slot 1 alone set,
            // nothing changes.
            if (!ScoreCount.PlayerOneShieldBool[2]) {
                // Power Suit Mode Shields
                if (ScoreCount.PlayerOneShieldBool[0]) {
                    ScoreCount.PlayerOneShieldCount[0] -= 60;
                }
                if (!ScoreCount.PlayerOneShieldBool[0] && !ScoreCount.PlayerOneShieldBool[1] && !ScoreCount.PlayerOneShieldBool[2]) {
                    if (!ScoreCount.PlayerOneShieldBool[3]) {
                        // Example: with no shields, health 100 becomes 40 and a hurt glow appears
                        // at the player's stored position.
                        ScoreCount.PlayerOneHealth -= 60f;
                        GameObject playerOneHurtClone = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3 (ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
                    }
                    // Oh shoot, it's poison! You gain life and live again, ha, that'll show 'em!
                    if (ScoreCount.PlayerOneShieldBool[3]) {
                        // With slot 3 set, health 100 becomes 160 and no hurt glow is spawned.
                        ScoreCount.PlayerOneHealth += 60f;
                    }
                }
            }
            
        }
        // Applies the same rules as player one, using player two's ScoreCount fields and prefab.
        if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch) {
            
            Destroy(gameObject);
            
            if (!ScoreCount.PlayerTwoShieldBool[2]) {
                // Power Suit Mode Shields
                if (ScoreCount.PlayerTwoShieldBool[0]) {
                    ScoreCount.PlayerTwoShieldCount[0] -= 60;
                }
                if (!ScoreCount.PlayerTwoShieldBool[0] && !ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[2]) {
                    if (!ScoreCount.PlayerTwoShieldBool[3]) {
                        ScoreCount.PlayerTwoHealth -= 60f;
                        GameObject playerTwoHurtClone = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3 (ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
                    }
                    // Oh shoot, it's poison! You gain life and live again, ha, that'll show 'em!
                    if (ScoreCount.PlayerTwoShieldBool[3]) {
                        ScoreCount.PlayerTwoHealth += 60f;
                    }
                }
            }
            
        }
        // Applies the same rules for player three.
        if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch) {
            
            Destroy(gameObject);
            
            if (!ScoreCount.PlayerThrShieldBool[2]) {
                // Power Suit Mode Shields
                if (ScoreCount.PlayerThrShieldBool[0]) {
                    ScoreCount.PlayerThrShieldCount[0] -= 60;
                }
                if (!ScoreCount.PlayerThrShieldBool[0] && !ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[2]) {
                    if (!ScoreCount.PlayerThrShieldBool[3]) {
                        ScoreCount.PlayerThrHealth -= 60f;
                        GameObject playerThrHurtClone = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3 (ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
                    }
                    // Oh shoot, it's poison! You gain life and live again, ha, that'll show 'em!
                    if (ScoreCount.PlayerThrShieldBool[3]) {
                        ScoreCount.PlayerThrHealth += 60f;
                    }
                }
            }
        }
        // Applies the same rules for player four.
        if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch) {
            
            Destroy(gameObject);
            
            if (!ScoreCount.PlayerForShieldBool[2]) {
                // Power Suit Mode Shields
                if (ScoreCount.PlayerForShieldBool[0]) {
                    ScoreCount.PlayerForShieldCount[0] -= 60;
                }
                if (!ScoreCount.PlayerForShieldBool[0] && !ScoreCount.PlayerForShieldBool[1] && !ScoreCount.PlayerForShieldBool[2]) {
                    if (!ScoreCount.PlayerForShieldBool[3]) {
                        ScoreCount.PlayerForHealth -= 60f;
                        GameObject playerForHurtClone = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3 (ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
                    }
                    // Oh shoot, it's poison! You gain life and live again, ha, that'll show 'em!
                    if (ScoreCount.PlayerForShieldBool[3]) {
                        ScoreCount.PlayerForHealth += 60f;
                    }
                }
            }
            
        }
    }
}
