/*
 * Shows a count, read from one of three static tables on ScoreCount, as six digit sprites plus an
 * icon on the child renderers of this object. Start caches those renderers, splits the count from
 * the campaign table into place values, and fills any renderer that has no sprite with a default.
 * Each frame, Update re-reads the three table indices from mainMenuScript.colonyStatisticsShip and
 * picks the campaign, warfare or debug table by the value of ScoreCount.mainMenuDisplayScores. It
 * then recomputes the place values and the flag and calls ChangeSprite. ChangeSprite sets the icon
 * from the flag and, for each position from the highest down, chooses a blank, a zero, a digit, or
 * essShards9Y once the count passes 999999. Start must run before Update, because the renderer
 * fields are assigned only in Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Expects at least seven transforms under this object in a fixed order, as set up in Start, each
/// of the six digit children and the icon child carrying a SpriteRenderer.
/// </summary>
public class essShards : MonoBehaviour
{
    /// <summary>
    /// Holds this object's own Transform at index 0, followed by its descendants, so the fixed
    /// indices used in Start depend on the order of the hierarchy under this object.
    /// </summary>
    private Transform[] essShardsGroup;
    /// <summary>
    /// Sprite drawn for a blank digit position and for the icon when the flag is false; it is also
    /// the icon's default when the icon renderer starts with no sprite.
    /// </summary>
    public Sprite essShardsN;
    /// <summary>
    /// essShards0 through essShards9 are the digit sprites. ChangeSprite picks one by comparing a
    /// place value with the digit times that position's power of ten, and essShards0 is also the
    /// default for empty digit renderers.
    /// </summary>
    public Sprite essShards0;
    public Sprite essShards1;
    public Sprite essShards2;
    public Sprite essShards3;
    public Sprite essShards4;
    public Sprite essShards5;
    public Sprite essShards6;
    public Sprite essShards7;
    public Sprite essShards8;
    public Sprite essShards9;
    /// <summary>
    /// Drawn on all six digit positions once the count is above 999999, overwriting whatever digit
    /// was chosen earlier in the same call.
    /// </summary>
    public Sprite essShards9Y;
    /// <summary>
    /// Icon drawn when the flag passed to ChangeSprite is true.
    /// </summary>
    public Sprite essShardsIcon;
    /// <summary>
    /// These renderer fields are static, so every instance of this component shares them, and
    /// whichever instance ran Start last decides which child renderers all instances draw into.
    /// </summary>
    private static SpriteRenderer essShardsOnesChange;
    private static SpriteRenderer essShardsTensChange;
    private static SpriteRenderer essShardsHundsChange;
    private static SpriteRenderer essShardsThousChange;
    private static SpriteRenderer essShardsTenThousChange;
    private static SpriteRenderer essShardsHundThousChange;
    private static SpriteRenderer essShardsIconChange;
    /// <summary>
    /// These hold place values, not bare digits: for a count of 4372, ones is 2, tens 70, hundreds
    /// 300, thousands 4000, and both higher positions 0.
    /// </summary>
    private int essShardsOnesValue;
    private int essShardsTensValue;
    private int essShardsHundsValue;
    private int essShardsThousValue;
    private int essShardsTenThousValue;
    private int essShardsHundredThousValue;
    /// <summary>
    /// Copy of entry 2 of the selected mode's flag array, refreshed each time one of Update's
    /// branches runs.
    /// </summary>
    private bool isActive;
    /// <summary>
    /// Indices into the first three dimensions of the power-up tables. They start at 0 and keep
    /// their last value whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

    // Start is called before the first frame update
    void Start()
    {
        // A -1 entry leaves the index unchanged, which during Start is still the default 0.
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

        // Each place value subtracts all the lower ones from a larger remainder; for 4372, 4372 %
        // 1000 = 372, and subtracting 70 and 2 leaves 300. Start always reads the campaign table
        // here, whatever mainMenuDisplayScores holds.
        essShardsOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 10;
        essShardsTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 100 - essShardsOnesValue;
        essShardsHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000 - essShardsTensValue - essShardsOnesValue;
        essShardsThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 10000 - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
        essShardsTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 100000 - essShardsThousValue - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
        essShardsHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000000 - essShardsTenThousValue - essShardsThousValue - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
        // Start stores the flag but does not call ChangeSprite, so the icon and digits change only
        // once one of Update's branches runs.
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[2];

        // GetComponentsInChildren includes this object's own Transform first, so index 1 is the
        // first descendant rather than this object.
        essShardsGroup = GetComponentsInChildren<Transform>();

        // Index 1 is the icon, and indices 2 to 7 run from the hundred-thousands digit down to the
        // ones digit. Reordering the children in the hierarchy changes which renderer shows which
        // position, and the sprite checks below use each GetComponent result directly.
        essShardsIconChange = essShardsGroup[1].GetComponent<SpriteRenderer>();
        essShardsOnesChange = essShardsGroup[7].GetComponent<SpriteRenderer>();
        essShardsTensChange = essShardsGroup[6].GetComponent<SpriteRenderer>();
        essShardsHundsChange = essShardsGroup[5].GetComponent<SpriteRenderer>();
        essShardsThousChange = essShardsGroup[4].GetComponent<SpriteRenderer>();
        essShardsTenThousChange = essShardsGroup[3].GetComponent<SpriteRenderer>();
        essShardsHundThousChange = essShardsGroup[2].GetComponent<SpriteRenderer>();

        // Any renderer left without a sprite gets essShards0, and the icon gets essShardsN, so no
        // position starts empty; renderers that already have a sprite keep it.
        if (essShardsHundThousChange.sprite == null)
        {
            essShardsHundThousChange.sprite = essShards0;
        }
        if (essShardsTenThousChange.sprite == null)
        {
            essShardsTenThousChange.sprite = essShards0;
        }
        if (essShardsThousChange.sprite == null)
        {
            essShardsThousChange.sprite = essShards0;
        }
        if (essShardsHundsChange.sprite == null)
        {
            essShardsHundsChange.sprite = essShards0;
        }
        if (essShardsTensChange.sprite == null)
        {
            essShardsTensChange.sprite = essShards0;
        }
        if (essShardsOnesChange.sprite == null)
        {
            essShardsOnesChange.sprite = essShards0;
        }
        if (essShardsIconChange.sprite == null)
        {
            essShardsIconChange.sprite = essShardsN;
        }

    }

    // Update is called once per frame
    void Update()
    {
        // The indices are re-read every frame, so a new selection in mainMenuScript is reflected
        // without restarting this component.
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

        // At most one of the three branches runs in a frame. The first two need
        // mainMenuDisplayScores to equal 20313 or 20413, and the third excludes both of those
        // values and also needs extraDebugUnlocked.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Same place-value split as in Start, taken from the campaign table at the current
            // indices.
            essShardsOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 10;
            essShardsTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 100 - essShardsOnesValue;
            essShardsHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000 - essShardsTensValue - essShardsOnesValue;
            essShardsThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 10000 - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
            essShardsTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 100000 - essShardsThousValue - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
            essShardsHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000000 - essShardsTenThousValue - essShardsThousValue - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[2];

            // These checks repeat Start's defaults, refilling any renderer that has no sprite at
            // this point before ChangeSprite runs.
            if (essShardsHundThousChange.sprite == null)
            {
                essShardsHundThousChange.sprite = essShards0;
            }
            if (essShardsTenThousChange.sprite == null)
            {
                essShardsTenThousChange.sprite = essShards0;
            }
            if (essShardsThousChange.sprite == null)
            {
                essShardsThousChange.sprite = essShards0;
            }
            if (essShardsHundsChange.sprite == null)
            {
                essShardsHundsChange.sprite = essShards0;
            }
            if (essShardsTensChange.sprite == null)
            {
                essShardsTensChange.sprite = essShards0;
            }
            if (essShardsOnesChange.sprite == null)
            {
                essShardsOnesChange.sprite = essShards0;
            }
            if (essShardsIconChange.sprite == null)
            {
                essShardsIconChange.sprite = essShardsN;
            }

            // The field is passed as the argument, while ChangeSprite reads the count again
            // straight from the table chosen by the same mainMenuDisplayScores test.
            ChangeSprite(isActive);
        }
        // Same steps as the branch above, reading colonyWarfareEntityPowerUps and
        // colonyWarfarePowerUpsUsed instead.
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 10;
            essShardsTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 100 - essShardsOnesValue;
            essShardsHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000 - essShardsTensValue - essShardsOnesValue;
            essShardsThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 10000 - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
            essShardsTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 100000 - essShardsThousValue - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
            essShardsHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000000 - essShardsTenThousValue - essShardsThousValue - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
            // In this branch the icon follows the warfare flag, not the campaign one.
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[2];

            if (essShardsHundThousChange.sprite == null)
            {
                essShardsHundThousChange.sprite = essShards0;
            }
            if (essShardsTenThousChange.sprite == null)
            {
                essShardsTenThousChange.sprite = essShards0;
            }
            if (essShardsThousChange.sprite == null)
            {
                essShardsThousChange.sprite = essShards0;
            }
            if (essShardsHundsChange.sprite == null)
            {
                essShardsHundsChange.sprite = essShards0;
            }
            if (essShardsTensChange.sprite == null)
            {
                essShardsTensChange.sprite = essShards0;
            }
            if (essShardsOnesChange.sprite == null)
            {
                essShardsOnesChange.sprite = essShards0;
            }
            if (essShardsIconChange.sprite == null)
            {
                essShardsIconChange.sprite = essShardsN;
            }

            ChangeSprite(isActive);
        }
        // The debug tables are shown only when extraDebugUnlocked is true and
        // mainMenuDisplayScores matches neither value above. In any other state no branch runs,
        // and every renderer keeps the sprites from the last frame that drew.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            // Same split on debugEntityPowerUps; a count of 7 gives ones 7 and every higher place
            // value 0.
            essShardsOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 10;
            essShardsTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 100 - essShardsOnesValue;
            essShardsHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000 - essShardsTensValue - essShardsOnesValue;
            essShardsThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 10000 - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
            essShardsTenThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 100000 - essShardsThousValue - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
            essShardsHundredThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000000 - essShardsTenThousValue - essShardsThousValue - essShardsHundsValue - essShardsTensValue - essShardsOnesValue;
            isActive = ScoreCount.debugPowerUpsUsed[2];

            if (essShardsHundThousChange.sprite == null)
            {
                essShardsHundThousChange.sprite = essShards0;
            }
            if (essShardsTenThousChange.sprite == null)
            {
                essShardsTenThousChange.sprite = essShards0;
            }
            if (essShardsThousChange.sprite == null)
            {
                essShardsThousChange.sprite = essShards0;
            }
            if (essShardsHundsChange.sprite == null)
            {
                essShardsHundsChange.sprite = essShards0;
            }
            if (essShardsTensChange.sprite == null)
            {
                essShardsTensChange.sprite = essShards0;
            }
            if (essShardsOnesChange.sprite == null)
            {
                essShardsOnesChange.sprite = essShards0;
            }
            if (essShardsIconChange.sprite == null)
            {
                essShardsIconChange.sprite = essShardsN;
            }

            ChangeSprite(isActive);
        }
    }
    /// <summary>
    /// The parameter hides the field of the same name, so the icon follows the value Update passed.
    /// Each block below repeats Update's mainMenuDisplayScores test to pick its table. Later
    /// assignments to a renderer overwrite earlier ones within a call, so the order of the checks
    /// decides each final sprite.
    /// </summary>
    void ChangeSprite(bool isActive)
    {
        // Exactly one of these two assignments runs, so the icon is reset on every call.
        if (isActive == false)
        {
            essShardsIconChange.sprite = essShardsN;
        }
        if (isActive == true)
        {
            essShardsIconChange.sprite = essShardsIcon;
        }

        // Hundred-thousands position: a count below 100000 leaves it blank with essShardsN, so no
        // leading zero is drawn.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsHundThousChange.sprite = essShardsN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsHundThousChange.sprite = essShardsN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsHundThousChange.sprite = essShardsN;
        }
        if (essShardsHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsHundThousChange.sprite = essShards0;
        }
        if (essShardsHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsHundThousChange.sprite = essShards0;
        }
        if (essShardsHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsHundThousChange.sprite = essShards0;
        }
        // Digit sprites for this position: place value 100000 gives essShards1, up to 900000
        // giving essShards9. A count of exactly 100000 lands here with a place value of 100000,
        // although the zero check above uses a strict greater-than.
        if (essShardsHundredThousValue == 100000)
        {
            essShardsHundThousChange.sprite = essShards1;
        }
        if (essShardsHundredThousValue == 200000)
        {
            essShardsHundThousChange.sprite = essShards2;
        }
        if (essShardsHundredThousValue == 300000)
        {
            essShardsHundThousChange.sprite = essShards3;
        }
        if (essShardsHundredThousValue == 400000)
        {
            essShardsHundThousChange.sprite = essShards4;
        }
        if (essShardsHundredThousValue == 500000)
        {
            essShardsHundThousChange.sprite = essShards5;
        }
        if (essShardsHundredThousValue == 600000)
        {
            essShardsHundThousChange.sprite = essShards6;
        }
        if (essShardsHundredThousValue == 700000)
        {
            essShardsHundThousChange.sprite = essShards7;
        }
        if (essShardsHundredThousValue == 800000)
        {
            essShardsHundThousChange.sprite = essShards8;
        }
        if (essShardsHundredThousValue == 900000)
        {
            essShardsHundThousChange.sprite = essShards9;
        }
        // Above 999999 each position is overwritten with essShards9Y. For 1234567, this position
        // is first set to essShards2 from the remainder 234567, then replaced here.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsHundThousChange.sprite = essShards9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsHundThousChange.sprite = essShards9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsHundThousChange.sprite = essShards9Y;
        }

        // The ten-thousands position follows the same four steps: blank below 10000, a zero when
        // the place value is 0 but the count is above 10000, the digit sprite, then the
        // essShards9Y override.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsTenThousChange.sprite = essShardsN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsTenThousChange.sprite = essShardsN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsTenThousChange.sprite = essShardsN;
        }
        // For a count of 100000, the ten-thousands place value is 0 and the count is above 10000,
        // so this draws the zero after the leading 1.
        if (essShardsTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsTenThousChange.sprite = essShards0;
        }
        if (essShardsTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsTenThousChange.sprite = essShards0;
        }
        if (essShardsTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsTenThousChange.sprite = essShards0;
        }
        // Place values here are multiples of 10000, so only these nine exact values pick a digit
        // sprite.
        if (essShardsTenThousValue == 10000)
        {
            essShardsTenThousChange.sprite = essShards1;
        }
        if (essShardsTenThousValue == 20000)
        {
            essShardsTenThousChange.sprite = essShards2;
        }
        if (essShardsTenThousValue == 30000)
        {
            essShardsTenThousChange.sprite = essShards3;
        }
        if (essShardsTenThousValue == 40000)
        {
            essShardsTenThousChange.sprite = essShards4;
        }
        if (essShardsTenThousValue == 50000)
        {
            essShardsTenThousChange.sprite = essShards5;
        }
        if (essShardsTenThousValue == 60000)
        {
            essShardsTenThousChange.sprite = essShards6;
        }
        if (essShardsTenThousValue == 70000)
        {
            essShardsTenThousChange.sprite = essShards7;
        }
        if (essShardsTenThousValue == 80000)
        {
            essShardsTenThousChange.sprite = essShards8;
        }
        if (essShardsTenThousValue == 90000)
        {
            essShardsTenThousChange.sprite = essShards9;
        }
        // This override comes after the digit checks, so it wins for counts above 999999.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsTenThousChange.sprite = essShards9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsTenThousChange.sprite = essShards9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsTenThousChange.sprite = essShards9Y;
        }

        // Thousands position: blank for any count below 1000.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsThousChange.sprite = essShardsN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsThousChange.sprite = essShardsN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsThousChange.sprite = essShardsN;
        }
        // For 20500, the thousands place value is 20500 % 10000 minus 500 = 0 and the count is
        // above 1000, so a zero is drawn between the 2 and the 5.
        if (essShardsThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsThousChange.sprite = essShards0;
        }
        if (essShardsThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsThousChange.sprite = essShards0;
        }
        if (essShardsThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsThousChange.sprite = essShards0;
        }
        // Thousands digits 1 to 9 are matched by their place values, 1000 to 9000.
        if (essShardsThousValue == 1000)
        {
            essShardsThousChange.sprite = essShards1;
        }
        if (essShardsThousValue == 2000)
        {
            essShardsThousChange.sprite = essShards2;
        }
        if (essShardsThousValue == 3000)
        {
            essShardsThousChange.sprite = essShards3;
        }
        if (essShardsThousValue == 4000)
        {
            essShardsThousChange.sprite = essShards4;
        }
        if (essShardsThousValue == 5000)
        {
            essShardsThousChange.sprite = essShards5;
        }
        if (essShardsThousValue == 6000)
        {
            essShardsThousChange.sprite = essShards6;
        }
        if (essShardsThousValue == 7000)
        {
            essShardsThousChange.sprite = essShards7;
        }
        if (essShardsThousValue == 8000)
        {
            essShardsThousChange.sprite = essShards8;
        }
        if (essShardsThousValue == 9000)
        {
            essShardsThousChange.sprite = essShards9;
        }
        // Same essShards9Y override for counts above 999999, placed after this position's digit
        // checks.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsThousChange.sprite = essShards9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsThousChange.sprite = essShards9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsThousChange.sprite = essShards9Y;
        }

        // Hundreds position: blank for any count below 100.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsHundsChange.sprite = essShardsN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsHundsChange.sprite = essShardsN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsHundsChange.sprite = essShardsN;
        }
        // For 1050, the hundreds place value is 50 minus 50 = 0 and the count is above 100, so a
        // zero is drawn between the 1 and the 5.
        if (essShardsHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsHundsChange.sprite = essShards0;
        }
        if (essShardsHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsHundsChange.sprite = essShards0;
        }
        if (essShardsHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsHundsChange.sprite = essShards0;
        }
        // Hundreds digits are matched by their place values, 100 to 900.
        if (essShardsHundsValue == 100)
        {
            essShardsHundsChange.sprite = essShards1;
        }
        if (essShardsHundsValue == 200)
        {
            essShardsHundsChange.sprite = essShards2;
        }
        if (essShardsHundsValue == 300)
        {
            essShardsHundsChange.sprite = essShards3;
        }
        if (essShardsHundsValue == 400)
        {
            essShardsHundsChange.sprite = essShards4;
        }
        if (essShardsHundsValue == 500)
        {
            essShardsHundsChange.sprite = essShards5;
        }
        if (essShardsHundsValue == 600)
        {
            essShardsHundsChange.sprite = essShards6;
        }
        if (essShardsHundsValue == 700)
        {
            essShardsHundsChange.sprite = essShards7;
        }
        if (essShardsHundsValue == 800)
        {
            essShardsHundsChange.sprite = essShards8;
        }
        if (essShardsHundsValue == 900)
        {
            essShardsHundsChange.sprite = essShards9;
        }
        // Counts above 999999 overwrite the hundreds digit with essShards9Y.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsHundsChange.sprite = essShards9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsHundsChange.sprite = essShards9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsHundsChange.sprite = essShards9Y;
        }

        // Tens position: blank only for counts below 10, so a single-digit count shows just its
        // ones digit.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsTensChange.sprite = essShardsN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsTensChange.sprite = essShardsN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsTensChange.sprite = essShardsN;
        }
        // For 305, the tens place value is 5 minus 5 = 0 and the count is above 10, so a zero is
        // drawn between the 3 and the 5.
        if (essShardsTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsTensChange.sprite = essShards0;
        }
        if (essShardsTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsTensChange.sprite = essShards0;
        }
        if (essShardsTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsTensChange.sprite = essShards0;
        }
        // Tens digits are matched by their place values, 10 to 90.
        if (essShardsTensValue == 10)
        {
            essShardsTensChange.sprite = essShards1;
        }
        if (essShardsTensValue == 20)
        {
            essShardsTensChange.sprite = essShards2;
        }
        if (essShardsTensValue == 30)
        {
            essShardsTensChange.sprite = essShards3;
        }
        if (essShardsTensValue == 40)
        {
            essShardsTensChange.sprite = essShards4;
        }
        if (essShardsTensValue == 50)
        {
            essShardsTensChange.sprite = essShards5;
        }
        if (essShardsTensValue == 60)
        {
            essShardsTensChange.sprite = essShards6;
        }
        if (essShardsTensValue == 70)
        {
            essShardsTensChange.sprite = essShards7;
        }
        if (essShardsTensValue == 80)
        {
            essShardsTensChange.sprite = essShards8;
        }
        if (essShardsTensValue == 90)
        {
            essShardsTensChange.sprite = essShards9;
        }
        // Counts above 999999 overwrite the tens digit with essShards9Y.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsTensChange.sprite = essShards9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsTensChange.sprite = essShards9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsTensChange.sprite = essShards9Y;
        }

        // Ones position for a count below 1: it stays blank with essShardsN while entry 2 of that
        // mode's flag array is false, so a zero count draws nothing until the flag is set. These
        // checks read the flag straight from ScoreCount rather than from the parameter.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[2] == false)
        {
            essShardsOnesChange.sprite = essShardsN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[2] == false)
        {
            essShardsOnesChange.sprite = essShardsN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true && ScoreCount.debugPowerUpsUsed[2] == false)
        {
            essShardsOnesChange.sprite = essShardsN;
        }
        // When the flag is true, a count below 1 draws essShards0 instead of a blank, so the count
        // reads as 0.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[2] == true)
        {
            essShardsOnesChange.sprite = essShards0;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[2] == true)
        {
            essShardsOnesChange.sprite = essShards0;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true && ScoreCount.debugPowerUpsUsed[2] == true)
        {
            essShardsOnesChange.sprite = essShards0;
        }
        // A ones digit of 0 inside a larger count, such as 30, draws a zero.
        if (essShardsOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 1 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsOnesChange.sprite = essShards0;
        }
        if (essShardsOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 1 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsOnesChange.sprite = essShards0;
        }
        if (essShardsOnesValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsOnesChange.sprite = essShards0;
        }
        // The ones place value equals its digit, so the comparisons here use 1 to 9 directly.
        if (essShardsOnesValue == 1)
        {
            essShardsOnesChange.sprite = essShards1;
        }
        if (essShardsOnesValue == 2)
        {
            essShardsOnesChange.sprite = essShards2;
        }
        if (essShardsOnesValue == 3)
        {
            essShardsOnesChange.sprite = essShards3;
        }
        if (essShardsOnesValue == 4)
        {
            essShardsOnesChange.sprite = essShards4;
        }
        if (essShardsOnesValue == 5)
        {
            essShardsOnesChange.sprite = essShards5;
        }
        if (essShardsOnesValue == 6)
        {
            essShardsOnesChange.sprite = essShards6;
        }
        if (essShardsOnesValue == 7)
        {
            essShardsOnesChange.sprite = essShards7;
        }
        if (essShardsOnesValue == 8)
        {
            essShardsOnesChange.sprite = essShards8;
        }
        if (essShardsOnesValue == 9)
        {
            essShardsOnesChange.sprite = essShards9;
        }
        // Final override: with a count above 999999, all six positions end up as essShards9Y.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essShardsOnesChange.sprite = essShards9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essShardsOnesChange.sprite = essShards9Y;
        }
        // The debug variant also requires extraDebugUnlocked and excludes both
        // mainMenuDisplayScores values, matching Update's third branch.
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essShardsOnesChange.sprite = essShards9Y;
        }
    }
}
