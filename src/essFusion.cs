/*
 * Shows a six-place counter and an on/off icon for the entry at index 13 of a power-up count
 * table. The entry is picked by the ship size, class and speed indices held in
 * mainMenuScript.colonyStatisticsShip. Start finds the icon and six digit SpriteRenderers among
 * the child transforms, reads the campaign table once and gives empty renderers default sprites.
 * Each Update picks the source from ScoreCount.mainMenuDisplayScores: 20313 selects the campaign
 * arrays, 20413 the warfare arrays, and any other value the debug arrays when extraDebugUnlocked
 * is set. It then splits the count into place values and calls ChangeSprite, which maps each place
 * to a sprite. Start must run before Update, because Update and ChangeSprite write through the
 * renderer references that Start stores.
 */
using UnityEngine;

/// <summary>
/// Attached to the parent object of the icon and digit renderers, which are found by their position
/// among its descendants rather than by name.
/// </summary>
public class essFusion : MonoBehaviour {
    /// <summary>
    /// Filled by GetComponentsInChildren in Start; element 0 is this object's own Transform, so the
    /// renderers used here start at element 1.
    /// </summary>
    private Transform[] essFusionGroup;
    /// <summary>
    /// Public sprite fields are serialized by Unity and can be set in the Inspector. essFusionN is
    /// used both for blank places above the count's length and for the icon when the used flag is
    /// false.
    /// </summary>
    public Sprite essFusionN;
    /// <summary>
    /// Digit sprites 0 through 9, chosen per place by ChangeSprite from the stored place value;
    /// essFusion0 is also the default for a digit renderer that has no sprite.
    /// </summary>
    public Sprite essFusion0;
    public Sprite essFusion1;
    public Sprite essFusion2;
    public Sprite essFusion3;
    public Sprite essFusion4;
    public Sprite essFusion5;
    public Sprite essFusion6;
    public Sprite essFusion7;
    public Sprite essFusion8;
    public Sprite essFusion9;
    /// <summary>
    /// Replaces every one of the six places once the count exceeds 999999, which does not fit in
    /// six digits.
    /// </summary>
    public Sprite essFusion9Y;
    /// <summary>
    /// Icon sprite shown when the used flag at index 13 of the current source is true.
    /// </summary>
    public Sprite essFusionIcon;
    /// <summary>
    /// These are static, so they belong to the class rather than to one component: each instance's
    /// Start overwrites them, and each instance's Update writes to whichever renderers the most
    /// recent Start stored.
    /// </summary>
    static SpriteRenderer essFusionOnesChange;
    static SpriteRenderer essFusionTensChange;
    static SpriteRenderer essFusionHundsChange;
    static SpriteRenderer essFusionThousChange;
    static SpriteRenderer essFusionTenThousChange;
    static SpriteRenderer essFusionHundThousChange;
    static SpriteRenderer essFusionIconChange;
    /// <summary>
    /// Each place value keeps its positional weight. For example, tens holds 0, 10 … 90 rather than
    /// 0 to 9, which is why ChangeSprite compares each place against multiples of its own power of
    /// ten.
    /// </summary>
    private int essFusionOnesValue = 0;
    private int essFusionTensValue = 0;
    private int essFusionHundsValue = 0;
    private int essFusionThousValue = 0;
    private int essFusionTenThousValue = 0;
    private int essFusionHundredThousValue = 0;
    /// <summary>
    /// Copy of the used flag at index 13 in the current source table; Update passes it to
    /// ChangeSprite to pick the icon.
    /// </summary>
    private bool isActive = false;
    /// <summary>
    /// Indices into the first three dimensions of the four-dimensional power-up tables; the fourth
    /// index is 13 everywhere in this class.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

