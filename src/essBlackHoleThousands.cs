/*
 * Shows the thousands digit of the power-up stat at index 5 as a sprite, read from a
 * four-dimensional stat array keyed by the selected ship's size, class and speed. Start reads the
 * campaign array once. After that, each frame Update refreshes the ship indices and recomputes the
 * place values from the campaign, warfare or debug array, chosen by
 * ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked. It then calls ChangeSprite,
 * where later matches overwrite earlier ones: the N sprite below 1000, then a digit sprite, then
 * the yellow sprite above 999999.
 */
using UnityEngine;

/// <summary>
/// Needs a SpriteRenderer on the same GameObject, because Start and Update write to the result of
/// GetComponent without checking it for null.
/// </summary>
public class essBlackHoleThousands : MonoBehaviour
{
    // :::::::::::::: Black Hole Thousands display power up script ::::::::::::::
    // -- Shows the thousands digit of the Black Hole power up stat

    private static SpriteRenderer spriteRenderer;

    // Sprites included in the lowest possible list
    public Sprite essBlackHoleThousN;

    // Sprites included in the full 9-rule list
    public Sprite essBlackHoleThous0;
    public Sprite essBlackHoleThous1;
    public Sprite essBlackHoleThous2;
    public Sprite essBlackHoleThous3;
    public Sprite essBlackHoleThous4;
    public Sprite essBlackHoleThous5;
    public Sprite essBlackHoleThous6;
    public Sprite essBlackHoleThous7;
    public Sprite essBlackHoleThous8;
    public Sprite essBlackHoleThous9;
    // -- Yellow sprite for a maxed stat
    public Sprite essBlackHoleThous9Y;

    // Ess_Rescue_Ship_Stats_ALL variables
    private int essOnesValue;
    /// <summary>
    /// Each field holds a place value, not a bare digit. For a stat of 4725, ones is 5, tens 20,
    /// hundreds 700 and thousands 4000, which is why ChangeSprite compares against multiples of
    /// 1000.
    /// </summary>
    private int essTensValue;
    private int essHundsValue;
    private int essThousValue;

    /// <summary>
    /// These are indices into the first three array dimensions. They start at 0 and keep their last
    /// value whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;
    // 5 is the target BlackHoleTenth stat value

