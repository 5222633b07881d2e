/*
 * Shows the hundreds digit of the same slot-13 count as one of twelve sprites. It uses ship
 * indices from mainMenuScript.colonyStatisticsShip, reads the array chosen by
 * ScoreCount.mainMenuDisplayScores, splits the count into place values and runs a ChangeSprite
 * chain where the last match wins. Only the ones, tens and hundreds places are computed, which is
 * all the hundreds digit needs. Start uses the campaign array only, while Update recomputes and
 * redraws every frame.
 */
using UnityEngine;

public class essFusionHundreds : MonoBehaviour
{
    /// <summary>
    /// N blanks the place for counts under 100, 0 to 9 show the digit, and 9Y replaces everything
    /// once the count passes 999999.
    /// </summary>
    public Sprite essFusionHundredsN, essFusionHundreds0,essFusionHundreds1, essFusionHundreds2;
    public Sprite essFusionHundreds3, essFusionHundreds4, essFusionHundreds5, essFusionHundreds6;
    public Sprite essFusionHundreds7, essFusionHundreds8, essFusionHundreds9, essFusionHundreds9Y;


    /// <summary>
    /// Static: one reference shared by all instances of this component, rebound to whichever object
    /// last called GetComponent.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    private int essOnesValue;
    private int essTensValue;
    /// <summary>
    /// Holds the hundreds digit times 100; for example, 600 for a count of 345678.
    /// </summary>
    private int essHundsValue;

    /// <summary>
    /// These stay at their previous value, 0 at first, whenever the matching selection entry is -1.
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


        // Subtraction chain: for 1042, ones is 2, tens is 42-2=40, and hundreds is 42-40-2=0.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - essOnesValue;

        essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - essTensValue - essOnesValue;


        // Sets a zero sprite only if the renderer starts empty.
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essFusionHundreds0;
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


        // Campaign mode; the same array is checked by the mode-guarded tests in ChangeSprite.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - essOnesValue;

            essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - essTensValue - essOnesValue;


            // Points the shared renderer back at this object before ChangeSprite writes to it.
            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionHundreds0;
            }
        }

        // Warfare mode, with the same split taken from the warfare array.
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - essOnesValue;

            essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - essTensValue - essOnesValue;


            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionHundreds0;
            }
        }


        // The debug array is used only when neither named mode is active and extraDebugUnlocked is
        // set. When this branch doesn't run either, the fields keep their last values.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

            essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - essOnesValue;

            essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - essTensValue - essOnesValue;


            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionHundreds0;
            }
        }

        ChangeSprite();
    }

    /// <summary>
    /// The ifs are not chained, so order decides priority: N, then 0, then digits 1 to 9, then 9Y,
    /// each able to overwrite the one before.
    /// </summary>
    private void ChangeSprite()
    {
        // A count below 100 has no hundreds place to show, so the blank sprite is drawn. A count
        // of 42 stays N because its hundreds value is 0 and the zero test needs more than 100.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionHundredsN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionHundredsN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essFusionHundredsN;
        }


        // A zero digit inside a larger number, such as 1042 or 5000, shows the zero sprite. A
        // count of exactly 100 fails this test, but its hundreds value of 100 is handled by the
        // digit-1 test.
        if (essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionHundreds0;
        }

        if (essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionHundreds0;
        }

        if (essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essFusionHundreds0;
        }


        // Compared against multiples of 100 because essHundsValue keeps the place multiplier.
        if (essHundsValue == 100)
        {
            spriteRenderer.sprite = essFusionHundreds1;
        }

        if (essHundsValue == 200)
        {
            spriteRenderer.sprite = essFusionHundreds2;
        }

        if (essHundsValue == 300)
        {
            spriteRenderer.sprite = essFusionHundreds3;
        }

        if (essHundsValue == 400)
        {
            spriteRenderer.sprite = essFusionHundreds4;
        }

        if (essHundsValue == 500)
        {
            spriteRenderer.sprite = essFusionHundreds5;
        }

        if (essHundsValue == 600)
        {
            spriteRenderer.sprite = essFusionHundreds6;
        }

        if (essHundsValue == 700)
        {
            spriteRenderer.sprite = essFusionHundreds7;
        }

        if (essHundsValue == 800)
        {
            spriteRenderer.sprite = essFusionHundreds8;
        }

        if (essHundsValue == 900)
        {
            spriteRenderer.sprite = essFusionHundreds9;
        }





        // Last in the chain, so any count above 999999 shows 9Y no matter which digit was set.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionHundreds9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionHundreds9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essFusionHundreds9Y;
        }
    }
}