    /// <summary>
    /// Reads the campaign table whatever the current mode and does not call ChangeSprite, so the
    /// display holds only default sprites until the first Update that finds a matching source.
    /// </summary>
    void Start () {
        // A value of -1 leaves the index unchanged. At Start that means the field's default of 0,
        // so index 0 of that dimension is read.
        if (mainMenuScript.colonyStatisticsShip[0] != -1) {
            essSize = mainMenuScript.colonyStatisticsShip[0];
        }
        if (mainMenuScript.colonyStatisticsShip[1] != -1) {
            essClass = mainMenuScript.colonyStatisticsShip[1];
        }
        if (mainMenuScript.colonyStatisticsShip[2] != -1) {
            essSpeed = mainMenuScript.colonyStatisticsShip[2];
        }
        // Worked split for a count of 4372: ones = 2; tens = 72 - 2 = 70; hundreds = 372 - 70 - 2
        // = 300; thousands = 4372 - 300 - 70 - 2 = 4000; ten-thousands and hundred-thousands both
        // come out 0.
        essFusionOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;
        essFusionTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100 - essFusionOnesValue;
        essFusionHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000 - essFusionTensValue - essFusionOnesValue;
        essFusionThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000 - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
        essFusionTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000 - essFusionThousValue - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
        // The % 1000000 drops any millions, so a count of 1234567 gives 234567 - 34567 = 200000
        // here. ChangeSprite shows such counts with the 9Y sprite instead.
        essFusionHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000000 - essFusionTenThousValue - essFusionThousValue - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[13];
        // GetComponentsInChildren<Transform> returns this object's own Transform first, then
        // active descendants in hierarchy order. The hierarchy therefore needs at least seven
        // descendants, each with a SpriteRenderer, for the lookups below.
        essFusionGroup = GetComponentsInChildren<Transform>();
        // Element 1 is the icon. Elements 2 through 7 run from the hundred-thousands place down to
        // the ones place, so reordering children in the hierarchy changes which place each
        // renderer shows.
        essFusionIconChange = essFusionGroup[1].GetComponent<SpriteRenderer>();
        essFusionOnesChange = essFusionGroup[7].GetComponent<SpriteRenderer>();
        essFusionTensChange = essFusionGroup[6].GetComponent<SpriteRenderer>();
        essFusionHundsChange = essFusionGroup[5].GetComponent<SpriteRenderer>();
        essFusionThousChange = essFusionGroup[4].GetComponent<SpriteRenderer>();
        essFusionTenThousChange = essFusionGroup[3].GetComponent<SpriteRenderer>();
        essFusionHundThousChange = essFusionGroup[2].GetComponent<SpriteRenderer>();
        // A renderer that starts without a sprite gets the zero digit, and the icon gets
        // essFusionN, so nothing is empty before ChangeSprite first runs.
        if (essFusionHundThousChange.sprite == null) {
            essFusionHundThousChange.sprite = essFusion0;
        }
        if (essFusionTenThousChange.sprite == null) {
            essFusionTenThousChange.sprite = essFusion0;
        }
        if (essFusionThousChange.sprite == null) {
            essFusionThousChange.sprite = essFusion0;
        }
        if (essFusionHundsChange.sprite == null) {
            essFusionHundsChange.sprite = essFusion0;
        }
        if (essFusionTensChange.sprite == null) {
            essFusionTensChange.sprite = essFusion0;
        }
        if (essFusionOnesChange.sprite == null) {
            essFusionOnesChange.sprite = essFusion0;
        }
        if (essFusionIconChange.sprite == null) {
            essFusionIconChange.sprite = essFusionN;
        }
    }

