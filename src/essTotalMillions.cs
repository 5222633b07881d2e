/*
 * Shows the millions digit of a ship statistic as a sprite on this object's SpriteRenderer. Each
 * frame, Update reads three indices from mainMenuScript.colonyStatisticsShip and uses them to pick
 * one entry of a three-dimensional ScoreCount statistics array. It then splits that entry into
 * place values and calls ChangeSprite, which maps the millions place to one of the Inspector
 * sprites. ScoreCount.mainMenuDisplayScores selects the array: 20313 reads campaign statistics,
 * 20413 reads warfare statistics, and any other value reads debug statistics, but only when
 * extraDebugUnlocked is true.
 */
using UnityEngine;

public class essTotalMillions : MonoBehaviour
{
    // Make unique set of sprites for number order. Set sprites in Inspector
    public Sprite essTotalMillionsN;
    /// <summary>
    /// Start sets this sprite when the renderer has none, and ChangeSprite sets it when the
    /// statistic exceeds a million but its millions digit is zero.
    /// </summary>
    public Sprite essTotalMillions0;
    public Sprite essTotalMillions1;
    public Sprite essTotalMillions2;
    public Sprite essTotalMillions3;
    public Sprite essTotalMillions4;
    public Sprite essTotalMillions5;
    public Sprite essTotalMillions6;
    public Sprite essTotalMillions7;
    public Sprite essTotalMillions8;
    public Sprite essTotalMillions9;
    // Add Y sprite for when value is too big
    public Sprite essTotalMillions9Y;

    // Get component SpriteRenderer
    private static SpriteRenderer spriteRenderer;

    // Variables for storing each part of the value
    private int essTotalOnesValue;
    /// <summary>
    /// Each field holds a digit multiplied by its power of ten, not the bare digit; for 3,456,789
    /// the tens field is 80 and the thousands field is 6000.
    /// </summary>
    private int essTotalTensValue;
    private int essTotalHundsValue;
    private int essTotalThousValue;
    private int essTotalTenThousValue;
    private int essTotalHundredThousValue;
    private int essTotalMillionsValue;

    /// <summary>
    /// These index the statistics arrays. They start at 0 and keep their last value whenever the
    /// matching slot of colonyStatisticsShip is -1.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

