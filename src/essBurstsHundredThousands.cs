/*
 * Shows the hundred-thousands digit of the power-up stat at index 12 as a sprite, read from a
 * four-dimensional stat array keyed by the selected ship's size, class and speed. Start reads the
 * campaign array once. After that, each frame Update refreshes the ship indices and recomputes six
 * place values from the campaign, warfare or debug array, chosen by
 * ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked. It then calls ChangeSprite,
 * whose checks run in order so the last match wins: N below 100000, then a digit sprite, then the
 * yellow sprite above 999999.
 */
using UnityEngine;

/// <summary>
/// Needs a SpriteRenderer on the same GameObject, because its sprite is written straight from
/// GetComponent without checking for null.
/// </summary>
public class essBurstsHundredThousands : MonoBehaviour
{
    // :::::::::::::: Bursts HundredThousands display power up script ::::::::::::::
    // -- Shows the hundred thousands digit of the Bursts power up stat

    private static SpriteRenderer spriteRenderer;

    // Sprites included in the lowest possible list
    public Sprite essBurstsHundThousN;

    // Sprites included in the full 9-rule list
    public Sprite essBurstsHundThous0;
    public Sprite essBurstsHundThous1;
    public Sprite essBurstsHundThous2;
    public Sprite essBurstsHundThous3;
    public Sprite essBurstsHundThous4;
    public Sprite essBurstsHundThous5;
    public Sprite essBurstsHundThous6;
    public Sprite essBurstsHundThous7;
    public Sprite essBurstsHundThous8;
    public Sprite essBurstsHundThous9;
    // -- Yellow sprite for a maxed stat
    public Sprite essBurstsHundThous9Y;

    // Ess_Rescue_Ship_Stats_ALL variables
    private int essOnesValue;
    /// <summary>
    /// Each field holds a place value, computed by removing the lower places from a remainder. For
    /// 305412 the six fields hold 2, 10, 400, 5000, 0 and 300000.
    /// </summary>
    private int essTensValue;
    private int essHundsValue;
    private int essThousValue;
    private int essTenThousValue;
    private int essHundredThousValue;

