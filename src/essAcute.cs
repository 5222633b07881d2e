/*
 * Shows a six-digit counter and an icon for one entry of a power-up count table, drawing each
 * digit as a sprite on a child renderer. Start reads the ship selection, caches the child
 * SpriteRenderers and gives empty ones a default sprite. Each frame, Update re-reads the selection
 * and picks the campaign, warfare or debug table from ScoreCount.mainMenuDisplayScores. It then
 * splits that entry's count into place values and calls ChangeSprite, which sets each renderer
 * through a chain of overrides where the last matching line wins: placeholder, then zero, then
 * digit, then an overflow sprite. Start must run before Update, because Update uses the renderers
 * that Start caches.
 */
using UnityEngine;

public class essAcute : MonoBehaviour {
	
	/// <summary>
	/// Filled by Start with this object's own Transform at index 0, followed by its descendants in
	/// hierarchy order, so index 1 is the first child.
	/// </summary>
	Transform[] essAcuteGroup;
	
	/// <summary>
	/// Placeholder sprite. It goes on any digit position the count does not reach, and on the icon
	/// while the active flag is false.
	/// </summary>
	public Sprite essAcuteN;
	/// <summary>
	/// Digit sprites 0 through 9, which ChangeSprite chooses from the place value of each position.
	/// </summary>
	public Sprite essAcute0;
	public Sprite essAcute1;
	public Sprite essAcute2;
	public Sprite essAcute3;
	public Sprite essAcute4;
	public Sprite essAcute5;
	public Sprite essAcute6;
	public Sprite essAcute7;
	public Sprite essAcute8;
	public Sprite essAcute9;
	/// <summary>
	/// Drawn on all six digit positions once the count exceeds 999999, the largest value six places
	/// can hold.
	/// </summary>
	public Sprite essAcute9Y;
	
	/// <summary>
	/// Icon sprite shown while the active flag is true.
	/// </summary>
	public Sprite essAcuteIcon;
	
	/// <summary>
	/// Digit renderers, one per place, cached by Start. They are static, so every instance of this
	/// class shares them, and the last instance to run Start decides which renderers they point to.
	/// </summary>
	static SpriteRenderer essAcuteOnesChange;
	static SpriteRenderer essAcuteTensChange;
	static SpriteRenderer essAcuteHundsChange;
	static SpriteRenderer essAcuteThousChange;
	static SpriteRenderer essAcuteTenThousChange;
	static SpriteRenderer essAcuteHundThousChange;
	
	/// <summary>
	/// Icon renderer, cached by Start from the first child.
	/// </summary>
	static SpriteRenderer essAcuteIconChange;
	
	/// <summary>
	/// Each field holds its digit multiplied by its place, not the bare digit. For a count of 4072,
	/// ones is 2, tens 70, hundreds 0, thousands 4000, and the two higher places 0. ChangeSprite
	/// compares them against multiples of the place.
	/// </summary>
	private int essAcuteOnesValue;
	private int essAcuteTensValue;
	private int essAcuteHundsValue;
	private int essAcuteThousValue;
	private int essAcuteTenThousValue;
	private int essAcuteHundredThousValue;
	
	/// <summary>
	/// Copy of the used flag at slot 1 of the chosen mode's flag array; Update passes it into
	/// ChangeSprite for the icon.
	/// </summary>
	private bool isActive;
	
	/// <summary>
	/// Indices into the first three dimensions of the power-up tables. They start at 0 and keep
	/// their last value whenever the matching mainMenuScript.colonyStatisticsShip entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	
	public static bool essAcuteChange;
	
