/*
 * Shows one stored counter as six digit sprites plus an icon on child sprite renderers. The
 * counter comes from slot 8 of the campaign, warfare or debug table, chosen by
 * ScoreCount.mainMenuDisplayScores. Start and every Update read the size, class and speed indices
 * from mainMenuScript.colonyStatisticsShip, then split the selected count into per-place values
 * held in fields. ChangeSprite, called from Update once those fields are set, maps each place
 * value to a digit sprite and puts essHydrochloricN on higher places the count does not reach.
 * Once the count exceeds 999999 it puts essHydrochloric9Y on every place, and it sets the icon to
 * essHydrochloricIcon or essHydrochloricN from the table's used flag at index 8.
 */
using UnityEngine;

/// <summary>
/// All thirteen public sprites must be assigned in the Inspector, because ChangeSprite copies them
/// straight onto the renderers; the null checks in Start and Update only fill a renderer whose
/// sprite is null, never an unassigned sprite field.
/// </summary>
public class essHydrochloric : MonoBehaviour
{
    /// <summary>
    /// Filled once in Start; element 0 is this object's own Transform, and elements 1 to 7 are read
    /// as the icon and the six digit places.
    /// </summary>
    private Transform[] essHydrochloricGroup;
    /// <summary>
    /// Assigned to the icon when the used flag is false, and to any place the count does not reach,
    /// for example the hundreds place for a count of 47.
    /// </summary>
    public Sprite essHydrochloricN;
    /// <summary>
    /// essHydrochloric0 to essHydrochloric9 are picked by the digit in a place, the same set for
    /// every place; essHydrochloric0 is also the fallback for a digit renderer that has no sprite.
    /// </summary>
    public Sprite essHydrochloric0;
    public Sprite essHydrochloric1;
    public Sprite essHydrochloric2;
    public Sprite essHydrochloric3;
    public Sprite essHydrochloric4;
    public Sprite essHydrochloric5;
    public Sprite essHydrochloric6;
    public Sprite essHydrochloric7;
    public Sprite essHydrochloric8;
    public Sprite essHydrochloric9;
    /// <summary>
    /// Put on all six places, overriding any digit, whenever the selected count is above 999999.
    /// </summary>
    public Sprite essHydrochloric9Y;
    /// <summary>
    /// Assigned to the icon renderer only when the used flag passed to ChangeSprite is true.
    /// </summary>
    public Sprite essHydrochloricIcon;
    /// <summary>
    /// These renderers are static, so every instance of this component shares them, and the last
    /// instance to run Start decides which children they point at.
    /// </summary>
    private static SpriteRenderer essHydrochloricOnesChange;
    private static SpriteRenderer essHydrochloricTensChange;
    private static SpriteRenderer essHydrochloricHundsChange;
    private static SpriteRenderer essHydrochloricThousChange;
    private static SpriteRenderer essHydrochloricTenThousChange;
    private static SpriteRenderer essHydrochloricHundThousChange;
    private static SpriteRenderer essHydrochloricIconChange;
    /// <summary>
    /// Each place value keeps its place weight rather than a bare digit: a count of 4732 gives ones
    /// 2, tens 30, hundreds 700, thousands 4000 and zero for the two higher places, which is why
    /// ChangeSprite compares against 30, 700 and so on.
    /// </summary>
    private int essHydrochloricOnesValue;
    private int essHydrochloricTensValue;
    private int essHydrochloricHundsValue;
    private int essHydrochloricThousValue;
    private int essHydrochloricTenThousValue;
    private int essHydrochloricHundredThousValue;
    /// <summary>
    /// Copy of the used flag at slot 8 of the table for the current mode; Update passes it to
    /// ChangeSprite as the parameter of the same name.
    /// </summary>
    private bool isActive;
    /// <summary>
    /// The three indices into the first three dimensions of the power-up tables; they start at 0
    /// and keep their last value whenever the matching statistic is -1.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

