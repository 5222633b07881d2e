/*
 * Drives one bomb projectile owned by one of ten tagged players. It moves along its local right
 * axis each frame and carries indicator effects that mirror its owner's health, energy and shield
 * state at launch. When its trigger touches something, it applies damage to shared static counters
 * in ScoreCount, BattleModeCount and conflictModeCount. Start works out the owner from a tag in
 * the bomb's own hierarchy and stores a player number and a team number; every damage rule in
 * OnTriggerEnter depends on those values, and until Start has run both are zero. Update refreshes
 * the cached position that all spawned effects use and removes the bomb once it crosses fixed x
 * and y bounds. OnTriggerEnter runs a chain of independent mode sections keyed on static flags,
 * and sends conflict-mode hits through OtherShipDetermine.
 */
using UnityEngine;

/// <summary>
/// Start plays the AudioSource on this GameObject without checking for it. Without that component
/// GetComponent returns null, and Start throws before caching the position or choosing an owner.
/// Collisions reach this script only through OnTriggerEnter, so a trigger collider is what lets it
/// deal damage.
/// </summary>
public class PlayerHydroChloricMega : MonoBehaviour {
	/// <summary>
	/// Distance moved along transform.right on each Update call. It is not multiplied by
	/// Time.deltaTime, so speed per second follows the frame rate: at 60 frames per second the bomb
	/// covers 0.00004 × 60 = 0.0024 units per second, and at 30 it covers half that. The field is
	/// public, so a value serialized on the prefab or in the scene takes precedence over this
	/// initializer.
	/// </summary>
	public float playerHydroBombMovement = 0.00004f;
	/// <summary>
	/// Cached position, split into x, y and z. Start sets it from the spawn point. Update
	/// overwrites it before each move, so between frames it holds the position from the start of
	/// the last Update, one step behind the transform. Every effect this script spawns, in Start
	/// and in OnTriggerEnter, is placed at these coordinates rather than at a contact point.
	/// </summary>
	float playerHydroBombXpos;
	float playerHydroBombYpos;
	float playerHydroBombZpos;
	
	/// <summary>
	/// Owner number from 1 to 10, chosen in Start by which player tag is found. It stays 0 when no
	/// transform in the hierarchy carries a player tag. In that case no branch keyed on plNum runs:
	/// the bomb only moves, leaves the bounds and can still score a conflict hit as team 0.
	/// </summary>
	int plNum;
	
	GameObject smallExplosion;
	/// <summary>
	/// Damage per hit, as a float. The team-fire and battle arena sections subtract it once, so a
	/// player loses 25. OtherShipDetermine doubles it, so a conflict-mode ship or stone loses 50.
	/// </summary>
	float teamFireDamage = 25;
	
	/// <summary>
	/// Owner's team number, copied in Start from column 0 of row plNum − 1 of
	/// conflictModeCount.cyloPlayerCount. OtherShipDetermine compares targets against it so that
	/// ships of the owner's team and the owner's own stone take no damage.
	/// </summary>
	int tmNum;
	/// <summary>
	/// Becomes true once OtherShipDetermine applies a conflict hit. The conflict scan in
	/// OnTriggerEnter checks it before each transform. Nothing resets it, so after the first
	/// conflict hit, later conflict scans for this bomb end before examining anything.
	/// </summary>
	bool conflictHit;
	
