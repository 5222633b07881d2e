/*
 * Shows the ten-thousands digit of one stored count as a sprite on this object's SpriteRenderer.
 * Each frame, Update copies three selector indices from mainMenuScript.colonyStatisticsShip,
 * skipping any that are -1. It then picks one ScoreCount table according to
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked, splits the selected entry into place
 * values, and calls ChangeSprite. ChangeSprite maps the ten-thousands place value to one of the
 * public sprites, with separate sprites for counts below 10000 and above 999999. Start does the
 * same split once from the campaign table, so the fields hold values before the first frame.
 */
using UnityEngine;
using MonoBehaviour = UnityEngine.MonoBehaviour;

public class essFusionTenThousands : MonoBehaviour {
    /// <summary>
    /// Sprites set in the Inspector. ChangeSprite assigns the N sprite while the count is below
    /// 10000, the 0 to 9 sprites by the ten-thousands place value, and the 9Y sprite once the count
    /// exceeds 999999.
    /// </summary>
    public Sprite essFusionTenThousN, essFusionTenThous0, essFusionTenThous1, essFusionTenThous2, essFusionTenThous3, essFusionTenThous4, essFusionTenThous5, essFusionTenThous6, essFusionTenThous7, essFusionTenThous8, essFusionTenThous9, essFusionTenThous9Y;
    /// <summary>
    /// Static, so one reference is shared by every instance of this class. Start and each Update
    /// branch that runs reassign it to this object's own SpriteRenderer.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// Place values keep their magnitude rather than being single digits: for 34567 they are 7, 60,
    /// 500, 4000 and 30000. essSize, essClass and essSpeed index the first three dimensions of the
    /// ScoreCount tables and stay 0 until a selector other than -1 is read.
    /// </summary>
    int essOnesValue, essTensValue, essHundsValue, essThousValue, essTenThousValue, essSize, essClass, essSpeed;
    void Start() {
        // A selector of -1 leaves the matching index unchanged, which on the first read means the
        // field default of 0.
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
        // Each place value is the remainder at that power of ten minus the lower places already
        // found. Trace for 34567: 7; 67 - 7 = 60; 567 - 67 = 500; 4567 - 567 = 4000; 34567 - 4567
        // = 30000. Start reads only the campaign table, whatever mode is active.
        essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
        essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - (essTensValue + essOnesValue);
        essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - (essHundsValue + essTensValue + essOnesValue);
        // Counts of 100000 and above wrap rather than clamp: 250000 % 100000 is 50000, minus 0 for
        // the lower places, so the sprite for 5 is chosen.
        essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000) - (essThousValue + essHundsValue + essTensValue + essOnesValue);
        // If the renderer has no sprite yet, it gets the 0 sprite, so something is drawn before
        // ChangeSprite first runs.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essFusionTenThous0;
        }
    }
    void Update() {
    // The indices are refreshed every frame, so a change of selection in mainMenuScript shows on
    // the next frame.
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
            // each other and the third branch requires neither. When none runs, the place values
            // keep their previous contents.
            essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
            essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - (essTensValue + essOnesValue);
            essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - (essHundsValue + essTensValue + essOnesValue);
            essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000) - (essThousValue + essHundsValue + essTensValue + essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionTenThous0;
            }
        }
        //CW
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
            essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - (essTensValue + essOnesValue);
            essThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - (essHundsValue + essTensValue + essOnesValue);
            essTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000) - (essThousValue + essHundsValue + essTensValue + essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionTenThous0;
            }
        }
        //Debug
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			// The debug table is used for any other display value, but only while
			// extraDebugUnlocked is true.
			essOnesValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10);
			essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - (essOnesValue);
			essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - (essTensValue + essOnesValue);
			essThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - (essHundsValue + essTensValue + essOnesValue);
			essTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000) - (essThousValue + essHundsValue + essTensValue + essOnesValue);
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essFusionTenThous0;
            }
        }
        // Called every frame, even when no branch above ran.
        ChangeSprite();
    }
    
    /// <summary>
    /// Later assignments overwrite earlier ones, so the checks run from lowest to highest priority:
    /// count below 10000, then zero digit, then digits 1 to 9, then the override above 999999. Only
    /// the N, 0 and 9Y checks test the mode. The digit checks read whichever table was last split.
    /// </summary>
    void ChangeSprite() {
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionTenThousN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionTenThousN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essFusionTenThousN;
        }

        // Strictly greater than 10000: a count of exactly 10000 has essTenThousValue 10000 and is
        // handled by the check for 1. A zero digit above 10000 first appears at 100000; for
        // example, 104321 gives 0 here.
        if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionTenThous0;
        }
        if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionTenThous0;
        }
        if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essFusionTenThous0;
        }

        // Each comparison is against the full place value (30000 for digit 3), not against the
        // bare digit.
        if (essTenThousValue == 10000)
        {
            spriteRenderer.sprite = essFusionTenThous1;
        }

        if (essTenThousValue == 20000)
        {
            spriteRenderer.sprite = essFusionTenThous2;
        }

        if (essTenThousValue == 30000)
        {
            spriteRenderer.sprite = essFusionTenThous3;
        }

        if (essTenThousValue == 40000)
        {
            spriteRenderer.sprite = essFusionTenThous4;
        }

        if (essTenThousValue == 50000)
        {
            spriteRenderer.sprite = essFusionTenThous5;
        }

        if (essTenThousValue == 60000)
        {
            spriteRenderer.sprite = essFusionTenThous6;
        }

        if (essTenThousValue == 70000)
        {
            spriteRenderer.sprite = essFusionTenThous7;
        }

        if (essTenThousValue == 80000)
        {
            spriteRenderer.sprite = essFusionTenThous8;
        }

        if (essTenThousValue == 90000)
        {
            spriteRenderer.sprite = essFusionTenThous9;
        }

        // Checked last so that it replaces any digit sprite. For example, 1000000 would otherwise
        // wrap to a place value of 0.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essFusionTenThous9Y;
		}
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essFusionTenThous9Y;
		}
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true) {
			spriteRenderer.sprite = essFusionTenThous9Y;
		}
    }
}
