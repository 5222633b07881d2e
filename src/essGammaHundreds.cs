/*
 * Shows the hundreds place of the entry at index 4 of the last dimension of a ScoreCount power-up
 * table, for the selected ship, as a sprite. Ship indices come from
 * mainMenuScript.colonyStatisticsShip. ScoreCount.mainMenuDisplayScores chooses the table: 20313
 * for campaign, 20413 for warfare, and otherwise debug when extraDebugUnlocked is set. Start seeds
 * the place values from the campaign table. Update recomputes them for the active table and calls
 * ChangeSprite every frame.
 */
using UnityEngine;

public class essGammaHundreds : MonoBehaviour
{
    /// <summary>
    /// These sprites are left null here and must be set on the component. N is shown for counts
    /// below 100, 0 to 9 match the hundreds place, and 9Y is shown once the count exceeds 999999.
    /// </summary>
    public Sprite essGammaHundredsN = null;
    public Sprite essGammaHundreds0 = null;
    public Sprite essGammaHundreds1 = null;
    public Sprite essGammaHundreds2 = null;
    public Sprite essGammaHundreds3 = null;
    public Sprite essGammaHundreds4 = null;
    public Sprite essGammaHundreds5 = null;
    public Sprite essGammaHundreds6 = null;
    public Sprite essGammaHundreds7 = null;
    public Sprite essGammaHundreds8 = null;
    public Sprite essGammaHundreds9 = null;
    public Sprite essGammaHundreds9Y = null;

    /// <summary>
    /// Static, so all instances of this class share one reference. Each active Update branch
    /// fetches this object's own renderer again before ChangeSprite uses it.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// These hold place values: for 1234, ones is 4, tens is 34-4=30 and hundreds is 234-34=200.
    /// </summary>
    private int essOnesValue, essTensValue, essHundsValue;
    /// <summary>
    /// Table indices that start at 0 and keep their last value while the matching
    /// colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize, essClass, essSpeed;

    void Start()
    {
        // A -1 entry leaves the index as it was.
        if (mainMenuScript.colonyStatisticsShip[0] != -1)
            essSize = mainMenuScript.colonyStatisticsShip[0];
        if (mainMenuScript.colonyStatisticsShip[1] != -1)
            essClass = mainMenuScript.colonyStatisticsShip[1];
        if (mainMenuScript.colonyStatisticsShip[2] != -1)
            essSpeed = mainMenuScript.colonyStatisticsShip[2];

        // Each place is the count modulo the next power of ten, minus the lower places. For 5678:
        // 8, then 78-8=70, then 678-78=600.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
        essTensValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 100) - essOnesValue);
        essHundsValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000) - essTensValue - essOnesValue);

        // A sprite already on the renderer is kept; only a null one gets the 0 sprite.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essGammaHundreds0;
        }
    }

    void Update()
    {
        if (mainMenuScript.colonyStatisticsShip[0] != -1)
            essSize = mainMenuScript.colonyStatisticsShip[0];
        if (mainMenuScript.colonyStatisticsShip[1] != -1)
            essClass = mainMenuScript.colonyStatisticsShip[1];
        if (mainMenuScript.colonyStatisticsShip[2] != -1)
            essSpeed = mainMenuScript.colonyStatisticsShip[2];

        // Campaign table for display value 20313.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            essTensValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 100) - essOnesValue);
            essHundsValue = ((ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000) - essTensValue - essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essGammaHundreds0;
            }
        }
        // Warfare table for display value 20413.
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            essTensValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 100) - essOnesValue);
            essHundsValue = ((ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000) - essTensValue - essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essGammaHundreds0;
            }
        }
        // Debug table for any other display value, only with extraDebugUnlocked. Without that
        // flag, no branch runs and the fields keep their previous values.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            essTensValue = ((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 100) - essOnesValue);
            essHundsValue = ((ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000) - essTensValue - essOnesValue);

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essGammaHundreds0;
            }
        }

        // Called every frame, even when no branch above updated the place values.
        ChangeSprite();
    }

    /// <summary>
    /// Independent ifs run in order, so the last match sets the sprite. N and 9Y depend on the raw
    /// count of the active table; the 1 to 9 checks read essHundsValue in any mode.
    /// </summary>
    private void ChangeSprite()
    {
        //no gamma ray gun
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
            spriteRenderer.sprite = essGammaHundredsN;
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
            spriteRenderer.sprite = essGammaHundredsN;
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
            spriteRenderer.sprite = essGammaHundredsN;

        //gamma ray gun
        if (essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
            spriteRenderer.sprite = essGammaHundreds0;
        // The 0 sprite needs a zero hundreds place and a count above 100. For example, 1050 % 1000
        // is 50, so the hundreds place is 0 and the 0 sprite shows.
        if (essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
            spriteRenderer.sprite = essGammaHundreds0;
        if (essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
            spriteRenderer.sprite = essGammaHundreds0;
        // Exactly 100 is neither below nor above 100, so this check shows 1. A count of 1234 gives
        // 200 and shows 2.
        if (essHundsValue == 100)
            spriteRenderer.sprite = essGammaHundreds1;
        if (essHundsValue == 200)
            spriteRenderer.sprite = essGammaHundreds2;
        if (essHundsValue == 300)
            spriteRenderer.sprite = essGammaHundreds3;
        if (essHundsValue == 400)
            spriteRenderer.sprite = essGammaHundreds4;
        if (essHundsValue == 500)
            spriteRenderer.sprite = essGammaHundreds5;
        if (essHundsValue == 600)
            spriteRenderer.sprite = essGammaHundreds6;
        if (essHundsValue == 700)
            spriteRenderer.sprite = essGammaHundreds7;
        if (essHundsValue == 800)
            spriteRenderer.sprite = essGammaHundreds8;
        if (essHundsValue == 900)
            spriteRenderer.sprite = essGammaHundreds9;
        // Checked last, so any count above 999999 shows 9Y whatever the place checks chose.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
            spriteRenderer.sprite = essGammaHundreds9Y;
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
            spriteRenderer.sprite = essGammaHundreds9Y;
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
            spriteRenderer.sprite = essGammaHundreds9Y;
    }
}
