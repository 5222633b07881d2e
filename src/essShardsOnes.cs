/*
 * Drives one SpriteRenderer that shows the ones digit of the count at slot 2 of the selected
 * ship's entry in the ScoreCount campaign, warfare or debug power-up table. Update refreshes the
 * three ship indices from mainMenuScript.colonyStatisticsShip and takes the count modulo 10 from
 * the table the current mode selects. It passes that digit to ChangeSprite. A zero digit is drawn
 * as the 0 sprite or the N sprite depending on the matching PowerUpsUsed[2] flag. On the 203 and
 * 204 menus, a final ChangeSprite(-1) call resets the display.
 */
using UnityEngine;

public class essShardsOnes : MonoBehaviour {

	/// <summary>
	/// Sprite used when no digit is drawn: on the 203 and 204 menus, for the -1 argument, and for a
	/// zero digit while the mode's PowerUpsUsed[2] flag is false.
	/// </summary>
	public Sprite essShardsOnesN;
	public Sprite essShardsOnes0;
	public Sprite essShardsOnes1;
	public Sprite essShardsOnes2;
	public Sprite essShardsOnes3;
	public Sprite essShardsOnes4;
	public Sprite essShardsOnes5;
	public Sprite essShardsOnes6;
	public Sprite essShardsOnes7;
	public Sprite essShardsOnes8;
	public Sprite essShardsOnes9;
	/// <summary>
	/// Sprite used in place of any digit once the count for the current mode exceeds 999999.
	/// </summary>
	public Sprite essShardsOnes9Y;
	
	/// <summary>
	/// Static, so shared by every instance of this component; each Update branch reassigns it from
	/// this object's GetComponent right before calling ChangeSprite.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Ones digit of the campaign count and of the warfare count, each 0 to 9 for a non-negative
	/// count.
	/// </summary>
	private int essOnesValueC;
	private int essOnesValueW;
	/// <summary>
	/// Table indices that start at 0 and keep their last value whenever the matching
	/// colonyStatisticsShip entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	
	void Start() {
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

		// Start only stores the digit; the sprite is not set from it until the first Update calls
		// ChangeSprite.
		if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413) // The active ship is a Colony powerup ship and should display power ups used in Colony Campaign Mode.
		{
			essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%10;
		}
		else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313) // The active ship is a Colony powerup ship and should display power ups used in Colony Warfare Mode.
		{
			essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]%10;
		}
		else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) // The active ship either has no colony powerups or is not active.
		{
			// The debug digit is stored in essOnesValueC, the same field the campaign branch uses.
			essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]%10;
		}
		// Fallback so the renderer holds the 0 sprite until ChangeSprite runs; an already assigned
		// sprite is kept.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essShardsOnes0;
		} 
	}
	
	/// <summary>
	/// Per frame, this refreshes the indices, computes the ones digit for the current mode, draws
	/// it, then applies the menu reset. The reset runs after the mode branches, so on the 203 and
	/// 204 menus it has the last word over whatever they drew.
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
    	
		if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413) // The active ship is a Colony powerup ship and should display power ups used in Colony Campaign Mode.
		{
			// Modulo 10 keeps only the last digit: 12345 % 10 = 5, so ChangeSprite receives 5 and
			// shows essShardsOnes5.
			essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2]%10;
			spriteRenderer = GetComponent<SpriteRenderer>();
			ChangeSprite(essOnesValueC);
		}
		else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313) // The active ship is a Colony powerup ship and should display power ups used in Colony Warfare Mode.
		{
			essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2]%10;
			spriteRenderer = GetComponent<SpriteRenderer>();
			ChangeSprite(essOnesValueW);
		}
		else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2]%10;
			spriteRenderer = GetComponent<SpriteRenderer>();
			ChangeSprite(essOnesValueC);
		}
		
		// -1 matches none of the digit checks in ChangeSprite, so only the N assignments apply,
		// unless the over-999999 check for the debug table still matches.
		if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204) // The menu is on the campaign or warfare menu, reset the button.
		{
			ChangeSprite(-1);
		}
	}
    
    /// <summary>
    /// The if blocks are independent and applied in order, so a later match overwrites the sprite
    /// an earlier one set. This lets the over-999999 checks at the end take precedence over any
    /// digit.
    /// </summary>
    private void ChangeSprite(int essOnesValue) // Changes the button sprites based on button state.
    {
    	// This is tested first, so any later match in the same call replaces it.
    	if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
    	{
    		spriteRenderer.sprite = essShardsOnesN;
    	}
    	
    	// A zero digit depends on the mode's PowerUpsUsed[2] flag: false shows N and true shows
    	// the 0 sprite. A count of 10 therefore shows 0 when the flag is set and N when it is not.
    	if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[2])
    	{
    		spriteRenderer.sprite = essShardsOnesN;
    	}
    	
    	if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[2])
    	{
    		spriteRenderer.sprite = essShardsOnesN;
    	}
    	
    	if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[2])
    	{
    		spriteRenderer.sprite = essShardsOnesN;
    	}
    	
    	if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[2])
    	{
    		spriteRenderer.sprite = essShardsOnes0;
    	}
    	
    	if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[2])
    	{
    		spriteRenderer.sprite = essShardsOnes0;
    	}
    	
    	if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[2])
    	{
    		spriteRenderer.sprite = essShardsOnes0;
    	}
    	
    	// The -1 value comes from the menu reset in Update.
    	if (essOnesValue == -1)
    	{
    		spriteRenderer.sprite = essShardsOnesN;
    	}
    	
    	// Digits 1 to 9 map straight to their sprites whatever the flag, and these checks are not
    	// gated by mode.
    	if (essOnesValue == 1)
    	{
    		spriteRenderer.sprite = essShardsOnes1;
    	}
    	
    	if (essOnesValue == 2)
    	{
    		spriteRenderer.sprite = essShardsOnes2;
    	}
    	
    	if (essOnesValue == 3)
    	{
    		spriteRenderer.sprite = essShardsOnes3;
    	}
    	
    	if (essOnesValue == 4)
    	{
    		spriteRenderer.sprite = essShardsOnes4;
    	}
    	
    	if (essOnesValue == 5)
    	{
    		spriteRenderer.sprite = essShardsOnes5;
    	}
    	
    	if (essOnesValue == 6)
    	{
    		spriteRenderer.sprite = essShardsOnes6;
    	}
    	
    	if (essOnesValue == 7)
    	{
    		spriteRenderer.sprite = essShardsOnes7;
    	}
    	
    	if (essOnesValue == 8)
    	{
    		spriteRenderer.sprite = essShardsOnes8;
    	}
    	
    	if (essOnesValue == 9)
    	{
    		spriteRenderer.sprite = essShardsOnes9;
    	}
    	
    	// Counts above 999999 switch to the 9Y sprite for the current mode's table, overriding any
    	// digit set above.
    	if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
    	{
    		spriteRenderer.sprite = essShardsOnes9Y;
    	}
    	
    	if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
    	{
    		spriteRenderer.sprite = essShardsOnes9Y;
    	}
    	
    	if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    	{
    		spriteRenderer.sprite = essShardsOnes9Y;
    	}
    }
}
