/*
 * Draws the hundred-thousands digit of one stored count as a sprite. Each frame, Update reads
 * three indices from mainMenuScript.colonyStatisticsShip and picks one of three ScoreCount tables
 * by the value of ScoreCount.mainMenuDisplayScores. It then splits the entry at slot 6 of that
 * table into place values, and ChangeSprite maps the hundred-thousands place to one of the
 * serialized sprites. Start does the same split from the campaign table only and sets a fallback
 * sprite, but draws no digit itself.
 */
using UnityEngine;



public class essXenonHundredThousands : MonoBehaviour
{
    /// <summary>
    /// Shown when the count is below 100000, so the place has no digit; the 9Y sprite below
    /// replaces the digit once the count exceeds 999999.
    /// </summary>
    public Sprite essXenonHundThousN;
    public Sprite essXenonHundThous0;
    public Sprite essXenonHundThous1;
    public Sprite essXenonHundThous2;
    public Sprite essXenonHundThous3;
    public Sprite essXenonHundThous4;
    public Sprite essXenonHundThous5;
    public Sprite essXenonHundThous6;
    public Sprite essXenonHundThous7;
    public Sprite essXenonHundThous8;
    public Sprite essXenonHundThous9;
    public Sprite essXenonHundThous9Y;
    /// <summary>
    /// Static, so all instances of this class share one renderer reference. Each branch in Update
    /// reassigns it from this object before ChangeSprite runs; if no branch runs, ChangeSprite
    /// writes to whichever renderer was stored last.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// Each place field holds the digit times its place value, not the bare digit: for 347 the
    /// ones, tens and hundreds fields hold 7, 40 and 300.
    /// </summary>
    int essOnesValue;
    int essTensValue;
    int essHundsValue;
    int essThousValue;
    int essTenThousValue;
    int essHundredThousValue;
    /// <summary>
    /// Indices into the first three dimensions of the ScoreCount tables; they start at 0 and keep
    /// their last value whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    int essSize;
    int essClass;
    int essSpeed;

    void Start()
    {

        // A -1 entry leaves the index unchanged, which at this point means the default 0.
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

        // Each place is the remainder for the next power of ten minus all lower places. For
        // 1234567 that gives ones 7, tens 60, hundreds 500, thousands 4000 and ten-thousands
        // 30000; hundred-thousands is 234567 minus 34567, giving 200000.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essOnesValue;
        essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essTensValue - essOnesValue;
        essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10000) - essHundsValue - essTensValue - essOnesValue;
        essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
        essHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

        // Start only fills in essXenonHundThous0 when the renderer has no sprite; the digit itself
        // appears once Update calls ChangeSprite.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essXenonHundThous0;
        }
    }

    void Update()
    {

        // The indices are reread every frame, so the split below uses the current entries of
        // colonyStatisticsShip.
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

        // Mode 20313 reads colonyCampaignEntityPowerUps, with the same split and fallback as in
        // Start.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essTensValue - essOnesValue;
            essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10000) - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
            essHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonHundThous0;
            }
        }

        // Mode 20413 reads colonyWarfareEntityPowerUps instead.
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essTensValue - essOnesValue;
            essThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 10000) - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
            essHundredThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonHundThous0;
            }
        }

        // Any other mode uses debugEntityPowerUps, but only while extraDebugUnlocked is set.
        // Otherwise none of the three branches runs, and the place fields keep their previous
        // values, which ChangeSprite still reads.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
            essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essTensValue - essOnesValue;
            essThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 10000) - essHundsValue - essTensValue - essOnesValue;
            essTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
            essHundredThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonHundThous0;
            }
        }


        // Called every frame whichever branch ran, so the sprite is redrawn from the current place
        // fields.
        ChangeSprite();

    }

    /// <summary>
    /// Applies the rules in order, and the last matching assignment wins: the N sprite below
    /// 100000, the 0 sprite when the place is zero above 100000, the digit sprite for each multiple
    /// of 100000, then 9Y above 999999. For 1234567 the place is 200000, so sprite 2 is set and
    /// then replaced by 9Y.
    /// </summary>
    void ChangeSprite()
    {

        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonHundThousN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonHundThousN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonHundThousN;
        }

        // At exactly 100000 neither this rule nor the N rule fires, but the place value 100000
        // selects sprite 1 below. A zero place with a larger count comes from values such as
        // 1050000.
        if (essHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonHundThous0;
        }

        if (essHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonHundThous0;
        }

        if (essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonHundThous0;
        }

        // The digit checks do not test the mode, so they apply to whichever table last filled
        // essHundredThousValue.
        if (essHundredThousValue == 100000)
        {
            spriteRenderer.sprite = essXenonHundThous1;
        }

        if (essHundredThousValue == 200000)
        {
            spriteRenderer.sprite = essXenonHundThous2;
        }

        if (essHundredThousValue == 300000)
        {
            spriteRenderer.sprite = essXenonHundThous3;
        }

        if (essHundredThousValue == 400000)
        {
            spriteRenderer.sprite = essXenonHundThous4;
        }

        if (essHundredThousValue == 500000)
        {
            spriteRenderer.sprite = essXenonHundThous5;
        }

        if (essHundredThousValue == 600000)
        {
            spriteRenderer.sprite = essXenonHundThous6;
        }

        if (essHundredThousValue == 700000)
        {
            spriteRenderer.sprite = essXenonHundThous7;
        }

        if (essHundredThousValue == 800000)
        {
            spriteRenderer.sprite = essXenonHundThous8;
        }

        if (essHundredThousValue == 900000)
        {
            spriteRenderer.sprite = essXenonHundThous9;
        }

        // Checked last so that counts wider than six digits show 9Y in place of the digit left
        // after the modulo drops the millions.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonHundThous9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonHundThous9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonHundThous9Y;
        }
    }

}
