using UnityEngine;

/// <summary>
/// A player projectile. Start picks the shooter from child tags and attaches status effects, Update
/// expires it after 0.6 seconds, and OnTriggerEnter applies scoring and damage that depend on the
/// active mode. All game state it reads and changes lives in static fields of ScoreCount,
/// BattleModeCount and conflictModeCount. Prefab paths are relative to a Resources folder, and a
/// prefab that fails to load makes Instantiate throw.
/// </summary>
public class PlayerGamma : MonoBehaviour {

	/// <summary>
	/// Remaining lifetime in seconds. It only counts down and is never reset.
	/// </summary>
	private float playerGammaTime = 0.6f; //Player Gamma forward movement time
	private float playerGammaTimePeriod;
	private float playerGammaXpos; //The Final Transform X Position of the PlayerGamma
	private float playerGammaYpos; //The Final Transform Y Position of the PlayerGamma
	private float playerGammaZpos; //The Final Transform Z Position of the PlayerGamma

		private GameObject smallExplosion; // Small Explosion for Green Swarmers and other Colony Enemies

	/// <summary>
	/// Set to 1 through 10 in Start, or left at 0 when no player tag is found, in which case no
	/// impact branch keyed on it runs. Friendly fire and arena kills handle only 1 to 4.
	/// </summary>
	private int plNum; //Numbered Player designation
	/// <summary>
	/// The shooter's team, compared against player teams and Cylo ids in OtherShipDetermine. It
	/// stays 0 when no player tag is found.
	/// </summary>
	private int tmNum;
	/// <summary>
	/// Set on the first damaging conflict-mode hit and never reset, so this projectile deals that
	/// damage once even if a ship exposes several matching children.
	/// </summary>
	private bool damageDealt;

	//COLONY CONFLICT FRIENDLY FIRE SETTINGS
	//The Player's Projectile removes 45 from the attacked Player
	private float teamFireDamage = 45f;

