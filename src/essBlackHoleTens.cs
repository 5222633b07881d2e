/*
 * Draws the tens digit of the ScoreCount entry at [essSize, essClass, essSpeed, 5] for the ship
 * picked through mainMenuScript.colonyStatisticsShip. Each frame, Update refreshes the ship
 * indices and reads one array: colonyCampaignEntityPowerUps, colonyWarfareEntityPowerUps or
 * debugEntityPowerUps, chosen by ScoreCount.mainMenuDisplayScores and
 * ScoreCount.extraDebugUnlocked. From that count it derives the tens place value. ChangeSprite
 * maps the place value to a sprite, showing a blank below 10 and 9Y above 999999.
 */
using UnityEngine;

public class essBlackHoleTens : MonoBehaviour
{
    public Sprite essBlackHoleTensN;
    public Sprite essBlackHoleTens0;
    public Sprite essBlackHoleTens1;
    public Sprite essBlackHoleTens2;
    public Sprite essBlackHoleTens3;
    public Sprite essBlackHoleTens4;
    public Sprite essBlackHoleTens5;
    public Sprite essBlackHoleTens6;
    public Sprite essBlackHoleTens7;
    public Sprite essBlackHoleTens8;
    public Sprite essBlackHoleTens9;
    /// <summary>
    /// Shown in place of the digit when the selected count is above 999999.
    /// </summary>
    public Sprite essBlackHoleTens9Y;
    /// <summary>
    /// Static and so shared by all instances; each mode branch in Update refills it with this
    /// object's renderer before ChangeSprite runs.
    /// </summary>
    private static SpriteRenderer spriteRenderer;
    private int essOnesValue;
    /// <summary>
    /// A place value rather than a digit: a count of 47 gives 47 % 100 - 7 = 40.
    /// </summary>
    private int essTensValue;
    /// <summary>
    /// Ship indices for the count arrays; a -1 in colonyStatisticsShip keeps the previous value,
    /// which starts at 0.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

    void Start ()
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

        // Start reads the campaign array regardless of the display mode; Update recomputes both
        // values from the mode's array when a branch matches.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 100 - essOnesValue;

        // Only fills an empty renderer; the digit shown comes from ChangeSprite.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essBlackHoleTens0;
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

        // When none of the three branches matches, the fields keep their last values and
        // ChangeSprite still draws from them.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 100 - essOnesValue;
            // Refetched so the shared static field refers to this object's renderer before
            // drawing.
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBlackHoleTens0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 100 - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBlackHoleTens0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 100 - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBlackHoleTens0;
            }
        }

        // Runs every frame, whatever the mode.
        ChangeSprite();
	}

    /// <summary>
    /// Independent ifs run in order, so a later match overrides an earlier one: blank, zero, digits
    /// 1 to 9, then 9Y.
    /// </summary>
    private void ChangeSprite()
    {
        // A count below 10 has no tens digit and shows the blank. Every condition indexes its
        // array before testing the mode, so all three arrays are read on each call.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBlackHoleTensN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBlackHoleTensN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBlackHoleTensN;
        }

        // A zero tens value with a count above 10 means the count is at least 100; e.g. 105 gives
        // 5 - 5 = 0, drawn as the 0 sprite. A count of exactly 10 skips this and gets sprite 1
        // below.
        if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBlackHoleTens0;
        }
        if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBlackHoleTens0;
        }
        if (essTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBlackHoleTens0;
        }

        // For a non-negative count the place value is a multiple of 10 from 0 to 90, so 70 selects
        // sprite 7.
        if (essTensValue == 10)
        {
            spriteRenderer.sprite = essBlackHoleTens1;
        }
        if (essTensValue == 20)
        {
            spriteRenderer.sprite = essBlackHoleTens2;
        }
        if (essTensValue == 30)
        {
            spriteRenderer.sprite = essBlackHoleTens3;
        }
        if (essTensValue == 40)
        {
            spriteRenderer.sprite = essBlackHoleTens4;
        }
        if (essTensValue == 50)
        {
            spriteRenderer.sprite = essBlackHoleTens5;
        }
        if (essTensValue == 60)
        {
            spriteRenderer.sprite = essBlackHoleTens6;
        }
        if (essTensValue == 70)
        {
            spriteRenderer.sprite = essBlackHoleTens7;
        }
        if (essTensValue == 80)
        {
            spriteRenderer.sprite = essBlackHoleTens8;
        }
        if (essTensValue == 90)
        {
            spriteRenderer.sprite = essBlackHoleTens9;
        }

        // Checked last so that 9Y overrides any digit drawn above once the count passes 999999.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBlackHoleTens9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBlackHoleTens9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBlackHoleTens9Y;
        }
    }
}
