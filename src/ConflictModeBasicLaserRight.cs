/*
 * Drives one rightward laser shot in the conflict battle mode, from spawn until it hits something
 * or leaves the screen. In Start, the shot looks through its own children for one of ten player
 * tags. It takes that player's team value from the shared conflictModeCount table, tints itself
 * through ChangeSprite, attaches effect prefabs chosen from that player's ScoreCount health,
 * energy and shield values, and plays its sound. Update moves it along its local right axis and
 * destroys it once it passes an x limit taken from the screen aspect ratio. OnTriggerEnter turns
 * whatever it touched into a numeric code for OtherShipDetermine, which subtracts damage from
 * shared tables and destroys the shot when the target is on another team and passes its checks.
 */
using UnityEngine;




/// <summary>
/// All shared game state this shot reads or changes sits in static members of ScoreCount and
/// conflictModeCount; after spawn the shot keeps only its slot, its team value and its size.
/// </summary>
public class ConflictModeBasicLaserRight : MonoBehaviour {



	/// <summary>
	/// World position as it was before the latest move, refreshed at the top of each Update; the
	/// off-screen test reads this stored x, not the moved transform.
	/// </summary>
	private float basicLaserXpos;

	private float basicLaserYpos;

	private float basicLaserZpos;

	/// <summary>
	/// Speed before the divisor and frame-time scaling in Update; being public, the value
	/// serialized on the prefab replaces this default.
	/// </summary>
	public float conflictBasicLaserRightMovement = 0.00005f;

	/// <summary>
	/// Static, so a single reference is shared by every shot of this class; Start points it at this
	/// shot's own child renderer just before ChangeSprite writes to it, so the tint lands on the
	/// shot being set up.
	/// </summary>
	private static SpriteRenderer conflictSpriteChange;

	/// <summary>
	/// Nothing in this class assigns these five sprites, so they come from serialized values;
	/// ChangeSprite maps team values 1 to 5 onto green, violet, blue, red and yellow in that order.
	/// </summary>
	public Sprite conflictBasicGreen;

	public Sprite conflictBasicViolet;

	public Sprite conflictBasicBlue;

	public Sprite conflictBasicRed;

	public Sprite conflictBasicYellow;

	/// <summary>
	/// Own Transform plus every descendant, as returned by GetComponentsInChildren; used only to
	/// reach the renderer on the entry at index 1.
	/// </summary>
	private Transform[] laserSprite;

	/// <summary>
	/// Player slot 1 to 10 found from a child tag in Start; it stays 0 if no child carries any of
	/// the ten player tags.
	/// </summary>
	private int plNum;

	/// <summary>
	/// Team value copied from column 0 of conflictModeCount.cyloPlayerCount for the firing slot at
	/// spawn; OtherShipDetermine compares targets against it, and it stays 0 when no player tag is
	/// found.
	/// </summary>
	private int tmNum;

	/// <summary>
	/// Set once a hit has dealt damage and never cleared; it also stops the child loop in any later
	/// trigger callback that comes in the same frame, before Destroy has removed the object.
	/// </summary>
	private bool laserHit;

	/// <summary>
	/// Damage multiplier chosen from the clone name in Start: 1 for the basic shot, 1.75 for the
	/// mega shot, giving 5 or 8.75 damage per hit. Any other name leaves it at 0, so a hit still
	/// destroys the shot but removes no health.
	/// </summary>
	private float laserSize;

	/// <summary>
	/// World x past which the shot is destroyed; it is recomputed every Update, so it follows the
	/// current window shape.
	/// </summary>
	private float posXLimit;

	/// <summary>
	/// Screen size in pixels; only the ratio of width to height is used, in the limit calculation.
	/// </summary>
	private float windowW;

	private float windowH;













	// Use this for initialization