	//Use this for initialization
	void Start () {

		playerGammaXpos = transform.position.x;
		playerGammaYpos = transform.position.y;
		playerGammaZpos = transform.position.z;

		// GetComponentsInChildren includes this object itself, and the array is captured before
		// the loop, so the effects spawned inside it are never visited. Each player tag found
		// overwrites plNum and tmNum. If several are present the last one visited wins, and its
		// effects are added on top of the earlier ones.
		foreach(Transform child in GetComponentsInChildren<Transform>()) {

			//Affiliates the Shot VFX with the correct Player
			if(child.gameObject.tag == "playerOne") {

				// Player numbers are 1-based here, while conflictModeCount rows are 0-based.
				plNum = 1;

				// Column 0 of the shooter's row is the team number that OtherShipDetermine
				// compares against. The row is the player number minus one.
				tmNum = conflictModeCount.cyloPlayerCount[0, 0];

				//The Player's Health Check on Firing, playing the suitable VFX
				if(ScoreCount.PlayerOneHealth < 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				// Health bands: below 10 is very low, 10 up to but not including 25 is low, and
				// 25 and above is normal. For example, 24.9 picks the low effect and 9.9 the very low
				// one. Each effect is parented to this projectile, so it follows it and is
				// destroyed with it.
				if(ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerOneHealth >= 25) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//The type of Energy Available Check on Firing
				if(ScoreCount.PlayerOneEnergySwitch == 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;

				} 
				// An energy switch of 2 selects the dark energy effect, and values below 2 select
				// the normal one.
				if(ScoreCount.PlayerOneEnergySwitch < 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//Shows whether or not a Shield is Active on Firing
				if(ScoreCount.PlayerOneShieldBool[1] == false) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				// Index 1 of the shield array picks between the mega and the small effect. The
				// array needs at least two entries or this throws IndexOutOfRangeException.
				if(ScoreCount.PlayerOneShieldBool[1] == true) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
			}

			//Affiliates the Shot VFX with the correct Player
			if(child.gameObject.tag == "playerTwo") {

				plNum = 2;

				tmNum = conflictModeCount.cyloPlayerCount[1, 0];

				//The Player's Health Check on Firing, playing the suitable VFX
				if(ScoreCount.PlayerTwoHealth < 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerTwoHealth >= 25) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//The type of Energy Available Check on Firing
				if(ScoreCount.PlayerTwoEnergySwitch == 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;

				} 
				if(ScoreCount.PlayerTwoEnergySwitch < 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//Shows whether or not a Shield is Active on Firing
				if(ScoreCount.PlayerTwoShieldBool[1] == false) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerTwoShieldBool[1] == true) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
			}

			//Affiliates the Shot VFX with the correct Player
			if(child.gameObject.tag == "playerThr") {

				plNum = 3;

				tmNum = conflictModeCount.cyloPlayerCount[2, 0];
				
				//The Player's Health Check on Firing, playing the suitable VFX
				if(ScoreCount.PlayerThrHealth < 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerThrHealth >= 25) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//The type of Energy Available Check on Firing
				if(ScoreCount.PlayerThrEnergySwitch == 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;

				} 
				if(ScoreCount.PlayerThrEnergySwitch < 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//Shows whether or not a Shield is Active on Firing
				if(ScoreCount.PlayerThrShieldBool[1] == false) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrShieldBool[1] == true) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
			}

			//Affiliates the Shot VFX with the correct Player
			if(child.gameObject.tag == "playerFor") {

				plNum = 4;

				tmNum = conflictModeCount.cyloPlayerCount[3, 0];
				
				//The Player's Health Check on Firing, playing the suitable VFX
				if(ScoreCount.PlayerForHealth < 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerForHealth >= 25) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//The type of Energy Available Check on Firing
				if(ScoreCount.PlayerForEnergySwitch == 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;

				} 
				if(ScoreCount.PlayerForEnergySwitch < 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//Shows whether or not a Shield is Active on Firing
				if(ScoreCount.PlayerForShieldBool[1] == false) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForShieldBool[1] == true) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
			}
			
			//Affiliates the Shot VFX with the correct Player
			if(child.gameObject.tag == "playerFiv") {

				plNum = 5;

				tmNum = conflictModeCount.cyloPlayerCount[4, 0];
				
				//The Player's Health Check on Firing, playing the suitable VFX
				if(ScoreCount.PlayerFivHealth < 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerFivHealth >= 25) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//The type of Energy Available Check on Firing
				if(ScoreCount.PlayerFivEnergySwitch == 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;

				} 
				if(ScoreCount.PlayerFivEnergySwitch < 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//Shows whether or not a Shield is Active on Firing
				if(ScoreCount.PlayerFivShieldBool[1] == false) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerFivShieldBool[1] == true) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
			}
			
			//Affiliates the Shot VFX with the correct Player
			if(child.gameObject.tag == "playerSix") {

				plNum = 6;

				tmNum = conflictModeCount.cyloPlayerCount[5, 0];
				
				//The Player's Health Check on Firing, playing the suitable VFX
				if(ScoreCount.PlayerSixHealth < 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerSixHealth >= 25) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				//The type of Energy Available Check on Firing
				if(ScoreCount.PlayerSixEnergySwitch == 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;

				} 
				if(ScoreCount.PlayerSixEnergySwitch < 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//Shows whether or not a Shield is Active on Firing
				if(ScoreCount.PlayerSixShieldBool[1] == false) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerSixShieldBool[1] == true) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
			}
			
			//Affiliates the Shot VFX with the correct Player
			if(child.gameObject.tag == "playerSev") {

				plNum = 7;

				tmNum = conflictModeCount.cyloPlayerCount[6, 0];
				
				//The Player's Health Check on Firing, playing the suitable VFX
				if(ScoreCount.PlayerSevHealth < 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerSevHealth >= 25) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				//The type of Energy Available Check on Firing
				if(ScoreCount.PlayerSevEnergySwitch == 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;

				} 
				if(ScoreCount.PlayerSevEnergySwitch < 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//Shows whether or not a Shield is Active on Firing
				if(ScoreCount.PlayerSevShieldBool[1] == false) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerSevShieldBool[1] == true) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
			}
			
			//Affiliates the Shot VFX with the correct Player
			if(child.gameObject.tag == "playerEig") {

				plNum = 8;

				tmNum = conflictModeCount.cyloPlayerCount[7, 0];
				
				//The Player's Health Check on Firing, playing the suitable VFX
				if(ScoreCount.PlayerEigHealth < 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerEigHealth >= 25) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				//The type of Energy Available Check on Firing
				if(ScoreCount.PlayerEigEnergySwitch == 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;

				} 
				if(ScoreCount.PlayerEigEnergySwitch < 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//Shows whether or not a Shield is Active on Firing
				if(ScoreCount.PlayerEigShieldBool[1] == false) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerEigShieldBool[1] == true) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
			}
			
			//Affiliates the Shot VFX with the correct Player
			if(child.gameObject.tag == "playerNin") {

				plNum = 9;

				tmNum = conflictModeCount.cyloPlayerCount[8, 0];
				
				//The Player's Health Check on Firing, playing the suitable VFX
				if(ScoreCount.PlayerNinHealth < 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerNinHealth >= 25) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				//The type of Energy Available Check on Firing
				if(ScoreCount.PlayerNinEnergySwitch == 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;

				} 
				if(ScoreCount.PlayerNinEnergySwitch < 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//Shows whether or not a Shield is Active on Firing
				if(ScoreCount.PlayerNinShieldBool[1] == false) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerNinShieldBool[1] == true) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
			}
			
			//Affiliates the Shot VFX with the correct Player
			if(child.gameObject.tag == "playerTen") {

				plNum = 10;

				tmNum = conflictModeCount.cyloPlayerCount[9, 0];
				
				//The Player's Health Check on Firing, playing the suitable VFX
				if(ScoreCount.PlayerTenHealth < 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				if(ScoreCount.PlayerTenHealth >= 25) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				//The type of Energy Available Check on Firing
				if(ScoreCount.PlayerTenEnergySwitch == 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;

				} 
				if(ScoreCount.PlayerTenEnergySwitch < 2) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}

				//Shows whether or not a Shield is Active on Firing
				if(ScoreCount.PlayerTenShieldBool[1] == false) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTenShieldBool[1] == true) {
					((GameObject)Instantiate(Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity)).transform.parent = transform;
				}
			}
		}

		//Shooting Sound Initiation
		GetComponent<AudioSource>().Play ();

	} //Void Start End

	//Update is called once per frame
	void Update () {

		// Counts down from 0.6 seconds of scaled game time, so a time scale of zero keeps the
		// projectile alive. At 60 frames per second about 36 frames pass before it is destroyed.
		playerGammaTime -= Time.deltaTime;

		// The check is <= because deltaTime steps rarely land exactly on zero.
		if(playerGammaTime <= 0) {
			Destroy (gameObject);
		}
	}

	/// <summary>
	/// Applies conflict-mode damage to one target index, either a player row 0 to 9 or a Cylo id 41
	/// to 45. One hit removes 1000 from the target's health value. Only the first qualifying hit of
	/// this projectile counts, because damageDealt is set here and never cleared.
	/// </summary>
	private void OtherShipDetermine(int othSp) {

		// Targets below 40 are zero-based player rows in conflictModeCount. Column 0 holds the
		// target's team, and a match with the shooter's tmNum skips it, so teammates take no
		// damage here. Column 1 must also equal 3 before health is removed. Exactly 40 takes
		// neither branch.
		if((othSp >= 40) == false) {
			if ((conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum) && damageDealt == false) {
				if (conflictModeCount.cyloPlayerCount[othSp, 1] == 3) {
					conflictModeCount.cyloPlayerHealth[othSp] -= 1000f;
					damageDealt = true;
				}
			}
		}

		// Targets above 40 are Cylo ships numbered from 41. For example, 43 becomes 3 for the team
		// comparison and then 2 as the zero-based row in cyloStats, whose column 0 loses 1000. The
		// order matters, because comparing after the second subtraction would match against the
		// wrong team number.
		if(othSp > 40) {
			othSp -= 40;
			if((othSp != tmNum) && damageDealt == false) {
				othSp -= 1;
				conflictModeCount.cyloStats[othSp, 0] -= 1000f;
				damageDealt = true;
			}
		}
	}

	/// <summary>
	/// Unity calls this only when one of the two colliders is a trigger and a Rigidbody is
	/// involved. The mode sections below are separate ifs rather than else-ifs, so with more than
	/// one mode flag set a single hit runs every matching section. Destroy is deferred to the end
	/// of the frame, so the rest of this method still runs after it is called.
	/// </summary>
	public void OnTriggerEnter(Collider other) {

		//The relevant Smaller/Mini Explosion is Set/Played
		if(other.tag == "ADS_Green" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADF_Ice" || other.tag == "ADF_Red"
		   || other.tag == "ADS_Xenon" || other.tag == "ADS_Ice") {
			// The explosion is not parented to the projectile, so it outlives it. The field keeps
			// only the most recent one.
			playerGammaXpos = transform.position.x;
			playerGammaYpos = transform.position.y;
			playerGammaZpos = transform.position.z;
			smallExplosion = (GameObject)(Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionFrost"),
			                                          new Vector3(playerGammaXpos, playerGammaYpos, playerGammaZpos), Quaternion.identity));
		}

		if(other.tag == "ADS_Green") {

			// Every transform is checked, this projectile's root included, so a tagged child
			// decides who scores.
			foreach(Transform child in GetComponentsInChildren<Transform>()) {

				//START - Each are for letting the players know how many enemy spawns were destroyed

				//The Player who fired the shot gets additional points
				if(child.gameObject.tag == "playerOne") {
					// The shooter gets 75 points. Only players one to four earn them here.
					ScoreCount.PlayerOneScore += 75;
				}
				if(child.gameObject.tag == "playerTwo") {
					ScoreCount.PlayerTwoScore += 75;
				}
				if(child.gameObject.tag == "playerThr") {
					ScoreCount.PlayerThrScore += 75;
				}
				if(child.gameObject.tag == "playerFor") {
					ScoreCount.PlayerForScore += 75;
				}
			}

				//FINISH - Each are for letting the players know how many enemy spawns were destroyed
		}

		//Start - DEBUG OPTION 6 - PLAYER FRIENDLY FIRE - MIDDLE SECTION
		if(ScoreCount.debugPlayerFriendlyFire == true) {

			//START - What happens on the impact with another player and Player One
			if(plNum == 1) {
				// Every transform under the hit object is scanned. Only a child named "collider"
				// that carries another player's tag counts, so touching any other part of a ship
				// does nothing here. Each hit removes 45: a player at 100 survives two hits with
				// 10 left and reaches -35 on the third.
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					// The loop keeps going after Destroy, so every matching child found in the
					// hierarchy applies its damage.
					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}

					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player One

			//START - What happens on the impact with another player and Player Two
			if(plNum == 2) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}

					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}

					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Two

