/*
 * Shows the hundred-thousands place of one count as a sprite. The count is the entry at index 4 of
 * the last dimension of a ScoreCount power-up table, for the ship chosen in
 * mainMenuScript.colonyStatisticsShip. ScoreCount.mainMenuDisplayScores picks the table: 20313
 * reads the campaign table, 20413 the warfare table, and any other value reads the debug table,
 * but only when extraDebugUnlocked is set. Start seeds the place values from the campaign table
 * and a default sprite. Each Update re-reads the ship indices, recomputes the place values for the
 * active table, and then calls ChangeSprite to choose the sprite.
 */
using UnityEngine;

public class essGammaHundredThousands : MonoBehaviour
{
    /// <summary>
    /// These sprites are left null here, so they must be set on the component. N is shown for
    /// counts below 100000, 0 to 9 match the place value, and 9Y is shown once the count exceeds
    /// 999999.
    /// </summary>
    public Sprite essGammaHundThousN = null;
    public Sprite essGammaHundThous0 = null;
    public Sprite essGammaHundThous1 = null;
    public Sprite essGammaHundThous2 = null;
    public Sprite essGammaHundThous3 = null;
    public Sprite essGammaHundThous4 = null;
    public Sprite essGammaHundThous5 = null;
    public Sprite essGammaHundThous6 = null;
    public Sprite essGammaHundThous7 = null;
    public Sprite essGammaHundThous8 = null;
    public Sprite essGammaHundThous9 = null;
    public Sprite essGammaHundThous9Y = null;

    /// <summary>
    /// Static, so every instance of this class shares one reference. Start and each active Update
    /// branch fetch this object's own renderer again before ChangeSprite writes to it.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// These are place values, not bare digits: each holds its digit times its place. For 345678
    /// the tens field is 70 and essHundredThousValue is 300000.
    /// </summary>
    private int essOnesValue, essTensValue, essHundsValue, essThousValue, essTenThousValue, essHundredThousValue;
    /// <summary>
    /// Indices into the first three dimensions of the power-up tables. They start at 0 and keep
    /// their last value whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize, essClass, essSpeed;

    void Start()
    {
        // A -1 entry leaves the index unchanged, so before any ship is selected the index stays 0.
        if (mainMenuScript.colonyStatisticsShip[0] != -1)
            essSize = mainMenuScript.colonyStatisticsShip[0];
        if (mainMenuScript.colonyStatisticsShip[1] != -1)
            essClass = mainMenuScript.colonyStatisticsShip[1];
        if (mainMenuScript.colonyStatisticsShip[2] != -1)
            essSpeed = mainMenuScript.colonyStatisticsShip[2];

        // Each place is the count modulo the next power of ten, minus the lower places already
        // found. For 345678: ones 8, tens 78-8=70, hundreds 678-78=600, thousands 5678-678=5000,
        // ten-thousands 45678-5678=40000, hundred-thousands 345678-45678=300000. Counts from
        // 1000000 up wrap, so 1050000 gives 0 here.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
        essTensValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 100) - essOnesValue);
        essHundsValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000) - essTensValue - essOnesValue);
        essThousValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10000) - essHundsValue - essTensValue - essOnesValue);
        essTenThousValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue);
        essHundredThousValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue);

        // Only a missing sprite is replaced; a sprite already on the renderer stays until
        // ChangeSprite runs in Update.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essGammaHundThous0;
        }
    }

    void Update()
    {
        // The indices are re-read every frame, so the display follows a change of ship without
        // restarting the component.
        if (mainMenuScript.colonyStatisticsShip[0] != -1)
            essSize = mainMenuScript.colonyStatisticsShip[0];
        if (mainMenuScript.colonyStatisticsShip[1] != -1)
            essClass = mainMenuScript.colonyStatisticsShip[1];
        if (mainMenuScript.colonyStatisticsShip[2] != -1)
            essSpeed = mainMenuScript.colonyStatisticsShip[2];

        // 20313 selects the campaign table.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            essTensValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 100) - essOnesValue);
            essHundsValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000) - essTensValue - essOnesValue);
            essThousValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10000) - essHundsValue - essTensValue - essOnesValue);
            essTenThousValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue);
            essHundredThousValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essGammaHundThous0;
            }
        }
        // 20413 selects the warfare table. The three branches exclude each other, because the
        // debug branch needs a value other than both.
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            essTensValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 100) - essOnesValue);
            essHundsValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000) - essTensValue - essOnesValue);
            essThousValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 10000) - essHundsValue - essTensValue - essOnesValue);
            essTenThousValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue);
            essHundredThousValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essGammaHundThous0;
            }
        }
        // Any other display value uses the debug table, but only with extraDebugUnlocked. When
        // that flag is off, no branch runs and the place fields keep their previous values.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            essTensValue = ((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 100) - essOnesValue);
            essHundsValue = ((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000) - essTensValue - essOnesValue);
            essThousValue = ((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 10000) - essHundsValue - essTensValue - essOnesValue);
            essTenThousValue = ((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue);
            essHundredThousValue = ((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essGammaHundThous0;
            }
        }

        // Runs every frame even when no branch above ran. In that case the place checks in
        // ChangeSprite act on the last computed essHundredThousValue.
        ChangeSprite();
    }

    /// <summary>
    /// Picks the sprite through independent ifs, so a later match overwrites an earlier one and the
    /// last matching check wins. The N, 0 and 9Y checks test the raw count of the active table; the
    /// 1 to 9 checks test essHundredThousValue in any mode.
    /// </summary>
    private void ChangeSprite()
    {
        //no gamma ray gun
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
            spriteRenderer.sprite = essGammaHundThousN;
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
            spriteRenderer.sprite = essGammaHundThousN;
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
            spriteRenderer.sprite = essGammaHundThousN;

        //gamma ray gun
        if (essHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
            spriteRenderer.sprite = essGammaHundThous0;
        // The 0 sprite needs a zero hundred-thousands place and a count above 100000. That only
        // happens from 1000000 up, for example 1050000, and the 9Y check below then replaces it.
        if (essHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
            spriteRenderer.sprite = essGammaHundThous0;
        if (essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
            spriteRenderer.sprite = essGammaHundThous0;
        // Below 100000 the place value is 0, so none of these checks fire and N stays. Exactly
        // 100000 is neither below nor above 100000, so it reaches this check and shows 1. A count
        // of 345678 gives 300000 and shows 3.
        if (essHundredThousValue == 100000)
            spriteRenderer.sprite = essGammaHundThous1;
        if (essHundredThousValue == 200000)
            spriteRenderer.sprite = essGammaHundThous2;
        if (essHundredThousValue == 300000)
            spriteRenderer.sprite = essGammaHundThous3;
        if (essHundredThousValue == 400000)
            spriteRenderer.sprite = essGammaHundThous4;
        if (essHundredThousValue == 500000)
            spriteRenderer.sprite = essGammaHundThous5;
        if (essHundredThousValue == 600000)
            spriteRenderer.sprite = essGammaHundThous6;
        if (essHundredThousValue == 700000)
            spriteRenderer.sprite = essGammaHundThous7;
        if (essHundredThousValue == 800000)
            spriteRenderer.sprite = essGammaHundThous8;
        if (essHundredThousValue == 900000)
            spriteRenderer.sprite = essGammaHundThous9;
        // Checked last, so any count above 999999 shows 9Y whatever the place checks chose.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
            spriteRenderer.sprite = essGammaHundThous9Y;
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
            spriteRenderer.sprite = essGammaHundThous9Y;
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
            spriteRenderer.sprite = essGammaHundThous9Y;
    }
}
