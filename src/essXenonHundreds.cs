/*
 * Draws the hundreds digit of the same count: slot 6 of a ScoreCount table, at the indices taken
 * from mainMenuScript.colonyStatisticsShip. Update rereads the indices each frame, picks the
 * campaign, warfare or debug table by ScoreCount.mainMenuDisplayScores, derives the hundreds place
 * and calls ChangeSprite, which maps it to a sprite. Start splits the campaign entry once and sets
 * essXenonHundreds0 if the renderer is empty.
 */
using UnityEngine;


public class essXenonHundreds : MonoBehaviour
{
    /// <summary>
    /// Shown for counts below 100; 9Y replaces any digit above 999999.
    /// </summary>
    public Sprite essXenonHundredsN;
    public Sprite essXenonHundreds0;
    public Sprite essXenonHundreds1;
    public Sprite essXenonHundreds2;
    public Sprite essXenonHundreds3;
    public Sprite essXenonHundreds4;
    public Sprite essXenonHundreds5;
    public Sprite essXenonHundreds6;
    public Sprite essXenonHundreds7;
    public Sprite essXenonHundreds8;
    public Sprite essXenonHundreds9;
    public Sprite essXenonHundreds9Y;
    /// <summary>
    /// Shared by every instance of this class because it is static; the Update branches reassign it
    /// from this object's own renderer before drawing.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// Place values are stored as multiples: for 1234 the ones, tens and hundreds fields hold 4, 30
    /// and 200, since 1234 % 1000 is 234.
    /// </summary>
    int essOnesValue;
    int essTensValue;
    int essHundsValue;
    /// <summary>
    /// Indices default to 0 and are only overwritten by colonyStatisticsShip entries that are not
    /// -1.
    /// </summary>
    int essSize;
    int essClass;
    int essSpeed;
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

        // Hundreds is the remainder mod 1000 minus the lower two places, so only the last three
        // digits matter: 51234 also gives 200.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essOnesValue;
        essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essTensValue - essOnesValue;

        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essXenonHundreds0;
        }
    }

    /// <summary>
    /// Indices are refreshed before any table read, so the split uses the current selection.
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

        // Mode 20313 reads colonyCampaignEntityPowerUps and mode 20413 reads
        // colonyWarfareEntityPowerUps; both redo the Start split.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essTensValue - essOnesValue;


            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonHundreds0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essTensValue - essOnesValue;


            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonHundreds0;
            }
        }

        // Other modes fall to debugEntityPowerUps only with extraDebugUnlocked set. If that flag
        // is off, no branch runs and essHundsValue keeps its last value for ChangeSprite.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
            essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essOnesValue;
            essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essTensValue - essOnesValue;


            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essXenonHundreds0;
            }
        }


        // Runs every frame, even when no branch above matched.
        ChangeSprite();

    }

    /// <summary>
    /// Later matches overwrite earlier ones, so the order sets priority: N under 100, 0 for a zero
    /// hundreds place above 100, the digit for each multiple of 100, then 9Y above 999999. For 2045
    /// the count is not under 100, the hundreds place is 0 and the count is above 100, so sprite 0
    /// is shown.
    /// </summary>
    void ChangeSprite()
    {

        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonHundredsN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonHundredsN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonHundredsN;
        }

        // A count of exactly 100 skips both the N and zero rules; its hundreds place is 100, which
        // selects sprite 1.
        if (essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonHundreds0;
        }

        if (essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonHundreds0;
        }

        if (essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonHundreds0;
        }

        // These tests ignore the mode and read the field set by whichever Update branch last ran.
        if (essHundsValue == 100)
        {
            spriteRenderer.sprite = essXenonHundreds1;
        }

        if (essHundsValue == 200)
        {
            spriteRenderer.sprite = essXenonHundreds2;
        }

        if (essHundsValue == 300)
        {
            spriteRenderer.sprite = essXenonHundreds3;
        }

        if (essHundsValue == 400)
        {
            spriteRenderer.sprite = essXenonHundreds4;
        }

        if (essHundsValue == 500)
        {
            spriteRenderer.sprite = essXenonHundreds5;
        }

        if (essHundsValue == 600)
        {
            spriteRenderer.sprite = essXenonHundreds6;
        }

        if (essHundsValue == 700)
        {
            spriteRenderer.sprite = essXenonHundreds7;
        }

        if (essHundsValue == 800)
        {
            spriteRenderer.sprite = essXenonHundreds8;
        }

        if (essHundsValue == 900)
        {
            spriteRenderer.sprite = essXenonHundreds9;
        }

        // Placed last so that counts above 999999 show 9Y whatever digit was set before.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonHundreds9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonHundreds9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonHundreds9Y;
        }
    }
}