			//START - What happens on the impact with another player and Player Three
			if(plNum == 3) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}

					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}

					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Three

			//START - What happens on the impact with another player and Player Four
			if(plNum == 4) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}

					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}

					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Four
		}
		//End - DEBUG OPTION 6 - PLAYER FRIENDLY FIRE - MIDDLE SECTION
		//Start - Colony Campaign - Active Team Fire Section
		if(ScoreCount.colonyCampaignTeamFireActive && ScoreCount.colonyCampaignActive) {
			
			//START - What happens on the impact with another player and Player One
			if(plNum == 1) {
				// This uses the same rules as the friendly-fire section above, and runs only when
				// both the campaign team-fire flag and the campaign flag are set.
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					
					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player One
			
			//START - What happens on the impact with another player and Player Two
			if(plNum == 2) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {

					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Two
			
			//START - What happens on the impact with another player and Player Three
			if(plNum == 3) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Three
			
			//START - What happens on the impact with another player and Player Four
			if(plNum == 4) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Four
		}
		//End - Colony Campaign - Active Team Fire Section

		//Start - Colony Warfare - Active Team Fire Section
		if(ScoreCount.colonyWarfareTeamFireActive && ScoreCount.colonyWarfareActive) {
			
			//START - What happens on the impact with another player and Player One
			if(plNum == 1) {
				// This uses the same rules as the friendly-fire section above, and runs only when
				// both the warfare team-fire flag and the warfare flag are set.
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {

					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player One
			
			//START - What happens on the impact with another player and Player Two
			if(plNum == 2) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Two
			
			//START - What happens on the impact with another player and Player Three
			if(plNum == 3) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Three
			
			//START - What happens on the impact with another player and Player Four
			if(plNum == 4) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Four
		}
		//End - Colony Warfare - Active Team Fire Section

		//START - Battle Arena Mode Active Section
		if(ScoreCount.battleArenaModeActive) {
			//START - What happens on the impact with another player and Player One
			if(plNum == 1) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						
						// A kill is credited whenever health is at or below zero after the 45 is
						// taken. A target at 40 drops to -5 and counts, while one at 50 drops to 5
						// and does not.
						if(ScoreCount.PlayerTwoHealth <= 0f) {
							BattleModeCount.playerOneBattleKills += 1;
						}
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerThrHealth <= 0f) {
							BattleModeCount.playerOneBattleKills += 1;
						}
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerForHealth <= 0f) {
							BattleModeCount.playerOneBattleKills += 1;
						}
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player One
			
			//START - What happens on the impact with another player and Player Two
			if(plNum == 2) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerOneHealth <= 0f) {
							BattleModeCount.playerTwoBattleKills += 1;
						}
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerThrHealth <= 0f) {
							BattleModeCount.playerTwoBattleKills += 1;
						}
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerForHealth <= 0f) {
							BattleModeCount.playerTwoBattleKills += 1;
						}
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Two
			
			//START - What happens on the impact with another player and Player Three
			if(plNum == 3) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerOneHealth <= 0f) {
							BattleModeCount.playerThrBattleKills += 1;
						}
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerTwoHealth <= 0f) {
							BattleModeCount.playerThrBattleKills += 1;
						}
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerForHealth <= 0f) {
							BattleModeCount.playerThrBattleKills += 1;
						}
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Three
			
			//START - What happens on the impact with another player and Player Four
			if(plNum == 4) {
				foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
					if(child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerOneHealth <= 0f) {
							BattleModeCount.playerForBattleKills += 1;
						}
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerTwoHealth <= 0f) {
							BattleModeCount.playerForBattleKills += 1;
						}
						Destroy (gameObject);
					}
					
					if(child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerThrHealth <= 0f) {
							BattleModeCount.playerForBattleKills += 1;
						}
						Destroy (gameObject);
					}
				}
			}
			//END - What happens on the impact with another player and Player Four
		}
		//END - Battle Arena Mode Active Section

		//START - Battle Conflict Mode Active Section
		if(ScoreCount.battleConflictModeActive) {
			// Conflict mode identifies a ship by the child's tag together with its parent's name.
			// The parent null check guards the name lookups, which would throw on a root
			// transform.
			foreach(Transform child in other.GetComponentsInChildren<Transform>()) {
				if(child.transform.parent != null) {
					// Player ships are passed as zero-based rows 0 to 9. Team filtering happens
					// inside OtherShipDetermine.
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
					if(child.gameObject.transform.parent.gameObject.transform != null) {
						if(child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&
						   child.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo") {
							// Cylo ships are passed as 41 to 45 so OtherShipDetermine can tell
							// them apart from player rows, which stay below 40.
							OtherShipDetermine(41);
						}
						if(child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&
						   child.gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo") {
							OtherShipDetermine(42);
						}
						if(child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&
						   child.gameObject.transform.parent.gameObject.transform.name == "DarkCylo") {
							OtherShipDetermine(43);
						}
						if(child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&
						   child.gameObject.transform.parent.gameObject.transform.name == "WhiteCylo") {
							OtherShipDetermine(44);
						}
						if(child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" &&
						   child.gameObject.transform.parent.gameObject.transform.name == "BrownCylo") {
							OtherShipDetermine(45);
						}
					}
				}
			}
		}
		//END - Battle Conflict Mode Active Section

	} //OnTriggerEnter void end

}
