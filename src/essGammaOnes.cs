/*
 * Shows the ones digit of the entry at index 4 of the last dimension of a ScoreCount power-up
 * table, for the selected ship, as a sprite. A digit of 0 shows N when the matching power-used
 * flag 4 is off, and 0 when it is on. ScoreCount.mainMenuDisplayScores picks the table: 20313 for
 * campaign, 20413 for warfare, otherwise debug when extraDebugUnlocked is set; display values 203
 * and 204 force N. Update computes the digit for the active table each frame and passes it to
 * ChangeSprite, which works from the argument rather than the fields.
 */
using UnityEngine;

public class essGammaOnes : MonoBehaviour
{
    /// <summary>
    /// These sprites are left null here and must be set on the component. N covers a 0 digit with
    /// the flag off, display values 203 and 204, and the -1 digit; 9Y is shown above 999999.
    /// </summary>
    public Sprite essGammaOnesN = null;
    public Sprite essGammaOnes0 = null;
    public Sprite essGammaOnes1 = null;
    public Sprite essGammaOnes2 = null;
    public Sprite essGammaOnes3 = null;
    public Sprite essGammaOnes4 = null;
    public Sprite essGammaOnes5 = null;
    public Sprite essGammaOnes6 = null;
    public Sprite essGammaOnes7 = null;
    public Sprite essGammaOnes8 = null;
    public Sprite essGammaOnes9 = null;
    public Sprite essGammaOnes9Y = null;

    /// <summary>
    /// Static, so all instances of this class share one reference. The three table branches in
    /// Update fetch the renderer again before drawing.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    /// <summary>
    /// Separate digit fields for campaign and warfare. The debug table writes into essOnesValueC,
    /// the same field the campaign table uses.
    /// </summary>
    private int essOnesValueC, essOnesValueW;
    /// <summary>
    /// Table indices that start at 0 and keep their last value while the matching
    /// colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize, essClass, essSpeed;

    void Start()
    {
        if (mainMenuScript.colonyStatisticsShip[0] != -1)
            essSize = mainMenuScript.colonyStatisticsShip[0];
        if (mainMenuScript.colonyStatisticsShip[1] != -1)
            essClass = mainMenuScript.colonyStatisticsShip[1];
        if (mainMenuScript.colonyStatisticsShip[2] != -1)
            essSpeed = mainMenuScript.colonyStatisticsShip[2];

        // An else-if chain, so at most one table is read at start. When extraDebugUnlocked is off
        // and the display value matches neither table, both fields stay 0.
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
        else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
        else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;

        // Only a null sprite is replaced with the 0 sprite.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essGammaOnes0;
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

        // The digit is the count modulo 10. For example, 1234 gives 4 and shows sprite 4, while
        // 1230 gives 0, which the flag checks in ChangeSprite handle.
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }
        if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueW);
        }
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            // The debug digit is computed and drawn here.
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }
        // Display values 203 and 204 match neither table, so -1 routes to the N sprite through the
        // renderer the static field already holds. With extraDebugUnlocked on, the debug branch
        // above also runs for these values, and this call then overrides its sprite.
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            ChangeSprite(-1);
        }
    }

    /// <summary>
    /// Independent ifs run in order, so the last match wins. A 0 digit shows N or 0 depending on
    /// the active table's flag 4, -1 shows N, 1 to 9 show their sprites, and a count above 999999
    /// ends on 9Y.
    /// </summary>
    private void ChangeSprite(int essOnesValue)
    {
        // Set first so the checks below can override it. With -1 as the digit, only the debug 9Y
        // check can still change it.
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
            spriteRenderer.sprite = essGammaOnesN;

        //no gamma ray gun
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[4])
            spriteRenderer.sprite = essGammaOnesN;
        // A 0 digit covers a count of 0 and also counts like 10 or 120. The flag, not the count,
        // decides between N and 0.
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[4])
            spriteRenderer.sprite = essGammaOnesN;
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[4])
            spriteRenderer.sprite = essGammaOnesN;

        //gamma ray gun
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[4])
            spriteRenderer.sprite = essGammaOnes0;
        // With the flag on, a 0 digit shows the 0 sprite, for example for a count of 10.
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[4])
            spriteRenderer.sprite = essGammaOnes0;
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[4])
            spriteRenderer.sprite = essGammaOnes0;
        if (essOnesValue == -1)
            spriteRenderer.sprite = essGammaOnesN;
        if (essOnesValue == 1)
            spriteRenderer.sprite = essGammaOnes1;
        if (essOnesValue == 2)
            spriteRenderer.sprite = essGammaOnes2;
        if (essOnesValue == 3)
            spriteRenderer.sprite = essGammaOnes3;
        if (essOnesValue == 4)
            spriteRenderer.sprite = essGammaOnes4;
        if (essOnesValue == 5)
            spriteRenderer.sprite = essGammaOnes5;
        if (essOnesValue == 6)
            spriteRenderer.sprite = essGammaOnes6;
        if (essOnesValue == 7)
            spriteRenderer.sprite = essGammaOnes7;
        if (essOnesValue == 8)
            spriteRenderer.sprite = essGammaOnes8;
        if (essOnesValue == 9)
            spriteRenderer.sprite = essGammaOnes9;
        // Checked last against the raw count, so above 999999 the 9Y sprite replaces the digit.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
            spriteRenderer.sprite = essGammaOnes9Y;
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
            spriteRenderer.sprite = essGammaOnes9Y;
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
            spriteRenderer.sprite = essGammaOnes9Y;
    }
}
