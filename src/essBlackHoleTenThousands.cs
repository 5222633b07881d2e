/*
 * Draws the ten-thousands digit of the ScoreCount entry at [essSize, essClass, essSpeed, 5] for
 * the ship chosen through mainMenuScript.colonyStatisticsShip. Each frame, Update refreshes the
 * ship indices and picks the array to read. The choice is colonyCampaignEntityPowerUps,
 * colonyWarfareEntityPowerUps or debugEntityPowerUps, depending on
 * ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked. It splits the count into
 * place values by repeated modulo and subtraction. ChangeSprite maps the ten-thousands place value
 * to a sprite: a blank below 10000, a digit up to 999999, and 9Y above that.
 */
using UnityEngine;

public class essBlackHoleTenThousands : MonoBehaviour
{
    public Sprite essBlackHoleTenThousN;
    public Sprite essBlackHoleTenThous0;
    public Sprite essBlackHoleTenThous1;
    public Sprite essBlackHoleTenThous2;
    public Sprite essBlackHoleTenThous3;
    public Sprite essBlackHoleTenThous4;
    public Sprite essBlackHoleTenThous5;
    public Sprite essBlackHoleTenThous6;
    public Sprite essBlackHoleTenThous7;
    public Sprite essBlackHoleTenThous8;
    public Sprite essBlackHoleTenThous9;
    /// <summary>
    /// Drawn in place of any digit when the selected count is above 999999.
    /// </summary>
    public Sprite essBlackHoleTenThous9Y;
    /// <summary>
    /// Static, so all instances share it; each mode branch in Update refills it from GetComponent
    /// before ChangeSprite writes the sprite.
    /// </summary>
    private static SpriteRenderer spriteRenderer;
    /// <summary>
    /// These hold place values rather than single digits, e.g. 300 for a hundreds digit of 3.
    /// </summary>
    private int essOnesValue;
    private int essTensValue;
    private int essHundsValue;
    private int essThousValue;
    private int essTenThousValue;
    /// <summary>
    /// Ship indices for the count arrays; a -1 in colonyStatisticsShip keeps the previous value,
    /// which starts at 0.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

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

        // Start always reads the campaign array, whatever the display mode; Update recomputes
        // these from the mode's array whenever a mode branch matches.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 100 - essOnesValue;
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 1000 - essTensValue - essOnesValue;
        essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10000 - essHundsValue - essTensValue - essOnesValue;
        // Example with 12345: ones 5, tens 45 - 5 = 40, hundreds 345 - 45 = 300, thousands 2345 -
        // 345 = 2000, ten-thousands 12345 - 2345 = 10000. Digits above the ten-thousands place
        // drop out, so 123456 gives 23456 - 3456 = 20000.
        essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;

        // The 0 sprite only fills an empty renderer; the shown digit comes from ChangeSprite in
        // Update.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essBlackHoleTenThous0;
        }
    }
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
        // The three branches recompute every place value from the mode's array; when none matches,
        // the fields keep their last values and ChangeSprite still draws from them.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 100 - essOnesValue;
            essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10000 - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
            // Refetched so the shared static field refers to this object's renderer when
            // ChangeSprite runs.
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBlackHoleTenThous0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 100 - essOnesValue;
            essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 10000 - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBlackHoleTenThous0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 100 - essOnesValue;
            essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 10000 - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBlackHoleTenThous0;
            }
        }
        // Called every frame whatever the mode, after the branches have refreshed the place
        // values.
        ChangeSprite();
    }

    /// <summary>
    /// Separate ifs run in order, so later matches override earlier ones: blank, then the zero
    /// digit, then digits 1 to 9, then 9Y.
    /// </summary>
    private void ChangeSprite()
    {
        // A count below 10000 has no ten-thousands digit and shows the blank. Each condition
        // indexes its array before testing the mode, so all three arrays are read on every call.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBlackHoleTenThousN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBlackHoleTenThousN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBlackHoleTenThousN;
        }

        // A zero place value with a count above 10000 means the count is 100000 or more; e.g.
        // 105000 gives 5000 - 5000 = 0, so the 0 sprite is drawn instead of the blank. A count of
        // exactly 10000 skips both blocks and reaches the 10000 check below.
        if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBlackHoleTenThous0;
        }
        if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBlackHoleTenThous0;
        }
        if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBlackHoleTenThous0;
        }

        // The place value is the digit times 10000, so 30000 selects sprite 3.
        if (essTenThousValue == 10000)
        {
            spriteRenderer.sprite = essBlackHoleTenThous1;
        }
        if (essTenThousValue == 20000)
        {
            spriteRenderer.sprite = essBlackHoleTenThous2;
        }
        if (essTenThousValue == 30000)
        {
            spriteRenderer.sprite = essBlackHoleTenThous3;
        }
        if (essTenThousValue == 40000)
        {
            spriteRenderer.sprite = essBlackHoleTenThous4;
        }
        if (essTenThousValue == 50000)
        {
            spriteRenderer.sprite = essBlackHoleTenThous5;
        }
        if (essTenThousValue == 60000)
        {
            spriteRenderer.sprite = essBlackHoleTenThous6;
        }
        if (essTenThousValue == 70000)
        {
            spriteRenderer.sprite = essBlackHoleTenThous7;
        }
        if (essTenThousValue == 80000)
        {
            spriteRenderer.sprite = essBlackHoleTenThous8;
        }
        if (essTenThousValue == 90000)
        {
            spriteRenderer.sprite = essBlackHoleTenThous9;
        }

        // Checked last so that 9Y overrides whichever digit was drawn above once the count passes
        // 999999.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBlackHoleTenThous9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBlackHoleTenThous9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBlackHoleTenThous9Y;
        }
    }
}