    void Start()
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
        // -- 5 is the target BlackHoleTenth stat value
        // Ess_Rescue_Ship_Stats_ALL variables
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
        // Start always reads the campaign array, whatever mode is active; the first Update
        // replaces these values from the matching array. Subtracting the lower parts leaves only
        // this place: 4725 % 100 is 25, and 25 minus 5 gives 20.
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 100) - essOnesValue;
        essHundsValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 1000) - essTensValue) - essOnesValue;
        // 4725 % 10000 is 4725, and removing 700, 20 and 5 leaves 4000. For 12725 the remainder is
        // 2725, which leaves 2000, so digits above the thousands never leak in.
        essThousValue = (((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10000) - essHundsValue) - essTensValue) - essOnesValue;

        // spriteRenderer is static, so this reference is shared by every instance of this class.
        // The check below only fills an empty sprite and keeps any sprite already set.
        spriteRenderer = GetComponent<SpriteRenderer>();
        // -- If a sprite has not been assigned, assign the default sprite
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essBlackHoleThous0;
        }
    }

    /// <summary>
    /// Runs every frame, so a change of ship or stat shows without reloading. At most one of the
    /// three branches runs, because the debug branch excludes both values the other two test. If
    /// none runs, the place fields keep their previous values.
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
        // -- 5 is the target BlackHoleTenth stat value
        // Ess_Rescue_Ship_Stats_ALL variables
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Same extraction as Start, but redone every frame from the campaign array rather than
            // cached.
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 100) - essOnesValue;
            essHundsValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 1000) 
                							- essTensValue) - essOnesValue;
            essThousValue = (((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10000) 
                             				- essHundsValue) - essTensValue) - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            // -- If a sprite has not been assigned, assign the default sprite
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBlackHoleThous0;
            }
        }

        // -- warfare
        // -- 5 is the target BlackHoleTenth stat value
        // Ess_Rescue_Ship_Stats_ALL variables
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            // Uses the same ship indices and stat index, but reads colonyWarfareEntityPowerUps.
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 100) - essOnesValue;
            essHundsValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 1000) 
                							- essTensValue) - essOnesValue;
            essThousValue = (((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 10000) 
                             				- essHundsValue) - essTensValue) - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            // -- If a sprite has not been assigned, assign the default sprite
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBlackHoleThous0;
            }
        }

        // -- debug
        // -- 5 is the target BlackHoleTenth stat value
        // Ess_Rescue_Ship_Stats_ALL variables
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            // Reads debugEntityPowerUps. The mode values it excludes keep this branch from
            // overlapping the two above.
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 100) - essOnesValue;
            essHundsValue = ((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 1000) 
                							- essTensValue) - essOnesValue;
            essThousValue = (((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 10000) 
                             				- essHundsValue) - essTensValue) - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            // -- If a sprite has not been assigned, assign the default sprite
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBlackHoleThous0;
            }
        }

        // Called whether or not a branch ran; with no branch, it redraws from the last computed
        // parts.
        ChangeSprite();
    }

    /// <summary>
    /// Each if stands alone and later ones overwrite earlier ones, so the order sets priority: N,
    /// then 0, then 1 to 9, then the yellow sprite. The range checks repeat the mode conditions so
    /// that only the active array's stat decides them.
    /// </summary>
    void ChangeSprite()
    {
        // If the stat is below the thousands range
        // -- campaign 
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] < 1000 && 
            ScoreCount.mainMenuDisplayScores == 20313)
        {
            // A stat from 0 to 999 gives an essThousValue of 0, which matches none of the digit
            // checks below, so N stays. Negative stats also end here, because their parts come out
            // zero or negative.
            spriteRenderer.sprite = essBlackHoleThousN;
        }
        // -- warfare
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] < 1000 && 
            ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBlackHoleThousN;
        }
        // -- debug
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] < 1000 && 
            ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBlackHoleThousN;
        }


        // If the thousands digit is zero
        // -- campaign 
        if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] > 1000 && 
            ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Reached for stats such as 10500, whose thousands part is 0 even though the stat
            // exceeds 1000. A stat of exactly 1000 skips this check and gets sprite 1 below.
            spriteRenderer.sprite = essBlackHoleThous0;
        }
        // -- warfare 
        if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] > 1000 && 
            ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBlackHoleThous0;
        }
        // -- debug 
        if (essThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] > 1000 && 
            ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBlackHoleThous0;
        }

        // If 4-digit stat		
        if (essThousValue == 1000)
        {
            // These checks ignore the mode and use whatever essThousValue was last computed; 4725
            // gives 4000 and selects sprite 4.
            spriteRenderer.sprite = essBlackHoleThous1;
        }
        if (essThousValue == 2000)
        {
            spriteRenderer.sprite = essBlackHoleThous2;
        }
        if (essThousValue == 3000)
        {
            spriteRenderer.sprite = essBlackHoleThous3;
        }
        if (essThousValue == 4000)
        {
            spriteRenderer.sprite = essBlackHoleThous4;
        }
        if (essThousValue == 5000)
        {
            spriteRenderer.sprite = essBlackHoleThous5;
        }
        if (essThousValue == 6000)
        {
            spriteRenderer.sprite = essBlackHoleThous6;
        }
        if (essThousValue == 7000)
        {
            spriteRenderer.sprite = essBlackHoleThous7;
        }
        if (essThousValue == 8000)
        {
            spriteRenderer.sprite = essBlackHoleThous8;
        }
        if (essThousValue == 9000)
        {
            spriteRenderer.sprite = essBlackHoleThous9;
        }


        // If maxed it is replaced by an updated sprite 		
        // -- campaign 
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && 
            ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Runs last, so any stat above 999999 shows the yellow sprite whatever its thousands
            // digit. For example, 1000000 first gets sprite 0 above and is then replaced here.
            spriteRenderer.sprite = essBlackHoleThous9Y;
        }
        // -- warfare 
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && 
            ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBlackHoleThous9Y;
        }
        // -- debug 
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && 
            ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBlackHoleThous9Y;
        }
    }
}
