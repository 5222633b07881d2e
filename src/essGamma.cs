/*
 * Shows one counter as six digit sprites and an icon, reading the count from one of three
 * ScoreCount arrays at fourth index 4 and the matching in-use flag at index 4. Start caches the
 * SpriteRenderers of the first seven descendants and gives any empty one a placeholder sprite.
 * Update then runs every frame: it re-reads the three array indices from
 * mainMenuScript.colonyStatisticsShip, picks the Campaign, Warfare or debug source from
 * ScoreCount.mainMenuDisplayScores, splits the count into six place values and calls ChangeSprite.
 * ChangeSprite turns those place values into sprites. It blanks leading places, shows zeros inside
 * the number and puts essGamma9Y in every place once the count passes 999999. The place-value
 * fields are the state Update hands to ChangeSprite, so Update has to recompute them from the same
 * source before each call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// MonoBehaviour for a parent object whose descendants, in hierarchy order, are the icon and then
/// the six digit places from hundred-thousands down to ones.
/// </summary>
public class essGamma : MonoBehaviour
{
    /// <summary>
    /// Digit sprites 0 to 9 by number. essGammaN is both the blank for leading places and the icon
    /// when the in-use flag is false, essGammaIcon is the icon when the flag is true, and
    /// essGamma9Y fills every place once the count exceeds 999999. Nothing here assigns them, so
    /// they come from the Inspector.
    /// </summary>
    public Sprite essGammaN, essGamma0, essGamma1, essGamma2, essGamma3, essGamma4, essGamma5, essGamma6, essGamma7, essGamma8, essGamma9, essGamma9Y, essGammaIcon;
    /// <summary>
    /// Every Transform under this object, with its own Transform at index 0 as
    /// GetComponentsInChildren returns it. Start reads indices 1 to 7, so the object needs at least
    /// seven active descendants in the expected order.
    /// </summary>
    Transform[] essGammaGroup;
    /// <summary>
    /// Renderers for the six places and the icon. They are static, so every instance of this script
    /// shares one set, and the last Start to run decides which renderers all instances write to.
    /// </summary>
    static SpriteRenderer essGammaOnesChange, essGammaTensChange, essGammaHundsChange, essGammaThousChange, essGammaTenThousChange, essGammaHundThousChange, essGammaIconChange;
    /// <summary>
    /// Each field holds its digit times its place value, not the bare digit. For a count of 123456
    /// the fields are 6, 50, 400, 3000, 20000 and 100000, which is why ChangeSprite compares them
    /// against values like 300 or 40000.
    /// </summary>
    int essGammaOnesValue, essGammaTensValue, essGammaHundsValue, essGammaThousValue, essGammaTenThousValue, essGammaHundredThousValue;
    /// <summary>
    /// Copy of the in-use flag at index 4 for the current source. It is passed into ChangeSprite,
    /// whose parameter of the same name shadows this field.
    /// </summary>
    bool isActive;
    /// <summary>
    /// The first three indices into the count arrays. They start at 0 and keep their last value
    /// whenever the matching statistics entry is -1.
    /// </summary>
    int essSize, essClass, essSpeed;

    // Called at the beginning of module spawn
    void Start()
    {
        // A -1 entry leaves the index unchanged, so a -1 seen here falls back to the default of 0.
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
        // Start always reads the Campaign array, whatever the mode; the next Update overwrites
        // these fields from the source it chooses.
        essGammaOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
        // Subtracting the lower places leaves the tens place as a multiple of ten: for 456, 456 %
        // 100 is 56, and minus 6 gives 50.
        essGammaTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 100 - essGammaOnesValue;
        essGammaHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000 - essGammaTensValue - essGammaOnesValue;
        essGammaThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10000 - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
        essGammaTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 100000 - essGammaThousValue - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
        // Only the lowest six digits survive the modulus, so 1234567 gives 200000 here;
        // ChangeSprite draws essGamma9Y in every place for such counts instead.
        essGammaHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000000 - essGammaTenThousValue - essGammaThousValue - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
        // This only seeds the field. Start does not call ChangeSprite, so the icon keeps whatever
        // sprite it has until the first Update in which a source branch runs.
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[4];
        // Hierarchy order fixes which descendant gets which role, so reordering or adding children
        // under this object shifts every index used below.
        essGammaGroup = GetComponentsInChildren<Transform>();
        // Index 1 is the icon, and indices 2 to 7 run from the hundred-thousands place down to the
        // ones place.
        essGammaIconChange = essGammaGroup[1].GetComponent<SpriteRenderer>();
        essGammaOnesChange = essGammaGroup[7].GetComponent<SpriteRenderer>();
        essGammaTensChange = essGammaGroup[6].GetComponent<SpriteRenderer>();
        essGammaHundsChange = essGammaGroup[5].GetComponent<SpriteRenderer>();
        essGammaThousChange = essGammaGroup[4].GetComponent<SpriteRenderer>();
        essGammaTenThousChange = essGammaGroup[3].GetComponent<SpriteRenderer>();
        essGammaHundThousChange = essGammaGroup[2].GetComponent<SpriteRenderer>();
        // Each renderer that has no sprite gets a zero digit, or essGammaN for the icon, so every
        // place has something to draw before ChangeSprite first runs.
        if (essGammaHundThousChange.sprite == null)
        {
            essGammaHundThousChange.sprite = essGamma0;
        }
        if (essGammaTenThousChange.sprite == null)
        {
            essGammaTenThousChange.sprite = essGamma0;
        }
        if (essGammaThousChange.sprite == null)
        {
            essGammaThousChange.sprite = essGamma0;
        }
        if (essGammaHundsChange.sprite == null)
        {
            essGammaHundsChange.sprite = essGamma0;
        }
        if (essGammaTensChange.sprite == null)
        {
            essGammaTensChange.sprite = essGamma0;
        }
        if (essGammaOnesChange.sprite == null)
        {
            essGammaOnesChange.sprite = essGamma0;
        }
        if (essGammaIconChange.sprite == null)
        {
            essGammaIconChange.sprite = essGammaN;
        }

    }

    // Update is called once per frame
    void Update()
    {
        // The indices are re-read every frame, so a change to the statistics entries shows on the
        // next frame without restarting this object.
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
        // The mode value marked Campaign selects the Campaign count and flag. The three branches
        // never overlap, because the third needs the mode to be neither of the first two values.
        if (ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            // Same digit split as in Start, repeated each frame so these fields match the count
            // that ChangeSprite reads from the same array.
            essGammaOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            essGammaTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 100 - essGammaOnesValue;
            essGammaHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000 - essGammaTensValue - essGammaOnesValue;
            essGammaThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 10000 - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
            essGammaTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 100000 - essGammaThousValue - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
            essGammaHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000000 - essGammaTenThousValue - essGammaThousValue - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[4];
            // Only empty renderers are touched here; ChangeSprite, called below, then overwrites
            // the places whose rules match.
            if (essGammaHundThousChange.sprite == null)
            {
                essGammaHundThousChange.sprite = essGamma0;
            }
            if (essGammaTenThousChange.sprite == null)
            {
                essGammaTenThousChange.sprite = essGamma0;
            }
            if (essGammaThousChange.sprite == null)
            {
                essGammaThousChange.sprite = essGamma0;
            }
            if (essGammaHundsChange.sprite == null)
            {
                essGammaHundsChange.sprite = essGamma0;
            }
            if (essGammaTensChange.sprite == null)
            {
                essGammaTensChange.sprite = essGamma0;
            }
            if (essGammaOnesChange.sprite == null)
            {
                essGammaOnesChange.sprite = essGamma0;
            }
            if (essGammaIconChange.sprite == null)
            {
                essGammaIconChange.sprite = essGammaN;
            }
            // ChangeSprite checks the mode and reads the arrays again itself, so it relies on the
            // fields above having come from the same source in this frame.
            ChangeSprite(isActive);
        }
        // Warfare branch, the same as the Campaign one but reading the Warfare count array and the
        // Warfare in-use flags.
        if (ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            essGammaTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 100 - essGammaOnesValue;
            essGammaHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000 - essGammaTensValue - essGammaOnesValue;
            essGammaThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 10000 - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
            essGammaTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 100000 - essGammaThousValue - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
            essGammaHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000000 - essGammaTenThousValue - essGammaThousValue - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[4];
            if (essGammaHundThousChange.sprite == null)
            {
                essGammaHundThousChange.sprite = essGamma0;
            }
            if (essGammaTenThousChange.sprite == null)
            {
                essGammaTenThousChange.sprite = essGamma0;
            }
            if (essGammaThousChange.sprite == null)
            {
                essGammaThousChange.sprite = essGamma0;
            }
            if (essGammaHundsChange.sprite == null)
            {
                essGammaHundsChange.sprite = essGamma0;
            }
            if (essGammaTensChange.sprite == null)
            {
                essGammaTensChange.sprite = essGamma0;
            }
            if (essGammaOnesChange.sprite == null)
            {
                essGammaOnesChange.sprite = essGamma0;
            }
            if (essGammaIconChange.sprite == null)
            {
                essGammaIconChange.sprite = essGammaN;
            }
            ChangeSprite(isActive);
        }
        // The debug source is used only when the mode is neither Campaign nor Warfare and
        // extraDebugUnlocked is set. For any other mode with the flag off, no branch runs and
        // every sprite keeps what it showed last.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 10;
            essGammaTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 100 - essGammaOnesValue;
            essGammaHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000 - essGammaTensValue - essGammaOnesValue;
            essGammaThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 10000 - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
            essGammaTenThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 100000 - essGammaThousValue - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
            essGammaHundredThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] % 1000000 - essGammaTenThousValue - essGammaThousValue - essGammaHundsValue - essGammaTensValue - essGammaOnesValue;
            isActive = ScoreCount.debugPowerUpsUsed[4];
            if (essGammaHundThousChange.sprite == null)
            {
                essGammaHundThousChange.sprite = essGamma0;
            }
            if (essGammaTenThousChange.sprite == null)
            {
                essGammaTenThousChange.sprite = essGamma0;
            }
            if (essGammaThousChange.sprite == null)
            {
                essGammaThousChange.sprite = essGamma0;
            }
            if (essGammaHundsChange.sprite == null)
            {
                essGammaHundsChange.sprite = essGamma0;
            }
            if (essGammaTensChange.sprite == null)
            {
                essGammaTensChange.sprite = essGamma0;
            }
            if (essGammaOnesChange.sprite == null)
            {
                essGammaOnesChange.sprite = essGamma0;
            }
            if (essGammaIconChange.sprite == null)
            {
                essGammaIconChange.sprite = essGammaN;
            }
            ChangeSprite(isActive);
        }
    }

    /// <summary>
    /// Sets the icon from the flag, then each place from hundred-thousands down to ones. Within a
    /// place the rules run in a fixed order and later ones overwrite earlier ones: blank when the
    /// count is below that place, 0 when the place digit is zero inside a larger count, then the
    /// matching digit sprite, and essGamma9Y last so that it wins for counts over 999999.
    /// </summary>
    void ChangeSprite(bool isActive)
    {
        // Icon first: essGammaIcon when the passed flag is true, essGammaN otherwise.
        if (!isActive) { essGammaIconChange.sprite = essGammaN; }
        if (isActive) { essGammaIconChange.sprite = essGammaIcon; }
        // A count below 100000 means this place would be a leading zero, so it is drawn blank
        // rather than as 0. Each mode check here repeats the source choice Update made.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] < 100000 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaHundThousChange.sprite = essGammaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] < 100000 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaHundThousChange.sprite = essGammaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaHundThousChange.sprite = essGammaN;
        }
        // A zero in this place inside a larger count draws essGamma0. A count of exactly 100000
        // fails the greater-than test but needs no zero, because its place value is 100000 and the
        // digit rule below draws a 1.
        if (essGammaHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 100000 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaHundThousChange.sprite = essGamma0;
        }
        if (essGammaHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 100000 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaHundThousChange.sprite = essGamma0;
        }
        if (essGammaHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaHundThousChange.sprite = essGamma0;
        }
        // These compare the place value itself, so 300000 selects essGamma3. They carry no mode
        // check because the field already came from the chosen source.
        if (essGammaHundredThousValue == 100000) { essGammaHundThousChange.sprite = essGamma1; }
        if (essGammaHundredThousValue == 200000) { essGammaHundThousChange.sprite = essGamma2; }
        if (essGammaHundredThousValue == 300000) { essGammaHundThousChange.sprite = essGamma3; }
        if (essGammaHundredThousValue == 400000) { essGammaHundThousChange.sprite = essGamma4; }
        if (essGammaHundredThousValue == 500000) { essGammaHundThousChange.sprite = essGamma5; }
        if (essGammaHundredThousValue == 600000) { essGammaHundThousChange.sprite = essGamma6; }
        if (essGammaHundredThousValue == 700000) { essGammaHundThousChange.sprite = essGamma7; }
        if (essGammaHundredThousValue == 800000) { essGammaHundThousChange.sprite = essGamma8; }
        if (essGammaHundredThousValue == 900000) { essGammaHundThousChange.sprite = essGamma9; }
        // Past 999999 the six places cannot hold the count, so this place shows essGamma9Y. The
        // check comes after the digit rules so that it takes precedence.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaHundThousChange.sprite = essGamma9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaHundThousChange.sprite = essGamma9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaHundThousChange.sprite = essGamma9Y;
        }


        // The ten-thousands place follows the same four steps with 10000 as the threshold. A count
        // of 4321 leaves it blank, and 104321 has a ten-thousands value of 0 here and draws
        // essGamma0.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] < 10000 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaTenThousChange.sprite = essGammaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaTenThousChange.sprite = essGammaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaTenThousChange.sprite = essGammaN;
        }
        if (essGammaTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 10000 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaTenThousChange.sprite = essGamma0;
        }
        if (essGammaTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaTenThousChange.sprite = essGamma0;
        }
        if (essGammaTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaTenThousChange.sprite = essGamma0;
        }
        // Digits 1 to 9 for this place, matched on the multiples of 10000 computed in Update.
        if (essGammaTenThousValue == 10000) { essGammaTenThousChange.sprite = essGamma1; }
        if (essGammaTenThousValue == 20000) { essGammaTenThousChange.sprite = essGamma2; }
        if (essGammaTenThousValue == 30000) { essGammaTenThousChange.sprite = essGamma3; }
        if (essGammaTenThousValue == 40000) { essGammaTenThousChange.sprite = essGamma4; }
        if (essGammaTenThousValue == 50000) { essGammaTenThousChange.sprite = essGamma5; }
        if (essGammaTenThousValue == 60000) { essGammaTenThousChange.sprite = essGamma6; }
        if (essGammaTenThousValue == 70000) { essGammaTenThousChange.sprite = essGamma7; }
        if (essGammaTenThousValue == 80000) { essGammaTenThousChange.sprite = essGamma8; }
        if (essGammaTenThousValue == 90000) { essGammaTenThousChange.sprite = essGamma9; }
        // The overflow sprite again, placed after the digit rules of this place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaTenThousChange.sprite = essGamma9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaTenThousChange.sprite = essGamma9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaTenThousChange.sprite = essGamma9Y;
        }


        // Thousands place, threshold 1000. A count of 999 leaves it blank, while 1050 has a
        // thousands value of 1000 and draws essGamma1.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaThousChange.sprite = essGammaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaThousChange.sprite = essGammaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaThousChange.sprite = essGammaN;
        }
        // For 10050 the thousands value is 0 while the count exceeds 1000, so this place draws
        // essGamma0 between the nonzero ten-thousands and hundreds.
        if (essGammaThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 1000 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaThousChange.sprite = essGamma0;
        }
        if (essGammaThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaThousChange.sprite = essGamma0;
        }
        if (essGammaThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaThousChange.sprite = essGamma0;
        }
        // Thousands values run from 1000 to 9000; 7000 selects essGamma7.
        if (essGammaThousValue == 1000) { essGammaThousChange.sprite = essGamma1; }
        if (essGammaThousValue == 2000) { essGammaThousChange.sprite = essGamma2; }
        if (essGammaThousValue == 3000) { essGammaThousChange.sprite = essGamma3; }
        if (essGammaThousValue == 4000) { essGammaThousChange.sprite = essGamma4; }
        if (essGammaThousValue == 5000) { essGammaThousChange.sprite = essGamma5; }
        if (essGammaThousValue == 6000) { essGammaThousChange.sprite = essGamma6; }
        if (essGammaThousValue == 7000) { essGammaThousChange.sprite = essGamma7; }
        if (essGammaThousValue == 8000) { essGammaThousChange.sprite = essGamma8; }
        if (essGammaThousValue == 9000) { essGammaThousChange.sprite = essGamma9; }
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaThousChange.sprite = essGamma9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaThousChange.sprite = essGamma9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaThousChange.sprite = essGamma9Y;
        }


        // Hundreds place, threshold 100. A count of 42 leaves it blank, and 1042 draws essGamma0
        // here.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] < 100 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaHundsChange.sprite = essGammaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] < 100 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaHundsChange.sprite = essGammaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaHundsChange.sprite = essGammaN;
        }
        if (essGammaHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 100 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaHundsChange.sprite = essGamma0;
        }
        if (essGammaHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 100 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaHundsChange.sprite = essGamma0;
        }
        if (essGammaHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaHundsChange.sprite = essGamma0;
        }
        // Hundreds values run from 100 to 900; 400 selects essGamma4.
        if (essGammaHundsValue == 100) { essGammaHundsChange.sprite = essGamma1; }
        if (essGammaHundsValue == 200) { essGammaHundsChange.sprite = essGamma2; }
        if (essGammaHundsValue == 300) { essGammaHundsChange.sprite = essGamma3; }
        if (essGammaHundsValue == 400) { essGammaHundsChange.sprite = essGamma4; }
        if (essGammaHundsValue == 500) { essGammaHundsChange.sprite = essGamma5; }
        if (essGammaHundsValue == 600) { essGammaHundsChange.sprite = essGamma6; }
        if (essGammaHundsValue == 700) { essGammaHundsChange.sprite = essGamma7; }
        if (essGammaHundsValue == 800) { essGammaHundsChange.sprite = essGamma8; }
        if (essGammaHundsValue == 900) { essGammaHundsChange.sprite = essGamma9; }
        // Overflow for the hundreds place, again last so it wins over the digit rules.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaHundsChange.sprite = essGamma9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaHundsChange.sprite = essGamma9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaHundsChange.sprite = essGamma9Y;
        }


        // Tens place, threshold 10. A count of 7 leaves it blank, and 105 has a tens value of 0
        // and draws essGamma0.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] < 10 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaTensChange.sprite = essGammaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] < 10 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaTensChange.sprite = essGammaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaTensChange.sprite = essGammaN;
        }
        if (essGammaTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 10 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaTensChange.sprite = essGamma0;
        }
        if (essGammaTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 10 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaTensChange.sprite = essGamma0;
        }
        if (essGammaTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaTensChange.sprite = essGamma0;
        }
        // Tens values run from 10 to 90; 50 selects essGamma5.
        if (essGammaTensValue == 10) { essGammaTensChange.sprite = essGamma1; }
        if (essGammaTensValue == 20) { essGammaTensChange.sprite = essGamma2; }
        if (essGammaTensValue == 30) { essGammaTensChange.sprite = essGamma3; }
        if (essGammaTensValue == 40) { essGammaTensChange.sprite = essGamma4; }
        if (essGammaTensValue == 50) { essGammaTensChange.sprite = essGamma5; }
        if (essGammaTensValue == 60) { essGammaTensChange.sprite = essGamma6; }
        if (essGammaTensValue == 70) { essGammaTensChange.sprite = essGamma7; }
        if (essGammaTensValue == 80) { essGammaTensChange.sprite = essGamma8; }
        if (essGammaTensValue == 90) { essGammaTensChange.sprite = essGamma9; }
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaTensChange.sprite = essGamma9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaTensChange.sprite = essGamma9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaTensChange.sprite = essGamma9Y;
        }


        // The ones place is handled differently: for a count below 1 the in-use flag decides. For
        // Campaign and Warfare the place is blank when the flag is false and shows 0 when it is
        // true.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[4] != true) // Campaign
        {
            essGammaOnesChange.sprite = essGammaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[4] != true) // Warfare
        {
            essGammaOnesChange.sprite = essGammaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[4] != true)
        {
            essGammaOnesChange.sprite = essGammaN;
        }
        // Campaign count below 1 with its flag set keeps a visible 0 in the ones place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[4]) // Campaign
        {
            essGammaOnesChange.sprite = essGamma0;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[4]) // Warfare
        {
            essGammaOnesChange.sprite = essGamma0;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[4])
        {
            essGammaOnesChange.sprite = essGammaN;
        }
        // This zero does not depend on the in-use flag, so a multiple of ten always shows 0 in the
        // ones place.
        if (essGammaOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 1 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaOnesChange.sprite = essGamma0;
        }
        if (essGammaOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 1 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaOnesChange.sprite = essGamma0;
        }
        if (essGammaOnesValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaOnesChange.sprite = essGamma0;
        }
        // Ones digits compare the remainder directly with 1 to 9, since this place has no
        // multiplier.
        if (essGammaOnesValue == 1) { essGammaOnesChange.sprite = essGamma1; }
        if (essGammaOnesValue == 2) { essGammaOnesChange.sprite = essGamma2; }
        if (essGammaOnesValue == 3) { essGammaOnesChange.sprite = essGamma3; }
        if (essGammaOnesValue == 4) { essGammaOnesChange.sprite = essGamma4; }
        if (essGammaOnesValue == 5) { essGammaOnesChange.sprite = essGamma5; }
        if (essGammaOnesValue == 6) { essGammaOnesChange.sprite = essGamma6; }
        if (essGammaOnesValue == 7) { essGammaOnesChange.sprite = essGamma7; }
        if (essGammaOnesValue == 8) { essGammaOnesChange.sprite = essGamma8; }
        if (essGammaOnesValue == 9) { essGammaOnesChange.sprite = essGamma9; }
        // Overflow for the last place. With this, a count over 999999 shows essGamma9Y in all six
        // places.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) // Campaign
        {
            essGammaOnesChange.sprite = essGamma9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) // Warfare
        {
            essGammaOnesChange.sprite = essGamma9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essGammaOnesChange.sprite = essGamma9Y;
        }
    }

}
