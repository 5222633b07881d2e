/*
 * Draws the tens digit of a power-up count as a sprite. Each frame, Update reads the selected ship
 * indices and picks the campaign, warfare or debug array by ScoreCount.mainMenuDisplayScores. It
 * then splits slot 6 of that entry into ones and tens place values, and ChangeSprite turns the
 * tens value into a sprite. Start does a first split from the campaign array and sets the zero
 * sprite only if the renderer has none.
 */
using UnityEngine;

public class essXenonTens : MonoBehaviour
{
    /// <summary>
    /// Shown for counts below 10; the ten sprites after it stand for tens place values 0 through
    /// 90.
    /// </summary>
    public Sprite essXenonTensN;
    public Sprite essXenonTens0;
    public Sprite essXenonTens1;
    public Sprite essXenonTens2;
    public Sprite essXenonTens3;
    public Sprite essXenonTens4;
    public Sprite essXenonTens5;
    public Sprite essXenonTens6;
    public Sprite essXenonTens7;
    public Sprite essXenonTens8;
    public Sprite essXenonTens9;

    public Sprite essXenonTens9Y;

    /// <summary>
    /// Static, so every instance of this class shares it; ChangeSprite writes to whichever renderer
    /// was assigned last.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// Place values: for 1234 the ones value is 4, and the tens value is 34 - 4 = 30, keeping its
    /// factor of ten.
    /// </summary>
    int essOnesValue, essTensValue;

    /// <summary>
    /// Start at 0 and keep their previous value whenever the matching colonyStatisticsShip entry is
    /// -1, so -1 is never used as an index.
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

        // The last two digits minus the ones, so for non-negative counts this is a multiple of ten
        // from 0 to 90.
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100 - (essOnesValue);
        
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essXenonTens0;
        }
    }
    
    /// <summary>
    /// The three mode branches exclude one another. When none matches, the earlier place values and
    /// renderer stay, but ChangeSprite still runs every frame.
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
            
            // Reassigned each frame so that the shared static reference points at this instance's
            // renderer before ChangeSprite uses it.
            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonTens0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

            essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 100 - (essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonTens0;
            }
        }

        // The debug array is used only in other modes, and only while
        // ScoreCount.extraDebugUnlocked is true.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

            essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 100 - (essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonTens0;
            }
        }

        ChangeSprite();
    }

    /// <summary>
    /// The checks are separate ifs, so the last match wins: the N sprite, then zero, then digits 1
    /// to 9, then 9Y.
    /// </summary>
    void ChangeSprite()
    {
        // A count of exactly 10 is neither < 10 nor > 10 in these checks; its tens value of 10
        // selects sprite 1 below.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonTensN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonTensN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonTensN;
        }

        // For a count such as 105, 5 - 5 gives 0 tens, so the zero sprite replaces the N sprite.
        if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonTens0;
        }

        if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonTens0;
        }

        if (essTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonTens0;
        }

        // The tens value keeps its place factor, so digit d is compared as d * 10.
        if (essTensValue == 1 * 10)
        {
            spriteRenderer.sprite = essXenonTens1;
        }

        if (essTensValue == 2 * 10)
        {
            spriteRenderer.sprite = essXenonTens2;
        }

        if (essTensValue == 3 * 10)
        {
            spriteRenderer.sprite = essXenonTens3;
        }

        if (essTensValue == 4 * 10)
        {
            spriteRenderer.sprite = essXenonTens4;
        }

        if (essTensValue == 5 * 10)
        {
            spriteRenderer.sprite = essXenonTens5;
        }

        if (essTensValue == 6 * 10)
        {
            spriteRenderer.sprite = essXenonTens6;
        }

        if (essTensValue == 7 * 10)
        {
            spriteRenderer.sprite = essXenonTens7;
        }

        if (essTensValue == 8 * 10)
        {
            spriteRenderer.sprite = essXenonTens8;
        }

        if (essTensValue == 9 * 10)
        {
            spriteRenderer.sprite = essXenonTens9;
        }

        // Above 999999 the 9Y sprite replaces any digit, the same limit the thousands and
        // ten-thousands displays use.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 6)) - 1 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonTens9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 6)) - 1 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonTens9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > Mathf.RoundToInt(Mathf.Pow(10, 6)) - 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonTens9Y;
        }
    }
}
