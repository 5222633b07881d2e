/*
 * Shows a six-place counter and an icon for entry 5 of a power-up tally that is picked by the ship
 * indices in mainMenuScript.colonyStatisticsShip. Start caches the indices, splits the campaign
 * tally into place values, looks up the child sprite renderers by their position in the hierarchy,
 * and fills any empty renderer with a default sprite. Each frame, Update rereads the indices and
 * picks one tally source from ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked.
 * It recomputes the place values and calls ChangeSprite. ChangeSprite sets each place to blank, a
 * digit, or the overflow sprite, and sets the icon from the used flag of the same source.
 */
using UnityEngine;

/// <summary>
/// Needs a hierarchy whose depth-first Transform order puts the icon first and then the six digit
/// renderers from the hundred-thousands place down to the ones place.
/// </summary>
public class essBlackHole: MonoBehaviour {

	/// <summary>
	/// Filled in Start from GetComponentsInChildren, so index 0 is this object's own Transform and
	/// the children follow at index 1 and up.
	/// </summary>
	private Transform[] essBlackHoleGroup;
	/// <summary>
	/// Used both as the blank glyph for places to the left of the leading digit and as the icon
	/// when the power-up is not marked as used.
	/// </summary>
	public Sprite essBlackHoleN;
	/// <summary>
	/// essBlackHole0 to essBlackHole9 are chosen by the digit in each place, with essBlackHole0
	/// also used for a zero inside the number.
	/// </summary>
	public Sprite essBlackHole0;
	public Sprite essBlackHole1;
	public Sprite essBlackHole2;
	public Sprite essBlackHole3;
	public Sprite essBlackHole4;
	public Sprite essBlackHole5;
	public Sprite essBlackHole6;
	public Sprite essBlackHole7;
	public Sprite essBlackHole8;
	public Sprite essBlackHole9;
	/// <summary>
	/// Written into all six places once the tally is above 999999, because six places cannot hold
	/// it.
	/// </summary>
	public Sprite essBlackHole9Y;
	/// <summary>
	/// Icon sprite shown when the source's used flag for entry 5 is true.
	/// </summary>
	public Sprite essBlackHoleIcon;
	/// <summary>
	/// These renderer references are static, so every instance of this component shares them, and
	/// the last Start to run decides which renderers they point at.
	/// </summary>
	private static SpriteRenderer essBlackHoleOnesChange;
	private static SpriteRenderer essBlackHoleTensChange;
	private static SpriteRenderer essBlackHoleHundsChange;
	private static SpriteRenderer essBlackHoleThousChange;
	private static SpriteRenderer essBlackHoleTenThousChange;
	private static SpriteRenderer essBlackHoleHundThousChange;
	private static SpriteRenderer essBlackHoleIconChange;
	/// <summary>
	/// Each field holds the digit already multiplied by its place value, not the bare digit. For a
	/// tally of 4372 the values are ones 2, tens 70, hundreds 300 and thousands 4000, which is why
	/// ChangeSprite compares them to 100, 200, 1000 and so on.
	/// </summary>
	private int essBlackHoleOnesValue;
	private int essBlackHoleTensValue;
	private int essBlackHoleHundsValue;
	private int essBlackHoleThousValue;
	private int essBlackHoleTenThousValue;
	private int essBlackHoleHundredThousValue;
	/// <summary>
	/// Copy of the source's used flag for entry 5. ChangeSprite takes it as a parameter of the same
	/// name, which hides this field inside that method.
	/// </summary>
	private bool isActive;
	/// <summary>
	/// essSize, essClass and essSpeed are the first three indices into the four-dimensional tally
	/// arrays. They start at 0 and keep their last value whenever the matching menu entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;

