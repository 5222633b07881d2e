/*
 * Shows the ten-thousands digit of a power-up count as a sprite on this object's SpriteRenderer.
 * Each frame, Update copies the selected ship's three indices from
 * mainMenuScript.colonyStatisticsShip and picks the campaign, warfare or debug array in ScoreCount
 * by ScoreCount.mainMenuDisplayScores. It then splits slot 6 of that entry into place values, and
 * ChangeSprite maps the ten-thousands value to a sprite. Start does one split from the campaign
 * array, whatever the mode, so the values are set before the first Update.
 */
using UnityEngine;

public class essXenonTenThousands : MonoBehaviour
{
    /// <summary>
    /// Shown while the count is below 10000; the next ten sprites stand for ten-thousands place
    /// values 0 through 9 times 10000.
    /// </summary>
    public Sprite essXenonTenThousN;
    public Sprite essXenonTenThous0;
    public Sprite essXenonTenThous1;
    public Sprite essXenonTenThous2;
    public Sprite essXenonTenThous3;
    public Sprite essXenonTenThous4;
    public Sprite essXenonTenThous5;
    public Sprite essXenonTenThous6;
    public Sprite essXenonTenThous7;
    public Sprite essXenonTenThous8;
    public Sprite essXenonTenThous9;

    public Sprite essXenonTenThous9Y;

    /// <summary>
    /// Static, so one reference is shared by every instance of this class; ChangeSprite writes to
    /// whichever renderer was assigned last by Start or a matching Update branch.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// These are place values, not single digits: a count of 34567 gives 7, 60, 500, 4000 and
    /// 30000. Only the ten-thousands value picks the sprite; the lower ones are subtracted out of
    /// each next remainder.
    /// </summary>
    int essOnesValue, essTensValue, essHundsValue, essThousValue, essTenThousValue;

    /// <summary>
    /// Indices into the first three dimensions of the ScoreCount arrays; they start at 0 and keep
    /// their last value whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    int essSize, essClass, essSpeed;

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

        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100 - (essOnesValue);

        // Mathf.Pow returns a float, so RoundToInt turns it into the int 1000 that integer modulo
        // needs. Each place is the remainder for the next power minus the lower places: 34567 %
        // 1000 = 567, minus 60 + 7, gives 500.
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 3)) - (essTensValue + essOnesValue);

        essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 4)) - (essHundsValue + essTensValue + essOnesValue);

        // 34567 % 100000 = 34567, minus 4567, gives 30000. Higher digits are dropped here, so
        // 134567 also gives 30000.
        essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 5)) - (essThousValue + essHundsValue + essTensValue + essOnesValue);

        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essXenonTenThous0;
        }
    }

    /// <summary>
    /// Runs every frame, so the sprite follows both the selected ship and the display mode. The
    /// three branches exclude one another; when none matches, the place values from the last
    /// matching frame stay, and ChangeSprite still runs on them.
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
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

            essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100 - (essOnesValue);

            essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 3)) - (essTensValue + essOnesValue);

            essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 4)) - (essHundsValue + essTensValue + essOnesValue);

            essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 5)) - (essThousValue + essHundsValue + essTensValue + essOnesValue);

            // Fetched again so that the shared static reference points back at this instance's
            // renderer before ChangeSprite writes to it.
            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonTenThous0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

            essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 100 - (essOnesValue);

            essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 3)) - (essTensValue + essOnesValue);

            essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 4)) - (essHundsValue + essTensValue + essOnesValue);

            essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 5)) - (essThousValue + essHundsValue + essTensValue + essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonTenThous0;
            }
        }

        // Any other mode reads the debug array, but only while ScoreCount.extraDebugUnlocked is
        // true.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

            essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 100 - (essOnesValue);

            essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 3)) - (essTensValue + essOnesValue);

            essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 4)) - (essHundsValue + essTensValue + essOnesValue);

            essTenThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 5)) - (essThousValue + essHundsValue + essTensValue + essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonTenThous0;
            }
        }

        ChangeSprite();
    }

    /// <summary>
    /// Uses independent ifs rather than else-ifs, so a later match overrides an earlier one: the N
    /// sprite, then the zero sprite, then digits 1 to 9, then 9Y last. The threshold checks read
    /// the current mode's array again, while the digit checks use the stored place value in any
    /// mode.
    /// </summary>
    void ChangeSprite()
    {
        // A count of exactly 10000 matches neither this check nor the > check below; its place
        // value of 10000 selects sprite 1.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < Mathf.RoundToInt(Mathf.Pow(10, 4)) && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonTenThousN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < Mathf.RoundToInt(Mathf.Pow(10, 4)) && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonTenThousN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < Mathf.RoundToInt(Mathf.Pow(10, 4)) && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonTenThousN;
        }

        // A zero place value with a larger count shows the zero sprite: for 105000, 5000 - 5000
        // gives 0.
        if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 4)) && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonTenThous0;
        }

        if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 4)) && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonTenThous0;
        }

        if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 4)) && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonTenThous0;
        }

        // Place values keep their factor of 10000, so digit d is matched as d * 10000; 30000
        // selects essXenonTenThous3.
        if (essTenThousValue == 1 * Mathf.RoundToInt(Mathf.Pow(10, 4)))
        {
            spriteRenderer.sprite = essXenonTenThous1;
        }

        if (essTenThousValue == 2 * Mathf.RoundToInt(Mathf.Pow(10, 4)))
        {
            spriteRenderer.sprite = essXenonTenThous2;
        }

        if (essTenThousValue == 3 * Mathf.RoundToInt(Mathf.Pow(10, 4)))
        {
            spriteRenderer.sprite = essXenonTenThous3;
        }

        if (essTenThousValue == 4 * Mathf.RoundToInt(Mathf.Pow(10, 4)))
        {
            spriteRenderer.sprite = essXenonTenThous4;
        }

        if (essTenThousValue == 5 * Mathf.RoundToInt(Mathf.Pow(10, 4)))
        {
            spriteRenderer.sprite = essXenonTenThous5;
        }

        if (essTenThousValue == 6 * Mathf.RoundToInt(Mathf.Pow(10, 4)))
        {
            spriteRenderer.sprite = essXenonTenThous6;
        }

        if (essTenThousValue == 7 * Mathf.RoundToInt(Mathf.Pow(10, 4)))
        {
            spriteRenderer.sprite = essXenonTenThous7;
        }

        if (essTenThousValue == 8 * Mathf.RoundToInt(Mathf.Pow(10, 4)))
        {
            spriteRenderer.sprite = essXenonTenThous8;
        }

        if (essTenThousValue == 9 * Mathf.RoundToInt(Mathf.Pow(10, 4)))
        {
            spriteRenderer.sprite = essXenonTenThous9;
        }

        // Checked last, so any count of 1000000 or more shows the 9Y sprite whatever its place
        // value.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 6)) - 1 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonTenThous9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 6)) - 1 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonTenThous9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 6)) - 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonTenThous9Y;
        }
    }
}
