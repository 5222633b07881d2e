/*
 * Drives one player-fired shot. At spawn it reads the firing player's health, energy and shield
 * state from ScoreCount and parents matching visual prefabs under itself. Each frame it steps
 * along its local right axis and removes itself once it leaves a box derived from the screen size.
 * On trigger contact it may spawn an explosion, award score, subtract health in the friendly-fire,
 * colony, battle-arena and conflict modes, and burst into four diagonal secondary shots. Start
 * sets plNum and tmNum, which the collision branches read, and Update refreshes the position
 * fields that serve as the spawn point for explosions and secondaries.
 */
using UnityEngine;

public class PlayerXenonPrimary: MonoBehaviour {
	
	// Transform properties
	private float playerXenonPrimaryXpos; // Allows us to check projectile x transform position
	private float playerXenonPrimaryYpos; // Allows us to check projectile y transform position
	private float playerXenonPrimaryZpos; // Allows us to check projectile z transform position
	
	/// <summary>
	/// Added once per Update call with no Time.deltaTime factor, so speed follows the frame rate:
	/// at 60 frames a second the shot covers 0.075 × 60 = 4.5 units a second, and at 30 frames it
	/// covers 2.25.
	/// </summary>
	private float playerXenonPrimaryMovement = 0.075f; // playerXenonPrimary Movement Speed
	
	// Explosion Prefab
	private GameObject smallExplosion; // Prefab that contains the small explosion

	// Secondary Prefab
	private GameObject playerXenonSecondary;
	
	// Team Fire
	private int plNum;
	/// <summary>
	/// plNum (1 to 10) and tmNum are set in Start from the tag of a transform on this shot. While
	/// no tag matches, plNum stays 0, which no branch of the friendly-fire, colony, arena or
	/// secondary code handles, so such a shot deals none of that damage and spawns no secondaries.
	/// tmNum is column 0 of the firing player's row in conflictModeCount.cyloPlayerCount and is the
	/// team compared against in OtherShipDetermine.
	/// </summary>
	private int tmNum;
	/// <summary>
	/// Each friendly-fire, colony or battle-arena hit subtracts this once per matching transform,
	/// so a health of 100 becomes 80. OtherShipDetermine doubles it and takes 40 per conflict hit.
	/// </summary>
	private float teamFireDamage = 20.0f;
	/// <summary>
	/// Only OtherShipDetermine sets this, after it applies damage. The conflict-mode scan in
	/// OnTriggerEnter tests it in its loop condition and stops once it is true. Nothing here resets
	/// it, so after one conflict hit, later contacts on this shot skip that scan.
	/// </summary>
	private bool conflictHitApplied = false;
	
	// Screen bounds
	float windowW;
	/// <summary>
	/// Both dimensions are read from Screen on every Update, so a change in window size alters
	/// posXLimit on the next frame.
	/// </summary>
	float windowH;
	/// <summary>
	/// Limit on the right-hand x edge, grown with the aspect ratio. For 1920×1080 the ratio is
	/// 1.7778, and 1.7778 / 0.5805 ≈ 3.0625, giving a limit of about 4.56. For 4:3 it is 1.3333 /
	/// 0.5805 ≈ 2.297, giving about 3.80. The ratio is a float division because both fields are
	/// floats.
	/// </summary>
	float posXLimit;
	
