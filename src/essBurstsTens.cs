/*
 * Draws the tens digit of slot 12 of a per-ship power-up count as a sprite, from the campaign,
 * warfare or debug table chosen by ScoreCount.mainMenuDisplayScores. Start and Update select the
 * ship through three indices from mainMenuScript.colonyStatisticsShip. They derive the tens place
 * by subtracting the ones digit from the count modulo 100. Update then calls ChangeSprite every
 * frame, which sets blank, zero, digit and 9Y sprites in that order so the last match wins. The
 * renderer field is static and shared across instances.
 */
using UnityEngine;

public class essBurstsTens : MonoBehaviour
{
    public Sprite essBurstsTensN;
    public Sprite essBurstsTens0;
    public Sprite essBurstsTens1;
    public Sprite essBurstsTens2;
    public Sprite essBurstsTens3;
    public Sprite essBurstsTens4;
    public Sprite essBurstsTens5;
    public Sprite essBurstsTens6;
    public Sprite essBurstsTens7;
    public Sprite essBurstsTens8;
    public Sprite essBurstsTens9;
    /// <summary>
    /// Replaces the digit when the selected count is above 999999.
    /// </summary>
    public Sprite essBurstsTens9Y;
    /// <summary>
    /// Shared by every instance; the Update branches reassign it to this object's renderer before
    /// drawing.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    int essOnesValue;
    /// <summary>
    /// Holds the tens place as a multiple of ten, for example 40 for a count of 47. That is why
    /// ChangeSprite compares it against 10, 20 and so on up to 90.
    /// </summary>
    int essTensValue;
    /// <summary>
    /// Ship indices into the power-up tables. They start at 0 and are only overwritten when the
    /// menu entry is not -1.
    /// </summary>
    int essSize;
    int essClass;
    int essSpeed;

    /// <summary>
    /// Runs once before the first Update and always reads the campaign table. Nothing is drawn from
    /// the digits until ChangeSprite runs in Update.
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
        // For a count of 347: 347 % 100 = 47, and subtracting the ones digit 7 leaves 40.
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essBurstsTens0;
        }
    }

    /// <summary>
    /// The mode branches exclude each other. If none matches, the stored values are kept and
    /// ChangeSprite still runs.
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
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsTens0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsTens0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsTens0;
            }
        }
        ChangeSprite();
    }

    /// <summary>
    /// Independent ifs with no else, so order matters: blank or zero first, then the digit, then
    /// the overflow override.
    /// </summary>
    void ChangeSprite()
    {
        // Counts under 10 have no tens digit, so the place stays blank rather than showing a
        // leading zero.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsTensN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsTensN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBurstsTensN;
        }

        // A zero tens place with a count above 10 draws the zero sprite; for example, 305 gives
        // 305 % 100 - 5 = 0. A count of exactly 10 skips both this and the blank check, and is
        // drawn as 1 below.
        if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsTens0;
        }
        if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsTens0;
        }
        if (essTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBurstsTens0;
        }

        // Not gated by mode, so these keep showing the last computed value when no mode branch ran
        // in Update.
        if (essTensValue == 10)
        {
            spriteRenderer.sprite = essBurstsTens1;
        }
        if (essTensValue == 20)
        {
            spriteRenderer.sprite = essBurstsTens2;
        }
        if (essTensValue == 30)
        {
            spriteRenderer.sprite = essBurstsTens3;
        }
        if (essTensValue == 40)
        {
            spriteRenderer.sprite = essBurstsTens4;
        }
        if (essTensValue == 50)
        {
            spriteRenderer.sprite = essBurstsTens5;
        }
        if (essTensValue == 60)
        {
            spriteRenderer.sprite = essBurstsTens6;
        }
        if (essTensValue == 70)
        {
            spriteRenderer.sprite = essBurstsTens7;
        }
        if (essTensValue == 80)
        {
            spriteRenderer.sprite = essBurstsTens8;
        }
        if (essTensValue == 90)
        {
            spriteRenderer.sprite = essBurstsTens9;
        }

        // Overflow check on the whole count, placed last so it overrides the digit.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsTens9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsTens9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBurstsTens9Y;
        }
    }
}
