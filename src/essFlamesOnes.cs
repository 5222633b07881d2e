/*
 * Shows the ones digit of a ship's power-up count as a sprite. Update reads the selected ship's
 * indices and picks the campaign, warfare or debug table from the display mode. It takes slot 3
 * modulo 10 and passes the digit to ChangeSprite. A zero digit shows blank unless this power-up's
 * "used" flag is set. Modes 203 and 204 force the blank sprite, and counts above 999999 show the
 * capped sprite.
 */
using UnityEngine;

public class essFlamesOnes : MonoBehaviour
{
	public Sprite essFlamesOnesN;
	public Sprite essFlamesOnes0;
	public Sprite essFlamesOnes1;
	public Sprite essFlamesOnes2;
	public Sprite essFlamesOnes3;
	public Sprite essFlamesOnes4;
	public Sprite essFlamesOnes5;
	public Sprite essFlamesOnes6;
	public Sprite essFlamesOnes7;
	public Sprite essFlamesOnes8;
	public Sprite essFlamesOnes9;
	public Sprite essFlamesOnes9Y;

	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// C holds campaign digits, W holds warfare digits; the debug branch also writes into C.
	/// </summary>
	private int essOnesValueC;
	private int essOnesValueW;
	
	int essSize, essClass, essSpeed;

	void Start()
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

		// The second test in each condition never changes the result, so this chain picks exactly
		// one table or none.
		if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
		{ // Campaign
			essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
		}
		else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
		{ // Warfare
			essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
		}
		else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // unlock not previously bought, so allow to be used in debug mode
			essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
		}

		// Start only fills a blank renderer; the first Update sets the real digit.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essFlamesOnes0;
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

		// For a count of 47, 47 % 10 = 7, so the sprite for 7 is shown.
		if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
		{ // Campaign
			essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
			spriteRenderer = GetComponent<SpriteRenderer>();
			ChangeSprite(essOnesValueC);
		}
		else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
		{ // Warfare
			essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
			spriteRenderer = GetComponent<SpriteRenderer>();
			ChangeSprite(essOnesValueW);
		}
		else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // unlock not previously bought, so allow to be used in debug mode
			essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
			spriteRenderer = GetComponent<SpriteRenderer>();
			ChangeSprite(essOnesValueC);
		}

		// Runs after the chain above, so in modes 203 and 204 the -1 overrides any digit already
		// drawn, including one from the debug branch.
		if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
		{ // somewhere we don't want icons to show
			ChangeSprite(-1);
		}
	}

	/// <summary>
	/// A digit of 0 shows blank while the power-up's "used" flag for the current mode is false and
	/// shows 0 once it is true; a count of 30 with the flag false shows blank. A digit of -1 always
	/// shows blank, 1 to 9 show their sprites, and the cap check at the end overrides everything
	/// else.
	/// </summary>
	void ChangeSprite (int essOnesValue)
	{
		if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
		{ // somewhere we don't want icons to show
			spriteRenderer.sprite = essFlamesOnesN;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[3])
		{ // Campaign
			spriteRenderer.sprite = essFlamesOnesN;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[3])
		{ // Warfare
			spriteRenderer.sprite = essFlamesOnesN;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[3])
		{ // unlock not previously bought, so allow to be used in debug mode
			spriteRenderer.sprite = essFlamesOnesN;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[3])
		{ // Campaign
			spriteRenderer.sprite = essFlamesOnes0;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[3])
		{ // Warfare
			spriteRenderer.sprite = essFlamesOnes0;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[3])
		{ // unlock not previously bought, so allow to be used in debug mode
			spriteRenderer.sprite = essFlamesOnes0;
		}
		if (essOnesValue == -1)
		{
			spriteRenderer.sprite = essFlamesOnesN;
		}
		if (essOnesValue == 1)
		{
			spriteRenderer.sprite = essFlamesOnes1;
		}
		if (essOnesValue == 2)
		{
			spriteRenderer.sprite = essFlamesOnes2;
		}
		if (essOnesValue == 3)
		{
			spriteRenderer.sprite = essFlamesOnes3;
		}
		if (essOnesValue == 4)
		{
			spriteRenderer.sprite = essFlamesOnes4;
		}
		if (essOnesValue == 5)
		{
			spriteRenderer.sprite = essFlamesOnes5;
		}
		if (essOnesValue == 6)
		{
			spriteRenderer.sprite = essFlamesOnes6;
		}
		if (essOnesValue == 7)
		{
			spriteRenderer.sprite = essFlamesOnes7;
		}
		if (essOnesValue == 8)
		{
			spriteRenderer.sprite = essFlamesOnes8;
		}
		if (essOnesValue == 9)
		{
			spriteRenderer.sprite = essFlamesOnes9;
		}

		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{ // FLAMES is 999,999, so all 9's is the max it will be
			spriteRenderer.sprite = essFlamesOnes9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{ // FLAMES is 999,999, so all 9's is the max it will be
			spriteRenderer.sprite = essFlamesOnes9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // FLAMES is 999,999, so all 9's is the max it will be
			spriteRenderer.sprite = essFlamesOnes9Y;
		}
	}
}
