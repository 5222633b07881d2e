/*
 * Drives the hundreds position of the same kind of readout. It reads slot 7 of the ScoreCount
 * table picked by mainMenuDisplayScores (campaign for 20313, warfare for 20413, debug for other
 * values while extraDebugUnlocked is set), indexed by the ship selection from
 * mainMenuScript.colonyStatisticsShip, and shows its hundreds digit as a sprite. Start fills the
 * place values once from the campaign table. Update refreshes the indices and place values each
 * frame and then calls ChangeSprite, which chooses among the N sprite, the digit sprites and the
 * 9Y sprite.
 */
using UnityEngine;

public class essHomingHundreds : MonoBehaviour
{
    /// <summary>
    /// N is used below 100, the numbered sprites for hundreds digits 0 to 9, and 9Y for any counter
    /// above 999999.
    /// </summary>
    public Sprite essHomingHundredsN;
    public Sprite essHomingHundreds0;
    public Sprite essHomingHundreds1;
    public Sprite essHomingHundreds2;
    public Sprite essHomingHundreds3;
    public Sprite essHomingHundreds4;
    public Sprite essHomingHundreds5;
    public Sprite essHomingHundreds6;
    public Sprite essHomingHundreds7;
    public Sprite essHomingHundreds8;
    public Sprite essHomingHundreds9;
    public Sprite essHomingHundreds9Y;

    /// <summary>
    /// Static, so one reference is shared by every instance of this class; Start and each mode
    /// branch in Update fetch it again before ChangeSprite writes to it.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    /// <summary>
    /// These are place values rather than digits: for 4321 they become 1, 20 and 300.
    /// </summary>
    private int essOnesValue;
    private int essTensValue;
    private int essHundsValue;

    private int essSize;
    private int essClass;
    private int essSpeed;

    void Start()
    {
        // A -1 entry is skipped, so the previous index (0 before any selection) stays in use.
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

        // Each step takes the counter modulo the next power of ten and removes the lower places
        // found so far: 4321 % 1000 = 321, minus 20 and 1, leaves 300. Order matters, because each
        // line relies on the ones before it.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
        essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;

        // An editor-assigned sprite is kept; the 0 sprite only fills an empty renderer.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHomingHundreds0;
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

        // The three branches test 20313, 20413 and neither, so at most one recomputes per frame;
        // when none applies, the place values from an earlier frame or Start stay.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
            essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
            essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essHomingHundreds0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
            essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
            essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essHomingHundreds0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
            essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
            essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essHomingHundreds0;
            }
        }

        ChangeSprite();
    }

    /// <summary>
    /// Later checks overwrite earlier ones, so priority rises down the method: N, then 0, then 1 to
    /// 9, then 9Y. The digit checks use only essHundsValue and do not test the mode.
    /// </summary>
    void ChangeSprite()
    {
        // Counters below 100 have no hundreds digit (essHundsValue is 0), so N is shown; exactly
        // 100 is not caught here and gives sprite 1 below.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essHomingHundredsN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essHomingHundredsN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essHomingHundredsN;
        }

        // A zero hundreds place in a counter above 100 shows the 0 sprite, e.g. 1050: 1050 % 1000
        // = 50, and subtracting 50 leaves 0.
        if (essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essHomingHundreds0;
        }

        if (essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essHomingHundreds0;
        }

        if (essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essHomingHundreds0;
        }

        // Matched against place values, so 300 selects sprite 3.
        if (essHundsValue == 100)
        {
            spriteRenderer.sprite = essHomingHundreds1;
        }
        if (essHundsValue == 200)
        {
            spriteRenderer.sprite = essHomingHundreds2;
        }
        if (essHundsValue == 300)
        {
            spriteRenderer.sprite = essHomingHundreds3;
        }
        if (essHundsValue == 400)
        {
            spriteRenderer.sprite = essHomingHundreds4;
        }
        if (essHundsValue == 500)
        {
            spriteRenderer.sprite = essHomingHundreds5;
        }
        if (essHundsValue == 600)
        {
            spriteRenderer.sprite = essHomingHundreds6;
        }
        if (essHundsValue == 700)
        {
            spriteRenderer.sprite = essHomingHundreds7;
        }
        if (essHundsValue == 800)
        {
            spriteRenderer.sprite = essHomingHundreds8;
        }
        if (essHundsValue == 900)
        {
            spriteRenderer.sprite = essHomingHundreds9;
        }

        // Checked last so it overrides the digit: any counter from 1000000 up shows 9Y.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essHomingHundreds9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essHomingHundreds9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essHomingHundreds9Y;
        }
    }
}
