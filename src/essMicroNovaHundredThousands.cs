/*
 * Shows the hundred-thousands digit of one power-up count as a sprite, for the ship picked by
 * three indices from mainMenuScript.colonyStatisticsShip. The count at index 9 of the last
 * dimension is split into place values. It is read from colonyCampaignEntityPowerUps,
 * colonyWarfareEntityPowerUps or debugEntityPowerUps, depending on
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked. Update refreshes these values and calls
 * ChangeSprite every frame. ChangeSprite's independent if blocks overwrite one another, so the
 * last test that holds decides whether N, 0, a digit or 9Y is shown.
 */
using UnityEngine;
public class essMicroNovaHundredThousands : MonoBehaviour
{
    /// <summary>
    /// Sprites set in the Inspector: N for counts below 100000, 0 to 9 for the hundred-thousands
    /// place, and 9Y for any count above 999999.
    /// </summary>
    public Sprite essMicroNovaHundThousN;
    public Sprite essMicroNovaHundThous0;
    public Sprite essMicroNovaHundThous1;
    public Sprite essMicroNovaHundThous2;
    public Sprite essMicroNovaHundThous3;
    public Sprite essMicroNovaHundThous4;
    public Sprite essMicroNovaHundThous5;
    public Sprite essMicroNovaHundThous6;
    public Sprite essMicroNovaHundThous7;
    public Sprite essMicroNovaHundThous8;
    public Sprite essMicroNovaHundThous9;
    public Sprite essMicroNovaHundThous9Y;
    private static SpriteRenderer spriteRenderer;
    /// <summary>
    /// The place fields hold scaled place values, not bare digits. For 345678 the steps below give
    /// 8, 70, 600, 5000, 40000 and 300000, and ChangeSprite compares against 100000, 200000 and so
    /// on.
    /// </summary>
    private int essOnesValue = 0;
    private int essTensValue = 0;
    private int essHundsValue = 0;
    private int essThousValue = 0;
    private int essTenThousValue = 0;
    private int essHundredThousValue = 0;
    /// <summary>
    /// Indices into the first three dimensions of the count arrays. They start at 0 and keep their
    /// last value whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize = 0;
    private int essClass = 0;
    private int essSpeed = 0;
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
        // Start always reads the campaign array, whatever mainMenuDisplayScores holds; Update
        // recomputes from the array chosen by the current mode.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
        // Subtracting the lower places leaves only this place: 345678 % 100 is 78, and 78 minus 8
        // gives 70.
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100) - essOnesValue;
        essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000) - essTensValue - essOnesValue;
        essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000) - essHundsValue - essTensValue - essOnesValue;
        essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
        // The % 1000000 drops everything above the hundred-thousands place, so 1234567 gives
        // 234567 minus 34567, which is 200000. Counts past 999999 are then handled by the 9Y
        // checks in ChangeSprite.
        essHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essMicroNovaHundThous0;
        }
    }
    /// <summary>
    /// The indices are refreshed first. Then at most one branch runs, since their mode tests
    /// exclude each other; with none true, the place fields keep their old values.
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
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000) - essTensValue - essOnesValue;
            essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000) - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
            essHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essMicroNovaHundThous0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000) - essTensValue - essOnesValue;
            essThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000) - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
            essHundredThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essMicroNovaHundThous0;
            }
        }
        // This branch needs a mode other than 20313 and 20413 and extraDebugUnlocked set;
        // otherwise no array is read this frame.
        if (ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000) - essTensValue - essOnesValue;
            essThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000) - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
            essHundredThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essMicroNovaHundThous0;
            }
        }
        // ChangeSprite runs every frame, even when no branch above ran, using the last computed
        // place value and the current arrays.
        ChangeSprite();
    }
    /// <summary>
    /// Each block assigns the sprite when its own test holds, so order decides the result: the N
    /// and 0 blocks run first, the digit blocks next and the 9Y blocks last, each later match
    /// replacing the one before.
    /// </summary>
    void ChangeSprite()
    {
        #region campaign
        // Below 100000 the hundred-thousands place is 0 for a non-negative count, so no digit
        // block below replaces this N sprite. A negative count also lands here, since its place
        // values come out negative and match no digit.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essMicroNovaHundThousN;
        }
        // A count above 100000 with a zero place occurs only from 1000000 up. For example, 1050000
        // gives a place value of 0, and the 9Y checks at the end then replace this 0 sprite.
        // Exactly 100000 passes neither test here and is drawn by the 1 block.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 100000 &&
            essHundredThousValue == 0 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essMicroNovaHundThous0;
        }
        #endregion campaign
        #region warfare
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essMicroNovaHundThousN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 100000 &&
            essHundredThousValue == 0 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essMicroNovaHundThous0;
        }
        #endregion warfare
        #region extraMiser
        // The debug blocks repeat the same two tests on debugEntityPowerUps and apply only under
        // the same mode and unlock conditions as the debug branch in Update.
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 100000 &&
            ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essMicroNovaHundThousN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 100000 &&
            essHundredThousValue == 0 &&
            ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essMicroNovaHundThous0;
        }
        #endregion extraMiser
        // The digit blocks ignore the mode and only compare the stored place value; for example,
        // 300000 selects the 3 sprite.
        if (essHundredThousValue == 100000)
        {
            spriteRenderer.sprite = essMicroNovaHundThous1;
        }
        if (essHundredThousValue == 200000)
        {
            spriteRenderer.sprite = essMicroNovaHundThous2;
        }
        if (essHundredThousValue == 300000)
        {
            spriteRenderer.sprite = essMicroNovaHundThous3;
        }
        if (essHundredThousValue == 400000)
        {
            spriteRenderer.sprite = essMicroNovaHundThous4;
        }
        if (essHundredThousValue == 500000)
        {
            spriteRenderer.sprite = essMicroNovaHundThous5;
        }
        if (essHundredThousValue == 600000)
        {
            spriteRenderer.sprite = essMicroNovaHundThous6;
        }
        if (essHundredThousValue == 700000)
        {
            spriteRenderer.sprite = essMicroNovaHundThous7;
        }
        if (essHundredThousValue == 800000)
        {
            spriteRenderer.sprite = essMicroNovaHundThous8;
        }
        if (essHundredThousValue == 900000)
        {
            spriteRenderer.sprite = essMicroNovaHundThous9;
        }
        // These final checks replace any digit sprite once the selected count exceeds 999999, so
        // 1234567 ends on 9Y rather than on the 2 chosen above.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essMicroNovaHundThous9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essMicroNovaHundThous9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 &&
            ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essMicroNovaHundThous9Y;
        }
    }
}
