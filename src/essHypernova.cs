/*
 * Shows a six-place counter and an icon for slot 10 of a power-up count array, taking the count
 * from one of three ScoreCount sources chosen by ScoreCount.mainMenuDisplayScores. Start finds the
 * seven child SpriteRenderers by their position in the hierarchy and gives any empty one a default
 * sprite. After that, Update reads the ship indices from mainMenuScript.colonyStatisticsShip each
 * frame, splits the selected count into place values and passes control to ChangeSprite.
 * ChangeSprite blanks the places above the highest digit, draws the digit sprites, swaps the icon
 * according to the in-use flag, and shows 9Y on every place once the count passes 999999. Start
 * must run before Update, because Update writes through the renderers that Start stores.
 */
using UnityEngine;

public class essHypernova : MonoBehaviour {

    /// <summary>
    /// Start fills this from GetComponentsInChildren. The result begins with this object's own
    /// Transform at index 0, so the children start at index 1.
    /// </summary>
    private Transform[] essHypernovaGroup;

    /// <summary>
    /// The blank sprite. It is drawn on places above the count's highest digit and on the icon when
    /// slot 10 is not in use, and it is the fallback for an empty icon renderer.
    /// </summary>
    public Sprite essHypernovaN;
    /// <summary>
    /// Used for a zero digit inside a larger count, and as the starting sprite for every empty
    /// place renderer.
    /// </summary>
    public Sprite essHypernova0;
    public Sprite essHypernova1;
    public Sprite essHypernova2;
    public Sprite essHypernova3;
    public Sprite essHypernova4;
    public Sprite essHypernova5;
    public Sprite essHypernova6;
    public Sprite essHypernova7;
    public Sprite essHypernova8;
    public Sprite essHypernova9;
    /// <summary>
    /// Drawn on all six places once the count exceeds 999999, a value too large for six places.
    /// </summary>
    public Sprite essHypernova9Y;
    /// <summary>
    /// Icon drawn while the in-use flag for slot 10 is true.
    /// </summary>
    public Sprite essHypernovaIcon;

    /// <summary>
    /// These fields are static, so all instances of essHypernova share one set. Each Start
    /// overwrites them with its own children, and ChangeSprite on any instance writes to whichever
    /// set was stored last.
    /// </summary>
    private static SpriteRenderer essHypernovaOnesChange;
    private static SpriteRenderer essHypernovaTensChange;
    private static SpriteRenderer essHypernovaHundsChange;
    private static SpriteRenderer essHypernovaThousChange;
    private static SpriteRenderer essHypernovaTenThousChange;
    private static SpriteRenderer essHypernovaHundThousChange;
    private static SpriteRenderer essHypernovaIconChange;

    /// <summary>
    /// Each field holds a digit multiplied by its place, not the bare digit. A tens digit of 7 is
    /// stored as 70, and ChangeSprite compares against these multiples.
    /// </summary>
    private int essHypernovaOnesValue;
    private int essHypernovaTensValue;
    private int essHypernovaHundsValue;
    private int essHypernovaThousValue;
    private int essHypernovaTenThousValue;
    private int essHypernovaHundredThousValue;

    /// <summary>
    /// A copy of the in-use flag for slot 10 from the selected source. It is passed to ChangeSprite
    /// to choose the icon.
    /// </summary>
    private bool isActive;

    /// <summary>
    /// Indices into the first three dimensions of the power-up arrays. They start at the int
    /// default of 0 and are replaced only by entries of colonyStatisticsShip that are not -1, so a
    /// -1 keeps the last index that was used.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

