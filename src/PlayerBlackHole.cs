/*
 * Runs a player-owned black hole in a Unity scene. When it starts, it builds the hole's visuals
 * from the owning player's stored health, energy and shield state. Each frame it then slides the
 * hole toward x = 1, y = 1, opens a gravity well there and counts down to its own destruction.
 * Start finds which of ten player tags sits in the hole's hierarchy and records that player's team
 * from conflictModeCount.cyloPlayerCount; that team value is the only field of this component the
 * trigger path reads. In battle conflict mode, OnTriggerEnter maps whatever enters to a player
 * index or a Cylo code and passes it to OtherShipDetermine, which zeroes health or stats in shared
 * static tables for anything not on the hole's team.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once before the first Update, then Update every frame, and OnTriggerEnter
/// whenever another collider enters this object's trigger collider.
/// </summary>
public class PlayerBlackHole : MonoBehaviour {
	
	//Re-instantiating the player object from its components//
	
	private float playerBlackHoleTimePeriod;
	/// <summary>
	/// Working copy of the hole's position. Start and Update refill it from the transform, Update
	/// steps it toward the target, and every Instantiate in this component places its object at
	/// these three values.
	/// </summary>
	private float playerBlackHoleXpos;
	private float playerBlackHoleYpos;
	private float playerBlackHoleZpos;
	/// <summary>
	/// Set once, the first time the computed x and y both equal 1. From then on the countdown runs
	/// and the well is never spawned again.
	/// </summary>
	private bool playerBlackHoleGravity;
	/// <summary>
	/// Each warning must fire only once, but the truncated countdown stays in its one-second band
	/// for many frames; these flags hold it to a single firing.
	/// </summary>
	private bool playerBlackHoleFivSecondWarning;
	private bool playerBlackHoleTwoSecondWarning;
	/// <summary>
	/// Seconds left once the gravity well opens. Update subtracts frame time and destroys the hole
	/// at or below zero, so the hole lasts about 15 seconds after reaching its target.
	/// </summary>
	private float playerBlackHoleTime = 15f;
	/// <summary>
	/// Overwritten with the most recently spawned particle, so each field holds only one reference;
	/// the particles are not parented to the hole.
	/// </summary>
	public GameObject explosionParticle, explosionParticleOne;
	/// <summary>
	/// Holds the well spawned at (1, 1). It is not parented to the hole, so the Destroy(gameObject)
	/// at the end of the countdown does not take it along.
	/// </summary>
	private GameObject playerBlackHoleGravityWell;

	/// <summary>
	/// Speed in world units per second, applied separately to x and y. Multiplied by Time.deltaTime
	/// it gives the per-frame step, for example 3 × 0.02 = 0.06.
	/// </summary>
	private float playerBlackHoleMovement = 3f;

	/// <summary>
	/// Player number 1 to 10, taken from the tag Start finds; it stays 0 if no tagged transform is
	/// found.
	/// </summary>
	private int plNum;
	/// <summary>
	/// Team value of the owning player, copied from column 0 of that player's row in
	/// conflictModeCount.cyloPlayerCount. OtherShipDetermine spares anything whose team equals it;
	/// it stays 0 if Start finds no tag.
	/// </summary>
	private int tmNum;

	/// <summary>
	/// Each of the ten tag blocks makes the same three choices from that player's ScoreCount
	/// values. It spawns one health visual, at most one energy visual and one mass visual, and
	/// parents each to this object.
	/// </summary>
	void Start () {
		playerBlackHoleXpos = transform.position.x;
		playerBlackHoleYpos = transform.position.y;
		playerBlackHoleZpos = transform.position.z;
		Transform[] child;
		// GetComponentsInChildren includes the root transform, so a tag on the hole itself counts.
		// If several transforms carry player tags, each gets its own set of visuals, and plNum and
		// tmNum keep the last match.
		child = gameObject.GetComponentsInChildren<Transform>();
		int i;
		for(i=0; i<child.Length; i++) {
			// Tag comparison is an exact, case-sensitive string match; a transform whose tag is
			// not one of the ten spawns nothing.
			if(child[i].gameObject.tag == "playerOne") {
					plNum = 1;
					// Row 0 of cyloPlayerCount belongs to player one; the blocks below use rows 1
					// to 9 for players two to ten.
					tmNum = conflictModeCount.cyloPlayerCount[0,0];
				// The three health tests split at 10 and 25 without overlap, so exactly one
				// applies. For example, health 12 fails < 10, passes the 10 to 25 test and fails
				// >= 25.
				if(ScoreCount.PlayerOneHealth < 10) {
					GameObject playerQuarterHealth;
					// playerBlackHoleXpos, Ypos and Zpos are set from the hole's position at the top
					// of Start, so each visual is created at the hole, and the parenting that
					// follows keeps it with the hole.
					playerQuarterHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerQuarterHealth.transform.parent = gameObject.transform;
				}	
				// Both bounds matter here: without the >= 10 test, a health of 5 would spawn the
				// low visual on top of the very-low one.
				if((ScoreCount.PlayerOneHealth < 25) && (ScoreCount.PlayerOneHealth >= 10)) {
					GameObject playerLowHealth;
					playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerLowHealth.transform.parent = gameObject.transform;
				}
				// A health of exactly 25 lands here, because the low range ends strictly below 25.
				if(ScoreCount.PlayerOneHealth >= 25) {
					GameObject playerNormalHealth;
					playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerNormalHealth.transform.parent = gameObject.transform;
			 	}
				// An energy switch of exactly 2 picks the dark visual, and any value below 2,
				// negatives included, picks the normal one; a value above 2 spawns neither.
				if(ScoreCount.PlayerOneEnergySwitch == 2) {
					GameObject playerDarkEnergy;
					playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerDarkEnergy.transform.parent = gameObject.transform;
			 	}
			 	if(ScoreCount.PlayerOneEnergySwitch < 2) {
					GameObject playerNormalEnergy;
					playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				 	playerNormalEnergy.transform.parent = gameObject.transform;
				}
				// Index 1 of the shield flags picks the mass visual: false gives playerSmall and
				// true gives playerMega, so exactly one of the two is spawned.
				if(ScoreCount.PlayerOneShieldBool[1] == false) {
					GameObject playerMass;
					playerMass = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerMass.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerOneShieldBool[1] == true) {
					GameObject playerMassShield;
					playerMassShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerMassShield.transform.parent = gameObject.transform;
				}
			}
			// Same three choices as player one, reading the player-two health, energy and shield
			// values and row 1 of cyloPlayerCount.
			if(child[i].gameObject.tag == "playerTwo") {
					plNum = 2;
					tmNum = conflictModeCount.cyloPlayerCount[1,0];
				if(ScoreCount.PlayerTwoHealth < 10) {
					GameObject playerQuarterHealth;
					playerQuarterHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerQuarterHealth.transform.parent = gameObject.transform;
				}	
				if((ScoreCount.PlayerTwoHealth < 25) && (ScoreCount.PlayerTwoHealth >= 10)) {
					GameObject playerLowHealth;
					playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerLowHealth.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerTwoHealth >= 25) {
					GameObject playerNormalHealth;
					playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerNormalHealth.transform.parent = gameObject.transform;
			 	}
				if(ScoreCount.PlayerTwoEnergySwitch == 2) {
					GameObject playerDarkEnergy;
					playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerDarkEnergy.transform.parent = gameObject.transform;
			 	}
			 	if(ScoreCount.PlayerTwoEnergySwitch < 2) {
					GameObject playerNormalEnergy;
					playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				 	playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerTwoShieldBool[1] == false) {
					GameObject playerMass;
					playerMass = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerMass.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerTwoShieldBool[1] == true) {
					GameObject playerMassShield;
					playerMassShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerMassShield.transform.parent = gameObject.transform;
				}	
			}
			// Player three uses row 2; the blocks for players four to ten continue the pattern
			// with rows 3 to 9.
			if(child[i].gameObject.tag == "playerThr") {
					plNum = 3;
					tmNum = conflictModeCount.cyloPlayerCount[2,0];
				if(ScoreCount.PlayerThrHealth < 10) {
					GameObject playerQuarterHealth;
					playerQuarterHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerQuarterHealth.transform.parent = gameObject.transform;
				}	
				if((ScoreCount.PlayerThrHealth < 25) && (ScoreCount.PlayerThrHealth >= 10)) {
					GameObject playerLowHealth;
					playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerLowHealth.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerThrHealth >= 25) {
					GameObject playerNormalHealth;
					playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerNormalHealth.transform.parent = gameObject.transform;
			 	}
				if(ScoreCount.PlayerThrEnergySwitch == 2) {
					GameObject playerDarkEnergy;
					playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerDarkEnergy.transform.parent = gameObject.transform;
			 	}
			 	if(ScoreCount.PlayerThrEnergySwitch < 2) {
					GameObject playerNormalEnergy;
					playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				 	playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerThrShieldBool[1] == false) {
					GameObject playerMass;
					playerMass = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerMass.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerThrShieldBool[1] == true) {
					GameObject playerMassShield;
					playerMassShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerMassShield.transform.parent = gameObject.transform;
				}
			}
			if(child[i].gameObject.tag == "playerFor") {
					plNum = 4;
					tmNum = conflictModeCount.cyloPlayerCount[3,0];
				if(ScoreCount.PlayerForHealth < 10) {
					GameObject playerQuarterHealth;
					playerQuarterHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerQuarterHealth.transform.parent = gameObject.transform;
				}	
				if((ScoreCount.PlayerForHealth < 25) && (ScoreCount.PlayerForHealth >= 10)) {
					GameObject playerLowHealth;
					playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerLowHealth.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerForHealth >= 25) {
					GameObject playerNormalHealth;
					playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerNormalHealth.transform.parent = gameObject.transform;
			 	}
				if(ScoreCount.PlayerForEnergySwitch == 2) {
					GameObject playerDarkEnergy;
					playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerDarkEnergy.transform.parent = gameObject.transform;
			 	}
			 	if(ScoreCount.PlayerForEnergySwitch < 2) {
					GameObject playerNormalEnergy;
					playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				 	playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerForShieldBool[1] == false) {
					GameObject playerMass;
					playerMass = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerMass.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerForShieldBool[1] == true) {
					GameObject playerMassShield;
					playerMassShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerMassShield.transform.parent = gameObject.transform;
				}
			}
			// Player five reads the PlayerFiv values and row 4.
			if(child[i].gameObject.tag == "playerFiv") {
					plNum = 5;
					tmNum = conflictModeCount.cyloPlayerCount[4,0];
				if(ScoreCount.PlayerFivHealth < 10) {
					GameObject playerQuarterHealth;
					playerQuarterHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerQuarterHealth.transform.parent = gameObject.transform;
				}	
				if((ScoreCount.PlayerFivHealth < 25) && (ScoreCount.PlayerFivHealth >= 10)) {
					GameObject playerLowHealth;
					playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerLowHealth.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerFivHealth >= 25) {
					GameObject playerNormalHealth;
					playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerNormalHealth.transform.parent = gameObject.transform;
			 	}
				if(ScoreCount.PlayerFivEnergySwitch == 2) {
					GameObject playerDarkEnergy;
					playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerDarkEnergy.transform.parent = gameObject.transform;
			 	}
			 	if(ScoreCount.PlayerFivEnergySwitch < 2) {
					GameObject playerNormalEnergy;
					playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				 	playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerFivShieldBool[1] == false) {
					GameObject playerMass;
					playerMass = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerMass.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerFivShieldBool[1] == true) {
					GameObject playerMassShield;
					playerMassShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerMassShield.transform.parent = gameObject.transform;
				}
			}
			if(child[i].gameObject.tag == "playerSix") {
					plNum = 6;
					tmNum = conflictModeCount.cyloPlayerCount[5,0];
				if(ScoreCount.PlayerSixHealth < 10) {
					GameObject playerQuarterHealth;
					playerQuarterHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerQuarterHealth.transform.parent = gameObject.transform;
				}	
				if((ScoreCount.PlayerSixHealth < 25) && (ScoreCount.PlayerSixHealth >= 10)) {
					GameObject playerLowHealth;
					playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerLowHealth.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerSixHealth >= 25) {
					GameObject playerNormalHealth;
					playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerNormalHealth.transform.parent = gameObject.transform;
			 	}
				if(ScoreCount.PlayerSixEnergySwitch == 2) {
					GameObject playerDarkEnergy;
					playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerDarkEnergy.transform.parent = gameObject.transform;
			 	}
			 	if(ScoreCount.PlayerSixEnergySwitch < 2) {
					GameObject playerNormalEnergy;
					playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				 	playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerSixShieldBool[1] == false) {
					GameObject playerMass;
					playerMass = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerMass.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerSixShieldBool[1] == true) {
					GameObject playerMassShield;
					playerMassShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerMassShield.transform.parent = gameObject.transform;
				}
			}
			// Player seven reads the PlayerSev values and row 6.
			if(child[i].gameObject.tag == "playerSev") {
					plNum = 7;
					tmNum = conflictModeCount.cyloPlayerCount[6,0];
				if(ScoreCount.PlayerSevHealth < 10) {
					GameObject playerQuarterHealth;
					playerQuarterHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerQuarterHealth.transform.parent = gameObject.transform;
				}	
				if((ScoreCount.PlayerSevHealth < 25) && (ScoreCount.PlayerSevHealth >= 10)) {
					GameObject playerLowHealth;
					playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerLowHealth.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerSevHealth >= 25) {
					GameObject playerNormalHealth;
					playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerNormalHealth.transform.parent = gameObject.transform;
			 	}
				if(ScoreCount.PlayerSevEnergySwitch == 2) {
					GameObject playerDarkEnergy;
					playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerDarkEnergy.transform.parent = gameObject.transform;
			 	}
			 	if(ScoreCount.PlayerSevEnergySwitch < 2) {
					GameObject playerNormalEnergy;
					playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				 	playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerSevShieldBool[1] == false) {
					GameObject playerMass;
					playerMass = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerMass.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerSevShieldBool[1] == true) {
					GameObject playerMassShield;
					playerMassShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerMassShield.transform.parent = gameObject.transform;
				}
			}
			if(child[i].gameObject.tag == "playerEig") {
					plNum = 8;
					tmNum = conflictModeCount.cyloPlayerCount[7,0];
				if(ScoreCount.PlayerEigHealth < 10) {
					GameObject playerQuarterHealth;
					playerQuarterHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerQuarterHealth.transform.parent = gameObject.transform;
				}	
				if((ScoreCount.PlayerEigHealth < 25) && (ScoreCount.PlayerEigHealth >= 10)) {
					GameObject playerLowHealth;
					playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerLowHealth.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerEigHealth >= 25) {
					GameObject playerNormalHealth;
					playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerNormalHealth.transform.parent = gameObject.transform;
			 	}
				if(ScoreCount.PlayerEigEnergySwitch == 2) {
					GameObject playerDarkEnergy;
					playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerDarkEnergy.transform.parent = gameObject.transform;
			 	}
			 	if(ScoreCount.PlayerEigEnergySwitch < 2) {
					GameObject playerNormalEnergy;
					playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				 	playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerEigShieldBool[1] == false) {
					GameObject playerMass;
					playerMass = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerMass.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerEigShieldBool[1] == true) {
					GameObject playerMassShield;
					playerMassShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerMassShield.transform.parent = gameObject.transform;
				}
			}
			if(child[i].gameObject.tag == "playerNin") {
					plNum = 9;
					tmNum = conflictModeCount.cyloPlayerCount[8,0];
				if(ScoreCount.PlayerNinHealth < 10) {
					GameObject playerQuarterHealth;
					playerQuarterHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerQuarterHealth.transform.parent = gameObject.transform;
				}	
				if((ScoreCount.PlayerNinHealth < 25) && (ScoreCount.PlayerNinHealth >= 10)) {
					GameObject playerLowHealth;
					playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerLowHealth.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerNinHealth >= 25) {
					GameObject playerNormalHealth;
					playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerNormalHealth.transform.parent = gameObject.transform;
			 	}
				if(ScoreCount.PlayerNinEnergySwitch == 2) {
					GameObject playerDarkEnergy;
					playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerDarkEnergy.transform.parent = gameObject.transform;
			 	}
			 	if(ScoreCount.PlayerNinEnergySwitch < 2) {
					GameObject playerNormalEnergy;
					playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				 	playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerNinShieldBool[1] == false) {
					GameObject playerMass;
					playerMass = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerMass.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerNinShieldBool[1] == true) {
					GameObject playerMassShield;
					playerMassShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerMassShield.transform.parent = gameObject.transform;
				}
			}
			// Player ten uses row 9, the highest row this component reads from cyloPlayerCount.
			if(child[i].gameObject.tag == "playerTen") {
					plNum = 10;
					tmNum = conflictModeCount.cyloPlayerCount[9,0];
				if(ScoreCount.PlayerTenHealth < 10) {
					GameObject playerQuarterHealth;
					playerQuarterHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerQuarterHealth.transform.parent = gameObject.transform;
				}	
				if((ScoreCount.PlayerTenHealth < 25) && (ScoreCount.PlayerTenHealth >= 10)) {
					GameObject playerLowHealth;
					playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerLowHealth.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerTenHealth >= 25) {
					GameObject playerNormalHealth;
					playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerNormalHealth.transform.parent = gameObject.transform;
			 	}
				if(ScoreCount.PlayerTenEnergySwitch == 2) {
					GameObject playerDarkEnergy;
					playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerDarkEnergy.transform.parent = gameObject.transform;
			 	}
			 	if(ScoreCount.PlayerTenEnergySwitch < 2) {
					GameObject playerNormalEnergy;
					playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				 	playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerTenShieldBool[1] == false) {
					GameObject playerMass;
					playerMass = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject; 
			 		playerMass.transform.parent = gameObject.transform;
				}
				if(ScoreCount.PlayerTenShieldBool[1] == true) {
					GameObject playerMassShield;
					playerMassShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			 		playerMassShield.transform.parent = gameObject.transform;
				}
			}
		}
	}

	/// <summary>
	/// Slides the hole toward (1, 1) while keeping z, opens the well once the computed x and y both
	/// equal 1, then runs the countdown with its two warnings and final burst.
	/// </summary>
	void Update () {

		// The fields are refilled from the transform every frame, so each step starts from
		// wherever the transform is now.
		playerBlackHoleXpos = transform.position.x;
		playerBlackHoleYpos = transform.position.y;
		playerBlackHoleZpos = transform.position.z;
		
		// MoveTowards never overshoots, so it lands exactly on 1 and the equality tests below can
		// succeed. For example, from x = 1.04 with a step of 0.06 it returns 1.
		if(playerBlackHoleXpos != 1)
			playerBlackHoleXpos = Mathf.MoveTowards(playerBlackHoleXpos, 1f, playerBlackHoleMovement * Time.deltaTime);
		
		if(playerBlackHoleYpos != 1)
			playerBlackHoleYpos = Mathf.MoveTowards(playerBlackHoleYpos, 1f, playerBlackHoleMovement * Time.deltaTime);
			
		// Skips the transform write once both computed coordinates equal 1.
		if(playerBlackHoleXpos != 1 || playerBlackHoleYpos != 1)
			transform.position = new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos));
		
		// The test uses the values computed this frame, not the transform. The flag limits it to
		// one spawn, which happens at (1, 1) and the hole's current z.
		if(playerBlackHoleXpos == 1 && playerBlackHoleYpos == 1 && playerBlackHoleGravity == false) {
			playerBlackHoleGravityWell = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHoleGravityWell"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
			playerBlackHoleGravity = true;
		}
		
		if(playerBlackHoleGravity == true) {

			// The countdown starts only after the well exists, so the time spent sliding toward
			// the target is not counted.
			playerBlackHoleTime -= Time.deltaTime;
			
			// The int cast truncates, so this matches while 5 <= time < 6, and the flag stops it
			// repeating within that band. A single frame longer than one second could step over
			// the band without firing.
			if((int)playerBlackHoleTime == 5 && playerBlackHoleFivSecondWarning == false) {
				spawnExplosionParticle();
				// The first warning spawns one explosionParticle and one yellow-white particle;
				// the two-second warning spawns two of each.
				explosionParticleOne = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticleYellowWhite"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				playerBlackHoleFivSecondWarning = true;
			}
			// Same truncation rule for the band 2 <= time < 3.
			if((int)playerBlackHoleTime == 2 && playerBlackHoleTwoSecondWarning == false) {
				spawnExplosionParticle();
				spawnExplosionParticle();
				// Both yellow-white spawns store into explosionParticle, so the field ends with
				// the second; the first stays in the scene with no reference kept here.
				explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticleYellowWhite"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticleYellowWhite"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
				playerBlackHoleTwoSecondWarning = true;
			}					
			// Destroy takes effect after the current frame, and Update is not called on a
			// destroyed object, so this branch runs once.
			if(playerBlackHoleTime <= 0) {
				spawnExplosionParticle();
				spawnExplosionParticle();
				spawnExplosionParticle();
				spawnExplosionParticle();
				spawnExplosionParticle();
				// Removes the hole together with the visuals parented to it in Start. The well and
				// all the particles remain, because none of them were parented.
				Destroy(gameObject);
			}
		}
	}

	/// <summary>
	/// Spawns one explosionParticle at the position fields, which Update set this frame, and
	/// overwrites the explosionParticle field with it.
	/// </summary>
	void spawnExplosionParticle() {
		explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3((playerBlackHoleXpos), (playerBlackHoleYpos), (playerBlackHoleZpos)), Quaternion.identity) as GameObject;
	}

	/// <summary>
	/// Takes a player index 0 to 9 or a Cylo code 41 to 45 from OnTriggerEnter. It zeroes that
	/// target's entry in the shared static tables unless the target is on the hole's team.
	/// </summary>
	void OtherShipDetermine(int othSp) {
		if(othSp < 40) {
			// Compares the player's team value in column 0 with tmNum and sets that player's
			// cyloPlayerHealth entry to 0 when they differ. Teammates, including the owner, are
			// left alone.
			if(conflictModeCount.cyloPlayerCount[othSp,0] != tmNum)
				conflictModeCount.cyloPlayerHealth[othSp] = 0f;
		}
		// A value of exactly 40 matches neither branch and does nothing.
		if(othSp > 40) {
			// Turns a Cylo code into its number 1 to 5, which is compared with tmNum directly
			// rather than through cyloPlayerCount. For code 43 and tmNum 3 nothing happens;
			// otherwise the index becomes 2 and cyloStats[2,0] is set to 0.
			othSp -= 40;
			if(othSp != tmNum) {
				// The decrement comes after the team comparison, so 1 to 5 is matched against
				// tmNum and then becomes cyloStats rows 0 to 4.
				othSp -= 1;
				conflictModeCount.cyloStats[othSp,0] = 0;
			}
		}
	}

	/// <summary>
	/// Acts only while battle conflict mode is on. It walks the entering object's hierarchy looking
	/// for player ships and Cylos to pass to OtherShipDetermine.
	/// </summary>
	void OnTriggerEnter (Collider other) {
		
		if(ScoreCount.battleConflictModeActive == true) {
			Transform[] child;
			// The array holds the entering object's own transform and its active descendants.
			child = other.gameObject.GetComponentsInChildren<Transform>();
			int i;
			for(i=0; i<child.Length; i++) {
				// Every test below reads the parent, so transforms without a parent are skipped
				// and the parent lookups cannot hit null.
				if(child[i].gameObject.transform.parent != null) {
					// A player matches only when a transform with that player's tag sits directly
					// under the object named for that player's conflict ship. The index passed is
					// the player number minus one, which is that player's row in cyloPlayerCount.
					if(child[i].gameObject.transform.tag == "playerOne" && child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip") {
						OtherShipDetermine(0);
					}
					if(child[i].gameObject.transform.tag == "playerTwo" && child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip") {
						// Player two passes 1, and the calls that follow pass 2 to 9 for players
						// three to ten.
						OtherShipDetermine(1);
					}
					if(child[i].gameObject.transform.tag == "playerThr" && child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip") {
						OtherShipDetermine(2);
					}
					if(child[i].gameObject.transform.tag == "playerFor" && child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip") {
						OtherShipDetermine(3);
					}
					if(child[i].gameObject.transform.tag == "playerFiv" && child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip") {
						OtherShipDetermine(4);
					}
					if(child[i].gameObject.transform.tag == "playerSix" && child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip") {
						OtherShipDetermine(5);
					}
					if(child[i].gameObject.transform.tag == "playerSev" && child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip") {
						OtherShipDetermine(6);
					}
					if(child[i].gameObject.transform.tag == "playerEig" && child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip") {
						OtherShipDetermine(7);
					}
					if(child[i].gameObject.transform.tag == "playerNin" && child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip") {
						OtherShipDetermine(8);
					}
					if(child[i].gameObject.transform.tag == "playerTen" && child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip") {
						OtherShipDetermine(9);
					}
					// Cylo matches test the parent's tag and name, not the child's, so every child
					// directly under a matching Cylo causes a call; repeat calls write the same 0
					// again. The names map to codes 41 to 45 in the order shown.
					if(child[i].gameObject.transform.parent.gameObject.transform != null && child[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child[i].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo") {
						OtherShipDetermine(41);
					}
					if(child[i].gameObject.transform.parent.gameObject.transform != null && child[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child[i].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo") {
						OtherShipDetermine(42);
					}
					if(child[i].gameObject.transform.parent.gameObject.transform != null && child[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child[i].gameObject.transform.parent.gameObject.transform.name == "DarkCylo") {
						OtherShipDetermine(43);
					}
					if(child[i].gameObject.transform.parent.gameObject.transform != null && child[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child[i].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo") {
						OtherShipDetermine(44);
					}
					// BrownCylo passes 45, which OtherShipDetermine compares as 5 against tmNum
					// and, when they differ, writes at cyloStats row 4.
					if(child[i].gameObject.transform.parent.gameObject.transform != null && child[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child[i].gameObject.transform.parent.gameObject.transform.name == "BrownCylo") {
						OtherShipDetermine(45);
					}
				}
			}
		}
	}
}
