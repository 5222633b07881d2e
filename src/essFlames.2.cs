using UnityEngine;

/// <summary>
/// Draws the ones digit of the chosen ship's flame count. The sprite may be blank, a digit, or the
/// capped all-nines sprite, depending on the mode and whether the power-up is in use.
/// </summary>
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

	/// <summary>
	/// This field is static, so every instance of this class shares one renderer. The last
	/// GetComponent call made by any instance decides which object gets drawn.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	
	private int essOnesValueC;
	private int essOnesValueW;
	
	int essSize, essClass, essSpeed;

	/// <summary>
	/// This pulls the starting ones digit from whichever count matches the current display mode.
	/// Only the fallback sprite is set here; Update chooses the real one.
	/// </summary>
	void Start()
	{
		// A value of -1 in any ship slot leaves the previous index in place, so the lookup never
		// gets -1 as an array index. The indices start at 0 until a slot is first set.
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

		// Mode 20313 reads the campaign table, 20413 reads the warfare table, and any other mode
		// reads the debug table, but only if extra debug is unlocked. With debug locked in another
		// mode, the digit keeps its last value.
		if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
		{ // Campaign
			// The last index, 3, picks the flame entry. The % 10 keeps the ones digit, so 123456
			// gives 6.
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

		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essFlamesOnes0;
		}

	}

	/// <summary>
	/// This re-reads the ship indices every frame, so the digit follows the ship picked on the
	/// statistics screen without any event.
	/// </summary>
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

		if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
		{ // Campaign
			essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
			// The renderer is fetched again before drawing because the static field may have been
			// reassigned by another instance.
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

		// Modes 203 and 204 override whatever was drawn above and blank the digit by passing -1.
		if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
		{ // somewhere we don't want icons to show
			ChangeSprite(-1);
		}
	}

	/// <summary>
	/// Each check below overwrites the one before, so the last match wins. The capped checks at the
	/// end must stay last so a value over 999999 always shows the all-nines sprite, whatever digit
	/// was picked.
	/// </summary>
	void ChangeSprite (int essOnesValue)
	{
		if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
		{ // somewhere we don't want icons to show
			spriteRenderer.sprite = essFlamesOnesN;
		}
		// A zero ones digit shows blank while the power-up is not in use and shows "0" once it is.
		// So an unused count of 0 draws nothing, and a used one draws 0.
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
		// -1 is the blank request sent from Update in modes 203 and 204.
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

		// Counts over 999999 cannot fit in six digits, so every digit switches to the all-nines
		// sprite. For example, 1000000 shows as 999999 and not 000000.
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

/// <summary>
/// Draws the hundreds digit. It shows only once the count reaches the hundreds, so smaller counts
/// leave this position blank.
/// </summary>
public class essFlamesHundreds : MonoBehaviour
{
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

	private static SpriteRenderer spriteRenderer;

	/// <summary>
	/// The digit values hold place value, not a single digit. For example, 456 gives ones 6, tens
	/// 50 and hundreds 400, so they are compared against 100 to 900.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;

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

		// Each place is the remainder by the next power of ten minus the lower places. For 123456:
		// 123456 % 1000 = 456, and 456 - 50 - 6 = 400.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;

		// If no sprite is assigned in the scene, this sets "0" so the renderer never starts empty.
		spriteRenderer = GetComponent<SpriteRenderer>();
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

		// These blocks are separate ifs rather than else-ifs, but the three mode tests cannot all
		// be true at once, so at most one of them runs.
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

		// ChangeSprite runs every frame in every mode. When no block above matched, it redraws
		// from the last digit values.
		ChangeSprite();
	}

	void ChangeSprite ()
	{
		// Counts under 100 blank the hundreds position, so, for example, 42 shows only its lower
		// digits.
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
		// A hundreds place of zero draws "0" only when the count is above 100, as in 1050. Smaller
		// counts stay blank.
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
		// These checks compare place values, so 300 means the digit 3.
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

		// As with the ones digit, the capped check comes last so it overrides any digit drawn
		// above.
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

/// <summary>
/// Draws the hundred-thousands digit, the highest of the six places, which is why the cap sits at
/// 999999.
/// </summary>
public class essFlamesHundredThousands : MonoBehaviour
{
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
	public Sprite essFlamesHundThous9Y;

	private static SpriteRenderer spriteRenderer;

	/// <summary>
	/// All six places are kept because each higher place is found by subtracting every lower one.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;
	private int essTenThousValue;
	private int essHundredThousValue;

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

		// Worked through for 123456: ones 6, tens 50, hundreds 400, thousands 3000, ten-thousands
		// 20000, and hundred-thousands 123456 - 23456 = 100000.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10000 - essHundsValue - essTensValue - essOnesValue;
        essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        // The % 1000000 drops anything above six digits, so 1234567 gives 200000 here. The capped
        // check in ChangeSprite covers those counts.
        essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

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

		if (ScoreCount.mainMenuDisplayScores == 20313)
		{ // Campaign
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10;
        	essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100 - essOnesValue;
        	essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 10000 - essHundsValue - essTensValue - essOnesValue;
        	essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        	essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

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

	void ChangeSprite ()
	{
		// Counts under 100000 leave this position blank. Without it, a five-digit count would show
		// a leading zero.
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
		// A zero here draws "0" only above 100000, as in 1000001, where the cap then overrides it
		// anyway.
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
		// These compare against place values, so 500000 means the digit 5.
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

		// This is the last step so the all-nines sprite wins over any digit chosen above.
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

/// <summary>
/// Shows whether the flame power-up, slot 3 of the used flags, is switched on in the current mode.
/// Y means in use and N means not.
/// </summary>
public class essFlamesIcon : MonoBehaviour
{
	public Sprite essFlamesIconN;
	public Sprite essFlamesIconY;

	private static SpriteRenderer spriteRenderer;
	
	private bool isActive;

	void Start()
	{
		// Start always reads the campaign flag. Update replaces it with the flag for the current
		// mode.
		isActive = ScoreCount.colonyCampaignPowerUpsUsed[3];

		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essFlamesIconN;
		}
	}

	void Update()
	{
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{ // Campaign
			isActive = ScoreCount.colonyCampaignPowerUpsUsed[3];
			ChangeSprite(isActive);
		}
		if (ScoreCount.mainMenuDisplayScores == 20413)
		{ // Warfare
			isActive = ScoreCount.colonyWarfarePowerUpsUsed[3];
			ChangeSprite(isActive);
		}
		// Modes other than campaign and warfare update the icon only when extra debug is unlocked.
		// Otherwise the icon keeps its last sprite.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // unlock not previously bought, so allow to be used in debug mode
			isActive = ScoreCount.debugPowerUpsUsed[3];
			ChangeSprite(isActive);
		}
	}

	/// <summary>
	/// The parameter hides the field of the same name. The sprite follows only the value passed in.
	/// </summary>
	void ChangeSprite(bool isActive)
	{
		if (!isActive)
		{
			spriteRenderer.sprite = essFlamesIconN;
		}
		if (isActive)
		{
			spriteRenderer.sprite = essFlamesIconY;
		}
	}
}