	/// <summary>
	/// Runs once before the first Update. It seeds the place values from the campaign tally
	/// whatever the display mode is, and it binds the renderers that Update and ChangeSprite later
	/// write to.
	/// </summary>
	void Start () {
		// A -1 in the menu array leaves the stored index as it is, so with -1 from the first frame
		// the index stays 0.
		if (mainMenuScript.colonyStatisticsShip [0] != -1) {essSize = mainMenuScript.colonyStatisticsShip [0];}
		if (mainMenuScript.colonyStatisticsShip [1] != -1) {essClass = mainMenuScript.colonyStatisticsShip [1];}
		if (mainMenuScript.colonyStatisticsShip [2] != -1) {essSpeed = mainMenuScript.colonyStatisticsShip [2];}
		// Each higher place is found by taking the tally modulo the next power of ten and
		// subtracting all lower places. For 4372 the hundreds value is 372 - 70 - 2 = 300, and the
		// thousands value is 4372 - 300 - 70 - 2 = 4000.
		essBlackHoleOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
		essBlackHoleTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essBlackHoleOnesValue;
		essBlackHoleHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essBlackHoleTensValue - essBlackHoleOnesValue;
		essBlackHoleThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 10000 - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
		essBlackHoleTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 100000 - essBlackHoleThousValue - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
		// The modulo by 1000000 drops anything past six digits. For 1234567 this value is 200000,
		// so larger tallies rely on the 9Y override in ChangeSprite.
		essBlackHoleHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 1000000 - essBlackHoleTenThousValue - essBlackHoleThousValue - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
		// Read here but not drawn until ChangeSprite runs from Update.
		isActive = ScoreCount.colonyCampaignPowerUpsUsed [5];
		// Unity returns this object's own Transform first, followed by the children in depth-first
		// order. Reordering or adding children in the prefab therefore changes which renderer each
		// index below points at.
		essBlackHoleGroup = GetComponentsInChildren<Transform> ();
		// Index 1 is the icon. Indices 2 to 7 run from the hundred-thousands place down to the
		// ones place, so the ones digit sits at index 7.
		essBlackHoleIconChange = essBlackHoleGroup [1].GetComponent<SpriteRenderer> ();
		essBlackHoleOnesChange = essBlackHoleGroup [7].GetComponent<SpriteRenderer> ();
		essBlackHoleTensChange = essBlackHoleGroup [6].GetComponent<SpriteRenderer> ();
		essBlackHoleHundsChange = essBlackHoleGroup [5].GetComponent<SpriteRenderer> ();
		essBlackHoleThousChange = essBlackHoleGroup [4].GetComponent<SpriteRenderer> ();
		essBlackHoleTenThousChange = essBlackHoleGroup [3].GetComponent<SpriteRenderer> ();
		essBlackHoleHundThousChange = essBlackHoleGroup [2].GetComponent<SpriteRenderer> ();
		// A renderer left without a sprite in the scene gets a zero digit, and the icon gets the
		// blank sprite. This gives each renderer a sprite before the first ChangeSprite call.
		if (essBlackHoleHundThousChange.sprite == null) {essBlackHoleHundThousChange.sprite = essBlackHole0;}
		if (essBlackHoleTenThousChange.sprite == null) {essBlackHoleTenThousChange.sprite = essBlackHole0;}
		if (essBlackHoleThousChange.sprite == null) {essBlackHoleThousChange.sprite = essBlackHole0;}
		if (essBlackHoleHundsChange.sprite == null) {essBlackHoleHundsChange.sprite = essBlackHole0;}
		if (essBlackHoleTensChange.sprite == null) {essBlackHoleTensChange.sprite = essBlackHole0;}
		if (essBlackHoleOnesChange.sprite == null) {essBlackHoleOnesChange.sprite = essBlackHole0;}
		if (essBlackHoleIconChange.sprite == null) {essBlackHoleIconChange.sprite = essBlackHoleN;}
	}

