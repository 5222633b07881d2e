/*
 * Drives one SpriteRenderer that shows the ten-thousands digit of the count at slot 2 of the
 * selected ship's entry in the ScoreCount power-up tables. Update takes the ship indices from
 * mainMenuScript.colonyStatisticsShip and reads the campaign, warfare or debug table chosen by
 * ScoreCount.mainMenuDisplayScores. It splits the count into place values from ones up to ten
 * thousands by modulo and subtraction. ChangeSprite compares the ten-thousands value with
 * multiples of 10000, using the N sprite below 10000 and the 9Y sprite above 999999. Start does
 * the same split from the campaign table and sets a fallback sprite.
 */
using UnityEngine;

public class essShardsTenThousands : MonoBehaviour {

	/// <summary>
	/// Sprite used when the count for the current mode is below 10000, so it has no ten-thousands
	/// digit.
	/// </summary>
	public Sprite essShardsTenThousN;
	public Sprite essShardsTenThous0;
	public Sprite essShardsTenThous1;
	public Sprite essShardsTenThous2;
	public Sprite essShardsTenThous3;
	public Sprite essShardsTenThous4;
	public Sprite essShardsTenThous5;
	public Sprite essShardsTenThous6;
	public Sprite essShardsTenThous7;
	public Sprite essShardsTenThous8;
	public Sprite essShardsTenThous9;
	/// <summary>
	/// Sprite used in place of any digit once the count exceeds 999999.
	/// </summary>
	public Sprite essShardsTenThous9Y;
	
	/// <summary>
	/// Static, so one reference is shared by every instance of this component; Start and each
	/// Update branch set it from this object's GetComponent.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// These hold place values, not digits, and each lower one is needed to strip its share from
	/// the next wider modulo. For 12345 they are 5, 40, 300, 2000 and 10000.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;
	private int essTenThousValue;
	/// <summary>
	/// Table indices that start at 0 and keep their last value whenever the matching
	/// colonyStatisticsShip entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	
	void Start() {
		// A -1 entry means no new index for that dimension, so the previous value, or 0 on the
		// first call, is used.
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
		// Start reads only the campaign table; Update switches to the table for the current mode.
		essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%10);
		essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%100) - essOnesValue;
		essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%1000) - essTensValue - essOnesValue;
		// 12345 % 10000 = 2345; subtracting 300, 40 and 5 leaves 2000.
		essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%10000) - essHundsValue - essTensValue - essOnesValue;
		// 12345 % 100000 = 12345; subtracting 2000, 300, 40 and 5 leaves 10000, which ChangeSprite
		// maps to essShardsTenThous1. Wider counts wrap: 123456 % 100000 = 23456, which gives
		// 20000.
		essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
		
		// Fallback so the renderer shows the 0 sprite before ChangeSprite first runs; a sprite
		// already assigned in the scene is kept.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essShardsTenThous0;
		} 
	}
	
	/// <summary>
	/// Per frame, this refreshes the indices, recomputes the place values from the current mode's
	/// table, then redraws. When no branch matches (a non-colony mode with extra debug off), the
	/// previous frame's place values are kept.
	/// </summary>
	void Update() 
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
		if (ScoreCount.mainMenuDisplayScores == 20313) // The active ship is a Colony powerup ship and should display power ups used in Colony Campaign Mode.
		{
			essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%10);
			essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%100) - essOnesValue;
			essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%1000) - essTensValue - essOnesValue;
			essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%10000) - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
		
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essShardsTenThous0;
			} 
		}
		else if (ScoreCount.mainMenuDisplayScores == 20413) // The active ship is a Colony powerup ship and should display power ups used in Colony Warfare Mode.
		{
			essOnesValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]%10);
			essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]%100) - essOnesValue;
			essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]%1000) - essTensValue - essOnesValue;
			essThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]%10000) - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]%100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
		
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essShardsTenThous0;
			} 
		}
		else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]%10);
			essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]%100) - essOnesValue;
			essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]%1000) - essTensValue - essOnesValue;
			essThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]%10000) - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]%100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
		
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essShardsTenThous0;
			}
		}
		// Called every frame, even when no branch above ran, so the sprite follows the last
		// computed place values.
		ChangeSprite();
	}
    
    /// <summary>
    /// Checks run from weakest to strongest: the N sprite below 10000, then a zero digit, then
    /// digits 1 to 9, then the over-999999 sprite. Each later match overwrites the sprite set by an
    /// earlier one.
    /// </summary>
    private void ChangeSprite() // Changes the button sprites based on button state.
    {
    	// Only the current mode's table is tested; the N, 0 and 9Y groups each repeat this gating
    	// for all three tables.
    	if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
    	{
    		spriteRenderer.sprite = essShardsTenThousN;
    	}
    	
    	if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
    	{
    		spriteRenderer.sprite = essShardsTenThousN;
    	}
    	
    	if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    	{
    		spriteRenderer.sprite = essShardsTenThousN;
    	}
    	
    	// Handles a zero ten-thousands digit inside a larger count. For 105000, 105000 % 100000 =
    	// 5000, and subtracting the lower places leaves 0; since 105000 > 10000, the 0 sprite is
    	// shown.
    	if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
    	{
    		spriteRenderer.sprite = essShardsTenThous0;
    	}
    	
    	if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
    	{
    		spriteRenderer.sprite = essShardsTenThous0;
    	}
    	
    	if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    	{
    		spriteRenderer.sprite = essShardsTenThous0;
    	}
    	
    	// The digit checks are not gated by mode and read the place value Update last computed. A
    	// count of exactly 10000 gives 10000 here and shows the 1 sprite.
    	if (essTenThousValue == 10000)
    	{
    		spriteRenderer.sprite = essShardsTenThous1;
    	}
    	
    	if (essTenThousValue == 20000)
    	{
    		spriteRenderer.sprite = essShardsTenThous2;
    	}
    	
    	if (essTenThousValue == 30000)
    	{
    		spriteRenderer.sprite = essShardsTenThous3;
    	}
    	
    	if (essTenThousValue == 40000)
    	{
    		spriteRenderer.sprite = essShardsTenThous4;
    	}
    	
    	if (essTenThousValue == 50000)
    	{
    		spriteRenderer.sprite = essShardsTenThous5;
    	}
    	
    	if (essTenThousValue == 60000)
    	{
    		spriteRenderer.sprite = essShardsTenThous6;
    	}
    	
    	if (essTenThousValue == 70000)
    	{
    		spriteRenderer.sprite = essShardsTenThous7;
    	}
    	
    	if (essTenThousValue == 80000)
    	{
    		spriteRenderer.sprite = essShardsTenThous8;
    	}
    	
    	if (essTenThousValue == 90000)
    	{
    		spriteRenderer.sprite = essShardsTenThous9;
    	}
    	
    	// Counts above 999999 replace the digit with the 9Y sprite; because these checks come
    	// last, they override every sprite set above.
    	if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
    	{
    		spriteRenderer.sprite = essShardsTenThous9Y;
    	}
    	
    	if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
    	{
    		spriteRenderer.sprite = essShardsTenThous9Y;
    	}
    	
    	if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    	{
    		spriteRenderer.sprite = essShardsTenThous9Y;
    	}
    }
}
