/*
 * Shows the hundred-thousands digit of the power-up count at slot 5 of the selected count table as
 * a sprite. Update refreshes the size, class and speed indices from
 * mainMenuScript.colonyStatisticsShip and chooses the campaign, warfare or debug table by
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked. It then splits the count into six place
 * values and calls ChangeSprite, which picks a sprite from the top place value and the raw count.
 * Start performs one split from the campaign table so the fields are filled before the first
 * frame.
 */
using UnityEngine;

public class essBlackHoleHundredThousands : MonoBehaviour
{
	public Sprite essBlackHoleHundThousN;
	public Sprite essBlackHoleHundThous0;
	public Sprite essBlackHoleHundThous1;
	public Sprite essBlackHoleHundThous2;
	public Sprite essBlackHoleHundThous3;
	public Sprite essBlackHoleHundThous4;
	public Sprite essBlackHoleHundThous5;
	public Sprite essBlackHoleHundThous6;
	public Sprite essBlackHoleHundThous7;
	public Sprite essBlackHoleHundThous8;
	public Sprite essBlackHoleHundThous9;
	public Sprite essBlackHoleHundThous9Y; //one million

	/// <summary>
	/// Static, so all instances of this class share one reference. Each recomputing branch in
	/// Update fetches this object's own SpriteRenderer before ChangeSprite assigns to it.
	/// </summary>
	static SpriteRenderer spriteRenderer;

	/// <summary>
	/// Each holds a digit times its place value. ChangeSprite reads only essHundredThousValue, but
	/// that value is derived by subtracting every lower place, so all six must be computed in this
	/// order.
	/// </summary>
	int essOnesValue;
	int essTensValue;
	int essHundsValue;
	int essThousValue;
	int essTenThousValue;
	int essHundredThousValue;
	/// <summary>
	/// Array indices that default to 0 and keep their previous value whenever the matching selector
	/// entry is -1.
	/// </summary>
	int essSize;
	int essClass;
	int essSpeed;

	void Start()
	{
		// A selector of -1 means no change; any other value is used as an index into the count
		// tables.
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

		essOnesValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
		essTensValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essOnesValue;
		essHundsValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essTensValue - essOnesValue;
		essThousValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 10000 - essHundsValue - essTensValue - essOnesValue;
		essTenThousValue 	= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
		// For 345678: 345678 % 1000000 is 345678, and subtracting 40000, 5000, 600, 70 and 8
		// leaves 300000. Counts of a million or more wrap around, so 1050000 gives 0 here.
		essHundredThousValue   = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essBlackHoleHundThous0;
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

		// Mode 20313 reads the campaign table and 20413 the warfare table. Any other mode reads
		// the debug table below, but only when extraDebugUnlocked is set.
		if(ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
			essTensValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essOnesValue;
			essHundsValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essTensValue - essOnesValue;
			essThousValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue 	= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			essHundredThousValue   = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essBlackHoleHundThous0;
			}
		}
		if(ScoreCount.mainMenuDisplayScores == 20413)
		{
			essOnesValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
			essTensValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essOnesValue;
			essHundsValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essTensValue - essOnesValue;
			essThousValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue 	= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			essHundredThousValue   = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essBlackHoleHundThous0;
			}
		}
		// When neither colony mode is showing and extraDebugUnlocked is false, no place value is
		// recomputed this frame and ChangeSprite works from the previous ones.
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 10;
			essTensValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 100 - essOnesValue;
			essHundsValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 1000 - essTensValue - essOnesValue;
			essThousValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue 	= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			essHundredThousValue   = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essBlackHoleHundThous0;
			}
		}

		ChangeSprite();
	}

	/// <summary>
	/// Rules run top to bottom and later assignments overwrite earlier ones. A count below 100000
	/// gets N, and a count of 250000 ends on sprite 2. Exactly 100000 matches neither of the first
	/// two groups and reaches sprite 1 through its place value.
	/// </summary>
	void ChangeSprite()
	{
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essBlackHoleHundThousN;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essBlackHoleHundThousN;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores !=20413  && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essBlackHoleHundThousN;
		}
		
		// The comparison is strictly above 100000. A count of 1050000 sets the 0 sprite here, and
		// the 9Y rule at the end then replaces it.
		if(essHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essBlackHoleHundThous0;
		}
		if(essHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essBlackHoleHundThous0;
		}
		if(essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essBlackHoleHundThous0;
		}

		// Not gated by mode, so these use whatever place value was stored last, even when Update
		// recomputed nothing.
		if(essHundredThousValue == 100000)
		{
			spriteRenderer.sprite = essBlackHoleHundThous1;
		}
		if(essHundredThousValue == 200000)
		{
			spriteRenderer.sprite = essBlackHoleHundThous2;
		}
		if(essHundredThousValue == 300000)
		{
			spriteRenderer.sprite = essBlackHoleHundThous3;
		}
		if(essHundredThousValue == 400000)
		{
			spriteRenderer.sprite = essBlackHoleHundThous4;
		}
		if(essHundredThousValue == 500000)
		{
			spriteRenderer.sprite = essBlackHoleHundThous5;
		}
		if(essHundredThousValue == 600000)
		{
			spriteRenderer.sprite = essBlackHoleHundThous6;
		}
		if(essHundredThousValue == 700000)
		{
			spriteRenderer.sprite = essBlackHoleHundThous7;
		}
		if(essHundredThousValue == 800000)
		{
			spriteRenderer.sprite = essBlackHoleHundThous8;
		}
		if(essHundredThousValue == 900000)
		{
			spriteRenderer.sprite = essBlackHoleHundThous9;
		}
		
		// Placed last, so any count above 999999 in the active table shows 9Y regardless of the
		// digit chosen above.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,5] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essBlackHoleHundThous9Y;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,5] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essBlackHoleHundThous9Y;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,5] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essBlackHoleHundThous9Y;
		}
	}
}