	void Start () {



		windowW = Screen.width;



		basicLaserXpos = transform.position.x;

		basicLaserYpos = transform.position.y;

		basicLaserZpos = transform.position.z;

		// GetComponentsInChildren puts this object's own Transform first, so index 1 is the first
		// child found; the prefab needs at least one child for the next line to have an entry to
		// read.
		laserSprite = GetComponentsInChildren<Transform>();

		// The tinted renderer sits on that child, not on the root object, so the child must carry
		// a SpriteRenderer for ChangeSprite to assign a sprite.
		conflictSpriteChange = laserSprite[1].GetComponent<SpriteRenderer>();



		//Laser size determination

		if (gameObject.name == "conflictBasicLaserRightP1(Clone)" || 

			gameObject.name == "conflictBasicLaserRightP2(Clone)" || 

			gameObject.name == "conflictBasicLaserRightP3(Clone)" || 

			gameObject.name == "conflictBasicLaserRightP4(Clone)" || 

			gameObject.name == "conflictBasicLaserRightP5(Clone)" || 

			gameObject.name == "conflictBasicLaserRightP6(Clone)" || 

			gameObject.name == "conflictBasicLaserRightP7(Clone)" || 

			gameObject.name == "conflictBasicLaserRightP8(Clone)" || 

			gameObject.name == "conflictBasicLaserRightP9(Clone)" || 

			gameObject.name == "conflictBasicLaserRightPX(Clone)")

		{laserSize = 1f;}

		// Both lists match names with the "(Clone)" suffix Unity gives instantiated copies, so
		// only spawned shots get a size; the lists do not overlap, so at most one of the two
		// values is set.
		if (gameObject.name == "conflictBasicMegaLaserRightP1(Clone)" || 

			gameObject.name == "conflictBasicMegaLaserRightP2(Clone)" || 

			gameObject.name == "conflictBasicMegaLaserRightP3(Clone)" || 

			gameObject.name == "conflictBasicMegaLaserRightP4(Clone)" || 

			gameObject.name == "conflictBasicMegaLaserRightP5(Clone)" || 

			gameObject.name == "conflictBasicMegaLaserRightP6(Clone)" || 

			gameObject.name == "conflictBasicMegaLaserRightP7(Clone)" || 

			gameObject.name == "conflictBasicMegaLaserRightP8(Clone)" || 

			gameObject.name == "conflictBasicMegaLaserRightP9(Clone)" || 

			gameObject.name == "conflictBasicMegaLaserRightPX(Clone)")

		{laserSize = 1.75f;}



		//Player determination

		Transform[] comp = GetComponentsInChildren<Transform>();

		// Searches the shot's own hierarchy, itself included, for the ten player tags. The ten
		// blocks below share one shape and differ only in slot number, cyloPlayerCount row and
		// ScoreCount fields. If several children carry player tags, every matching block runs,
		// effects from all of them are attached, and the last match sets plNum and tmNum.
		for (int i = 0; i < comp.Length; i++) { 

			// Slot 1 reads row 0 of cyloPlayerCount and the PlayerOne values; each later block
			// moves one row down, up to row 9 for slot 10.
			if (comp [i].gameObject.tag == "playerOne") {

				plNum = 1;

				tmNum = conflictModeCount.cyloPlayerCount [0, 0];

				// Called only from inside a matched block, so the slot passed is always 1 to 10;
				// ChangeSprite reads the same row that tmNum came from.
				ChangeSprite (plNum);



				// Health selects exactly one of three effects: below 10, from 10 up to but not
				// including 25, and 25 or more. For example, 9 gives the very-low effect, 10 and
				// 24 the low one, and 25 the normal one.
				if (ScoreCount.PlayerOneHealth < 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					// Each effect is spawned at the stored spawn position with no rotation, then
					// parented to the shot, so it moves with the shot and goes when the shot is
					// destroyed.
					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				// Together with the two bands above, this covers every value, so exactly one
				// health effect is attached per matched tag.
				if (ScoreCount.PlayerOneHealth >= 25) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				// The energy switch attaches a dark-energy effect at exactly 2 and a normal-energy
				// effect below 2; a value above 2 attaches neither.
				if (ScoreCount.PlayerOneEnergySwitch == 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerOneEnergySwitch < 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				// Element 1 of the shield array chooses between the small and the mega effect. A
				// matched tag therefore attaches three effects, or two when the energy switch is
				// above 2.
				if (ScoreCount.PlayerOneShieldBool[1] == false ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerOneShieldBool[1] == true ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

			}



			// Slot 2 reads row 1 and the PlayerTwo values, with the same thresholds and prefabs as
			// slot 1.
			if (comp [i].gameObject.tag == "playerTwo") {

				plNum = 2;

				tmNum = conflictModeCount.cyloPlayerCount [1, 0];

				ChangeSprite (plNum);



				if (ScoreCount.PlayerTwoHealth < 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTwoHealth >= 25) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTwoEnergySwitch == 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTwoEnergySwitch < 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTwoShieldBool[1] == false ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTwoShieldBool[1] == true ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

			}



			if (comp [i].gameObject.tag == "playerThr") {

				plNum = 3;

				tmNum = conflictModeCount.cyloPlayerCount [2, 0];

				ChangeSprite (plNum);



				if (ScoreCount.PlayerThrHealth < 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerThrHealth >= 25) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerThrEnergySwitch == 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerThrEnergySwitch < 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerThrShieldBool[1] == false ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerThrShieldBool[1] == true ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

			}



			if (comp [i].gameObject.tag == "playerFor") {

				plNum = 4;

				tmNum = conflictModeCount.cyloPlayerCount [3, 0];

				ChangeSprite (plNum);



				if (ScoreCount.PlayerForHealth < 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerForHealth >= 25) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerForEnergySwitch == 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerForEnergySwitch < 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerForShieldBool[1] == false ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerForShieldBool[1] == true ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

			}



			if (comp [i].gameObject.tag == "playerFiv") {

				plNum = 5;

				tmNum = conflictModeCount.cyloPlayerCount [4, 0];

				ChangeSprite (plNum);



				if (ScoreCount.PlayerFivHealth < 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerFivHealth >= 25) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerFivEnergySwitch == 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerFivEnergySwitch < 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerFivShieldBool[1] == false ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerFivShieldBool[1] == true ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

			}



			// Slot 6 reads row 5 and the PlayerSix values, with the same effect choices.
			if (comp [i].gameObject.tag == "playerSix") {

				plNum = 6;

				tmNum = conflictModeCount.cyloPlayerCount [5, 0];

				ChangeSprite (plNum);



				if (ScoreCount.PlayerSixHealth < 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSixHealth >= 25) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSixEnergySwitch == 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSixEnergySwitch < 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSixShieldBool[1] == false ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSixShieldBool[1] == true ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

			}



			if (comp [i].gameObject.tag == "playerSev") {

				plNum = 7;

				tmNum = conflictModeCount.cyloPlayerCount [6, 0];

				ChangeSprite (plNum);



				if (ScoreCount.PlayerSevHealth < 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSevHealth >= 25) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSevEnergySwitch == 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSevEnergySwitch < 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSevShieldBool[1] == false ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerSevShieldBool[1] == true ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

			}



			if (comp [i].gameObject.tag == "playerEig") {

				plNum = 8;

				tmNum = conflictModeCount.cyloPlayerCount [7, 0];

				ChangeSprite (plNum);



				if (ScoreCount.PlayerEigHealth < 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerEigHealth >= 25) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerEigEnergySwitch == 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerEigEnergySwitch < 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerEigShieldBool[1] == false ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerEigShieldBool[1] == true ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

			}



			if (comp [i].gameObject.tag == "playerNin") {

				plNum = 9;

				tmNum = conflictModeCount.cyloPlayerCount [8, 0];

				ChangeSprite (plNum);



				if (ScoreCount.PlayerNinHealth < 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerNinHealth >= 25) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerNinEnergySwitch == 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerNinEnergySwitch < 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerNinShieldBool[1] == false ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerNinShieldBool[1] == true ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

			}



			// Slot 10 reads row 9, the last row this loop uses, and the PlayerTen values.
			if (comp [i].gameObject.tag == "playerTen") {

				plNum = 10;

				tmNum = conflictModeCount.cyloPlayerCount [9, 0];

				ChangeSprite (plNum);



				if (ScoreCount.PlayerTenHealth < 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTenHealth >= 25) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTenEnergySwitch == 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTenEnergySwitch < 2 ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTenShieldBool[1] == false ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

				if (ScoreCount.PlayerTenShieldBool[1] == true ) {

					GameObject tempPlayerFX = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/playerMega"), new Vector3 (basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject;

					tempPlayerFX.transform.parent = transform;

				}

			}

		}



		// Plays the AudioSource on this object once, after tinting and effects are set up; the
		// shot needs that component for GetComponent to return one.
		GetComponent<AudioSource>().Play ();

	}

	





	// Update is called once per frame

	void Update () {

		// The position is stored before moving. Start sets these three fields itself before placing
		// the status effects, since Update has not run yet then. The effects
		// are parented to the laser right after they are created.
		basicLaserXpos = transform.position.x;

		basicLaserYpos = transform.position.y;

		basicLaserZpos = transform.position.z;



		// Step per 1/60 s is the public speed divided by 6.25, scaled by Time.deltaTime, so the
		// distance covered does not depend on frame rate. With the default 0.00005 each 1/60 s moves
		// 0.000008 units. The inspector value on the prefab is what actually sets the speed.
		transform.position += transform.right * conflictBasicLaserRightMovement/6.25f * Time.deltaTime * 60f;

		transform.Rotate (0,0,0);



		// Screen size is read every frame rather than cached, so resizing the window during play
		// moves the limit right away.
		windowW = Screen.width;

		windowH = Screen.height;



		// Worked example: a 1920 by 1080 window has an aspect of about 1.778; divided by 0.5805
		// that is about 3.06, and adding 0.5 puts the limit near x = 3.56. A narrower 1280 by 1024
		// window gives 1.25 / 0.5805 + 0.5, about 2.65.
		posXLimit = (((windowW/windowH)/0.5805f)+0.5f);



		// Only the right edge is tested, so a shot turned to travel another way is never removed
		// by this check. The x tested is the one stored before this frame's move, so removal
		// happens one frame after the shot crosses the limit.
		if (basicLaserXpos > posXLimit) {

			Destroy (gameObject);

		}



	}



	//Laser sprite changing

	void ChangeSprite(int plNm) {

		// Converts the 1-based slot to the 0-based row used by cyloPlayerCount, so slot 3 reads
		// row 2.
		plNm = plNm - 1;

		// Each if compares the row's team value with one color; a value outside 1 to 5 matches
		// none, and the renderer keeps whatever sprite it already had.
		if (conflictModeCount.cyloPlayerCount [plNm, 0] == 1) {

			conflictSpriteChange.sprite = conflictBasicGreen;

		}

		if (conflictModeCount.cyloPlayerCount [plNm, 0] == 2) {

			conflictSpriteChange.sprite = conflictBasicViolet;

		}

		if (conflictModeCount.cyloPlayerCount [plNm, 0] == 3) {

			conflictSpriteChange.sprite = conflictBasicBlue;

		}

		if (conflictModeCount.cyloPlayerCount [plNm, 0] == 4) {

			conflictSpriteChange.sprite = conflictBasicRed;

		}

		if (conflictModeCount.cyloPlayerCount [plNm, 0] == 5) {

			conflictSpriteChange.sprite = conflictBasicYellow;

		}



	}



	//Raw damage determination - Players

	void OtherShipDetermine(int othSp) {

		// Codes below 40 are player slots 0 to 9 from OnTriggerEnter. Damage lands only when the
		// target's team in column 0 differs from tmNum and column 1 of its row equals 3; otherwise
		// the shot is not used up and keeps flying. A code of exactly 40 matches neither branch.
		if (othSp < 40 && conflictModeCount.cyloPlayerCount [othSp, 0] != tmNum && conflictModeCount.cyloPlayerCount [othSp, 1] == 3) {

			// Removes 5 times laserSize from the shared health array: a target at 20 drops to 15
			// from a basic shot or to 11.25 from a mega one.
			conflictModeCount.cyloPlayerHealth [othSp] = conflictModeCount.cyloPlayerHealth [othSp] - (5f*laserSize);

			// Marked before Destroy, so the caller's loop ends and no other child of the same
			// target is tested.
			laserHit = true;

			Destroy (gameObject);

		}



	//Cylopian destination

		if (othSp > 40) {

			// Codes above 40 name cylos, so 41 to 45 become cylo numbers 1 to 5; the player branch
			// above cannot also run, since its code was below 40.
			othSp = othSp - 40;

			// A cylo whose number equals the shot's team value takes no damage; for example, code
			// 43 with tmNum 3 does nothing and the shot flies on.
			if (othSp != tmNum) {

				othSp = othSp - 1;

				// The 1-based cylo number has just become a 0-based row, so code 43 from a shot
				// with tmNum 2 takes 5 times laserSize from cyloStats[2, 0].
				conflictModeCount.cyloStats [othSp, 0] = conflictModeCount.cyloStats [othSp, 0] - (5f*laserSize);

				laserHit = true;

				Destroy (gameObject);

			}

		}

	}



	//Raw damage determination - OnTriggerEnter

	void OnTriggerEnter (Collider other) {

		// Hits count only while the battle conflict flag in ScoreCount is on; at other times the
		// trigger does nothing and the shot passes through.
		if (ScoreCount.battleConflictModeActive == true) {

			// Gathers the touched object's Transform and all its descendants; targets are
			// recognised by a transform in that hierarchy together with its parent, not by the
			// collider's own object alone.
			Transform[] comp = other.GetComponentsInChildren<Transform> ();

			for (int i = 0; i < comp.Length && !laserHit; i++) { 

				// Every test below reads the parent's tag or name, so a transform without a
				// parent, such as a scene root, is skipped.
				if (comp [i].transform.parent != null) {



					// The player tag and the exact ship name of its parent must both match before
					// slot index 0 to 9 is passed on; a child tagged playerOne under any other
					// parent is ignored. A transform has a single tag, so it can satisfy at most
					// one of these ten checks.
					if (comp [i].transform.tag == "playerOne" && comp [i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip") {

						OtherShipDetermine (0);

					}

					if (comp [i].transform.tag == "playerTwo" && comp [i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip") {

						OtherShipDetermine (1);

					}

					if (comp [i].transform.tag == "playerThr" && comp [i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip") {

						OtherShipDetermine (2);

					}

					if (comp [i].transform.tag == "playerFor" && comp [i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip") {

						OtherShipDetermine (3);

					}

					if (comp [i].transform.tag == "playerFiv" && comp [i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip") {

						OtherShipDetermine (4);

					}

					if (comp [i].transform.tag == "playerSix" && comp [i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip") {

						OtherShipDetermine (5);

					}

					if (comp [i].transform.tag == "playerSev" && comp [i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip") {

						OtherShipDetermine (6);

					}

					if (comp [i].transform.tag == "playerEig" && comp [i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip") {

						OtherShipDetermine (7);

					}

					if (comp [i].transform.tag == "playerNin" && comp [i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip") {

						OtherShipDetermine (8);

					}

					if (comp [i].transform.tag == "playerTen" && comp [i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip") {

						OtherShipDetermine (9);

					}



					// Cylo targets are matched by the parent alone: it must be tagged Cylo and
					// carry one of five names, mapped to codes 41 to 45 in the order checked here.
					if (comp [i].gameObject.transform.parent.gameObject.transform != null) {

						if (comp [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && comp [i].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo") {

							// Destroy only takes effect at the end of the frame, so the loop stops
							// on laserHit instead, and several matching children deal damage once.
							OtherShipDetermine (41);

						}



						// BlueVioletCylo maps to code 42, which becomes cylo 2 and row 1 of
						// cyloStats.
						if (comp [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && comp [i].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo") {

							OtherShipDetermine (42);

						}



						if (comp [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && comp [i].gameObject.transform.parent.gameObject.transform.name == "DarkCylo") {

							OtherShipDetermine (43);

						}



						if (comp [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && comp [i].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo") {

							OtherShipDetermine (44);

						}

						// BrownCylo maps to code 45, the highest code, which becomes cylo 5 and
						// row 4 of cyloStats.
						if (comp [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && comp [i].gameObject.transform.parent.gameObject.transform.name == "BrownCylo") {

							OtherShipDetermine (45);

						}

					}

				}

			}

		}

	}



}