    /// <summary>
    /// These are indices into the first three array dimensions. They default to 0 and keep their
    /// last value whenever the matching colonyStatisticsShip entry is -1.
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
        // Start always reads the campaign array, whatever mode is active; the first Update
        // replaces these values from the array that matches the mode.
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100) - essOnesValue;
        essHundsValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000) - essTensValue) - essOnesValue;
        essThousValue = (((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000) - essHundsValue) - essTensValue) - essOnesValue;
        // 305412 % 100000 is 5412, and removing 5000, 400, 10 and 2 leaves 0, the ten-thousands
        // part.
        essTenThousValue = ((((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100000) - essThousValue) - essHundsValue) - essTensValue) - essOnesValue;
        // 305412 % 1000000 is 305412, and removing the five lower parts leaves 300000. A stat of
        // 1305412 also gives 300000, because the modulus drops the millions.
        essHundredThousValue = (((((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000000) - essTenThousValue) - essThousValue) - essHundsValue) - essTensValue) - essOnesValue;

        // -- If a sprite has not been assigned, assign the default sprite
        spriteRenderer = GetComponent<SpriteRenderer>();
        // spriteRenderer is static, so every instance of this class shares the reference assigned
        // last. The null check only fills an empty sprite and keeps any sprite already set.
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essBurstsHundThous0;
        }
    }

    /// <summary>
    /// Runs every frame, so a change of ship or stat shows at once. The debug condition excludes
    /// both mode values, so at most one branch runs. If none runs, the six fields keep their
    /// previous values.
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
            // Same six-step extraction as Start, redone every frame from the campaign array.
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100) - essOnesValue;
            essHundsValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000) - essTensValue) - essOnesValue;
            essThousValue = (((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000) - essHundsValue) - essTensValue) - essOnesValue;
            essTenThousValue = ((((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100000) - essThousValue) - essHundsValue) - essTensValue) - essOnesValue;
            essHundredThousValue = (((((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000000) - essTenThousValue) - essThousValue) - essHundsValue) - essTensValue) - essOnesValue;

            // -- If a sprite has not been assigned, assign the default sprite
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsHundThous0;
            }
        }

        // -- warfare
        // -- 12 is the target Burster stat value
        // Ess_Rescue_Ship_Stats_ALL variables
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            // Uses the same ship indices and stat index, but reads colonyWarfareEntityPowerUps.
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 100) - essOnesValue;
            essHundsValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000) - essTensValue) - essOnesValue;
            essThousValue = (((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000) - essHundsValue) - essTensValue) - essOnesValue;
            essTenThousValue = ((((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 100000) - essThousValue) - essHundsValue) - essTensValue) - essOnesValue;
            essHundredThousValue = (((((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000000) - essTenThousValue) - essThousValue) - essHundsValue) - essTensValue) - essOnesValue;

            // The renderer is fetched again in whichever branch runs, before ChangeSprite uses it.
            spriteRenderer = GetComponent<SpriteRenderer>();
            // -- If a sprite has not been assigned, assign the default sprite
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsHundThous0;
            }
        }

        // -- debug
        // -- 12 is the target Burster stat value
        // Ess_Rescue_Ship_Stats_ALL variables
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            // Reads debugEntityPowerUps. Its condition excludes both mode values, so it cannot
            // overlap the branches above.
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 100) - essOnesValue;
            essHundsValue = ((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000) - essTensValue) - essOnesValue;
            essThousValue = (((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000) - essHundsValue) - essTensValue) - essOnesValue;
            essTenThousValue = ((((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 100000) - essThousValue) - essHundsValue) - essTensValue) - essOnesValue;
            essHundredThousValue = (((((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000000) - essTenThousValue) - essThousValue) - essHundsValue) - essTensValue) - essOnesValue;

            // -- If a sprite has not been assigned, assign the default sprite
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsHundThous0;
            }
        }

        // Called even when no branch ran; in that case it redraws from the last computed parts.
        ChangeSprite();
    }

    /// <summary>
    /// The ifs are independent and later ones overwrite earlier ones: N first, then 0, then 1 to 9,
    /// then yellow. The range checks repeat the mode conditions, so only the active array's stat
    /// decides them.
    /// </summary>
    void ChangeSprite()
    {
        // If the stat is below the hundred thousands range
        // -- campaign 
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] < 100000 && 
            ScoreCount.mainMenuDisplayScores == 20313)
        {
            // A stat from 0 to 99999 gives an essHundredThousValue of 0, which none of the digit
            // checks match, so N stays.
            spriteRenderer.sprite = essBurstsHundThousN;
        }
        // -- warfare
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] < 100000 && 
            ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsHundThousN;
        }
        // -- debug
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] < 100000 && 
            ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBurstsHundThousN;
        }


        // If the hundred thousands digit is zero
        // -- campaign 
        if (essHundredThousValue == 0 && 
            ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 100000 && 
            ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Needs both a zero hundred-thousands part and a stat above 100000. A stat of exactly
            // 100000 has a part of 100000 and goes to sprite 1 below instead.
            spriteRenderer.sprite = essBurstsHundThous0;
        }
        // -- warfare 
        if (essHundredThousValue == 0 && 
            ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 100000 && 
            ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsHundThous0;
        }
        // -- debug 
        if (essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 100000 && 
            ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBurstsHundThous0;
        }

        // If 6-digit stat		
        if (essHundredThousValue == 100000)
        {
            // The part is a multiple of 100000 from 100000 to 900000, so at most one of these
            // matches. They ignore the mode and use the last computed part; 305412 selects sprite
            // 3.
            spriteRenderer.sprite = essBurstsHundThous1;
        }
        if (essHundredThousValue == 200000)
        {
            spriteRenderer.sprite = essBurstsHundThous2;
        }
        if (essHundredThousValue == 300000)
        {
            spriteRenderer.sprite = essBurstsHundThous3;
        }
        if (essHundredThousValue == 400000)
        {
            spriteRenderer.sprite = essBurstsHundThous4;
        }
        if (essHundredThousValue == 500000)
        {
            spriteRenderer.sprite = essBurstsHundThous5;
        }
        if (essHundredThousValue == 600000)
        {
            spriteRenderer.sprite = essBurstsHundThous6;
        }
        if (essHundredThousValue == 700000)
        {
            spriteRenderer.sprite = essBurstsHundThous7;
        }
        if (essHundredThousValue == 800000)
        {
            spriteRenderer.sprite = essBurstsHundThous8;
        }
        if (essHundredThousValue == 900000)
        {
            spriteRenderer.sprite = essBurstsHundThous9;
        }


        // If maxed it is replaced by an updated sprite 		
        // -- campaign 
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && 
            ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Runs last, so any stat above 999999 shows the yellow sprite. 1305412 first gets
            // sprite 3 above and is then replaced here.
            spriteRenderer.sprite = essBurstsHundThous9Y;
        }
        // -- warfare 
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && 
            ScoreCount.mainMenuDisplayScores == 20413)
        {
            // Warfare and debug repeat this override for their own arrays, under the same mode
            // conditions used in Update.
            spriteRenderer.sprite = essBurstsHundThous9Y;
        }
        // -- debug 
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && 
            ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBurstsHundThous9Y;
        }
    }
}
