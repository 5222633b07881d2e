/*
 * Shows the billions digit of a score statistic by swapping the sprite on this object's
 * SpriteRenderer. Each frame, Update reads the three array indices from
 * mainMenuScript.colonyStatisticsShip and picks one of ScoreCount's three statistic tables from
 * ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked. It then splits the chosen
 * value into place values and calls ChangeSprite, which maps the billions place to a sprite. Start
 * does the same split once, always from the campaign table, and gives the renderer a starting
 * sprite.
 */
using UnityEngine;

public class essTotalBillions : MonoBehaviour
{
	/// <summary>
	/// Used while the selected statistic is below one billion, so this place has no digit to show.
	/// </summary>
	public Sprite essTotalBillionsN;
	/// <summary>
	/// Digit sprites 0 to 9, chosen by ChangeSprite when essTotalBillionsValue equals that digit
	/// times 1,000,000,000.
	/// </summary>
	public Sprite essTotalBillions0;
	public Sprite essTotalBillions1;
	public Sprite essTotalBillions2;
	public Sprite essTotalBillions3;
	public Sprite essTotalBillions4;
	public Sprite essTotalBillions5;
	public Sprite essTotalBillions6;
	public Sprite essTotalBillions7;
	public Sprite essTotalBillions8;  
	public Sprite essTotalBillions9;
	/// <summary>
	/// Used when the selected statistic is above 99,999,999,999. ChangeSprite checks this last, so
	/// it overrides any digit sprite set earlier in the same call.
	/// </summary>
	public Sprite essTotalBillions9Y;
	/// <summary>
	/// Static, so every instance of this component shares one renderer reference, and each Start
	/// overwrites it with its own object's renderer.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Each place field holds its digit times its place value, not the bare digit. For 4567 the
	/// fields are ones 7, tens 60, hundreds 500 and thousands 4000.
	/// </summary>
	private int essTotalOnesValue;
	private int essTotalTensValue;
	private int essTotalHundsValue;
	private int essTotalThousValue;
	private int essTotalTenThousValue;
	private int essTotalHundredThousValue;
	private int essTotalMillionsValue;
	private int essTotalTenMillionsValue;
	private int essTotalHundMillionsValue;
	/// <summary>
	/// Declared long because its largest expected value, 9,000,000,000, is beyond the int range.
	/// </summary>
	private long essTotalBillionsValue;
	/// <summary>
	/// Indices into the three-dimensional statistic tables. They start at 0 and keep their last
	/// value whenever the matching colonyStatisticsShip entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	
	void Start ()
	{
		// A -1 entry leaves the current index unchanged instead of using -1 as an index.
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
		// Start always reads colonyCampaignStatistics, whatever display mode is set; Update
		// switches tables on later frames.
		essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10;
		// Taking the value modulo the next power of ten and subtracting the lower places leaves
		// only this place. For 4567, 4567 % 100 = 67, and 67 - 7 = 60.
		essTotalTensValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %100 - essTotalOnesValue;
		essTotalHundsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %1000 - essTotalTensValue - essTotalOnesValue;
		essTotalThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %100000000 - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalHundMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %1000000000 - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		// The modulus of ten billion drops any higher digits. For 3,250,000,000 the lower places
		// sum to 250,000,000, leaving 3,000,000,000, which ChangeSprite maps to essTotalBillions3.
		essTotalBillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10000000000 - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		// Only fills in a sprite when none is assigned, so a sprite set in the scene is kept until
		// the first ChangeSprite call.
		if (spriteRenderer.sprite == null)
		{                
			spriteRenderer.sprite = essTotalBillions0;
		}
	}

