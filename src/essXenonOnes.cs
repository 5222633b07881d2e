/*
 * Draws the ones digit of slot 6 in a ScoreCount table, at indices read from
 * mainMenuScript.colonyStatisticsShip. Update picks the table by ScoreCount.mainMenuDisplayScores,
 * takes the value mod 10 and passes it to ChangeSprite. ChangeSprite also reads the matching
 * power-up-used flag, so a zero shows as blank or 0. Modes 203 and 204 force the N sprite through
 * a -1 argument. Start computes the digit and sets essXenonOnes0 if the renderer is empty, without
 * drawing.
 */
using UnityEngine;




public class essXenonOnes : MonoBehaviour
{
    /// <summary>
    /// Used for a zero digit while the mode's PowerUpsUsed entry 6 is false, and for modes 203 and
    /// 204.
    /// </summary>
    public Sprite essXenonOnesN;
    public Sprite essXenonOnes0;
    public Sprite essXenonOnes1;
    public Sprite essXenonOnes2;
    public Sprite essXenonOnes3;
    public Sprite essXenonOnes4;
    public Sprite essXenonOnes5;
    public Sprite essXenonOnes6;
    public Sprite essXenonOnes7;
    public Sprite essXenonOnes8;
    public Sprite essXenonOnes9;
    public Sprite essXenonOnes9Y;
    /// <summary>
    /// Static, so one renderer reference is shared by all instances. The mode branches in Update
    /// reassign it from this object before drawing, but the 203/204 branch uses whatever was stored
    /// last.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// Holds the campaign digit and also the debug digit; essOnesValueW holds the warfare digit.
    /// </summary>
    int essOnesValueC;
    int essOnesValueW;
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

        // The else-if chain fills at most one field; with the debug flag off and any other mode,
        // neither field is computed here.
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
            
        }
        else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
        }
        else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
        }


        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essXenonOnes0;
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

        // Each branch draws right after computing its digit; a count of 347 passes 7.
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);

        }

        if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueW);

        }

        // The debug digit is computed and drawn here.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }

        // Runs after the debug branch, so with extraDebugUnlocked set, modes 203 and 204 first
        // draw the debug digit and then replace it with N. The exception is a debug count above
        // 999999, which still selects 9Y inside ChangeSprite.
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            ChangeSprite(-1);
        }

    }

    /// <summary>
    /// Rules run in order and the last match wins: N for modes 203/204 and for -1, N or 0 for a
    /// zero digit depending on the PowerUpsUsed flag, a digit sprite for 1 to 9, then 9Y when the
    /// table entry exceeds 999999. The 9Y checks read the table through the essSize, essClass and
    /// essSpeed fields, not the argument.
    /// </summary>
    void ChangeSprite(int essOnesValue)
    {
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            spriteRenderer.sprite = essXenonOnesN;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[6])
        {
            spriteRenderer.sprite = essXenonOnesN;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[6])
        {
            spriteRenderer.sprite = essXenonOnesN;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[6])
        {
            spriteRenderer.sprite = essXenonOnesN;
        }

        // A zero digit shows as 0 only once the power-up is marked used; with count 30 and the
        // campaign flag false, the N sprite stays.
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[6])
        {
            spriteRenderer.sprite = essXenonOnes0;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[6])
        {
            spriteRenderer.sprite = essXenonOnes0;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[6])
        {
            spriteRenderer.sprite = essXenonOnes0;
        }

        if (essOnesValue == -1)
        {
            spriteRenderer.sprite = essXenonOnesN;
        }

        if (essOnesValue == 1)
        {
            spriteRenderer.sprite = essXenonOnes1;
        }

        if (essOnesValue == 2)
        {
            spriteRenderer.sprite = essXenonOnes2;
        }

        if (essOnesValue == 3)
        {
            spriteRenderer.sprite = essXenonOnes3;
        }

        if (essOnesValue == 4)
        {
            spriteRenderer.sprite = essXenonOnes4;
        }

        if (essOnesValue == 5)
        {
            spriteRenderer.sprite = essXenonOnes5;
        }

        if (essOnesValue == 6)
        {
            spriteRenderer.sprite = essXenonOnes6;
        }

        if (essOnesValue == 7)
        {
            spriteRenderer.sprite = essXenonOnes7;
        }

        if (essOnesValue == 8)
        {
            spriteRenderer.sprite = essXenonOnes8;
        }

        if (essOnesValue == 9)
        {
            spriteRenderer.sprite = essXenonOnes9;
        }

        // Last, so that a count above 999999 shows 9Y over the ones digit it would otherwise have.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essXenonOnes9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essXenonOnes9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essXenonOnes9Y;
        }
    }




}
