/*
 * Shows one counter from the ScoreCount tables as six digit sprites plus an icon sprite, drawn on
 * SpriteRenderers found among this object's children. Start and Update both read a size, class and
 * speed index from mainMenuScript.colonyStatisticsShip and split the value at slot 9 of a PowerUps
 * table into place values. Update picks the table from ScoreCount.mainMenuDisplayScores: 20313
 * selects the colonyCampaign arrays, 20413 the colonyWarfare arrays, and any other value the debug
 * arrays when extraDebugUnlocked is set. It then calls ChangeSprite, which maps each place to a
 * digit, a blank or an overflow sprite. The renderer fields are static, so every instance of this
 * component shares them.
 */
using UnityEngine;
using UnityEngine.UI;

public class essMicronova : MonoBehaviour
{
    /// <summary>
    /// Filled by GetComponentsInChildren in Start, so index 0 is this object's own Transform and
    /// indices 1 to 7 are its descendants in hierarchy order; reordering the children changes which
    /// renderer shows which place.
    /// </summary>
    Transform[] essMicronovaGroup;

    /// <summary>
    /// Serves as the blank sprite: for leading places beyond the length of the number, for the icon
    /// when the used flag is false, and for an icon renderer whose sprite is null.
    /// </summary>
    public Sprite essMicronovaN;
    /// <summary>
    /// Shown for a zero place inside the number, such as the hundreds place of 4027. It is also the
    /// default for a digit renderer whose sprite is null.
    /// </summary>
    public Sprite essMicronova0;
    /// <summary>
    /// Digit sprites are chosen by matching a place value, not a bare digit. So essMicronova3 goes
    /// on the tens renderer for a tens value of 30 and on the thousands renderer for 3000.
    /// </summary>
    public Sprite essMicronova1;
    public Sprite essMicronova2;
    public Sprite essMicronova3;
    public Sprite essMicronova4;
    public Sprite essMicronova5;
    public Sprite essMicronova6;
    public Sprite essMicronova7;
    public Sprite essMicronova8;
    public Sprite essMicronova9;
    /// <summary>
    /// Put on all six digit renderers when the count is above 999999, since six places cannot hold
    /// it. It wins over every other digit choice because its checks come last in each place's
    /// group.
    /// </summary>
    public Sprite essMicronova9Y;
    /// <summary>
    /// Shown on the icon renderer when the used flag at index 9 of the selected PowerUpsUsed array
    /// is true.
    /// </summary>
    public Sprite essMicronovaIcon;

    /// <summary>
    /// Static, so all instances share one set of renderer references, and the most recent Start
    /// decides which child renderers every instance writes to.
    /// </summary>
    static SpriteRenderer essMicronovaOnesChange;
    static SpriteRenderer essMicronovaTensChange;
    static SpriteRenderer essMicronovaHundsChange;
    static SpriteRenderer essMicronovaThousChange;
    static SpriteRenderer essMicronovaTenThousChange;
    static SpriteRenderer essMicronovaHundThousChange;
    static SpriteRenderer essMicronovaIconChange;

    /// <summary>
    /// These hold place values, not single digits: each is the digit times its place weight. For
    /// 4327 the tens value is 20, and ChangeSprite compares against those multiples.
    /// </summary>
    int essMicronovaOnesValue;
    int essMicronovaTensValue;
    int essMicronovaHundsValue;
    int essMicronovaThousValue;
    int essMicronovaTenThousValue;
    int essMicronovaHundredThousValue;

    /// <summary>
    /// Copied from the used flag at index 9 of the selected array and passed to ChangeSprite, whose
    /// parameter of the same name hides this field inside that method.
    /// </summary>
    bool isActive;

    /// <summary>
    /// Index the first three dimensions of the PowerUps arrays. They start at 0 and keep their last
    /// value whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    int essSize;
    int essClass;
    int essSpeed;

