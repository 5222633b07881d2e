/*
 * Drives one short-lived projectile. Start looks at the tags of its own child objects to learn
 * which player, 1 to 10, fired it and which team that player is on, then spawns health, energy and
 * shield indicator prefabs under itself from the static ScoreCount values. Start also picks a
 * random per-frame drift, which Update applies until a 1.25-second timer runs out and the object
 * destroys itself. On a trigger hit, some tags cause an explosion and removal, ADS_Green adds
 * score, and the mode flags in ScoreCount decide whether other players lose health, arena kills
 * are counted, or OtherShipDetermine damages conflict-mode ships on other teams. plNum and tmNum
 * are set once in Start and read by the later hit logic, so they must be set before any trigger
 * arrives.
 */
using UnityEngine;

/// <summary>
/// Needs a child tagged with one of playerOne to playerTen when Start runs. Without one, plNum and
/// tmNum keep their default of 0, no indicators are spawned, and the plNum-based branches in
/// OnTriggerEnter do nothing.
/// </summary>
public class PlayerHydroChloricBubble : MonoBehaviour {
	
	/// <summary>
	/// Last known world position. Start sets it, and each Update refreshes it before the move, so
	/// it trails the current position by one frame's step. The indicator prefabs and the hit
	/// explosion are spawned at this point.
	/// </summary>
	float playerHydroChloricBubbleXpos;
	float playerHydroChloricBubbleYpos;
	float playerHydroChloricBubbleZpos;
	
	/// <summary>
	/// Per-frame step along the object's local right axis. Start replaces this default with a
	/// random value between 0.005 and 0.02 before the first Update runs.
	/// </summary>
	float playerHydroChloricBubbleMovementX = 0.005f;
	/// <summary>
	/// Per-frame step along the local up axis. Start likewise replaces it, here with a value
	/// between -0.01875 and 0.01875, so the drift can go either way.
	/// </summary>
	float playerHydroChloricBubbleMovementY = 0.000375f;
	
	/// <summary>
	/// Lifetime in seconds, counted down by Time.deltaTime in Update. At a steady 60 frames per
	/// second it reaches zero after about 75 frames.
	/// </summary>
	float playerHydroChloricBubbleTimer = 1.25f;
	
	/// <summary>
	/// Holds the explosion instance spawned in OnTriggerEnter. That instance gets no parent, so it
	/// is not removed together with this object.
	/// </summary>
	GameObject smallExplosion;
	
	/// <summary>
	/// Health taken from another player for each qualifying hit in the friendly-fire, team-fire and
	/// arena branches; for example, 10 health becomes 7.5 after one hit. Conflict-mode hits use a
	/// fixed 5 instead.
	/// </summary>
	float teamFireDamage = 2.5f;
	
	/// <summary>
	/// Shooter number from 1 to 10, taken from a child's tag in Start and 0 until then. The score
	/// and player-damage branches of OnTriggerEnter only test the values 1 to 4.
	/// </summary>
	int plNum;
	/// <summary>
	/// Shooter's team, copied from column 0 of the shooter's row in
	/// conflictModeCount.cyloPlayerCount. OtherShipDetermine compares targets against it, so ships
	/// on the same team are skipped.
	/// </summary>
	int tmNum;
	
