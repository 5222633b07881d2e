/*
 * Shows the thousands digit of a power-up count as a sprite. Start and then every Update read the
 * selected ship indices from mainMenuScript.colonyStatisticsShip; Update also picks the campaign,
 * warfare or debug array by ScoreCount.mainMenuDisplayScores. Slot 6 of the chosen entry is split
 * into ones, tens, hundreds and thousands place values, and ChangeSprite maps the thousands value
 * to one of the assigned sprites, with the 9Y sprite overriding every digit past 999999.
 */
using UnityEngine;

public class essXenonThousands : MonoBehaviour
{
    /// <summary>
    /// Used while the count is below 1000; the following ten sprites cover thousands place values 0
    /// to 9000.
    /// </summary>
    public Sprite essXenonThousN;
    public Sprite essXenonThous0;
    public Sprite essXenonThous1;
    public Sprite essXenonThous2;
    public Sprite essXenonThous3;
    public Sprite essXenonThous4;
    public Sprite essXenonThous5;
    public Sprite essXenonThous6;
    public Sprite essXenonThous7;
    public Sprite essXenonThous8;
    public Sprite essXenonThous9;

    public Sprite essXenonThous9Y;

    /// <summary>
    /// Static, so it is shared by every instance of this class and holds the renderer assigned most
    /// recently.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// Place values with their factors kept: a count of 4567 gives 7, 60, 500 and 4000.
    /// </summary>
    int essOnesValue, essTensValue, essHundsValue, essThousValue;

    /// <summary>
    /// Default to 0 and stay unchanged whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    int essSize, essClass, essSpeed;

    /// <summary>
    /// Reads from the campaign array, whatever the mode, to give a first value, then sets the zero
    /// sprite only if the renderer has no sprite yet.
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

        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100 - (essOnesValue);

        // RoundToInt converts the float from Mathf.Pow into the int 1000 for integer modulo; 4567
        // % 1000 = 567, minus 60 + 7, gives 500.
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 3)) - (essTensValue + essOnesValue);

        // Digits above the thousands are dropped: for 12345, 2345 - 345 gives 2000.
        essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 4)) - (essHundsValue + essTensValue + essOnesValue);

        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essXenonThous0;
        }
    }

    /// <summary>
    /// The three mode branches exclude one another; when none matches, the last computed place
    /// values stay and are still drawn by ChangeSprite.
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

            // Refreshed each frame so that the shared static reference points at this instance's
            // renderer.
            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonThous0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

            essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 100 - (essOnesValue);

            essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 3)) - (essTensValue + essOnesValue);

            essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 4)) - (essHundsValue + essTensValue + essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonThous0;
            }
        }

        // The debug array is read in other modes only while ScoreCount.extraDebugUnlocked is true.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

            essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 100 - (essOnesValue);

            essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 3)) - (essTensValue + essOnesValue);

            essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % Mathf.RoundToInt(Mathf.Pow(10, 4)) - (essHundsValue + essTensValue + essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonThous0;
            }
        }

        ChangeSprite();
    }

    /// <summary>
    /// Independent ifs in a fixed order, so a later match overrides an earlier one. The threshold
    /// checks read the current mode's array, and the digit checks use the stored place value in any
    /// mode.
    /// </summary>
    void ChangeSprite()
    {
        // A count of exactly 1000 passes neither this nor the > check below; its place value of
        // 1000 selects sprite 1.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < Mathf.RoundToInt(Mathf.Pow(10, 3)) && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonThousN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < Mathf.RoundToInt(Mathf.Pow(10, 3)) && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonThousN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < Mathf.RoundToInt(Mathf.Pow(10, 3)) && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonThousN;
        }

        // A zero thousands place with a larger count, such as 10500 where 500 - 500 gives 0, shows
        // the zero sprite.
        if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 3)) && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonThous0;
        }

        if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 3)) && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonThous0;
        }

        if (essThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 3)) && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonThous0;
        }

        // Digit d is matched as d * 1000, because the place value keeps its factor.
        if (essThousValue == 1 * Mathf.RoundToInt(Mathf.Pow(10, 3)))
        {
            spriteRenderer.sprite = essXenonThous1;
        }

        if (essThousValue == 2 * Mathf.RoundToInt(Mathf.Pow(10, 3)))
        {
            spriteRenderer.sprite = essXenonThous2;
        }

        if (essThousValue == 3 * Mathf.RoundToInt(Mathf.Pow(10, 3)))
        {
            spriteRenderer.sprite = essXenonThous3;
        }

        if (essThousValue == 4 * Mathf.RoundToInt(Mathf.Pow(10, 3)))
        {
            spriteRenderer.sprite = essXenonThous4;
        }

        if (essThousValue == 5 * Mathf.RoundToInt(Mathf.Pow(10, 3)))
        {
            spriteRenderer.sprite = essXenonThous5;
        }

        if (essThousValue == 6 * Mathf.RoundToInt(Mathf.Pow(10, 3)))
        {
            spriteRenderer.sprite = essXenonThous6;
        }

        if (essThousValue == 7 * Mathf.RoundToInt(Mathf.Pow(10, 3)))
        {
            spriteRenderer.sprite = essXenonThous7;
        }

        if (essThousValue == 8 * Mathf.RoundToInt(Mathf.Pow(10, 3)))
        {
            spriteRenderer.sprite = essXenonThous8;
        }

        if (essThousValue == 9 * Mathf.RoundToInt(Mathf.Pow(10, 3)))
        {
            spriteRenderer.sprite = essXenonThous9;
        }

        // Last in the chain, so counts of 1000000 or more always end on the 9Y sprite.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 6)) - 1 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonThous9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 6)) - 1 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonThous9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 6)) - 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonThous9Y;
        }
    }
}