	/// <summary>
	/// Runs once before the first Update. It captures the spawn position, then walks the shot's own
	/// transform and its descendants. Every transform whose tag names a player sets plNum and tmNum
	/// and adds that player's visuals. If several transforms carry player tags, the last one
	/// visited decides plNum, and each of them adds its own set of visuals.
	/// </summary>
	void Start () {
		// Transform Position
		playerXenonPrimaryXpos = transform.position.x;
		playerXenonPrimaryYpos = transform.position.y;
		playerXenonPrimaryZpos = transform.position.z;
		
		// GetComponentsInChildren includes this object's own transform as well as its active
		// descendants. The array is taken before any visual is parented, so the children added
		// inside the loop are not visited by it.
		Transform[] playerXenonPrimaryTransform = GetComponentsInChildren<Transform>();
		for (int i = 0; i < playerXenonPrimaryTransform.Length; i++) {
			// Player One
			if (playerXenonPrimaryTransform[i].gameObject.tag == "playerOne") {
				// Tag playerOne maps to plNum 1 and to row 0 of cyloPlayerCount. Each later player
				// uses row plNum − 1, so the array must have at least ten rows to index player
				// ten.
				plNum = 1;
				// Column 0 of the row is the team number, which later decides in
				// OtherShipDetermine whether a struck ship counts as an opponent.
				tmNum = conflictModeCount.cyloPlayerCount[0,0];
				// Health picks one of three tiers: below 10 gives playerVLowHealth, 10 up to under
				// 25 gives playerLowHealth, and above 25 gives playerNormalHealth. For example,
				// 18.0 fails the first test, passes the second and fails the third, so only
				// playerLowHealth is added.
				if (ScoreCount.PlayerOneHealth < 10.0f) {
					// The position fields were written at the top of Start, so they hold the
					// shot's spawn position here.
					GameObject PrimWeapPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					// Parenting makes the visual follow the shot as Update moves it. Unity
					// destroys children with their parent, so the visual is removed when the shot
					// is.
					PrimWeapPlayerOne.transform.parent = transform;}
				if (ScoreCount.PlayerOneHealth < 25.0f && ScoreCount.PlayerOneHealth >= 10.0f) {
					// Resources.Load resolves each path under a Resources folder in the project.
					// The result is cast with as GameObject before its transform is used, so each
					// path must name a GameObject prefab.
					GameObject PrimWeapPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerOne.transform.parent = transform;}
				// Health values of 25 and above reach this test; for example, 60.0 passes here and
				// fails both earlier tiers, so only playerNormalHealth is added.
				if (ScoreCount.PlayerOneHealth > 25.0f) {
					GameObject PrimWeapPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerOne.transform.parent = transform;}
				// Energy is a separate choice added on top of the health visual: a switch value of
				// exactly 2 adds playerDarkEnergy, and any value below 2 adds playerNormalEnergy.
				if (ScoreCount.PlayerOneEnergySwitch == 2) {
					GameObject PrimWeapPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerOne.transform.parent = transform;}
				if (ScoreCount.PlayerOneEnergySwitch < 2) {
					GameObject PrimWeapPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerOne.transform.parent = transform;}
				// Element 1 of PlayerOneShieldBool picks the size visual. Being a bool, it always
				// satisfies exactly one of this test and the next, so a matched player always gets
				// either playerSmall or playerMega.
				if (ScoreCount.PlayerOneShieldBool[1] == false) {
					GameObject PrimWeapPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerOne.transform.parent = transform;}
				if (ScoreCount.PlayerOneShieldBool[1] == true) {
					GameObject PrimWeapPlayerOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerOne.transform.parent = transform;}}

			// Player Two
			if (playerXenonPrimaryTransform[i].gameObject.tag == "playerTwo") {
				// Player two repeats the same three choices. It reads the PlayerTwo fields of
				// ScoreCount and row 1 of cyloPlayerCount.
				plNum = 2;
				tmNum = conflictModeCount.cyloPlayerCount[1,0];
				// Tier example for player two: PlayerTwoHealth 9.5 passes only this first test, so
				// playerVLowHealth is the health visual.
				if (ScoreCount.PlayerTwoHealth < 10.0f) {
					GameObject PrimWeapPlayerTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTwo.transform.parent = transform;}
				if (ScoreCount.PlayerTwoHealth < 25.0f && ScoreCount.PlayerTwoHealth >= 10.0f) {
					GameObject PrimWeapPlayerTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTwo.transform.parent = transform;}
				if (ScoreCount.PlayerTwoHealth > 25.0f) {
					GameObject PrimWeapPlayerTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTwo.transform.parent = transform;}
				if (ScoreCount.PlayerTwoEnergySwitch == 2) {
					GameObject PrimWeapPlayerTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTwo.transform.parent = transform;}
				if (ScoreCount.PlayerTwoEnergySwitch < 2) {
					GameObject PrimWeapPlayerTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTwo.transform.parent = transform;}
				if (ScoreCount.PlayerTwoShieldBool[1] == false) {
					GameObject PrimWeapPlayerTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTwo.transform.parent = transform;}
				if (ScoreCount.PlayerTwoShieldBool[1] == true) {
					GameObject PrimWeapPlayerTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTwo.transform.parent = transform;}}

			// Player Three
			if (playerXenonPrimaryTransform[i].gameObject.tag == "playerThr") {
				// Player three uses the PlayerThr fields of ScoreCount and row 2 of
				// cyloPlayerCount, with the same health, energy and shield choices.
				plNum = 3;
				tmNum = conflictModeCount.cyloPlayerCount[2,0];
				if (ScoreCount.PlayerThrHealth < 10.0f) {
					GameObject PrimWeapPlayerThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerThr.transform.parent = transform;}
				if (ScoreCount.PlayerThrHealth < 25.0f && ScoreCount.PlayerThrHealth >= 10.0f) {
					GameObject PrimWeapPlayerThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerThr.transform.parent = transform;}
				if (ScoreCount.PlayerThrHealth > 25.0f) {
					GameObject PrimWeapPlayerThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerThr.transform.parent = transform;}
				// For player three, the energy switch at 2 gives the dark visual; the shield test
				// below still adds one size visual, so each matched player gets a visual from the
				// energy test plus one size visual.
				if (ScoreCount.PlayerThrEnergySwitch == 2) {
					GameObject PrimWeapPlayerThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerThr.transform.parent = transform;}
				if (ScoreCount.PlayerThrEnergySwitch < 2) {
					GameObject PrimWeapPlayerThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerThr.transform.parent = transform;}
				if (ScoreCount.PlayerThrShieldBool[1] == false) {
					GameObject PrimWeapPlayerThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerThr.transform.parent = transform;}
				if (ScoreCount.PlayerThrShieldBool[1] == true) {
					GameObject PrimWeapPlayerThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerThr.transform.parent = transform;}}

			// Player Four
			if (playerXenonPrimaryTransform[i].gameObject.tag == "playerFor") {
				// Player four uses the PlayerFor fields and row 3. Players one to four are also
				// the only ones the friendly-fire, colony and battle-arena sections of
				// OnTriggerEnter can damage.
				plNum = 4;
				tmNum = conflictModeCount.cyloPlayerCount[3,0];
				if (ScoreCount.PlayerForHealth < 10.0f) {
					GameObject PrimWeapPlayerFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFor.transform.parent = transform;}
				if (ScoreCount.PlayerForHealth < 25.0f && ScoreCount.PlayerForHealth >= 10.0f) {
					GameObject PrimWeapPlayerFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFor.transform.parent = transform;}
				if (ScoreCount.PlayerForHealth > 25.0f) {
					GameObject PrimWeapPlayerFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFor.transform.parent = transform;}
				if (ScoreCount.PlayerForEnergySwitch == 2) {
					GameObject PrimWeapPlayerFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFor.transform.parent = transform;}
				if (ScoreCount.PlayerForEnergySwitch < 2) {
					GameObject PrimWeapPlayerFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFor.transform.parent = transform;}
				if (ScoreCount.PlayerForShieldBool[1] == false) {
					GameObject PrimWeapPlayerFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFor.transform.parent = transform;}
				if (ScoreCount.PlayerForShieldBool[1] == true) {
					GameObject PrimWeapPlayerFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFor.transform.parent = transform;}}

			// Player Five
			if (playerXenonPrimaryTransform[i].gameObject.tag == "playerFiv") {
				// Player five uses the PlayerFiv fields and row 4. From here to player ten,
				// players take part in the visuals, the conflict scan and the secondary burst, but
				// not in the friendly-fire or arena blocks.
				plNum = 5;
				tmNum = conflictModeCount.cyloPlayerCount[4,0];
				if (ScoreCount.PlayerFivHealth < 10.0f) {
					GameObject PrimWeapPlayerFiv = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFiv.transform.parent = transform;}
				if (ScoreCount.PlayerFivHealth < 25.0f && ScoreCount.PlayerFivHealth >= 10.0f) {
					GameObject PrimWeapPlayerFiv = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFiv.transform.parent = transform;}
				if (ScoreCount.PlayerFivHealth > 25.0f) {
					GameObject PrimWeapPlayerFiv = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFiv.transform.parent = transform;}
				if (ScoreCount.PlayerFivEnergySwitch == 2) {
					GameObject PrimWeapPlayerFiv = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFiv.transform.parent = transform;}
				if (ScoreCount.PlayerFivEnergySwitch < 2) {
					GameObject PrimWeapPlayerFiv = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFiv.transform.parent = transform;}
				if (ScoreCount.PlayerFivShieldBool[1] == false) {
					GameObject PrimWeapPlayerFiv = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFiv.transform.parent = transform;}
				if (ScoreCount.PlayerFivShieldBool[1] == true) {
					GameObject PrimWeapPlayerFiv = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerFiv.transform.parent = transform;}}

			// Player Six
			if (playerXenonPrimaryTransform[i].gameObject.tag == "playerSix") {
				// Player six uses the PlayerSix fields and row 5 of cyloPlayerCount.
				plNum = 6;
				tmNum = conflictModeCount.cyloPlayerCount[5,0];
				if (ScoreCount.PlayerSixHealth < 10.0f) {
					GameObject PrimWeapPlayerSix = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSix.transform.parent = transform;}
				if (ScoreCount.PlayerSixHealth < 25.0f && ScoreCount.PlayerSixHealth >= 10.0f) {
					GameObject PrimWeapPlayerSix = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSix.transform.parent = transform;}
				if (ScoreCount.PlayerSixHealth > 25.0f) {
					GameObject PrimWeapPlayerSix = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSix.transform.parent = transform;}
				if (ScoreCount.PlayerSixEnergySwitch == 2) {
					GameObject PrimWeapPlayerSix = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSix.transform.parent = transform;}
				if (ScoreCount.PlayerSixEnergySwitch < 2) {
					GameObject PrimWeapPlayerSix = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSix.transform.parent = transform;}
				if (ScoreCount.PlayerSixShieldBool[1] == false) {
					GameObject PrimWeapPlayerSix = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSix.transform.parent = transform;}
				if (ScoreCount.PlayerSixShieldBool[1] == true) {
					GameObject PrimWeapPlayerSix = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSix.transform.parent = transform;}}

			// Player Seven
			if (playerXenonPrimaryTransform[i].gameObject.tag == "playerSev") {
				// Player seven uses the PlayerSev fields and row 6 of cyloPlayerCount.
				plNum = 7;
				tmNum = conflictModeCount.cyloPlayerCount[6,0];
				if (ScoreCount.PlayerSevHealth < 10.0f) {
					GameObject PrimWeapPlayerSev = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSev.transform.parent = transform;}
				if (ScoreCount.PlayerSevHealth < 25.0f && ScoreCount.PlayerSevHealth >= 10.0f) {
					GameObject PrimWeapPlayerSev = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSev.transform.parent = transform;}
				if (ScoreCount.PlayerSevHealth > 25.0f) {
					GameObject PrimWeapPlayerSev = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSev.transform.parent = transform;}
				if (ScoreCount.PlayerSevEnergySwitch == 2) {
					GameObject PrimWeapPlayerSev = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSev.transform.parent = transform;}
				if (ScoreCount.PlayerSevEnergySwitch < 2) {
					GameObject PrimWeapPlayerSev = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSev.transform.parent = transform;}
				if (ScoreCount.PlayerSevShieldBool[1] == false) {
					GameObject PrimWeapPlayerSev = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSev.transform.parent = transform;}
				if (ScoreCount.PlayerSevShieldBool[1] == true) {
					GameObject PrimWeapPlayerSev = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerSev.transform.parent = transform;}}

			// Player Eight
			if (playerXenonPrimaryTransform[i].gameObject.tag == "playerEig") {
				// Player eight uses the PlayerEig fields and row 7 of cyloPlayerCount.
				plNum = 8;
				tmNum = conflictModeCount.cyloPlayerCount[7,0];
				if (ScoreCount.PlayerEigHealth < 10.0f) {
					GameObject PrimWeapPlayerEig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerEig.transform.parent = transform;}
				if (ScoreCount.PlayerEigHealth < 25.0f && ScoreCount.PlayerEigHealth >= 10.0f) {
					GameObject PrimWeapPlayerEig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerEig.transform.parent = transform;}
				if (ScoreCount.PlayerEigHealth > 25.0f) {
					GameObject PrimWeapPlayerEig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerEig.transform.parent = transform;}
				if (ScoreCount.PlayerEigEnergySwitch == 2) {
					GameObject PrimWeapPlayerEig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerEig.transform.parent = transform;}
				if (ScoreCount.PlayerEigEnergySwitch < 2) {
					GameObject PrimWeapPlayerEig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerEig.transform.parent = transform;}
				if (ScoreCount.PlayerEigShieldBool[1] == false) {
					GameObject PrimWeapPlayerEig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerEig.transform.parent = transform;}
				if (ScoreCount.PlayerEigShieldBool[1] == true) {
					GameObject PrimWeapPlayerEig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerEig.transform.parent = transform;}}

			// Player Nine
			if (playerXenonPrimaryTransform[i].gameObject.tag == "playerNin") {
				// Player nine uses the PlayerNin fields and row 8 of cyloPlayerCount.
				plNum = 9;
				tmNum = conflictModeCount.cyloPlayerCount[8,0];
				if (ScoreCount.PlayerNinHealth < 10.0f) {
					GameObject PrimWeapPlayerNin = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerNin.transform.parent = transform;}
				if (ScoreCount.PlayerNinHealth < 25.0f && ScoreCount.PlayerNinHealth >= 10.0f) {
					GameObject PrimWeapPlayerNin = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerNin.transform.parent = transform;}
				if (ScoreCount.PlayerNinHealth > 25.0f) {
					GameObject PrimWeapPlayerNin = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerNin.transform.parent = transform;}
				if (ScoreCount.PlayerNinEnergySwitch == 2) {
					GameObject PrimWeapPlayerNin = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerNin.transform.parent = transform;}
				if (ScoreCount.PlayerNinEnergySwitch < 2) {
					GameObject PrimWeapPlayerNin = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerNin.transform.parent = transform;}
				if (ScoreCount.PlayerNinShieldBool[1] == false) {
					GameObject PrimWeapPlayerNin = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerNin.transform.parent = transform;}
				if (ScoreCount.PlayerNinShieldBool[1] == true) {
					GameObject PrimWeapPlayerNin = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerNin.transform.parent = transform;}}

			// Player Ten
			if (playerXenonPrimaryTransform[i].gameObject.tag == "playerTen") {
				// Player ten uses the PlayerTen fields and row 9, the highest row this file reads,
				// which sets the minimum row count of cyloPlayerCount.
				plNum = 10;
				tmNum = conflictModeCount.cyloPlayerCount[9,0];
				if (ScoreCount.PlayerTenHealth < 10.0f) {
					GameObject PrimWeapPlayerTen = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTen.transform.parent = transform;}
				if (ScoreCount.PlayerTenHealth < 25.0f && ScoreCount.PlayerTenHealth >= 10.0f) {
					GameObject PrimWeapPlayerTen = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTen.transform.parent = transform;}
				if (ScoreCount.PlayerTenHealth > 25.0f) {
					GameObject PrimWeapPlayerTen = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTen.transform.parent = transform;}
				if (ScoreCount.PlayerTenEnergySwitch == 2) {
					GameObject PrimWeapPlayerTen = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTen.transform.parent = transform;}
				if (ScoreCount.PlayerTenEnergySwitch < 2) {
					GameObject PrimWeapPlayerTen = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTen.transform.parent = transform;}
				if (ScoreCount.PlayerTenShieldBool[1] == false) {
					GameObject PrimWeapPlayerTen = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTen.transform.parent = transform;}
				if (ScoreCount.PlayerTenShieldBool[1] == true) {
					GameObject PrimWeapPlayerTen = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
					PrimWeapPlayerTen.transform.parent = transform;}}
		}

		// Play sound when fired
		GetComponent<AudioSource>().Play();
	}
	