    private void Start()
    {
    	// essSizeGrabbed
        if (mainMenuScript.colonyStatisticsShip[0] != -1) {
            // A -1 slot leaves the index as it was, so it stays at 0 or at the value from an
            // earlier frame.
            essSize = mainMenuScript.colonyStatisticsShip[0];
        }
        // essClassGrabbed
        if (mainMenuScript.colonyStatisticsShip[1] != -1) {
            essClass = mainMenuScript.colonyStatisticsShip[1];
        }
        // essSpeedGrabbed
        if (mainMenuScript.colonyStatisticsShip[2] != -1) {
            essSpeed = mainMenuScript.colonyStatisticsShip[2];
        }
        // Basic operations to figure out each section of the statistics number
        essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 10;
        // Each place is the remainder for the next power of ten minus all lower places. Trace for
        // 3,456,789: 9, then 89-9=80, then 789-80-9=700, and so on up to the millions.
        essTotalTensValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 100 - essTotalOnesValue;
        essTotalHundsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 1000 - essTotalTensValue - essTotalOnesValue;
        essTotalThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;

        essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
        essTotalHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;

        // For 3,456,789 this gives 3,456,789-456,789=3,000,000. Because of % 10000000, any digits
        // above the millions are dropped, so 23,456,789 also yields 3,000,000.
        essTotalMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
        // Grab component
        spriteRenderer = GetComponent<SpriteRenderer>();
        // A sprite already assigned in the editor is kept. This only fills in an empty renderer
        // before the first Update.
        if(spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essTotalMillions0;
        }
    }
    /// <summary>
    /// This repeats Start's index read and digit split every frame, so the display follows changes
    /// to the chosen ship or to the display mode.
    /// </summary>
    private void Update()
    {
        // essSizeGrabbed
        if (mainMenuScript.colonyStatisticsShip[0] != -1) {
            essSize = mainMenuScript.colonyStatisticsShip[0];
        }
        // essClassGrabbed
        if (mainMenuScript.colonyStatisticsShip[1] != -1) {
            essClass = mainMenuScript.colonyStatisticsShip[1];
        }
        // essSpeedGrabbed
        if (mainMenuScript.colonyStatisticsShip[2] != -1) {
            essSpeed = mainMenuScript.colonyStatisticsShip[2];
        }

        // The three blocks are mutually exclusive, so at most one array feeds the place values in
        // a given frame.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Basic operations to figure out each section of the statistics number
            essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 10;
            essTotalTensValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 100 - essTotalOnesValue;
            essTotalHundsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 1000 - essTotalTensValue - essTotalOnesValue;
            essTotalThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;

            essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
            essTotalHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;

            essTotalMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            // Basic operations to figure out each section of the statistics number
            essTotalOnesValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] % 10;
            essTotalTensValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] % 100 - essTotalOnesValue;
            essTotalHundsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] % 1000 - essTotalTensValue - essTotalOnesValue;
            essTotalThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] % 10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;

            essTotalTenThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] % 100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
            essTotalHundredThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] % 1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;

            essTotalMillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] % 10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
        }

        // If the mode is neither 20313 nor 20413 and debug is locked, no block runs. The place
        // values then keep the previous frame's numbers, and ChangeSprite still acts on them.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            // Basic operations to figure out each section of the statistics number
            essTotalOnesValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] % 10;
            essTotalTensValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] % 100 - essTotalOnesValue;
            essTotalHundsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] % 1000 - essTotalTensValue - essTotalOnesValue;
            essTotalThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] % 10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;

            essTotalTenThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] % 100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
            essTotalHundredThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] % 1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;

            essTotalMillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] % 10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
        }

        // Run CHANGESPRITE function
        ChangeSprite();
    }
    /// <summary>
    /// Every check is a separate if, so when more than one matches, the later assignment wins. The
    /// checks run in this order: the N sprite, the zero sprite, digits 1 to 9, and then the 9Y
    /// sprite.
    /// </summary>
    private void ChangeSprite()
    {
        // If the statistic is below a million then change sprite to N
        if(ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] < 1000000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Below a million the millions value is 0. The zero check further down needs more than
            // a million and digits 1 to 9 need a nonzero value, so N stays in place.
            spriteRenderer.sprite = essTotalMillionsN;
        }

        if(ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] < 1000000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalMillionsN;
        }

        if(ScoreCount.debugStatistics[essSize,essClass,essSpeed] < 1000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essTotalMillionsN;
        }

        // This case is a statistic of ten million or more whose millions digit is zero; for
        // example, 20,345,678 gives a millions value of 0 and shows the zero sprite. Exactly
        // 1,000,000 fails this strict check but gives a millions value of 1,000,000, so it shows
        // the 1 sprite below.
        if(essTotalMillionsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 1000000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essTotalMillions0;
        }

        if(essTotalMillionsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 1000000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalMillions0;
        }

        // The debug branch uses the same mode rule as in Update, so the sprite and the place
        // values both come from the debug array.
        if(essTotalMillionsValue == 0 && ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 1000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essTotalMillions0;
        }
        // If millions is etc then change sprite etc
        if(essTotalMillionsValue == 1000000)
        {
            // These digit checks are not tied to a mode. They act on whichever array last set
            // essTotalMillionsValue in Update.
            spriteRenderer.sprite = essTotalMillions1;
        }
        if(essTotalMillionsValue == 2000000)
        {
            spriteRenderer.sprite = essTotalMillions2;
        }
        if(essTotalMillionsValue == 3000000)
        {
            spriteRenderer.sprite = essTotalMillions3;
        }
        if(essTotalMillionsValue == 4000000)
        {
            spriteRenderer.sprite = essTotalMillions4;
        }
        if(essTotalMillionsValue == 5000000)
        {
            spriteRenderer.sprite = essTotalMillions5;
        }
        if(essTotalMillionsValue == 6000000)
        {
            spriteRenderer.sprite = essTotalMillions6;
        }
        if(essTotalMillionsValue == 7000000)
        {
            spriteRenderer.sprite = essTotalMillions7;
        }
        if(essTotalMillionsValue == 8000000)
        {
            spriteRenderer.sprite = essTotalMillions8;
        }
        if(essTotalMillionsValue == 9000000)
        {
            // 9,000,000 is the largest value the modulo step can produce, so no other multiple of
            // a million needs a check.
            spriteRenderer.sprite = essTotalMillions9;
        }
        // If score is too big then break the string
        if(ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Coming last, this replaces any digit sprite set earlier in the same call for a
            // statistic above 99999999999.
            spriteRenderer.sprite = essTotalMillions9Y;
        }

        if(ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalMillions9Y;
        }

        // The same mode rule as in Update applies here, so the 9Y override follows the array that
        // is currently on display.
        if(ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essTotalMillions9Y;
        }
    }
}
