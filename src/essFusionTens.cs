/*
 * Shows the tens digit of a stored count as a sprite, following the same per-frame pattern as
 * essFusionTenThousands. Update reads three selector indices from
 * mainMenuScript.colonyStatisticsShip and chooses a ScoreCount table by mainMenuDisplayScores and
 * extraDebugUnlocked. It then extracts the ones and tens place values and calls ChangeSprite.
 * ChangeSprite sets the N sprite below 10, a digit sprite by the tens place value, and the 9Y
 * sprite above 999999. Start fills the values once from the campaign table.
 */
using UnityEngine;
using MonoBehaviour = UnityEngine.MonoBehaviour;

public class essFusionTens : MonoBehaviour {
    public Sprite essFusionTensN, essFusionTens0, essFusionTens1, essFusionTens2, essFusionTens3, essFusionTens4, essFusionTens5, essFusionTens6, essFusionTens7, essFusionTens8, essFusionTens9, essFusionTens9Y;
    /// <summary>
    /// Static, so one reference is shared by every instance of this class. It is reassigned to this
    /// object's renderer in Start and in each Update branch that runs.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// essTensValue holds the tens digit times ten: a count of 47 gives essOnesValue 7 and
    /// essTensValue 40.
    /// </summary>
    int essOnesValue, essTensValue, essSize, essClass, essSpeed;
    void Start() {
    // A selector of -1 leaves the matching index unchanged, so it stays at its default of 0 until
    // a real selector is read.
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
        // Trace for 1234: 1234 % 10 = 4; 1234 % 100 = 34, minus 4 gives 30. The modulo drops all
        // higher places.
        essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
        // If the renderer has no sprite, the 0 sprite is assigned so something is drawn before the
        // first ChangeSprite.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essFusionTens0;
        }
    }
    void Update() {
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
            // At most one of the three branches runs per frame. When none matches, the place
            // values from the previous split are kept.
            essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionTens0;
            }
        }
        //CW
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionTens0;
            }
        }
        //Debug
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			// Any display value other than the two above reads the debug table, but only while
			// extraDebugUnlocked is true.
			essOnesValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
			essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionTens0;
            }
        }
        // Runs every frame, whether or not a branch above updated the place values.
        ChangeSprite();
    }
    
    /// <summary>
    /// The checks run from lowest to highest priority, and later assignments overwrite earlier
    /// ones: count below 10, zero tens, tens 1 to 9, then the override above 999999. Only the N, 0
    /// and 9Y checks are tied to the mode. The digit checks use the last computed essTensValue.
    /// </summary>
    void ChangeSprite() {
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionTensN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionTensN;
    }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {
            spriteRenderer.sprite = essFusionTensN;
        }
        // Greater than 10 with a tens value of 0 means a count of 100 or more with a zero tens
        // place. For example, 105 gives 5 - 5 = 0. Exactly 10 has essTensValue 10 and is handled
        // by the check for 1.
        if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionTens0;
        }
        if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionTens0;
        }
        if (essTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essFusionTens0;
        }
        
        // Compared against the full place value (40 for digit 4), not against the bare digit.
        if (essTensValue == 10)
        {
            spriteRenderer.sprite = essFusionTens1;
        }

        if (essTensValue == 20)
        {
            spriteRenderer.sprite = essFusionTens2;
        }

        if (essTensValue == 30)
        {
            spriteRenderer.sprite = essFusionTens3;
        }

        if (essTensValue == 40)
        {
            spriteRenderer.sprite = essFusionTens4;
        }

        if (essTensValue == 50)
        {
            spriteRenderer.sprite = essFusionTens5;
        }

        if (essTensValue == 60)
        {
            spriteRenderer.sprite = essFusionTens6;
        }

        if (essTensValue == 70)
        {
            spriteRenderer.sprite = essFusionTens7;
        }

        if (essTensValue == 80)
        {
            spriteRenderer.sprite = essFusionTens8;
        }

        if (essTensValue == 90)
        {
            spriteRenderer.sprite = essFusionTens9;
        }

        // Checked last so that it replaces whatever digit sprite was chosen above.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essFusionTens9Y;
		}
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essFusionTens9Y;
		}
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {
			spriteRenderer.sprite = essFusionTens9Y;
		}
    }
}
