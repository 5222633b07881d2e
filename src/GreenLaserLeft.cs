/*
 * A player's laser shot that moves left, removes itself off screen, and damages other ships it
 * touches. In Start it finds the player tag on itself or a child, sets plNum from it, parents
 * status prefabs chosen from that player's health, energy and shield values in ScoreCount, and
 * plays its sound. Each Update moves it along its local negative right axis and destroys it once
 * its x falls below a bound taken from the screen's aspect ratio. OnTriggerEnter checks
 * ScoreCount's mode flags: in the player-number modes it takes 5 from a hit player's health, in
 * battle arena it also credits a kill in BattleModeCount, and in conflict mode it passes the hit
 * to OtherShipDetermine. OtherShipDetermine compares teams in conflictModeCount before it deals
 * damage. Start must run before any contact, because plNum selects the damage rules.
 */
using UnityEngine;

/// <summary>
/// Needs an AudioSource on the same GameObject, because Start plays it without a null check, and a
/// collider that raises trigger events for OnTriggerEnter.
/// </summary>
public class GreenLaserLeft : MonoBehaviour {

	private GameObject smallExplosion;
	
	/// <summary>
	/// These three are copied from the transform in Start, and again at the top of each Update
	/// before the move. So the off-screen test in Update uses the position from before this frame's
	/// step.
	/// </summary>
	public float greenLaserLeftXpos;
	public float greenLaserLeftYpos;
	public float greenLaserLeftZpos;
	/// <summary>
	/// Distance moved per 1/60 s before the division by 6.25 in Update. Because it is public, an
	/// inspector value replaces the 0.00005 default.
	/// </summary>
	public float greenLaserLeftMovement = 0.00005f;
	
	/// <summary>
	/// Shooter number, 1 to 10, set in Start from the first matching tag in this object's
	/// hierarchy. It stays 0 if no transform carries a player tag. Then none of the plNum-keyed
	/// damage blocks run, and OtherShipDetermine does not refresh tmNum.
	/// </summary>
	private int plNum;
	/// <summary>
	/// Shooter's team in conflict mode. OtherShipDetermine reads it from
	/// conflictModeCount.cyloPlayerCount[plNum - 1, 0] on every call and compares it with the
	/// target's team.
	/// </summary>
	private int tmNum;
	/// <summary>
	/// Set once a conflict-mode hit has dealt damage. The loop in OnTriggerEnter then breaks, so
	/// one contact cannot damage a second ship found further down the other object's hierarchy in
	/// the same call.
	/// </summary>
	private bool conflictHit;
	
	/// <summary>
	/// Left x bound, recomputed every frame in Update from the current window size. The laser is
	/// destroyed once its x drops below it.
	/// </summary>
	private float negXLimit;
	/// <summary>
	/// Width and height are kept as floats, so the aspect-ratio division in Update is floating
	/// point. With ints, 1920 / 1080 would truncate to 1 and move the bound.
	/// </summary>
	private float windowW;
	private float windowH;
	