	// Use this for initialization
	void Start () {
		// The spawn position is captured first because every indicator below is instantiated
		// there, before any movement happens.
		playerHydroChloricBubbleXpos = transform.position.x;
		playerHydroChloricBubbleYpos = transform.position.y;
		playerHydroChloricBubbleZpos = transform.position.z;
		// GetComponentsInChildren returns this object's own transform as well as all its
		// descendants. The array is taken once, so indicators instantiated and parented inside the
		// loop are never visited by it.
		Transform[] allChildren = GetComponentsInChildren<Transform> ();
		// Each transform is tested against all ten tags in turn. If more than one child carries a
		// player tag, each match spawns its own set of indicators, and the last match decides
		// plNum and tmNum.
		foreach (Transform child in allChildren) {
			// Player one uses row 0 of cyloPlayerCount and the PlayerOne fields of ScoreCount. The
			// nine blocks after it repeat this pattern for player n, with row n-1 and that
			// player's fields.
			if (child.gameObject.tag == "playerOne") {
				plNum = 1;
				// Column 0 of the row is read as the team number. The row index is the player
				// number minus one.
				tmNum = conflictModeCount.cyloPlayerCount[0, 0];
				// Health bands: below 10 gives very-low, 10 up to but not including 25 gives low,
				// 25 and above gives normal. Exactly one health indicator is spawned.
				if (ScoreCount.PlayerOneHealth<10.0f) {
					// Parenting after Instantiate keeps the indicator at the spawn point and makes
					// it move with the projectile. It is destroyed together with the projectile.
					GameObject playerVLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerOneHealth<25.0f && ScoreCount.PlayerOneHealth>=10.0f) {
					GameObject playerLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = gameObject.transform;
				}
				// Health is read only once, here. The indicator is not swapped later if health
				// changes during the projectile's lifetime.
				if (ScoreCount.PlayerOneHealth>=25.0f) {
					GameObject playerNormalHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = gameObject.transform;
				}
				// A switch value of exactly 2 gives the dark energy indicator, and anything below
				// 2 gives the normal one. A value above 2 passes neither test, so no energy
				// indicator is spawned.
				if (ScoreCount.PlayerOneEnergySwitch==2) {
					GameObject playerDarkEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerOneEnergySwitch<2) {
					GameObject playerNormalEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = gameObject.transform;
				}
				// Element 1 of the shield array chooses mega when true and small when false, so
				// exactly one of these two is spawned. The array needs at least two elements, or
				// this read throws IndexOutOfRangeException.
				if (!ScoreCount.PlayerOneShieldBool[1]) {
					GameObject playerSmall = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerOneShieldBool[1]) {
					GameObject playerMega = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = gameObject.transform;
				}
			}
			// Player two uses row 1 and the PlayerTwo fields; otherwise this block is the same as
			// player one's.
			if (child.gameObject.tag == "playerTwo") {
				plNum = 2;
				tmNum = conflictModeCount.cyloPlayerCount[1, 0];
				if (ScoreCount.PlayerTwoHealth<10.0f) {
					GameObject playerVLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerTwoHealth<25.0f && ScoreCount.PlayerTwoHealth>=10.0f) {
					GameObject playerLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerTwoHealth>=25.0f) {
					GameObject playerNormalHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerTwoEnergySwitch==2) {
					GameObject playerDarkEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerTwoEnergySwitch<2) {
					GameObject playerNormalEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if (!ScoreCount.PlayerTwoShieldBool[1]) {
					GameObject playerSmall = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerTwoShieldBool[1]) {
					GameObject playerMega = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = gameObject.transform;
				}
			}
			// Player three uses the tag playerThr, row 2 and the PlayerThr fields.
			if (child.gameObject.tag == "playerThr") {
				plNum = 3;
				tmNum = conflictModeCount.cyloPlayerCount[2, 0];
				if (ScoreCount.PlayerThrHealth<10.0f) {
					GameObject playerVLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerThrHealth<25.0f && ScoreCount.PlayerThrHealth>=10.0f) {
					GameObject playerLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerThrHealth>=25.0f) {
					GameObject playerNormalHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerThrEnergySwitch==2) {
					GameObject playerDarkEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerThrEnergySwitch<2) {
					GameObject playerNormalEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if (!ScoreCount.PlayerThrShieldBool[1]) {
					GameObject playerSmall = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerThrShieldBool[1]) {
					GameObject playerMega = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = gameObject.transform;
				}
			}
			// Player four uses the tag playerFor, row 3 and the PlayerFor fields.
			if (child.gameObject.tag == "playerFor") {
				plNum = 4;
				tmNum = conflictModeCount.cyloPlayerCount[3, 0];
				if (ScoreCount.PlayerForHealth<10.0f) {
					GameObject playerVLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerForHealth<25.0f && ScoreCount.PlayerForHealth>=10.0f) {
					GameObject playerLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerForHealth>=25.0f) {
					GameObject playerNormalHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerForEnergySwitch==2) {
					GameObject playerDarkEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerForEnergySwitch<2) {
					GameObject playerNormalEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if (!ScoreCount.PlayerForShieldBool[1]) {
					GameObject playerSmall = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerForShieldBool[1]) {
					GameObject playerMega = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = gameObject.transform;
				}
			}
			// Players five to ten get indicators and a team number here. OnTriggerEnter's score
			// and player-damage branches never test plNum above 4, but conflict mode still works
			// for these players through tmNum.
			if (child.gameObject.tag == "playerFiv") {
				plNum = 5;
				tmNum = conflictModeCount.cyloPlayerCount[4, 0];
				if (ScoreCount.PlayerFivHealth<10.0f) {
					GameObject playerVLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerFivHealth<25.0f && ScoreCount.PlayerFivHealth>=10.0f) {
					GameObject playerLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerFivHealth>=25.0f) {
					GameObject playerNormalHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerFivEnergySwitch==2) {
					GameObject playerDarkEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerFivEnergySwitch<2) {
					GameObject playerNormalEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if (!ScoreCount.PlayerFivShieldBool[1]) {
					GameObject playerSmall = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerFivShieldBool[1]) {
					GameObject playerMega = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = gameObject.transform;
				}
			}
			// Player six uses row 5 and the PlayerSix fields.
			if (child.gameObject.tag == "playerSix") {
				plNum = 6;
				tmNum = conflictModeCount.cyloPlayerCount[5, 0];
				if (ScoreCount.PlayerSixHealth<10.0f) {
					GameObject playerVLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerSixHealth<25.0f && ScoreCount.PlayerSixHealth>=10.0f) {
					GameObject playerLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerSixHealth>=25.0f) {
					GameObject playerNormalHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerSixEnergySwitch==2) {
					GameObject playerDarkEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerSixEnergySwitch<2) {
					GameObject playerNormalEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if (!ScoreCount.PlayerSixShieldBool[1]) {
					GameObject playerSmall = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerSixShieldBool[1]) {
					GameObject playerMega = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = gameObject.transform;
				}
			}
			// Player seven uses the tag playerSev, row 6 and the PlayerSev fields.
			if (child.gameObject.tag == "playerSev") {
				plNum = 7;
				tmNum = conflictModeCount.cyloPlayerCount[6, 0];
				if (ScoreCount.PlayerSevHealth<10.0f) {
					GameObject playerVLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerSevHealth<25.0f && ScoreCount.PlayerSevHealth>=10.0f) {
					GameObject playerLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerSevHealth>=25.0f) {
					GameObject playerNormalHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerSevEnergySwitch==2) {
					GameObject playerDarkEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerSevEnergySwitch<2) {
					GameObject playerNormalEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if (!ScoreCount.PlayerSevShieldBool[1]) {
					GameObject playerSmall = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerSevShieldBool[1]) {
					GameObject playerMega = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = gameObject.transform;
				}
			}
			// Player eight uses the tag playerEig, row 7 and the PlayerEig fields.
			if (child.gameObject.tag == "playerEig") {
				plNum = 8;
				tmNum = conflictModeCount.cyloPlayerCount[7, 0];
				if (ScoreCount.PlayerEigHealth<10.0f) {
					GameObject playerVLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerEigHealth<25.0f && ScoreCount.PlayerEigHealth>=10.0f) {
					GameObject playerLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerEigHealth>=25.0f) {
					GameObject playerNormalHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerEigEnergySwitch==2) {
					GameObject playerDarkEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerEigEnergySwitch<2) {
					GameObject playerNormalEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if (!ScoreCount.PlayerEigShieldBool[1]) {
					GameObject playerSmall = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerEigShieldBool[1]) {
					GameObject playerMega = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = gameObject.transform;
				}
			}
			// Player nine uses the tag playerNin, row 8 and the PlayerNin fields.
			if (child.gameObject.tag == "playerNin") {
				plNum = 9;
				tmNum = conflictModeCount.cyloPlayerCount[8, 0];
				if (ScoreCount.PlayerNinHealth<10.0f) {
					GameObject playerVLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerNinHealth<25.0f && ScoreCount.PlayerNinHealth>=10.0f) {
					GameObject playerLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerNinHealth>=25.0f) {
					GameObject playerNormalHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerNinEnergySwitch==2) {
					GameObject playerDarkEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerNinEnergySwitch<2) {
					GameObject playerNormalEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if (!ScoreCount.PlayerNinShieldBool[1]) {
					GameObject playerSmall = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerNinShieldBool[1]) {
					GameObject playerMega = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = gameObject.transform;
				}
			}
			// Player ten uses row 9, the last row read, so cyloPlayerCount must have at least ten
			// rows.
			if (child.gameObject.tag == "playerTen") {
				plNum = 10;
				tmNum = conflictModeCount.cyloPlayerCount[9, 0];
				if (ScoreCount.PlayerTenHealth<10.0f) {
					GameObject playerVLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerVLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerTenHealth<25.0f && ScoreCount.PlayerTenHealth>=10.0f) {
					GameObject playerLowHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerLowHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerTenHealth>=25.0f) {
					GameObject playerNormalHealth = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalHealth.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerTenEnergySwitch==2) {
					GameObject playerDarkEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerDarkEnergy.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerTenEnergySwitch<2) {
					GameObject playerNormalEnergy = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerNormalEnergy.transform.parent = gameObject.transform;
				}
				if (!ScoreCount.PlayerTenShieldBool[1]) {
					GameObject playerSmall = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerSmall.transform.parent = gameObject.transform;
				}
				if (ScoreCount.PlayerTenShieldBool[1]) {
					GameObject playerMega = Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
					playerMega.transform.parent = gameObject.transform;
				}
			}
		}
		
		// Random.Range with float arguments can return either bound, so X lies in [0.005, 0.02].
		// The projectile therefore always moves forward along its local right axis and never
		// stands still on that axis.
		playerHydroChloricBubbleMovementX = Random.Range(0.005f, 0.02f);
		// Y is centred on zero, so the sideways drift is equally likely to go up or down. For
		// example, X 0.01 and Y -0.005 move the object 0.01 right and 0.005 down in its own frame
		// on every Update.
		playerHydroChloricBubbleMovementY = Random.Range(-0.01875f, 0.01875f);
	}
	
	// Update is called once per frame
	void Update () {
		// The position is recorded before moving. OnTriggerEnter spawns its explosion from these
		// values, so the explosion appears where the object was at the start of this frame's
		// Update.
		playerHydroChloricBubbleXpos = transform.position.x;
		playerHydroChloricBubbleYpos = transform.position.y;
		playerHydroChloricBubbleZpos = transform.position.z;
		
		// Steps are per frame and are not scaled by Time.deltaTime, so speed follows the frame
		// rate. An X step of 0.01 gives 0.6 units per second at 60 frames per second and 1.2 at
		// 120.
		transform.position+=transform.right*playerHydroChloricBubbleMovementX;
		// transform.right and transform.up follow the object's rotation, so the path is turned by
		// whatever rotation the object was given when spawned.
		transform.position+=transform.up*playerHydroChloricBubbleMovementY;
		
		// Lifetime, unlike movement, is measured in real seconds, so the projectile lives 1.25
		// seconds at any frame rate.
		playerHydroChloricBubbleTimer-=Time.deltaTime;
		
		// Destroy takes effect at the end of the frame, so the object still exists for the rest of
		// this frame.
		if (playerHydroChloricBubbleTimer<=0.0f) {
			Destroy(gameObject);
		}
	}
	
	/// <summary>
	/// Applies conflict-mode damage to a ship found by OnTriggerEnter. Values below 40 are player
	/// ships, rows 0 to 9 of cyloPlayerCount, and values above 40 are Cylo ships, 41 to 45. A value
	/// of exactly 40 matches neither branch and does nothing. In both branches the projectile is
	/// destroyed only when damage is applied.
	/// </summary>
	void OtherShipDetermine(int othSp) {
		// A player ship is skipped when its team, column 0 of its row, equals the shooter's tmNum.
		if (othSp<40 && conflictModeCount.cyloPlayerCount[othSp, 0]!=tmNum) {
			// Damage also needs column 1 of the target's row to equal 3. With any other value,
			// this branch neither damages the target nor destroys the projectile.
			if (conflictModeCount.cyloPlayerCount[othSp, 1]==3) {
				// This is a fixed 5 health, independent of teamFireDamage; for example, 20 becomes
				// 15.
				conflictModeCount.cyloPlayerHealth[othSp]-=5.0f;
				Destroy(gameObject);
			}
		}
		// The parameter is reused here; after the two subtractions it holds a zero-based cyloStats
		// row.
		if (othSp>40) {
			// This converts 41 to 45 into 1 to 5, which are compared with tmNum, so a Cylo whose
			// number equals the shooter's team is spared. For example, 43 becomes 3.
			othSp-=40;
			if (othSp!=tmNum) {
				// This shifts to a zero-based row, so 3 becomes 2, and column 0 of that cyloStats
				// row then loses 5.
				othSp-=1;
				conflictModeCount.cyloStats[othSp, 0]-=5.0f;
				Destroy(gameObject);
			}
		}
	}
	
	/// <summary>
	/// Unity calls this when another collider enters this object's trigger. The checks below are
	/// separate ifs, not a chain, and Destroy only takes effect at the end of the frame. One
	/// contact can therefore pass several of them: the explosion, score, and damage from every
	/// active mode can all apply to a single hit.
	/// </summary>
	public void OnTriggerEnter(Collider other) {
		// Hitting any of these seven tags always ends the projectile, whatever its shooter or the
		// active mode.
		if (other.tag == "ADS_Green" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADF_Ice" || other.tag == "ADF_Red" || other.tag == "ADS_Xenon" || other.tag == "ADS_Ice") {
			// The explosion is spawned at the position recorded at the start of the last Update,
			// not at the exact contact point. It has no parent, so it outlives this object.
			smallExplosion=Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionFrost"), new Vector3(playerHydroChloricBubbleXpos, playerHydroChloricBubbleYpos, playerHydroChloricBubbleZpos), Quaternion.identity) as GameObject;
			// This is a trigger contact, so nothing physically stops the projectile. Without this
			// call it would pass through these objects and carry on until its timer expires.
			Destroy(gameObject);
		}
		// ADS_Green is also in the list above, so a hit on it both explodes and scores.
		if (other.tag == "ADS_Green") {
			// plNum is the shooter found by the child search in Start.
			if (plNum==1) {
				// Each hit gives 50 points. A shooter numbered 5 to 10 gains nothing here.
				ScoreCount.PlayerOneScore+=50;
			}
			if (plNum==2) {
				ScoreCount.PlayerTwoScore+=50;
			}
			if (plNum==3) {
				ScoreCount.PlayerThrScore+=50;
			}
			if (plNum==4) {
				ScoreCount.PlayerForScore+=50;
			}
		}
		// Debug friendly fire lets each of players 1 to 4 damage the other three. A target is
		// recognised by a transform, on the hit object or any of its descendants, that is named
		// exactly collider and has that player's tag.
		if (ScoreCount.debugPlayerFriendlyFire) {
			if (plNum==1) {
				// This searches the hit object and all its descendants. Each matching transform
				// subtracts teamFireDamage again, so a target with two qualifying children loses 5
				// from one contact.
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					// The shooter's own tag is left out of the list, so a player never damages
					// itself in this block.
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			// Player two spares playerTwo and damages players one, three and four.
			if (plNum==2) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			// Player three spares playerThr and damages players one, two and four.
			if (plNum==3) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			// Player four spares playerFor and damages players one, two and three.
			if (plNum==4) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}
		// Colony campaign team fire needs both of its flags. Its body matches the debug block
		// above, so with both enabled one hit subtracts teamFireDamage twice, 5 in total.
		if (ScoreCount.colonyCampaignTeamFireActive && ScoreCount.colonyCampaignActive) {
			if (plNum==1) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if (plNum==2) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if (plNum==3) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if (plNum==4) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}
		// Colony warfare team fire uses the same targets, gated on its own pair of flags. It adds
		// to the two blocks above in the same way when they are also on.
		if (ScoreCount.colonyWarfareTeamFireActive && ScoreCount.colonyWarfareActive) {
			if (plNum==1) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if (plNum==2) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if (plNum==3) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if (plNum==4) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}
		// Battle arena uses the same targets as the friendly-fire blocks. It also credits the
		// shooter with a kill whenever a hit leaves the target at zero health or less.
		if (ScoreCount.battleArenaModeActive) {
			if (plNum==1) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						// The test runs after the subtraction. For example, 2.5 health minus 2.5
						// gives 0, which counts as a kill, while 3 gives 0.5, which does not.
						if (ScoreCount.PlayerTwoHealth<=0f) {
							BattleModeCount.playerOneBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						if (ScoreCount.PlayerThrHealth<=0f) {
							BattleModeCount.playerOneBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						if (ScoreCount.PlayerForHealth<=0f) {
							BattleModeCount.playerOneBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
			// Player two's kills go to playerTwoBattleKills, and the same pattern holds for
			// players three and four below.
			if (plNum==2) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						if (ScoreCount.PlayerOneHealth<=0f) {
							BattleModeCount.playerTwoBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						if (ScoreCount.PlayerThrHealth<=0f) {
							BattleModeCount.playerTwoBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						if (ScoreCount.PlayerForHealth<=0f) {
							BattleModeCount.playerTwoBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
			if (plNum==3) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						if (ScoreCount.PlayerOneHealth<=0f) {
							BattleModeCount.playerThrBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						if (ScoreCount.PlayerTwoHealth<=0f) {
							BattleModeCount.playerThrBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerForHealth-=teamFireDamage;
						if (ScoreCount.PlayerForHealth<=0f) {
							BattleModeCount.playerThrBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
			if (plNum==4) {
				Transform[] allChildren = other.GetComponentsInChildren<Transform>();
				foreach (Transform child in allChildren) {
					if (child.transform.gameObject.tag == "playerOne" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						if (ScoreCount.PlayerOneHealth<=0f) {
							BattleModeCount.playerForBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerTwo" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						if (ScoreCount.PlayerTwoHealth<=0f) {
							BattleModeCount.playerForBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.transform.gameObject.name == "collider") {
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						if (ScoreCount.PlayerThrHealth<=0f) {
							BattleModeCount.playerForBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
		}
		// Conflict mode covers all ten players and the Cylo ships, whatever plNum is. Team
		// filtering happens in OtherShipDetermine through tmNum.
		if (ScoreCount.battleConflictModeActive) {
			// Each transform is matched by its own tag together with its parent's name, so only
			// parts placed directly under the named ship object count. Every matching transform
			// calls OtherShipDetermine, and each call can apply 5 more damage.
			Transform[] allChildren = other.GetComponentsInChildren<Transform>();
			foreach (Transform child in allChildren) {
				// Transforms without a parent are skipped, which keeps the parent lookups below
				// from throwing NullReferenceException.
				if (child.transform.parent != null) {
					// Player ships map to indices 0 to 9, one less than the player number.
					if (child.transform.gameObject.tag == "playerOne" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip") {
						OtherShipDetermine(0);
					}
					if (child.transform.gameObject.tag == "playerTwo" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip") {
						OtherShipDetermine(1);
					}
					if (child.transform.gameObject.tag == "playerThr" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip") {
						OtherShipDetermine(2);
					}
					if (child.transform.gameObject.tag == "playerFor" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip") {
						OtherShipDetermine(3);
					}
					if (child.transform.gameObject.tag == "playerFiv" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip") {
						OtherShipDetermine(4);
					}
					if (child.transform.gameObject.tag == "playerSix" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip") {
						OtherShipDetermine(5);
					}
					if (child.transform.gameObject.tag == "playerSev" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip") {
						OtherShipDetermine(6);
					}
					if (child.transform.gameObject.tag == "playerEig" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip") {
						OtherShipDetermine(7);
					}
					if (child.transform.gameObject.tag == "playerNin" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip") {
						OtherShipDetermine(8);
					}
					if (child.transform.gameObject.tag == "playerTen" && child.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip") {
						OtherShipDetermine(9);
					}
					// Cylo ships are found by their parent's tag, Cylo, and the parent's name; the
					// child's own tag is not checked. They are passed as 41 to 45 so
					// OtherShipDetermine takes its Cylo branch.
					if (child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo") {
						// 41 is the first Cylo value, so GreenRedCylo ends up on cyloStats row 0
						// and BrownCylo, at 45, on row 4.
						OtherShipDetermine(41);
					}
					if (child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child.gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo") {
						OtherShipDetermine(42);
					}
					if (child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child.gameObject.transform.parent.gameObject.transform.name == "DarkCylo") {
						OtherShipDetermine(43);
					}
					if (child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child.gameObject.transform.parent.gameObject.transform.name == "WhiteCylo") {
						OtherShipDetermine(44);
					}
					if (child.gameObject.transform.parent.gameObject.transform != null && child.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && child.gameObject.transform.parent.gameObject.transform.name == "BrownCylo") {
						OtherShipDetermine(45);
					}
				}
			}
		}
	}
}