    /// <summary>
    /// Runs once before the first Update. It fills the place values from the colonyCampaign array
    /// only and does not call ChangeSprite, so the digits it leaves stay until an Update branch
    /// matches.
    /// </summary>
    void Start() // this runs upon entering the scene 
    {
        // A -1 entry leaves the index unchanged, so -1 is never used as an array index; before any
        // other value arrives, the index stays 0.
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

        // Modulo 10 gives the ones digit; for 4327 this is 7.
        essMicronovaOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
        // Subtracting the lower places from the remainder leaves a multiple of the place weight:
        // 4327 % 100 is 27, and 27 minus 7 gives 20.
        essMicronovaTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essMicronovaOnesValue;
        essMicronovaHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essMicronovaTensValue - essMicronovaOnesValue;
        // For 4327: 4327 % 10000 is 4327, and subtracting 300, 20 and 7 leaves 4000.
        essMicronovaThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;
        essMicronovaTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000 - essMicronovaThousValue - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;
        // Modulo 1000000 keeps six places, so a count of 1234567 gives 200000 here; ChangeSprite
        // covers such counts with essMicronova9Y anyway. A negative count gives negative place
        // values, and these match no digit case.
        essMicronovaHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000000 - essMicronovaTenThousValue - essMicronovaThousValue - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;

        isActive = ScoreCount.colonyCampaignPowerUpsUsed[9];

        // GetComponentsInChildren returns this object's own Transform first and then searches
        // depth first. The fixed indices below therefore need at least seven descendants in this
        // order, each carrying a SpriteRenderer. A missing entry throws on indexing, and a child
        // without a renderer gives null, which makes the sprite checks below throw.
        essMicronovaGroup = GetComponentsInChildren<Transform>();
        // Index 1 is the icon. Indices 2 to 7 run from the hundred-thousands place down to the
        // ones, following the hierarchy order.
        essMicronovaIconChange = essMicronovaGroup[1].GetComponent<SpriteRenderer>();
        essMicronovaOnesChange = essMicronovaGroup[7].GetComponent<SpriteRenderer>();
        essMicronovaTensChange = essMicronovaGroup[6].GetComponent<SpriteRenderer>();
        essMicronovaHundsChange = essMicronovaGroup[5].GetComponent<SpriteRenderer>();
        essMicronovaThousChange = essMicronovaGroup[4].GetComponent<SpriteRenderer>();
        essMicronovaTenThousChange = essMicronovaGroup[3].GetComponent<SpriteRenderer>();
        essMicronovaHundThousChange = essMicronovaGroup[2].GetComponent<SpriteRenderer>();

        // Empty digit renderers start as 0, so no place is left without a sprite before
        // ChangeSprite first runs.
        if (essMicronovaHundThousChange.sprite == null)
        {
            essMicronovaHundThousChange.sprite = essMicronova0;
        }

        if (essMicronovaTenThousChange.sprite == null)
        {
            essMicronovaTenThousChange.sprite = essMicronova0;
        }

        if (essMicronovaThousChange.sprite == null)
        {
            essMicronovaThousChange.sprite = essMicronova0;
        }

        if (essMicronovaHundsChange.sprite == null)
        {
            essMicronovaHundsChange.sprite = essMicronova0;
        }

        if (essMicronovaTensChange.sprite == null)
        {
            essMicronovaTensChange.sprite = essMicronova0;
        }

        if (essMicronovaOnesChange.sprite == null)
        {
            essMicronovaOnesChange.sprite = essMicronova0;
        }

        // The icon defaults to the blank sprite instead of the digit 0.
        if (essMicronovaIconChange.sprite == null)
        {
            essMicronovaIconChange.sprite = essMicronovaN;
        }
    }

    /// <summary>
    /// Re-reads the indices and the selected count every frame, so the display follows changes to
    /// colonyStatisticsShip or to the tables. When no branch matches, the sprites keep whatever was
    /// set last.
    /// </summary>
    void Update() // this runs once every frame 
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

        // The three branches test values that exclude one another, so at most one of them runs per
        // frame.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Same split as in Start. It is recomputed here because the indices or the table
            // contents may have changed since the last frame.
            essMicronovaOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            essMicronovaTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essMicronovaOnesValue;
            essMicronovaHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essMicronovaTensValue - essMicronovaOnesValue;
            essMicronovaThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;
            essMicronovaTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000 - essMicronovaThousValue - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;
            essMicronovaHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000000 - essMicronovaTenThousValue - essMicronovaThousValue - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;

            // Must be refreshed before ChangeSprite, which sets the icon from this flag.
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[9];

            // These checks repeat Start's defaults and act only if a renderer's sprite is null
            // when the branch runs.
            if (essMicronovaHundThousChange.sprite == null)
            {
                essMicronovaHundThousChange.sprite = essMicronova0;
            }

            if (essMicronovaTenThousChange.sprite == null)
            {
                essMicronovaTenThousChange.sprite = essMicronova0;
            }