	/// <summary>
	/// Runs once, before the first Update. Each player tag found below sets plNum and spawns the
	/// matching status prefabs. If several transforms carry player tags, every match spawns its
	/// set, and plNum ends as the number of the last match in hierarchy order.
	/// </summary>
	void Start () {
		greenLaserLeftXpos = transform.position.x;
		greenLaserLeftYpos = transform.position.y;
		greenLaserLeftZpos = transform.position.z;
		// The array includes this object's own Transform first, then its descendants. So a player
		// tag on the laser root counts as well as one on a child.
		Transform[] ts = GetComponentsInChildren<Transform>();
		foreach (Transform t in ts) {
			// Each player block follows the same pattern. It picks one health prefab, one energy
			// prefab and one shield prefab from that player's ScoreCount fields. Each prefab is
			// created at the laser's current position with no rotation and parented to the laser,
			// so it travels with the shot and is destroyed with it.
			if (t.gameObject.tag == "playerOne") {
				plNum = 1;						
				// Health tiers: below 10 loads the very-low prefab, 10 to 24 the low prefab, and
				// above 25 the normal prefab. For example, health 12 fails the first test, passes
				// the second (12 < 25 and 12 >= 10), and fails the third, so only the low prefab
				// is spawned.
				if (ScoreCount.PlayerOneHealth < 10) {
					GameObject playerVeryLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					// Parenting keeps the marker's world position, which was set to the laser's,
					// so it stays at the shot's origin as the laser moves.
					playerVeryLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10) {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;					
				}			
				// The test is strictly greater than 25. For example, health 30 gets the normal
				// prefab.
				if (ScoreCount.PlayerOneHealth > 25) {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;							
				}			
				// Energy switch value 2 selects the dark-energy prefab, and any value below 2
				// selects the normal-energy prefab. The two tests exclude each other.
				if (ScoreCount.PlayerOneEnergySwitch == 2) {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerOneEnergySwitch < 2) {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;								
				}
				// Only element 1 of the shield array is read. False gives the small prefab and
				// true the mega prefab, so exactly one of the two is always spawned for a matched
				// player.
				if (ScoreCount.PlayerOneShieldBool[1] == false) {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;											
				}
				if (ScoreCount.PlayerOneShieldBool[1] == true) {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;											
				}
			}
			
			
			
			// Same as the player one block, but reads the PlayerTwo fields and sets plNum to 2.
			if (t.gameObject.tag == "playerTwo") {
				plNum = 2;						
				if (ScoreCount.PlayerTwoHealth < 10) {
					GameObject playerVeryLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerVeryLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10) {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerTwoHealth > 25) {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerTwoEnergySwitch == 2) {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerTwoEnergySwitch < 2) {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;								
				}
				if (ScoreCount.PlayerTwoShieldBool[1] == false) {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;											
				}
				if (ScoreCount.PlayerTwoShieldBool[1] == true) {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;											
				}
			}
			
			
			
			// Same pattern for the third player tag. It sets plNum to 3, which also decides this
			// laser's targets in the four-player modes of OnTriggerEnter.
			if (t.gameObject.tag == "playerThr") {
				plNum = 3;						
				if (ScoreCount.PlayerThrHealth < 10) {
					GameObject playerVeryLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerVeryLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10) {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerThrHealth > 25) {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerThrEnergySwitch == 2) {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerThrEnergySwitch < 2) {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;								
				}
				if (ScoreCount.PlayerThrShieldBool[1] == false) {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;											
				}
				if (ScoreCount.PlayerThrShieldBool[1] == true) {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;											
				}
			}
			
			
			
			// Fourth player tag, plNum 4. This is the last number handled by the friendly-fire,
			// campaign, warfare and arena blocks in OnTriggerEnter.
			if (t.gameObject.tag == "playerFor") {
				plNum = 4;						
				if (ScoreCount.PlayerForHealth < 10) {
					GameObject playerVeryLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerVeryLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10) {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerForHealth > 25) {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerForEnergySwitch == 2) {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerForEnergySwitch < 2) {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;								
				}
				if (ScoreCount.PlayerForShieldBool[1] == false) {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;											
				}
				if (ScoreCount.PlayerForShieldBool[1] == true) {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;											
				}
			}
			
			
			
			// Player tags five to ten set plNum 5 to 10. With those numbers only the conflict-mode
			// block of OnTriggerEnter can deal damage, through the team lookup in
			// OtherShipDetermine.
			if (t.gameObject.tag == "playerFiv") {
				plNum = 5;						
				if (ScoreCount.PlayerFivHealth < 10) {
					GameObject playerVeryLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerVeryLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10) {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerFivHealth > 25) {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerFivEnergySwitch == 2) {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerFivEnergySwitch < 2) {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;								
				}
				if (ScoreCount.PlayerFivShieldBool[1] == false) {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;											
				}
				if (ScoreCount.PlayerFivShieldBool[1] == true) {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;											
				}
			}
			
			
			
			// Sixth player tag, same prefab selection, reading the PlayerSix fields.
			if (t.gameObject.tag == "playerSix") {
				plNum = 6;						
				if (ScoreCount.PlayerSixHealth < 10) {
					GameObject playerVeryLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerVeryLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10) {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerSixHealth > 25) {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerSixEnergySwitch == 2) {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerSixEnergySwitch < 2) {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;								
				}
				if (ScoreCount.PlayerSixShieldBool[1] == false) {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;											
				}
				if (ScoreCount.PlayerSixShieldBool[1] == true) {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;											
				}
			}
			
			// Seventh player tag, same prefab selection, reading the PlayerSev fields.
			if (t.gameObject.tag == "playerSev") {
				plNum = 7;						
				if (ScoreCount.PlayerSevHealth < 10) {
					GameObject playerVeryLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerVeryLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10) {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerSevHealth > 25) {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerSevEnergySwitch == 2) {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerSevEnergySwitch < 2) {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;								
				}
				if (ScoreCount.PlayerSevShieldBool[1] == false) {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;											
				}
				if (ScoreCount.PlayerSevShieldBool[1] == true) {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;											
				}
			}
			
			
			
			// Eighth player tag, same prefab selection, reading the PlayerEig fields.
			if (t.gameObject.tag == "playerEig") {
				plNum = 8;						
				if (ScoreCount.PlayerEigHealth < 10) {
					GameObject playerVeryLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerVeryLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10) {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerEigHealth > 25) {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerEigEnergySwitch == 2) {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerEigEnergySwitch < 2) {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;								
				}
				if (ScoreCount.PlayerEigShieldBool[1] == false) {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;											
				}
				if (ScoreCount.PlayerEigShieldBool[1] == true) {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;											
				}
			}
			
			
			
			// Ninth player tag, same prefab selection, reading the PlayerNin fields.
			if (t.gameObject.tag == "playerNin") {
				plNum = 9;						
				if (ScoreCount.PlayerNinHealth < 10) {
					GameObject playerVeryLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerVeryLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10) {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerNinHealth > 25) {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerNinEnergySwitch == 2) {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerNinEnergySwitch < 2) {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;								
				}
				if (ScoreCount.PlayerNinShieldBool[1] == false) {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;											
				}
				if (ScoreCount.PlayerNinShieldBool[1] == true) {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;											
				}
			}
			
			// Tenth player tag, plNum 10. In OtherShipDetermine this maps to row 9 of
			// conflictModeCount.cyloPlayerCount.
			if (t.gameObject.tag == "playerTen") {
				plNum = 10;						
				if (ScoreCount.PlayerTenHealth < 10) {
					GameObject playerVeryLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerVeryLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10) {
					GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = transform;					
				}			
				if (ScoreCount.PlayerTenHealth > 25) {
					GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerTenEnergySwitch == 2) {
					GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = transform;							
				}			
				if (ScoreCount.PlayerTenEnergySwitch < 2) {
					GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = transform;								
				}
				if (ScoreCount.PlayerTenShieldBool[1] == false) {
					GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = transform;											
				}
				if (ScoreCount.PlayerTenShieldBool[1] == true) {
					GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserLeftXpos, greenLaserLeftYpos, greenLaserLeftZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = transform;											
				}
			}			
		}
		// Plays after all markers are spawned. If the GameObject has no AudioSource, GetComponent
		// returns null and this line throws.
		transform.GetComponent<AudioSource>().Play();
	}
	
