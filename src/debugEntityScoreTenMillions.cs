/*
 * Shows the tens-of-millions digit of a debug-selected score as a sprite on this GameObject's
 * SpriteRenderer. Each frame, Update reads the static selection in ScoreCount. A nonzero
 * debugEntityClass picks an entry of the esScore table by type, class and speed; class zero picks
 * one of seven named score fields by type. The chosen score is split into place values by a chain
 * of remainders, and only the tens-of-millions place goes to ChangeEntityScoreTenMillionsSprite,
 * which maps it to one of ten inspector-assigned digit sprites. Start runs the same selection once
 * and gives the renderer the zero sprite if it starts empty.
 */
using UnityEngine;

/// <summary>
/// Reads only static state from ScoreCount and writes only to its own fields and its own
/// SpriteRenderer, so every instance derives its digit independently from the same shared
/// selection.
/// </summary>
public class debugEntityScoreTenMillions : MonoBehaviour
{
    /// <summary>
    /// Ten digit sprites for the values 0 to 9, set in the inspector as public serialized fields.
    /// ChangeEntityScoreTenMillionsSprite picks among them by place value, and Start also uses the
    /// zero sprite as the fallback for an empty renderer.
    /// </summary>
    public Sprite entityScoreTenMillionsZer;
    public Sprite entityScoreTenMillionsOne;
    public Sprite entityScoreTenMillionsTwo;
    public Sprite entityScoreTenMillionsThr;
    public Sprite entityScoreTenMillionsFor;
    public Sprite entityScoreTenMillionsFiv;
    public Sprite entityScoreTenMillionsSix;
    public Sprite entityScoreTenMillionsSev;
    public Sprite entityScoreTenMillionsEig;
    public Sprite entityScoreTenMillionsNin;

    /// <summary>
    /// The renderer whose sprite is swapped. It is fetched only in Start, so
    /// ChangeEntityScoreTenMillionsSprite, called from Update, depends on Start having run first
    /// and on a SpriteRenderer being attached.
    /// </summary>
    private SpriteRenderer entityScoreTenMillionsSelector;

    /// <summary>
    /// Each of these holds a place value, not a bare digit: for 4,321 the tens field holds 20 and
    /// the thousands field holds 4,000. The lower places exist so each higher place can subtract
    /// them off; only the tens-of-millions field is read afterwards.
    /// </summary>
    private int entityScoreOnes;
    private int entityScoreTens;
    private int entityScoreHunds;
    private int entityScoreThous;
    private int entityScoreTenThous;
    private int entityScoreHundredThous;
    private int entityScoreMillions;
    /// <summary>
    /// After a decomposition of a non-negative score this is 0 or a multiple of 10,000,000 up to
    /// 90,000,000, which are exactly the ten values ChangeEntityScoreTenMillionsSprite tests for.
    /// </summary>
    private int entityScoreTenMillions;

    /// <summary>
    /// Per-frame copies of the ScoreCount selection, assigned only in Update. Type and class are
    /// stored shifted down by one so they can index esScore directly, while speed is stored
    /// unshifted.
    /// </summary>
    private int entityType;
    private int entityClass;
    private int entitySpeed;

