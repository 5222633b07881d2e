/*
 * Sets the ones digit of the readout from slot 7 of the ScoreCount table chosen by
 * mainMenuDisplayScores, indexed by the ship selection read from
 * mainMenuScript.colonyStatisticsShip. Campaign and warfare digits are kept in separate fields,
 * and the debug table reuses the campaign field. Update computes the digit for the active mode and
 * passes it to ChangeSprite, which also checks whether power-up 7 has been used in that mode.
 * Display values 203 and 204 force the N sprite.
 */
using UnityEngine;

public class essHomingOnes : MonoBehaviour
{
    public Sprite essHomingOnesN;
    public Sprite essHomingOnes0;
    public Sprite essHomingOnes1;
    public Sprite essHomingOnes2;
    public Sprite essHomingOnes3;
    public Sprite essHomingOnes4;
    public Sprite essHomingOnes5;
    public Sprite essHomingOnes6;
    public Sprite essHomingOnes7;
    public Sprite essHomingOnes8;
    public Sprite essHomingOnes9;
    public Sprite essHomingOnes9Y;
    private static SpriteRenderer spriteRenderer;

    /// <summary>
    /// Ones digits, 0 to 9 for non-negative counters: C holds the campaign or debug digit, W the
    /// warfare digit.
    /// </summary>
    private int essOnesValueC;
    private int essOnesValueW;

    /// <summary>
    /// Table indices; they start at 0 and keep their last value whenever the matching
    /// colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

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

        // Only one branch of this chain runs. Start does not call ChangeSprite, so before the
        // first Update the sprite is the one set in the editor or the 0 fallback below.
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
        }

        else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
        }

        else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;
        }

        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHomingOnes0;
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

        // Unlike Start these are separate ifs, but their conditions still let at most one of them
        // run; each fetches the renderer again before ChangeSprite writes to it.
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();

            ChangeSprite(essOnesValueC);
        }

        if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();

            ChangeSprite(essOnesValueW);
        }

        // With extraDebugUnlocked set, display values 203 and 204 also enter this branch; the
        // check after it then calls ChangeSprite(-1), so the N sprite wins.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();

            ChangeSprite(essOnesValueC);
        }

        // -1 is not a ones digit, so for it ChangeSprite can only show N.
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            ChangeSprite(-1);
        }
    }

    /// <summary>
    /// Later matches overwrite earlier ones: the 203/204 and zero-digit checks come first, then 1
    /// to 9, and the 9Y test last. A digit of 0 shows N until power-up 7 has been used in the
    /// current mode, and 0 afterwards; e.g. a campaign counter of 40 with the campaign flag false
    /// shows N.
    /// </summary>
    void ChangeSprite(int essOnesValue)
    {
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            spriteRenderer.sprite = essHomingOnesN;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.colonyCampaignPowerUpsUsed[7] == false)
        {
            spriteRenderer.sprite = essHomingOnesN;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.colonyWarfarePowerUpsUsed[7] == false)
        {
            spriteRenderer.sprite = essHomingOnesN;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[7] == false)
        {
            spriteRenderer.sprite = essHomingOnesN;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.colonyCampaignPowerUpsUsed[7])
        {
            spriteRenderer.sprite = essHomingOnes0;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.colonyWarfarePowerUpsUsed[7])
        {
            spriteRenderer.sprite = essHomingOnes0;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[7])
        {
            spriteRenderer.sprite = essHomingOnes0;
        }

        // Update passes this value for display values 203 and 204.
        if (essOnesValue == -1)
        {
            spriteRenderer.sprite = essHomingOnesN;
        }

        if (essOnesValue == 1)
        {
            spriteRenderer.sprite = essHomingOnes1;
        }
        if (essOnesValue == 2)
        {
            spriteRenderer.sprite = essHomingOnes2;
        }
        if (essOnesValue == 3)
        {
            spriteRenderer.sprite = essHomingOnes3;
        }
        if (essOnesValue == 4)
        {
            spriteRenderer.sprite = essHomingOnes4;
        }
        if (essOnesValue == 5)
        {
            spriteRenderer.sprite = essHomingOnes5;
        }
        if (essOnesValue == 6)
        {
            spriteRenderer.sprite = essHomingOnes6;
        }
        if (essOnesValue == 7)
        {
            spriteRenderer.sprite = essHomingOnes7;
        }
        if (essOnesValue == 8)
        {
            spriteRenderer.sprite = essHomingOnes8;
        }
        if (essOnesValue == 9)
        {
            spriteRenderer.sprite = essHomingOnes9;
        }

        // Counters above 999999 show 9Y whatever the digit, because this runs after the digit
        // checks.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essHomingOnes9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essHomingOnes9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essHomingOnes9Y;
        }
    }
}
