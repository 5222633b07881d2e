/*
 * Moves a fired player laser to the right each frame and works out what it hits. Start looks at
 * the laser's own transform and its children for a player tag. From that tag it learns the shooter
 * (plNum) and the conflict team (tmNum), and it parents health, energy and shield prefabs onto the
 * laser, chosen from that player's ScoreCount values. Update steps the laser along transform.right
 * and destroys it once its cached x passes a limit worked out from the screen's aspect ratio.
 * OnTriggerEnter runs every hit check in turn against the static ScoreCount, BattleModeCount and
 * conflictModeCount state, and passes conflict-mode hits to OtherShipDetermine, which uses the
 * plNum, tmNum and laserSize that Start fixed.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once, Update every frame and OnTriggerEnter on 3D trigger contact. Trigger
/// events are only sent when one of the two colliders is a trigger and at least one of the two
/// objects has a Rigidbody.
/// </summary>
public class PlayerAcute : MonoBehaviour {

	/// <summary>
	/// Cached laser position. Start fills it with the spawn point, and each Update refreshes it
	/// before the step, so at any later moment it holds where the laser was before its most recent
	/// move. The bounds test and the explosion spawn both use it.
	/// </summary>
	private float playerAcuteXpos;
	private float playerAcuteYpos;
	private float playerAcuteZpos;
	/// <summary>
	/// Assigned only when the laser hits an AIS_Orange, AIF_Orange or ADF_Ice target, and holds the
	/// explosion created there.
	/// </summary>
	private GameObject smallExplosion;
	/// <summary>
	/// Stays 0 when no transform in this laser's hierarchy carries a player tag. Every score and
	/// player-versus-player branch in OnTriggerEnter tests for 1 to 4, so all of them skip in that
	/// case.
	/// </summary>
	private int plNum; // sets who shoots what laser
	/// <summary>
	/// Copied once in Start from column 0 of the shooter's row in
	/// conflictModeCount.cyloPlayerCount. OtherShipDetermine compares it with a ship's column 0 and
	/// with a cylo's 1-based number. It stays 0 when no player tag is found.
	/// </summary>
	private int tmNum; // sets who laser is for in conflict
	/// <summary>
	/// Screen size held as floats and refreshed each Update. Because the fields are floats, windowW
	/// / windowH is a float division: 1920x1080 gives 1.7778 and not the integer 1 that
	/// Screen.width / Screen.height would give.
	/// </summary>
	private float windowW;
	private float windowH;
	/// <summary>
	/// Right-hand x bound, recomputed every frame, so resizing the window changes the limit for
	/// lasers already in flight.
	/// </summary>
	private float posXLimit;
	/// <summary>
	/// Distance added along transform.right on each Update call. It is not multiplied by
	/// Time.deltaTime, so it is a fixed per-frame step and the speed in units per second follows
	/// the frame rate.
	/// </summary>
	public float playerAcuteMovement = 2.25f;
	/// <summary>
	/// Base damage. Player-versus-player hits take exactly 15 off a ScoreCount health. Conflict
	/// hits in OtherShipDetermine take teamFireDamage * 2 * laserSize, which is 30 for a normal
	/// laser and 52.5 for a mega one.
	/// </summary>
	float teamFireDamage = 15;
	/// <summary>
	/// Multiplier read only by OtherShipDetermine. Start leaves it at 1 unless the object name
	/// matches one of the acuteMega clones, which set 1.75.
	/// </summary>
	float laserSize = 1;

	/// <summary>
	/// Runs once when the laser spawns. It fixes laserSize from the name, stores the spawn
	/// position, then derives shooter and team from a player tag and builds the status prefabs.
	/// Everything it reads from ScoreCount and conflictModeCount is a snapshot, so later health or
	/// team changes do not reach a laser already in flight.
	/// </summary>
	void Start () {

		// Unity appends (Clone) to the name of an instantiated prefab, so these strings only match
		// lasers made by Instantiate from prefabs with exactly these names. A laser named any
		// other way matches neither list. This list sets 1.0, the same value as the field's
		// default.
		if (this.gameObject.name == "acutePlayerOneRight(Clone)"
		    || this.gameObject.name == "acutePlayerTwoRight(Clone)"
		    || this.gameObject.name == "acutePlayerThrRight(Clone)"
		    || this.gameObject.name == "acutePlayerForRight(Clone)"
		    || this.gameObject.name == "acutePlayerFivRight(Clone)"
		    || this.gameObject.name == "acutePlayerSixRight(Clone)"
		    || this.gameObject.name == "acutePlayerSevRight(Clone)"
		    || this.gameObject.name == "conflictBasicLaserRightP8(Clone)"
		    || this.gameObject.name == "acutePlayerNinRight(Clone)"
		    || this.gameObject.name == "acutePlayerTenRight(Clone)")
						laserSize = 1.0f;
		// Mega lasers get 1.75, which raises conflict damage from 30 to 15 * 2 * 1.75 = 52.5 per
		// hit. The two name lists share no entry, so at most one of them applies.
		if (this.gameObject.name == "acuteMegaP1(Clone)"
		    || this.gameObject.name == "acuteMegaP2(Clone)"
		    || this.gameObject.name == "acuteMegaP3(Clone)"
		    || this.gameObject.name == "acuteMegaP4(Clone)"
		    || this.gameObject.name == "acuteMegaP5(Clone)"
		    || this.gameObject.name == "acuteMegaP6(Clone)"
		    || this.gameObject.name == "acuteMegaP7(Clone)"
		    || this.gameObject.name == "acuteMegaP8(Clone)"
		    || this.gameObject.name == "acuteMegaP9(Clone)"
		    || this.gameObject.name == "acuteMegaPX(Clone)")
						laserSize = 1.75f;

		// Spawn position. Each status prefab below is created here and then parented to this
		// laser, so it travels with the laser.
		playerAcuteXpos = this.transform.position.x;
		playerAcuteYpos = this.transform.position.y;
		playerAcuteZpos = this.transform.position.z;

		// GetComponentsInChildren returns this object's own transform as well as every descendant,
		// so the player tag may sit on the laser root or on any child.
		Transform[] trs = gameObject.GetComponentsInChildren<Transform>();
		// Every transform is compared with all ten tags. If more than one carries a player tag,
		// each match spawns its own set of prefabs, and the last match in the array decides plNum
		// and tmNum.
		for (int i = 0; i < trs.Length; i++) {
						// for conflict modes laser spawning - done this way
						//  for a reason. this way the laser will be separated
						//  from the ship and stay in the arena, instead of
						//  being destroyed when controller is destroyed
						if (trs [i].gameObject.tag == "playerOne") {
								// Player one's branch. The nine branches after it repeat the same
								// steps for players two to ten, each reading its own ScoreCount
								// fields and its own row of cyloPlayerCount.
								plNum = 1;
								// The row index is the player number minus one: row 0 for player
								// one up to row 9 for player ten. Column 0 is the team value that
								// OtherShipDetermine compares later.
								tmNum = conflictModeCount.cyloPlayerCount [0, 0];
								// The three health tests split the range into below 10, 10 up to
								// but not including 25, and 25 or more, so only one health prefab
								// is created. For example, a health of 17 fails the first and
								// third tests and gets playerLowHealth only.
								if (ScoreCount.PlayerOneHealth < 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								// A health of exactly 25, or anything higher, takes this branch
								// and gets playerNormalHealth.
								if (ScoreCount.PlayerOneHealth >= 25) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								// An energy switch of 2 gives playerDarkEnergy, and any value
								// below 2 gives playerNormalEnergy. A value above 2 matches
								// neither test, and no energy prefab is spawned.
								if (ScoreCount.PlayerOneEnergySwitch == 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerOneEnergySwitch < 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								// Element 1 of the shield array chooses between playerSmall and
								// playerMega. The two tests are complements, so exactly one of
								// them is created. This choice is visual only and does not change
								// laserSize, which comes from the object name.
								if (!ScoreCount.PlayerOneShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerOneShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
						}

						if (trs [i].gameObject.tag == "playerTwo") {
								plNum = 2;
								tmNum = conflictModeCount.cyloPlayerCount [1, 0];
								if (ScoreCount.PlayerTwoHealth < 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerTwoHealth >= 25) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerTwoEnergySwitch == 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerTwoEnergySwitch < 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (!ScoreCount.PlayerTwoShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerTwoShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
						}

						// Player three's tag is playerThr. It uses row 2 of cyloPlayerCount and
						// the PlayerThr fields of ScoreCount.
						if (trs [i].gameObject.tag == "playerThr") {
								plNum = 3;
								tmNum = conflictModeCount.cyloPlayerCount [2, 0];
								if (ScoreCount.PlayerThrHealth < 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerThrHealth >= 25) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerThrEnergySwitch == 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerThrEnergySwitch < 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (!ScoreCount.PlayerThrShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerThrShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
						}

						if (trs [i].gameObject.tag == "playerFor") {
								plNum = 4;
								tmNum = conflictModeCount.cyloPlayerCount [3, 0];
								if (ScoreCount.PlayerForHealth < 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerForHealth >= 25) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerForEnergySwitch == 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerForEnergySwitch < 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (!ScoreCount.PlayerForShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerForShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
						}
						if (trs [i].gameObject.tag == "playerFiv") {
								plNum = 5;
								tmNum = conflictModeCount.cyloPlayerCount [4, 0];
								if (ScoreCount.PlayerFivHealth < 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerFivHealth >= 25) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerFivEnergySwitch == 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerFivEnergySwitch < 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (!ScoreCount.PlayerFivShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerFivShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
						}
						if (trs [i].gameObject.tag == "playerSix") {
								plNum = 6;
								tmNum = conflictModeCount.cyloPlayerCount [5, 0];
								if (ScoreCount.PlayerSixHealth < 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerSixHealth >= 25) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerSixEnergySwitch == 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerSixEnergySwitch < 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (!ScoreCount.PlayerSixShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerSixShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
						}
						if (trs [i].gameObject.tag == "playerSev") {
								plNum = 7;
								tmNum = conflictModeCount.cyloPlayerCount [6, 0];
								if (ScoreCount.PlayerSevHealth < 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerSevHealth >= 25) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerSevEnergySwitch == 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerSevEnergySwitch < 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (!ScoreCount.PlayerSevShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerSevShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
						}
						if (trs [i].gameObject.tag == "playerEig") {
								plNum = 8;
								tmNum = conflictModeCount.cyloPlayerCount [7, 0];
								if (ScoreCount.PlayerEigHealth < 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerEigHealth >= 25) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerEigEnergySwitch == 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerEigEnergySwitch < 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (!ScoreCount.PlayerEigShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerEigShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
						}
						if (trs [i].gameObject.tag == "playerNin") {
								plNum = 9;
								tmNum = conflictModeCount.cyloPlayerCount [8, 0];
								if (ScoreCount.PlayerNinHealth < 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerNinHealth >= 25) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerNinEnergySwitch == 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerNinEnergySwitch < 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (!ScoreCount.PlayerNinShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerNinShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
						}
						// Player ten is the last tag checked and uses row 9, the highest
						// cyloPlayerCount row this file reads.
						if (trs [i].gameObject.tag == "playerTen") {
								plNum = 10;
								tmNum = conflictModeCount.cyloPlayerCount [9, 0];
								if (ScoreCount.PlayerTenHealth < 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerTenHealth >= 25) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (ScoreCount.PlayerTenEnergySwitch == 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerTenEnergySwitch < 2) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
								if (!ScoreCount.PlayerTenShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								} else if (ScoreCount.PlayerTenShieldBool [1]) {
										(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject).transform.parent = transform;
								}
						}
				}
		// add sound to laser
		GetComponent<AudioSource>().Play ();
	}
	
	// Update is called once per frame
	void Update () {

		// Update runs every frame. The position is cached before the step, so the bounds test
		// below and any explosion spawned in OnTriggerEnter use the position from before this
		// frame's movement.
		playerAcuteXpos = this.transform.position.x;
		playerAcuteYpos = this.transform.position.y;
		playerAcuteZpos = this.transform.position.z;

		//playerAcute Player Ship Projectile Movement
		transform.position += transform.right * playerAcuteMovement;
		
		//This Deletes Projectile if over 1080p Camera Length
		windowW = Screen.width;
		windowH = Screen.height;
		// Worked example: at 1920x1080, 1920 / 1080 = 1.7778, divided by 0.5805 gives 3.0625, plus
		// 1.5 gives a limit of 4.5625. At 1280x1024 the ratio is 1.25, so the limit is 1.25 /
		// 0.5805 + 1.5, about 3.65. A narrower window therefore removes lasers at a smaller x.
		posXLimit = windowW/windowH/0.5805f + 1.5f;
		// screen settings
		// 1920x1080
		if (playerAcuteXpos > posXLimit) {
						// Only the right edge is tested, and it is tested against the pre-step x,
						// so the laser is removed on the frame after it crosses the limit. A laser
						// whose transform.right points left is never removed by this test. Destroy
						// takes effect at the end of the frame.
						Destroy (this.gameObject);
				}
	}

	/// <summary>
	/// Unity calls this when this laser's collider meets a trigger, with other being the collider
	/// touched. The blocks below are separate ifs, not else-ifs, so every block whose condition
	/// holds runs during the same call.
	/// </summary>
	public void OnTriggerEnter(Collider other) {

		// Touching one of these three tags always ends the laser, whatever plNum is. Destroy is
		// deferred to the end of the frame, so the method keeps running and the later blocks still
		// test the same collider.
		if (other.tag == "AIS_Orange" 
		    || other.tag == "AIF_Orange" 
		    || other.tag == "ADF_Ice") {
						// The explosion spawns at the cached pre-step position, not at the contact
						// point. It is not parented to the laser, so it outlives the laser.
						smallExplosion = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/smallExplosionHot"), new Vector3 (playerAcuteXpos, playerAcuteYpos, playerAcuteZpos), Quaternion.identity) as GameObject;
						Destroy (this.gameObject);

				}

		// The score goes to the shooter that Start read from the tagged child. Only players one to
		// four earn the 50 points.
		if (other.tag == "ADS_Green") {
			// This block adds score but never destroys the laser. An ADS_Green hit on its own
			// therefore leaves the laser flying, and a later ADS_Green contact scores again.
			if (plNum == 1) {
				ScoreCount.PlayerOneScore += 50;
			}
			if (plNum == 2) {
				ScoreCount.PlayerTwoScore += 50;
			}
			if (plNum == 3) {
				ScoreCount.PlayerThrScore += 50;
			}
			if (plNum == 4) {
				ScoreCount.PlayerForScore += 50;
			}
		}

		// Debug friendly fire. The next two blocks repeat this search under the campaign and
		// warfare flags, and the battle arena block adds kill counting. Each flag is checked on
		// its own, so if two of these blocks are active at once, one contact subtracts 15 per
		// active block, for example 30 with two.
		if (ScoreCount.debugPlayerFriendlyFire == true) {
						if (plNum == 1) {
								// Searches the object hit and all of its descendants for a
								// transform named collider that carries another player's tag. Only
								// players one to four take part, and each shooter's branch leaves
								// out its own tag.
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										// Each match subtracts 15 and calls Destroy, but the loop
										// does not stop. If the object hit holds several matching
										// collider transforms, health drops 15 for each one.
										// Example: PlayerTwoHealth 20 with one match becomes 5.
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												// Calling Destroy more than once on the same object
												// in one frame is harmless in Unity; the laser is
												// removed once, at the end of the frame.
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
						
						// A player-two laser checks players one, three and four. Players three and
						// four follow the same rule of skipping their own tag.
						if (plNum == 2) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
						
						if (plNum == 3) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
						
						if (plNum == 4) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
		}

		// Campaign team fire requires both the team-fire flag and the campaign flag. The damage
		// rule is the same as in the debug block.
		if (ScoreCount.colonyCampaignTeamFireActive == true 
		    && ScoreCount.colonyCampaignActive == true) {
						if (plNum == 1) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
						
						if (plNum == 2) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
						
						if (plNum == 3) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
						
						if (plNum == 4) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
		}

		// Warfare team fire is gated the same way, by two flags that must both be true.
		if (ScoreCount.colonyWarfareTeamFireActive == true 
				&& ScoreCount.colonyWarfareActive == true) {
						if (plNum == 1) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
						
						if (plNum == 2) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
						
						if (plNum == 3) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
						
						if (plNum == 4) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												Destroy (this.gameObject);
										}
								}
						}
		}

		// Battle arena applies the same 15 damage and also credits a kill to the shooter in
		// BattleModeCount.
		if (ScoreCount.battleArenaModeActive == true) {
						if (plNum == 1) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												// The test checks health after the hit, not a
												// crossing of zero, so every hit that leaves the
												// target at or below 0 adds a kill. Example: health
												// 10 drops to -5 and playerOneBattleKills goes up by
												// 1; a further hit takes it to -20 and adds another.
												if (ScoreCount.PlayerTwoHealth <= 0) {
														BattleModeCount.playerOneBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												if (ScoreCount.PlayerThrHealth <= 0) {
														BattleModeCount.playerOneBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												if (ScoreCount.PlayerForHealth <= 0) {
														BattleModeCount.playerOneBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
								}
						}
						
						// Kills from a player-two laser go to playerTwoBattleKills, whichever of
						// the other three players is hit.
						if (plNum == 2) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												if (ScoreCount.PlayerOneHealth <= 0) {
														BattleModeCount.playerTwoBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												if (ScoreCount.PlayerThrHealth <= 0) {
														BattleModeCount.playerTwoBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												if (ScoreCount.PlayerForHealth <= 0) {
														BattleModeCount.playerTwoBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
								}
						}
						
						if (plNum == 3) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												if (ScoreCount.PlayerOneHealth <= 0) {
														BattleModeCount.playerThrBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												if (ScoreCount.PlayerTwoHealth <= 0) {
														BattleModeCount.playerThrBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerForHealth -= teamFireDamage;
												if (ScoreCount.PlayerForHealth <= 0) {
														BattleModeCount.playerThrBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
								}
						}
						
						if (plNum == 4) {
								Transform[] trs = other.GetComponentsInChildren<Transform>();
								for (int i = 0; i < trs.Length; i++) {
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerOneHealth -= teamFireDamage;
												if (ScoreCount.PlayerOneHealth <= 0) {
														BattleModeCount.playerForBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerTwoHealth -= teamFireDamage;
												if (ScoreCount.PlayerTwoHealth <= 0) {
														BattleModeCount.playerForBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].transform.gameObject.name == "collider") {
												ScoreCount.PlayerThrHealth -= teamFireDamage;
												if (ScoreCount.PlayerThrHealth <= 0) {
														BattleModeCount.playerForBattleKills += 1;
												}
												Destroy (this.gameObject);
										}
								}
						}
		}

		// BATTLE MODES - Conflict Battle Mode and Campaign Mode
		if (ScoreCount.battleConflictModeActive == true) {
						// Conflict mode ignores plNum. It identifies which ship or cylo was hit
						// and lets OtherShipDetermine compare teams through tmNum.
						// GetComponentsInChildren includes other itself, and the loop does not
						// stop after a match, so each matching transform makes its own call.
						Transform[] trs = other.GetComponentsInChildren<Transform>();
						for (int i = 0; i < trs.Length; i++) {
								// Only transforms that have a parent are considered, because every
								// test below reads the parent's name or tag. A root object is
								// skipped.
								if (trs [i].transform.parent != null) {
										// red hostile ship collider - friendly fire
										if (trs [i].transform.gameObject.tag == "playerOne" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip") {
												// A player-tagged transform counts only when its
												// parent has the matching PlayerXConflictShip name.
												// The argument is that player's row in
												// cyloPlayerCount: 0 for player one up to 9 for
												// player ten.
												OtherShipDetermine(0);
										}
										
										if (trs [i].transform.gameObject.tag == "playerTwo" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip") {
												OtherShipDetermine(1);
										}
										if (trs [i].transform.gameObject.tag == "playerThr" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip") {
												OtherShipDetermine(2);
										}
										if (trs [i].transform.gameObject.tag == "playerFor" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip") {
												OtherShipDetermine(3);
										}
										if (trs [i].transform.gameObject.tag == "playerFiv" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip") {
												OtherShipDetermine(4);
										}
										if (trs [i].transform.gameObject.tag == "playerSix" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip") {
												OtherShipDetermine(5);
										}
										if (trs [i].transform.gameObject.tag == "playerSev" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip") {
												OtherShipDetermine(6);
										}
										if (trs [i].transform.gameObject.tag == "playerEig" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip") {
												OtherShipDetermine(7);
										}
										if (trs [i].transform.gameObject.tag == "playerNin" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip") {
												OtherShipDetermine(8);
										}
										if (trs [i].transform.gameObject.tag == "playerTen" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip") {
												OtherShipDetermine(9);
										}
										
										// Cylos are recognised by the parent's Cylo tag and name
										// rather than by the child's tag. They are passed as 41 to
										// 45 so OtherShipDetermine can tell them apart from the
										// player rows 0 to 9. Every child of a matching cylo calls
										// it again, so a cylo with three child transforms takes
										// the damage three times from one contact.
										if (trs [i].gameObject.transform.parent.gameObject.transform != null 
												&& trs [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo") {
												// GreenRedCylo is passed as 41, which
												// OtherShipDetermine turns into cylo number 1 and
												// stats row 0.
												OtherShipDetermine(41);
										}
										if (trs [i].gameObject.transform.parent.gameObject.transform != null 
												&& trs [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo") {
												OtherShipDetermine(42);
										}
										if (trs [i].gameObject.transform.parent.gameObject.transform != null 
												&& trs [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "DarkCylo") {
												OtherShipDetermine(43);
										}
										if (trs [i].gameObject.transform.parent.gameObject.transform != null 
												&& trs [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo") {
												OtherShipDetermine(44);
										}
										
										if (trs [i].gameObject.transform.parent.gameObject.transform != null 
												&& trs [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" 
												&& trs [i].gameObject.transform.parent.gameObject.transform.name == "BrownCylo") {
												OtherShipDetermine(45);
										}
								}
						}
				}
	}
	
	/// <summary>
	/// Applies conflict-mode damage. Values below 40 are player rows of cyloPlayerCount, and values
	/// above 40 are cylos offset by 40. The value 40 itself matches neither branch and does
	/// nothing. Both branches deal teamFireDamage * 2 * laserSize.
	/// </summary>
	void OtherShipDetermine(int othSp) {
						// duels and arcade modes - friendly fire
						if (othSp < 40 && conflictModeCount.cyloPlayerCount [othSp, 0] != tmNum 
				    && conflictModeCount.cyloPlayerCount [othSp, 1] == 3) {
								// Reached only when othSp is below 40, the target's column 0
								// differs from this laser's tmNum, and its column 1 equals 3.
								// Example: a normal laser with tmNum 1 hits row 4, whose column 0
								// is 2 and column 1 is 3; cyloPlayerHealth[4] loses 30, or 52.5
								// for a mega laser.
								conflictModeCount.cyloPlayerHealth [othSp] -= teamFireDamage * 2 * laserSize;
								// The laser is destroyed only when damage was dealt, so a ship
								// that fails the team test lets the laser pass through.
								Destroy (gameObject);
						}
						// duel and arcade mode - enemy/cylo collider
						if (othSp > 40) {
								// Removes the offset, turning 41 to 45 into cylo numbers 1 to 5.
								othSp -= 40;
								// The cylo number is compared with tmNum before the next shift, so
								// a laser whose tmNum equals that number skips this cylo and keeps
								// flying. Example: BrownCylo is passed as 45, giving 5; with tmNum
								// 5 nothing happens.
								if (othSp != tmNum) {
										// Shifts to a 0-based row, so cylo 1 uses row 0 and cylo 5
										// uses row 4 of cyloStats.
										othSp -= 1;
										// Column 0 of the cylo's row takes the damage. Example:
										// GreenRedCylo is hit by a normal laser with tmNum 2. 41
										// becomes 1, 1 differs from 2, and row 0 loses 15 * 2 * 1
										// = 30.
										conflictModeCount.cyloStats [othSp, 0] -= teamFireDamage * 2 * laserSize;
										// Destroy is deferred, so if the same contact also matched
										// a ship or another cylo child, those calls still run and
										// deal their damage in this frame.
										Destroy (gameObject);
								}
						}
	}
}