            if (essMicronovaThousChange.sprite == null)
            {
                essMicronovaThousChange.sprite = essMicronova0;
            }

            if (essMicronovaHundsChange.sprite == null)
            {
                essMicronovaHundsChange.sprite = essMicronova0;
            }

            if (essMicronovaTensChange.sprite == null)
            {
                essMicronovaTensChange.sprite = essMicronova0;
            }

            if (essMicronovaOnesChange.sprite == null)
            {
                essMicronovaOnesChange.sprite = essMicronova0;
            }

            if (essMicronovaIconChange.sprite == null)
            {
                essMicronovaIconChange.sprite = essMicronovaN;
            }

            // ChangeSprite takes its digit choices from the place values computed just above, but
            // re-reads the count from ScoreCount for its thresholds. Both must come from the same
            // table, and they do because the mode tests match.
            ChangeSprite(isActive);
        }
        // Same steps as the 20313 branch, using the colonyWarfare count and used flag.
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            essMicronovaTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essMicronovaOnesValue;
            essMicronovaHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essMicronovaTensValue - essMicronovaOnesValue;
            essMicronovaThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;
            essMicronovaTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000 - essMicronovaThousValue - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;
            essMicronovaHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000000 - essMicronovaTenThousValue - essMicronovaThousValue - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;

            isActive = ScoreCount.colonyWarfarePowerUpsUsed[9];

            if (essMicronovaHundThousChange.sprite == null)
            {
                essMicronovaHundThousChange.sprite = essMicronova0;
            }

            if (essMicronovaTenThousChange.sprite == null)
            {
                essMicronovaTenThousChange.sprite = essMicronova0;
            }

            if (essMicronovaThousChange.sprite == null)
            {
                essMicronovaThousChange.sprite = essMicronova0;
            }

            if (essMicronovaHundsChange.sprite == null)
            {
                essMicronovaHundsChange.sprite = essMicronova0;
            }

            if (essMicronovaTensChange.sprite == null)
            {
                essMicronovaTensChange.sprite = essMicronova0;
            }

            if (essMicronovaOnesChange.sprite == null)
            {
                essMicronovaOnesChange.sprite = essMicronova0;
            }

            if (essMicronovaIconChange.sprite == null)
            {
                essMicronovaIconChange.sprite = essMicronovaN;
            }

            ChangeSprite(isActive);
        }
        // Any other display value reaches the debug arrays only when extraDebugUnlocked is set;
        // otherwise no sprite changes this frame.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
            essMicronovaTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essMicronovaOnesValue;
            essMicronovaHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essMicronovaTensValue - essMicronovaOnesValue;
            essMicronovaThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;
            essMicronovaTenThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000 - essMicronovaThousValue - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;
            essMicronovaHundredThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000000 - essMicronovaTenThousValue - essMicronovaThousValue - essMicronovaHundsValue - essMicronovaTensValue - essMicronovaOnesValue;

            isActive = ScoreCount.debugPowerUpsUsed[9];

            if (essMicronovaHundThousChange.sprite == null)
            {
                essMicronovaHundThousChange.sprite = essMicronova0;
            }

            if (essMicronovaTenThousChange.sprite == null)
            {
                essMicronovaTenThousChange.sprite = essMicronova0;
            }

            if (essMicronovaThousChange.sprite == null)
            {
                essMicronovaThousChange.sprite = essMicronova0;
            }

            if (essMicronovaHundsChange.sprite == null)
            {
                essMicronovaHundsChange.sprite = essMicronova0;
            }

            if (essMicronovaTensChange.sprite == null)
            {
                essMicronovaTensChange.sprite = essMicronova0;
            }

            if (essMicronovaOnesChange.sprite == null)
            {
                essMicronovaOnesChange.sprite = essMicronova0;
            }

            if (essMicronovaIconChange.sprite == null)
            {
                essMicronovaIconChange.sprite = essMicronovaN;
            }

            // ChangeSprite is called only inside a branch, right after the place values are
            // recomputed, so it never works from a table that was not selected this frame.
            ChangeSprite(isActive);
        }
    }

    /// <summary>
    /// Each place is set by a group of plain if statements run in order, so a later match overrides
    /// an earlier one. The order is: blank if the count is below the place weight, then 0 if the
    /// place value is zero inside the number, then the matching digit sprite, and finally
    /// essMicronova9Y above 999999. Threshold checks index all three PowerUps arrays before testing
    /// the display value, because &amp;&amp; evaluates left to right. All three arrays must
    /// therefore exist and accept these indices whichever branch is active.
    /// </summary>
    void ChangeSprite(bool isActive)
    {
        // The icon follows the flag alone: blank when it is false, essMicronovaIcon when it is
        // true.
        if (isActive != true)
        {
            essMicronovaIconChange.sprite = essMicronovaN;
        }
        if (isActive == true)
        {
            essMicronovaIconChange.sprite = essMicronovaIcon;
        }

        // A count below 100000 has no hundred-thousands digit, so this place is blanked; 4327, for
        // example, also leaves the ten-thousands place empty.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaHundThousChange.sprite = essMicronovaN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaHundThousChange.sprite = essMicronovaN;
        }

        // The debug threshold repeats the Update branch condition in full, so it applies only when
        // Update took the debug branch.
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaHundThousChange.sprite = essMicronovaN;
        }

        // A zero hundred-thousands value together with a count above 100000 only happens from
        // 1000000 up, and the essMicronova9Y checks below then override it.
        if (essMicronovaHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaHundThousChange.sprite = essMicronova0;
        }

        if (essMicronovaHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaHundThousChange.sprite = essMicronova0;
        }

        if (essMicronovaHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaHundThousChange.sprite = essMicronova0;
        }

        // At most one of these matches, for place values from 100000 to 900000. A count of exactly
        // 100000 lands here with essMicronova1, since its place value is 100000 rather than 0.
        if (essMicronovaHundredThousValue == 100000)
        {
            essMicronovaHundThousChange.sprite = essMicronova1;
        }

        if (essMicronovaHundredThousValue == 200000)
        {
            essMicronovaHundThousChange.sprite = essMicronova2;
        }

        if (essMicronovaHundredThousValue == 300000)
        {
            essMicronovaHundThousChange.sprite = essMicronova3;
        }

        if (essMicronovaHundredThousValue == 400000)
        {
            essMicronovaHundThousChange.sprite = essMicronova4;
        }

        if (essMicronovaHundredThousValue == 500000)
        {
            essMicronovaHundThousChange.sprite = essMicronova5;
        }

        if (essMicronovaHundredThousValue == 600000)
        {
            essMicronovaHundThousChange.sprite = essMicronova6;
        }

        if (essMicronovaHundredThousValue == 700000)
        {
            essMicronovaHundThousChange.sprite = essMicronova7;
        }

        if (essMicronovaHundredThousValue == 800000)
        {
            essMicronovaHundThousChange.sprite = essMicronova8;
        }

        if (essMicronovaHundredThousValue == 900000)
        {
            essMicronovaHundThousChange.sprite = essMicronova9;
        }

        // Counts above 999999 overflow the six places; this replaces whatever the checks above
        // chose for this place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaHundThousChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaHundThousChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaHundThousChange.sprite = essMicronova9Y;
        }




        // Ten-thousands place, the same pattern with weights one tenth as large: blank below
        // 10000.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaTenThousChange.sprite = essMicronovaN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaTenThousChange.sprite = essMicronovaN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaTenThousChange.sprite = essMicronovaN;
        }

        // For 104327 the ten-thousands value is 0 and the count is above 10000, so this place
        // shows a 0 between the 1 and the 4.
        if (essMicronovaTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaTenThousChange.sprite = essMicronova0;
        }

        if (essMicronovaTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaTenThousChange.sprite = essMicronova0;
        }

        if (essMicronovaTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaTenThousChange.sprite = essMicronova0;
        }

        // The ten-thousands value is always a multiple of 10000. So 104327 fails all of these and
        // keeps the 0 set above, while 34327 reaches 30000 and essMicronova3.
        if (essMicronovaTenThousValue == 10000)
        {
            essMicronovaTenThousChange.sprite = essMicronova1;
        }

        if (essMicronovaTenThousValue == 20000)
        {
            essMicronovaTenThousChange.sprite = essMicronova2;
        }

        if (essMicronovaTenThousValue == 30000)
        {
            essMicronovaTenThousChange.sprite = essMicronova3;
        }

        if (essMicronovaTenThousValue == 40000)
        {
            essMicronovaTenThousChange.sprite = essMicronova4;
        }

        if (essMicronovaTenThousValue == 50000)
        {
            essMicronovaTenThousChange.sprite = essMicronova5;
        }

        if (essMicronovaTenThousValue == 60000)
        {
            essMicronovaTenThousChange.sprite = essMicronova6;
        }

        if (essMicronovaTenThousValue == 70000)
        {
            essMicronovaTenThousChange.sprite = essMicronova7;
        }

        if (essMicronovaTenThousValue == 80000)
        {
            essMicronovaTenThousChange.sprite = essMicronova8;
        }

        if (essMicronovaTenThousValue == 90000)
        {
            essMicronovaTenThousChange.sprite = essMicronova9;
        }

        // Same override as for the hundred-thousands place, so all six places take essMicronova9Y
        // together.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaTenThousChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaTenThousChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaTenThousChange.sprite = essMicronova9Y;
        }




        // Thousands place: blanked below 1000, so 327 shows nothing here.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaThousChange.sprite = essMicronovaN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaThousChange.sprite = essMicronovaN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaThousChange.sprite = essMicronovaN;
        }

        // For 50327 the thousands value is 0 and the count is above 1000, so a 0 is drawn here.
        if (essMicronovaThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaThousChange.sprite = essMicronova0;
        }

        if (essMicronovaThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaThousChange.sprite = essMicronova0;
        }

        if (essMicronovaThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaThousChange.sprite = essMicronova0;
        }

        // For 4327 the thousands value is 4000, which selects essMicronova4.
        if (essMicronovaThousValue == 1000)
        {
            essMicronovaThousChange.sprite = essMicronova1;
        }

        if (essMicronovaThousValue == 2000)
        {
            essMicronovaThousChange.sprite = essMicronova2;
        }

        if (essMicronovaThousValue == 3000)
        {
            essMicronovaThousChange.sprite = essMicronova3;
        }

        if (essMicronovaThousValue == 4000)
        {
            essMicronovaThousChange.sprite = essMicronova4;
        }

        if (essMicronovaThousValue == 5000)
        {
            essMicronovaThousChange.sprite = essMicronova5;
        }

        if (essMicronovaThousValue == 6000)
        {
            essMicronovaThousChange.sprite = essMicronova6;
        }

        if (essMicronovaThousValue == 7000)
        {
            essMicronovaThousChange.sprite = essMicronova7;
        }

        if (essMicronovaThousValue == 8000)
        {
            essMicronovaThousChange.sprite = essMicronova8;
        }

        if (essMicronovaThousValue == 9000)
        {
            essMicronovaThousChange.sprite = essMicronova9;
        }

        // Overrides the thousands digit for counts above 999999.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaThousChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaThousChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaThousChange.sprite = essMicronova9Y;
        }



        // Hundreds place: blank below 100.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaHundsChange.sprite = essMicronovaN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaHundsChange.sprite = essMicronovaN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaHundsChange.sprite = essMicronovaN;
        }

        // For 4027 the hundreds value is 0 and the count is above 100, so 0 is shown.
        if (essMicronovaHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaHundsChange.sprite = essMicronova0;
        }

        if (essMicronovaHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaHundsChange.sprite = essMicronova0;
        }

        if (essMicronovaHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaHundsChange.sprite = essMicronova0;
        }

        // These match multiples of 100 from 100 to 900; for 4327 the value 300 selects
        // essMicronova3.
        if (essMicronovaHundsValue == 100)
        {
            essMicronovaHundsChange.sprite = essMicronova1;
        }

        if (essMicronovaHundsValue == 200)
        {
            essMicronovaHundsChange.sprite = essMicronova2;
        }

        if (essMicronovaHundsValue == 300)
        {
            essMicronovaHundsChange.sprite = essMicronova3;
        }

        if (essMicronovaHundsValue == 400)
        {
            essMicronovaHundsChange.sprite = essMicronova4;
        }

        if (essMicronovaHundsValue == 500)
        {
            essMicronovaHundsChange.sprite = essMicronova5;
        }

        if (essMicronovaHundsValue == 600)
        {
            essMicronovaHundsChange.sprite = essMicronova6;
        }

        if (essMicronovaHundsValue == 700)
        {
            essMicronovaHundsChange.sprite = essMicronova7;
        }

        if (essMicronovaHundsValue == 800)
        {
            essMicronovaHundsChange.sprite = essMicronova8;
        }

        if (essMicronovaHundsValue == 900)
        {
            essMicronovaHundsChange.sprite = essMicronova9;
        }

        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaHundsChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaHundsChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaHundsChange.sprite = essMicronova9Y;
        }



        // Tens place: blank below 10, so a single-digit count fills only the ones place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaTensChange.sprite = essMicronovaN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaTensChange.sprite = essMicronovaN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaTensChange.sprite = essMicronovaN;
        }

        // For 105 the tens value is 0 and the count is above 10, so 0 is shown.
        if (essMicronovaTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaTensChange.sprite = essMicronova0;
        }

        if (essMicronovaTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaTensChange.sprite = essMicronova0;
        }

        if (essMicronovaTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaTensChange.sprite = essMicronova0;
        }

        // For 4327 the tens value is 20, which selects essMicronova2.
        if (essMicronovaTensValue == 10)
        {
            essMicronovaTensChange.sprite = essMicronova1;
        }

        if (essMicronovaTensValue == 20)
        {
            essMicronovaTensChange.sprite = essMicronova2;
        }

        if (essMicronovaTensValue == 30)
        {
            essMicronovaTensChange.sprite = essMicronova3;
        }

        if (essMicronovaTensValue == 40)
        {
            essMicronovaTensChange.sprite = essMicronova4;
        }

        if (essMicronovaTensValue == 50)
        {
            essMicronovaTensChange.sprite = essMicronova5;
        }

        if (essMicronovaTensValue == 60)
        {
            essMicronovaTensChange.sprite = essMicronova6;
        }

        if (essMicronovaTensValue == 70)
        {
            essMicronovaTensChange.sprite = essMicronova7;
        }

        if (essMicronovaTensValue == 80)
        {
            essMicronovaTensChange.sprite = essMicronova8;
        }

        if (essMicronovaTensValue == 90)
        {
            essMicronovaTensChange.sprite = essMicronova9;
        }

        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaTensChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaTensChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaTensChange.sprite = essMicronova9Y;
        }



        // In the campaign or warfare table, a count below 1 blanks the ones place while the used
        // flag at index 9 is false. The next checks draw 0 instead when that flag is true.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[9])
        {
            essMicronovaOnesChange.sprite = essMicronovaN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[9])
        {
            essMicronovaOnesChange.sprite = essMicronovaN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[9])
        {
            essMicronovaOnesChange.sprite = essMicronovaN;
        }

        // With the used flag true, a zero campaign or warfare count is drawn as a single 0 instead
        // of an empty row.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[9])
        {
            essMicronovaOnesChange.sprite = essMicronova0;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[9])
        {
            essMicronovaOnesChange.sprite = essMicronova0;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[9])
        {
            essMicronovaOnesChange.sprite = essMicronovaN;
        }

        // This shows a trailing zero in the ones place, as in 20.
        if (essMicronovaOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 1 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaOnesChange.sprite = essMicronova0;
        }

        if (essMicronovaOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 1 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaOnesChange.sprite = essMicronova0;
        }

        if (essMicronovaOnesValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaOnesChange.sprite = essMicronova0;
        }

        // The ones value is a plain digit from 0 to 9, so these compare against bare digits; 4327
        // gives 7 and essMicronova7.
        if (essMicronovaOnesValue == 1)
        {
            essMicronovaOnesChange.sprite = essMicronova1;
        }

        if (essMicronovaOnesValue == 2)
        {
            essMicronovaOnesChange.sprite = essMicronova2;
        }

        if (essMicronovaOnesValue == 3)
        {
            essMicronovaOnesChange.sprite = essMicronova3;
        }

        if (essMicronovaOnesValue == 4)
        {
            essMicronovaOnesChange.sprite = essMicronova4;
        }

        if (essMicronovaOnesValue == 5)
        {
            essMicronovaOnesChange.sprite = essMicronova5;
        }

        if (essMicronovaOnesValue == 6)
        {
            essMicronovaOnesChange.sprite = essMicronova6;
        }

        if (essMicronovaOnesValue == 7)
        {
            essMicronovaOnesChange.sprite = essMicronova7;
        }

        if (essMicronovaOnesValue == 8)
        {
            essMicronovaOnesChange.sprite = essMicronova8;
        }

        if (essMicronovaOnesValue == 9)
        {
            essMicronovaOnesChange.sprite = essMicronova9;
        }

        // These are the last checks in the method, so for counts above 999999 the ones place ends
        // as essMicronova9Y whatever digit was set above.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essMicronovaOnesChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essMicronovaOnesChange.sprite = essMicronova9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essMicronovaOnesChange.sprite = essMicronova9Y;
        }
    }
}
