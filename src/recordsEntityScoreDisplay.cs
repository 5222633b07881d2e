/*
 * Draws a stored high score on the records screen as a row of ten digit sprites, one
 * SpriteRenderer per decimal place from billions down to ones. Start binds the renderers to this
 * object's children by their position in the hierarchy. It also copies the campaign and warfare
 * high scores into ScoreCount's static arrays and gives any renderer without a sprite the zero
 * sprite. Every frame, Update uses ScoreCount.mainMenuDisplayScores to pick the campaign score,
 * the warfare score or, when the extra debug option is unlocked, the debug score, and splits it
 * into place values. ChangeSprite then maps each place value to a digit sprite, drawing positions
 * above the score's highest digit with resN instead of a zero.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class recordsEntityScoreDisplay : MonoBehaviour
{
    /// <summary>
    /// GetComponentsInChildren puts this object's own Transform at index 0 and its descendants
    /// after it in hierarchy order, so indices 1 to 10 are the ten digit objects.
    /// </summary>
    Transform[] resGroup;

    /// <summary>
    /// Shown in place of a leading zero, for positions above the score's highest digit; res0 to
    /// res9 are the sprites for the digits 0 to 9 that ChangeSprite assigns.
    /// </summary>
    public Sprite resN;
    public Sprite res0;
    public Sprite res1;
    public Sprite res2;
    public Sprite res3;
    public Sprite res4;
    public Sprite res5;
    public Sprite res6;
    public Sprite res7;
    public Sprite res8;
    public Sprite res9;
    /// <summary>
    /// These are static, so every instance of this component shares the same ten renderers, and
    /// whichever Start runs last decides which children they point to.
    /// </summary>
    static SpriteRenderer resOnesChange;
    static SpriteRenderer resTensChange;
    static SpriteRenderer resHundsChange;
    static SpriteRenderer resThousChange;
    static SpriteRenderer resTenThousChange;
    static SpriteRenderer resHundThousChange;
    static SpriteRenderer resMillionsChange;
    static SpriteRenderer resTenMillionsChange;
    static SpriteRenderer resHundMillionsChange;
    static SpriteRenderer resBillionsChange;


    /// <summary>
    /// These are place values, not single digits: each holds the digit times its power of ten. For
    /// 40705, the ten-thousands field holds 40000 and the hundreds field holds 700, and
    /// ChangeSprite compares each field against those exact multiples.
    /// </summary>
    int resOnesValue;
    int resTensValue;
    int resHundsValue;
    int resThousValue;
    int resTenThousValue;
    int resHundredThousValue;
    int resMillionsValue;
    int resTenMillionsValue;
    int resHundMillionsValue;
    /// <summary>
    /// This is a long because the billions place value can reach 9000000000, beyond the range of
    /// int. The long literal 10000000000 makes every expression assigned to it a long.
    /// </summary>
    long resBillionsValue;

    public hs_list entityScoreValue;

    /// <summary>
    /// Public, but Start replaces whatever was assigned in the Inspector with the ScoreCount it
    /// finds in the scene.
    /// </summary>
    public ScoreCount scRecords;

    /// <summary>
    /// Runs once before the first Update. Update dereferences scRecords and ChangeSprite
    /// dereferences the renderers, so nothing draws correctly unless this finishes.
    /// </summary>
    void Start()
    {
        // The digit objects must follow the root in hierarchy order, billions first and ones last,
        // at indices 1 to 10. With fewer than ten descendants the indexing throws, and a child
        // without a SpriteRenderer leaves a null renderer that fails at its first sprite access.
        resGroup = GetComponentsInChildren<Transform>();
        resOnesChange = resGroup[10].GetComponent<SpriteRenderer>();
        resTensChange = resGroup[9].GetComponent<SpriteRenderer>();
        resHundsChange = resGroup[8].GetComponent<SpriteRenderer>();
        resThousChange = resGroup[7].GetComponent<SpriteRenderer>();
        resTenThousChange = resGroup[6].GetComponent<SpriteRenderer>();
        resHundThousChange = resGroup[5].GetComponent<SpriteRenderer>();
        resMillionsChange = resGroup[4].GetComponent<SpriteRenderer>();
        resTenMillionsChange = resGroup[3].GetComponent<SpriteRenderer>();
        resHundMillionsChange = resGroup[2].GetComponent<SpriteRenderer>();
        resBillionsChange = resGroup[1].GetComponent<SpriteRenderer>();

        // If the scene has no ScoreCount, scRecords is null and the next line throws.
        scRecords = FindObjectOfType<ScoreCount>();

        // Slot 0 of each static array receives a whole score, so ChangeSprite can compare it
        // against each place's power of ten when it chooses between a shown zero and a hidden one.
        ScoreCount.colonyCampaignEntityScore[0] = scRecords.highScoreList.list_entityScore_Campaign_Score;
        ScoreCount.colonyWarfareEntityScore[0] = scRecords.highScoreList.list_entityScore_Warfare_Score;

        // Each place value is the remainder for the next power of ten minus all lower place
        // values. For 40705: ones is 5, tens is 40705 % 100 - 5 = 0, hundreds is 705 - 0 - 5 =
        // 700, thousands is 705 - 700 - 0 - 5 = 0, and ten-thousands is 40705 - 705 = 40000.
        resOnesValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 10;
        resTensValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 100 - resOnesValue;
        resHundsValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 1000 - resTensValue - resOnesValue;
        resThousValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 10000 - resHundsValue - resTensValue - resOnesValue;
        resTenThousValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
        resHundredThousValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
        resMillionsValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
        resTenMillionsValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
        resHundMillionsValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 1000000000 - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
        // The long literal makes this remainder a long, so for large scores the billions place
        // keeps its full value.
        resBillionsValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 10000000000 - resHundMillionsValue - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;

        // Start computes the campaign place values but does not call ChangeSprite. These defaults
        // make each renderer show a zero rather than nothing until the first frame's ChangeSprite
        // call can replace them.
        if (resBillionsChange.sprite == null)
        { resBillionsChange.sprite = res0; }

        if (resHundMillionsChange.sprite == null)
        { resHundMillionsChange.sprite = res0; }

        if (resTenMillionsChange.sprite == null)
        { resTenMillionsChange.sprite = res0; }

        if (resMillionsChange.sprite == null)
        { resMillionsChange.sprite = res0; }

        if (resHundThousChange.sprite == null)
        { resHundThousChange.sprite = res0; }

        if (resTenThousChange.sprite == null)
        { resTenThousChange.sprite = res0; }

        if (resThousChange.sprite == null)
        { resThousChange.sprite = res0; }

        if (resHundsChange.sprite == null)
        { resHundsChange.sprite = res0; }

        if (resTensChange.sprite == null)
        { resTensChange.sprite = res0; }

        if (resOnesChange.sprite == null)
        { resOnesChange.sprite = res0; }
    }

    /// <summary>
    /// Runs every frame. It recomputes the place values from the source that
    /// ScoreCount.mainMenuDisplayScores selects, then redraws. When no branch matches, the fields
    /// keep whatever Start or the last matching branch computed, and ChangeSprite draws those
    /// again.
    /// </summary>
    void Update()
    {
        if (ScoreCount.mainMenuDisplayScores == 20312) //Displays records for campaign agents
        {
            // The list is read on every frame, so a high score that changes while this screen is
            // open appears on the next frame.
            resOnesValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 10;
            resTensValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 100 - resOnesValue;
            resHundsValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 1000 - resTensValue - resOnesValue;
            resThousValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 10000 - resHundsValue - resTensValue - resOnesValue;
            resTenThousValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resHundredThousValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resMillionsValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resTenMillionsValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resHundMillionsValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 1000000000 - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resBillionsValue = scRecords.highScoreList.list_entityScore_Campaign_Score % 10000000000 - resHundMillionsValue - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
        }

        if (ScoreCount.mainMenuDisplayScores == 20412) //Displays records for warfare agents
        {
            // Uses the same place-value split as the campaign branch, applied to the warfare
            // score.
            resOnesValue = scRecords.highScoreList.list_entityScore_Warfare_Score % 10;
            resTensValue = scRecords.highScoreList.list_entityScore_Warfare_Score % 100 - resOnesValue;
            resHundsValue = scRecords.highScoreList.list_entityScore_Warfare_Score % 1000 - resTensValue - resOnesValue;
            resThousValue = scRecords.highScoreList.list_entityScore_Warfare_Score % 10000 - resHundsValue - resTensValue - resOnesValue;
            resTenThousValue = scRecords.highScoreList.list_entityScore_Warfare_Score % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resHundredThousValue = scRecords.highScoreList.list_entityScore_Warfare_Score % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resMillionsValue = scRecords.highScoreList.list_entityScore_Warfare_Score % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resTenMillionsValue = scRecords.highScoreList.list_entityScore_Warfare_Score % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resHundMillionsValue = scRecords.highScoreList.list_entityScore_Warfare_Score % 1000000000 - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resBillionsValue = scRecords.highScoreList.list_entityScore_Warfare_Score % 10000000000 - resHundMillionsValue - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
        }

        if (DebugScoresShown()) //Displays records for the extra debug agent
        {
            // Slot 0 of the static debug array is both the source of these place values and the
            // score that ChangeSprite tests for leading zeros in debug mode.
            resOnesValue = ScoreCount.debugEntityScore[0] % 10;
            resTensValue = ScoreCount.debugEntityScore[0] % 100 - resOnesValue;
            resHundsValue = ScoreCount.debugEntityScore[0] % 1000 - resTensValue - resOnesValue;
            resThousValue = ScoreCount.debugEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
            resTenThousValue = ScoreCount.debugEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resHundredThousValue = ScoreCount.debugEntityScore[0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resMillionsValue = ScoreCount.debugEntityScore[0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resTenMillionsValue = ScoreCount.debugEntityScore[0] % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resHundMillionsValue =ScoreCount.debugEntityScore[0] % 1000000000 - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resBillionsValue = ScoreCount.debugEntityScore[0] % 10000000000 - resHundMillionsValue - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
        }

        // Called on every frame, whichever branch ran.
        ChangeSprite();
    }

    /// <summary>
    /// True when Update reads the debug score (its third branch).
    /// </summary>
    private bool DebugScoresShown()
    {
        // Because it excludes both menu codes, the three branches in Update, and the three tests
        // per place in ChangeSprite, cannot overlap, so at most one source writes the fields in a
        // frame.
        return (ScoreCount.mainMenuDisplayScores != 20312) && (ScoreCount.mainMenuDisplayScores != 20412) && ScoreCount.extraDebugUnlocked == true;
    }

    /// <summary>
    /// Maps each place value to a sprite, highest place first. A nonzero place value selects its
    /// digit sprite directly. A zero selects res0 when the score has more digits than this place
    /// (it exceeds the all-nines number one place longer) and resN when the score is shorter than
    /// this place (it is below this place's power of ten). A zero inside the score's length always
    /// meets the first test, since a score of exactly this length has a nonzero digit here.
    /// </summary>
    void ChangeSprite()
    {
        //Records screen sends hidden leading zeros.
        if (resBillionsValue == 0)
        {
            // The thresholds come from colonyCampaignEntityScore[0] and
            // colonyWarfareEntityScore[0], which only Start sets. In debug mode the thresholds
            // come from debugEntityScore[0] instead.
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] > 9999999999)
            { resBillionsChange.sprite = res0; }
            // For example, a stored campaign score of 40705 is below 1000000000, so the billions
            // renderer gets resN.
            if(ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] < 1000000000)
            { resBillionsChange.sprite = resN; }

            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] > 9999999999)
            { resBillionsChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] < 1000000000)
            { resBillionsChange.sprite = resN; }

            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] > 9999999999)
            { resBillionsChange.sprite = res0; }
            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] < 1000000000)
            { resBillionsChange.sprite = resN; }
        }
        // The tests for each place are independent ifs rather than else-if chains. Because each
        // place value is an exact multiple of its power of ten, at most one of them matches.
        if (resBillionsValue == 1000000000)
        { resBillionsChange.sprite = res1; }
        if (resBillionsValue == 2000000000)
        { resBillionsChange.sprite = res2; }
        if (resBillionsValue == 3000000000)
        { resBillionsChange.sprite = res3; }
        if (resBillionsValue == 4000000000)
        { resBillionsChange.sprite = res4; }
        if (resBillionsValue == 5000000000)
        { resBillionsChange.sprite = res5; }
        if (resBillionsValue == 6000000000)
        { resBillionsChange.sprite = res6; }
        if (resBillionsValue == 7000000000)
        { resBillionsChange.sprite = res7; }
        if (resBillionsValue == 8000000000)
        { resBillionsChange.sprite = res8; }
        if (resBillionsValue == 9000000000)
        { resBillionsChange.sprite = res9; }

        // The same rule one place lower: res0 when the score is above 999999999, resN when it is
        // below 100000000.
        if (resHundMillionsValue == 0)
        {
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] > 999999999)
            { resHundMillionsChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] < 100000000)
            { resHundMillionsChange.sprite = resN; }

            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] > 999999999)
            { resHundMillionsChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] < 100000000)
            { resHundMillionsChange.sprite = resN; }

            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] > 999999999)
            { resHundMillionsChange.sprite = res0; }
            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] < 100000000)
            { resHundMillionsChange.sprite = resN; }
        }
        if (resHundMillionsValue == 100000000)
        { resHundMillionsChange.sprite = res1; }
        if (resHundMillionsValue == 200000000)
        { resHundMillionsChange.sprite = res2; }
        if (resHundMillionsValue == 300000000)
        { resHundMillionsChange.sprite = res3; }
        if (resHundMillionsValue == 400000000)
        { resHundMillionsChange.sprite = res4; }
        if (resHundMillionsValue == 500000000)
        { resHundMillionsChange.sprite = res5; }
        if (resHundMillionsValue == 600000000)
        { resHundMillionsChange.sprite = res6; }
        if (resHundMillionsValue == 700000000)
        { resHundMillionsChange.sprite = res7; }
        if (resHundMillionsValue == 800000000)
        { resHundMillionsChange.sprite = res8; }
        if (resHundMillionsValue == 900000000)
        { resHundMillionsChange.sprite = res9; }

        // For 40705, the ten-millions, millions and hundred-thousands places all land on resN,
        // since the score is below each of their powers of ten.
        if (resTenMillionsValue == 0)
        {
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] > 99999999)
            { resTenMillionsChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] < 10000000)
            { resTenMillionsChange.sprite = resN; }

            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] > 99999999)
            { resTenMillionsChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] < 10000000)
            { resTenMillionsChange.sprite = resN; }

            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] > 99999999)
            { resTenMillionsChange.sprite = res0; }
            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] < 10000000)
            { resTenMillionsChange.sprite = resN; }
        }
        // A ten-millions digit of 3 arrives as 30000000, because the place value keeps its
        // trailing zeros.
        if (resTenMillionsValue == 10000000)
        { resTenMillionsChange.sprite = res1; }
        if (resTenMillionsValue == 20000000)
        { resTenMillionsChange.sprite = res2; }
        if (resTenMillionsValue == 30000000)
        { resTenMillionsChange.sprite = res3; }
        if (resTenMillionsValue == 40000000)
        { resTenMillionsChange.sprite = res4; }
        if (resTenMillionsValue == 50000000)
        { resTenMillionsChange.sprite = res5; }
        if (resTenMillionsValue == 60000000)
        { resTenMillionsChange.sprite = res6; }
        if (resTenMillionsValue == 70000000)
        { resTenMillionsChange.sprite = res7; }
        if (resTenMillionsValue == 80000000)
        { resTenMillionsChange.sprite = res8; }
        if (resTenMillionsValue == 90000000)
        { resTenMillionsChange.sprite = res9; }

        if (resMillionsValue == 0)
        {
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] > 9999999)
            { resMillionsChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] < 1000000)
            { resMillionsChange.sprite = resN; }

            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] > 9999999)
            { resMillionsChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] < 1000000)
            { resMillionsChange.sprite = resN; }

            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] > 9999999)
            { resMillionsChange.sprite = res0; }
            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] < 1000000)
            { resMillionsChange.sprite = resN; }
        }
        if (resMillionsValue == 1000000)
        { resMillionsChange.sprite = res1; }
        if (resMillionsValue == 2000000)
        { resMillionsChange.sprite = res2; }
        if (resMillionsValue == 3000000)
        { resMillionsChange.sprite = res3; }
        if (resMillionsValue == 4000000)
        { resMillionsChange.sprite = res4; }
        if (resMillionsValue == 5000000)
        { resMillionsChange.sprite = res5; }
        if (resMillionsValue == 6000000)
        { resMillionsChange.sprite = res6; }
        if (resMillionsValue == 7000000)
        { resMillionsChange.sprite = res7; }
        if (resMillionsValue == 8000000)
        { resMillionsChange.sprite = res8; }
        if (resMillionsValue == 9000000)
        { resMillionsChange.sprite = res9; }

        // The value field is named resHundredThousValue while its renderer is resHundThousChange;
        // both refer to the hundred-thousands place.
        if (resHundredThousValue == 0)
        {
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] > 999999)
            { resHundThousChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] < 100000)
            { resHundThousChange.sprite = resN; }

            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] > 999999)
            { resHundThousChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] < 100000)
            { resHundThousChange.sprite = resN; }

            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] > 999999)
            { resHundThousChange.sprite = res0; }
            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] < 100000)
            { resHundThousChange.sprite = resN; }
        }
        if (resHundredThousValue == 100000)
        { resHundThousChange.sprite = res1; }
        if (resHundredThousValue == 200000)
        { resHundThousChange.sprite = res2; }
        if (resHundredThousValue == 300000)
        { resHundThousChange.sprite = res3; }
        if (resHundredThousValue == 400000)
        { resHundThousChange.sprite = res4; }
        if (resHundredThousValue == 500000)
        { resHundThousChange.sprite = res5; }
        if (resHundredThousValue == 600000)
        { resHundThousChange.sprite = res6; }
        if (resHundredThousValue == 700000)
        { resHundThousChange.sprite = res7; }
        if (resHundredThousValue == 800000)
        { resHundThousChange.sprite = res8; }
        if (resHundredThousValue == 900000)
        { resHundThousChange.sprite = res9; }

        // For 40705, the ten-thousands value is 40000, not zero, so this block is skipped and the
        // test against 40000 below selects res4.
        if (resTenThousValue == 0)
        {
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] > 99999)
            { resTenThousChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] < 10000)
            { resTenThousChange.sprite = resN; }

            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] > 99999)
            { resTenThousChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] < 10000)
            { resTenThousChange.sprite = resN; }

            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] > 99999)
            { resTenThousChange.sprite = res0; }
            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] < 10000)
            { resTenThousChange.sprite = resN; }
        }
        if (resTenThousValue == 10000)
        { resTenThousChange.sprite = res1; }
        if (resTenThousValue == 20000)
        { resTenThousChange.sprite = res2; }
        if (resTenThousValue == 30000)
        { resTenThousChange.sprite = res3; }
        if (resTenThousValue == 40000)
        { resTenThousChange.sprite = res4; }
        if (resTenThousValue == 50000)
        { resTenThousChange.sprite = res5; }
        if (resTenThousValue == 60000)
        { resTenThousChange.sprite = res6; }
        if (resTenThousValue == 70000)
        { resTenThousChange.sprite = res7; }
        if (resTenThousValue == 80000)
        { resTenThousChange.sprite = res8; }
        if (resTenThousValue == 90000)
        { resTenThousChange.sprite = res9; }

        // For 40705, the thousands value is 0 and the score exceeds 9999, so this inner zero is
        // drawn with res0 rather than hidden.
        if (resThousValue == 0)
        {
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] > 9999)
            { resThousChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] < 1000)
            { resThousChange.sprite = resN; }

            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] > 9999)
            { resThousChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] < 1000)
            { resThousChange.sprite = resN; }

            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] > 9999)
            { resThousChange.sprite = res0; }
            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] < 1000)
            { resThousChange.sprite = resN; }
        }
        if (resThousValue == 1000)
        { resThousChange.sprite = res1; }
        if (resThousValue == 2000)
        { resThousChange.sprite = res2; }
        if (resThousValue == 3000)
        { resThousChange.sprite = res3; }
        if (resThousValue == 4000)
        { resThousChange.sprite = res4; }
        if (resThousValue == 5000)
        { resThousChange.sprite = res5; }
        if (resThousValue == 6000)
        { resThousChange.sprite = res6; }
        if (resThousValue == 7000)
        { resThousChange.sprite = res7; }
        if (resThousValue == 8000)
        { resThousChange.sprite = res8; }
        if (resThousValue == 9000)
        { resThousChange.sprite = res9; }

        // With a score of 50, the hundreds value is 0 and 50 is below 100, so the hundreds
        // renderer gets resN.
        if (resHundsValue == 0)
        {
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] > 999)
            { resHundsChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] < 100)
            { resHundsChange.sprite = resN; }

            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] > 999)
            { resHundsChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] < 100)
            { resHundsChange.sprite = resN; }

            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] > 999)
            { resHundsChange.sprite = res0; }
            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] < 100)
            { resHundsChange.sprite = resN; }
        }
        if (resHundsValue == 100)
        { resHundsChange.sprite = res1; }
        if (resHundsValue == 200)
        { resHundsChange.sprite = res2; }
        if (resHundsValue == 300)
        { resHundsChange.sprite = res3; }
        if (resHundsValue == 400)
        { resHundsChange.sprite = res4; }
        if (resHundsValue == 500)
        { resHundsChange.sprite = res5; }
        if (resHundsValue == 600)
        { resHundsChange.sprite = res6; }
        if (resHundsValue == 700)
        { resHundsChange.sprite = res7; }
        if (resHundsValue == 800)
        { resHundsChange.sprite = res8; }
        if (resHundsValue == 900)
        { resHundsChange.sprite = res9; }

        // This is the last place with leading-zero handling. The thresholds 99 and 10 separate
        // scores of three or more digits from scores of one digit; a two-digit score never has a
        // zero in this place.
        if (resTensValue == 0)
        {
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] > 99)
            { resTensChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20312 && ScoreCount.colonyCampaignEntityScore[0] < 10)
            { resTensChange.sprite = resN; }

            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] > 99)
            { resTensChange.sprite = res0; }
            if (ScoreCount.mainMenuDisplayScores == 20412 && ScoreCount.colonyWarfareEntityScore[0] < 10)
            { resTensChange.sprite = resN; }

            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] > 99)
            { resTensChange.sprite = res0; }
            if (DebugScoresShown() && ScoreCount.debugEntityScore[0] < 10)
            { resTensChange.sprite = resN; }
        }
        if (resTensValue == 10)
        { resTensChange.sprite = res1; }
        if (resTensValue == 20)
        { resTensChange.sprite = res2; }
        if (resTensValue == 30)
        { resTensChange.sprite = res3; }
        if (resTensValue == 40)
        { resTensChange.sprite = res4; }
        if (resTensValue == 50)
        { resTensChange.sprite = res5; }
        if (resTensValue == 60)
        { resTensChange.sprite = res6; }
        if (resTensValue == 70)
        { resTensChange.sprite = res7; }
        if (resTensValue == 80)
        { resTensChange.sprite = res8; }
        if (resTensValue == 90)
        { resTensChange.sprite = res9; }

        // The ones place has no resN case, so a score of 0 shows a single 0 with every higher
        // place blank. A negative score gives negative remainders that match none of these tests,
        // in this place or any other, so those renderers keep their previous sprites.
        if (resOnesValue == 0)
        { resOnesChange.sprite = res0; }
        if (resOnesValue == 1)
        { resOnesChange.sprite = res1; }
        if (resOnesValue == 2)
        { resOnesChange.sprite = res2; }
        if (resOnesValue == 3)
        { resOnesChange.sprite = res3; }
        if (resOnesValue == 4)
        { resOnesChange.sprite = res4; }
        if (resOnesValue == 5)
        { resOnesChange.sprite = res5; }
        if (resOnesValue == 6)
        { resOnesChange.sprite = res6; }
        if (resOnesValue == 7)
        { resOnesChange.sprite = res7; }
        if (resOnesValue == 8)
        { resOnesChange.sprite = res8; }
        // After this test, each renderer shows the sprite chosen for the current score. Only Start
        // and this method write to the renderers' sprites.
        if (resOnesValue == 9)
        { resOnesChange.sprite = res9; }
    }
}