    /// <summary>
    /// Fills the place-value fields once from the current selection and prepares the renderer
    /// before the first Update.
    /// </summary>
    private void Start()
    {
        // The nonzero test here and the zero test below are complementary, so exactly one of the
        // two branches runs. On this path both debugEntityType and debugEntityClass must be at
        // least 1 for the shifted values to be valid esScore indices.
        if (ScoreCount.debugEntityClass != 0)
        {
            // Here the selectors get the same −1 shift on type and class that Update applies.
            // The values computed in Start are overwritten by the first Update
            // anyway, before the sprite is changed from code.
            entityScoreOnes = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]) % 10;
            // Tens place: the last two digits minus the ones digit. For 123,456,789 this is 89 − 9
            // = 80.
            entityScoreTens = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]) % 100 - entityScoreOnes;
            entityScoreHunds = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]) % 1000 - entityScoreTens - entityScoreOnes;
            entityScoreThous = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
            entityScoreTenThous = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            entityScoreHundredThous = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            entityScoreMillions = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            // Tens-of-millions place: the last eight digits minus every lower place already found.
            // For 123,456,789: 23,456,789 − 3,456,789 = 20,000,000, which selects the two sprite.
            // The hundred-millions digit 1 is discarded by the % 100000000.
            entityScoreTenMillions = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed]) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
        }

        // With class zero, debugEntityType 1 to 7 chooses one of seven separate score fields. Any
        // other type matches no block, so on this single Start run the place fields keep their
        // default value of 0.
        if (ScoreCount.debugEntityClass == 0)
        {
            if (ScoreCount.debugEntityType == 1)
            {
                // The named scores go through the same chain as esScore entries. For a score of 7,
                // the ones place is 7 and every higher place works out to 7 − 7 = 0, so the
                // tens-of-millions place is 0.
                entityScoreOnes = (ScoreCount.adsGreenScore) % 10;
                entityScoreTens = (ScoreCount.adsGreenScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.adsGreenScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.adsGreenScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.adsGreenScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.adsGreenScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.adsGreenScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.adsGreenScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            if (ScoreCount.debugEntityType == 2)
            {
                entityScoreOnes = (ScoreCount.adfRedScore) % 10;
                entityScoreTens = (ScoreCount.adfRedScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.adfRedScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.adfRedScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.adfRedScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.adfRedScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.adfRedScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.adfRedScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            if (ScoreCount.debugEntityType == 3)
            {
                entityScoreOnes = (ScoreCount.aisOrangeScore) % 10;
                entityScoreTens = (ScoreCount.aisOrangeScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.aisOrangeScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.aisOrangeScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.aisOrangeScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.aisOrangeScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.aisOrangeScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.aisOrangeScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            if (ScoreCount.debugEntityType == 4)
            {
                entityScoreOnes = (ScoreCount.aifOrangeScore) % 10;
                entityScoreTens = (ScoreCount.aifOrangeScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.aifOrangeScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.aifOrangeScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.aifOrangeScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.aifOrangeScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.aifOrangeScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.aifOrangeScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            // Each type block repeats the remainder chain on its own score field, and Update holds
            // a separate copy of every block. A new type therefore needs a matching block in both
            // methods, or Start and the first Update will disagree.
            if (ScoreCount.debugEntityType == 5)
            {
                entityScoreOnes = (ScoreCount.adsIceScore) % 10;
                entityScoreTens = (ScoreCount.adsIceScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.adsIceScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.adsIceScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.adsIceScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.adsIceScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.adsIceScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.adsIceScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            if (ScoreCount.debugEntityType == 6)
            {
                entityScoreOnes = (ScoreCount.adfIceScore) % 10;
                entityScoreTens = (ScoreCount.adfIceScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.adfIceScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.adfIceScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.adfIceScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.adfIceScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.adfIceScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.adfIceScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            if (ScoreCount.debugEntityType == 7)
            {
                entityScoreOnes = (ScoreCount.adsXenonScore) % 10;
                entityScoreTens = (ScoreCount.adsXenonScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.adsXenonScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.adsXenonScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.adsXenonScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.adsXenonScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.adsXenonScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.adsXenonScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }
        }

        // GetComponent looks only on this GameObject. If no SpriteRenderer is attached, it returns
        // null and the sprite access just below throws.
        entityScoreTenMillionsSelector = GetComponent<SpriteRenderer>();
        // Only an empty renderer gets the zero sprite. A sprite already set on the renderer in the
        // scene stays until Update assigns one.
        if (entityScoreTenMillionsSelector.sprite == null) {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsZer;
        }

    }

    /// <summary>
    /// Runs every frame: it reselects the score source, recomputes the place values and updates the
    /// sprite. A change to the ScoreCount selection or to any of the scores therefore shows on the
    /// next frame.
    /// </summary>
    private void Update()
    {

        // With the −1 shift, type 1 and class 1 map to index 0. Speed is passed through as is, so
        // on the esScore path a speed of 0 is already the first index.
        entityType = ScoreCount.debugEntityType - 1;
        entityClass = ScoreCount.debugEntityClass - 1;
        entitySpeed = ScoreCount.debugEntitySpeed;

        // Same source split as in Start. A nonzero class reads esScore through the cached indices,
        // and class zero falls to the named-score block below.
        if (ScoreCount.debugEntityClass != 0)
        {
            // For a negative score, C# gives a negative remainder, so every place value comes out
            // as zero or negative instead of a positive multiple of ten.
            entityScoreOnes = (ScoreCount.esScore[entityType, entityClass, entitySpeed]) % 10;
            entityScoreTens = (ScoreCount.esScore[entityType, entityClass, entitySpeed]) % 100 - entityScoreOnes;
            entityScoreHunds = (ScoreCount.esScore[entityType, entityClass, entitySpeed]) % 1000 - entityScoreTens - entityScoreOnes;
            entityScoreThous = (ScoreCount.esScore[entityType, entityClass, entitySpeed]) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
            entityScoreTenThous = (ScoreCount.esScore[entityType, entityClass, entitySpeed]) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            entityScoreHundredThous = (ScoreCount.esScore[entityType, entityClass, entitySpeed]) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            entityScoreMillions = (ScoreCount.esScore[entityType, entityClass, entitySpeed]) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            // Further traces: 90,000,000 leaves 90,000,000 − 0 = 90,000,000, which selects the
            // nine sprite. 100,000,000 reduces to 0 under % 100000000 and selects the zero sprite.
            entityScoreTenMillions = (ScoreCount.esScore[entityType, entityClass, entitySpeed]) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
        }

        // With class zero, the type picks a named score as in Start. A type outside 1 to 7 runs no
        // block and leaves the place fields at their previous-frame values, so the sprite keeps
        // showing the last digit.
        if (ScoreCount.debugEntityClass == 0)
        {
            if (ScoreCount.debugEntityType == 1)
            {
                entityScoreOnes = (ScoreCount.adsGreenScore) % 10;
                entityScoreTens = (ScoreCount.adsGreenScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.adsGreenScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.adsGreenScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.adsGreenScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.adsGreenScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.adsGreenScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.adsGreenScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            if (ScoreCount.debugEntityType == 2)
            {
                entityScoreOnes = (ScoreCount.adfRedScore) % 10;
                entityScoreTens = (ScoreCount.adfRedScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.adfRedScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.adfRedScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.adfRedScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.adfRedScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.adfRedScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.adfRedScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            if (ScoreCount.debugEntityType == 3)
            {
                entityScoreOnes = (ScoreCount.aisOrangeScore) % 10;
                entityScoreTens = (ScoreCount.aisOrangeScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.aisOrangeScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.aisOrangeScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.aisOrangeScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.aisOrangeScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.aisOrangeScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.aisOrangeScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            if (ScoreCount.debugEntityType == 4)
            {
                entityScoreOnes = (ScoreCount.aifOrangeScore) % 10;
                entityScoreTens = (ScoreCount.aifOrangeScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.aifOrangeScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.aifOrangeScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.aifOrangeScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.aifOrangeScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.aifOrangeScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.aifOrangeScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            // The type blocks test distinct values, so their order does not change the result; at
            // most one of them runs per frame.
            if (ScoreCount.debugEntityType == 5)
            {
                entityScoreOnes = (ScoreCount.adsIceScore) % 10;
                entityScoreTens = (ScoreCount.adsIceScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.adsIceScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.adsIceScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.adsIceScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.adsIceScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.adsIceScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.adsIceScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            if (ScoreCount.debugEntityType == 6)
            {
                entityScoreOnes = (ScoreCount.adfIceScore) % 10;
                entityScoreTens = (ScoreCount.adfIceScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.adfIceScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.adfIceScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.adfIceScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.adfIceScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.adfIceScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.adfIceScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            // Type 7 is the last named score. No block handles larger types, and none acts as a
            // fallback after it.
            if (ScoreCount.debugEntityType == 7)
            {
                entityScoreOnes = (ScoreCount.adsXenonScore) % 10;
                entityScoreTens = (ScoreCount.adsXenonScore) % 100 - entityScoreOnes;
                entityScoreHunds = (ScoreCount.adsXenonScore) % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.adsXenonScore) % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.adsXenonScore) % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = (ScoreCount.adsXenonScore) % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.adsXenonScore) % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.adsXenonScore) % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }
        }

        // Called only after this frame's place values are final, so the sprite reflects the
        // current selection. Calling it before the decomposition would display the previous
        // frame's digit.
        ChangeEntityScoreTenMillionsSprite();

    }


    /// <summary>
    /// Maps the tens-of-millions place value to a sprite by testing ten exact multiples of
    /// 10,000,000. The tests are separate ifs, but the compared values are distinct, so at most one
    /// assignment happens per call.
    /// </summary>
    private void ChangeEntityScoreTenMillionsSprite()
    {
        // Zero covers any non-negative score below 10,000,000 and any score whose eighth digit
        // from the right is 0, such as 105,000,000. A negative score can also land here: −5 gives
        // −5 − (−5) = 0.
        if (entityScoreTenMillions == 0)
        {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsZer;
        }

        // One sprite covers 10,000,000 through 19,999,999, and likewise for each higher digit,
        // taken after the score is reduced modulo 100,000,000.
        if (entityScoreTenMillions == 10000000)
        {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsOne;
        }

        if (entityScoreTenMillions == 20000000)
        {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsTwo;
        }

        if (entityScoreTenMillions == 30000000)
        {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsThr;
        }

        if (entityScoreTenMillions == 40000000)
        {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsFor;
        }

        if (entityScoreTenMillions == 50000000)
        {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsFiv;
        }

        if (entityScoreTenMillions == 60000000)
        {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsSix;
        }

        if (entityScoreTenMillions == 70000000)
        {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsSev;
        }

        if (entityScoreTenMillions == 80000000)
        {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsEig;
        }

        // A value matching none of the ten tests leaves the sprite unchanged. This happens for a
        // negative score with a nonzero tens-of-millions digit, such as −20,000,000.
        if (entityScoreTenMillions == 90000000)
        {
            entityScoreTenMillionsSelector.sprite = entityScoreTenMillionsNin;
        }
    }
}
