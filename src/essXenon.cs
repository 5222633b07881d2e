/*
 * Shows one power-up count as a row of six digit sprites, plus an icon that changes with whether
 * the power-up is in use. The count comes from a four-index table in ScoreCount, chosen by the
 * ship size, class and speed picked in mainMenuScript, always at last index 6. Update picks the
 * table from ScoreCount.mainMenuDisplayScores and splits the count into place values. ChangeSprite
 * then turns each place value into a sprite, blanking leading places and putting essXenon9Y on
 * every place once the count passes 999999. Start locates the seven renderers among the child
 * objects and fills any empty sprite, but does not call ChangeSprite, so the digits first update
 * in Update.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start once before the first frame and Update once per frame after that, so the
/// digits follow changes to the selection or the counts as they happen.
/// </summary>
public class essXenon : MonoBehaviour {
    /// <summary>
    /// Holds this object's Transform at index 0, followed by its descendants in hierarchy order;
    /// Start reads indices 1 to 7 from it.
    /// </summary>
    Transform[] essXenonGroup;
    /// <summary>
    /// Placed on a digit place that lies above the count's highest digit, on the ones place when
    /// the count is zero and the power-up is not in use, and on the icon when the power-up is not
    /// in use.
    /// </summary>
    public Sprite essXenonN;
    /// <summary>
    /// essXenon0 to essXenon9 are the digit sprites, one per digit. essXenon9Y goes on all six
    /// places once the count is above 999999, and essXenonIcon goes on the icon while the power-up
    /// is in use.
    /// </summary>
    public Sprite essXenon0, essXenon1, essXenon2, essXenon3, essXenon4, essXenon5, essXenon6, essXenon7, essXenon8, essXenon9, essXenon9Y, essXenonIcon;
    /// <summary>
    /// These are static, so the class holds one set of renderers, not one per instance. From right
    /// to left, the places are ones, tens, hundreds, thousands, ten-thousands and
    /// hundred-thousands; the icon renderer is separate.
    /// </summary>
    static SpriteRenderer essXenonOnesChange, essXenonTensChange, essXenonHundsChange, essXenonThousChange, essXenonTenThousChange, essXenonHundThousChange, essXenonIconChange;
    /// <summary>
    /// Each field holds a place value, not a bare digit. For 4372, the values are 2, 70, 300, 4000,
    /// 0 and 0, so ChangeSprite compares them against multiples of that place's power of ten.
    /// </summary>
    int essXenonOnesValue, essXenonTensValue, essXenonHundsValue, essXenonThousValue, essXenonTenThousValue, essXenonHundredThousValue;
    /// <summary>
    /// Mirrors the power-up's in-use flag from the table chosen in Update; ChangeSprite takes it as
    /// an argument.
    /// </summary>
    bool isActive;
    /// <summary>
    /// These index the first three dimensions of the ScoreCount tables. They start at 0 and keep
    /// their last value whenever the matching selection entry is -1.
    /// </summary>
    int essSize, essClass, essSpeed;

    /// <summary>
    /// Fills the place values from the campaign table whatever the mode is, finds the renderers by
    /// child position, and gives an empty renderer a starting sprite. It does not run ChangeSprite.
    /// </summary>
    void Start ()
    {
        // A selection entry of -1 leaves the field unchanged, so the first Start with no selection
        // reads row 0 of each dimension.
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
        // The ones place is the remainder mod 10. For 4372 this is 2.
        essXenonOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
        // Each higher place takes the remainder at the next power of ten and subtracts every lower
        // place. For 4372, the tens value is 72 - 2 = 70.
        essXenonTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essXenonOnesValue;
        // For 4372, the hundreds value is 372 - 70 - 2 = 300.
        essXenonHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essXenonTensValue - essXenonOnesValue;
        essXenonThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10000) - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
        // Counts below 10000 give 0 here. For 4372, the ten-thousands value is 4372 - 4000 - 300 -
        // 70 - 2 = 0.
        essXenonTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100000) - essXenonThousValue - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
        // Taking mod 1000000 drops everything above six digits. For 1234567, the places hold the
        // parts of 234567, and ChangeSprite later covers them with essXenon9Y.
        essXenonHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000000) - essXenonTenThousValue - essXenonThousValue - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[6];
        // The indices below depend on the child order: at least seven descendants come after the
        // root, and each one needs a SpriteRenderer. The icon is first, followed by the places
        // from hundred-thousands down to ones.
        essXenonGroup = GetComponentsInChildren<Transform>();
        essXenonIconChange = essXenonGroup[1].GetComponent<SpriteRenderer>();
        essXenonOnesChange = essXenonGroup[7].GetComponent<SpriteRenderer>();
        essXenonTensChange = essXenonGroup[6].GetComponent<SpriteRenderer>();
        essXenonHundsChange = essXenonGroup[5].GetComponent<SpriteRenderer>();
        essXenonThousChange = essXenonGroup[4].GetComponent<SpriteRenderer>();
        essXenonTenThousChange = essXenonGroup[3].GetComponent<SpriteRenderer>();
        essXenonHundThousChange = essXenonGroup[2].GetComponent<SpriteRenderer>();
        // A renderer with no sprite gets the zero digit, so every place shows something before
        // ChangeSprite first runs.
        if (essXenonHundThousChange.sprite == null)
        {
            essXenonHundThousChange.sprite = essXenon0;
        }
        if (essXenonTenThousChange.sprite == null)
        {
            essXenonTenThousChange.sprite = essXenon0;
        }
        if (essXenonThousChange.sprite == null)
        {
            essXenonThousChange.sprite = essXenon0;
        }
        if (essXenonHundsChange.sprite == null)
        {
            essXenonHundsChange.sprite = essXenon0;
        }
        if (essXenonTensChange.sprite == null)
        {
            essXenonTensChange.sprite = essXenon0;
        }
        if (essXenonOnesChange.sprite == null)
        {
            essXenonOnesChange.sprite = essXenon0;
        }
        // The icon starts with the not-in-use sprite when it is empty.
        if (essXenonIconChange.sprite == null)
        {
            essXenonIconChange.sprite = essXenonN;
        }
    }

    /// <summary>
    /// Re-reads the selection each frame, then handles at most one table, chosen by
    /// ScoreCount.mainMenuDisplayScores. The value 20313 picks the campaign table, 20413 picks the
    /// warfare table, and any other value picks the debug table, but only when extraDebugUnlocked
    /// is set. In every other case no branch runs, and the sprites keep what they last showed.
    /// </summary>
    void Update()
    {
        // The selection is read before the count lookups, so a change in the menu shows up in the
        // same frame.
        if(mainMenuScript.colonyStatisticsShip[0] != -1)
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
        // Campaign branch: this uses the same digit split as Start, then the campaign in-use flag
        // at index 6.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
            essXenonTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essXenonOnesValue;
            essXenonHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essXenonTensValue - essXenonOnesValue;
            essXenonThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 10000) - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
            essXenonTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 100000) - essXenonThousValue - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
            essXenonHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000000) - essXenonTenThousValue - essXenonThousValue - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[6];
            // These null checks repeat the ones in Start each frame. They only touch renderers
            // that have no sprite at that moment.
            if (essXenonHundThousChange.sprite == null)
            {
                essXenonHundThousChange.sprite = essXenon0;
            }
            if (essXenonTenThousChange.sprite == null)
            {
                essXenonTenThousChange.sprite = essXenon0;
            }
            if (essXenonThousChange.sprite == null)
            {
                essXenonThousChange.sprite = essXenon0;
            }
            if (essXenonHundsChange.sprite == null)
            {
                essXenonHundsChange.sprite = essXenon0;
            }
            if (essXenonTensChange.sprite == null)
            {
                essXenonTensChange.sprite = essXenon0;
            }
            if (essXenonOnesChange.sprite == null)
            {
                essXenonOnesChange.sprite = essXenon0;
            }
            if (essXenonIconChange.sprite == null)
            {
                essXenonIconChange.sprite = essXenonN;
            }
            // ChangeSprite reads the place-value fields set just above, so it has to run after
            // them. It also checks the mode again itself to decide the blank and zero cases.
            ChangeSprite(isActive);
        }
        // Warfare branch: this is the same steps as the campaign branch, but it reads
        // colonyWarfareEntityPowerUps and colonyWarfarePowerUpsUsed.
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
            essXenonTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essXenonOnesValue;
            essXenonHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essXenonTensValue - essXenonOnesValue;
            essXenonThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 10000) - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
            essXenonTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 100000) - essXenonThousValue - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
            essXenonHundredThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000000) - essXenonTenThousValue - essXenonThousValue - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[6];
            if (essXenonHundThousChange.sprite == null)
            {
                essXenonHundThousChange.sprite = essXenon0;
            }
            if (essXenonTenThousChange.sprite == null)
            {
                essXenonTenThousChange.sprite = essXenon0;
            }
            if (essXenonThousChange.sprite == null)
            {
                essXenonThousChange.sprite = essXenon0;
            }
            if (essXenonHundsChange.sprite == null)
            {
                essXenonHundsChange.sprite = essXenon0;
            }
            if (essXenonTensChange.sprite == null)
            {
                essXenonTensChange.sprite = essXenon0;
            }
            if (essXenonOnesChange.sprite == null)
            {
                essXenonOnesChange.sprite = essXenon0;
            }
            if (essXenonIconChange.sprite == null)
            {
                essXenonIconChange.sprite = essXenonN;
            }
            ChangeSprite(isActive);
        }
        // Debug branch: this runs only when the mode is neither campaign nor warfare and
        // extraDebugUnlocked is true. It uses the same digit split on the debug tables.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 10;
            essXenonTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 100) - essXenonOnesValue;
            essXenonHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000) - essXenonTensValue - essXenonOnesValue;
            essXenonThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 10000) - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
            essXenonTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 100000) - essXenonThousValue - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
            essXenonHundredThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] % 1000000) - essXenonTenThousValue - essXenonThousValue - essXenonHundsValue - essXenonTensValue - essXenonOnesValue;
            isActive = ScoreCount.debugPowerUpsUsed[6];
            if (essXenonHundThousChange.sprite == null)
            {
                essXenonHundThousChange.sprite = essXenon0;
            }
            if (essXenonTenThousChange.sprite == null)
            {
                essXenonTenThousChange.sprite = essXenon0;
            }
            if (essXenonThousChange.sprite == null)
            {
                essXenonThousChange.sprite = essXenon0;
            }
            if (essXenonHundsChange.sprite == null)
            {
                essXenonHundsChange.sprite = essXenon0;
            }
            if (essXenonTensChange.sprite == null)
            {
                essXenonTensChange.sprite = essXenon0;
            }
            if (essXenonOnesChange.sprite == null)
            {
                essXenonOnesChange.sprite = essXenon0;
            }
            if (essXenonIconChange.sprite == null)
            {
                essXenonIconChange.sprite = essXenonN;
            }
            ChangeSprite(isActive);
        }
    }

    /// <summary>
    /// Sets the icon, then each place from hundred-thousands down to ones. For each place the order
    /// is: blank below that place's threshold, then zero when the place value is 0 but the count is
    /// above the threshold, then the matching digit, then essXenon9Y above 999999. These are
    /// separate ifs, so the last one that matches wins. The blank and zero rules re-test which
    /// table is active, while the digit rules use only the fields Update set.
    /// </summary>
    void ChangeSprite(bool isActive)
    {
        // The parameter has the same name as the field and hides it here. Update always passes the
        // field.
        if (isActive == false)
        {
            essXenonIconChange.sprite = essXenonN;
        }
        if (isActive == true)
        {
            essXenonIconChange.sprite = essXenonIcon;
        }
        // If the count is below 100000, this place lies above the highest digit and is blanked.
        // For 4372, both the hundred-thousands and ten-thousands places are blanked this way.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonHundThousChange.sprite = essXenonN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonHundThousChange.sprite = essXenonN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonHundThousChange.sprite = essXenonN;
        }
        // A zero place inside a longer number shows 0. Exactly 100000 needs no zero rule, because
        // its place value is 100000 and the digit rule below shows 1.
        if (essXenonHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonHundThousChange.sprite = essXenon0;
        }
        if (essXenonHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonHundThousChange.sprite = essXenon0;
        }
        if (essXenonHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonHundThousChange.sprite = essXenon0;
        }
        // Place values from 100000 to 900000 map to digit sprites 1 to 9. The value is 0 at or
        // below 99999 and for counts from 1000000 to 1099999, which keeps whatever an earlier rule
        // set.
        if (essXenonHundredThousValue == 100000)
        {
            essXenonHundThousChange.sprite = essXenon1;
        }
        if (essXenonHundredThousValue == 200000)
        {
            essXenonHundThousChange.sprite = essXenon2;
        }
        if (essXenonHundredThousValue == 300000)
        {
            essXenonHundThousChange.sprite = essXenon3;
        }
        if (essXenonHundredThousValue == 400000)
        {
            essXenonHundThousChange.sprite = essXenon4;
        }
        if (essXenonHundredThousValue == 500000)
        {
            essXenonHundThousChange.sprite = essXenon5;
        }
        if (essXenonHundredThousValue == 600000)
        {
            essXenonHundThousChange.sprite = essXenon6;
        }
        if (essXenonHundredThousValue == 700000)
        {
            essXenonHundThousChange.sprite = essXenon7;
        }
        if (essXenonHundredThousValue == 800000)
        {
            essXenonHundThousChange.sprite = essXenon8;
        }
        if (essXenonHundredThousValue == 900000)
        {
            essXenonHundThousChange.sprite = essXenon9;
        }
        // Placed last for this place, so above 999999 it overrides any digit or blank set earlier.
        // The same override is repeated at the end of each lower place, so all six places show
        // essXenon9Y.
        if(ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonHundThousChange.sprite = essXenon9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonHundThousChange.sprite = essXenon9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonHundThousChange.sprite = essXenon9Y;
        }
        // Ten-thousands place: this uses the same blank, zero, digit and overflow order, with
        // threshold 10000.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonTenThousChange.sprite = essXenonN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonTenThousChange.sprite = essXenonN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonTenThousChange.sprite = essXenonN;
        }
        // For 105000, the ten-thousands value is 0 while the count is above 10000, so this place
        // shows 0 between the 1 and the 5.
        if (essXenonTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonTenThousChange.sprite = essXenon0;
        }
        if (essXenonTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonTenThousChange.sprite = essXenon0;
        }
        if (essXenonTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonTenThousChange.sprite = essXenon0;
        }
        // Values 10000 to 90000 map to digit sprites 1 to 9.
        if (essXenonTenThousValue == 10000)
        {
            essXenonTenThousChange.sprite = essXenon1;
        }
        if (essXenonTenThousValue == 20000)
        {
            essXenonTenThousChange.sprite = essXenon2;
        }
        if (essXenonTenThousValue == 30000)
        {
            essXenonTenThousChange.sprite = essXenon3;
        }
        if (essXenonTenThousValue == 40000)
        {
            essXenonTenThousChange.sprite = essXenon4;
        }
        if (essXenonTenThousValue == 50000)
        {
            essXenonTenThousChange.sprite = essXenon5;
        }
        if (essXenonTenThousValue == 60000)
        {
            essXenonTenThousChange.sprite = essXenon6;
        }
        if (essXenonTenThousValue == 70000)
        {
            essXenonTenThousChange.sprite = essXenon7;
        }
        if (essXenonTenThousValue == 80000)
        {
            essXenonTenThousChange.sprite = essXenon8;
        }
        if (essXenonTenThousValue == 90000)
        {
            essXenonTenThousChange.sprite = essXenon9;
        }
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonTenThousChange.sprite = essXenon9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonTenThousChange.sprite = essXenon9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonTenThousChange.sprite = essXenon9Y;
        }
        // Thousands place: this uses the same order with threshold 1000. For 4372 the thousands
        // value is 4000, so the digit rule below shows 4.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonThousChange.sprite = essXenonN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonThousChange.sprite = essXenonN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonThousChange.sprite = essXenonN;
        }
        // For 10500, the thousands value is 0 while the count is above 1000, so this place shows
        // 0.
        if (essXenonThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonThousChange.sprite = essXenon0;
        }
        if (essXenonThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonThousChange.sprite = essXenon0;
        }
        if (essXenonThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonThousChange.sprite = essXenon0;
        }
        // Values 1000 to 9000 map to digit sprites 1 to 9.
        if (essXenonThousValue == 1000)
        {
            essXenonThousChange.sprite = essXenon1;
        }
        if (essXenonThousValue == 2000)
        {
            essXenonThousChange.sprite = essXenon2;
        }
        if (essXenonThousValue == 3000)
        {
            essXenonThousChange.sprite = essXenon3;
        }
        if (essXenonThousValue == 4000)
        {
            essXenonThousChange.sprite = essXenon4;
        }
        if (essXenonThousValue == 5000)
        {
            essXenonThousChange.sprite = essXenon5;
        }
        if (essXenonThousValue == 6000)
        {
            essXenonThousChange.sprite = essXenon6;
        }
        if (essXenonThousValue == 7000)
        {
            essXenonThousChange.sprite = essXenon7;
        }
        if (essXenonThousValue == 8000)
        {
            essXenonThousChange.sprite = essXenon8;
        }
        if (essXenonThousValue == 9000)
        {
            essXenonThousChange.sprite = essXenon9;
        }
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonThousChange.sprite = essXenon9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonThousChange.sprite = essXenon9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonThousChange.sprite = essXenon9Y;
        }
        // Hundreds place: this uses the same order with threshold 100. Any count from 0 to 99
        // leaves this place blank.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonHundsChange.sprite = essXenonN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonHundsChange.sprite = essXenonN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonHundsChange.sprite = essXenonN;
        }
        // For 1050, the hundreds value is 0 while the count is above 100, so this place shows 0.
        if (essXenonHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonHundsChange.sprite = essXenon0;
        }
        if (essXenonHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonHundsChange.sprite = essXenon0;
        }
        if (essXenonHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonHundsChange.sprite = essXenon0;
        }
        // Values 100 to 900 map to digit sprites 1 to 9. For 4372 this place shows 3.
        if (essXenonHundsValue == 100)
        {
            essXenonHundsChange.sprite = essXenon1;
        }
        if (essXenonHundsValue == 200)
        {
            essXenonHundsChange.sprite = essXenon2;
        }
        if (essXenonHundsValue == 300)
        {
            essXenonHundsChange.sprite = essXenon3;
        }
        if (essXenonHundsValue == 400)
        {
            essXenonHundsChange.sprite = essXenon4;
        }
        if (essXenonHundsValue == 500)
        {
            essXenonHundsChange.sprite = essXenon5;
        }
        if (essXenonHundsValue == 600)
        {
            essXenonHundsChange.sprite = essXenon6;
        }
        if (essXenonHundsValue == 700)
        {
            essXenonHundsChange.sprite = essXenon7;
        }
        if (essXenonHundsValue == 800)
        {
            essXenonHundsChange.sprite = essXenon8;
        }
        if (essXenonHundsValue == 900)
        {
            essXenonHundsChange.sprite = essXenon9;
        }
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonHundsChange.sprite = essXenon9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonHundsChange.sprite = essXenon9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonHundsChange.sprite = essXenon9Y;
        }
        // Tens place: this uses the same order with threshold 10, so single-digit counts leave it
        // blank.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonTensChange.sprite = essXenonN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonTensChange.sprite = essXenonN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonTensChange.sprite = essXenonN;
        }
        // For 305, the tens value is 305 % 100 - 5 = 0 while the count is above 10, so this place
        // shows 0 between the 3 and the 5.
        if (essXenonTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonTensChange.sprite = essXenon0;
        }
        if (essXenonTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonTensChange.sprite = essXenon0;
        }
        if (essXenonTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonTensChange.sprite = essXenon0;
        }
        // Values 10 to 90 map to digit sprites 1 to 9. For 4372 the tens value is 70, so this
        // place shows 7.
        if (essXenonTensValue == 10)
        {
            essXenonTensChange.sprite = essXenon1;
        }
        if (essXenonTensValue == 20)
        {
            essXenonTensChange.sprite = essXenon2;
        }
        if (essXenonTensValue == 30)
        {
            essXenonTensChange.sprite = essXenon3;
        }
        if (essXenonTensValue == 40)
        {
            essXenonTensChange.sprite = essXenon4;
        }
        if (essXenonTensValue == 50)
        {
            essXenonTensChange.sprite = essXenon5;
        }
        if (essXenonTensValue == 60)
        {
            essXenonTensChange.sprite = essXenon6;
        }
        if (essXenonTensValue == 70)
        {
            essXenonTensChange.sprite = essXenon7;
        }
        if (essXenonTensValue == 80)
        {
            essXenonTensChange.sprite = essXenon8;
        }
        if (essXenonTensValue == 90)
        {
            essXenonTensChange.sprite = essXenon9;
        }
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonTensChange.sprite = essXenon9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonTensChange.sprite = essXenon9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonTensChange.sprite = essXenon9Y;
        }
        // Ones place: the blank or zero choice for a count below 1 depends on the in-use flag read
        // straight from ScoreCount, not on the parameter. With a count of 0 and the power-up not
        // in use, this blanks all six places and the display is empty.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[6]==false)
        {
            essXenonOnesChange.sprite = essXenonN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[6]==false)
        {
            essXenonOnesChange.sprite = essXenonN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[6] == false)
        {
            essXenonOnesChange.sprite = essXenonN;
        }
        // With a count of 0 while the power-up is in use, the campaign and warfare tables show a
        // single 0 in the ones place, so the row is not empty while the power-up is active.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[6])
        {
            essXenonOnesChange.sprite = essXenon0;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[6])
        {
            essXenonOnesChange.sprite = essXenon0;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[6])
        {
            essXenonOnesChange.sprite = essXenonN;
        }
        // Shows 0 in the ones place for multiples of ten, such as 40, whether or not the power-up
        // is in use.
        if (essXenonOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 1 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonOnesChange.sprite = essXenon0;
        }
        if (essXenonOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 1 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonOnesChange.sprite = essXenon0;
        }
        if (essXenonOnesValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonOnesChange.sprite = essXenon0;
        }
        // Ones values 1 to 9 map straight to digit sprites. A count of exactly 1 is handled here,
        // which is why the zero rule above uses the test "> 1". For 4372 this place shows 2.
        if (essXenonOnesValue == 1)
        {
            essXenonOnesChange.sprite = essXenon1;
        }
        if (essXenonOnesValue == 2)
        {
            essXenonOnesChange.sprite = essXenon2;
        }
        if (essXenonOnesValue == 3)
        {
            essXenonOnesChange.sprite = essXenon3;
        }
        if (essXenonOnesValue == 4)
        {
            essXenonOnesChange.sprite = essXenon4;
        }
        if (essXenonOnesValue == 5)
        {
            essXenonOnesChange.sprite = essXenon5;
        }
        if (essXenonOnesValue == 6)
        {
            essXenonOnesChange.sprite = essXenon6;
        }
        if (essXenonOnesValue == 7)
        {
            essXenonOnesChange.sprite = essXenon7;
        }
        if (essXenonOnesValue == 8)
        {
            essXenonOnesChange.sprite = essXenon8;
        }
        if (essXenonOnesValue == 9)
        {
            essXenonOnesChange.sprite = essXenon9;
        }
        // This is the last assignment in ChangeSprite, so above 999999 the ones place shows
        // essXenon9Y whatever the rules above set.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            essXenonOnesChange.sprite = essXenon9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            essXenonOnesChange.sprite = essXenon9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 6] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essXenonOnesChange.sprite = essXenon9Y;
        }
    }
}
