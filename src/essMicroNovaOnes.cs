/*
 * Shows the ones digit of one power-up count as a sprite, for the ship picked by
 * mainMenuScript.colonyStatisticsShip. Update takes the count at index 9 of the last dimension
 * modulo 10 and passes that digit to ChangeSprite. The count comes from the campaign, warfare or
 * debug array selected by ScoreCount.mainMenuDisplayScores and extraDebugUnlocked. A zero digit
 * shows the 0 sprite only when the matching power-up used flag is set, and modes 203 and 204 end
 * each frame on the N sprite.
 */
using UnityEngine;
public class essMicroNovaOnes : MonoBehaviour
{
    public Sprite essMicroNovaOnesN;
    public Sprite essMicroNovaOnes0;
    public Sprite essMicroNovaOnes1;
    public Sprite essMicroNovaOnes2;
    public Sprite essMicroNovaOnes3;
    public Sprite essMicroNovaOnes4;
    public Sprite essMicroNovaOnes5;
    public Sprite essMicroNovaOnes6;
    public Sprite essMicroNovaOnes7;
    public Sprite essMicroNovaOnes8;
    public Sprite essMicroNovaOnes9;
    public Sprite essMicroNovaOnes9Y;
    private static SpriteRenderer spriteRenderer;
    private int essOnesValueC = 0;
    private int essOnesValueW = 0;
    /// <summary>
    /// Ship indices start at 0 and stay unchanged whenever the matching colonyStatisticsShip entry
    /// is -1.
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
        // The else-if chain means Start computes at most one digit, and it never calls
        // ChangeSprite, so the digit is first drawn in Update.
        if (ScoreCount.mainMenuDisplayScores == 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
        }
        else if (ScoreCount.mainMenuDisplayScores == 20413 &&
            ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
        }
        else if (ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
        }
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essMicroNovaOnes0;
        }
    }
    /// <summary>
    /// Each branch recomputes its digit from the current indices, fetches the renderer and draws
    /// it. At most one of the first three branches runs, as their mode tests exclude each other.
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
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            // The % 10 keeps the last decimal digit: a count of 4725 gives 5.
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }
        if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueW);
        }
        if (ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            // In debug mode this stores the digit in the campaign field and draws it.
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }
        // This check comes after the other branches so that in modes 203 and 204 the N sprite is
        // the last one set. Those modes also pass the debug branch's mode test, so with
        // extraDebugUnlocked that branch draws a digit first, and this call then replaces it.
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            ChangeSprite(-1);
        }
    }
    /// <summary>
    /// The blocks run in sequence and later matches overwrite earlier ones, so the 9Y checks at the
    /// end win over any digit.
    /// </summary>
    void ChangeSprite(int essOnesValue)
    {
        // Modes 203 and 204 set N first, but a digit block below can still replace it when a real
        // digit is passed in, as from the debug branch.
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            spriteRenderer.sprite = essMicroNovaOnesN;
        }
        #region campaign
        // A zero digit shows N until the campaign power-up used flag at index 9 is set, and then
        // shows the 0 sprite. For example, a count of 40 with the flag false draws N.
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[9] == false)
        {
            spriteRenderer.sprite = essMicroNovaOnesN;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[9] == true)
        {
            spriteRenderer.sprite = essMicroNovaOnes0;
        }
        #endregion campaign
        #region warfare
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[9] == false)
        {
            spriteRenderer.sprite = essMicroNovaOnesN;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[9] == true)
        {
            spriteRenderer.sprite = essMicroNovaOnes0;
        }
        #endregion warfare
        #region extraMiser
        // The debug pair uses debugPowerUpsUsed[9] and the same mode and unlock guard as the debug
        // branch in Update.
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true && ScoreCount.debugPowerUpsUsed[9] == false)
        {
            spriteRenderer.sprite = essMicroNovaOnesN;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true && ScoreCount.debugPowerUpsUsed[9] == true)
        {
            spriteRenderer.sprite = essMicroNovaOnes0;
        }
        #endregion extraMiser
        // -1 is the value Update passes for modes 203 and 204, and it maps to N.
        if (essOnesValue == -1)
        {
            spriteRenderer.sprite = essMicroNovaOnesN;
        }
        // Digits 1 to 9 map straight to their sprites regardless of the used flags.
        if (essOnesValue == 1)
        {
            spriteRenderer.sprite = essMicroNovaOnes1;
        }
        if (essOnesValue == 2)
        {
            spriteRenderer.sprite = essMicroNovaOnes2;
        }
        if (essOnesValue == 3)
        {
            spriteRenderer.sprite = essMicroNovaOnes3;
        }
        if (essOnesValue == 4)
        {
            spriteRenderer.sprite = essMicroNovaOnes4;
        }
        if (essOnesValue == 5)
        {
            spriteRenderer.sprite = essMicroNovaOnes5;
        }
        if (essOnesValue == 6)
        {
            spriteRenderer.sprite = essMicroNovaOnes6;
        }
        if (essOnesValue == 7)
        {
            spriteRenderer.sprite = essMicroNovaOnes7;
        }
        if (essOnesValue == 8)
        {
            spriteRenderer.sprite = essMicroNovaOnes8;
        }
        if (essOnesValue == 9)
        {
            spriteRenderer.sprite = essMicroNovaOnes9;
        }
        // A count above 999999 in the selected array replaces the digit with 9Y. These checks read
        // the arrays directly, not the passed digit.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essMicroNovaOnes9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essMicroNovaOnes9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 &&
            ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essMicroNovaOnes9Y;
        }
    }
}
