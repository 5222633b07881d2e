/*
 * Drives one SpriteRenderer that shows the hundreds digit of the count stored at slot 2 of the
 * selected ship's entry in the ScoreCount power-up tables. Each frame, Update takes the ship
 * indices from mainMenuScript.colonyStatisticsShip. It reads the campaign, warfare or debug table
 * chosen by ScoreCount.mainMenuDisplayScores and splits the count into ones, tens and hundreds
 * place values by modulo and subtraction. ChangeSprite then maps the hundreds value onto one of
 * the assigned sprites. ChangeSprite is a chain of independent if blocks, so when several match,
 * the last one wins.
 */
using UnityEngine;

public class essShardsHundreds : MonoBehaviour {

	/// <summary>
	/// Sprite used when the count for the current mode is below 100, so it has no hundreds digit.
	/// </summary>
	public Sprite essShardsHundredsN;
	public Sprite essShardsHundreds0;
	public Sprite essShardsHundreds1;
	public Sprite essShardsHundreds2;
	public Sprite essShardsHundreds3;
	public Sprite essShardsHundreds4;
	public Sprite essShardsHundreds5;
	public Sprite essShardsHundreds6;
	public Sprite essShardsHundreds7;
	public Sprite essShardsHundreds8;
	public Sprite essShardsHundreds9;
	/// <summary>
	/// Sprite used in place of any digit once the count exceeds 999999.
	/// </summary>
	public Sprite essShardsHundreds9Y;
	
	/// <summary>
	/// Static, so one reference is shared by every instance of this component; Start and each
	/// Update branch set it from this object's GetComponent before ChangeSprite writes to it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// These hold place values, not digits. For a count of 12345 they hold 5, 40 and 300, and
	/// ChangeSprite compares the hundreds field against multiples of 100.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	/// <summary>
	/// Indices into the first three dimensions of the power-up tables; they start at 0 and keep
	/// their last value whenever the matching colonyStatisticsShip entry is -1.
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
		// Each place value subtracts the lower ones: 12345 % 100 = 45, minus 5 gives 40; 12345 %
		// 1000 = 345, minus 40 and 5 gives 300.
		essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%10);
		essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%100) - essOnesValue;
		essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%1000) - essTensValue - essOnesValue;
		
		// Fallback so the renderer shows the 0 sprite before ChangeSprite first runs; a sprite
		// already assigned in the scene is kept.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essShardsHundreds0;
		} 
	}
	
	/// <summary>
	/// Per frame, this refreshes the indices, recomputes the place values from the current mode's
	/// table, then redraws. When no branch matches (a non-colony mode with extra debug off), the
	/// place values from the previous frame are kept.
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
		
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essShardsHundreds0;
			} 
		}
		else if (ScoreCount.mainMenuDisplayScores == 20413) // The active ship is a Colony powerup ship and should display power ups used in Colony Warfare Mode.
		{
			essOnesValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]%10);
			essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]%100) - essOnesValue;
			essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]%1000) - essTensValue - essOnesValue;
		
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essShardsHundreds0;
			} 
		}
		else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]%10);
			essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]%100) - essOnesValue;
			essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]%1000) - essTensValue - essOnesValue;
		
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essShardsHundreds0;
			}
		}
		// Called every frame, even when no branch above ran, so the sprite always follows the last
		// computed place values.
		ChangeSprite();
	}
    
    /// <summary>
    /// Checks run from weakest to strongest: the N sprite below 100, then a zero hundreds digit,
    /// then digits 1 to 9, then the over-999999 sprite. Each later match overwrites the sprite set
    /// by an earlier one.
    /// </summary>
    private void ChangeSprite() // Changes the button sprites based on button state.
    {
    	// Only the table that belongs to the current mode is tested; the N, 0 and 9Y groups each
    	// repeat this mode gating for all three tables.
    	if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
    	{
    		spriteRenderer.sprite = essShardsHundredsN;
    	}
    	
    	if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
    	{
    		spriteRenderer.sprite = essShardsHundredsN;
    	}
    	
    	if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    	{
    		spriteRenderer.sprite = essShardsHundredsN;
    	}
    	
    	// Handles a zero hundreds digit inside a larger number. For 1050, 1050 % 1000 = 50, minus
    	// 50 leaves 0, and 1050 > 100, so the 0 sprite shows; a count of 50 stays on the N sprite.
    	if (essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
    	{
    		spriteRenderer.sprite = essShardsHundreds0;
    	}
    	
    	if (essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
    	{
    		spriteRenderer.sprite = essShardsHundreds0;
    	}
    	
    	if (essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    	{
    		spriteRenderer.sprite = essShardsHundreds0;
    	}
    	
    	// The digit checks are not gated by mode and read whatever place value Update last
    	// computed. For 250, 250 % 1000 = 250, minus tens 50 and ones 0, gives 200, which shows
    	// sprite 2.
    	if (essHundsValue == 100)
    	{
    		spriteRenderer.sprite = essShardsHundreds1;
    	}
    	
    	if (essHundsValue == 200)
    	{
    		spriteRenderer.sprite = essShardsHundreds2;
    	}
    	
    	if (essHundsValue == 300)
    	{
    		spriteRenderer.sprite = essShardsHundreds3;
    	}
    	
    	if (essHundsValue == 400)
    	{
    		spriteRenderer.sprite = essShardsHundreds4;
    	}
    	
    	if (essHundsValue == 500)
    	{
    		spriteRenderer.sprite = essShardsHundreds5;
    	}
    	
    	if (essHundsValue == 600)
    	{
    		spriteRenderer.sprite = essShardsHundreds6;
    	}
    	
    	if (essHundsValue == 700)
    	{
    		spriteRenderer.sprite = essShardsHundreds7;
    	}
    	
    	if (essHundsValue == 800)
    	{
    		spriteRenderer.sprite = essShardsHundreds8;
    	}
    	
    	if (essHundsValue == 900)
    	{
    		spriteRenderer.sprite = essShardsHundreds9;
    	}
    	
    	// Counts above 999999 replace the digit with the 9Y sprite; because these checks come
    	// last, they override every sprite set above.
    	if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
    	{
    		spriteRenderer.sprite = essShardsHundreds9Y;
    	}
    	
    	if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
    	{
    		spriteRenderer.sprite = essShardsHundreds9Y;
    	}
    	
    	if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    	{
    		spriteRenderer.sprite = essShardsHundreds9Y;
    	}
    }
}