    // Use this for initialization
    private void Start()
    {
        // A value of -1 leaves the field unchanged, so if the statistic is -1 from the start, the
        // index stays 0.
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

        // Start always reads the campaign table, whatever the display mode, and does not call
        // ChangeSprite; the first Update recomputes from the table that matches the mode and draws
        // the digits.
        essHydrochloricOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
        // Each step takes the count modulo the next power of ten and subtracts the lower places
        // already found, leaving only this place's weighted digit; for 4732, 4732 % 100 = 32, and
        // 32 minus 2 gives 30.
        essHydrochloricTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 100) - essHydrochloricOnesValue;
        essHydrochloricHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000) - essHydrochloricTensValue - essHydrochloricOnesValue;
        essHydrochloricThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 10000) - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
        essHydrochloricTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 100000) - essHydrochloricThousValue - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
        // Counts above 999999 wrap here: 1234567 % 1000000 = 234567, giving 200000 for this place,
        // but ChangeSprite then replaces every place with essHydrochloric9Y.
        essHydrochloricHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000000) - essHydrochloricTenThousValue - essHydrochloricThousValue - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
        // Read from the same slot 8 as the count, so the icon and the digits describe the same
        // entry.
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[8];
        // GetComponentsInChildren returns this object's Transform first and then its active
        // descendants in hierarchy order, so the hierarchy must hold at least seven active
        // descendants in the order icon, hundred-thousands, ten-thousands, thousands, hundreds,
        // tens, ones, each carrying a SpriteRenderer.
        essHydrochloricGroup = GetComponentsInChildren<Transform>();
        // Index 1, the first descendant, is read as the icon renderer.
        essHydrochloricIconChange = essHydrochloricGroup[1].GetComponent<SpriteRenderer>();
        // The digit places run in reverse of the hierarchy: index 7 is ones and index 2 is
        // hundred-thousands.
        essHydrochloricOnesChange = essHydrochloricGroup[7].GetComponent<SpriteRenderer>();
        essHydrochloricTensChange = essHydrochloricGroup[6].GetComponent<SpriteRenderer>();
        essHydrochloricHundsChange = essHydrochloricGroup[5].GetComponent<SpriteRenderer>();
        essHydrochloricThousChange = essHydrochloricGroup[4].GetComponent<SpriteRenderer>();
        essHydrochloricTenThousChange = essHydrochloricGroup[3].GetComponent<SpriteRenderer>();
        essHydrochloricHundThousChange = essHydrochloricGroup[2].GetComponent<SpriteRenderer>();

        // Gives any digit renderer that starts with no sprite a zero digit, and the icon
        // essHydrochloricN, so nothing is empty before the first ChangeSprite call.
        if (essHydrochloricHundThousChange.sprite == null)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric0;
        }
        if (essHydrochloricTenThousChange.sprite == null)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric0;
        }
        if (essHydrochloricThousChange.sprite == null)
        {
            essHydrochloricThousChange.sprite = essHydrochloric0;
        }
        if (essHydrochloricHundsChange.sprite == null)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric0;
        }
        if (essHydrochloricTensChange.sprite == null)
        {
            essHydrochloricTensChange.sprite = essHydrochloric0;
        }
        if (essHydrochloricOnesChange.sprite == null)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric0;
        }
        if (essHydrochloricIconChange.sprite == null)
        {
            essHydrochloricIconChange.sprite = essHydrochloricN;
        }
    }

    // Update is called once per frame
    private void Update()
    {
        // Re-read every frame so that a change to the selected size, class or speed in
        // mainMenuScript.colonyStatisticsShip switches the displayed count on the next frame.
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
        
        // Mode 20313 reads the campaign table and campaign used flags; all three mode blocks
        // follow one layout: split the count, copy the used flag, fill empty renderers, then draw.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Same place split as in Start, redone each frame in this mode so a changed count or
            // selection shows at once.
            essHydrochloricOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
            essHydrochloricTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 100) - essHydrochloricOnesValue;
            essHydrochloricHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000) - essHydrochloricTensValue - essHydrochloricOnesValue;
            essHydrochloricThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 10000) - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
            essHydrochloricTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 100000) - essHydrochloricThousValue - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
            essHydrochloricHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000000) - essHydrochloricTenThousValue - essHydrochloricThousValue - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[8];

            // These fallbacks only touch a renderer whose sprite is null; a renderer that already
            // has a sprite keeps it until ChangeSprite reassigns it.
            if (essHydrochloricHundThousChange.sprite == null)
            {
                essHydrochloricHundThousChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricTenThousChange.sprite == null)
            {
                essHydrochloricTenThousChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricThousChange.sprite == null)
            {
                essHydrochloricThousChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricHundsChange.sprite == null)
            {
                essHydrochloricHundsChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricTensChange.sprite == null)
            {
                essHydrochloricTensChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricOnesChange.sprite == null)
            {
                essHydrochloricOnesChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricIconChange.sprite == null)
            {
                essHydrochloricIconChange.sprite = essHydrochloricN;
            }

            // Must come after the place values and isActive are set, since ChangeSprite reads
            // those fields and would otherwise draw numbers left from an earlier frame.
            ChangeSprite(isActive);
        }

        // Mode 20413 repeats the same steps against the warfare table and its used flags.
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            // Same split over the warfare table at slot 8; the result overwrites the fields left
            // by Start.
            essHydrochloricOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
            essHydrochloricTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] % 100) - essHydrochloricOnesValue;
            essHydrochloricHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000) - essHydrochloricTensValue - essHydrochloricOnesValue;
            essHydrochloricThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] % 10000) - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
            essHydrochloricTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] % 100000) - essHydrochloricThousValue - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
            essHydrochloricHundredThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000000) - essHydrochloricTenThousValue - essHydrochloricThousValue - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[8];

            if (essHydrochloricHundThousChange.sprite == null)
            {
                essHydrochloricHundThousChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricTenThousChange.sprite == null)
            {
                essHydrochloricTenThousChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricThousChange.sprite == null)
            {
                essHydrochloricThousChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricHundsChange.sprite == null)
            {
                essHydrochloricHundsChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricTensChange.sprite == null)
            {
                essHydrochloricTensChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricOnesChange.sprite == null)
            {
                essHydrochloricOnesChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricIconChange.sprite == null)
            {
                essHydrochloricIconChange.sprite = essHydrochloricN;
            }

            ChangeSprite(isActive);
        }

        // The debug table is used only when the mode is neither 20313 nor 20413 and
        // ScoreCount.extraDebugUnlocked is true; in any other case no block runs, and the
        // renderers keep whatever they last showed.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            // Debug counts go through the same split; a negative count yields negative place
            // values, because C# keeps the sign of the dividend in %, and no digit test in
            // ChangeSprite matches them.
            essHydrochloricOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
            essHydrochloricTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] % 100) - essHydrochloricOnesValue;
            essHydrochloricHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000) - essHydrochloricTensValue - essHydrochloricOnesValue;
            essHydrochloricThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] % 10000) - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
            essHydrochloricTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] % 100000) - essHydrochloricThousValue - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
            essHydrochloricHundredThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000000) - essHydrochloricTenThousValue - essHydrochloricThousValue - essHydrochloricHundsValue - essHydrochloricTensValue - essHydrochloricOnesValue;
            isActive = ScoreCount.debugPowerUpsUsed[8];

            if (essHydrochloricHundThousChange.sprite == null)
            {
                essHydrochloricHundThousChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricTenThousChange.sprite == null)
            {
                essHydrochloricTenThousChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricThousChange.sprite == null)
            {
                essHydrochloricThousChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricHundsChange.sprite == null)
            {
                essHydrochloricHundsChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricTensChange.sprite == null)
            {
                essHydrochloricTensChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricOnesChange.sprite == null)
            {
                essHydrochloricOnesChange.sprite = essHydrochloric0;
            }
            if (essHydrochloricIconChange.sprite == null)
            {
                essHydrochloricIconChange.sprite = essHydrochloricN;
            }

            // The mode guards inside ChangeSprite repeat this block's condition, so only the debug
            // rules change a sprite here.
            ChangeSprite(isActive);
        }
    }

    /// <summary>
    /// Sets the icon and the six digit renderers from the place-value fields. Each place runs the
    /// same rules in order: essHydrochloricN when the count is below that place, essHydrochloric0
    /// when the place digit is zero but the count is above it, then the matching digit sprite, and
    /// last essHydrochloric9Y above 999999. Later assignments overwrite earlier ones, so the
    /// overflow rule wins. Each rule appears once per table, guarded by the same mode tests Update
    /// uses, so only the table for the current mode changes a sprite.
    /// </summary>
    private void ChangeSprite(bool isActive)
    {
        // The isActive parameter hides the field of the same name; Update passes the field's
        // value, so both agree.
        if (!isActive)
        {
            essHydrochloricIconChange.sprite = essHydrochloricN;
        }

        if (isActive)
        {
            essHydrochloricIconChange.sprite = essHydrochloricIcon;
        }

        // The table index on the left of && is evaluated before the mode test, so all three tables
        // are read on every call and each must exist with room for the current size, class and
        // speed indices, even in a mode that does not use it. A count below 100000, including any
        // negative count, puts essHydrochloricN here.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloricN;
        }

        // Warfare variant of the rule above; its table is still indexed when the mode is 20313.
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloricN;
        }

        // The debug variant also needs extraDebugUnlocked, matching the condition under which
        // Update calls ChangeSprite for the debug table.
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloricN;
        }

        if (essHydrochloricHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric0;
        }

        // With a count of 300512 the place value is 300000, so this place shows essHydrochloric3
        // through the 300000 case below.
        if (essHydrochloricHundredThousValue == 100000)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric1;
        }

        if (essHydrochloricHundredThousValue == 200000)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric2;
        }

        if (essHydrochloricHundredThousValue == 300000)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric3;
        }

        if (essHydrochloricHundredThousValue == 400000)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric4;
        }

        if (essHydrochloricHundredThousValue == 500000)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric5;
        }

        if (essHydrochloricHundredThousValue == 600000)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric6;
        }

        if (essHydrochloricHundredThousValue == 700000)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric7;
        }

        if (essHydrochloricHundredThousValue == 800000)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric8;
        }

        if (essHydrochloricHundredThousValue == 900000)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric9;
        }

        // Runs after the digit rules so it overrides them; for 1234567 the computed 200000 is
        // replaced by essHydrochloric9Y.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricHundThousChange.sprite = essHydrochloric9Y;
        }

        // Same pattern one place down: counts under 10000 show essHydrochloricN here.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloricN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloricN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloricN;
        }

        // A count such as 105000 has a zero ten-thousands value but is above 10000, so this place
        // shows essHydrochloric0 instead of essHydrochloricN.
        if (essHydrochloricTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric0;
        }

        // For 47000 the ten-thousands value is 47000 minus the 7000 already taken by the
        // thousands, that is 40000, matched by the essHydrochloric4 case.
        if (essHydrochloricTenThousValue == 10000)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric1;
        }

        if (essHydrochloricTenThousValue == 20000)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric2;
        }

        if (essHydrochloricTenThousValue == 30000)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric3;
        }

        if (essHydrochloricTenThousValue == 40000)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric4;
        }

        if (essHydrochloricTenThousValue == 50000)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric5;
        }

        if (essHydrochloricTenThousValue == 60000)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric6;
        }

        if (essHydrochloricTenThousValue == 70000)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric7;
        }

        if (essHydrochloricTenThousValue == 80000)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric8;
        }

        if (essHydrochloricTenThousValue == 90000)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric9;
        }

        // Overflow override for the ten-thousands place, placed after its digit rules so it has
        // the last word.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricTenThousChange.sprite = essHydrochloric9Y;
        }

        // Counts under 1000 leave the thousands place as essHydrochloricN.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricThousChange.sprite = essHydrochloricN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricThousChange.sprite = essHydrochloricN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricThousChange.sprite = essHydrochloricN;
        }

        // For 20500 the thousands value is 0 while the count is above 1000, so essHydrochloric0
        // fills the gap between the 2 and the 5.
        if (essHydrochloricThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricThousChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricThousChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricThousChange.sprite = essHydrochloric0;
        }

        // Exact-equality tests work because, for non-negative counts, the thousands value is
        // always a multiple of 1000 from 0 to 9000; a count of exactly 1000 lands here with value
        // 1000.
        if (essHydrochloricThousValue == 1000)
        {
            essHydrochloricThousChange.sprite = essHydrochloric1;
        }

        if (essHydrochloricThousValue == 2000)
        {
            essHydrochloricThousChange.sprite = essHydrochloric2;
        }

        if (essHydrochloricThousValue == 3000)
        {
            essHydrochloricThousChange.sprite = essHydrochloric3;
        }

        if (essHydrochloricThousValue == 4000)
        {
            essHydrochloricThousChange.sprite = essHydrochloric4;
        }

        if (essHydrochloricThousValue == 5000)
        {
            essHydrochloricThousChange.sprite = essHydrochloric5;
        }

        if (essHydrochloricThousValue == 6000)
        {
            essHydrochloricThousChange.sprite = essHydrochloric6;
        }

        if (essHydrochloricThousValue == 7000)
        {
            essHydrochloricThousChange.sprite = essHydrochloric7;
        }

        if (essHydrochloricThousValue == 8000)
        {
            essHydrochloricThousChange.sprite = essHydrochloric8;
        }

        if (essHydrochloricThousValue == 9000)
        {
            essHydrochloricThousChange.sprite = essHydrochloric9;
        }

        // Overflow override for the thousands place, after its digit rules.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricThousChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricThousChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricThousChange.sprite = essHydrochloric9Y;
        }

        // Counts under 100, such as 47, leave the hundreds place as essHydrochloricN.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricHundsChange.sprite = essHydrochloricN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricHundsChange.sprite = essHydrochloricN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricHundsChange.sprite = essHydrochloricN;
        }

        // For 1050 the hundreds value is 0 and the count is above 100, so essHydrochloric0 is
        // drawn between the 1 and the 5.
        if (essHydrochloricHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric0;
        }

        // For 4732 the hundreds value is 700, picked up by the essHydrochloric7 case below.
        if (essHydrochloricHundsValue == 100)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric1;
        }

        if (essHydrochloricHundsValue == 200)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric2;
        }

        if (essHydrochloricHundsValue == 300)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric3;
        }

        if (essHydrochloricHundsValue == 400)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric4;
        }

        if (essHydrochloricHundsValue == 500)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric5;
        }

        if (essHydrochloricHundsValue == 600)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric6;
        }

        if (essHydrochloricHundsValue == 700)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric7;
        }

        if (essHydrochloricHundsValue == 800)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric8;
        }

        if (essHydrochloricHundsValue == 900)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric9;
        }

        // Overflow override for the hundreds place, after its digit rules.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricHundsChange.sprite = essHydrochloric9Y;
        }

        // Counts from 0 to 9 leave the tens place as essHydrochloricN.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricTensChange.sprite = essHydrochloricN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricTensChange.sprite = essHydrochloricN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricTensChange.sprite = essHydrochloricN;
        }

        // For 105 the tens value is 0 with the count above 10, so the tens place shows
        // essHydrochloric0.
        if (essHydrochloricTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricTensChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricTensChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricTensChange.sprite = essHydrochloric0;
        }

        // Tens values come in steps of 10, so 4732 reaches the essHydrochloric3 case with 30.
        if (essHydrochloricTensValue == 10)
        {
            essHydrochloricTensChange.sprite = essHydrochloric1;
        }

        if (essHydrochloricTensValue == 20)
        {
            essHydrochloricTensChange.sprite = essHydrochloric2;
        }

        if (essHydrochloricTensValue == 30)
        {
            essHydrochloricTensChange.sprite = essHydrochloric3;
        }

        if (essHydrochloricTensValue == 40)
        {
            essHydrochloricTensChange.sprite = essHydrochloric4;
        }

        if (essHydrochloricTensValue == 50)
        {
            essHydrochloricTensChange.sprite = essHydrochloric5;
        }

        if (essHydrochloricTensValue == 60)
        {
            essHydrochloricTensChange.sprite = essHydrochloric6;
        }

        if (essHydrochloricTensValue == 70)
        {
            essHydrochloricTensChange.sprite = essHydrochloric7;
        }

        if (essHydrochloricTensValue == 80)
        {
            essHydrochloricTensChange.sprite = essHydrochloric8;
        }

        if (essHydrochloricTensValue == 90)
        {
            essHydrochloricTensChange.sprite = essHydrochloric9;
        }

        // Overflow override for the tens place, after its digit rules.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricTensChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricTensChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricTensChange.sprite = essHydrochloric9Y;
        }

        // The ones place depends on the used flag, read straight from ScoreCount rather than from
        // the parameter; a zero count with the flag clear shows essHydrochloricN.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[8])
        {
            essHydrochloricOnesChange.sprite = essHydrochloricN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[8])
        {
            essHydrochloricOnesChange.sprite = essHydrochloricN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[8])
        {
            essHydrochloricOnesChange.sprite = essHydrochloricN;
        }

        // In the campaign and warfare modes, a zero count with the used flag set shows
        // essHydrochloric0.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[8])
        {
            essHydrochloricOnesChange.sprite = essHydrochloric0;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[8])
        {
            essHydrochloricOnesChange.sprite = essHydrochloric0;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[8])
        {
            essHydrochloricOnesChange.sprite = essHydrochloricN;
        }

        // A count above 1 that ends in 0, such as 20, shows 0 in the ones place whatever the used
        // flag is.
        if (essHydrochloricOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 1 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 1 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric0;
        }

        if (essHydrochloricOnesValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric0;
        }

        // Unlike the higher places, the ones value is a bare digit, so it is compared to 1 through
        // 9 directly.
        if (essHydrochloricOnesValue == 1)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric1;
        }

        if (essHydrochloricOnesValue == 2)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric2;
        }

        if (essHydrochloricOnesValue == 3)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric3;
        }

        if (essHydrochloricOnesValue == 4)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric4;
        }

        if (essHydrochloricOnesValue == 5)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric5;
        }

        if (essHydrochloricOnesValue == 6)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric6;
        }

        if (essHydrochloricOnesValue == 7)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric7;
        }

        if (essHydrochloricOnesValue == 8)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric8;
        }

        if (essHydrochloricOnesValue == 9)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric9;
        }

        // Last rule in the method, so for a count above 999999 the ones place also ends as
        // essHydrochloric9Y and all six places match.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essHydrochloricOnesChange.sprite = essHydrochloric9Y;
        }
    }
}