	/// <summary>
	/// Runs each frame after Start. It snapshots the position, moves the shot, then tests the
	/// snapshot against the bounds. Because the test uses the position from before this frame's
	/// move, a shot that crosses a bound is destroyed on the following frame. With posXLimit
	/// 4.5625, a shot moving from 4.50 to 4.575 survives this frame and is removed the next, when
	/// 4.575 is read.
	/// </summary>
	void Update () {
		
		// Transform Position
		playerXenonPrimaryXpos = transform.position.x;
		playerXenonPrimaryYpos = transform.position.y;
		playerXenonPrimaryZpos = transform.position.z;
		
		// Transform Movement
		transform.position += transform.right * playerXenonPrimaryMovement;
		
		// Screen Dimensions
		windowW = Screen.width; // get width of screen
		windowH = Screen.height; // get height of screen
		// The limit is recomputed every frame rather than once, so it always matches the current
		// Screen size.
		posXLimit = (((windowW/windowH)/0.5805f)+1.5f); // Maths for doing clamps on each spawn type
		
		// Clamp
		if(playerXenonPrimaryXpos > posXLimit || playerXenonPrimaryYpos < -2.0f || playerXenonPrimaryYpos > 4.0f) {
			// The shot is removed when the snapshot lies right of posXLimit or its y leaves the
			// band from −2 to 4; points exactly on those edges are kept. Only the right-hand x
			// edge is tested. Unity carries out Destroy at the end of the frame.
			Destroy(gameObject);}		
	}
	
