/*
 * Shows the hundred-millions digit of a score statistic by swapping the sprite on this object's
 * SpriteRenderer. Each frame, Update takes its table indices from
 * mainMenuScript.colonyStatisticsShip and chooses the campaign, warfare or debug table in
 * ScoreCount from mainMenuDisplayScores and extraDebugUnlocked. It then breaks the value into
 * place values down to hundred millions and hands off to ChangeSprite. Start performs one split
 * from the campaign table and sets a fallback sprite.
 */
using UnityEngine;

public class essTotalHundredMillions : MonoBehaviour
{
	/// <summary>
	/// Shown while the selected statistic is below 100,000,000 and has no digit in this place.
	/// </summary>
	public Sprite essTotalHundMillionsN;
	/// <summary>
	/// Digit sprites 0 to 9, matched against essTotalHundMillionsValue as that digit times
	/// 100,000,000.
	/// </summary>
	public Sprite essTotalHundMillions0;
	public Sprite essTotalHundMillions1;
	public Sprite essTotalHundMillions2;
	public Sprite essTotalHundMillions3;
	public Sprite essTotalHundMillions4;
	public Sprite essTotalHundMillions5;
	public Sprite essTotalHundMillions6;
	public Sprite essTotalHundMillions7;
	public Sprite essTotalHundMillions8;
	public Sprite essTotalHundMillions9;
	/// <summary>
	/// Shown when the selected statistic exceeds 99,999,999,999, the same limit the billions
	/// display uses. ChangeSprite tests it last, so it replaces any digit sprite.
	/// </summary>
	public Sprite essTotalHundMillions9Y;
	/// <summary>
	/// Static, so all instances of this component share one renderer reference, which the most
	/// recent Start replaces with its own object's renderer.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// The place fields store the digit times its place value. For 1,234,567,890 the tens field is
	/// 90 and the hundred-millions field is 200,000,000.
	/// </summary>
	private int essTotalOnesValue;
	private int essTotalTensValue;
	private int essTotalHundsValue;
	private int essTotalThousValue;
	private int essTotalTenThousValue;
	private int essTotalHundredThousValue;
	private int essTotalMillionsValue;
	private int essTotalTenMillionsValue;
	/// <summary>
	/// An int is enough here because the largest value it holds, 900,000,000, fits the int range.
	/// </summary>
	private int essTotalHundMillionsValue;
	/// <summary>
	/// Table indices that start at 0 and keep their previous value whenever colonyStatisticsShip
	/// reports -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	
	void Start ()
	{
		// A -1 entry is skipped, so the earlier index stays in use.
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
		// The first split always uses colonyCampaignStatistics. The mode-specific tables are read
		// only from Update.
		essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10;
		essTotalTensValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %100 - essTotalOnesValue;
		essTotalHundsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %1000 - essTotalTensValue - essTotalOnesValue;
		essTotalThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %100000000 - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		// The modulus of one billion removes higher digits, and subtracting the lower places
		// isolates this one. For 1,234,567,890, 1,234,567,890 % 1,000,000,000 = 234,567,890, and
		// 234,567,890 - 34,567,890 = 200,000,000.
		essTotalHundMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] %1000000000 - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		// Assigns the zero sprite only when the renderer has no sprite yet.
		if (spriteRenderer.sprite == null)
		{                
			spriteRenderer.sprite = essTotalHundMillions0;
		}
	}

	/// <summary>
	/// Refreshes the indices and the place values every frame, then updates the sprite.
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
		// A mode value of 20313 reads colonyCampaignStatistics.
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
		}
		// A mode value of 20413 reads colonyWarfareStatistics.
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
		}
		// Falls back to debugStatistics for any other mode value, but only while
		// extraDebugUnlocked is true. Otherwise the fields keep their previous values.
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
		}
		// Called every frame, whether or not a table branch ran above.
		ChangeSprite();
	}

	/// <summary>
	/// Independent checks run in sequence, and the last match sets the sprite. The order is the
	/// below-range sprite, zero, digits 1 to 9, then the overflow sprite.
	/// </summary>
	void ChangeSprite()
	{
		// A value under 100,000,000 has nothing in this place, so the N sprite is used.
		if(ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] < 100000000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essTotalHundMillionsN;
		}
		if(ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] < 100000000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essTotalHundMillionsN;
		}
		if(ScoreCount.debugStatistics[essSize,essClass,essSpeed] < 100000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essTotalHundMillionsN;
		}
		// Zero applies when the value is above 100,000,000 but this place is empty. For
		// 1,050,000,000, the modulus leaves 50,000,000, all of it from lower places, so the field
		// is 0.
		if(essTotalHundMillionsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 100000000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essTotalHundMillions0;
		}
		if(essTotalHundMillionsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 100000000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essTotalHundMillions0;
		}
		if(essTotalHundMillionsValue == 0 && ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 100000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essTotalHundMillions0;
		}
		// The digit checks ignore the display mode and use the field as last computed. A value of
		// exactly 100,000,000 reaches sprite 1, because the N test needs less and the zero test
		// needs more.
		if(essTotalHundMillionsValue == 100000000)
		{
			spriteRenderer.sprite = essTotalHundMillions1;
		}
		if(essTotalHundMillionsValue == 200000000)
		{
			spriteRenderer.sprite = essTotalHundMillions2;
		}
		if(essTotalHundMillionsValue == 300000000)
		{
			spriteRenderer.sprite = essTotalHundMillions3;
		}
		if(essTotalHundMillionsValue == 400000000)
		{
			spriteRenderer.sprite = essTotalHundMillions4;
		}
		if(essTotalHundMillionsValue == 500000000)
		{
			spriteRenderer.sprite = essTotalHundMillions5;
		}
		if(essTotalHundMillionsValue == 600000000)
		{
			spriteRenderer.sprite = essTotalHundMillions6;
		}
		if(essTotalHundMillionsValue == 700000000)
		{
			spriteRenderer.sprite = essTotalHundMillions7;
		}
		if(essTotalHundMillionsValue == 800000000)
		{
			spriteRenderer.sprite = essTotalHundMillions8;
		}
		if(essTotalHundMillionsValue == 900000000)
		{
			spriteRenderer.sprite = essTotalHundMillions9;
		}
		// Tested after the digits so that statistics above 99,999,999,999 show the 9Y sprite in
		// this place.
		if(ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essTotalHundMillions9Y;
		}
		if(ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essTotalHundMillions9Y;
		}
		if(ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essTotalHundMillions9Y;
		}
	}
}
