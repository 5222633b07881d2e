/*
 * Moves the state of an enemy glow: every frame it updates its XY distance to each active player,
 * and if no speed variant was set from its ancestor tags, it chooses the single nearest player to
 * follow. Start reads the tags on the third, fourth and fifth ancestors to set hyperGlowSpeedNum,
 * and that value decides whether Update runs the follow logic. On a trigger hit with a player
 * ship, the glow destroys itself and changes that player's shield or health by 60 through
 * ScoreCount's shared static fields. Tags in the hit collider's hierarchy identify which player
 * was hit.
 */
using UnityEngine;

public class EnemyCyloHyperGlowCollider : MonoBehaviour {
    
    int hyperGlowPlayerNum = 0;
    int hyperGlowFlipRotation = 0;
    int hyperGlowSpeedNum = 0;
    /// <summary>
    /// Player number from the most recent trigger scan. It is kept between hits, so a hit whose
    /// hierarchy carries no player tag reuses the previous number, or 0 before any match.
    /// </summary>
    int plNum = 0;

    int enemyHyperGlowFlipRotationCurrent = 0;
    float enemyHyperGlowFlipRotationTimer = 0f;
    float enemyHyperGlowFlipRotationTimerPeriod = 0.75f;
    
    /// <summary>
    /// Only DetermineFollow writes these: 1 to 4 for the chosen player and true once any player was
    /// chosen. Both keep their previous values when no player is strictly nearest.
    /// </summary>
    int followedPlayer = 0;
    bool isPlayerFollowed = false;

    float ehgXpos;
    float ehgYpos;
    /// <summary>
    /// Each distance keeps its last value, starting at 0, while the matching ScoreCount debug flag
    /// is off, and DetermineFollow still compares it.
    /// </summary>
    float ehgPlayerOneDistance;
    float ehgPlayerTwoDistance;
    float ehgPlayerThrDistance;
    float ehgPlayerForDistance;

    /// <summary>
    /// Takes the first distances before any Update runs. The object needs at least five ancestors,
    /// because each parent link is dereferenced without a check.
    /// </summary>
    void Start () {
        ehgXpos = transform.position.x;
        ehgYpos = transform.position.y;
        // Each test requires the fifth ancestor to carry a speed code, the fourth to be tagged
        // Small and the third to be tagged Hyper. A match sets a value from 1 to 4; if nothing
        // matches, the value stays 0 and the glow follows players.
        if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.transform.parent.transform.parent.tag  == "Small" && transform.parent.transform.parent.transform.parent.tag == "Hyper") {
            hyperGlowSpeedNum = 1;
        }
        if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FS" && transform.parent.transform.parent.transform.parent.transform.parent.tag  == "Small" && transform.parent.transform.parent.transform.parent.tag == "Hyper") {
            hyperGlowSpeedNum = 2;
        }
        if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "ehg" && transform.parent.transform.parent.transform.parent.transform.parent.tag  == "Small" && transform.parent.transform.parent.transform.parent.tag == "Hyper") {
            hyperGlowSpeedNum = 3;
        }
        if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.transform.parent.transform.parent.tag  == "Small" && transform.parent.transform.parent.transform.parent.tag == "Hyper") {
            hyperGlowSpeedNum = 4;
        }

        if (ScoreCount.debugPlayerOneActive) {
            // Euclidean distance in the XY plane, with Z ignored. For example, a glow at (3, 4)
            // and a player at (0, 0) give sqrt(9 + 16) = 5.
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
    }
    
    /// <summary>
    /// Selects the player whose distance is strictly less than all three others. If two players tie
    /// for the minimum, no branch matches and the earlier choice stays. Example: distances 5, 8, 5,
    /// 9 change nothing, while 4, 8, 5, 9 select player 1.
    /// </summary>
    void DetermineFollow () {
        if (ehgPlayerOneDistance < ehgPlayerTwoDistance && ehgPlayerOneDistance < ehgPlayerThrDistance && ehgPlayerOneDistance < ehgPlayerForDistance) {
            followedPlayer = 1;
            isPlayerFollowed = true;
        }
        if (ehgPlayerTwoDistance < ehgPlayerOneDistance && ehgPlayerTwoDistance < ehgPlayerThrDistance && ehgPlayerTwoDistance < ehgPlayerForDistance) {
            followedPlayer = 2;
            isPlayerFollowed = true;
        }
        if (ehgPlayerThrDistance < ehgPlayerOneDistance && ehgPlayerThrDistance < ehgPlayerTwoDistance && ehgPlayerThrDistance < ehgPlayerForDistance) {
            followedPlayer = 3;
            isPlayerFollowed = true;
        }
        if (ehgPlayerForDistance < ehgPlayerOneDistance && ehgPlayerForDistance < ehgPlayerTwoDistance && ehgPlayerForDistance < ehgPlayerThrDistance) {
            followedPlayer = 4;
            isPlayerFollowed = true;
        }
    }
    
    /// <summary>
    /// Position and distances are refreshed before DetermineFollow reads them, so the choice uses
    /// positions from this frame.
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

        if (hyperGlowSpeedNum == 0) {
            DetermineFollow();
        }   
    }
    void OnTriggerEnter (Collider other) {
        
        // GetComponentsInChildren includes the collider's own transform, and the loop does not
        // stop at a match, so the last tagged transform in hierarchy order sets plNum.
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
        // is on. Destroy takes effect after the current frame, so the damage steps below still
        // run.
        if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch) {
            
            Destroy(gameObject);
            
            // Shield slot 2 cancels the whole hit. Otherwise slot 0 takes 60 off its counter, and
            // health changes only if none of slots 0, 1 and 2 is set. With slot 1 alone set,
            // neither the counter nor health changes.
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
