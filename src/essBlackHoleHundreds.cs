/*
 * Shows the hundreds digit of the power-up count at slot 5 of the selected count table as a
 * sprite. Update refreshes the size, class and speed indices from
 * mainMenuScript.colonyStatisticsShip and picks the campaign, warfare or debug table using
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked. It splits the count into ones, tens and
 * hundreds place values, then calls ChangeSprite to choose the sprite. Start computes the values
 * once from the campaign table.
 */
using UnityEngine;

public class essBlackHoleHundreds : MonoBehaviour
{
	public Sprite essBlackHoleHundredsN;
	public Sprite essBlackHoleHundreds0;
	public Sprite essBlackHoleHundreds1;
	public Sprite essBlackHoleHundreds2;
	public Sprite essBlackHoleHundreds3;
	public Sprite essBlackHoleHundreds4;
	public Sprite essBlackHoleHundreds5;
	public Sprite essBlackHoleHundreds6;
	public Sprite essBlackHoleHundreds7;
	public Sprite essBlackHoleHundreds8;
	public Sprite essBlackHoleHundreds9;
	public Sprite essBlackHoleHundreds9Y; //one million

	/// <summary>
	/// Static, so every instance shares this one reference. The recomputing branches in Update
	/// fetch this object's own SpriteRenderer again before ChangeSprite assigns to it.
	/// </summary>
	static SpriteRenderer spriteRenderer;

	/// <summary>
	/// Place values, not bare digits: a count of 4567 gives 7, 60 and 500.
	/// </summary>
	int essOnesValue;
	int essTensValue;
	int essHundsValue;
	int essSize;
	int essClass;
	int essSpeed;

	void Start()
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

		// Each place subtracts the lower places from the count modulo the next power of ten. For
		// 4567: 4567 % 1000 = 567, and subtracting 60 and 7 leaves 500.
		essOnesValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
		essTensValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essOnesValue;
		essHundsValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essTensValue - essOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essBlackHoleHundreds0;
		}
	}

	void Update()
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

		// 20313 selects the campaign table and 20413 the warfare table. Other modes use the debug
		// table only while extraDebugUnlocked is set; otherwise the stored places stay from the
		// last computed frame.
		if(ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
			essTensValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essOnesValue;
			essHundsValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essBlackHoleHundreds0;
			}
		}
		if(ScoreCount.mainMenuDisplayScores == 20413)
		{
			essOnesValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
			essTensValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essOnesValue;
			essHundsValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essBlackHoleHundreds0;
			}
		}
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
			essTensValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essOnesValue;
			essHundsValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essBlackHoleHundreds0;
			}
		}

		ChangeSprite();
	}

	/// <summary>
	/// Later matches overwrite earlier ones. A count below 100 shows N. A count above 100 with a
	/// zero hundreds place, such as 1050, shows 0. Exactly 100 skips both of those rules and
	/// reaches sprite 1.
	/// </summary>
	void ChangeSprite()
	{
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essBlackHoleHundredsN;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essBlackHoleHundredsN;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores !=20413  && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essBlackHoleHundredsN;
		}
		
		if(essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essBlackHoleHundreds0;
		}
		if(essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essBlackHoleHundreds0;
		}
		if(essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essBlackHoleHundreds0;
		}
		
		// These place-value checks apply in every mode, using the last stored hundreds value.
		if(essHundsValue == 100)
		{
			spriteRenderer.sprite = essBlackHoleHundreds1;
		}
		if(essHundsValue == 200)
		{
			spriteRenderer.sprite = essBlackHoleHundreds2;
		}
		if(essHundsValue == 300)
		{
			spriteRenderer.sprite = essBlackHoleHundreds3;
		}
		if(essHundsValue == 400)
		{
			spriteRenderer.sprite = essBlackHoleHundreds4;
		}
		if(essHundsValue == 500)
		{
			spriteRenderer.sprite = essBlackHoleHundreds5;
		}
		if(essHundsValue == 600)
		{
			spriteRenderer.sprite = essBlackHoleHundreds6;
		}
		if(essHundsValue == 700)
		{
			spriteRenderer.sprite = essBlackHoleHundreds7;
		}
		if(essHundsValue == 800)
		{
			spriteRenderer.sprite = essBlackHoleHundreds8;
		}
		if(essHundsValue == 900)
		{
			spriteRenderer.sprite = essBlackHoleHundreds9;
		}
		
		// Evaluated last, so a count such as 1234567 shows 9Y even though its hundreds place of
		// 500 first selected sprite 5.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essBlackHoleHundreds9Y;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essBlackHoleHundreds9Y;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essBlackHoleHundreds9Y;
		}
	}
}
