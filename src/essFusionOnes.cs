/*
 * Shows the ones digit of the slot-13 count, with separate fields for the campaign and warfare
 * digits; the debug digit reuses the campaign field. Update picks the array from
 * ScoreCount.mainMenuDisplayScores and passes the digit to ChangeSprite, and for modes 203 and 204
 * it then passes -1 so the blank sprite is drawn. Unlike the higher places, a zero ones digit
 * appears as 0 only when the matching power-ups-used flag 13 is set, and as blank otherwise.
 */
using UnityEngine;

public class essFusionOnes : MonoBehaviour
{
    /// <summary>
    /// N is the blank sprite, 0 to 9 are the digits, and 9Y is the sprite for counts over 999999.
    /// </summary>
    public Sprite essFusionOnesN, essFusionOnes0, essFusionOnes1, essFusionOnes2, essFusionOnes3, essFusionOnes4, essFusionOnes5;
    public Sprite essFusionOnes6, essFusionOnes7, essFusionOnes8, essFusionOnes9, essFusionOnes9Y;


    /// <summary>
    /// Static and shared by all instances. Update rebinds it in each mode branch, but the 203/204
    /// path writes through whatever it last held.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    /// <summary>
    /// Plain digits from % 10, for example 8 for 345678; C also holds the debug digit.
    /// </summary>
    private int essOnesValueC;
    private int essOnesValueW;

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




        // At most one of these branches runs, and it only stores the digit; Start draws nothing
        // beyond a zero sprite for an empty renderer.
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;
        }
        else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;
        }
        else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;
        }


        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essFusionOnes0;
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




        // Campaign digit: 345678 % 10 gives 8, which is passed straight to ChangeSprite.
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();

            ChangeSprite(essOnesValueC);
        }

        if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();

            ChangeSprite(essOnesValueW);
        }

        // The debug digit is computed and drawn here.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }


        // This runs after the mode branches, so for 203 or 204 the -1 call overwrites any digit
        // drawn above this frame. The exception is when the debug 9Y test in ChangeSprite still
        // matches.
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            ChangeSprite(-1);
        }
    }

    /// <summary>
    /// The ifs run in order and later matches win: the 203/204 blank, the zero handling, -1, digits
    /// 1 to 9, and 9Y last.
    /// </summary>
    private void ChangeSprite(int essOnesValue)
    {

        // Blanks the digit in modes 203 and 204, though any later test that matches replaces it.
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            spriteRenderer.sprite = essFusionOnesN;
        }

        // A zero digit is blank while power-up 13 is marked unused for the mode, so an unused
        // power-up shows nothing rather than 0.
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[13] == false)
        {
            spriteRenderer.sprite = essFusionOnesN;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[13] == false)
        {
            spriteRenderer.sprite = essFusionOnesN;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true && ScoreCount.debugPowerUpsUsed[13] == false)
        {
            spriteRenderer.sprite = essFusionOnesN;
        }


        // Once the flag is set, a zero digit shows 0; for example, a used power-up with count 10
        // shows 0 here.
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[13] == true)
        {
            spriteRenderer.sprite = essFusionOnes0;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[13] == true)
        {
            spriteRenderer.sprite = essFusionOnes0;
        }

        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true && ScoreCount.debugPowerUpsUsed[13] == true)
        {
            spriteRenderer.sprite = essFusionOnes0;
        }




        // -1 is the value Update passes for modes 203 and 204.
        if (essOnesValue == -1)
        {
            spriteRenderer.sprite = essFusionOnesN;
        }

        if (essOnesValue == 1)
        {
            spriteRenderer.sprite = essFusionOnes1;
        }

        if (essOnesValue == 2)
        {
            spriteRenderer.sprite = essFusionOnes2;
        }

        if (essOnesValue == 3)
        {
            spriteRenderer.sprite = essFusionOnes3;
        }

        if (essOnesValue == 4)
        {
            spriteRenderer.sprite = essFusionOnes4;
        }

        if (essOnesValue == 5)
        {
            spriteRenderer.sprite = essFusionOnes5;
        }

        if (essOnesValue == 6)
        {
            spriteRenderer.sprite = essFusionOnes6;
        }

        if (essOnesValue == 7)
        {
            spriteRenderer.sprite = essFusionOnes7;
        }

        if (essOnesValue == 8)
        {
            spriteRenderer.sprite = essFusionOnes8;
        }

        if (essOnesValue == 9)
        {
            spriteRenderer.sprite = essFusionOnes9;
        }



        // Overrides every digit once the count exceeds 999999, so 1000000 shows 9Y instead of the
        // 0 its ones digit would give.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essFusionOnes9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essFusionOnes9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essFusionOnes9Y;
        }
    }
}