    /// <summary>
    /// Runs every frame. It re-reads the ship indices, then refreshes from at most one source
    /// table, because the three conditions on mainMenuDisplayScores cannot be true together.
    /// </summary>
    void Update () {
        // Re-read each frame so a change of ship selection shows on the next frame; -1 keeps the
        // index from the previous frame.
        if (mainMenuScript.colonyStatisticsShip[0] != -1) {
            essSize = mainMenuScript.colonyStatisticsShip[0];
        }
        if (mainMenuScript.colonyStatisticsShip[1] != -1) {
            essClass = mainMenuScript.colonyStatisticsShip[1];
        }
        if (mainMenuScript.colonyStatisticsShip[2] != -1) {
            essSpeed = mainMenuScript.colonyStatisticsShip[2];
        }
        // Campaign source: the count and the used flag both come from the colonyCampaign arrays at
        // index 13, split into places exactly as in Start.
        if (ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;
            essFusionTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100 - essFusionOnesValue;
            essFusionHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000 - essFusionTensValue - essFusionOnesValue;
            essFusionThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000 - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
            essFusionTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000 - essFusionThousValue - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
            essFusionHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000000 - essFusionTenThousValue - essFusionThousValue - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[13];
            // Re-applies the same empty-sprite defaults as Start before ChangeSprite sets the
            // final sprites.
            if (essFusionHundThousChange.sprite == null) {
                essFusionHundThousChange.sprite = essFusion0;
            }
            if (essFusionTenThousChange.sprite == null) {
                essFusionTenThousChange.sprite = essFusion0;
            }
            if (essFusionThousChange.sprite == null) {
                essFusionThousChange.sprite = essFusion0;
            }
            if (essFusionHundsChange.sprite == null) {
                essFusionHundsChange.sprite = essFusion0;
            }
            if (essFusionTensChange.sprite == null) {
                essFusionTensChange.sprite = essFusion0;
            }
            if (essFusionOnesChange.sprite == null) {
                essFusionOnesChange.sprite = essFusion0;
            }
            if (essFusionIconChange.sprite == null) {
                essFusionIconChange.sprite = essFusionN;
            }
            // Must come after the place values and isActive are refreshed, since ChangeSprite
            // reads those fields for the icon and digit checks.
            ChangeSprite(isActive);
        }
        // Warfare source, with the same steps as the campaign branch but reading the colonyWarfare
        // arrays.
        if (ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;
            essFusionTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 100 - essFusionOnesValue;
            essFusionHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000 - essFusionTensValue - essFusionOnesValue;
            essFusionThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000 - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
            essFusionTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000 - essFusionThousValue - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
            essFusionHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000000 - essFusionTenThousValue - essFusionThousValue - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[13];
            if (essFusionHundThousChange.sprite == null) {
                essFusionHundThousChange.sprite = essFusion0;
            }
            if (essFusionTenThousChange.sprite == null) {
                essFusionTenThousChange.sprite = essFusion0;
            }
            if (essFusionThousChange.sprite == null) {
                essFusionThousChange.sprite = essFusion0;
            }
            if (essFusionHundsChange.sprite == null) {
                essFusionHundsChange.sprite = essFusion0;
            }
            if (essFusionTensChange.sprite == null) {
                essFusionTensChange.sprite = essFusion0;
            }
            if (essFusionOnesChange.sprite == null) {
                essFusionOnesChange.sprite = essFusion0;
            }
            if (essFusionIconChange.sprite == null) {
                essFusionIconChange.sprite = essFusionN;
            }
            ChangeSprite(isActive);
        }
        // Debug source, used only when neither mode value matches and extraDebugUnlocked is true.
        // If both fail, no branch runs and every renderer keeps its last sprite.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;
            essFusionTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 100 - essFusionOnesValue;
            essFusionHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000 - essFusionTensValue - essFusionOnesValue;
            essFusionThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000 - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
            essFusionTenThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000 - essFusionThousValue - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
            essFusionHundredThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000000 - essFusionTenThousValue - essFusionThousValue - essFusionHundsValue - essFusionTensValue - essFusionOnesValue;
            isActive = ScoreCount.debugPowerUpsUsed[13];
            if (essFusionHundThousChange.sprite == null) {
                essFusionHundThousChange.sprite = essFusion0;
            }
            if (essFusionTenThousChange.sprite == null) {
                essFusionTenThousChange.sprite = essFusion0;
            }
            if (essFusionThousChange.sprite == null) {
                essFusionThousChange.sprite = essFusion0;
            }
            if (essFusionHundsChange.sprite == null) {
                essFusionHundsChange.sprite = essFusion0;
            }
            if (essFusionTensChange.sprite == null) {
                essFusionTensChange.sprite = essFusion0;
            }
            if (essFusionOnesChange.sprite == null) {
                essFusionOnesChange.sprite = essFusion0;
            }
            if (essFusionIconChange.sprite == null) {
                essFusionIconChange.sprite = essFusionN;
            }
            ChangeSprite(isActive);
        }
    }

    /// <summary>
    /// Sets the icon, then each place from hundred-thousands down to ones. Within a place the
    /// checks run in a fixed order, and the last one that matches wins: blank for places above the
    /// count's length, zero for an inner zero, the digit from the stored place value, then
    /// essFusion9Y when the count exceeds 999999. The blank, zero and 9Y checks read the source
    /// table directly under the same mode conditions as Update. The digit checks use the place
    /// values Update just stored.
    /// </summary>
    private void ChangeSprite(bool isActive) {
        // The parameter hides the isActive field; Update passes that field, and exactly one of
        // these two checks matches.
        if (!isActive) {
            essFusionIconChange.sprite = essFusionN;
        }
        if (isActive) {
            essFusionIconChange.sprite = essFusionIcon;
        }
        // A count below 100000 has no digit in this place, so the place shows essFusionN; 4372
        // leaves it blank.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionHundThousChange.sprite = essFusionN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionHundThousChange.sprite = essFusionN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 100000
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionHundThousChange.sprite = essFusionN;
        }
        // A stored 0 with a larger count shows the zero sprite, for example 1050000. The 9Y check
        // below then replaces it. A count of exactly 100000 fails both this and the blank check
        // and is drawn by the 100000 case below.
        if (essFusionHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionHundThousChange.sprite = essFusion0;
        }
        if (essFusionHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionHundThousChange.sprite = essFusion0;
        }
        if (essFusionHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 100000
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionHundThousChange.sprite = essFusion0;
        }
        // Matched against multiples of 100000 because the place weight is kept; a stored 400000
        // selects essFusion4.
        if (essFusionHundredThousValue == 100000) {
            essFusionHundThousChange.sprite = essFusion1;
        }
        if (essFusionHundredThousValue == 200000) {
            essFusionHundThousChange.sprite = essFusion2;
        }
        if (essFusionHundredThousValue == 300000) {
            essFusionHundThousChange.sprite = essFusion3;
        }
        if (essFusionHundredThousValue == 400000) {
            essFusionHundThousChange.sprite = essFusion4;
        }
        if (essFusionHundredThousValue == 500000) {
            essFusionHundThousChange.sprite = essFusion5;
        }
        if (essFusionHundredThousValue == 600000) {
            essFusionHundThousChange.sprite = essFusion6;
        }
        if (essFusionHundredThousValue == 700000) {
            essFusionHundThousChange.sprite = essFusion7;
        }
        if (essFusionHundredThousValue == 800000) {
            essFusionHundThousChange.sprite = essFusion8;
        }
        if (essFusionHundredThousValue == 900000) {
            essFusionHundThousChange.sprite = essFusion9;
        }
        // Counts above 999999 do not fit in six places, so this override, repeated for every
        // place, leaves all six showing essFusion9Y.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionHundThousChange.sprite = essFusion9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionHundThousChange.sprite = essFusion9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionHundThousChange.sprite = essFusion9Y;
        }
        // The ten-thousands place repeats the pattern with 10000 as its threshold; 4372 is below
        // it and blanks this place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionTenThousChange.sprite = essFusionN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionTenThousChange.sprite = essFusionN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 10000
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionTenThousChange.sprite = essFusionN;
        }
        // For 100500 the split gives hundreds 500 and zeros elsewhere. This place stores 0, and
        // because the count exceeds 10000 it shows the zero sprite inside the number.
        if (essFusionTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionTenThousChange.sprite = essFusion0;
        }
        if (essFusionTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionTenThousChange.sprite = essFusion0;
        }
        if (essFusionTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 10000
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionTenThousChange.sprite = essFusion0;
        }
        // A count of exactly 10000 stores 10000 here and shows essFusion1, since it fails both the
        // blank and the zero check above.
        if (essFusionTenThousValue == 10000) {
            essFusionTenThousChange.sprite = essFusion1;
        }
        if (essFusionTenThousValue == 20000) {
            essFusionTenThousChange.sprite = essFusion2;
        }
        if (essFusionTenThousValue == 30000) {
            essFusionTenThousChange.sprite = essFusion3;
        }
        if (essFusionTenThousValue == 40000) {
            essFusionTenThousChange.sprite = essFusion4;
        }
        if (essFusionTenThousValue == 50000) {
            essFusionTenThousChange.sprite = essFusion5;
        }
        if (essFusionTenThousValue == 60000) {
            essFusionTenThousChange.sprite = essFusion6;
        }
        if (essFusionTenThousValue == 70000) {
            essFusionTenThousChange.sprite = essFusion7;
        }
        if (essFusionTenThousValue == 80000) {
            essFusionTenThousChange.sprite = essFusion8;
        }
        if (essFusionTenThousValue == 90000) {
            essFusionTenThousChange.sprite = essFusion9;
        }
        // Same overflow override as for the hundred-thousands place, applied after the digit
        // checks so it wins.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionTenThousChange.sprite = essFusion9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionTenThousChange.sprite = essFusion9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionTenThousChange.sprite = essFusion9Y;
        }
        // Thousands place: counts up to 999 leave it blank.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionThousChange.sprite = essFusionN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionThousChange.sprite = essFusionN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 1000
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionThousChange.sprite = essFusionN;
        }
        // For 20050 this place stores 20050 % 10000 - 0 - 50 - 0 = 0, and the count exceeds 1000,
        // so a zero is drawn between the 2 and the hundreds place.
        if (essFusionThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionThousChange.sprite = essFusion0;
        }
        if (essFusionThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionThousChange.sprite = essFusion0;
        }
        if (essFusionThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 1000
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionThousChange.sprite = essFusion0;
        }
        // 4372 stores 4000 here and selects essFusion4.
        if (essFusionThousValue == 1000) {
            essFusionThousChange.sprite = essFusion1;
        }
        if (essFusionThousValue == 2000) {
            essFusionThousChange.sprite = essFusion2;
        }
        if (essFusionThousValue == 3000) {
            essFusionThousChange.sprite = essFusion3;
        }
        if (essFusionThousValue == 4000) {
            essFusionThousChange.sprite = essFusion4;
        }
        if (essFusionThousValue == 5000) {
            essFusionThousChange.sprite = essFusion5;
        }
        if (essFusionThousValue == 6000) {
            essFusionThousChange.sprite = essFusion6;
        }
        if (essFusionThousValue == 7000) {
            essFusionThousChange.sprite = essFusion7;
        }
        if (essFusionThousValue == 8000) {
            essFusionThousChange.sprite = essFusion8;
        }
        if (essFusionThousValue == 9000) {
            essFusionThousChange.sprite = essFusion9;
        }
        // Overflow override for the thousands place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionThousChange.sprite = essFusion9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionThousChange.sprite = essFusion9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionThousChange.sprite = essFusion9Y;
        }
        // Hundreds place threshold is 100. A count of 50 leaves this place and every higher place
        // blank.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 100 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionHundsChange.sprite = essFusionN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 100 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionHundsChange.sprite = essFusionN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 100
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionHundsChange.sprite = essFusionN;
        }
        // For 1050 the hundreds value is 1050 % 1000 - 50 - 0 = 0 and the count exceeds 100, so an
        // inner zero is drawn.
        if (essFusionHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 100 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionHundsChange.sprite = essFusion0;
        }
        if (essFusionHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 100 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionHundsChange.sprite = essFusion0;
        }
        if (essFusionHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 100
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionHundsChange.sprite = essFusion0;
        }
        // Multiples of 100; 4372 stores 300 and selects essFusion3.
        if (essFusionHundsValue == 100) {
            essFusionHundsChange.sprite = essFusion1;
        }
        if (essFusionHundsValue == 200) {
            essFusionHundsChange.sprite = essFusion2;
        }
        if (essFusionHundsValue == 300) {
            essFusionHundsChange.sprite = essFusion3;
        }
        if (essFusionHundsValue == 400) {
            essFusionHundsChange.sprite = essFusion4;
        }
        if (essFusionHundsValue == 500) {
            essFusionHundsChange.sprite = essFusion5;
        }
        if (essFusionHundsValue == 600) {
            essFusionHundsChange.sprite = essFusion6;
        }
        if (essFusionHundsValue == 700) {
            essFusionHundsChange.sprite = essFusion7;
        }
        if (essFusionHundsValue == 800) {
            essFusionHundsChange.sprite = essFusion8;
        }
        if (essFusionHundsValue == 900) {
            essFusionHundsChange.sprite = essFusion9;
        }
        // Overflow override for the hundreds place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionHundsChange.sprite = essFusion9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionHundsChange.sprite = essFusion9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionHundsChange.sprite = essFusion9Y;
        }
        // Tens place: counts from 0 to 9 leave it blank.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 10 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionTensChange.sprite = essFusionN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionTensChange.sprite = essFusionN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 10
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionTensChange.sprite = essFusionN;
        }
        // For 105 the tens value is 105 % 100 - 5 = 0, drawn as an inner zero.
        if (essFusionTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 10 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionTensChange.sprite = essFusion0;
        }
        if (essFusionTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionTensChange.sprite = essFusion0;
        }
        if (essFusionTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 10
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionTensChange.sprite = essFusion0;
        }
        // Multiples of 10; 4372 stores 70 and selects essFusion7.
        if (essFusionTensValue == 10) {
            essFusionTensChange.sprite = essFusion1;
        }
        if (essFusionTensValue == 20) {
            essFusionTensChange.sprite = essFusion2;
        }
        if (essFusionTensValue == 30) {
            essFusionTensChange.sprite = essFusion3;
        }
        if (essFusionTensValue == 40) {
            essFusionTensChange.sprite = essFusion4;
        }
        if (essFusionTensValue == 50) {
            essFusionTensChange.sprite = essFusion5;
        }
        if (essFusionTensValue == 60) {
            essFusionTensChange.sprite = essFusion6;
        }
        if (essFusionTensValue == 70) {
            essFusionTensChange.sprite = essFusion7;
        }
        if (essFusionTensValue == 80) {
            essFusionTensChange.sprite = essFusion8;
        }
        if (essFusionTensValue == 90) {
            essFusionTensChange.sprite = essFusion9;
        }
        // Overflow override for the tens place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionTensChange.sprite = essFusion9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionTensChange.sprite = essFusion9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionTensChange.sprite = essFusion9Y;
        }
        // The ones place is never blanked for a count of 1 or more. Below 1, it shows essFusionN
        // when the used flag is false and the zero sprite when it is true, reading the flag from
        // the source table rather than the isActive field. Negative counts also land here: C#
        // remainders keep the dividend's sign, so their place values are negative and match no
        // digit case.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[13]) {
            essFusionOnesChange.sprite = essFusionN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[13]) {
            essFusionOnesChange.sprite = essFusionN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 1
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[13]) {
            essFusionOnesChange.sprite = essFusionN;
        }
        // An in-use power-up whose count has dropped to 0 still shows a 0 in the ones place.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[13]) {
            essFusionOnesChange.sprite = essFusion0;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[13]) {
            essFusionOnesChange.sprite = essFusion0;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 1
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[13]) {
            essFusionOnesChange.sprite = essFusion0;
        }
        // Reaching this requires a count above 1 whose last digit is 0, such as 20. The ones place
        // then shows 0 whether or not the power-up is in use.
        if (essFusionOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 1 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionOnesChange.sprite = essFusion0;
        }
        if (essFusionOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 1 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionOnesChange.sprite = essFusion0;
        }
        if (essFusionOnesValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 1
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionOnesChange.sprite = essFusion0;
        }
        // A count of exactly 1 fails both the below-1 and above-1 checks and is drawn here as
        // essFusion1. For 4372 the stored 2 selects essFusion2.
        if (essFusionOnesValue == 1) {
            essFusionOnesChange.sprite = essFusion1;
        }
        if (essFusionOnesValue == 2) {
            essFusionOnesChange.sprite = essFusion2;
        }
        if (essFusionOnesValue == 3) {
            essFusionOnesChange.sprite = essFusion3;
        }
        if (essFusionOnesValue == 4) {
            essFusionOnesChange.sprite = essFusion4;
        }
        if (essFusionOnesValue == 5) {
            essFusionOnesChange.sprite = essFusion5;
        }
        if (essFusionOnesValue == 6) {
            essFusionOnesChange.sprite = essFusion6;
        }
        if (essFusionOnesValue == 7) {
            essFusionOnesChange.sprite = essFusion7;
        }
        if (essFusionOnesValue == 8) {
            essFusionOnesChange.sprite = essFusion8;
        }
        if (essFusionOnesValue == 9) {
            essFusionOnesChange.sprite = essFusion9;
        }
        // Applied last. For a count such as 1234567, all six places show essFusion9Y even though
        // the ones value 7 was matched just above.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
            essFusionOnesChange.sprite = essFusion9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
            essFusionOnesChange.sprite = essFusion9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999
                && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
            essFusionOnesChange.sprite = essFusion9Y;
        }
    }
}