	/// <summary>
	/// Moves the shot one step each frame, then removes it if it has passed the left edge bound.
	/// </summary>
	void Update () {
		// Captured before the move below, so the limit test lags the drawn position by one frame's
		// step.
		greenLaserLeftXpos = transform.position.x;
		greenLaserLeftYpos = transform.position.y;
		greenLaserLeftZpos = transform.position.z;
		
		// The step is scaled by frame time, so the travel speed does not follow the frame rate.
		// With the default value, 0.00005 / 6.25 = 0.000008 units per 1/60 s along
		// -transform.right.
		transform.position += -transform.right*greenLaserLeftMovement/6.25f * Time.deltaTime * 60f;
		transform.Rotate(0, 0, 0);
		
		// The screen size is read every frame, so resizing the window moves the destruction bound
		// while shots are in flight.
		windowW = Screen.width;
		windowH = Screen.height;
		
		// The bound is the aspect ratio divided by -0.5805, minus 0.5. At 1920x1080: 1.7778 /
		// -0.5805 is about -3.0625, so the bound is about -3.5625. At 1280x1024: 1.25 / -0.5805 is
		// about -2.1533, so the bound is about -2.6533. Wider screens push the bound further left.
		negXLimit = (windowW/windowH/-0.5805f) - 0.5f;
		
		// Only the negative-x side is tested. A laser that ends up moving toward positive x, for
		// example after its transform is rotated, is not removed here.
		if (greenLaserLeftXpos < negXLimit) {
			Destroy(gameObject);
		}
	}
	