	// Use this for initialization
	void Start () {
		// A -1 entry leaves the index as it was, which is 0 on the first run.
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {essSize = mainMenuScript.colonyStatisticsShip[0];}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {essClass = mainMenuScript.colonyStatisticsShip[1];}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {essSpeed = mainMenuScript.colonyStatisticsShip[2];}
		
		// These place values always come from the campaign table, whatever mode is shown. Start
		// never calls ChangeSprite, and Update recomputes them from the right table before
		// anything is drawn.
		essAcuteOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 10;
		// Each place takes a wider remainder and subtracts the lower places already found. For
		// 4072, 4072 % 100 is 72, and 72 less the ones value 2 gives 70.
		essAcuteTensValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 100) - essAcuteOnesValue);
		essAcuteHundsValue = (((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 1000) - essAcuteTensValue) - essAcuteOnesValue);
		// Continuing 4072: 4072 % 10000 is 4072, and subtracting 0, 70 and 2 leaves 4000.
		essAcuteThousValue = ((((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 10000) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		essAcuteTenThousValue = (((((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 100000) - essAcuteThousValue) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		// A count of 1000000 or more keeps only its low six digits here; for 1234567 this place
		// becomes 200000. ChangeSprite then replaces every digit with the overflow sprite for such
		// counts.
		essAcuteHundredThousValue = ((((((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 1000000) - essAcuteTenThousValue) - essAcuteThousValue) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		
		// Slot 1 of the used flags, the same slot as the fourth table index above.
		isActive = ScoreCount.colonyCampaignPowerUpsUsed[1];
		
		// Needs at least eight transforms, this object plus seven descendants, or the indexed
		// reads below throw. Each of those seven must also carry a SpriteRenderer, or the default
		// checks below throw on null.
		essAcuteGroup = gameObject.GetComponentsInChildren<Transform>();
		
		// The icon is the first child, and indices 2 to 7 run from the hundred-thousands place
		// down to the ones. Reordering the children in the hierarchy changes which renderer shows
		// which place.
		essAcuteIconChange = essAcuteGroup[1].GetComponent<SpriteRenderer>();
		essAcuteOnesChange = essAcuteGroup[7].GetComponent<SpriteRenderer>();
		essAcuteTensChange = essAcuteGroup[6].GetComponent<SpriteRenderer>();
		essAcuteHundsChange = essAcuteGroup[5].GetComponent<SpriteRenderer>();
		essAcuteThousChange = essAcuteGroup[4].GetComponent<SpriteRenderer>();
		essAcuteTenThousChange = essAcuteGroup[3].GetComponent<SpriteRenderer>();
		essAcuteHundThousChange = essAcuteGroup[2].GetComponent<SpriteRenderer>();
		
		// Only empty renderers get a default, so a sprite already set in the scene stays until
		// ChangeSprite replaces it.
		if (essAcuteHundThousChange.sprite == null) {essAcuteHundThousChange.sprite = essAcute0;}
		if (essAcuteTenThousChange.sprite == null) {essAcuteTenThousChange.sprite = essAcute0;}
		if (essAcuteThousChange.sprite == null) {essAcuteThousChange.sprite = essAcute0;}
		if (essAcuteHundsChange.sprite == null) {essAcuteHundsChange.sprite = essAcute0;}
		if (essAcuteTensChange.sprite == null) {essAcuteTensChange.sprite = essAcute0;}
		if (essAcuteOnesChange.sprite == null) {essAcuteOnesChange.sprite = essAcute0;}
		if (essAcuteIconChange.sprite == null) {essAcuteIconChange.sprite = essAcuteN;}
		
	}
	
	// Update is called once per frame
	void Update () {
		// Re-read every frame, so a change of selection shows the new table entry on the next
		// frame.
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {essSize = mainMenuScript.colonyStatisticsShip[0];}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {essClass = mainMenuScript.colonyStatisticsShip[1];}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {essSpeed = mainMenuScript.colonyStatisticsShip[2];}
		
		// Per the code's own labels, 20313 selects the campaign table and 20413 the warfare table.
		// Any other value uses the debug table, but only while extraDebugUnlocked is true; if
		// neither holds, no branch runs and the display keeps its last sprites.
		if (ScoreCount.mainMenuDisplayScores == 20313) //Campaign
		{
		// Same place-value split as in Start, here recomputed every frame.
		essAcuteOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 10;
		essAcuteTensValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 100) - essAcuteOnesValue);
		essAcuteHundsValue = (((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 1000) - essAcuteTensValue) - essAcuteOnesValue);
		essAcuteThousValue = ((((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 10000) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		essAcuteTenThousValue = (((((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 100000) - essAcuteThousValue) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		essAcuteHundredThousValue = ((((((ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] % 1000000) - essAcuteTenThousValue) - essAcuteThousValue) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		
		isActive = ScoreCount.colonyCampaignPowerUpsUsed[1];
		
		// Same defaults as in Start. ChangeSprite runs next and overwrites most of these anyway.
		if (essAcuteHundThousChange.sprite == null) {essAcuteHundThousChange.sprite = essAcute0;}
		if (essAcuteTenThousChange.sprite == null) {essAcuteTenThousChange.sprite = essAcute0;}
		if (essAcuteThousChange.sprite == null) {essAcuteThousChange.sprite = essAcute0;}
		if (essAcuteHundsChange.sprite == null) {essAcuteHundsChange.sprite = essAcute0;}
		if (essAcuteTensChange.sprite == null) {essAcuteTensChange.sprite = essAcute0;}
		if (essAcuteOnesChange.sprite == null) {essAcuteOnesChange.sprite = essAcute0;}
		if (essAcuteIconChange.sprite == null) {essAcuteIconChange.sprite = essAcuteN;}
		
		// Must come after the place values and flag are updated, because ChangeSprite reads the
		// fields rather than recomputing them.
		ChangeSprite(isActive);
		}
		// A separate if rather than else. The three conditions exclude each other, so at most one
		// branch runs per frame.
		if (ScoreCount.mainMenuDisplayScores == 20413) //Warfare
		{
		// Same split, on the warfare table.
		essAcuteOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] % 10;
		essAcuteTensValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] % 100) - essAcuteOnesValue);
		essAcuteHundsValue = (((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] % 1000) - essAcuteTensValue) - essAcuteOnesValue);
		essAcuteThousValue = ((((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] % 10000) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		essAcuteTenThousValue = (((((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] % 100000) - essAcuteThousValue) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		essAcuteHundredThousValue = ((((((ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] % 1000000) - essAcuteTenThousValue) - essAcuteThousValue) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		
		isActive = ScoreCount.colonyWarfarePowerUpsUsed[1];
		
		if (essAcuteHundThousChange.sprite == null) {essAcuteHundThousChange.sprite = essAcute0;}
		if (essAcuteTenThousChange.sprite == null) {essAcuteTenThousChange.sprite = essAcute0;}
		if (essAcuteThousChange.sprite == null) {essAcuteThousChange.sprite = essAcute0;}
		if (essAcuteHundsChange.sprite == null) {essAcuteHundsChange.sprite = essAcute0;}
		if (essAcuteTensChange.sprite == null) {essAcuteTensChange.sprite = essAcute0;}
		if (essAcuteOnesChange.sprite == null) {essAcuteOnesChange.sprite = essAcute0;}
		if (essAcuteIconChange.sprite == null) {essAcuteIconChange.sprite = essAcuteN;}
		
		ChangeSprite(isActive);
		}
		// Debug table, used only when neither mode value matches and the debug unlock is on.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) //Debug
		{
		essAcuteOnesValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] % 10;
		essAcuteTensValue = ((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] % 100) - essAcuteOnesValue);
		essAcuteHundsValue = (((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] % 1000) - essAcuteTensValue) - essAcuteOnesValue);
		essAcuteThousValue = ((((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] % 10000) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		essAcuteTenThousValue = (((((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] % 100000) - essAcuteThousValue) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		essAcuteHundredThousValue = ((((((ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] % 1000000) - essAcuteTenThousValue) - essAcuteThousValue) - essAcuteHundsValue) - essAcuteTensValue) - essAcuteOnesValue);
		
		// Used flag for the debug mode, again at slot 1.
		isActive = ScoreCount.debugPowerUpsUsed[1];
		
		if (essAcuteHundThousChange.sprite == null) {essAcuteHundThousChange.sprite = essAcute0;}
		if (essAcuteTenThousChange.sprite == null) {essAcuteTenThousChange.sprite = essAcute0;}
		if (essAcuteThousChange.sprite == null) {essAcuteThousChange.sprite = essAcute0;}
		if (essAcuteHundsChange.sprite == null) {essAcuteHundsChange.sprite = essAcute0;}
		if (essAcuteTensChange.sprite == null) {essAcuteTensChange.sprite = essAcute0;}
		if (essAcuteOnesChange.sprite == null) {essAcuteOnesChange.sprite = essAcute0;}
		if (essAcuteIconChange.sprite == null) {essAcuteIconChange.sprite = essAcuteN;}
		
		ChangeSprite(isActive);
		}
	}
	
	/// <summary>
	/// Sets every renderer's sprite from the place values and from the raw count in the current
	/// mode's table. For each place the lines run in a fixed order and later matches overwrite
	/// earlier ones: the placeholder when the count is below the place, 0 when that place's digit
	/// is zero inside a larger count, the digit sprite, and last the overflow sprite above 999999.
	/// The parameter hides the field of the same name, and callers pass the field.
	/// </summary>
	void ChangeSprite(bool isActive) {
		// The icon depends only on the flag, never on the count.
		if (isActive == false) {essAcuteIconChange.sprite = essAcuteN;}
		if (isActive == true) {essAcuteIconChange.sprite = essAcuteIcon;}
		
		// In each triple, only the line for the current mode can fire, because the mode test is
		// nested inside; the lines for the other two tables do nothing. A count below 100000 has
		// no hundred-thousands digit, so this place shows the placeholder.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] < 100000) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteHundThousChange.sprite = essAcuteN;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] < 100000) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteHundThousChange.sprite = essAcuteN;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] < 100000) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteHundThousChange.sprite = essAcuteN;}}
		
		// A zero place value with a count above 100000 shows 0 here. For counts above 999999, the
		// overflow lines further down then replace it.
		if (essAcuteHundredThousValue == 0) {if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 100000) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteHundThousChange.sprite = essAcute0;}}}
		if (essAcuteHundredThousValue == 0) {if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 100000) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteHundThousChange.sprite = essAcute0;}}}
		if (essAcuteHundredThousValue == 0) {if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 100000) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteHundThousChange.sprite = essAcute0;}}}
		
		// Digit lines compare the full place value, so a hundred-thousands digit of 3 is matched
		// as 300000. They skip the mode test because Update already computed the place values from
		// the mode's table.
		if (essAcuteHundredThousValue == 100000) {essAcuteHundThousChange.sprite = essAcute1;}
		if (essAcuteHundredThousValue == 200000) {essAcuteHundThousChange.sprite = essAcute2;}
		if (essAcuteHundredThousValue == 300000) {essAcuteHundThousChange.sprite = essAcute3;}
		if (essAcuteHundredThousValue == 400000) {essAcuteHundThousChange.sprite = essAcute4;}
		if (essAcuteHundredThousValue == 500000) {essAcuteHundThousChange.sprite = essAcute5;}
		if (essAcuteHundredThousValue == 600000) {essAcuteHundThousChange.sprite = essAcute6;}
		if (essAcuteHundredThousValue == 700000) {essAcuteHundThousChange.sprite = essAcute7;}
		if (essAcuteHundredThousValue == 800000) {essAcuteHundThousChange.sprite = essAcute8;}
		if (essAcuteHundredThousValue == 900000) {essAcuteHundThousChange.sprite = essAcute9;}
		
		// Above 999999 the count no longer fits in six places, so this position ends on the
		// overflow sprite whatever the earlier lines chose. Each of the five lower places repeats
		// this check.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteHundThousChange.sprite = essAcute9Y;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteHundThousChange.sprite = essAcute9Y;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteHundThousChange.sprite = essAcute9Y;}}
		
		// Ten-thousands place, same chain. 4072 is below 10000 and gets the placeholder; exactly
		// 10000 gives a place value of 10000 and so the digit 1.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] < 10000) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteTenThousChange.sprite = essAcuteN;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] < 10000) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteTenThousChange.sprite = essAcuteN;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] < 10000) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteTenThousChange.sprite = essAcuteN;}}
		
		// Uses strictly greater. For 100500 the ten-thousands value is 0 and the count exceeds
		// 10000, so this place shows 0 and the display reads 1, 0, 0, 5, 0, 0.
		if (essAcuteTenThousValue == 0) {if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 10000) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteTenThousChange.sprite = essAcute0;}}}
		if (essAcuteTenThousValue == 0) {if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 10000) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteTenThousChange.sprite = essAcute0;}}}
		if (essAcuteTenThousValue == 0) {if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 10000) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteTenThousChange.sprite = essAcute0;}}}
		
		if (essAcuteTenThousValue == 10000) {essAcuteTenThousChange.sprite = essAcute1;}
		if (essAcuteTenThousValue == 20000) {essAcuteTenThousChange.sprite = essAcute2;}
		if (essAcuteTenThousValue == 30000) {essAcuteTenThousChange.sprite = essAcute3;}
		if (essAcuteTenThousValue == 40000) {essAcuteTenThousChange.sprite = essAcute4;}
		if (essAcuteTenThousValue == 50000) {essAcuteTenThousChange.sprite = essAcute5;}
		if (essAcuteTenThousValue == 60000) {essAcuteTenThousChange.sprite = essAcute6;}
		if (essAcuteTenThousValue == 70000) {essAcuteTenThousChange.sprite = essAcute7;}
		if (essAcuteTenThousValue == 80000) {essAcuteTenThousChange.sprite = essAcute8;}
		if (essAcuteTenThousValue == 90000) {essAcuteTenThousChange.sprite = essAcute9;}
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteTenThousChange.sprite = essAcute9Y;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteTenThousChange.sprite = essAcute9Y;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteTenThousChange.sprite = essAcute9Y;}}
		
		// For 4072 the count is not below 1000, so the thousands place skips the placeholder and
		// gets the digit 4 from the lines below.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] < 1000) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteThousChange.sprite = essAcuteN;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] < 1000) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteThousChange.sprite = essAcuteN;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] < 1000) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteThousChange.sprite = essAcuteN;}}
		
		// For 10072 the thousands value is 0 and the count exceeds 1000, so this place shows 0
		// instead of staying blank.
		if (essAcuteThousValue == 0) {if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 1000) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteThousChange.sprite = essAcute0;}}}
		if (essAcuteThousValue == 0) {if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 1000) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteThousChange.sprite = essAcute0;}}}
		if (essAcuteThousValue == 0) {if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 1000) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteThousChange.sprite = essAcute0;}}}
		
		if (essAcuteThousValue == 1000) {essAcuteThousChange.sprite = essAcute1;}
		if (essAcuteThousValue == 2000) {essAcuteThousChange.sprite = essAcute2;}
		if (essAcuteThousValue == 3000) {essAcuteThousChange.sprite = essAcute3;}
		if (essAcuteThousValue == 4000) {essAcuteThousChange.sprite = essAcute4;}
		if (essAcuteThousValue == 5000) {essAcuteThousChange.sprite = essAcute5;}
		if (essAcuteThousValue == 6000) {essAcuteThousChange.sprite = essAcute6;}
		if (essAcuteThousValue == 7000) {essAcuteThousChange.sprite = essAcute7;}
		if (essAcuteThousValue == 8000) {essAcuteThousChange.sprite = essAcute8;}
		if (essAcuteThousValue == 9000) {essAcuteThousChange.sprite = essAcute9;}
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteThousChange.sprite = essAcute9Y;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteThousChange.sprite = essAcute9Y;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteThousChange.sprite = essAcute9Y;}}
		
		// Hundreds place. For 4072 the hundreds value is 0 and the count is above 100, so the next
		// triple sets 0 rather than leaving the placeholder.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] < 100) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteHundsChange.sprite = essAcuteN;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] < 100) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteHundsChange.sprite = essAcuteN;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] < 100) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteHundsChange.sprite = essAcuteN;}}
		
		if (essAcuteHundsValue == 0) {if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 100) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteHundsChange.sprite = essAcute0;}}}
		if (essAcuteHundsValue == 0) {if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 100) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteHundsChange.sprite = essAcute0;}}}
		if (essAcuteHundsValue == 0) {if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 100) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteHundsChange.sprite = essAcute0;}}}
		
		if (essAcuteHundsValue == 100) {essAcuteHundsChange.sprite = essAcute1;}
		if (essAcuteHundsValue == 200) {essAcuteHundsChange.sprite = essAcute2;}
		if (essAcuteHundsValue == 300) {essAcuteHundsChange.sprite = essAcute3;}
		if (essAcuteHundsValue == 400) {essAcuteHundsChange.sprite = essAcute4;}
		if (essAcuteHundsValue == 500) {essAcuteHundsChange.sprite = essAcute5;}
		if (essAcuteHundsValue == 600) {essAcuteHundsChange.sprite = essAcute6;}
		if (essAcuteHundsValue == 700) {essAcuteHundsChange.sprite = essAcute7;}
		if (essAcuteHundsValue == 800) {essAcuteHundsChange.sprite = essAcute8;}
		if (essAcuteHundsValue == 900) {essAcuteHundsChange.sprite = essAcute9;}
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteHundsChange.sprite = essAcute9Y;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteHundsChange.sprite = essAcute9Y;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteHundsChange.sprite = essAcute9Y;}}
		
		// A single-digit count leaves the tens place on the placeholder.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] < 10) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteTensChange.sprite = essAcuteN;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] < 10) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteTensChange.sprite = essAcuteN;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] < 10) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteTensChange.sprite = essAcuteN;}}
		
		// A count of exactly 10 is not caught here: its tens value is 10, which the digit lines
		// below map to 1.
		if (essAcuteTensValue == 0) {if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 10) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteTensChange.sprite = essAcute0;}}}
		if (essAcuteTensValue == 0) {if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 10) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteTensChange.sprite = essAcute0;}}}
		if (essAcuteTensValue == 0) {if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 10) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteTensChange.sprite = essAcute0;}}}
		
		if (essAcuteTensValue == 10) {essAcuteTensChange.sprite = essAcute1;}
		if (essAcuteTensValue == 20) {essAcuteTensChange.sprite = essAcute2;}
		if (essAcuteTensValue == 30) {essAcuteTensChange.sprite = essAcute3;}
		if (essAcuteTensValue == 40) {essAcuteTensChange.sprite = essAcute4;}
		if (essAcuteTensValue == 50) {essAcuteTensChange.sprite = essAcute5;}
		if (essAcuteTensValue == 60) {essAcuteTensChange.sprite = essAcute6;}
		if (essAcuteTensValue == 70) {essAcuteTensChange.sprite = essAcute7;}
		if (essAcuteTensValue == 80) {essAcuteTensChange.sprite = essAcute8;}
		if (essAcuteTensValue == 90) {essAcuteTensChange.sprite = essAcute9;}
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteTensChange.sprite = essAcute9Y;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteTensChange.sprite = essAcute9Y;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteTensChange.sprite = essAcute9Y;}}
		
		// A count below 1 shows the placeholder in the ones place while the current mode's used
		// flag is false, and 0 once it is true. These lines read the flag straight from ScoreCount
		// rather than from the parameter. A negative count also lands here; because C# remainders
		// keep the sign of the dividend, its place values match no digit line, and every higher
		// place stays on the placeholder.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] < 1) {if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[1] == false) {essAcuteOnesChange.sprite = essAcuteN;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] < 1) {if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[1] == false) {essAcuteOnesChange.sprite = essAcuteN;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] < 1) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true && ScoreCount.debugPowerUpsUsed[1] == false) {essAcuteOnesChange.sprite = essAcuteN;}}
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] < 1) {if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[1] == true) {essAcuteOnesChange.sprite = essAcute0;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] < 1) {if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[1] == true) {essAcuteOnesChange.sprite = essAcute0;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] < 1) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true && ScoreCount.debugPowerUpsUsed[1] == true) {essAcuteOnesChange.sprite = essAcute0;}}
		
		// A nonzero ones digit shows through the digit lines below, whatever the active flag is.
		// A zero ones digit inside a larger count shows 0 here, whatever the active flag is.
		if (essAcuteOnesValue == 0) {if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 1) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteOnesChange.sprite = essAcute0;}}}
		if (essAcuteOnesValue == 0) {if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 1) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteOnesChange.sprite = essAcute0;}}}
		if (essAcuteOnesValue == 0) {if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 1) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteOnesChange.sprite = essAcute0;}}}
		
		// The ones place is compared as the bare digit, since its place is 1. A count of exactly 1
		// fails the greater-than-1 test above but still reaches this line.
		if (essAcuteOnesValue == 1) {essAcuteOnesChange.sprite = essAcute1;}
		if (essAcuteOnesValue == 2) {essAcuteOnesChange.sprite = essAcute2;}
		if (essAcuteOnesValue == 3) {essAcuteOnesChange.sprite = essAcute3;}
		if (essAcuteOnesValue == 4) {essAcuteOnesChange.sprite = essAcute4;}
		if (essAcuteOnesValue == 5) {essAcuteOnesChange.sprite = essAcute5;}
		if (essAcuteOnesValue == 6) {essAcuteOnesChange.sprite = essAcute6;}
		if (essAcuteOnesValue == 7) {essAcuteOnesChange.sprite = essAcute7;}
		if (essAcuteOnesValue == 8) {essAcuteOnesChange.sprite = essAcute8;}
		if (essAcuteOnesValue == 9) {essAcuteOnesChange.sprite = essAcute9;}
		
		// Last in the method, so for counts above 999999 the overflow sprite wins over every
		// earlier choice for the ones place, as it does for the other places.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20313) {essAcuteOnesChange.sprite = essAcute9Y;}}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores == 20413) {essAcuteOnesChange.sprite = essAcute9Y;}}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 999999) {if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {essAcuteOnesChange.sprite = essAcute9Y;}}
	}
}
