/*
 * Draws the ones digit of slot 12 of a per-ship power-up count as a sprite. The count comes from
 * the campaign, warfare or debug table, chosen by comparing ScoreCount.mainMenuDisplayScores with
 * 20313 and 20413. Start and Update both pick the ship with three indices from
 * mainMenuScript.colonyStatisticsShip and take the count modulo 10. Update then passes that digit
 * to ChangeSprite, which assigns sprites in a fixed order so later matches override earlier ones.
 * The renderer field is static, so all instances of this class share it.
 */
using UnityEngine;

public class essBurstsOnes : MonoBehaviour
{
    /// <summary>
    /// Blank sprite. It is used for a zero digit whose used flag is unset, for display values 203
    /// and 204, and for the digit -1.
    /// </summary>
    public Sprite essBurstsOnesN;
    public Sprite essBurstsOnes0;
    public Sprite essBurstsOnes1;
    public Sprite essBurstsOnes2;
    public Sprite essBurstsOnes3;
    public Sprite essBurstsOnes4;
    public Sprite essBurstsOnes5;
    public Sprite essBurstsOnes6;
    public Sprite essBurstsOnes7;
    public Sprite essBurstsOnes8;
    public Sprite essBurstsOnes9;
    /// <summary>
    /// Replaces the digit whenever the selected whole count is above 999999.
    /// </summary>
    public Sprite essBurstsOnes9Y;
    /// <summary>
    /// Static, so one reference is shared by all instances. Whichever instance last called
    /// GetComponent decides which renderer ChangeSprite writes to.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// Digit for the campaign table, also reused for the debug table. The warfare digit is kept
    /// separately in essOnesValueW.
    /// </summary>
    int essOnesValueC;
    int essOnesValueW;
    /// <summary>
    /// Ship indices into the four-dimensional power-up tables. They start at 0 and keep their last
    /// value whenever the matching menu entry is -1.
    /// </summary>
    int essSize;
    int essClass;
    int essSpeed;

    /// <summary>
    /// Runs once before the first Update. It computes the digit but never calls ChangeSprite, so
    /// until Update runs the renderer shows its existing sprite, or the zero sprite if it had none.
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
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            // The remainder by 10 keeps only the last digit, so a count of 47 gives 7.
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
        }
        else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
        }
        else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
        }
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essBurstsOnes0;
        }
    }

    /// <summary>
    /// Runs every frame, so the digit follows changes to the ship selection and to the counts
    /// without any event.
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
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }
        if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueW);
        }
        // The debug digit is computed and drawn here.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }
        // Display values 203 and 204 force the blank sprite through the -1 case. This runs after
        // any digit drawn above in the same frame, so it wins.
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            ChangeSprite(-1);
        }
    }

    /// <summary>
    /// Each if is independent with no else branches, so the last matching assignment wins. The
    /// order is the blank or zero choice for 0, then the digit sprites, then the 9Y override. For
    /// example, a campaign count of 1234567 first sets sprite 7 and is then replaced by 9Y.
    /// </summary>
    void ChangeSprite(int essOnesValue)
    {
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            spriteRenderer.sprite = essBurstsOnesN;
        }
        // A zero digit shows the blank sprite while the mode's used flag at index 12 is false, and
        // the zero sprite once that flag is true.
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[12])
        {
            spriteRenderer.sprite = essBurstsOnesN;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[12])
        {
            spriteRenderer.sprite = essBurstsOnesN;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[12])
        {
            spriteRenderer.sprite = essBurstsOnesN;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[12])
        {
            spriteRenderer.sprite = essBurstsOnes0;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[12])
        {
            spriteRenderer.sprite = essBurstsOnes0;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[12])
        {
            spriteRenderer.sprite = essBurstsOnes0;
        }

        // Digits outside -1 to 9 match nothing here and leave the sprite unchanged. In C# a
        // negative count gives a negative remainder, for example -23 % 10 is -3.
        if (essOnesValue == -1)
        {
            spriteRenderer.sprite = essBurstsOnesN;
        }
        if (essOnesValue == 1)
        {
            spriteRenderer.sprite = essBurstsOnes1;
        }
        if (essOnesValue == 2)
        {
            spriteRenderer.sprite = essBurstsOnes2;
        }
        if (essOnesValue == 3)
        {
            spriteRenderer.sprite = essBurstsOnes3;
        }
        if (essOnesValue == 4)
        {
            spriteRenderer.sprite = essBurstsOnes4;
        }
        if (essOnesValue == 5)
        {
            spriteRenderer.sprite = essBurstsOnes5;
        }
        if (essOnesValue == 6)
        {
            spriteRenderer.sprite = essBurstsOnes6;
        }
        if (essOnesValue == 7)
        {
            spriteRenderer.sprite = essBurstsOnes7;
        }
        if (essOnesValue == 8)
        {
            spriteRenderer.sprite = essBurstsOnes8;
        }
        if (essOnesValue == 9)
        {
            spriteRenderer.sprite = essBurstsOnes9;
        }

        // These checks read the whole count, not the digit, and come last so they override
        // everything above.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsOnes9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsOnes9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBurstsOnes9Y;
        }
    }
}