	/// <summary>
	/// Plays the launch sound, caches the spawn position and works out ownership from tags. Each
	/// transform carrying a player tag sets plNum and tmNum and spawns three indicators parented to
	/// the bomb: health, energy and shield. All three are chosen from values read once at this
	/// moment, so later changes in ScoreCount do not swap the indicators on a bomb already in
	/// flight. If more than one transform carries a player tag, each spawns its own set, and the
	/// last match in the array decides plNum and tmNum.
	/// </summary>
	void Start(){
		
		// The sound plays once per bomb at spawn; nothing else in this script stops or restarts
		// it.
		this.GetComponent<AudioSource>().Play();
		
		// The position is cached before the tag loop because every indicator below is instantiated
		// at these coordinates.
		playerHydroBombXpos = transform.position.x;
		playerHydroBombYpos = transform.position.y;
		playerHydroBombZpos = transform.position.z;
		
		// GetComponentsInChildren includes this object's own transform, so the owner tag may sit
		// on the root or on any active child. Inactive children are not returned by default. The
		// array is captured before any indicator exists, so the effects parented to the bomb
		// inside the loop are never revisited by it.
		Transform[] transforms = this.GetComponentsInChildren<Transform>();
		for(int i = 0; i < transforms.Length; i++){
			//Player One
			if(transforms[i].gameObject.tag == "playerOne"){
				// Tags are compared with ==, so they must match these exact spellings, including
				// the short forms such as playerThr and playerFor used throughout the script.
				// plNum later selects the owner's hit prefab and determines which other players
				// count as targets.
				plNum = 1;
				// cyloPlayerCount rows are zero-based, so player one reads row 0. Column 0 is the
				// value OtherShipDetermine treats as a team, both for the owner here and for
				// target ships. It is read in every mode, even when conflict mode is off.
				tmNum = conflictModeCount.cyloPlayerCount[0, 0];
				// Health tiers: below 10 gives the very-low prefab, 10 up to but not including 25
				// gives the low one, and 25 or more gives the normal one. The ranges meet at 10
				// and 25 with no gap or overlap, so one health indicator is spawned. Example:
				// health 24.9 passes only the middle test, and health 25 passes only the last.
				if(ScoreCount.PlayerOneHealth < 10){
					// Instantiate returns an Object, and the as-cast turns it into the GameObject.
					// Parenting it to this transform makes the indicator ride along as Update
					// moves the bomb and go away when the bomb is destroyed.
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerHealthSmoke.transform.parent = this.transform;
				}
				// The lower bound is inclusive, so health of exactly 10 lands in this low tier
				// rather than the very-low one.
				if(ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				// This tier has no upper cap; any value of 25 or more gets the normal indicator.
				if(ScoreCount.PlayerOneHealth >= 25){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				// Energy indicator: a switch value of exactly 2 gets the dark prefab, and anything
				// below 2 gets the normal one. A value above 2 passes neither test, so no energy
				// indicator is spawned for it.
				if(ScoreCount.PlayerOneEnergySwitch == 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerOneEnergySwitch < 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerEnergySmoke.transform.parent = this.transform;
				}
				// The shield indicator reads only element 1 of the owner's shield array: false
				// spawns the small prefab and true the mega one, so one of the two is always
				// created. The array needs at least two elements, or this indexing throws before
				// the shield indicator is made.
				if(ScoreCount.PlayerOneShieldBool[1] == false){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerOneShieldBool[1] == true){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
			}
			
			// Player two repeats the player-one pattern against the PlayerTwo fields of ScoreCount
			// and row 1 of cyloPlayerCount. The tag tests are separate ifs, so every transform is
			// checked against all ten tags; since a transform has a single tag, at most one block
			// runs per transform.
			if(transforms[i].gameObject.tag == "playerTwo"){
				plNum = 2;
				tmNum = conflictModeCount.cyloPlayerCount[1, 0];
				if(ScoreCount.PlayerTwoHealth < 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTwoHealth >= 25){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTwoEnergySwitch == 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTwoEnergySwitch < 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTwoShieldBool[1] == false){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTwoShieldBool[1] == true){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
			}
			
			// Player three reads row 2 of cyloPlayerCount and the PlayerThr fields, following the
			// same thresholds as above.
			if(transforms[i].gameObject.tag == "playerThr"){
				plNum = 3;
				tmNum = conflictModeCount.cyloPlayerCount[2, 0];
				if(ScoreCount.PlayerThrHealth < 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerThrHealth >= 25){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerThrEnergySwitch == 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerThrEnergySwitch < 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerThrShieldBool[1] == false){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerThrShieldBool[1] == true){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
			}
			
			// Player four is the highest owner with branches in the team-fire and battle arena
			// sections of OnTriggerEnter; those sections have no code for plNum 5 to 10.
			if(transforms[i].gameObject.tag == "playerFor"){
				plNum = 4;
				tmNum = conflictModeCount.cyloPlayerCount[3, 0];
				if(ScoreCount.PlayerForHealth < 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerForHealth >= 25){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerForEnergySwitch == 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerForEnergySwitch < 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerForShieldBool[1] == false){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerForShieldBool[1] == true){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
			}
			
			// Owners five to ten get indicators and a team number here. In OnTriggerEnter they
			// reach only the colony hit effects and conflict mode, where friend or foe is decided
			// by tmNum rather than plNum.
			if(transforms[i].gameObject.tag == "playerFiv"){
				plNum = 5;
				tmNum = conflictModeCount.cyloPlayerCount[4, 0];
				if(ScoreCount.PlayerFivHealth < 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerFivHealth >= 25){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerFivEnergySwitch == 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerFivEnergySwitch < 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerFivShieldBool[1] == false){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerFivShieldBool[1] == true){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
			}
			
			// Player six reads row 5 of cyloPlayerCount; the health, energy and shield rules are
			// the same as for player one.
			if(transforms[i].gameObject.tag == "playerSix"){
				plNum = 6;
				tmNum = conflictModeCount.cyloPlayerCount[5, 0];
				if(ScoreCount.PlayerSixHealth < 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSixHealth >= 25){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSixEnergySwitch == 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSixEnergySwitch < 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSixShieldBool[1] == false){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSixShieldBool[1] == true){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
			}
			
			// Player seven reads row 6 and the PlayerSev fields.
			if(transforms[i].gameObject.tag == "playerSev"){
				plNum = 7;
				tmNum = conflictModeCount.cyloPlayerCount[6, 0];
				if(ScoreCount.PlayerSevHealth < 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSevHealth >= 25){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSevEnergySwitch == 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSevEnergySwitch < 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSevShieldBool[1] == false){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerSevShieldBool[1] == true){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
			}
			
			// Player eight reads row 7 and the PlayerEig fields.
			if(transforms[i].gameObject.tag == "playerEig"){
				plNum = 8;
				tmNum = conflictModeCount.cyloPlayerCount[7, 0];
				if(ScoreCount.PlayerEigHealth < 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerEigHealth >= 25){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerEigEnergySwitch == 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerEigEnergySwitch < 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerEigShieldBool[1] == false){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerEigShieldBool[1] == true){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
			}
			
			// Player nine reads row 8 and the PlayerNin fields.
			if(transforms[i].gameObject.tag == "playerNin"){
				plNum = 9;
				tmNum = conflictModeCount.cyloPlayerCount[8, 0];
				if(ScoreCount.PlayerNinHealth < 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerNinHealth >= 25){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerNinEnergySwitch == 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerNinEnergySwitch < 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerNinShieldBool[1] == false){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerNinShieldBool[1] == true){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
			}
			
			// Player ten reads row 9, the highest row this script indexes in cyloPlayerCount, so
			// the table needs at least ten rows for a player-ten bomb to start.
			if(transforms[i].gameObject.tag == "playerTen"){
				plNum = 10;
				tmNum = conflictModeCount.cyloPlayerCount[9, 0];
				if(ScoreCount.PlayerTenHealth < 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTenHealth >= 25){
					GameObject playerHealthSmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerHealthSmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTenEnergySwitch == 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTenEnergySwitch < 2){
					GameObject playerEnergySmoke = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 	playerEnergySmoke.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTenShieldBool[1] == false){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
				if(ScoreCount.PlayerTenShieldBool[1] == true){
					GameObject playerShield = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject; 			playerShield.transform.parent = this.transform;
				}
			}
		}
	}
	
	/// <summary>
	/// Moves the bomb one fixed step per frame and removes it once it leaves the bounds. The
	/// position is cached before the move, so the bounds test and any spawn in OnTriggerEnter use
	/// the pre-move position. Example, with transform.right along world x: a bomb at x = 4.99998
	/// steps to 5.00002 this frame but is destroyed only on the next Update, when the cached x
	/// reads 5.00002.
	/// </summary>
	void Update(){
		playerHydroBombXpos = transform.position.x;
		playerHydroBombYpos = transform.position.y;
		playerHydroBombZpos = transform.position.z;
		// transform.right is the bomb's local x axis in world space, so the bomb flies in whatever
		// direction it was rotated to when spawned and keeps that heading, since nothing here
		// changes its rotation.
		transform.position += transform.right * playerHydroBombMovement;
		
		//Coordinates
		if(playerHydroBombXpos > 5 || playerHydroBombYpos < -2 || playerHydroBombYpos > 4){
			// The bounds are x above 5, or y below −2 or above 4. There is no lower x limit and no
			// z limit, so a bomb travelling toward negative x is not removed by this test.
			// Destroying the bomb also removes the indicators parented to it in Start.
			Destroy(this.gameObject);
		}
	}
	
	/// <summary>
	/// Applies conflict-mode damage to one encoded target. Codes below 40 are zero-based player
	/// rows, 0 to 9 from the callers. Codes above 40 are stones, 41 to 45, which become numbers 1
	/// to 5 after subtracting 40. A code of exactly 40 passes neither test and does nothing. A hit
	/// subtracts teamFireDamage × 2 = 50, sets conflictHit and destroys the bomb; a target that
	/// shares the owner's team is skipped and the bomb stays alive.
	/// </summary>
	void OtherShipDetermine(int othSp){
			if(othSp < 40){
				// Friend or foe comes from column 0 of the target's row. Example: with tmNum 2, a
				// ship whose row holds 2 in column 0 is ignored whatever column 1 contains.
				if(conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum){
					// Damage also requires column 1 of the target's row to equal exactly 3. Any
					// other value leaves the target untouched and the bomb alive, and the caller's
					// scan moves on to the next transform.
					if(conflictModeCount.cyloPlayerCount[othSp, 1] == 3){
						// Ship health is held in a separate one-dimensional array indexed by the
						// same row, so cyloPlayerHealth needs at least ten entries for codes 0 to
						// 9.
						conflictModeCount.cyloPlayerHealth[othSp] -= (teamFireDamage * 2);
						// Destroy is deferred to the end of the frame, so the bomb still exists
						// when this returns. This flag is what makes the caller's loop stop
						// instead of landing further hits during the same trigger call.
						conflictHit = true;
						Destroy(this.gameObject);
					}
				}
			}
			// Example stone code: 43 becomes 3. If tmNum is 3, the stone is treated as the owner's
			// and skipped; otherwise row 2 of cyloStats loses 50 from column 0.
			if(othSp > 40){
				othSp -= 40;
				// A stone number is compared directly with tmNum, so stone n counts as belonging
				// to team n. Only after that comparison is it shifted down by one to a zero-based
				// cyloStats row.
				if(othSp != tmNum){
					othSp -= 1;
					conflictModeCount.cyloStats[othSp, 0] -= (teamFireDamage * 2);
					conflictHit = true;
					Destroy(this.gameObject);
				}
			}
		}
	
	/// <summary>
	/// Runs six independent sections in order. Each is a plain if, so several can act on one
	/// contact when their flags are all set. Only the first section looks at the tag of the
	/// collider itself; the others search every transform under it for a marker. Destroy is
	/// deferred until the end of the frame, so after one section destroys the bomb the later
	/// sections still run, and a player matched in two active sections loses 25 in each.
	/// </summary>
	void OnTriggerEnter(Collider other){
		//Colony Default Behaviour
		if(other.tag == "SS" || other.tag == "FS" || other.tag == "SA" || other.tag == "FA")
		{
			// Colony targets: a collider tagged SS, FS, SA or FA gets five copies of the owner's
			// hit-effect prefab at the cached position. This section deals no damage and does not
			// destroy the bomb. With plNum 0 none of the ten branches matches, so nothing spawns.
			if(plNum == 1){
				// All five instances share the same position and identity rotation, and the
				// returned references are not kept.
				for(int i = 0; i < 5; i += 1){
					// The cached position is the one taken at the start of the last Update, one
					// movement step behind the transform, not the exact point of contact.
					GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
				}
			}
			if(plNum == 2){
				for(int i = 0; i < 5; i += 1){
					GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
				}
			}
			if(plNum == 3){
				for(int i = 0; i < 5; i += 1){
					GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
				}
			}
			if(plNum == 4){
				for(int i = 0; i < 5; i += 1){
					GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
				}
			}
			if(plNum == 5){
				for(int i = 0; i < 5; i += 1){
					GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFiv"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
				}
			}
			if(plNum == 6){
				for(int i = 0; i < 5; i += 1){
					GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSix"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
				}
			}
			if(plNum == 7){
				for(int i = 0; i < 5; i += 1){
					GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSev"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
				}
			}
			if(plNum == 8){
				for(int i = 0; i < 5; i += 1){
					GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerEig"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
				}
			}
			if(plNum == 9){
				for(int i = 0; i < 5; i += 1){
					GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerNin"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
				}
			}
			// Owner ten uses the last of the ten per-player hit prefabs; the branches differ only
			// in the suffix of the resource path.
			if(plNum == 10){
				for(int i = 0; i < 5; i += 1){
					GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTen"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
				}
			}
		}
		
		//Players Cooperative Team Fire Behaviour
		
		if(ScoreCount.debugPlayerFriendlyFire == true){
		// Friendly-fire section, gated by ScoreCount.debugPlayerFriendlyFire and covering owners 1
		// to 4 only. A transform counts as a hit only if it has another player's tag and is named
		// exactly collider. The owner's own tag is never tested in its branch, so a bomb does not
		// damage its owner here. Tags five to ten are never tested, so those players take no
		// damage in this or the later team-fire sections.
		if(plNum == 1)
		{
			// The array includes the struck collider's own transform and its active descendants;
			// an inactive marker child is not returned and so does not count.
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				// A match subtracts 25 from that player's ScoreCount health with no floor, marks
				// the bomb for destruction and spawns five hit effects from the shooter's prefab.
				// The loop continues after Destroy, so two matching markers in one hierarchy cost
				// the target two hits.
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					// The effects spawned after Destroy still appear, because destruction happens
					// at the end of the frame and the spawn needs only the cached coordinates.
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
			// Owner two targets players one, three and four, with hit effects from the player-two
			// prefab.
			if(plNum == 2)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
			// Owner three targets players one, two and four, with hit effects from the
			// player-three prefab.
			if(plNum == 3)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
			// Owner four targets players one, two and three, with hit effects from the player-four
			// prefab.
			if(plNum == 4)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
		}
		
		//Colony Campaign Teams Behaviour
		if(ScoreCount.colonyCampaignTeamFireActive && ScoreCount.colonyCampaignActive){	
		// Colony campaign section: the same targets and 25-point hits as the debug section, active
		// only while both the campaign mode and its team-fire flag are set. If the debug flag is
		// also on, one contact passes through both sections and the target loses 50 in total.
		if(plNum == 1)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
		// Owner two's campaign branch mirrors its debug branch exactly: players one, three and
		// four, 25 each.
		if(plNum == 2)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}
		}
		if(plNum == 3)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
		// Owner four's campaign branch hits players one, two and three.
		if(plNum == 4)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
		}
		
		//Colony Warfare Teams Behaviour
		if(ScoreCount.colonyWarfareTeamFireActive && ScoreCount.colonyWarfareActive){	
		// Colony warfare section, requiring both the warfare mode and its team-fire flag, with the
		// same targets and 25-point hits as the campaign section. Its flags are read separately
		// from the campaign ones, so with both modes' flags on, a hit is applied once per section.
		if(plNum == 1)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
		// Owner two's warfare branch hits players one, three and four.
		if(plNum == 2)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}
		}
		if(plNum == 3)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
		// Owner four's warfare branch hits players one, two and three.
		if(plNum == 4)
		{
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
		}
		
		//Battle Arena Tournament Behaviour
		if(ScoreCount.battleArenaModeActive){
		// Battle arena section: the same marker matching as the team-fire sections, plus a kill
		// credited to the shooter's counter in BattleModeCount whenever a hit leaves the target at
		// or below zero. Example: PlayerTwoHealth 20 drops to −5 and playerOneBattleKills rises by
		// 1; health 30 drops to 5 and no kill is counted.
		if(plNum == 1){
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					// The test reads health only after the subtraction. A hit on a player already
					// at or below zero therefore also adds a kill, and one contact that also
					// passes an earlier active section can reach zero there and be counted here.
					if(ScoreCount.PlayerTwoHealth <= 0){
						BattleModeCount.playerOneBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					if(ScoreCount.PlayerThrHealth <= 0){
						BattleModeCount.playerOneBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					if(ScoreCount.PlayerForHealth <= 0){
						BattleModeCount.playerOneBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
		// Kills from owner two always go to playerTwoBattleKills, whichever of players one, three
		// or four fell.
		if(plNum == 2){
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					if(ScoreCount.PlayerOneHealth <= 0){
						BattleModeCount.playerTwoBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					if(ScoreCount.PlayerThrHealth <= 0){
						BattleModeCount.playerTwoBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					if(ScoreCount.PlayerForHealth <= 0){
						BattleModeCount.playerTwoBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}
		}
		// Kills from owner three go to playerThrBattleKills for hits on players one, two and four.
		if(plNum == 3){
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					if(ScoreCount.PlayerOneHealth <= 0){
						BattleModeCount.playerThrBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					if(ScoreCount.PlayerTwoHealth <= 0){
						BattleModeCount.playerThrBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerForHealth -= teamFireDamage;
					if(ScoreCount.PlayerForHealth <= 0){
						BattleModeCount.playerThrBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
		// Kills from owner four go to playerForBattleKills for hits on players one, two and three.
		if(plNum == 4){
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			for(int j = 0; j < transformsCollider.Length; j++){
				if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerOneHealth -= teamFireDamage;
					if(ScoreCount.PlayerOneHealth <= 0){
						BattleModeCount.playerForBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerTwoHealth -= teamFireDamage;
					if(ScoreCount.PlayerTwoHealth <= 0){
						BattleModeCount.playerForBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
				if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].transform.gameObject.name == "collider"){
					ScoreCount.PlayerThrHealth -= teamFireDamage;
					if(ScoreCount.PlayerThrHealth <= 0){
						BattleModeCount.playerForBattleKills += 1;
					}
					Destroy(this.gameObject);
						for(int i = 0; i < 5; i += 1){
							GameObject playerWeaponHitOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(playerHydroBombXpos, playerHydroBombYpos, playerHydroBombZpos), Quaternion.identity) as GameObject;
						}
				}
			}	
		}
		}
		
		//Battle Conflict Mode
		if(ScoreCount.battleConflictModeActive){
		
			// Conflict mode scans the struck hierarchy for a player's conflict ship or a Cylo
			// stone and passes an encoded target to OtherShipDetermine. Unlike the sections above,
			// it ignores plNum, identifies targets by tag together with parent name, and decides
			// friend or foe by team number. That is why owners five to ten and targets five to ten
			// take part only here.
			Transform[] transformsCollider = other.GetComponentsInChildren<Transform>();
			// The !conflictHit guard is checked before each transform, so the scan ends right
			// after the transform that produced a hit. A skipped same-team target leaves the flag
			// false, so the scan continues.
			for(int j = 0; j < transformsCollider.Length && !conflictHit; j++){
				// Both ship and stone targets are recognized through the parent, so a transform
				// with no parent, such as the struck object when it is a scene root, is skipped
				// before its parent is read.
				if(transformsCollider[j].transform.parent != null){
					// A ship part counts when its own tag is that player's and its parent is named
					// PlayerXConflictShip for the same player, where X is the short form used in
					// the tag. The player is passed as a zero-based row, so player one becomes 0.
					if(transformsCollider[j].transform.gameObject.tag == "playerOne" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip"){
						OtherShipDetermine(0);
					}
					// Player two's ship is code 1, matching row 1 of cyloPlayerCount and index 1
					// of cyloPlayerHealth in OtherShipDetermine.
					if(transformsCollider[j].transform.gameObject.tag == "playerTwo" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip"){
						OtherShipDetermine(1);
					}
					if(transformsCollider[j].transform.gameObject.tag == "playerThr" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip"){
						OtherShipDetermine(2);
					}
					if(transformsCollider[j].transform.gameObject.tag == "playerFor" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip"){
						OtherShipDetermine(3);
					}
					if(transformsCollider[j].transform.gameObject.tag == "playerFiv" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip"){
						OtherShipDetermine(4);
					}
					if(transformsCollider[j].transform.gameObject.tag == "playerSix" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip"){
						OtherShipDetermine(5);
					}
					if(transformsCollider[j].transform.gameObject.tag == "playerSev" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip"){
						OtherShipDetermine(6);
					}
					if(transformsCollider[j].transform.gameObject.tag == "playerEig" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip"){
						OtherShipDetermine(7);
					}
					if(transformsCollider[j].transform.gameObject.tag == "playerNin" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip"){
						OtherShipDetermine(8);
					}
					if(transformsCollider[j].transform.gameObject.tag == "playerTen" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip"){
						// Player ten maps to 9, the highest ship code. All ship codes stay below
						// 40, so they always take the ship branch of OtherShipDetermine.
						OtherShipDetermine(9);
					}
					//Check for if we shot the opponent's stellar cylonite stones.
					if(transformsCollider[j].gameObject.transform.parent.gameObject.transform != null){
						// Stones are matched on the parent alone: tag Cylo plus one of five names,
						// encoded 41 to 45. The order of the names fixes the stone's number after
						// OtherShipDetermine subtracts 40: GreenRedCylo 1, BlueVioletCylo 2,
						// DarkCylo 3, WhiteCylo 4, BrownCylo 5.
						if(transformsCollider[j].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							OtherShipDetermine(41);
						}
						if(transformsCollider[j].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo"){
							OtherShipDetermine(42);
						}
						if(transformsCollider[j].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "DarkCylo"){
							OtherShipDetermine(43);
						}
						if(transformsCollider[j].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo"){
							OtherShipDetermine(44);
						}
						if(transformsCollider[j].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && transformsCollider[j].gameObject.transform.parent.gameObject.transform.name == "BrownCylo"){
							// BrownCylo is code 45. OtherShipDetermine turns it into 5 for the
							// comparison with tmNum, then into row 4 of cyloStats, so that table
							// needs at least five rows.
							OtherShipDetermine(45);
						}
					}
				}	
			}
		}
	}
}