	// Determine Other Ship Type
	void OtherShipDetermine(int othSp) {
		// The code passed from the conflict scan chooses the target. Values below 40 are
		// zero-based player rows 0 to 9, and values above 40 are Cylo codes 41 to 45. Every
		// successful hit sets the flag, bursts into secondaries and destroys the shot.
		if (othSp < 40) {
			// A player row is damaged only when its team in column 0 differs from tmNum and its
			// column 1 equals 3. For othSp 2 with tmNum 1, a row 2 on team 2 with column 1 equal
			// to 3 loses 40 from cyloPlayerHealth[2]. A team-1 target, or any other value in
			// column 1, is left untouched, and the scan goes on.
			if (conflictModeCount.cyloPlayerCount[othSp,0] != tmNum && conflictModeCount.cyloPlayerCount[othSp,1] == 3) { // Colour Cylo Section
				conflictModeCount.cyloPlayerHealth[othSp] -= (teamFireDamage*2);
				// The flag ends the scan loop in OnTriggerEnter after the current transform, so
				// this contact stops looking for further ships.
				conflictHitApplied = true;
				// The secondaries take the shooter's plNum, not the struck ship's row, so the
				// burst uses the shooter's prefab.
				CreateSecondaryProjectiles(plNum);
				// Destroy is deferred to the end of the frame, so control returns to the scan and
				// the rest of OnTriggerEnter still runs for this contact.
				Destroy (gameObject);
			}
		}

		// Cylo codes 41 to 45 take this branch, and the value 40 passes neither test, so it does
		// nothing. Subtracting 40 turns the code into a team number from 1 to 5 to compare with
		// tmNum.
		if (othSp > 40) {
			othSp -= 40;
			if (othSp != tmNum) { // Monochrome Cylo Section
				// The second subtraction turns the team number into a zero-based row. Code 43
				// becomes 3, which is compared with tmNum; if it differs, it becomes 2, so
				// cyloStats[2,0] loses 40. A Cylo whose number equals tmNum is left alone, and the
				// scan continues.
				othSp -= 1;
				conflictModeCount.cyloStats[othSp,0] -= (teamFireDamage*2);
				conflictHitApplied = true;
				CreateSecondaryProjectiles(plNum);
				Destroy (gameObject);
			}
		}
	}
	