	/// <summary>
	/// Re-reads the indices and recomputes the place values every frame, so the display follows
	/// changes to the selected entry and to the display mode.
	/// </summary>
	void Update ()
	{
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
		// With mainMenuDisplayScores at 20313, the place values come from
		// colonyCampaignStatistics.
		if(ScoreCount.mainMenuDisplayScores == 20313)
		{
			essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10;
			essTotalTensValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %100 - essTotalOnesValue;
			essTotalHundsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %1000 - essTotalTensValue - essTotalOnesValue;
			essTotalThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %100000000 - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %1000000000 - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalBillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10000000000 - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		}
		// With mainMenuDisplayScores at 20413, the place values come from colonyWarfareStatistics.
		if(ScoreCount.mainMenuDisplayScores == 20413)
		{
			essTotalOnesValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] %10;
			essTotalTensValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] %100 - essTotalOnesValue;
			essTotalHundsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] %1000 - essTotalTensValue - essTotalOnesValue;
			essTotalThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] %10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] %100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundredThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] %1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalMillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] %10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenMillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] %100000000 - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundMillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] %1000000000 - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalBillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] %10000000000 - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		}
		// Any other mode value reads debugStatistics, but only while extraDebugUnlocked is true.
		// Otherwise no branch runs, and the fields keep the values from the last frame or from
		// Start.
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essTotalOnesValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] %10;
			essTotalTensValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] %100 - essTotalOnesValue;
			essTotalHundsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] %1000 - essTotalTensValue - essTotalOnesValue;
			essTotalThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] %10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] %100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundredThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] %1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalMillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] %10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenMillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] %100000000 - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundMillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] %1000000000 - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalBillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] %10000000000 - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		}
		// Runs every frame, even when no table was read this frame.
		ChangeSprite();
	}

	/// <summary>
	/// Runs a series of independent if statements in a fixed order, so when several match, the last
	/// one to run decides the sprite. The checks go from the below-range sprite, to zero, to digits
	/// 1 to 9, to the overflow sprite. The blank, zero and overflow checks repeat the same mode
	/// tests as Update, so each looks only at the table that is currently selected.
	/// </summary>
	void ChangeSprite()
	{
		// Below 1,000,000,000 there is no billions digit, so the N sprite is shown.
		if(ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] < 1000000000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essTotalBillionsN;
		}
		if(ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] < 1000000000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essTotalBillionsN;
		}
		if(ScoreCount.debugStatistics[essSize,essClass,essSpeed] < 1000000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essTotalBillionsN;
		}
		// Zero is shown only when the value is above one billion but this place is empty. For
		// 10,500,000,000, 10,500,000,000 % 10,000,000,000 = 500,000,000, the lower places account
		// for all of it, and the billions place is 0.
		if(essTotalBillionsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 1000000000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essTotalBillions0;
		}
		if(essTotalBillionsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 1000000000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essTotalBillions0;
		}
		if(essTotalBillionsValue == 0 && ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 1000000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essTotalBillions0;
		}
		// The digit checks do not look at the display mode. They compare whatever
		// essTotalBillionsValue holds, including values left over from an earlier frame. A value
		// of exactly 1,000,000,000 lands here, because the N check needs less than one billion and
		// the zero check needs more.
		if(essTotalBillionsValue == 1000000000)
		{
			spriteRenderer.sprite = essTotalBillions1;
		}
		if(essTotalBillionsValue == 2000000000)
		{
			spriteRenderer.sprite = essTotalBillions2;
		}
		if(essTotalBillionsValue == 3000000000)
		{
			spriteRenderer.sprite = essTotalBillions3;
		}
		if(essTotalBillionsValue == 4000000000)
		{
			spriteRenderer.sprite = essTotalBillions4;
		}
		if(essTotalBillionsValue == 5000000000)
		{
			spriteRenderer.sprite = essTotalBillions5;
		}
		if(essTotalBillionsValue == 6000000000)
		{
			spriteRenderer.sprite = essTotalBillions6;
		}
		if(essTotalBillionsValue == 7000000000)
		{
			spriteRenderer.sprite = essTotalBillions7;
		}
		if(essTotalBillionsValue == 8000000000)
		{
			spriteRenderer.sprite = essTotalBillions8;
		}  
		if(essTotalBillionsValue == 9000000000)
		{
			spriteRenderer.sprite = essTotalBillions9;
		}
		// Checked after the digit sprites so that statistics above 99,999,999,999 show the 9Y
		// sprite instead of the digit left by the modulus.
		if(ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essTotalBillions9Y;
		}
		if(ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essTotalBillions9Y;
		}
		if(ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essTotalBillions9Y;
		}
	}
}
