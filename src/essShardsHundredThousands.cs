/*
 * Shows the hundred-thousands digit of a shards count as a sprite on the Entity Statistics screen.
 * Each frame, Update reads the size, class and speed selection from
 * mainMenuScript.colonyStatisticsShip. It picks the campaign, warfare or debug table in ScoreCount
 * from mainMenuDisplayScores and the debug flag, and splits entry 2 of the selected cell into
 * place values. ChangeSprite then runs its checks in a fixed order, and each later match
 * overwrites an earlier one: a blank sprite below 100000, then the digit for this place, then a
 * separate sprite above 999999. Start does the same split once on the campaign table, so the
 * fields hold values before the first frame.
 */
using UnityEngine;

public class essShardsHundredThousands : MonoBehaviour 
{
	// Manage digits of the Shards counter on Entity Statistics screen
	
	public Sprite essShardsHundThousN;
	/// <summary>
	/// Used both as the default when the renderer starts with no sprite and as the sprite for a
	/// zero in this place.
	/// </summary>
	public Sprite essShardsHundThous0;
	public Sprite essShardsHundThous1;
	public Sprite essShardsHundThous2;
	public Sprite essShardsHundThous3;
	public Sprite essShardsHundThous4;
	public Sprite essShardsHundThous5;
	public Sprite essShardsHundThous6;
	public Sprite essShardsHundThous7;
	public Sprite essShardsHundThous8;
	public Sprite essShardsHundThous9;
	/// <summary>
	/// Assigned by the last checks in ChangeSprite whenever the count exceeds 999999, replacing
	/// whatever digit sprite was chosen before it.
	/// </summary>
	public Sprite essShardsHundThous9Y;
	/// <summary>
	/// Static, so one reference is shared by every instance of this component; Update fetches it
	/// again from this GameObject inside whichever table branch runs.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Each place field holds the digit times its place value, not the bare digit: for 345678 they
	/// hold 8, 70, 600, 5000, 40000 and 300000.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;
	private int essTenThousValue;
	private int essHundredThousValue;
	/// <summary>
	/// Indices into the stats tables; they start at 0 and keep their last value in any frame where
	/// the matching colonyStatisticsShip slot is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	
	void Start()
	{		
		// Pulled from menus/recordsEntityStatisticsPages.cs
		if(mainMenuScript.colonyStatisticsShip[0] != -1)
			essSize = mainMenuScript.colonyStatisticsShip[0];
		
		// Pulled from menus/recordsEntityStatisticsPages.cs
		if(mainMenuScript.colonyStatisticsShip[1] != -1)
			essClass = mainMenuScript.colonyStatisticsShip[1];
		
		// Pulled from menus/recordsEntityStatisticsSizePages.cs
		if(mainMenuScript.colonyStatisticsShip[2] != -1)
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		
		// Each step takes the count modulo the next power of ten and subtracts the lower place
		// values already found, leaving only this place: 345678 % 1000000 = 345678, and
		// subtracting 40000, 5000, 600, 70 and 8 gives 300000.
		essOnesValue = 		ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 10;	
		essTensValue = 		ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 100 - 	essOnesValue;												
		essHundsValue = 		ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000 - 	essTensValue - 	essOnesValue;
		essThousValue = 		ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 10000 - 	essHundsValue - 	essTensValue - 	essOnesValue;
		essTenThousValue = 	ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 100000 - 	essThousValue - 	essHundsValue - 	essTensValue - 	essOnesValue;
		// Counts of a million or more wrap here: 1234567 % 1000000 leaves 234567, so this field
		// becomes 200000, and ChangeSprite relies on its final over-999999 check to replace that
		// digit.
		essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]  % 1000000 - 								essTenThousValue -	essThousValue - 	essHundsValue - 	essTensValue - 	essOnesValue;
		
		// Must be fetched before the null check below and before ChangeSprite runs in the first
		// Update.
		spriteRenderer = GetComponent<SpriteRenderer>();

