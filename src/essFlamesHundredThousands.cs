/*
 * Shows the hundred-thousands digit of one ship's power-up count (index 3 of the last dimension)
 * as a single sprite, with the ship picked by the size, class and speed indices. Each frame,
 * Update copies the ship's three indices from mainMenuScript.colonyStatisticsShip. It then splits
 * that ship's count from the campaign, warfare or debug array, chosen by
 * ScoreCount.mainMenuDisplayScores, into place values, and ChangeSprite picks the sprite from
 * them. Start does the same split once from the campaign array so the first frame has values. The
 * renderer field is static, so every instance of the class shares one reference.
 */
using UnityEngine;

public class essFlamesHundredThousands : MonoBehaviour
{
	/// <summary>
	/// Blank sprite, shown while the count is below 100000 so no leading digit appears.
	/// </summary>
	public Sprite essFlamesHundThousN;
	public Sprite essFlamesHundThous0;
	public Sprite essFlamesHundThous1;
	public Sprite essFlamesHundThous2;
	public Sprite essFlamesHundThous3;
	public Sprite essFlamesHundThous4;
	public Sprite essFlamesHundThous5;
	public Sprite essFlamesHundThous6;
	public Sprite essFlamesHundThous7;
	public Sprite essFlamesHundThous8;
	public Sprite essFlamesHundThous9;
	/// <summary>
	/// Shown instead of any digit once the count passes 999999, the top of the six-digit display.
	/// </summary>
	public Sprite essFlamesHundThous9Y;

	private static SpriteRenderer spriteRenderer;

	/// <summary>
	/// Each holds a digit times its place value, not the bare digit: for 345678, ones is 8, tens
	/// 70, hundreds 600, thousands 5000, ten-thousands 40000 and hundred-thousands 300000.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;
	private int essTenThousValue;
	private int essHundredThousValue;

	/// <summary>
	/// Indices into the power-up arrays; they start at 0 and keep their last value whenever the
	/// matching colonyStatisticsShip entry is -1.
	/// </summary>
	int essSize, essClass, essSpeed;

	void Start()
	{
		// A -1 entry leaves the index as it was, so the arrays are never read at -1.
		if (mainMenuScript.colonyStatisticsShip[0] != -1)
		{
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1)
		{
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1)
		{
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}

		// Each line takes the count modulo the next power of ten and subtracts the lower places
		// already found, leaving only this place. Counts of a million or more wrap, so 1200000
		// gives 200000 for the top place.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10000 - essHundsValue - essTensValue - essOnesValue;
        essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

		// Keeps any sprite already set on the renderer and falls back to the zero digit only when
		// there is none.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essFlamesHundThous0;
		}

	}

	void Update ()
	{
		if (mainMenuScript.colonyStatisticsShip[0] != -1)
		{
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1)
		{
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1)
		{
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}

		// At most one of the three branches runs per frame. The two mode values select the
		// campaign or warfare array, and any other value uses the debug array, but only while
		// extraDebugUnlocked is set. With none of these, the place values stay as last computed.
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{ // Campaign
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        	essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        	essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10000 - essHundsValue - essTensValue - essOnesValue;
        	essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        	essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

			// Re-fetches the shared static renderer so it points at this object's own renderer
			// before ChangeSprite writes to it.
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essFlamesHundThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413)
		{ // Warfare
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        	essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        	essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 10000 - essHundsValue - essTensValue - essOnesValue;
        	essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        	essHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essFlamesHundThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // unlock not previously bought, so allow to be used in debug mode
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        	essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        	essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 10000 - essHundsValue - essTensValue - essOnesValue;
        	essTenThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        	essHundredThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essFlamesHundThous0;
			}
		}

		ChangeSprite();
	}

	/// <summary>
	/// The checks run top to bottom and a later match overwrites an earlier one, so their order
	/// sets priority: blank below 100000, then the digit, then the capped sprite above 999999,
	/// which wins over all.
	/// </summary>
	void ChangeSprite ()
	{
		// Negative counts also fall below 100000 and get the blank sprite.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
		{ // FLAMES is less than 100000, so all icons not to show
			spriteRenderer.sprite = essFlamesHundThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
		{ // FLAMES is less than 100000, so all icons not to show
			spriteRenderer.sprite = essFlamesHundThousN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // FLAMES is less than 100000, so all icons not to show
			spriteRenderer.sprite = essFlamesHundThousN;
		}
		// A count above 100000 whose top place is zero is at least 1000000, such as 1050000, so
		// the capped check further down replaces this sprite. Exactly 100000 has a top place of
		// 100000 and takes the one sprite below.
		if (essHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essFlamesHundThous0;
		}
		if (essHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essFlamesHundThous0;
		}
		if (essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essFlamesHundThous0;
		}
		// These compare the place value, not the bare digit, and they run whichever array the mode
		// chose.
		if (essHundredThousValue == 100000)
		{
			spriteRenderer.sprite = essFlamesHundThous1;
		}
		if (essHundredThousValue == 200000)
		{
			spriteRenderer.sprite = essFlamesHundThous2;
		}
		if (essHundredThousValue == 300000)
		{
			spriteRenderer.sprite = essFlamesHundThous3;
		}
		if (essHundredThousValue == 400000)
		{
			spriteRenderer.sprite = essFlamesHundThous4;
		}
		if (essHundredThousValue == 500000)
		{
			spriteRenderer.sprite = essFlamesHundThous5;
		}
		if (essHundredThousValue == 600000)
		{
			spriteRenderer.sprite = essFlamesHundThous6;
		}
		if (essHundredThousValue == 700000)
		{
			spriteRenderer.sprite = essFlamesHundThous7;
		}
		if (essHundredThousValue == 800000)
		{
			spriteRenderer.sprite = essFlamesHundThous8;
		}
		if (essHundredThousValue == 900000)
		{
			spriteRenderer.sprite = essFlamesHundThous9;
		}

		// Counts above 999999 override whatever digit the wrap produced; 1200000, for example,
		// would otherwise show 2.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{ // FLAMES is 999,999, so all 9's is the max it will be
			spriteRenderer.sprite = essFlamesHundThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{ // FLAMES is 999,999, so all 9's is the max it will be
			spriteRenderer.sprite = essFlamesHundThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // FLAMES is 999,999, so all 9's is the max it will be
			spriteRenderer.sprite = essFlamesHundThous9Y;
		}
	}
}