	// Do standard shot collision expected
	public void OnTriggerEnter(Collider other) {
		// Unity calls this when another collider enters this shot's trigger. The sections below
		// are separate if blocks, not alternatives, so one contact can produce an explosion, score
		// and damage from every mode whose flags are on. This first block accepts any of the
		// listed tags. Comparisons are case-sensitive, so the lowercase cylo here is not the Cylo
		// parent tag checked in the conflict section.
		if (other.tag == "ADS_Green" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADF_Ice" || other.tag == "ADF_Red" || other.tag == "ADS_Xenon" || other.tag == "ADS_Ice" || other.tag == "ss" || other.tag == "fs" || other.tag == "sa" || other.tag == "fa" || other.tag == "small" || other.tag == "mega" || other.tag == "cylo" || other.tag == "dark" || other.tag == "blue" || other.tag == "redyel" || other.tag == "brown" || other.tag == "white" || other.tag == "yellow" || other.tag == "icicle" || other.tag == "xenon" || other.tag == "hydro" || other.tag == "micro" || other.tag == "hyper" || other.tag == "kamik" || other.tag == "yelred" || other.tag == "fusion" || other.tag == "silver") {
			// Spawned at the position snapshot from the latest Update, one movement step behind
			// the transform. It has no parent, so it remains after the shot is destroyed.
			smallExplosion = Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionXenon"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.identity) as GameObject;
			// The four secondaries use the firing player's prefab. With plNum still 0, nothing is
			// spawned, though the shot is still destroyed.
			CreateSecondaryProjectiles(plNum);
			Destroy (gameObject);
		}
		// ADS_Green also passes the block above, so this award comes on top of the explosion.
		// player[0] is the shot's own transform, so the 50 points follow the tag on the shot's
		// root object. Only players one to four are scored; others gain nothing.
		if (other.tag == "ADS_Green") {
			Transform[] player = GetComponentsInChildren<Transform>();
			if (player[0].gameObject.tag == "playerOne") {
				ScoreCount.PlayerOneScore += 50;}
			if (player[0].gameObject.tag == "playerTwo") {
				ScoreCount.PlayerTwoScore += 50;}
			if (player[0].gameObject.tag == "playerThr") {
				ScoreCount.PlayerThrScore += 50;}
			if (player[0].gameObject.tag == "playerFor") {
				ScoreCount.PlayerForScore += 50;}}
		
		// Team Fire Section
		if (ScoreCount.debugPlayerFriendlyFire == true) {
			if (plNum == 1) { // Player One
				// The scan covers the struck object itself and its active descendants, so a player
				// collider nested at any depth is found.
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerTwo" && plOthFriend[i].transform.gameObject.name == "collider") {				
						// Example: a player-one shot touching a collider tagged playerTwo takes
						// PlayerTwoHealth from 70 to 50.
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						// Destroy is deferred, so the loop finishes scanning. A struck object
						// holding two matching collider transforms therefore loses 20 twice in one
						// contact.
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerThr" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerFor" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			// Player two's shots damage players one, three and four; player two itself has no
			// branch.
			if (plNum == 2) { // Player Two
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerOne" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerThr" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerFor" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			// Player three's shots damage players one, two and four.
			if (plNum == 3) { // Player Three
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerOne" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerTwo" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerFor" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			// Player four's shots damage players one, two and three.
			if (plNum == 4) { // Player Four
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerOne" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerTwo" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerThr" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
		}

		// Colony campaign uses the same damage table as the debug block but needs both campaign
		// flags. The gates are independent, so if debug friendly fire is also on, one contact runs
		// both blocks and takes 40 in total from the struck player.
		if (ScoreCount.colonyCampaignTeamFireActive == true && ScoreCount.colonyCampaignActive == true) { // Cylo Colony Section
			if (plNum == 1) { // Player One
				// Same scan as the debug block: only transforms named collider whose tag belongs
				// to another of players one to four are counted.
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerTwo" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerThr" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerFor" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			if (plNum == 2) { // Player Two
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerOne" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerThr" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerFor" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			if (plNum == 3) { // Player Three
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerOne" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerTwo" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerFor" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			if (plNum == 4) { // Player Four
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerOne" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerTwo" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerThr" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
		}

		// Colony warfare uses the same table again, gated on both warfare flags. It adds to any
		// other active block, so with the campaign block also on, a single contact takes 40, and
		// with all three on, it takes 60.
		if (ScoreCount.colonyWarfareTeamFireActive == true && ScoreCount.colonyWarfareActive == true) { // Cylo Warfare
			if (plNum == 1) { // Player One
				// Player one's warfare shots reach players two to four, each matching collider
				// transform costing 20.
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerTwo" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerThr" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerFor" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			if (plNum == 2) { // Player Two
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerOne" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerThr" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerFor" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			if (plNum == 3) { // Player Three
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerOne" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerTwo" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerFor" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
			if (plNum == 4) { // Player Four
				Transform[] plOthFriend = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthFriend.Length;i++) {
					if (plOthFriend[i].transform.gameObject.tag == "playerOne" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerTwo" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy (gameObject);
					}
					if (plOthFriend[i].transform.gameObject.tag == "playerThr" && plOthFriend[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy (gameObject);
					}
				}
			}
		}

		// Battle Arena Mode
		if (ScoreCount.battleArenaModeActive == true) {
			if (plNum == 1) { // Player One
				Transform[] plOthBattle = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthBattle.Length;i++) {
					if (plOthBattle[i].transform.gameObject.tag == "playerTwo" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						// The test reads health after subtraction, so a hit that lands exactly on
						// 0 also counts as a kill.
						if (ScoreCount.PlayerTwoHealth <= 0) {
							BattleModeCount.playerOneBattleKills++;}
						Destroy (gameObject);
					}
					if (plOthBattle[i].transform.gameObject.tag == "playerThr" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						if (ScoreCount.PlayerThrHealth <= 0) {
							BattleModeCount.playerOneBattleKills++;}
						Destroy (gameObject);
					}
					if (plOthBattle[i].transform.gameObject.tag == "playerFor" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						if (ScoreCount.PlayerForHealth <= 0) {
							BattleModeCount.playerOneBattleKills++;}
						Destroy (gameObject);
					}
				}
			}
			// Player two's arena hits credit playerTwoBattleKills for players one, three and four.
			if (plNum == 2) { // Player Two
				Transform[] plOthBattle = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthBattle.Length;i++) {
					if (plOthBattle[i].transform.gameObject.tag == "playerOne" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						if (ScoreCount.PlayerOneHealth <= 0) {
							BattleModeCount.playerTwoBattleKills++;}
						Destroy (gameObject);
					}
					if (plOthBattle[i].transform.gameObject.tag == "playerThr" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						if (ScoreCount.PlayerThrHealth <= 0) {
							BattleModeCount.playerTwoBattleKills++;}
						Destroy (gameObject);
					}
					if (plOthBattle[i].transform.gameObject.tag == "playerFor" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						if (ScoreCount.PlayerForHealth <= 0) {
							BattleModeCount.playerTwoBattleKills++;}
						Destroy (gameObject);
					}
				}
			}
			// Player three's arena hits credit playerThrBattleKills for players one, two and four.
			if (plNum == 3) { // Player Three
				Transform[] plOthBattle = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthBattle.Length;i++) {
					if (plOthBattle[i].transform.gameObject.tag == "playerOne" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						if (ScoreCount.PlayerOneHealth <= 0) {
							BattleModeCount.playerThrBattleKills++;}
						Destroy (gameObject);
					}
					if (plOthBattle[i].transform.gameObject.tag == "playerTwo" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						if (ScoreCount.PlayerTwoHealth <= 0) {
							BattleModeCount.playerThrBattleKills++;}
						Destroy (gameObject);
					}
					if (plOthBattle[i].transform.gameObject.tag == "playerFor" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerForHealth -= teamFireDamage;
						if (ScoreCount.PlayerForHealth <= 0) {
							BattleModeCount.playerThrBattleKills++;}
						Destroy (gameObject);
					}
				}
			}
			// Player four's arena hits credit playerForBattleKills for players one, two and three.
			if (plNum == 4) { // Player Four
				Transform[] plOthBattle = other.GetComponentsInChildren<Transform>();
				for (int i=0;i<plOthBattle.Length;i++) {
					if (plOthBattle[i].transform.gameObject.tag == "playerOne" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						if (ScoreCount.PlayerOneHealth <= 0) {
							BattleModeCount.playerForBattleKills++;}
						Destroy (gameObject);
					}
					if (plOthBattle[i].transform.gameObject.tag == "playerTwo" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						if (ScoreCount.PlayerTwoHealth <= 0) {
							BattleModeCount.playerForBattleKills++;}
						Destroy (gameObject);
					}
					if (plOthBattle[i].transform.gameObject.tag == "playerThr" && plOthBattle[i].transform.gameObject.name == "collider") {				
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						if (ScoreCount.PlayerThrHealth <= 0) {
							BattleModeCount.playerForBattleKills++;}
						Destroy (gameObject);
					}
				}
			}
		}

		// Battle Conflict Mode
		if (ScoreCount.battleConflictModeActive == true) {
			// Scans every transform under the struck object. The scan stops once
			// OtherShipDetermine has applied a hit, so one contact damages only once.
			Transform[] battleOthCylo = other.GetComponentsInChildren<Transform>();
			for (int i=0;i<battleOthCylo.Length && !conflictHitApplied;i++) {
				// Every test below reads the parent's name or tag, so a transform without a
				// parent, such as a struck object at the scene root, is skipped before any parent
				// is dereferenced.
				if (battleOthCylo[i].transform.parent != null) {
					// A player's ship is recognised by a transform with that player's tag whose
					// direct parent is named PlayerOneConflictShip and so on. The code passed is
					// the zero-based player row, 0 for player one up to 9 for player ten.
					if (battleOthCylo[i].transform.gameObject.tag == "playerOne" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip") { // Player
						OtherShipDetermine(0);
					}
					if (battleOthCylo[i].transform.gameObject.tag == "playerTwo" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip") { // Player
						// Player two's ship passes row 1, so its team in cyloPlayerCount[1,0] is
						// the one compared against tmNum.
						OtherShipDetermine(1);
					}
					if (battleOthCylo[i].transform.gameObject.tag == "playerThr" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip") { // Player
						OtherShipDetermine(2);
					}
					if (battleOthCylo[i].transform.gameObject.tag == "playerFor" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip") { // Player
						OtherShipDetermine(3);
					}
					if (battleOthCylo[i].transform.gameObject.tag == "playerFiv" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip") { // Player
						OtherShipDetermine(4);
					}
					if (battleOthCylo[i].transform.gameObject.tag == "playerSix" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip") { // Player
						OtherShipDetermine(5);
					}
					if (battleOthCylo[i].transform.gameObject.tag == "playerSev" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip") { // Player
						OtherShipDetermine(6);
					}
					if (battleOthCylo[i].transform.gameObject.tag == "playerEig" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip") { // Player
						OtherShipDetermine(7);
					}
					if (battleOthCylo[i].transform.gameObject.tag == "playerNin" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip") { // Player
						OtherShipDetermine(8);
					}
					if (battleOthCylo[i].transform.gameObject.tag == "playerTen" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip") { // Player
						// Player ten's ship passes row 9, the last of the player codes below 40.
						OtherShipDetermine(9);
					}									
					if (battleOthCylo[i].gameObject.transform.parent.gameObject.transform != null) {
						// A Cylo is recognised by its parent's tag Cylo and one of five names,
						// mapped in order to codes 41 to 45. GreenRedCylo gives 41, which
						// OtherShipDetermine treats as team 1; if that differs from tmNum, it
						// damages row 0 of cyloStats.
						if (battleOthCylo[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo") { // Player Cylo Colour
							OtherShipDetermine(41);
						}
					}
					if (battleOthCylo[i].gameObject.transform.parent.gameObject.transform != null) {
						// BlueVioletCylo gives 42: team 2, cyloStats row 1.
						if (battleOthCylo[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo") { // Player Cylo Colour
							OtherShipDetermine(42);
						}
					}
					if (battleOthCylo[i].gameObject.transform.parent.gameObject.transform != null) {
						// DarkCylo gives 43: team 3, cyloStats row 2.
						if (battleOthCylo[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "DarkCylo") { // Player Cylo Colour
							OtherShipDetermine(43);
						}
					}
					if (battleOthCylo[i].gameObject.transform.parent.gameObject.transform != null) {
						// WhiteCylo gives 44: team 4, cyloStats row 3.
						if (battleOthCylo[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo") { // Player Cylo Colour
							OtherShipDetermine(44);
						}
					}
					if (battleOthCylo[i].gameObject.transform.parent.gameObject.transform != null) {
						// BrownCylo gives 45: team 5, cyloStats row 4, the last Cylo row this file
						// reads.
						if (battleOthCylo[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && battleOthCylo[i].gameObject.transform.parent.gameObject.transform.name == "BrownCylo") { // Player Cylo Colour
							OtherShipDetermine(45);
						}
					}
				}
			}
		}
	}
	
	// Create Physical Secondary Projectiles
	void CreateSecondaryProjectiles(int plNum) {
		
		// Player One
		if (plNum == 1) {
			// Degree 45
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,45)) as GameObject;
			// Each player branch spawns four copies of that player's secondary prefab at the
			// position snapshot, rotated about z by 45, 135, 225 and 315 degrees, 90 degrees apart
			// on the diagonals. The parameter shadows the field of the same name, but every caller
			// passes the field. Values outside 1 to 10 match no branch and spawn nothing. The
			// copies have no parent, so they remain after this shot is destroyed.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,225)) as GameObject;
			// playerXenonSecondary is overwritten by each Instantiate, so after the branch it
			// refers only to the 315-degree copy.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}

		// Player Two
		if (plNum == 2) {
			// Degree 45
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,45)) as GameObject;
			// Player two uses the xenonSecondaryPlayerTwo prefab, with the same four angles and
			// the same snapshot position.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}

		// Player Three
		if (plNum == 3) {
			// Degree 45
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,45)) as GameObject;
			// Player three uses the xenonSecondaryPlayerThr prefab at the same four angles.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}

		// Player Four
		if (plNum == 4) {
			// Degree 45
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,45)) as GameObject;
			// Player four uses the xenonSecondaryPlayerFor prefab at the same four angles.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}

		// Player Five
		if (plNum == 5) {
			// Degree 45
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFiv"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,45)) as GameObject;
			// Player five uses the xenonSecondaryPlayerFiv prefab. Secondaries are the only
			// collision result this file gives players five to ten outside the conflict scan.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFiv"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFiv"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFiv"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}

		// Player Six
		if (plNum == 6) {
			// Degree 45
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSix"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,45)) as GameObject;
			// Player six uses the xenonSecondaryPlayerSix prefab at the same four angles.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSix"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSix"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSix"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}

		// Player Seven
		if (plNum == 7) {
			// Degree 45
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSev"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,45)) as GameObject;
			// Player seven uses the xenonSecondaryPlayerSev prefab at the same four angles.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSev"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSev"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSev"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}

		// Player Eight
		if (plNum == 8) {
			// Degree 45
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerEig"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,45)) as GameObject;
			// Player eight uses the xenonSecondaryPlayerEig prefab at the same four angles.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerEig"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerEig"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerEig"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}

		// Player Nine
		if (plNum == 9) {
			// Degree 45
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerNin"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,45)) as GameObject;
			// Player nine uses the xenonSecondaryPlayerNin prefab at the same four angles.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerNin"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerNin"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerNin"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}

		// Player Ten
		if (plNum == 10) {
			// Degree 45
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTen"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,45)) as GameObject;
			// Player ten uses the xenonSecondaryPlayerTen prefab, the highest plNum any branch
			// handles.
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTen"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTen"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTen"), new Vector3(playerXenonPrimaryXpos, playerXenonPrimaryYpos, playerXenonPrimaryZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
	}	
}
