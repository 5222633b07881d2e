/*
 * Shows the ten-thousands digit of a colony statistic as a sprite on this object's SpriteRenderer.
 * Each frame, Update reads three table indices from mainMenuScript.colonyStatisticsShip and picks
 * one of three ScoreCount tables using ScoreCount.mainMenuDisplayScores and extraDebugUnlocked. It
 * splits the chosen value into place values and then calls ChangeSprite. ChangeSprite runs a chain
 * of independent checks in which a later match replaces an earlier one, so the order of the checks
 * decides which sprite is finally shown. Start does the same split once against the campaign table
 * and gives the renderer the 0 sprite if it has none.
 */
using UnityEngine;

public class essTotalTenThousands : MonoBehaviour
{

    /// <summary>
    /// Used when the chosen statistic is below 10000, because such a number has no ten-thousands
    /// digit to show.
    /// </summary>
    public Sprite essTotalTenThousN;  // N

    public Sprite essTotalTenThous0; // 0

    public Sprite essTotalTenThous1; // 1

    public Sprite essTotalTenThous2; // 2

    public Sprite essTotalTenThous3; // 3

    public Sprite essTotalTenThous4; // 4

    public Sprite essTotalTenThous5; // 5

    public Sprite essTotalTenThous6; // 6

    public Sprite essTotalTenThous7; // 7

    public Sprite essTotalTenThous8; // 8

    public Sprite essTotalTenThous9; // 9

    /// <summary>
    /// Assigned last in ChangeSprite when the chosen statistic exceeds 99999999999, so it replaces
    /// any digit sprite picked earlier in the same call.
    /// </summary>
    public Sprite essTotalTenThous9Y; // .

    /// <summary>
    /// Static, so all instances of this class share one renderer reference, and each instance's
    /// Start overwrites it with that instance's own component.
    /// </summary>
    static SpriteRenderer spriteRenderer;

    /// <summary>
    /// These hold place values, not single digits: for 123456, ones is 6, tens 50, hundreds 400,
    /// thousands 3000 and ten-thousands 20000. Only the ten-thousands value is read by
    /// ChangeSprite; the lower places exist to be subtracted.
    /// </summary>
    int essTotalOnesValue;
    int essTotalTensValue;
    int essTotalHundsValue;
    int essTotalThousValue;
    int essTotalTenThousValue;
    /// <summary>
    /// Indices into the three-dimensional statistics tables. They start at 0 and keep their last
    /// value whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    int essSize;
    int essClass;
    int essSpeed;

    void Start()
    {
        // An entry of -1 skips the assignment, so that dimension is read at its previous index, or
        // at 0 if it was never set.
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

        // Start always reads the campaign table, whatever the display mode. The values are
        // recomputed from the table for the current mode on the first Update.
        essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10; // 9
        essTotalTensValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
        essTotalHundsValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue; // 900
        essTotalThousValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10000) - essTotalHundsValue - essTotalTensValue - essTotalOnesValue; // 9000
        // Worked example: for 123456, 123456 % 100000 is 23456, and subtracting 3000, 400, 50 and
        // 6 leaves 20000, which ChangeSprite maps to the 2 sprite. Any digits above the
        // ten-thousands place are dropped by the modulo.
        essTotalTenThousValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100000) - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue; // 90000


        // Only fills an empty renderer, so a sprite assigned in the scene is kept until the first
        // ChangeSprite call.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essTotalTenThous0;
        }
    }

    void Update()
    {
        // The indices are refreshed every frame, so a change to colonyStatisticsShip is shown on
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

        // Mode 20313 reads colonyCampaignStatistics and 20413 reads colonyWarfareStatistics. Any
        // other mode reads debugStatistics, but only while extraDebugUnlocked is set. When none of
        // these branches runs, the place values keep what was last computed.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10; // 9
            essTotalTensValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
            essTotalHundsValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue; // 900
            essTotalThousValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10000) - essTotalHundsValue -
                                 essTotalTensValue - essTotalOnesValue; // 9000
            essTotalTenThousValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100000) - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue; // 90000
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essTotalOnesValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 10; // 9
            essTotalTensValue = (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
            essTotalHundsValue = (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue; // 900
            essTotalThousValue = (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 10000) - essTotalHundsValue -
                                 essTotalTensValue - essTotalOnesValue; // 9000
            essTotalTenThousValue = (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 100000) - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue; // 90000
        }

        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essTotalOnesValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 10; // 9
            essTotalTensValue = (ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
            essTotalHundsValue = (ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue; // 900
            essTotalThousValue = (ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 10000) - essTotalHundsValue -
                                 essTotalTensValue - essTotalOnesValue; // 9000
            essTotalTenThousValue = (ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 100000) - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue; // 90000
        }

        // Called every frame, even when no table branch above has run.
        ChangeSprite();

    }

    /// <summary>
    /// Runs every check in turn, and each match overwrites the sprite, so the last matching check
    /// wins. The N, 0 and overflow checks test the display mode themselves, while the digit checks
    /// test only essTotalTenThousValue.
    /// </summary>
    void ChangeSprite()

    {
        // Below 10000 the place value is 0, so the N sprite is set. The 0-sprite checks further
        // down require a value above 10000, so they do not replace it. A negative statistic also
        // ends here, because C# % keeps the sign and no digit check matches a negative place
        // value.
        if (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essTotalTenThousN;
        }

        if (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalTenThousN;
        }

        if (ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essTotalTenThousN;
        }

        // Handles a zero digit inside a larger number. For example, 105000 % 100000 is 5000, which
        // leaves a place value of 0, so the 0 sprite is shown. A value of exactly 10000 fails this
        // test and instead matches the 10000 check below, giving the 1 sprite.
        if (essTotalTenThousValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essTotalTenThous0;
        }

        if (essTotalTenThousValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalTenThous0;
        }

        if (essTotalTenThousValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 10000 && (ScoreCount.mainMenuDisplayScores != 20313 &&
             ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked))
        {
            spriteRenderer.sprite = essTotalTenThous0;
        }
        // The digit checks do not test the display mode, so they act on whatever place value
        // Update last stored.
        if (essTotalTenThousValue == 10000)
        {
            spriteRenderer.sprite = essTotalTenThous1;
        }
        if (essTotalTenThousValue == 20000)
        {
            spriteRenderer.sprite = essTotalTenThous2;
        }
        if (essTotalTenThousValue == 30000)
        {
            spriteRenderer.sprite = essTotalTenThous3;
        }
        if (essTotalTenThousValue == 40000)
        {
            spriteRenderer.sprite = essTotalTenThous4;
        }
        if (essTotalTenThousValue == 50000)
        {
            spriteRenderer.sprite = essTotalTenThous5;
        }
        if (essTotalTenThousValue == 60000)
        {
            spriteRenderer.sprite = essTotalTenThous6;
        }
        if (essTotalTenThousValue == 70000)
        {
            spriteRenderer.sprite = essTotalTenThous7;
        }
        if (essTotalTenThousValue == 80000)
        {
            spriteRenderer.sprite = essTotalTenThous8;
        }
        if (essTotalTenThousValue == 90000)
        {
            spriteRenderer.sprite = essTotalTenThous9;
        }
        // Checked after every digit check so that it overrides them.
        if (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essTotalTenThous9Y;
        }
        if (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalTenThous9Y;
        }
        if (ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413
        && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essTotalTenThous9Y;
        }

    }

}
