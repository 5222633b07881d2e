using UnityEngine;

/// <summary>
/// Shows the hundreds digit of the Bursts stat, which is stored at the fourth index 12. Mode
/// selection works as in the other digit displays.
/// </summary>
public class essBurstsHundreds : MonoBehaviour
{
    // :::::::::::::: Bursts Hundreds display power up script ::::::::::::::
    // -- Shows the hundreds digit of the Bursts power up stat

    private static SpriteRenderer spriteRenderer;

    // Sprites included in the lowest possible list
    public Sprite essBurstsHundredsN;

    // Sprites included in the full 9-rule list
    public Sprite essBurstsHundreds0;
    public Sprite essBurstsHundreds1;
    public Sprite essBurstsHundreds2;
    public Sprite essBurstsHundreds3;
    public Sprite essBurstsHundreds4;
    public Sprite essBurstsHundreds5;
    public Sprite essBurstsHundreds6;
    public Sprite essBurstsHundreds7;
    public Sprite essBurstsHundreds8;
    public Sprite essBurstsHundreds9;
    // -- Yellow sprite for a maxed stat
    public Sprite essBurstsHundreds9Y;

    // Ess_Rescue_Ship_Stats_ALL variables
    private int essOnesValue;
    /// <summary>
    /// The place fields are scaled values. For 4321 they hold 1, 20 and 300.
    /// </summary>
    private int essTensValue;
    private int essHundsValue;

    /// <summary>
    /// Array indices that keep their last value when the selection entry is -1, and start at 0.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;
    // 12 is the target Burster stat value

    void Start()
    {
        // -- Use the selected ship values when they are set
        if (mainMenuScript.colonyStatisticsShip[0] != -1)
        {
            // An entry of -1 means nothing is selected, so the previous index stays in use.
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
        // -- 12 is the target Burster stat value
        // Ess_Rescue_Ship_Stats_ALL variables
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
        // For 4321, 21 - 1 = 20.
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100) - essOnesValue;
        // For 4321, 321 - 20 - 1 = 300. Higher digits are discarded by % 1000.
        essHundsValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000) 
                         					- essTensValue) - essOnesValue;

        // Start reads only campaign data. Update switches to the array for the active mode.
        spriteRenderer = GetComponent<SpriteRenderer>();
        // -- If a sprite has not been assigned, assign the default sprite
        if (spriteRenderer.sprite == null)
        {
            // This only fills an empty renderer before the first ChangeSprite.
            spriteRenderer.sprite = essBurstsHundreds0;
        }
    }

    /// <summary>
    /// Re-reading the selection every frame keeps the display in step with the menu.
    /// </summary>
    void Update()
    {
        // -- Use the selected ship values when they are set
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

        // -- campaign
        // -- 12 is the target Burster stat value
        // Ess_Rescue_Ship_Stats_ALL variables
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100) - essOnesValue;
            essHundsValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000) - essTensValue) - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            // -- If a sprite has not been assigned, assign the default sprite
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsHundreds0;
            }
        }

        // -- warfare
        // -- 12 is the target Burster stat value
        // Ess_Rescue_Ship_Stats_ALL variables
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 100) - essOnesValue;
            essHundsValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000) 
                             					- essTensValue) - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            // -- If a sprite has not been assigned, assign the default sprite
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsHundreds0;
            }
        }

        // -- debug
        // -- 12 is the target Burster stat value
        // Ess_Rescue_Ship_Stats_ALL variables
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 100) - essOnesValue;
            essHundsValue = ((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000) 
                             					- essTensValue) - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            // -- If a sprite has not been assigned, assign the default sprite
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsHundreds0;
            }
        }

        // This runs every frame, whether or not a mode branch updated the digits.
        ChangeSprite();
    }

    /// <summary>
    /// Each check may overwrite the previous one. The maxed check is last so it takes priority.
    /// </summary>
    void ChangeSprite()
    {
        // If the stat is below the hundreds range
        // -- campaign 
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] < 100 && 
            ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Stats with no hundreds place show N instead of a leading zero.
            spriteRenderer.sprite = essBurstsHundredsN;
        }
        // -- warfare
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] < 100 && 
            ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsHundredsN;
        }
        // -- debug
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] < 100 && 
            ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBurstsHundredsN;
        }


        // If the hundreds digit is zero
        // -- campaign 
        if (essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 100 && 
            ScoreCount.mainMenuDisplayScores == 20313)
        {
            // This covers a zero hundreds digit in a longer number. For example, 2050 gives
            // essHundsValue 0.
            spriteRenderer.sprite = essBurstsHundreds0;
        }
        // -- warfare 
        if (essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 100 && 
            ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsHundreds0;
        }
        // -- debug 
        if (essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 100 && 
            ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBurstsHundreds0;
        }

        // If 3-digit stat		
        if (essHundsValue == 100)
        {
            // The digit is compared in scaled form, so a 1 in the hundreds place compares as 100.
            spriteRenderer.sprite = essBurstsHundreds1;
        }
        if (essHundsValue == 200)
        {
            spriteRenderer.sprite = essBurstsHundreds2;
        }
        if (essHundsValue == 300)
        {
            spriteRenderer.sprite = essBurstsHundreds3;
        }
        if (essHundsValue == 400)
        {
            spriteRenderer.sprite = essBurstsHundreds4;
        }
        if (essHundsValue == 500)
        {
            spriteRenderer.sprite = essBurstsHundreds5;
        }
        if (essHundsValue == 600)
        {
            spriteRenderer.sprite = essBurstsHundreds6;
        }
        if (essHundsValue == 700)
        {
            spriteRenderer.sprite = essBurstsHundreds7;
        }
        if (essHundsValue == 800)
        {
            spriteRenderer.sprite = essBurstsHundreds8;
        }
        if (essHundsValue == 900)
        {
            spriteRenderer.sprite = essBurstsHundreds9;
        }


        // If maxed it is replaced by an updated sprite 		
        // -- campaign 
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && 
            ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Once the stat passes 999999, the yellow sprite replaces the digit sprite.
            spriteRenderer.sprite = essBurstsHundreds9Y;
        }
        // -- warfare 
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && 
            ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsHundreds9Y;
        }
        // -- debug 
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && 
            ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBurstsHundreds9Y;
        }
    }
}