		//sets a default sprite
		if(spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essShardsHundThous0;
		}
	}
	
	/// <summary>
	/// Runs every frame, so a new selection or a changed stored count shows up on the next frame
	/// with no other notification.
	/// </summary>
	void Update()
	{	
		// Pulled from menus/recordsEntityStatisticsPages.cs
		if(mainMenuScript.colonyStatisticsShip[0] != -1)
			essSize = mainMenuScript.colonyStatisticsShip[0];
		
		// Pulled from menus/recordsEntityStatisticsPages.cs
		if(mainMenuScript.colonyStatisticsShip[1] != -1)
			essClass = mainMenuScript.colonyStatisticsShip[1];
		
		// Pulled from menus/recordsEntityStatisticsSizePages.cs
		if(mainMenuScript.colonyStatisticsShip[2] != -1)
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		
		// At most one of the three recompute blocks matches in a frame, because the debug block
		// excludes both mode values. If none matches (debug locked and some other display value),
		// the place fields keep the values from the last frame that matched, or from Start.
		if(ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue = 		ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 10;	
			essTensValue = 		ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 100 - 	essOnesValue;												
			essHundsValue = 		ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000 - 	essTensValue - 	essOnesValue;
			essThousValue = 		ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 10000 - 	essHundsValue - 	essTensValue - 	essOnesValue;
			essTenThousValue = 	ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 100000 - 	essThousValue - 	essHundsValue - 	essTensValue - 	essOnesValue;
			essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]  % 1000000 - 								essTenThousValue -	essThousValue - 	essHundsValue - 	essTensValue - 	essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			
			//sets a default sprite
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essShardsHundThous0;
			}
		}
		
		// Same split as the campaign block, applied to the warfare table.
		if(ScoreCount.mainMenuDisplayScores == 20413)
		{
			essOnesValue = 		ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 10;	
			essTensValue = 		ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 100 - 	essOnesValue;												
			essHundsValue = 		ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000 - 	essTensValue - 	essOnesValue;
			essThousValue = 		ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 10000 - 	essHundsValue - 	essTensValue - 	essOnesValue;
			essTenThousValue = 	ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 100000 - 	essThousValue - 	essHundsValue - 	essTensValue - 	essOnesValue;
			essHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]  % 1000000 - 								essTenThousValue -	essThousValue - 	essHundsValue - 	essTensValue - 	essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			
			//sets a default sprite
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essShardsHundThous0;
			}
		}
		
		// The debug table is read only when the display value is neither of the two mode values
		// and extraDebugUnlocked is set.
		if(ScoreCount.mainMenuDisplayScores != 20313 && 
			ScoreCount.mainMenuDisplayScores != 20413 && 
			ScoreCount.extraDebugUnlocked == true)
		{
			essOnesValue = 		ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 10;	
			essTensValue = 		ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 100 - 	essOnesValue;												
			essHundsValue = 		ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000 - 	essTensValue - 	essOnesValue;
			essThousValue = 		ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 10000 - 	essHundsValue - 	essTensValue - 	essOnesValue;
			essTenThousValue = 	ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 100000 - 	essThousValue - 	essHundsValue - 	essTensValue - 	essOnesValue;
			essHundredThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]  % 1000000 - 								essTenThousValue -	essThousValue - 	essHundsValue - 	essTensValue - 	essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			
			//sets a default sprite
			if(spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essShardsHundThous0;
			}
		}
		
		// Called after the fields are refreshed, because ChangeSprite reads essHundredThousValue
		// as well as the tables themselves.
		ChangeSprite();
	}
	
	/// <summary>
	/// The checks are separate ifs, so their order decides the result. For a campaign count of
	/// 45000, essHundredThousValue is 0 and only the first campaign check matches, giving the blank
	/// sprite. For 345678 only the digit-3 check matches. For 1234567 the digit-2 check matches and
	/// then the final check, which wins.
	/// </summary>
	void ChangeSprite()
	{
		// Campaign mode
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 100000 && 
		   ScoreCount.mainMenuDisplayScores == 20313)
		{
			// In each mode block the count is read from that mode's own table, never from the
			// place fields.
			spriteRenderer.sprite = essShardsHundThousN;
		}
		
		// Warfare mode
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 100000 && 
		   ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essShardsHundThousN;
		}
		
		// Debug mode
		if(ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 100000 && 
			ScoreCount.mainMenuDisplayScores != 20313 && 
			ScoreCount.mainMenuDisplayScores != 20413 && 
			ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essShardsHundThousN;
		}
		
		// Campaign mode
		if(essHundredThousValue == 0 && 
			ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 100000 && 
			ScoreCount.mainMenuDisplayScores == 20313)
		{
			// Needs a count above 100000 as well as a zero in this place, so small counts keep the
			// blank sprite. A count from 1000000 to 1099999 lands here first, and the final check
			// then replaces it.
			spriteRenderer.sprite = essShardsHundThous0;
		}
		
		// Warfare mode
		if(essHundredThousValue == 0 && 
			ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 100000 && 
			ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essShardsHundThous0;
		}
		
		// Debug mode
		if(essHundredThousValue == 0 && 
			ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 100000 && 
			ScoreCount.mainMenuDisplayScores != 20313 && 
			ScoreCount.mainMenuDisplayScores != 20413 && 
			ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essShardsHundThous0;
		}
			
		// The digit checks ignore the mode and read only essHundredThousValue, which holds a
		// multiple of 100000 from 0 to 900000.
		if(essHundredThousValue == 100000)
		{
			spriteRenderer.sprite = essShardsHundThous1;
		}
		
		if(essHundredThousValue == 200000)
		{
			spriteRenderer.sprite = essShardsHundThous2;
		}
		
		if(essHundredThousValue == 300000)
		{
			spriteRenderer.sprite = essShardsHundThous3;
		}
		
		if(essHundredThousValue == 400000)
		{
			spriteRenderer.sprite = essShardsHundThous4;
		}
		
		if(essHundredThousValue == 500000)
		{
			spriteRenderer.sprite = essShardsHundThous5;
		}
		
		if(essHundredThousValue == 600000)
		{
			spriteRenderer.sprite = essShardsHundThous6;
		}
		
		if(essHundredThousValue == 700000)
		{
			spriteRenderer.sprite = essShardsHundThous7;
		}
		
		if(essHundredThousValue == 800000)
		{
			spriteRenderer.sprite = essShardsHundThous8;
		}
		
		if(essHundredThousValue == 900000)
		{
			spriteRenderer.sprite = essShardsHundThous9;
		}
		
		// Campaign mode
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && 
			ScoreCount.mainMenuDisplayScores == 20313)
		{
			// A count above 999999 does not fit in six places, so this overrides the digit chosen
			// above for the same frame.
			spriteRenderer.sprite = essShardsHundThous9Y;
		}
		
		// Warfare mode
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && 
			ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essShardsHundThous9Y;
		}
		
		// Debug mode
		if(ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && 
			ScoreCount.mainMenuDisplayScores != 20313 && 
			ScoreCount.mainMenuDisplayScores != 20413 && 
			ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essShardsHundThous9Y;
		}
	}
}
