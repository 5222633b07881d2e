/*
 * Shows the hundred-thousands digit of slot 8 of a power-up count as a sprite. The count comes
 * from one of three static tables in ScoreCount. ScoreCount.mainMenuDisplayScores picks the table:
 * 20313 selects the campaign table, 20413 the warfare table, and any other value the debug table,
 * but only while extraDebugUnlocked is set. The table is indexed by size, class and speed taken
 * from mainMenuScript.colonyStatisticsShip. Start and each Update refresh those indices and split
 * the count into place values. Update then calls ChangeSprite, whose independent ifs run in order,
 * so a later match replaces an earlier sprite.
 */
using UnityEngine;

public class essHydroHundredThousands : MonoBehaviour {

	/// <summary>
	/// Shown while the active table's count is below 100000, so the count has no hundred-thousands
	/// digit.
	/// </summary>
	public Sprite essHydroHundThousN;
	public Sprite essHydroHundThous0;
	public Sprite essHydroHundThous1;
	public Sprite essHydroHundThous2;
	public Sprite essHydroHundThous3;
	public Sprite essHydroHundThous4;
	public Sprite essHydroHundThous5;
	public Sprite essHydroHundThous6;
	public Sprite essHydroHundThous7;
	public Sprite essHydroHundThous8;
	public Sprite essHydroHundThous9;
	public Sprite essHydroHundThous9Y;

	/// <summary>
	/// Static, so every instance of this class shares one reference; the matching block in Update
	/// fetches it again from this object.
	/// </summary>
	static SpriteRenderer spriteRenderer;

	/// <summary>
	/// Each place field holds the digit times its place value, not the bare digit: for a count of
	/// 4237 these hold 7, 30, 200 and 4000.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;
	private int essTenThousValue;
	private int essHundredThousValue;

	/// <summary>
	/// Table indices start at 0 and keep their last value whenever the matching
	/// colonyStatisticsShip entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;

	void Start() {
		
		// A -1 entry is skipped, so the previous index stays in use.
		if(mainMenuScript.colonyStatisticsShip[0] != -1)
		{
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if(mainMenuScript.colonyStatisticsShip[1] != -1)
		{
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if(mainMenuScript.colonyStatisticsShip[2] != -1)
		{
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}

		// Start reads the campaign table whatever the display mode is; Update rereads from the
		// table that matches the current mode.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 10000 - essHundsValue - essTensValue - essOnesValue;
		essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
		// Subtracting every lower place leaves the digit times 100000: 356421 % 1000000 is 356421,
		// and removing 50000, 6000, 400, 20 and 1 leaves 300000, which ChangeSprite maps to
		// essHydroHundThous3.
		essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer>();
		
		// Only fills an empty renderer; otherwise the sprite stays as it is until ChangeSprite
		// runs in Update.
		if (spriteRenderer.sprite == null) 
		{
			spriteRenderer.sprite = essHydroHundThous0;
		}
		
	}
	
	void Update() {
		if(mainMenuScript.colonyStatisticsShip[0] != -1)
		{
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if(mainMenuScript.colonyStatisticsShip[1] != -1)
		{
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if(mainMenuScript.colonyStatisticsShip[2] != -1)
		{
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		// The three mode blocks cannot both match, since the third excludes 20313 and 20413; if
		// none matches, the place values from the last matching frame are kept.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

			
			// Fetched again because the static field may hold another instance's renderer.
			spriteRenderer = GetComponent<SpriteRenderer>();

			if (spriteRenderer.sprite == null) 
			{
				spriteRenderer.sprite = essHydroHundThous0;
			}
		
		}

		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			essHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
            
            spriteRenderer = GetComponent<SpriteRenderer>();
			
			if (spriteRenderer.sprite == null) 
			{
				spriteRenderer.sprite = essHydroHundThous0;
			}
			
		}

		// Reached only with extraDebugUnlocked set and neither 20313 nor 20413 active.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			essHundredThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
		
			if (spriteRenderer.sprite == null) 
            {
				spriteRenderer.sprite = essHydroHundThous0;
			}
		}
		// Runs every frame, including frames where no block above matched.
		ChangeSprite ();
	}

	void ChangeSprite()
	{
		// The N, 0 and 9Y checks each repeat the mode test, so only the active table decides them.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] < 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHydroHundThousN;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] < 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHydroHundThousN;
		}

		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHydroHundThousN;
		}

		if (essHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] > 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHydroHundThous0;
		}

		if (essHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] > 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHydroHundThous0;
		}

		if (essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHydroHundThous0;
		}

		// These test only the stored value, with no mode test; for counts from 100000 to 999999
		// exactly one matches, so 100000 shows 1 and 999999 shows 9.
		if (essHundredThousValue == 100000) {
			spriteRenderer.sprite = essHydroHundThous1;
		}
		if (essHundredThousValue == 200000) {
			spriteRenderer.sprite = essHydroHundThous2;
		}

		if (essHundredThousValue == 300000) {
			spriteRenderer.sprite = essHydroHundThous3;
		}
		if (essHundredThousValue == 400000) {
			spriteRenderer.sprite = essHydroHundThous4;
		}
		if (essHundredThousValue == 500000) {
			spriteRenderer.sprite = essHydroHundThous5;
		}
		if (essHundredThousValue == 600000) {
			spriteRenderer.sprite = essHydroHundThous6;
		}
		if (essHundredThousValue == 700000) {
			spriteRenderer.sprite = essHydroHundThous7;
		}
		if (essHundredThousValue == 800000) {
			spriteRenderer.sprite = essHydroHundThous8;
		}
		if (essHundredThousValue == 900000) {
			spriteRenderer.sprite = essHydroHundThous9;
		}

		// Placed last so that, once the count exceeds 999999, the 9Y sprite replaces any digit
		// sprite set above.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHydroHundThous9Y;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHydroHundThous9Y;
		}

		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHydroHundThous9Y;
		}
	}
}
