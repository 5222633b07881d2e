/*
 * Shows the thousands digit of one stored power-up count as a sprite. Each frame, Update reads the
 * ship size, class and speed selectors from mainMenuScript.colonyStatisticsShip. It picks the
 * campaign, warfare or debug count table from ScoreCount.mainMenuDisplayScores and
 * extraDebugUnlocked, then splits the count at slot 0 into place values. ChangeSprite maps those
 * values to one of the assigned sprites. Start does one split from the campaign table so the
 * fields hold values before the first Update.
 */
using UnityEngine;

public class essBasicThousands : MonoBehaviour
{
	public Sprite essBasicThousN;
	public Sprite essBasicThous0;
	public Sprite essBasicThous1;
	public Sprite essBasicThous2;
	public Sprite essBasicThous3;
	public Sprite essBasicThous4;
	public Sprite essBasicThous5;
	public Sprite essBasicThous6;
	public Sprite essBasicThous7;
	public Sprite essBasicThous8;
	public Sprite essBasicThous9;
	public Sprite essBasicThous9Y; //one million

	/// <summary>
	/// Static, so every instance of this class shares one renderer reference. Each branch that
	/// recomputes the digits fetches this object's own SpriteRenderer again before ChangeSprite
	/// writes to it.
	/// </summary>
	static SpriteRenderer spriteRenderer;

	/// <summary>
	/// These hold place values, not bare digits: each is its digit times its place, so a count of
	/// 4567 gives 7, 60, 500 and 4000.
	/// </summary>
	int essOnesValue;
	int essTensValue;
	int essHundsValue;
	int essThousValue;
	/// <summary>
	/// Indices into the first three dimensions of the count tables. They start at 0 and keep their
	/// last value whenever the matching selector entry is -1.
	/// </summary>
	int essSize;
	int essClass;
	int essSpeed;

	void Start()
	{
		// A selector of -1 leaves the index unchanged; any other value is used directly as an
		// array index.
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
		
		essOnesValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 10;
		essTensValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
		essHundsValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 1000 - essTensValue - essOnesValue;
		// Each place is the count modulo the next power of ten, minus all lower places. For 12345:
		// 12345 % 10000 = 2345, and subtracting 300, 40 and 5 leaves 2000.
		essThousValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 10000 - essHundsValue - essTensValue - essOnesValue;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essBasicThous0;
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
		
		// The display mode chooses the table. 20313 reads colonyCampaignEntityPowerUps, 20413
		// reads colonyWarfareEntityPowerUps, and any other mode reads debugEntityPowerUps only
		// when extraDebugUnlocked is set. With none of these, the place values from the last
		// computed frame stay as they were.
		if(ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 10;
			essTensValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
			essHundsValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 1000 - essTensValue - essOnesValue;
			essThousValue 		= ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 10000 - essHundsValue - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essBasicThous0;
			}
		}
		if(ScoreCount.mainMenuDisplayScores == 20413)
		{
			essOnesValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,0] % 10;
			essTensValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
			essHundsValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,0] % 1000 - essTensValue - essOnesValue;
			essThousValue 		= ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,0] % 10000 - essHundsValue - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essBasicThous0;
			}
		}
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 10;
			essTensValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
			essHundsValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 1000 - essTensValue - essOnesValue;
			essThousValue 		= ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 10000 - essHundsValue - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essBasicThous0;
			}
		}
		
		ChangeSprite();
	}

	/// <summary>
	/// Checks run in order and later matches overwrite earlier ones, so the last rule that applies
	/// wins. Counts below 1000 get the N sprite. Counts above 1000 with a zero thousands place,
	/// such as 10500, get the 0 sprite. A nonzero thousands place picks sprites 1 to 9. Exactly
	/// 1000 skips the first two rules and lands on sprite 1.
	/// </summary>
	void ChangeSprite()
	{
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essBasicThousN;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,0] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essBasicThousN;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores !=20413  && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essBasicThousN;
		}
		
		if(essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essBasicThous0;
		}
		if(essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,0] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essBasicThous0;
		}
		if(essThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essBasicThous0;
		}
		
		// These digit checks are not gated by mode, so when Update computed nothing this frame
		// they use the last stored place value.
		if(essThousValue == 1000)
		{
			spriteRenderer.sprite = essBasicThous1;
		}
		if(essThousValue == 2000)
		{
			spriteRenderer.sprite = essBasicThous2;
		}
		if(essThousValue == 3000)
		{
			spriteRenderer.sprite = essBasicThous3;
		}
		if(essThousValue == 4000)
		{
			spriteRenderer.sprite = essBasicThous4;
		}
		if(essThousValue == 5000)
		{
			spriteRenderer.sprite = essBasicThous5;
		}
		if(essThousValue == 6000)
		{
			spriteRenderer.sprite = essBasicThous6;
		}
		if(essThousValue == 7000)
		{
			spriteRenderer.sprite = essBasicThous7;
		}
		if(essThousValue == 8000)
		{
			spriteRenderer.sprite = essBasicThous8;
		}
		if(essThousValue == 9000)
		{
			spriteRenderer.sprite = essBasicThous9;
		}
		
		// Runs last, so a count above 999999 shows 9Y. For example, 2345000 has a thousands place
		// of 5000, but 9Y replaces sprite 5.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essBasicThous9Y;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essBasicThous9Y;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essBasicThous9Y;
		}
	}
}