	/// <summary>
	/// Runs every frame. It rereads the ship indices and then runs at most one of three mutually
	/// exclusive branches. If mainMenuDisplayScores is neither 20313 nor 20413 and the debug flag
	/// is off, no branch runs and the sprites keep whatever they last showed.
	/// </summary>
	void Update () {
		// Same -1 rule as in Start, rechecked each frame so a change in the menu selection shows
		// up at once.
		if (mainMenuScript.colonyStatisticsShip [0] != -1) {essSize = mainMenuScript.colonyStatisticsShip [0];}
		if (mainMenuScript.colonyStatisticsShip [1] != -1) {essClass = mainMenuScript.colonyStatisticsShip [1];}
		if (mainMenuScript.colonyStatisticsShip [2] != -1) {essSpeed = mainMenuScript.colonyStatisticsShip [2];}
		// When mainMenuDisplayScores equals 20313, the digits and the used flag come from the
		// campaign arrays.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essBlackHoleOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
			essBlackHoleTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essBlackHoleOnesValue;
			essBlackHoleHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essBlackHoleTensValue - essBlackHoleOnesValue;
			essBlackHoleThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 10000 - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
			essBlackHoleTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 100000 - essBlackHoleThousValue - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
			essBlackHoleHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 1000000 - essBlackHoleTenThousValue - essBlackHoleThousValue - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
			isActive = ScoreCount.colonyCampaignPowerUpsUsed [5];
			// The null fallbacks are repeated in each branch so that any sprite cleared since
			// Start is filled again before ChangeSprite overwrites the places it decides on.
			if (essBlackHoleHundThousChange.sprite == null) {essBlackHoleHundThousChange.sprite = essBlackHole0;}
			if (essBlackHoleTenThousChange.sprite == null) {essBlackHoleTenThousChange.sprite = essBlackHole0;}
			if (essBlackHoleThousChange.sprite == null) {essBlackHoleThousChange.sprite = essBlackHole0;}
			if (essBlackHoleHundsChange.sprite == null) {essBlackHoleHundsChange.sprite = essBlackHole0;}
			if (essBlackHoleTensChange.sprite == null) {essBlackHoleTensChange.sprite = essBlackHole0;}
			if (essBlackHoleOnesChange.sprite == null) {essBlackHoleOnesChange.sprite = essBlackHole0;}
			if (essBlackHoleIconChange.sprite == null) {essBlackHoleIconChange.sprite = essBlackHoleN;}
			// Must come after the place values and isActive are refreshed, because ChangeSprite
			// reads both from the fields set just above.
			ChangeSprite (isActive);
		}
		// When mainMenuDisplayScores equals 20413, the warfare arrays are read instead. The
		// calculation is the same as in the campaign branch.
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essBlackHoleOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
			essBlackHoleTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essBlackHoleOnesValue;
			essBlackHoleHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essBlackHoleTensValue - essBlackHoleOnesValue;
			essBlackHoleThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 10000 - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
			essBlackHoleTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 100000 - essBlackHoleThousValue - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
			essBlackHoleHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 1000000 - essBlackHoleTenThousValue - essBlackHoleThousValue - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
			isActive = ScoreCount.colonyWarfarePowerUpsUsed [5];
			if (essBlackHoleHundThousChange.sprite == null) {essBlackHoleHundThousChange.sprite = essBlackHole0;}
			if (essBlackHoleTenThousChange.sprite == null) {essBlackHoleTenThousChange.sprite = essBlackHole0;}
			if (essBlackHoleThousChange.sprite == null) {essBlackHoleThousChange.sprite = essBlackHole0;}
			if (essBlackHoleHundsChange.sprite == null) {essBlackHoleHundsChange.sprite = essBlackHole0;}
			if (essBlackHoleTensChange.sprite == null) {essBlackHoleTensChange.sprite = essBlackHole0;}
			if (essBlackHoleOnesChange.sprite == null) {essBlackHoleOnesChange.sprite = essBlackHole0;}
			if (essBlackHoleIconChange.sprite == null) {essBlackHoleIconChange.sprite = essBlackHoleN;}
			ChangeSprite (isActive);
		}
		// The debug arrays are used only when neither of the two mode values matches and
		// extraDebugUnlocked is true.
		if ((ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {
			essBlackHoleOnesValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
			essBlackHoleTensValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essBlackHoleOnesValue;
			essBlackHoleHundsValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essBlackHoleTensValue - essBlackHoleOnesValue;
			essBlackHoleThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 10000 - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
			essBlackHoleTenThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 100000 - essBlackHoleThousValue - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
			essBlackHoleHundredThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 1000000 - essBlackHoleTenThousValue - essBlackHoleThousValue - essBlackHoleHundsValue - essBlackHoleTensValue - essBlackHoleOnesValue;
			isActive = ScoreCount.debugPowerUpsUsed [5];
			if (essBlackHoleHundThousChange.sprite == null) {essBlackHoleHundThousChange.sprite = essBlackHole0;}
			if (essBlackHoleTenThousChange.sprite == null) {essBlackHoleTenThousChange.sprite = essBlackHole0;}
			if (essBlackHoleThousChange.sprite == null) {essBlackHoleThousChange.sprite = essBlackHole0;}
			if (essBlackHoleHundsChange.sprite == null) {essBlackHoleHundsChange.sprite = essBlackHole0;}
			if (essBlackHoleTensChange.sprite == null) {essBlackHoleTensChange.sprite = essBlackHole0;}
			if (essBlackHoleOnesChange.sprite == null) {essBlackHoleOnesChange.sprite = essBlackHole0;}
			if (essBlackHoleIconChange.sprite == null) {essBlackHoleIconChange.sprite = essBlackHoleN;}
			ChangeSprite (isActive);
		}
	}
	/// <summary>
	/// For each place from the hundred-thousands down to the ones, it sets the sprite in a fixed
	/// order: blank or zero first, then a digit from 1 to 9, then the overflow sprite. A later
	/// assignment replaces an earlier one. Every tally check repeats the mode test that chose the
	/// source in Update, so only the rules for the active source can fire. Negative tallies give
	/// negative place values that match no digit, so they fall through to the blank and zero rules.
	/// </summary>
	void ChangeSprite (bool isActive) {
		// Sets the icon from the used flag alone, whatever the tally is.
		if (isActive == false) {essBlackHoleIconChange.sprite = essBlackHoleN;}
		if (isActive == true) {essBlackHoleIconChange.sprite = essBlackHoleIcon;}
		// A place to the left of the leading digit is blank. For a tally of 42, the
		// hundred-thousands, ten-thousands, thousands and hundreds places all show the blank
		// sprite.
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] < 100000) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleHundThousChange.sprite = essBlackHoleN;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] < 100000) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleHundThousChange.sprite = essBlackHoleN;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] < 100000) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleHundThousChange.sprite = essBlackHoleN;}
		// A zero inside a larger number shows as 0. For 305000 the ten-thousands value is 0 and
		// the tally is above 10000, so that place shows 0. The test is strict, but a tally exactly
		// equal to the place value has the digit 1 in that place, so the digit lines below still
		// cover it.
		if ((essBlackHoleHundredThousValue == 0) && (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 100000) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleHundThousChange.sprite = essBlackHole0;}
		if ((essBlackHoleHundredThousValue == 0) && (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 100000) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleHundThousChange.sprite = essBlackHole0;}
		if ((essBlackHoleHundredThousValue == 0) && (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 100000) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleHundThousChange.sprite = essBlackHole0;}
		// Maps the place value scaled back to its digit, for example 300000 to the 3 sprite. A
		// value that matches none of these lines keeps the blank or zero chosen above.
		if (essBlackHoleHundredThousValue == 100000) {essBlackHoleHundThousChange.sprite = essBlackHole1;}
		if (essBlackHoleHundredThousValue == 200000) {essBlackHoleHundThousChange.sprite = essBlackHole2;}
		if (essBlackHoleHundredThousValue == 300000) {essBlackHoleHundThousChange.sprite = essBlackHole3;}
		if (essBlackHoleHundredThousValue == 400000) {essBlackHoleHundThousChange.sprite = essBlackHole4;}
		if (essBlackHoleHundredThousValue == 500000) {essBlackHoleHundThousChange.sprite = essBlackHole5;}
		if (essBlackHoleHundredThousValue == 600000) {essBlackHoleHundThousChange.sprite = essBlackHole6;}
		if (essBlackHoleHundredThousValue == 700000) {essBlackHoleHundThousChange.sprite = essBlackHole7;}
		if (essBlackHoleHundredThousValue == 800000) {essBlackHoleHundThousChange.sprite = essBlackHole8;}
		if (essBlackHoleHundredThousValue == 900000) {essBlackHoleHundThousChange.sprite = essBlackHole9;}
		// Placed after the digit lines so it wins. Above 999999, every place shows 9Y instead of
		// the digits left by the modulo.
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleHundThousChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleHundThousChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleHundThousChange.sprite = essBlackHole9Y;}
		// Same blank, zero, digit and overflow rule, applied to the ten-thousands place with 10000
		// as the threshold.
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] < 10000) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleTenThousChange.sprite = essBlackHoleN;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] < 10000) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleTenThousChange.sprite = essBlackHoleN;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] < 10000) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleTenThousChange.sprite = essBlackHoleN;}
		if ((essBlackHoleTenThousValue == 0) && (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 10000) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleTenThousChange.sprite = essBlackHole0;}
		if ((essBlackHoleTenThousValue == 0) && (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 10000) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleTenThousChange.sprite = essBlackHole0;}
		if ((essBlackHoleTenThousValue == 0) && (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 10000) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleTenThousChange.sprite = essBlackHole0;}
		if (essBlackHoleTenThousValue == 10000) {essBlackHoleTenThousChange.sprite = essBlackHole1;}
		if (essBlackHoleTenThousValue == 20000) {essBlackHoleTenThousChange.sprite = essBlackHole2;}
		if (essBlackHoleTenThousValue == 30000) {essBlackHoleTenThousChange.sprite = essBlackHole3;}
		if (essBlackHoleTenThousValue == 40000) {essBlackHoleTenThousChange.sprite = essBlackHole4;}
		if (essBlackHoleTenThousValue == 50000) {essBlackHoleTenThousChange.sprite = essBlackHole5;}
		if (essBlackHoleTenThousValue == 60000) {essBlackHoleTenThousChange.sprite = essBlackHole6;}
		if (essBlackHoleTenThousValue == 70000) {essBlackHoleTenThousChange.sprite = essBlackHole7;}
		if (essBlackHoleTenThousValue == 80000) {essBlackHoleTenThousChange.sprite = essBlackHole8;}
		if (essBlackHoleTenThousValue == 90000) {essBlackHoleTenThousChange.sprite = essBlackHole9;}
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleTenThousChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleTenThousChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleTenThousChange.sprite = essBlackHole9Y;}
		// Same rule again for the thousands place, with 1000 as the threshold.
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] < 1000) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleThousChange.sprite = essBlackHoleN;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] < 1000) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleThousChange.sprite = essBlackHoleN;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] < 1000) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleThousChange.sprite = essBlackHoleN;}
		if ((essBlackHoleThousValue == 0) && (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 1000) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleThousChange.sprite = essBlackHole0;}
		if ((essBlackHoleThousValue == 0) && (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 1000) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleThousChange.sprite = essBlackHole0;}
		if ((essBlackHoleThousValue == 0) && (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 1000) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleThousChange.sprite = essBlackHole0;}
		if (essBlackHoleThousValue == 1000) {essBlackHoleThousChange.sprite = essBlackHole1;}
		if (essBlackHoleThousValue == 2000) {essBlackHoleThousChange.sprite = essBlackHole2;}
		if (essBlackHoleThousValue == 3000) {essBlackHoleThousChange.sprite = essBlackHole3;}
		if (essBlackHoleThousValue == 4000) {essBlackHoleThousChange.sprite = essBlackHole4;}
		if (essBlackHoleThousValue == 5000) {essBlackHoleThousChange.sprite = essBlackHole5;}
		if (essBlackHoleThousValue == 6000) {essBlackHoleThousChange.sprite = essBlackHole6;}
		if (essBlackHoleThousValue == 7000) {essBlackHoleThousChange.sprite = essBlackHole7;}
		if (essBlackHoleThousValue == 8000) {essBlackHoleThousChange.sprite = essBlackHole8;}
		if (essBlackHoleThousValue == 9000) {essBlackHoleThousChange.sprite = essBlackHole9;}
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleThousChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleThousChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleThousChange.sprite = essBlackHole9Y;}
		// Hundreds place. A tally of 42 blanks it here because 42 is below 100.
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] < 100) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleHundsChange.sprite = essBlackHoleN;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] < 100) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleHundsChange.sprite = essBlackHoleN;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] < 100) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleHundsChange.sprite = essBlackHoleN;}
		if ((essBlackHoleHundsValue == 0) && (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 100) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleHundsChange.sprite = essBlackHole0;}
		if ((essBlackHoleHundsValue == 0) && (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 100) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleHundsChange.sprite = essBlackHole0;}
		if ((essBlackHoleHundsValue == 0) && (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 100) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleHundsChange.sprite = essBlackHole0;}
		if (essBlackHoleHundsValue == 100) {essBlackHoleHundsChange.sprite = essBlackHole1;}
		if (essBlackHoleHundsValue == 200) {essBlackHoleHundsChange.sprite = essBlackHole2;}
		if (essBlackHoleHundsValue == 300) {essBlackHoleHundsChange.sprite = essBlackHole3;}
		if (essBlackHoleHundsValue == 400) {essBlackHoleHundsChange.sprite = essBlackHole4;}
		if (essBlackHoleHundsValue == 500) {essBlackHoleHundsChange.sprite = essBlackHole5;}
		if (essBlackHoleHundsValue == 600) {essBlackHoleHundsChange.sprite = essBlackHole6;}
		if (essBlackHoleHundsValue == 700) {essBlackHoleHundsChange.sprite = essBlackHole7;}
		if (essBlackHoleHundsValue == 800) {essBlackHoleHundsChange.sprite = essBlackHole8;}
		if (essBlackHoleHundsValue == 900) {essBlackHoleHundsChange.sprite = essBlackHole9;}
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleHundsChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleHundsChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleHundsChange.sprite = essBlackHole9Y;}
		// Tens place. Only tallies from 0 to 9, or negative tallies, leave it blank.
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] < 10) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleTensChange.sprite = essBlackHoleN;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] < 10) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleTensChange.sprite = essBlackHoleN;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] < 10) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleTensChange.sprite = essBlackHoleN;}
		if ((essBlackHoleTensValue == 0) && (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 10) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleTensChange.sprite = essBlackHole0;}
		if ((essBlackHoleTensValue == 0) && (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 10) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleTensChange.sprite = essBlackHole0;}
		if ((essBlackHoleTensValue == 0) && (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 10) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleTensChange.sprite = essBlackHole0;}
		if (essBlackHoleTensValue == 10) {essBlackHoleTensChange.sprite = essBlackHole1;}
		if (essBlackHoleTensValue == 20) {essBlackHoleTensChange.sprite = essBlackHole2;}
		if (essBlackHoleTensValue == 30) {essBlackHoleTensChange.sprite = essBlackHole3;}
		if (essBlackHoleTensValue == 40) {essBlackHoleTensChange.sprite = essBlackHole4;}
		if (essBlackHoleTensValue == 50) {essBlackHoleTensChange.sprite = essBlackHole5;}
		if (essBlackHoleTensValue == 60) {essBlackHoleTensChange.sprite = essBlackHole6;}
		if (essBlackHoleTensValue == 70) {essBlackHoleTensChange.sprite = essBlackHole7;}
		if (essBlackHoleTensValue == 80) {essBlackHoleTensChange.sprite = essBlackHole8;}
		if (essBlackHoleTensValue == 90) {essBlackHoleTensChange.sprite = essBlackHole9;}
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleTensChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleTensChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleTensChange.sprite = essBlackHole9Y;}
		// The ones place is blanked only when the tally is below 1 and the source's used flag is
		// false. For a tally of 0 that is not used, every place and the icon show the blank
		// sprite.
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] < 1) && (ScoreCount.mainMenuDisplayScores == 20313) && (ScoreCount.colonyCampaignPowerUpsUsed [5] == false)) {essBlackHoleOnesChange.sprite = essBlackHoleN;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] < 1) && (ScoreCount.mainMenuDisplayScores == 20413) && (ScoreCount.colonyWarfarePowerUpsUsed [5] == false)) {essBlackHoleOnesChange.sprite = essBlackHoleN;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] < 1) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked) && (ScoreCount.debugPowerUpsUsed [5] == false)) {essBlackHoleOnesChange.sprite = essBlackHoleN;}
		// A tally below 1 that is flagged as used shows a single 0 in the ones place instead of
		// leaving the counter empty.
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] < 1) && (ScoreCount.mainMenuDisplayScores == 20313) && (ScoreCount.colonyCampaignPowerUpsUsed [5] == true)) {essBlackHoleOnesChange.sprite = essBlackHole0;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] < 1) && (ScoreCount.mainMenuDisplayScores == 20413) && (ScoreCount.colonyWarfarePowerUpsUsed [5] == true)) {essBlackHoleOnesChange.sprite = essBlackHole0;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] < 1) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked) && (ScoreCount.debugPowerUpsUsed [5] == true)) {essBlackHoleOnesChange.sprite = essBlackHole0;}
		// A zero ones digit on a larger tally is always drawn as 0, whatever the used flag says.
		if ((essBlackHoleOnesValue == 0) && (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 1) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleOnesChange.sprite = essBlackHole0;}
		if ((essBlackHoleOnesValue == 0) && (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 1) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleOnesChange.sprite = essBlackHole0;}
		if ((essBlackHoleOnesValue == 0) && (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 1) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleOnesChange.sprite = essBlackHole0;}
		// Ones values are not scaled, so they compare directly with 1 to 9. A tally of exactly 1
		// reaches this line because the zero rule above needs a tally above 1.
		if (essBlackHoleOnesValue == 1) {essBlackHoleOnesChange.sprite = essBlackHole1;}
		if (essBlackHoleOnesValue == 2) {essBlackHoleOnesChange.sprite = essBlackHole2;}
		if (essBlackHoleOnesValue == 3) {essBlackHoleOnesChange.sprite = essBlackHole3;}
		if (essBlackHoleOnesValue == 4) {essBlackHoleOnesChange.sprite = essBlackHole4;}
		if (essBlackHoleOnesValue == 5) {essBlackHoleOnesChange.sprite = essBlackHole5;}
		if (essBlackHoleOnesValue == 6) {essBlackHoleOnesChange.sprite = essBlackHole6;}
		if (essBlackHoleOnesValue == 7) {essBlackHoleOnesChange.sprite = essBlackHole7;}
		if (essBlackHoleOnesValue == 8) {essBlackHoleOnesChange.sprite = essBlackHole8;}
		if (essBlackHoleOnesValue == 9) {essBlackHoleOnesChange.sprite = essBlackHole9;}
		// The overflow override comes last for the ones place as well, so a tally above 999999
		// shows 9Y in all six places.
		if ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20313)) {essBlackHoleOnesChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores == 20413)) {essBlackHoleOnesChange.sprite = essBlackHole9Y;}
		if ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 999999) && (ScoreCount.mainMenuDisplayScores != 20313) && (ScoreCount.mainMenuDisplayScores != 20413) && (ScoreCount.extraDebugUnlocked)) {essBlackHoleOnesChange.sprite = essBlackHole9Y;}
	}
}
