/*
 * Runs one secondary projectile in Unity. Start finds the player tag on the projectile or one of
 * its children. It records that player's number and team, then attaches effect prefabs chosen from
 * the player's current health, energy and shield state in ScoreCount. Update moves the projectile
 * along its local right axis and removes it once its cached position leaves a fixed box.
 * OnTriggerEnter runs several independent checks on whatever it touches: an explosion for listed
 * tags, score for ADS_Green hits, health loss under the friendly-fire, colony and arena mode
 * flags, and team-checked conflict damage routed through OtherShipDetermine. plNum and tmNum are
 * set only in Start and stay 0 when no player tag is found.
 */
using UnityEngine;

/// <summary>
/// Keeps no references to other components; all game state it reads or changes sits in static
/// fields reached through the ScoreCount, conflictModeCount and BattleModeCount types.
/// </summary>
public class PlayerXenonSecondary : MonoBehaviour {
	
	/// <summary>
	/// Position cached in Start and at the start of each Update, before the move, and reused as the
	/// spawn point for effects and the explosion.
	/// </summary>
	float playerXenonSecondaryXpos;
	/// <summary>
	/// Y part of the cached position; Update removes the projectile when this is below -2 or above
	/// 4.
	/// </summary>
	float playerXenonSecondaryYpos;
	/// <summary>
	/// Z part of the cached position, used only as the depth at which effects and the explosion are
	/// spawned.
	/// </summary>
	float playerXenonSecondaryZpos;
	
	/// <summary>
	/// Distance moved along transform.right on every Update call. It is not scaled by frame time,
	/// so at 60 calls per second the projectile covers 6 units per second, and at 30 calls it
	/// covers 3.
	/// </summary>
	float playerXenonSecondaryMovement = 0.1f;
	/// <summary>
	/// Base hit value: player-on-player hits subtract it once, 10 per hit, while OtherShipDetermine
	/// subtracts it doubled, 20 per hit.
	/// </summary>
	float teamFireDamage = 10;
	/// <summary>
	/// Holds the explosion spawned by OnTriggerEnter. The explosion is created without a parent, so
	/// it stays in the scene after this projectile is destroyed.
	/// </summary>
	GameObject smallExplosion;
	
	/// <summary>
	/// Firing player's number, 1 to 10, set from the tag matched in Start. The friendly-fire,
	/// colony and arena blocks in OnTriggerEnter only act for values 1 to 4, and 0 means no player
	/// tag was found.
	/// </summary>
	int plNum;
	/// <summary>
	/// Firing player's team, copied in Start from column 0 of that player's row in
	/// conflictModeCount.cyloPlayerCount. OtherShipDetermine compares each target's team with it so
	/// that same-team hits do nothing.
	/// </summary>
	int tmNum;
	