    /// <summary>
    /// Runs once before the first Update. It fills the digit fields and stores the renderers, but
    /// it never calls ChangeSprite, so the digits and icon change only when a branch in Update
    /// runs.
    /// </summary>
    void Start() {
        // A -1 entry leaves the index unchanged, so in Start it stays 0.
        if (mainMenuScript.colonyStatisticsShip[0] != -1) {
            essSize = mainMenuScript.colonyStatisticsShip[0];
        }
        if (mainMenuScript.colonyStatisticsShip[1] != -1) {
            essClass = mainMenuScript.colonyStatisticsShip[1];
        }
        if (mainMenuScript.colonyStatisticsShip[2] != -1) {
            essSpeed = mainMenuScript.colonyStatisticsShip[2];
        }
        // Always reads the colonyCampaign array, whatever mainMenuDisplayScores holds; Update's
        // matching branch overwrites these values. Each place is the count mod the next power of
        // ten, minus the lower places already found. For 4072: ones 2, tens 72−2=70, hundreds
        // 72−70−2=0, thousands 4072−0−70−2=4000, ten thousands 0, hundred thousands 0.
        essHypernovaOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 10;
        essHypernovaTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 100) - essHypernovaOnesValue;
        essHypernovaHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 1000) - essHypernovaTensValue - essHypernovaOnesValue;
        essHypernovaThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 10000) - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
        essHypernovaTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 100000) - essHypernovaThousValue - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
        // The mod 1000000 drops digits above six places. For 1234567 this gives 234567, so the
        // field becomes 200000 and the leading 1 is lost. ChangeSprite later replaces every place
        // with 9Y for counts above 999999.
        essHypernovaHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 1000000) - essHypernovaTenThousValue - essHypernovaThousValue - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
        // Read here, but the icon does not use it until Update calls ChangeSprite.
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[10];
        // Positions follow hierarchy order. Index 1 must be the icon and 2 to 7 the places from
        // hundred thousands down to ones, each with a SpriteRenderer. This overload leaves out
        // inactive children, which shifts the indices, and fewer than seven descendants throws
        // IndexOutOfRangeException here.
        essHypernovaGroup = GetComponentsInChildren<Transform>();
        // The icon is the first child. The index and the renderer field names must agree for the
        // right sprite to land on each spot.
        essHypernovaIconChange = essHypernovaGroup[1].GetComponent<SpriteRenderer>();
        // Ones are the last of the seven. The order runs downward, so index 2 is the highest
        // place.
        essHypernovaOnesChange = essHypernovaGroup[7].GetComponent<SpriteRenderer>();
        essHypernovaTensChange = essHypernovaGroup[6].GetComponent<SpriteRenderer>();
        essHypernovaHundsChange = essHypernovaGroup[5].GetComponent<SpriteRenderer>();
        essHypernovaThousChange = essHypernovaGroup[4].GetComponent<SpriteRenderer>();
        essHypernovaTenThousChange = essHypernovaGroup[3].GetComponent<SpriteRenderer>();
        essHypernovaHundThousChange = essHypernovaGroup[2].GetComponent<SpriteRenderer>();
        // Only renderers with no sprite get a default. A sprite set on a renderer in the scene
        // stays until ChangeSprite replaces it, and every empty place starts as 0 while the icon
        // starts blank.
        if (essHypernovaHundThousChange.sprite == null) {
            essHypernovaHundThousChange.sprite = essHypernova0;
        }
        if (essHypernovaTenThousChange.sprite == null) {
            essHypernovaTenThousChange.sprite = essHypernova0;
        }
        if (essHypernovaThousChange.sprite == null) {
            essHypernovaThousChange.sprite = essHypernova0;
        }
        if (essHypernovaHundsChange.sprite == null) {
            essHypernovaHundsChange.sprite = essHypernova0;
        }
        if (essHypernovaTensChange.sprite == null) {
            essHypernovaTensChange.sprite = essHypernova0;
        }
        if (essHypernovaOnesChange.sprite == null) {
            essHypernovaOnesChange.sprite = essHypernova0;
        }
        if (essHypernovaIconChange.sprite == null) {
            essHypernovaIconChange.sprite = essHypernovaN;
        }
    }

    /// <summary>
    /// Each frame, Update reads the indices again and runs at most one of three branches chosen by
    /// mainMenuDisplayScores. Each branch recomputes the digits from its own arrays, then calls
    /// ChangeSprite. If mainMenuDisplayScores matches neither value and extraDebugUnlocked is
    /// false, no branch runs and every sprite keeps its last state.
    /// </summary>
    void Update() {
        // Same -1 rule as in Start, repeated each frame so that a change in colonyStatisticsShip
        // moves the display to another cell of the arrays.
        if (mainMenuScript.colonyStatisticsShip[0] != -1) {
            essSize = mainMenuScript.colonyStatisticsShip[0];
        }
        if (mainMenuScript.colonyStatisticsShip[1] != -1) {
            essClass = mainMenuScript.colonyStatisticsShip[1];
        }
        if (mainMenuScript.colonyStatisticsShip[2] != -1) {
            essSpeed = mainMenuScript.colonyStatisticsShip[2];
        }
        // Branch for the colonyCampaign arrays. It uses the same place-value split as Start, then
        // takes the in-use flag from colonyCampaignPowerUpsUsed.
        if (ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 10;
            essHypernovaTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 100) - essHypernovaOnesValue;
            essHypernovaHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 1000) - essHypernovaTensValue - essHypernovaOnesValue;
            essHypernovaThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 10000) - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
            essHypernovaTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 100000) - essHypernovaThousValue - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
            essHypernovaHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] % 1000000) - essHypernovaTenThousValue - essHypernovaThousValue - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[10];
            if (essHypernovaHundThousChange.sprite == null) {
                essHypernovaHundThousChange.sprite = essHypernova0;
            }
            if (essHypernovaTenThousChange.sprite == null) {
                essHypernovaTenThousChange.sprite = essHypernova0;
            }
            if (essHypernovaThousChange.sprite == null) {
                essHypernovaThousChange.sprite = essHypernova0;
            }
            if (essHypernovaHundsChange.sprite == null) {
                essHypernovaHundsChange.sprite = essHypernova0;
            }
            if (essHypernovaTensChange.sprite == null) {
                essHypernovaTensChange.sprite = essHypernova0;
            }
            if (essHypernovaOnesChange.sprite == null) {
                essHypernovaOnesChange.sprite = essHypernova0;
            }
            if (essHypernovaIconChange.sprite == null) {
                essHypernovaIconChange.sprite = essHypernovaN;
            }
            // Called last because ChangeSprite reads the digit fields and the index fields that
            // were just updated.
            ChangeSprite(isActive);
        }
        // Branch for the colonyWarfare arrays. Its steps match the colonyCampaign branch.
        if (ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] % 10;
            essHypernovaTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] % 100) - essHypernovaOnesValue;
            essHypernovaHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] % 1000) - essHypernovaTensValue - essHypernovaOnesValue;
            essHypernovaThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] % 10000) - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
            essHypernovaTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] % 100000) - essHypernovaThousValue - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
            essHypernovaHundredThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] % 1000000) - essHypernovaTenThousValue - essHypernovaThousValue - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[10];
            if (essHypernovaHundThousChange.sprite == null) {
                essHypernovaHundThousChange.sprite = essHypernova0;
            }
            if (essHypernovaTenThousChange.sprite == null) {
                essHypernovaTenThousChange.sprite = essHypernova0;
            }
            if (essHypernovaThousChange.sprite == null) {
                essHypernovaThousChange.sprite = essHypernova0;
            }
            if (essHypernovaHundsChange.sprite == null) {
                essHypernovaHundsChange.sprite = essHypernova0;
            }
            if (essHypernovaTensChange.sprite == null) {
                essHypernovaTensChange.sprite = essHypernova0;
            }
            if (essHypernovaOnesChange.sprite == null) {
                essHypernovaOnesChange.sprite = essHypernova0;
            }
            if (essHypernovaIconChange.sprite == null) {
                essHypernovaIconChange.sprite = essHypernovaN;
            }
            ChangeSprite(isActive);
        }
        // Used only when mainMenuDisplayScores is neither of the two values and extraDebugUnlocked
        // is true. The three conditions cannot hold together, so at most one branch runs in a
        // frame.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] % 10;
            essHypernovaTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] % 100) - essHypernovaOnesValue;
            essHypernovaHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] % 1000) - essHypernovaTensValue - essHypernovaOnesValue;
            essHypernovaThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] % 10000) - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
            essHypernovaTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] % 100000) - essHypernovaThousValue - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
            essHypernovaHundredThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] % 1000000) - essHypernovaTenThousValue - essHypernovaThousValue - essHypernovaHundsValue - essHypernovaTensValue - essHypernovaOnesValue;
            // The icon follows debugPowerUpsUsed in this branch.
            isActive = ScoreCount.debugPowerUpsUsed[10];
            if (essHypernovaHundThousChange.sprite == null) {
                essHypernovaHundThousChange.sprite = essHypernova0;
            }
            if (essHypernovaTenThousChange.sprite == null) {
                essHypernovaTenThousChange.sprite = essHypernova0;
            }
            if (essHypernovaThousChange.sprite == null) {
                essHypernovaThousChange.sprite = essHypernova0;
            }
            if (essHypernovaHundsChange.sprite == null) {
                essHypernovaHundsChange.sprite = essHypernova0;
            }
            if (essHypernovaTensChange.sprite == null) {
                essHypernovaTensChange.sprite = essHypernova0;
            }
            if (essHypernovaOnesChange.sprite == null) {
                essHypernovaOnesChange.sprite = essHypernova0;
            }
            if (essHypernovaIconChange.sprite == null) {
                essHypernovaIconChange.sprite = essHypernovaN;
            }
            ChangeSprite(isActive);
        }
    }

    /// <summary>
    /// The isActive parameter hides the field of the same name, so only the value passed in drives
    /// the icon. The source and threshold checks read the arrays directly, and each is guarded by
    /// the same mainMenuDisplayScores test Update used, so only the rules for the chosen source
    /// apply.
    /// </summary>
    private void ChangeSprite(bool isActive) {
        // The two icon checks are complementary, so exactly one of them sets the icon on every
        // call.
        if (!isActive) {
            essHypernovaIconChange.sprite = essHypernovaN;
        }
        if (isActive) {
            essHypernovaIconChange.sprite = essHypernovaIcon;
        }
        // Each place is settled by assignments that override one another, in this order: blank
        // when the count is below the place's value, 0 when the place's digit is zero but the
        // count is above that value, the digit sprite 1 to 9, then 9Y above 999999. For 4072, this
        // check draws the hundred thousands place blank.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] < 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaHundThousChange.sprite = essHypernovaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] < 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaHundThousChange.sprite = essHypernovaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaHundThousChange.sprite = essHypernovaN;
        }
        // A zero in this place with a larger count draws 0. A count of exactly 100000 fails the >
        // test here, but its place value is 100000, so the 1 rule below draws it.
        if ((essHypernovaHundredThousValue == 0) && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaHundThousChange.sprite = essHypernova0;
        }
        if ((essHypernovaHundredThousValue == 0) && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaHundThousChange.sprite = essHypernova0;
        }
        if ((essHypernovaHundredThousValue == 0) && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaHundThousChange.sprite = essHypernova0;
        }
        // The digit rules need no source test, because the place-value field already came from the
        // array Update chose. For 345678 the field is 300000, which draws 3.
        if ((essHypernovaHundredThousValue == 100000)) {
            essHypernovaHundThousChange.sprite = essHypernova1;
        }
        if ((essHypernovaHundredThousValue == 200000)) {
            essHypernovaHundThousChange.sprite = essHypernova2;
        }
        if ((essHypernovaHundredThousValue == 300000)) {
            essHypernovaHundThousChange.sprite = essHypernova3;
        }
        if ((essHypernovaHundredThousValue == 400000)) {
            essHypernovaHundThousChange.sprite = essHypernova4;
        }
        if ((essHypernovaHundredThousValue == 500000)) {
            essHypernovaHundThousChange.sprite = essHypernova5;
        }
        if ((essHypernovaHundredThousValue == 600000)) {
            essHypernovaHundThousChange.sprite = essHypernova6;
        }
        if ((essHypernovaHundredThousValue == 700000)) {
            essHypernovaHundThousChange.sprite = essHypernova7;
        }
        if ((essHypernovaHundredThousValue == 800000)) {
            essHypernovaHundThousChange.sprite = essHypernova8;
        }
        if ((essHypernovaHundredThousValue == 900000)) {
            essHypernovaHundThousChange.sprite = essHypernova9;
        }
        // Runs after the digit rules so it overrides them. For 1234567, sprite 2 is first drawn
        // from 200000, then replaced by 9Y here.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaHundThousChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaHundThousChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaHundThousChange.sprite = essHypernova9Y;
        }
        // Ten thousands place, with the same order of rules. For 4072 the count is below 10000, so
        // this place is blank.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] < 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaTenThousChange.sprite = essHypernovaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaTenThousChange.sprite = essHypernovaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaTenThousChange.sprite = essHypernovaN;
        }
        // For 204072 the ten thousands field is 0 and the count exceeds 10000, so this place draws
        // 0 rather than blank.
        if ((essHypernovaTenThousValue == 0) && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaTenThousChange.sprite = essHypernova0;
        }
        if ((essHypernovaTenThousValue == 0) && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaTenThousChange.sprite = essHypernova0;
        }
        if ((essHypernovaTenThousValue == 0) && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaTenThousChange.sprite = essHypernova0;
        }
        // For 345678 the field is 40000, which draws 4.
        if ((essHypernovaTenThousValue == 10000)) {
            essHypernovaTenThousChange.sprite = essHypernova1;
        }
        if ((essHypernovaTenThousValue == 20000)) {
            essHypernovaTenThousChange.sprite = essHypernova2;
        }
        if ((essHypernovaTenThousValue == 30000)) {
            essHypernovaTenThousChange.sprite = essHypernova3;
        }
        if ((essHypernovaTenThousValue == 40000)) {
            essHypernovaTenThousChange.sprite = essHypernova4;
        }
        if ((essHypernovaTenThousValue == 50000)) {
            essHypernovaTenThousChange.sprite = essHypernova5;
        }
        if ((essHypernovaTenThousValue == 60000)) {
            essHypernovaTenThousChange.sprite = essHypernova6;
        }
        if ((essHypernovaTenThousValue == 70000)) {
            essHypernovaTenThousChange.sprite = essHypernova7;
        }
        if ((essHypernovaTenThousValue == 80000)) {
            essHypernovaTenThousChange.sprite = essHypernova8;
        }
        if ((essHypernovaTenThousValue == 90000)) {
            essHypernovaTenThousChange.sprite = essHypernova9;
        }
        // Above 999999 every place shows 9Y, so no stale digit from the truncated split is drawn.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaTenThousChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaTenThousChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaTenThousChange.sprite = essHypernova9Y;
        }
        // Thousands place. For 4072 this check does not match; the digit rules below draw 4.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaThousChange.sprite = essHypernovaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaThousChange.sprite = essHypernovaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaThousChange.sprite = essHypernovaN;
        }
        // For 10500 the thousands field is 0 and the count exceeds 1000, so the zero inside the
        // number draws 0.
        if ((essHypernovaThousValue == 0) && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaThousChange.sprite = essHypernova0;
        }
        if ((essHypernovaThousValue == 0) && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaThousChange.sprite = essHypernova0;
        }
        if ((essHypernovaThousValue == 0) && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaThousChange.sprite = essHypernova0;
        }
        // For 4072 the field is 4000, which matches here and draws 4.
        if ((essHypernovaThousValue == 1000)) {
            essHypernovaThousChange.sprite = essHypernova1;
        }
        if ((essHypernovaThousValue == 2000)) {
            essHypernovaThousChange.sprite = essHypernova2;
        }
        if ((essHypernovaThousValue == 3000)) {
            essHypernovaThousChange.sprite = essHypernova3;
        }
        if ((essHypernovaThousValue == 4000)) {
            essHypernovaThousChange.sprite = essHypernova4;
        }
        if ((essHypernovaThousValue == 5000)) {
            essHypernovaThousChange.sprite = essHypernova5;
        }
        if ((essHypernovaThousValue == 6000)) {
            essHypernovaThousChange.sprite = essHypernova6;
        }
        if ((essHypernovaThousValue == 7000)) {
            essHypernovaThousChange.sprite = essHypernova7;
        }
        if ((essHypernovaThousValue == 8000)) {
            essHypernovaThousChange.sprite = essHypernova8;
        }
        if ((essHypernovaThousValue == 9000)) {
            essHypernovaThousChange.sprite = essHypernova9;
        }
        // Same 9Y override, applied to the thousands place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaThousChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaThousChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaThousChange.sprite = essHypernova9Y;
        }
        // Hundreds place. A count below 100 leaves it blank, so no leading zero is drawn.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] < 100 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaHundsChange.sprite = essHypernovaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] < 100 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaHundsChange.sprite = essHypernovaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaHundsChange.sprite = essHypernovaN;
        }
        // For 4072 the hundreds field is 0 and 4072 exceeds 100, so the hundreds place draws 0 and
        // the display reads 4072 rather than 4 72.
        if ((essHypernovaHundsValue == 0) && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 100 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaHundsChange.sprite = essHypernova0;
        }
        if ((essHypernovaHundsValue == 0) && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 100 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaHundsChange.sprite = essHypernova0;
        }
        if ((essHypernovaHundsValue == 0) && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaHundsChange.sprite = essHypernova0;
        }
        // A count of exactly 100 gives a field of 100 and draws 1 here, even though the blank and
        // zero checks both skipped it.
        if ((essHypernovaHundsValue == 100)) {
            essHypernovaHundsChange.sprite = essHypernova1;
        }
        if ((essHypernovaHundsValue == 200)) {
            essHypernovaHundsChange.sprite = essHypernova2;
        }
        if ((essHypernovaHundsValue == 300)) {
            essHypernovaHundsChange.sprite = essHypernova3;
        }
        if ((essHypernovaHundsValue == 400)) {
            essHypernovaHundsChange.sprite = essHypernova4;
        }
        if ((essHypernovaHundsValue == 500)) {
            essHypernovaHundsChange.sprite = essHypernova5;
        }
        if ((essHypernovaHundsValue == 600)) {
            essHypernovaHundsChange.sprite = essHypernova6;
        }
        if ((essHypernovaHundsValue == 700)) {
            essHypernovaHundsChange.sprite = essHypernova7;
        }
        if ((essHypernovaHundsValue == 800)) {
            essHypernovaHundsChange.sprite = essHypernova8;
        }
        if ((essHypernovaHundsValue == 900)) {
            essHypernovaHundsChange.sprite = essHypernova9;
        }
        // Same 9Y override, applied to the hundreds place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaHundsChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaHundsChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaHundsChange.sprite = essHypernova9Y;
        }
        // Tens place. A count from 0 to 9 blanks it, so a single digit stands alone in the ones
        // place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] < 10 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaTensChange.sprite = essHypernovaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaTensChange.sprite = essHypernovaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaTensChange.sprite = essHypernovaN;
        }
        // For 105 the tens field is 0 and the count exceeds 10, so this place draws 0.
        if ((essHypernovaTensValue == 0) && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 10 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaTensChange.sprite = essHypernova0;
        }
        if ((essHypernovaTensValue == 0) && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaTensChange.sprite = essHypernova0;
        }
        if ((essHypernovaTensValue == 0) && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaTensChange.sprite = essHypernova0;
        }
        // For 4072 the tens field is 70, which draws 7.
        if ((essHypernovaTensValue == 10)) {
            essHypernovaTensChange.sprite = essHypernova1;
        }
        if ((essHypernovaTensValue == 20)) {
            essHypernovaTensChange.sprite = essHypernova2;
        }
        if ((essHypernovaTensValue == 30)) {
            essHypernovaTensChange.sprite = essHypernova3;
        }
        if ((essHypernovaTensValue == 40)) {
            essHypernovaTensChange.sprite = essHypernova4;
        }
        if ((essHypernovaTensValue == 50)) {
            essHypernovaTensChange.sprite = essHypernova5;
        }
        if ((essHypernovaTensValue == 60)) {
            essHypernovaTensChange.sprite = essHypernova6;
        }
        if ((essHypernovaTensValue == 70)) {
            essHypernovaTensChange.sprite = essHypernova7;
        }
        if ((essHypernovaTensValue == 80)) {
            essHypernovaTensChange.sprite = essHypernova8;
        }
        if ((essHypernovaTensValue == 90)) {
            essHypernovaTensChange.sprite = essHypernova9;
        }
        // Same 9Y override, applied to the tens place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaTensChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaTensChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaTensChange.sprite = essHypernova9Y;
        }
        // Ones place for a count below 1. For colonyCampaign and colonyWarfare, this place is
        // blank when slot 10 is not in use and 0 when it is. These checks read the used arrays
        // directly instead of the parameter; Update copied the same value into isActive just
        // before the call.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[10]) {
            essHypernovaOnesChange.sprite = essHypernovaN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[10]) {
            essHypernovaOnesChange.sprite = essHypernovaN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[10]) {
            essHypernovaOnesChange.sprite = essHypernovaN;
        }
        // For colonyCampaign and colonyWarfare, a zero count with slot 10 in use shows a single 0,
        // while the icon has been switched to essHypernovaIcon above.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[10]) {
            essHypernovaOnesChange.sprite = essHypernova0;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[10]) {
            essHypernovaOnesChange.sprite = essHypernova0;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[10]) {
            essHypernovaOnesChange.sprite = essHypernovaN;
        }
        // A zero ones digit in a larger count shows 0, whether or not the power-up is in use.
        if ((essHypernovaOnesValue == 0) && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 1 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaOnesChange.sprite = essHypernova0;
        }
        if ((essHypernovaOnesValue == 0) && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 1 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaOnesChange.sprite = essHypernova0;
        }
        if ((essHypernovaOnesValue == 0) && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaOnesChange.sprite = essHypernova0;
        }
        // The ones field holds the bare digit, because mod 10 needs no subtraction. For 4072 it is
        // 2, so the full display for 4072 reads blank, blank, 4, 0, 7, 2.
        if ((essHypernovaOnesValue == 1)) {
            essHypernovaOnesChange.sprite = essHypernova1;
        }
        if ((essHypernovaOnesValue == 2)) {
            essHypernovaOnesChange.sprite = essHypernova2;
        }
        if ((essHypernovaOnesValue == 3)) {
            essHypernovaOnesChange.sprite = essHypernova3;
        }
        if ((essHypernovaOnesValue == 4)) {
            essHypernovaOnesChange.sprite = essHypernova4;
        }
        if ((essHypernovaOnesValue == 5)) {
            essHypernovaOnesChange.sprite = essHypernova5;
        }
        if ((essHypernovaOnesValue == 6)) {
            essHypernovaOnesChange.sprite = essHypernova6;
        }
        if ((essHypernovaOnesValue == 7)) {
            essHypernovaOnesChange.sprite = essHypernova7;
        }
        if ((essHypernovaOnesValue == 8)) {
            essHypernovaOnesChange.sprite = essHypernova8;
        }
        if ((essHypernovaOnesValue == 9)) {
            essHypernovaOnesChange.sprite = essHypernova9;
        }
        // The last rule in the method, so for counts above 999999 the ones place also ends as 9Y,
        // whatever the digit rules drew before.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essHypernovaOnesChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essHypernovaOnesChange.sprite = essHypernova9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 10] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essHypernovaOnesChange.sprite = essHypernova9Y;
        }
    }
}
