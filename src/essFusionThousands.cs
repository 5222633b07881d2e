/*
 * Shows the thousands digit of a stored count as a sprite, using the same per-frame steps as
 * essFusionTens and essFusionTenThousands. Update reads the three selector indices and chooses the
 * campaign, warfare or debug table from ScoreCount.mainMenuDisplayScores and extraDebugUnlocked.
 * It splits the chosen entry into ones, tens, hundreds and thousands place values and calls
 * ChangeSprite. ChangeSprite shows the N sprite below 1000, a digit sprite by the thousands place
 * value, and the 9Y sprite above 999999. Start fills the values once from the campaign table.
 */
using UnityEngine;
using MonoBehaviour = UnityEngine.MonoBehaviour;

public class essFusionThousands : MonoBehaviour 
{
    /// <summary>
    /// Inspector sprites: N for counts below 1000, 0 to 9 for the thousands digit, and 9Y for
    /// counts above 999999.
    /// </summary>
    public Sprite essFusionThousN, essFusionThous0, essFusionThous1, essFusionThous2, essFusionThous3, essFusionThous4, essFusionThous5, essFusionThous6, essFusionThous7, essFusionThous8, essFusionThous9, essFusionThous9Y;
    /// <summary>
    /// Static, so every instance of this class shares one reference. Start and each Update branch
    /// that runs point it at this object's renderer.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// Place values keep their magnitude: a count of 7654 gives 4, 50, 600 and 7000.
    /// </summary>
    int essOnesValue, essTensValue, essHundsValue, essThousValue, essSize, essClass, essSpeed;
    void Start()
    {
        // A selector of -1 is skipped, so the index keeps its previous value, or 0 before any real
        // selector is read.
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
        // Each line subtracts the lower places from a larger remainder. Trace for 7654: 4; 54 - 4
        // = 50; 654 - 54 = 600; 7654 - 654 = 7000. Counts of 10000 and above wrap: 27654 also
        // gives 7000.
        essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
        essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - (essTensValue + essOnesValue);
        essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - (essHundsValue + essTensValue + essOnesValue);
        // A renderer without a sprite gets the 0 sprite, so something is visible before
        // ChangeSprite first runs.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essFusionThous0;
        }
    }
    void Update()
    {
        // Re-read every frame so a change of selection is reflected immediately.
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
        //CC
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            // At most one of the three branches runs per frame, because 20313 and 20413 exclude
            // each other and the debug branch excludes both. When none runs, the previous place
            // values stay.
            essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
            essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - (essTensValue + essOnesValue);
            essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - (essHundsValue + essTensValue + essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionThous0;
            }
        }
        //CW
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
            essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - (essTensValue + essOnesValue);
            essThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - (essHundsValue + essTensValue + essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionThous0;
            }
        }
        //Debug
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            // Uses the debug table only while extraDebugUnlocked is true and the display value
            // matches neither of the two above.
            essOnesValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
            essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
            essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - (essTensValue + essOnesValue);
            essThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - (essHundsValue + essTensValue + essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionThous0;
            }
        }
        // Called every frame, even when no branch above recomputed the place values.
        ChangeSprite();
    }

    /// <summary>
    /// Each check can overwrite the one before, so order sets priority: count below 1000, then zero
    /// thousands, then digits 1 to 9, then the override above 999999. Only the N, 0 and 9Y checks
    /// test the mode; the digit checks use the last computed essThousValue.
    /// </summary>
    void ChangeSprite()
    {
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionThousN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionThousN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essFusionThousN;
        }

        // Strictly greater than 1000 with a zero thousands place means 10000 or more. For example,
        // 10500 gives 500 - 500 = 0. Exactly 1000 has essThousValue 1000 and is handled by the
        // check for 1.
        if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionThous0;
        }
        if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionThous0;
        }
        if (essThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essFusionThous0;
        }

        // Compared against the full place value (3000 for digit 3), not against the bare digit.
        if (essThousValue == 1000)
        {
            spriteRenderer.sprite = essFusionThous1;
        }

        if (essThousValue == 2000)
        {
            spriteRenderer.sprite = essFusionThous2;
        }

        if (essThousValue == 3000)
        {
            spriteRenderer.sprite = essFusionThous3;
        }

        if (essThousValue == 4000)
        {
            spriteRenderer.sprite = essFusionThous4;
        }

        if (essThousValue == 5000)
        {
            spriteRenderer.sprite = essFusionThous5;
        }

        if (essThousValue == 6000)
        {
            spriteRenderer.sprite = essFusionThous6;
        }

        if (essThousValue == 7000)
        {
            spriteRenderer.sprite = essFusionThous7;
        }

        if (essThousValue == 8000)
        {
            spriteRenderer.sprite = essFusionThous8;
        }

        if (essThousValue == 9000)
        {
            spriteRenderer.sprite = essFusionThous9;
        }

        // Checked last so that it replaces any digit sprite chosen above.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionThous9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionThous9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essFusionThous9Y;
        }
    }
}