	/// <summary>
	/// Runs once before this object's first Update. The position is cached first because every
	/// effect spawned below is placed at it.
	/// </summary>
	void Start(){
		playerXenonSecondaryXpos = transform.position.x;
		playerXenonSecondaryYpos = transform.position.y;
		playerXenonSecondaryZpos = transform.position.z;
		//Find all children of the gameObject
		Transform[] allChildren = GetComponentsInChildren<Transform>();
		// GetComponentsInChildren includes this object's own transform, so a player tag on the
		// projectile itself counts as well as one on a child. Each tagged transform runs its whole
		// block, so two tagged transforms would attach two full sets of effects, and the last
		// match decides plNum and tmNum.
		foreach (Transform child in allChildren){
			//Change variables depending on attacking player
			if (child.gameObject.tag == "playerOne") {
				// Player one reads row 0 of cyloPlayerCount; in every block the row read is plNum
				// minus 1.
				plNum = 1;
				tmNum = conflictModeCount.cyloPlayerCount[0,0];
				//Player Shields
				if (ScoreCount.PlayerOneHealth < 10){
					// Health picks one of three prefabs: below 10 very low, 10 to 24 low, above 25
					// normal. For example, health 12 fails the first test, passes the second and
					// fails the third, so only playerLowHealth is attached.
					GameObject playerDamage1;
					// Resources.Load finds the prefab by its path under a Resources folder at run
					// time; if the path does not resolve it returns null and Instantiate fails on
					// it.
					playerDamage1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					// Parenting makes the effect follow the projectile and go with it, because
					// destroying a GameObject also destroys its children.
					playerDamage1.transform.parent = transform;
				}
				if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10){
					GameObject playerDamage2;
					playerDamage2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage2.transform.parent = transform;
				}
				if (ScoreCount.PlayerOneHealth > 25){
					GameObject playerDamage3;
					playerDamage3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage3.transform.parent = transform;
				}
				//Player Energy Damage
				if (ScoreCount.PlayerOneEnergySwitch == 2){
					// An energy switch value of exactly 2 attaches the dark energy effect, and any
					// value below 2 attaches the normal energy effect.
					GameObject playerDamageDarkE;
					playerDamageDarkE = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamageDarkE.transform.parent = transform;
				}
				if (ScoreCount.PlayerOneEnergySwitch < 2){
					GameObject playerDamage0;
					playerDamage0 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage0.transform.parent = transform;
				}
				//Smaller shield
				if (ScoreCount.PlayerOneShieldBool[1] == false){
					// Element 1 of the shield flag array chooses the shield prefab. The false and
					// true tests cover both cases, so each matching transform gets exactly one
					// shield effect.
					GameObject smallShield;
					smallShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					smallShield.transform.parent = transform;
				}
				if (ScoreCount.PlayerOneShieldBool[1] == true){
					GameObject bigShield;
					bigShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					bigShield.transform.parent = transform;
				}
			}	
			if (child.gameObject.tag == "playerTwo") {
				// Player two reads row 1. Each block below repeats the same health, energy and
				// shield choices against that player's own ScoreCount fields.
				plNum = 2;
				tmNum = conflictModeCount.cyloPlayerCount[1,0];
				//Player Shields
				if (ScoreCount.PlayerTwoHealth < 10){
					GameObject playerDamage1;
					playerDamage1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage1.transform.parent = transform;
				}
				if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10){
					GameObject playerDamage2;
					playerDamage2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage2.transform.parent = transform;
				}
				if (ScoreCount.PlayerTwoHealth > 25){
					GameObject playerDamage3;
					playerDamage3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage3.transform.parent = transform;
				}
				//Player Energy Damage
				if (ScoreCount.PlayerTwoEnergySwitch == 2){
					GameObject playerDamageDarkE;
					playerDamageDarkE = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamageDarkE.transform.parent = transform;
				}
				if (ScoreCount.PlayerTwoEnergySwitch < 2){
					GameObject playerDamage0;
					playerDamage0 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage0.transform.parent = transform;
				}
				//Smaller Shield
				if (ScoreCount.PlayerTwoShieldBool[1] == false){
					GameObject smallShield;
					smallShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					smallShield.transform.parent = transform;
				}
				if (ScoreCount.PlayerTwoShieldBool[1] == true){
					GameObject bigShield;
					bigShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					bigShield.transform.parent = transform;
				}
			}
			if (child.gameObject.tag == "playerThr") {
				// Player three: plNum 3, team taken from row 2.
				plNum = 3;
				tmNum = conflictModeCount.cyloPlayerCount[2,0];
				//Player Shields
				if (ScoreCount.PlayerThrHealth < 10){
					GameObject playerDamage1;
					playerDamage1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage1.transform.parent = transform;
				}
				if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10){
					GameObject playerDamage2;
					playerDamage2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage2.transform.parent = transform;
				}
				if (ScoreCount.PlayerThrHealth > 25){
					GameObject playerDamage3;
					playerDamage3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage3.transform.parent = transform;
				}
				//Player Energy Damage
				if (ScoreCount.PlayerThrEnergySwitch == 2){
					GameObject playerDamageDarkE;
					playerDamageDarkE = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamageDarkE.transform.parent = transform;
				}
				if (ScoreCount.PlayerThrEnergySwitch < 2){
					GameObject playerDamage0;
					playerDamage0 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage0.transform.parent = transform;
				}
				//Smaller Shield
				if (ScoreCount.PlayerThrShieldBool[1] == false){
					GameObject smallShield;
					smallShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					smallShield.transform.parent = transform;
				}
				if (ScoreCount.PlayerThrShieldBool[1] == true){
					GameObject bigShield;
					bigShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					bigShield.transform.parent = transform;
				}
			}
			if (child.gameObject.tag == "playerFor") {
				// Player four is the highest number that the friendly-fire, colony and arena
				// blocks in OnTriggerEnter act on.
				plNum = 4;
				tmNum = conflictModeCount.cyloPlayerCount[3,0];
				//Player Shields
				if (ScoreCount.PlayerForHealth < 10){
					GameObject playerDamage1;
					playerDamage1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage1.transform.parent = transform;
				}
				if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10){
					GameObject playerDamage2;
					playerDamage2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage2.transform.parent = transform;
				}
				if (ScoreCount.PlayerForHealth > 25){
					GameObject playerDamage3;
					playerDamage3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage3.transform.parent = transform;
				}
				//Player Energy Damage
				if (ScoreCount.PlayerForEnergySwitch == 2){
					GameObject playerDamageDarkE;
					playerDamageDarkE = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamageDarkE.transform.parent = transform;
				}
				if (ScoreCount.PlayerForEnergySwitch < 2){
					GameObject playerDamage0;
					playerDamage0 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage0.transform.parent = transform;
				}
				//Smaller Shield
				if (ScoreCount.PlayerForShieldBool[1] == false){
					GameObject smallShield;
					smallShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					smallShield.transform.parent = transform;
				}
				if (ScoreCount.PlayerForShieldBool[1] == true){
					GameObject bigShield;
					bigShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					bigShield.transform.parent = transform;
				}
			}
			if (child.gameObject.tag == "playerFiv") {
				// Players five to ten are given a number and team here, but their shots only deal
				// damage through the conflict block in OnTriggerEnter, which uses tmNum rather
				// than plNum.
				plNum = 5;
				tmNum = conflictModeCount.cyloPlayerCount[4,0];
				//Player Shields
				if (ScoreCount.PlayerFivHealth < 10){
					GameObject playerDamage1;
					playerDamage1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage1.transform.parent = transform;
				}
				if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10){
					GameObject playerDamage2;
					playerDamage2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage2.transform.parent = transform;
				}
				if (ScoreCount.PlayerFivHealth > 25){
					GameObject playerDamage3;
					playerDamage3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage3.transform.parent = transform;
				}
				//Player Energy Damage
				if (ScoreCount.PlayerFivEnergySwitch == 2){
					GameObject playerDamageDarkE;
					playerDamageDarkE = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamageDarkE.transform.parent = transform;
				}
				if (ScoreCount.PlayerFivEnergySwitch < 2){
					GameObject playerDamage0;
					playerDamage0 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage0.transform.parent = transform;
				}
				//Smaller Shield
				if (ScoreCount.PlayerFivShieldBool[1] == false){
					GameObject smallShield;
					smallShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					smallShield.transform.parent = transform;
				}
				if (ScoreCount.PlayerFivShieldBool[1] == true){
					GameObject bigShield;
					bigShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					bigShield.transform.parent = transform;
				}
			}
			if (child.gameObject.tag == "playerSix") {
				// Player six: plNum 6, team taken from row 5.
				plNum = 6;
				tmNum = conflictModeCount.cyloPlayerCount[5,0];
				//Player Shields
				if (ScoreCount.PlayerSixHealth < 10){
					GameObject playerDamage1;
					playerDamage1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage1.transform.parent = transform;
				}
				if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10){
					GameObject playerDamage2;
					playerDamage2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage2.transform.parent = transform;
				}
				if (ScoreCount.PlayerSixHealth > 25){
					GameObject playerDamage3;
					playerDamage3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage3.transform.parent = transform;
				}
				//Player Energy Damage
				if (ScoreCount.PlayerSixEnergySwitch == 2){
					GameObject playerDamageDarkE;
					playerDamageDarkE = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamageDarkE.transform.parent = transform;
				}
				if (ScoreCount.PlayerSixEnergySwitch < 2){
					GameObject playerDamage0;
					playerDamage0 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage0.transform.parent = transform;
				}
				//Smaller Shield
				if (ScoreCount.PlayerSixShieldBool[1] == false){
					GameObject smallShield;
					smallShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					smallShield.transform.parent = transform;
				}
				if (ScoreCount.PlayerSixShieldBool[1] == true){
					GameObject bigShield;
					bigShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					bigShield.transform.parent = transform;
				}
			}
			if (child.gameObject.tag == "playerSev") {
				// Player seven: plNum 7, team taken from row 6.
				plNum = 7;
				tmNum = conflictModeCount.cyloPlayerCount[6,0];
				//Player Shields
				if (ScoreCount.PlayerSevHealth < 10){
					GameObject playerDamage1;
					playerDamage1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage1.transform.parent = transform;
				}
				if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10){
					GameObject playerDamage2;
					playerDamage2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage2.transform.parent = transform;
				}
				if (ScoreCount.PlayerSevHealth > 25){
					GameObject playerDamage3;
					playerDamage3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage3.transform.parent = transform;
				}
				//Player Energy Damage
				if (ScoreCount.PlayerSevEnergySwitch == 2){
					GameObject playerDamageDarkE;
					playerDamageDarkE = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamageDarkE.transform.parent = transform;
				}
				if (ScoreCount.PlayerSevEnergySwitch < 2){
					GameObject playerDamage0;
					playerDamage0 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage0.transform.parent = transform;
				}
				//Smaller Shield
				if (ScoreCount.PlayerSevShieldBool[1] == false){
					GameObject smallShield;
					smallShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					smallShield.transform.parent = transform;
				}
				if (ScoreCount.PlayerSevShieldBool[1] == true){
					GameObject bigShield;
					bigShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					bigShield.transform.parent = transform;
				}
			}
			if (child.gameObject.tag == "playerEig") {
				// Player eight: plNum 8, team taken from row 7.
				plNum = 8;
				tmNum = conflictModeCount.cyloPlayerCount[7,0];
				//Player Shields
				if (ScoreCount.PlayerEigHealth < 10){
					GameObject playerDamage1;
					playerDamage1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage1.transform.parent = transform;
				}
				if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10){
					GameObject playerDamage2;
					playerDamage2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage2.transform.parent = transform;
				}
				if (ScoreCount.PlayerEigHealth > 25){
					GameObject playerDamage3;
					playerDamage3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage3.transform.parent = transform;
				}
				//Player Energy Damage
				if (ScoreCount.PlayerEigEnergySwitch == 2){
					GameObject playerDamageDarkE;
					playerDamageDarkE = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamageDarkE.transform.parent = transform;
				}
				if (ScoreCount.PlayerEigEnergySwitch < 2){
					GameObject playerDamage0;
					playerDamage0 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage0.transform.parent = transform;
				}
				//Smaller Shield
				if (ScoreCount.PlayerEigShieldBool[1] == false){
					GameObject smallShield;
					smallShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					smallShield.transform.parent = transform;
				}
				if (ScoreCount.PlayerEigShieldBool[1] == true){
					GameObject bigShield;
					bigShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					bigShield.transform.parent = transform;
				}
			}
			if (child.gameObject.tag == "playerNin") {
				// Player nine: plNum 9, team taken from row 8.
				plNum = 9;
				tmNum = conflictModeCount.cyloPlayerCount[8,0];
				//Player Shields
				if (ScoreCount.PlayerNinHealth < 10){
					GameObject playerDamage1;
					playerDamage1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage1.transform.parent = transform;
				}
				if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10){
					GameObject playerDamage2;
					playerDamage2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage2.transform.parent = transform;
				}
				if (ScoreCount.PlayerNinHealth > 25){
					GameObject playerDamage3;
					playerDamage3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage3.transform.parent = transform;
				}
				//Player Energy Damage
				if (ScoreCount.PlayerNinEnergySwitch == 2){
					GameObject playerDamageDarkE;
					playerDamageDarkE = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamageDarkE.transform.parent = transform;
				}
				if (ScoreCount.PlayerNinEnergySwitch < 2){
					GameObject playerDamage0;
					playerDamage0 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage0.transform.parent = transform;
				}
				//Smaller Shield
				if (ScoreCount.PlayerNinShieldBool[1] == false){
					GameObject smallShield;
					smallShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					smallShield.transform.parent = transform;
				}
				if (ScoreCount.PlayerNinShieldBool[1] == true){
					GameObject bigShield;
					bigShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					bigShield.transform.parent = transform;
				}
			}
			if (child.gameObject.tag == "playerTen") {
				// Player ten reads row 9, the last row this class reads from cyloPlayerCount.
				plNum = 10;
				tmNum = conflictModeCount.cyloPlayerCount[9,0];
				//Player Shields
				if (ScoreCount.PlayerTenHealth < 10){
					GameObject playerDamage1;
					playerDamage1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage1.transform.parent = transform;
				}
				if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10){
					GameObject playerDamage2;
					playerDamage2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage2.transform.parent = transform;
				}
				if (ScoreCount.PlayerTenHealth > 25){
					GameObject playerDamage3;
					playerDamage3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage3.transform.parent = transform;
				}
				//Player Energy Damage
				if (ScoreCount.PlayerTenEnergySwitch == 2){
					GameObject playerDamageDarkE;
					playerDamageDarkE = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamageDarkE.transform.parent = transform;
				}
				if (ScoreCount.PlayerTenEnergySwitch < 2){
					GameObject playerDamage0;
					playerDamage0 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					playerDamage0.transform.parent = transform;
				}
				//Smaller Shield
				if (ScoreCount.PlayerTenShieldBool[1] == false){
					GameObject smallShield;
					smallShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					smallShield.transform.parent = transform;
				}
				if (ScoreCount.PlayerTenShieldBool[1] == true){
					GameObject bigShield;
					bigShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
					bigShield.transform.parent = transform;
				}
			}
		}
	}
	
	/// <summary>
	/// Caches the position before moving. The bounds tests and any explosion spawned before the
	/// next Update therefore use the position from the start of this frame, one step behind where
	/// the projectile actually is.
	/// </summary>
	void Update () {
		playerXenonSecondaryXpos = transform.position.x;
		playerXenonSecondaryYpos = transform.position.y;
		playerXenonSecondaryZpos = transform.position.z;
		
		// Moves along the object's own right axis, so the rotation given at spawn sets the
		// direction of travel. A projectile at x = 4.95 heading along world +x reaches 5.05 this
		// frame, but it is only removed on the next Update, when the cached x is above 5.
		transform.position = transform.position + transform.right*playerXenonSecondaryMovement;
		
		//Destroy the object if it goes out of a certain boundary
		if (playerXenonSecondaryXpos > 5){
			Destroy(gameObject);
		}
		if (playerXenonSecondaryYpos < -2){
			Destroy(gameObject);
		}
		if (playerXenonSecondaryYpos > 4){
			Destroy(gameObject);
		}
	}
	/// <summary>
	/// Applies one conflict-mode hit. othSp is either a player row, 0 to 9, or 40 plus a Cylo
	/// faction number, 41 to 45. The value 40 itself matches neither branch and does nothing.
	/// </summary>
	void OtherShipDetermine(int othSp){
		//Compare data
		if (othSp < 40){
			// Same-team hits are skipped by comparing the target's team in column 0 with tmNum.
			if (conflictModeCount.cyloPlayerCount[othSp,0] != tmNum){
				// Damage also requires the target's column 1 to hold 3. Otherwise the projectile
				// keeps going untouched.
				if (conflictModeCount.cyloPlayerCount[othSp,1] == 3){
					// Doubled damage: 10 times 2 takes 20 from the target's entry in
					// cyloPlayerHealth, then the projectile is scheduled for removal.
					conflictModeCount.cyloPlayerHealth[othSp] -= teamFireDamage*2;
					Destroy(gameObject);
				}
			}
		}
		if (othSp > 40){
			// Removing the offset leaves the faction number 1 to 5, which is compared directly
			// with tmNum, so team numbers here are treated as starting at 1.
			othSp -= 40;
			if (othSp != tmNum){
				// Converted to a zero-based row only after the team test. For example, 43 becomes
				// 3; with tmNum 1 the test passes, the row becomes 2, and cyloStats[2,0] drops by
				// 20.
				othSp--;
				conflictModeCount.cyloStats[othSp,0] -= teamFireDamage*2;
				Destroy(gameObject);
			}
		}
	}
	
	//Colliders!
	public void OnTriggerEnter(Collider other){
		//Get tag of colliding object
		if (other.tag == "ADS_Green" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADF_Ice" || other.tag == "ADF_Red"|| other.tag =="ADS_Xenon" || other.tag == "ADS_Ice"){
			//Create explosion and destroy gameobject
			smallExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionXenon"),new Vector3(playerXenonSecondaryXpos,playerXenonSecondaryYpos,playerXenonSecondaryZpos),Quaternion.identity) as GameObject;
			// Destroy takes effect only at the end of the frame, so the rest of this method still
			// runs. Every block below is an independent if, so one contact can match several of
			// them.
			Destroy (gameObject);
		}
		//Compare tags for score and destruction
		if (other.tag == "ADS_Green"){
			// Element 0 is the projectile's own transform, so this tests the projectile's tag
			// rather than a child's. Only shots tagged for players one to four score here.
			Transform[] allChildren = GetComponentsInChildren<Transform>();
			if ((allChildren[0].gameObject.tag == "playerOne") == true){
				// Each ADS_Green hit adds a flat 50 to the firing player's score.
				ScoreCount.PlayerOneScore += 50;
			}
			if ((allChildren[0].gameObject.tag == "playerTwo") == true){
				ScoreCount.PlayerTwoScore += 50;
			}
			if ((allChildren[0].gameObject.tag == "playerThr") == true){
				ScoreCount.PlayerThrScore += 50;
			}
			if ((allChildren[0].gameObject.tag == "playerFor") == true){
				ScoreCount.PlayerForScore += 50;
			}
		}
		//If Friendly Fire is on!
		if (ScoreCount.debugPlayerFriendlyFire == true){
			// Debug friendly fire: a player-one shot can damage players two to four. plNum values
			// 0 and 5 to 10 match no branch in this block.
			if (plNum == 1){
				// Searches the hit object and all its descendants. A transform counts as a hit on
				// a player only if it carries that player's tag and is named collider.
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							// Takes 10 from player two. Because Destroy is deferred, the loop
							// keeps scanning, and a hit object holding several matching collider
							// children loses 10 for each of them.
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player two's shots run the same scan but leave out the playerTwo tag, so a shot
			// never damages the player who fired it.
			if (plNum == 2){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player three's shots: same scan, leaving out playerThr.
			if (plNum == 3){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player four's shots: same scan, leaving out playerFor.
			if (plNum == 4){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
		}
		//Colony Campaign team fire
		if (ScoreCount.colonyCampaignTeamFireActive == true && ScoreCount.colonyCampaignActive == true){
			// Colony Campaign team fire needs both the team-fire flag and the campaign flag. The
			// checks match the debug block, so if the debug flag is also true, one contact
			// subtracts 10 twice.
			if (plNum == 1){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player two in the campaign: damages players one, three and four.
			if (plNum == 2){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player three in the campaign: damages players one, two and four.
			if (plNum == 3){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player four in the campaign: damages players one to three.
			if (plNum == 4){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
		}
		//Colony Warfare team fire
		if (ScoreCount.colonyWarfareTeamFireActive == true && ScoreCount.colonyWarfareActive == true){
			// Colony Warfare checks its own pair of flags and otherwise repeats the same scans and
			// the same 10-point damage.
			if (plNum == 1){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player two in warfare: damages players one, three and four.
			if (plNum == 2){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player three in warfare: damages players one, two and four.
			if (plNum == 3){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player four in warfare: damages players one to three.
			if (plNum == 4){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							Destroy (gameObject);
						}
					}
				}	
			}
		}
		//Battle Arena mode, detect player!
		if (ScoreCount.battleArenaModeActive == true){
			// Battle arena: the same damage as above, plus a kill for the shooter when the
			// target's health is at or below 0 after the subtraction.
			if (plNum == 1){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							// Example: player two at 10 health takes 10, reaches 0, and player
							// one's battle kill count rises by 1. At 15 health the target would
							// stop at 5 and no kill is counted.
							if (ScoreCount.PlayerTwoHealth <= 0){
								BattleModeCount.playerOneBattleKills++;
							}
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							if (ScoreCount.PlayerThrHealth <= 0){
								BattleModeCount.playerOneBattleKills++;
							}
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							if (ScoreCount.PlayerForHealth <= 0){
								BattleModeCount.playerOneBattleKills++;
							}
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player two's arena hits add their kills to playerTwoBattleKills.
			if (plNum == 2){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							if (ScoreCount.PlayerOneHealth <= 0){
								BattleModeCount.playerTwoBattleKills++;
							}
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							if (ScoreCount.PlayerThrHealth <= 0){
								BattleModeCount.playerTwoBattleKills++;
							}
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							if (ScoreCount.PlayerForHealth <= 0){
								BattleModeCount.playerTwoBattleKills++;
							}
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player three's arena hits add their kills to playerThrBattleKills.
			if (plNum == 3){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							if (ScoreCount.PlayerOneHealth <= 0){
								BattleModeCount.playerThrBattleKills++;
							}
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							if (ScoreCount.PlayerTwoHealth <= 0){
								BattleModeCount.playerThrBattleKills++;
							}
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerFor") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth -= teamFireDamage;
							if (ScoreCount.PlayerForHealth <= 0){
								BattleModeCount.playerThrBattleKills++;
							}
							Destroy (gameObject);
						}
					}
				}	
			}
			// Player four's arena hits add their kills to playerForBattleKills.
			if (plNum == 4){
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren){
					if ((child.gameObject.tag == "playerOne") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth -= teamFireDamage;
							if (ScoreCount.PlayerOneHealth <= 0){
								BattleModeCount.playerForBattleKills++;
							}
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerTwo") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth -= teamFireDamage;
							if (ScoreCount.PlayerTwoHealth <= 0){
								BattleModeCount.playerForBattleKills++;
							}
							Destroy (gameObject);
						}
					}
					if ((child.gameObject.tag == "playerThr") == true){
						if (child.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth -= teamFireDamage;
							if (ScoreCount.PlayerThrHealth <= 0){
								BattleModeCount.playerForBattleKills++;
							}
							Destroy (gameObject);
						}
					}
				}	
			}
		}
		//Conflict
		if (ScoreCount.battleConflictModeActive == true){
			// Conflict mode scans every transform under the hit object. The scan stops at the first
			// faction match, so one contact damages a faction only once.
			Transform[] allChildren = other.GetComponentsInChildren<Transform>();
			// Conflict mode does not use plNum; whether a hit counts is decided inside
			// OtherShipDetermine by comparing teams.
			foreach (Transform child in allChildren){
				//Check for player ship
				if (child.transform.parent != null){
					// A player ship is recognised by a child carrying that player's tag under a
					// parent named for the player's conflict ship. The index passed is the player
					// number minus 1, matching the rows used in Start.
					if ((child.gameObject.tag == "playerOne") == true && child.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip"){
						// No break follows a player-ship match, so the scan continues and another
						// matching child under the same ship calls OtherShipDetermine again.
						OtherShipDetermine(0);
					}
					if ((child.gameObject.tag == "playerTwo") == true && child.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip"){
						OtherShipDetermine(1);
					}
					if ((child.gameObject.tag == "playerThr") == true && child.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip"){
						OtherShipDetermine(2);
					}
					if ((child.gameObject.tag == "playerFor") == true && child.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip"){
						OtherShipDetermine(3);
					}
					if ((child.gameObject.tag == "playerFiv") == true && child.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip"){
						OtherShipDetermine(4);
					}
					if ((child.gameObject.tag == "playerSix") == true && child.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip"){
						OtherShipDetermine(5);
					}
					if ((child.gameObject.tag == "playerSev") == true && child.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip"){
						OtherShipDetermine(6);
					}
					if ((child.gameObject.tag == "playerEig") == true && child.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip"){
						OtherShipDetermine(7);
					}
					if ((child.gameObject.tag == "playerNin") == true && child.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip"){
						OtherShipDetermine(8);
					}
					if ((child.gameObject.tag == "playerTen") == true && child.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip"){
						OtherShipDetermine(9);
					}
					// A Cylo ship is recognised by its parent's Cylo tag together with its name.
					// The five names map to codes 41 to 45, which OtherShipDetermine turns back
					// into faction numbers 1 to 5.
					if (child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&  child.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
						OtherShipDetermine(41);
						break;
					}
					if (child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&  child.gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo"){
						// BlueVioletCylo passes 42, which is faction 2 and row 1 of cyloStats.
						OtherShipDetermine(42);
						break;
					}
					if (child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&  child.gameObject.transform.parent.gameObject.transform.name == "DarkCylo"){
						// DarkCylo passes 43, which is faction 3 and row 2 of cyloStats.
						OtherShipDetermine(43);
						break;
					}
					if (child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&  child.gameObject.transform.parent.gameObject.transform.name == "WhiteCylo"){
						// WhiteCylo passes 44, which is faction 4 and row 3 of cyloStats.
						OtherShipDetermine(44);
						break;
					}
					if (child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&  child.gameObject.transform.parent.gameObject.transform.name == "BrownCylo"){
						// BrownCylo passes 45, which is faction 5 and row 4, the last row of
						// cyloStats this class touches.
						OtherShipDetermine(45);
						break;
					}
				}
			}
		}
	}
}
