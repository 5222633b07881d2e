/*
 * Shows the hundreds digit of one ship's power-up count as a sprite. Each frame, Update reads the
 * selected ship's size, class and speed indices and picks the campaign, warfare or debug power-up
 * table from the display mode. It then splits slot 3 of that entry into place-valued digits.
 * ChangeSprite turns the hundreds digit into a sprite, with a blank sprite below 100 and a capped
 * sprite above 999999.
 */
using UnityEngine;

public class essFlamesHundreds : MonoBehaviour
{
	/// <summary>
	/// Sprite slots: N for counts under 100, 0 to 9 for the digits, and 9Y for counts above 999999.
	/// </summary>
	public Sprite essFlamesHundredsN;
	public Sprite essFlamesHundreds0;
	public Sprite essFlamesHundreds1;
	public Sprite essFlamesHundreds2;
	public Sprite essFlamesHundreds3;
	public Sprite essFlamesHundreds4;
	public Sprite essFlamesHundreds5;
	public Sprite essFlamesHundreds6;
	public Sprite essFlamesHundreds7;
	public Sprite essFlamesHundreds8;
	public Sprite essFlamesHundreds9;
	public Sprite essFlamesHundreds9Y;

	/// <summary>
	/// Static, so every instance of this script shares one reference; the mode branches in Update
	/// fetch this object's renderer again before ChangeSprite writes to it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;

	/// <summary>
	/// The digits keep their place value: tens is a multiple of 10 and hundreds is 0, 100, ...,
	/// 900, which is what ChangeSprite compares against.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;

	/// <summary>
	/// Indices into the power-up tables; they stay 0 until a selection other than -1 arrives.
	/// </summary>
	int essSize, essClass, essSpeed;

	void Start()
	{
		// An entry of -1 means nothing is chosen for that index, so the previous value is kept.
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

		// The fourth index, 3, picks this power-up's slot. For a count of 4567: ones 4567 % 10 =
		// 7, tens 67 - 7 = 60, hundreds 567 - 60 - 7 = 500.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer>();
		// Only a renderer with no sprite gets the 0 digit; an existing sprite is left as it is.
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essFlamesHundreds0;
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

		// Code 20313 reads the campaign table, code 20413 reads the warfare table, and any other
		// code reads the debug table, but only when extraDebugUnlocked is set.
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{ // Campaign
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        	essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        	essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essFlamesHundreds0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413)
		{ // Warfare
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        	essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        	essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essFlamesHundreds0;
			}
		}
		// When no branch matches, the digits keep the values from the last frame that computed
		// them.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // unlock not previously bought, so allow to be used in debug mode
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        	essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        	essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essFlamesHundreds0;
			}
		}

		ChangeSprite();
	}

	/// <summary>
	/// The checks run in order and each one overwrites the one before, so the last matching check
	/// decides the sprite. The mode-specific checks come first, then the digit checks, then the
	/// cap.
	/// </summary>
	void ChangeSprite ()
	{
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
		{ // FLAMES is less than 100, so all icons not to show
			spriteRenderer.sprite = essFlamesHundredsN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
		{ // FLAMES is less than 100, so all icons not to show
			spriteRenderer.sprite = essFlamesHundredsN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // FLAMES is less than 100, so all icons not to show
			spriteRenderer.sprite = essFlamesHundredsN;
		}
		// A count above 100 with a hundreds digit of 0 shows the 0 digit. For example, 1050 gives
		// 1050 % 1000 = 50, so the hundreds value is 0.
		if (essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essFlamesHundreds0;
		}
		if (essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essFlamesHundreds0;
		}
		if (essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essFlamesHundreds0;
		}
		// These digit checks ignore the mode and use whatever Update computed last. A count of
		// exactly 100 passes neither the < 100 test nor the > 100 test, so it lands here and shows
		// 1.
		if (essHundsValue == 100)
		{
			spriteRenderer.sprite = essFlamesHundreds1;
		}
		if (essHundsValue == 200)
		{
			spriteRenderer.sprite = essFlamesHundreds2;
		}
		if (essHundsValue == 300)
		{
			spriteRenderer.sprite = essFlamesHundreds3;
		}
		if (essHundsValue == 400)
		{
			spriteRenderer.sprite = essFlamesHundreds4;
		}
		if (essHundsValue == 500)
		{
			spriteRenderer.sprite = essFlamesHundreds5;
		}
		if (essHundsValue == 600)
		{
			spriteRenderer.sprite = essFlamesHundreds6;
		}
		if (essHundsValue == 700)
		{
			spriteRenderer.sprite = essFlamesHundreds7;
		}
		if (essHundsValue == 800)
		{
			spriteRenderer.sprite = essFlamesHundreds8;
		}
		if (essHundsValue == 900)
		{
			spriteRenderer.sprite = essFlamesHundreds9;
		}

		// The cap checks run last, so they override the digit checks. For example, 1234567 would
		// otherwise show the 5.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{ // FLAMES is 999,999, so all 9's is the max it will be
			spriteRenderer.sprite = essFlamesHundreds9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{ // FLAMES is 999,999, so all 9's is the max it will be
			spriteRenderer.sprite = essFlamesHundreds9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // FLAMES is 999,999, so all 9's is the max it will be
			spriteRenderer.sprite = essFlamesHundreds9Y;
		}
	}
}
