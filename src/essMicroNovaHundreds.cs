/*
 * Shows the hundreds digit of one power-up count as a sprite, for the ship picked by three indices
 * from mainMenuScript.colonyStatisticsShip. The count at index 9 of the last dimension is split
 * into ones, tens and hundreds place values. It is taken from the campaign, warfare or debug array
 * according to ScoreCount.mainMenuDisplayScores and extraDebugUnlocked. Update refreshes those
 * values and then calls ChangeSprite each frame, where later if blocks overwrite the sprite set by
 * earlier ones.
 */
using UnityEngine;

public class essMicroNovaHundreds : MonoBehaviour
{
    /// <summary>
    /// Inspector sprites: N below 100, 0 to 9 for the hundreds place, and 9Y above 999999.
    /// </summary>
    public Sprite essMicroNovaHundredsN;
    public Sprite essMicroNovaHundreds0;
    public Sprite essMicroNovaHundreds1;
    public Sprite essMicroNovaHundreds2;
    public Sprite essMicroNovaHundreds3;
    public Sprite essMicroNovaHundreds4;
    public Sprite essMicroNovaHundreds5;
    public Sprite essMicroNovaHundreds6;
    public Sprite essMicroNovaHundreds7;
    public Sprite essMicroNovaHundreds8;
    public Sprite essMicroNovaHundreds9;
    public Sprite essMicroNovaHundreds9Y;
    private static SpriteRenderer spriteRenderer;
    /// <summary>
    /// Place fields store scaled values: for 4725 the steps give 5, 20 and 700, and ChangeSprite
    /// tests 100 to 900.
    /// </summary>
    private int essOnesValue = 0;
    private int essTensValue = 0;
    private int essHundsValue = 0;
    /// <summary>
    /// Ship indices for the first three array dimensions. A -1 entry in colonyStatisticsShip leaves
    /// the previous value, which starts at 0.
    /// </summary>
    private int essSize = 0;
    private int essClass = 0;
    private int essSpeed = 0;
    void Start()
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
        // Start reads the campaign array in every mode; only Update follows the mode.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100) - essOnesValue;
        // Taking % 1000 and removing the tens and ones keeps only the hundreds place: 4725 % 1000
        // is 725, and removing 20 and 5 gives 700.
        essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000) - essTensValue - essOnesValue;
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essMicroNovaHundreds0;
        }
    }
    /// <summary>
    /// The indices are refreshed first, then at most one of the three branches runs, since their
    /// mode tests exclude each other. With none true, the place fields keep their earlier values.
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
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000) - essTensValue - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essMicroNovaHundreds0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000) - essTensValue - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essMicroNovaHundreds0;
            }
        }
        // Debug counts are read only when the mode is neither 20313 nor 20413 and
        // extraDebugUnlocked is true.
        if (ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000) - essTensValue - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essMicroNovaHundreds0;
            }
        }
        // Called every frame, even when no branch ran, with whatever place values were last
        // stored.
        ChangeSprite();
    }
    void ChangeSprite()
    {
        #region campaign
        // Below 100 the hundreds place is 0, so none of the digit blocks replace this N sprite.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essMicroNovaHundredsN;
        }
        // A count above 100 with a zero hundreds place gets the 0 sprite; for example, 1050 % 1000
        // is 50, so the place is 0. Exactly 100 passes neither test and is drawn by the 1 block.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 100 &&
            essHundsValue == 0 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essMicroNovaHundreds0;
        }
        #endregion campaign
        #region warfare
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essMicroNovaHundredsN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 100 &&
            essHundsValue == 0 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essMicroNovaHundreds0;
        }
        #endregion warfare
        #region extraMiser
        // The same pair of tests runs on debugEntityPowerUps, guarded like the debug branch in
        // Update.
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 100 &&
            ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essMicroNovaHundredsN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 100 &&
            essHundsValue == 0 &&
            ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essMicroNovaHundreds0;
        }
        #endregion extraMiser
        // The digit blocks depend only on the stored place value, not on the mode: 700 selects the
        // 7 sprite.
        if (essHundsValue == 100)
        {
            spriteRenderer.sprite = essMicroNovaHundreds1;
        }
        if (essHundsValue == 200)
        {
            spriteRenderer.sprite = essMicroNovaHundreds2;
        }
        if (essHundsValue == 300)
        {
            spriteRenderer.sprite = essMicroNovaHundreds3;
        }
        if (essHundsValue == 400)
        {
            spriteRenderer.sprite = essMicroNovaHundreds4;
        }
        if (essHundsValue == 500)
        {
            spriteRenderer.sprite = essMicroNovaHundreds5;
        }
        if (essHundsValue == 600)
        {
            spriteRenderer.sprite = essMicroNovaHundreds6;
        }
        if (essHundsValue == 700)
        {
            spriteRenderer.sprite = essMicroNovaHundreds7;
        }
        if (essHundsValue == 800)
        {
            spriteRenderer.sprite = essMicroNovaHundreds8;
        }
        if (essHundsValue == 900)
        {
            spriteRenderer.sprite = essMicroNovaHundreds9;
        }
        // Running last, these checks replace the digit sprite with 9Y whenever the selected count
        // exceeds 999999, the same cap used by the hundred-thousands and ones displays.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essMicroNovaHundreds9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essMicroNovaHundreds9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 &&
            ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essMicroNovaHundreds9Y;
        }
    }
}
