/*
 * Shows one digit of a six-digit readout. It takes the hundred-thousands digit of a counter stored
 * in slot 7 of one of three four-dimensional ScoreCount tables and sets this object's sprite to
 * match. Each frame Update reads the ship selection from mainMenuScript.colonyStatisticsShip into
 * size, class and speed indices. It then chooses the table from ScoreCount.mainMenuDisplayScores:
 * 20313 selects the campaign table, 20413 the warfare table, and any other value the debug table,
 * but only while extraDebugUnlocked is set. The counter is split into place values, and
 * ChangeSprite maps them to a sprite. Start does the split once against the campaign table so the
 * fields hold values before the first Update.
 */
using UnityEngine;

public class essHomingHundredThousands : MonoBehaviour
{
    /// <summary>
    /// N is shown when the counter is below 100000, the numbered sprites match digits 0 to 9, and
    /// 9Y replaces any digit once the counter passes 999999.
    /// </summary>
    public Sprite essHomingHundThousN;
    public Sprite essHomingHundThous0;
    public Sprite essHomingHundThous1;
    public Sprite essHomingHundThous2;
    public Sprite essHomingHundThous3;
    public Sprite essHomingHundThous4;
    public Sprite essHomingHundThous5;
    public Sprite essHomingHundThous6;
    public Sprite essHomingHundThous7;
    public Sprite essHomingHundThous8;
    public Sprite essHomingHundThous9;
    public Sprite essHomingHundThous9Y;
    /// <summary>
    /// Static, so one reference is shared by every instance of this class; Start and each mode
    /// branch in Update fetch it again from this object before ChangeSprite writes to it.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    /// <summary>
    /// These hold place values, not bare digits: each is its digit times its power of ten, so a
    /// counter of 345678 gives 8, 70, 600, 5000, 40000 and 300000.
    /// </summary>
    private int essOnesValue;
    private int essTensValue;
    private int essHundsValue;
    private int essThousValue;
    private int essTenThousValue;
    private int essHundredThousValue;

    /// <summary>
    /// Indices into the first three dimensions of the tables; they start at 0 and keep their last
    /// value whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

    void Start()
    {
        // A -1 entry is skipped, so the previous index (0 before any selection) stays in use
        // instead of being passed to the tables.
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

        // Each line takes the counter modulo the next power of ten and subtracts the lower place
        // values already found, leaving only its own place: for 345678, 345678 % 1000 = 678, minus
        // 70 and 8 gives 600. The lines must run in this order because each uses the results above
        // it.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
        essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
        essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

        // A sprite set in the editor is kept; the 0 sprite is only a fallback for a renderer that
        // starts empty.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHomingHundThous0;
        }
    }

    void Update()
    {
        // Read again every frame so a new ship selection is picked up on the next frame.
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

        // At most one of the three branches below runs per frame, since they test 20313, 20413 and
        // neither. If none runs, for example when extraDebugUnlocked is false in another mode, the
        // place values keep what an earlier frame or Start computed.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
            essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
            essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
            essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essHomingHundThous0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
            essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
            essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
            essHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essHomingHundThous0;
            }
        }

        // Any display value other than the two above uses the debug table, but only when
        // extraDebugUnlocked is set.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
            essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
            essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
            essHundredThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essHomingHundThous0;
            }
        }

        // Runs every frame, whether or not a branch above refreshed the place values.
        ChangeSprite();
    }

    /// <summary>
    /// The sprite is set through independent checks in which a later match overwrites an earlier
    /// one, so order decides priority: N, then 0, then digits 1 to 9, then 9Y last. The N, 0 and 9Y
    /// checks read the selected table directly; the digit checks test only essHundredThousValue and
    /// ignore the mode.
    /// </summary>
    void ChangeSprite()
    {
        // Below 100000 there is no hundred-thousands digit, so N is used; e.g. 99999 gives a place
        // value of 0, and no digit check below matches it.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essHomingHundThousN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essHomingHundThousN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essHomingHundThousN;
        }

        // E.g. a counter of 1050000 leaves 50000 after % 1000000, so the place value is 0 and this
        // sets the 0 sprite before the later checks run.
        if (essHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essHomingHundThous0;
        }

        if (essHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essHomingHundThous0;
        }

        if (essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essHomingHundThous0;
        }

        // Compared against place values, not digits, so 300000 selects sprite 3. Exactly 100000
        // passes neither the N test (it is not below) nor the 0 test, and lands here as 1.
        if (essHundredThousValue == 100000)
        {
            spriteRenderer.sprite = essHomingHundThous1;
        }
        if (essHundredThousValue == 200000)
        {
            spriteRenderer.sprite = essHomingHundThous2;
        }
        if (essHundredThousValue == 300000)
        {
            spriteRenderer.sprite = essHomingHundThous3;
        }
        if (essHundredThousValue == 400000)
        {
            spriteRenderer.sprite = essHomingHundThous4;
        }
        if (essHundredThousValue == 500000)
        {
            spriteRenderer.sprite = essHomingHundThous5;
        }
        if (essHundredThousValue == 600000)
        {
            spriteRenderer.sprite = essHomingHundThous6;
        }
        if (essHundredThousValue == 700000)
        {
            spriteRenderer.sprite = essHomingHundThous7;
        }
        if (essHundredThousValue == 800000)
        {
            spriteRenderer.sprite = essHomingHundThous8;
        }
        if (essHundredThousValue == 900000)
        {
            spriteRenderer.sprite = essHomingHundThous9;
        }

        // Runs last so it wins over every check above: any counter of 1000000 or more shows 9Y in
        // this position, whatever its digit.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essHomingHundThous9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essHomingHundThous9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essHomingHundThous9Y;
        }
    }
}