	/// <summary>
	/// Called by Unity's physics when another collider enters this trigger. The four ScoreCount
	/// mode checks below are separate ifs, not else-ifs. If more than one mode flag is true, each
	/// matching block applies its own damage for the same contact.
	/// </summary>
	void OnTriggerEnter (Collider other) {
						
		// Debug friendly fire: shooters 1 to 4 take 5 health from any other of players 1 to 4.
		// Shooters numbered 5 and up skip this block.
		if (ScoreCount.debugPlayerFriendlyFire == true) {
			if (plNum == 1) {
				// Only the other object and its descendants are searched. A player is hit only
				// when a transform there has the player's tag and the name "collider".
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					// For shooter 1 the targets are players two, three and four, so a laser never
					// damages its own player here.
					if (destroyTr.transform.gameObject.tag == "playerTwo"
					&& destroyTr.transform.gameObject.name == "collider") {
						// Each matching "collider" transform in the hierarchy subtracts 5. Two
						// such transforms under one contact would subtract 10.
						ScoreCount.PlayerTwoHealth -= 5;						
						// Destroy takes effect after the current frame's updates, so the loop and
						// the later mode blocks still run in this call.
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;						
						Destroy(gameObject);
					}
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
			// Shooter 2 targets players one, three and four, with the same name and tag rule.
			if (plNum == 2) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;						
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerThr"
					    && destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerFor"
					    && destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
			// Shooter 3 targets players one, two and four.
			if (plNum == 3) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;						
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerTwo"
					    && destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerFor"
					    && destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
			// Shooter 4 targets players one, two and three.
			if (plNum == 4) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;						
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerTwo"
					    && destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerThr"
					    && destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
		}
		
		// Colony campaign team fire. It needs both the campaign-active flag and the team-fire
		// flag, and it uses the same target sets and 5-point damage as the debug block.
		if (ScoreCount.colonyCampaignTeamFireActive == true 
			&& ScoreCount.colonyCampaignActive == true ) {
			// Same target sets as the debug block: shooter 1 damages players two, three and four.
			if (plNum == 1) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerTwo"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;						
						Destroy(gameObject);
					}
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
			if (plNum == 2) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;						
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
			if (plNum == 3) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;						
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerTwo"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
			if (plNum == 4) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;						
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerTwo"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
		}
		
		// Colony warfare team fire has the same structure as the campaign block. It is gated on
		// the warfare flags instead.
		if (ScoreCount.colonyWarfareTeamFireActive == true 
			&& ScoreCount.colonyWarfareActive == true ) {
			// Shooter 1 damages players two, three and four in warfare mode, 5 health per matching
			// transform.
			if (plNum == 1) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerTwo"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;						
						Destroy(gameObject);
					}
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
			if (plNum == 2) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;						
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
			if (plNum == 3) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;						
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerTwo"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
			if (plNum == 4) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;						
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerTwo"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;						
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;						
						Destroy(gameObject);
					}
				}
			}
		}
		
		// Battle arena deals the same 5 damage. It also gives the shooter a kill in
		// BattleModeCount when the target's health after the hit is at or below zero.
		if (ScoreCount.battleArenaModeActive == true) {
			if (plNum == 1) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerTwo"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;		
						// For example, a target at 5 health drops to 0, which meets the <= 0 test,
						// so player one's kill count goes up by one.
						if (ScoreCount.PlayerTwoHealth <= 0) {
							BattleModeCount.playerOneBattleKills++;
						}
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;		
						if (ScoreCount.PlayerThrHealth <= 0) {
							BattleModeCount.playerOneBattleKills++;
						}						
						Destroy(gameObject);
					}
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;		
						if (ScoreCount.PlayerForHealth <= 0) {
							BattleModeCount.playerOneBattleKills++;
						}						
						Destroy(gameObject);
					}
				}
			}
			// Shooter 2's hits in the arena credit playerTwoBattleKills, whichever of players one,
			// three or four was struck.
			if (plNum == 2) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;		
						if (ScoreCount.PlayerOneHealth <= 0) {
							BattleModeCount.playerTwoBattleKills++;
						}						
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;		
						if (ScoreCount.PlayerThrHealth <= 0) {
							BattleModeCount.playerTwoBattleKills++;
						}
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;		
						if (ScoreCount.PlayerForHealth <= 0) {
							BattleModeCount.playerTwoBattleKills++;
						}
						Destroy(gameObject);
					}
				}
			}
			// Shooter 3's hits credit playerThrBattleKills.
			if (plNum == 3) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;		
						if (ScoreCount.PlayerOneHealth <= 0) {
							BattleModeCount.playerThrBattleKills++;
						}
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerTwo"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;		
						if (ScoreCount.PlayerTwoHealth <= 0) {
							BattleModeCount.playerThrBattleKills++;
						}
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth -= 5;		
						if (ScoreCount.PlayerForHealth <= 0) {
							BattleModeCount.playerThrBattleKills++;
						}
						Destroy(gameObject);
					}
				}
			}
			// Shooter 4's hits credit playerForBattleKills.
			if (plNum == 4) {
				Transform[] t = other.GetComponentsInChildren<Transform>();				
				foreach (Transform destroyTr in t) {
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth -= 5;		
						if (ScoreCount.PlayerOneHealth <= 0) {
							BattleModeCount.playerForBattleKills++;
						}
						Destroy(gameObject);
					}		
					if (destroyTr.transform.gameObject.tag == "playerTwo"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth -= 5;		
						if (ScoreCount.PlayerTwoHealth <= 0) {
							BattleModeCount.playerForBattleKills++;
						}
						Destroy(gameObject);
					}	
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth -= 5;		
						if (ScoreCount.PlayerThrHealth <= 0) {
							BattleModeCount.playerForBattleKills++;
						}
						Destroy(gameObject);
					}
				}
			}
		}
		
		// Conflict mode covers players 1 to 10 and five Cylo ships. It does not use the "collider"
		// name rule. A hit is recognised by the parent object's name, and the team check that
		// protects allies is done in OtherShipDetermine.
		if (ScoreCount.battleConflictModeActive == true) {
			Transform[] t = other.GetComponentsInChildren<Transform>();				
			foreach (Transform destroyTr in t) {
				// Stops scanning once OtherShipDetermine has landed a hit. Later transforms in the
				// same hierarchy are not checked again in this call.
				if (conflictHit) break;
				// Every check below reads the parent's name or tag, so transforms without a
				// parent, such as the root of other, are skipped.
				if (destroyTr.transform.parent != null) {
					// A player is matched when the transform has that player's tag and its parent
					// is named after that player's conflict ship. Players map to indices 0 to 9 in
					// the order the tags are checked.
					if (destroyTr.transform.gameObject.tag == "playerOne"
						&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip") {
						// The shooter's own ship also reaches this call. It is left undamaged only
						// because OtherShipDetermine finds the same team number for both.
						OtherShipDetermine(0);
					}
					if (destroyTr.transform.gameObject.tag == "playerTwo"
						&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip") {
						OtherShipDetermine(1);						
					}	
					if (destroyTr.transform.gameObject.tag == "playerThr"
						&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip") {
						OtherShipDetermine(2);						
					}
					if (destroyTr.transform.gameObject.tag == "playerFor"
						&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip") {
						OtherShipDetermine(3);						
					}
					if (destroyTr.transform.gameObject.tag == "playerFiv"
						&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip") {
						OtherShipDetermine(4);						
					}
					if (destroyTr.transform.gameObject.tag == "playerSix"
						&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip") {
						OtherShipDetermine(5);						
					}
					if (destroyTr.transform.gameObject.tag == "playerSev"
						&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip") {
						OtherShipDetermine(6);						
					}
					if (destroyTr.transform.gameObject.tag == "playerEig"
						&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip") {
						OtherShipDetermine(7);						
					}
					if (destroyTr.transform.gameObject.tag == "playerNin"
						&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip") {
						OtherShipDetermine(8);						
					}
					if (destroyTr.transform.gameObject.tag == "playerTen"
						&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip") {
						OtherShipDetermine(9);						
					}
					if (destroyTr.gameObject.transform.parent.gameObject.transform != null) {
						// Cylo ships are matched by the parent's "Cylo" tag and name, not the
						// child's tag. The five names map to the codes 41 to 45.
						if (destroyTr.gameObject.transform.parent.gameObject.transform.tag == "Cylo"
							&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo") {
							OtherShipDetermine(41);						
						}
						if (destroyTr.gameObject.transform.parent.gameObject.transform.tag == "Cylo"
							&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo") {
							OtherShipDetermine(42);
						}
						if (destroyTr.gameObject.transform.parent.gameObject.transform.tag == "Cylo"
							&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "DarkCylo") {
							OtherShipDetermine(43);							
						}
						if (destroyTr.gameObject.transform.parent.gameObject.transform.tag == "Cylo"
							&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "WhiteCylo") {
							OtherShipDetermine(44);							
						}
						if (destroyTr.gameObject.transform.parent.gameObject.transform.tag == "Cylo"
							&& destroyTr.gameObject.transform.parent.gameObject.transform.name == "BrownCylo") {
							OtherShipDetermine(45);						
						}
					}
					
				}
			}
		}
		
		
	}
	
	/// <summary>
	/// Applies one conflict-mode hit to the ship identified by othSp, but only when that ship is on
	/// a different team from the shooter. Player codes below 40 index
	/// conflictModeCount.cyloPlayerHealth. Cylo codes above 40 index conflictModeCount.cyloStats.
	/// On a hit it sets conflictHit and destroys the laser. A code of exactly 40 matches neither
	/// branch and does nothing.
	/// </summary>
	void OtherShipDetermine(int othSp) {
		// 0 - Player One
		// 1 - Player Two
		// 2 - Player Three
		// 3 - Player Four
		// 4 - Player Five
		// 5 - Player Six
		// 6 - Player Seven
		// 7 - Player Eight
		// 8 - Player Nine
		// 9 - Player Ten
		
		// 41 - GreenRedCylo
		// 42 - BlueVioletCylo
		// 43 - DarkCylo
		// 44 - WhiteCylo
		// 45 - BrownCylo
		
		if (plNum > 0) {
			// Refreshes the shooter's team on every call from column 0 of the shooter's row. plNum
			// 3 reads row 2. When plNum is 0, tmNum keeps its earlier value, which starts at 0.
			tmNum = conflictModeCount.cyloPlayerCount[plNum - 1, 0];
		}
		// Player targets use othSp directly as the row. For example, othSp 1 compares
		// cyloPlayerCount[1,0] with the shooter's team.
		if (othSp < 40) {
			// Same team means no damage and no destroy. The laser keeps flying and the loop in
			// OnTriggerEnter goes on to later transforms.
			if (conflictModeCount.cyloPlayerCount[othSp,0] != tmNum) {							
				conflictModeCount.cyloPlayerHealth[othSp] -= 5;						
				conflictHit = true;
				Destroy(gameObject);
			}
		}					
		// Cylo codes 41 to 45 are first reduced to 1 to 5. That number is compared straight
		// against tmNum, so Cylo k is treated as belonging to team k.
		if (othSp > 40) {
			othSp -= 40;
			// For example, 43 becomes 3. A shooter on team 3 passes through without effect. Any
			// other team takes 5 from cyloStats[2,0] after the decrement below.
			if (othSp != tmNum) {
				// Turns the 1-based Cylo number into the 0-based row of cyloStats. This happens
				// only after the team comparison, which needs the 1-based value.
				othSp--;
				// Column 0 of the Cylo's row loses 5 per hit, the same amount players lose in
				// every mode in this class.
				conflictModeCount.cyloStats[othSp,0] -= 5;						
				conflictHit = true;
				Destroy(gameObject);
			}						
		}		
	}
}
