/*
 * Draws the ten-thousands place of slot 12 of a per-ship power-up count as a sprite, from the
 * campaign, warfare or debug table chosen by ScoreCount.mainMenuDisplayScores. Start and Update
 * find the ship through three indices from mainMenuScript.colonyStatisticsShip. They split the
 * count into place values by repeated remainders, each step subtracting the lower places already
 * found. Update calls ChangeSprite every frame whatever the mode. ChangeSprite assigns sprites in
 * order, so later matches override earlier ones: blank below 10000, then zero, then the digit,
 * then 9Y above 999999.
 */
using UnityEngine;

public class essBurstsTenThousands : MonoBehaviour
{
    public Sprite essBurstsTenThousN;
    public Sprite essBurstsTenThous0;
    public Sprite essBurstsTenThous1;
    public Sprite essBurstsTenThous2;
    public Sprite essBurstsTenThous3;
    public Sprite essBurstsTenThous4;
    public Sprite essBurstsTenThous5;
    public Sprite essBurstsTenThous6;
    public Sprite essBurstsTenThous7;
    public Sprite essBurstsTenThous8;
    public Sprite essBurstsTenThous9;
    /// <summary>
    /// Shown instead of the digit once the selected count passes 999999.
    /// </summary>
    public Sprite essBurstsTenThous9Y;
    /// <summary>
    /// Static and shared by every instance; each mode branch in Update points it back at this
    /// object's renderer.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// These hold place values, not single digits: each is its digit times its place. For example,
    /// essThousValue is 3000 for a count of 53427.
    /// </summary>
    int essOnesValue;
    int essTensValue;
    int essHundsValue;
    int essThousValue;
    int essTenThousValue;
    /// <summary>
    /// Ship indices into the power-up tables. They start at 0 and keep their last value whenever
    /// the matching menu entry is -1.
    /// </summary>
    int essSize;
    int essClass;
    int essSpeed;

    /// <summary>
    /// Runs once before the first Update and always reads the campaign table, whatever the mode.
    /// Update recomputes from the matching table on its first frame.
    /// </summary>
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
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
        // Worked example for a count of 53427: 53427 % 10 = 7, and 53427 % 100 - 7 = 20. Then 427
        // - 20 - 7 = 400, 3427 - 400 - 20 - 7 = 3000, and 53427 - 3000 - 400 - 20 - 7 = 50000.
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000 - essTensValue - essOnesValue;
        essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000 - essHundsValue - essTensValue - essOnesValue;
        // Subtracting the lower places from the count modulo 100000 leaves only the ten-thousands
        // place. Any count of 100000 or more therefore wraps, so 153427 also yields 50000.
        essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue);
        // Fallback so the renderer never starts empty. An existing sprite is kept.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essBurstsTenThous0;
        }
    }

    /// <summary>
    /// The three mode branches exclude each other. When none matches, the place values keep their
    /// last results.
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
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
            essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000 - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue);
            // Reassigning the shared static renderer here points it back at this object before
            // ChangeSprite draws.
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsTenThous0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
            essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000 - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsTenThous0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
            essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000 - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsTenThous0;
            }
        }

        // Called every frame, even if no mode branch ran above.
        ChangeSprite();
    }

    /// <summary>
    /// Uses the raw count for the blank, zero and overflow checks, and the stored place value for
    /// the digit checks. With no else branches, the last match wins.
    /// </summary>
    void ChangeSprite()
    {
        // Below 10000 there is no ten-thousands digit, so the place is blank instead of showing a
        // leading zero.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsTenThousN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsTenThousN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBurstsTenThousN;
        }

        // A zero place with a count above 10000 means the count is 100000 or more with 0 in this
        // position. For example, 105000 gives 105000 % 100000 - 5000 = 0, so the zero sprite is
        // drawn. A count of exactly 10000 fails both this check and the blank check, and is drawn
        // as 1 below.
        if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsTenThous0;
        }
        if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsTenThous0;
        }
        if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBurstsTenThous0;
        }

        // These digit checks are not gated by mode. When no mode branch ran in Update, they redraw
        // the last computed place.
        if (essTenThousValue == 10000)
        {
            spriteRenderer.sprite = essBurstsTenThous1;
        }
        if (essTenThousValue == 20000)
        {
            spriteRenderer.sprite = essBurstsTenThous2;
        }
        if (essTenThousValue == 30000)
        {
            spriteRenderer.sprite = essBurstsTenThous3;
        }
        if (essTenThousValue == 40000)
        {
            spriteRenderer.sprite = essBurstsTenThous4;
        }
        if (essTenThousValue == 50000)
        {
            spriteRenderer.sprite = essBurstsTenThous5;
        }
        if (essTenThousValue == 60000)
        {
            spriteRenderer.sprite = essBurstsTenThous6;
        }
        if (essTenThousValue == 70000)
        {
            spriteRenderer.sprite = essBurstsTenThous7;
        }
        if (essTenThousValue == 80000)
        {
            spriteRenderer.sprite = essBurstsTenThous8;
        }
        if (essTenThousValue == 90000)
        {
            spriteRenderer.sprite = essBurstsTenThous9;
        }

        // Placed last so a count above 999999 shows 9Y regardless of the place value.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsTenThous9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsTenThous9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBurstsTenThous9Y;
        }
    }
}
