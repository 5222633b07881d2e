/*
 * Shows the hundred-thousands digit of a chosen score by swapping the sprite on this object's
 * SpriteRenderer. The score comes from static data on ScoreCount: when debugEntityClass is 0,
 * debugEntityType picks one of seven named score fields, and for any other class the value comes
 * from the three-dimensional esScore table indexed by type, class and speed. Start and Update both
 * split the score into place values with the same subtract-the-lower-places arithmetic. Start also
 * fetches the renderer and gives it a zero sprite if it has none. Update recomputes every frame
 * and then calls ChangeEntityScoreHundredThousandsSprite, which relies on the renderer that Start
 * assigned.
 */
using UnityEngine;



/// <summary>
/// Needs a SpriteRenderer on the same GameObject. The ten public sprites are filled in the
/// Inspector, and a slot left empty makes the renderer show nothing for that digit.
/// </summary>
public class debugEntityScoreHundredThousands : MonoBehaviour
{
    /// <summary>
    /// One sprite per digit, from Zer for 0 to Nin for 9. ChangeEntityScoreHundredThousandsSprite
    /// picks one by the hundred-thousands place value, and Start also uses Zer when the renderer
    /// starts without a sprite.
    /// </summary>
    public Sprite entityScoreHundredThousandsZer;
    public Sprite entityScoreHundredThousandsOne;
    public Sprite entityScoreHundredThousandsTwo;
    public Sprite entityScoreHundredThousandsThr;
    public Sprite entityScoreHundredThousandsFor;
    public Sprite entityScoreHundredThousandsFiv;
    public Sprite entityScoreHundredThousandsSix;
    public Sprite entityScoreHundredThousandsSev;
    public Sprite entityScoreHundredThousandsEig;
    public Sprite entityScoreHundredThousandsNin;

    /// <summary>
    /// Set once, at the end of Start, from GetComponent. Update reaches it only through
    /// ChangeEntityScoreHundredThousandsSprite.
    /// </summary>
    private SpriteRenderer entityScoreHundredThousandsSelector;

    /// <summary>
    /// Each of these holds a digit multiplied by its place value, not the bare digit: for a score
    /// of 1234567, entityScoreTens is 60 and entityScoreHundredThous is 200000. Each is derived
    /// from the ones below it, so they must be assigned from the ones place upward.
    /// </summary>
    private int entityScoreOnes;
    private int entityScoreTens;
    private int entityScoreHunds;
    private int entityScoreThous;
    private int entityScoreTenThous;
    /// <summary>
    /// Holds the hundred-thousands digit times 100000, from 0 to 900000 for a non-negative score.
    /// It is the only place value the sprite switch reads.
    /// </summary>
    private int entityScoreHundredThous;
    private int entityScoreMillions;
    private int entityScoreTenMillions;

    /// <summary>
    /// Zero-based copies of the debug selection. They are rewritten at the top of each Update and
    /// read only by the esScore lookup in Update's default branch.
    /// </summary>
    private int entityType;
    private int entityClass;
    private int entitySpeed;



    /// <summary>
    /// Computes the place values once from the current selection, then fetches the renderer. It
    /// does not call ChangeEntityScoreHundredThousandsSprite, so until the first Update the
    /// renderer shows its own sprite or Zer.
    /// </summary>
    private void Start()
    {
        // Class 0 means the score comes from a named ScoreCount field picked by type. Every other
        // class value, negative ones included, goes to the esScore table.
        switch (ScoreCount.debugEntityClass)
        {
            case 0:
                // There is no default here, so a type outside 1 to 7 leaves every place value
                // untouched, which in Start means the fields keep their initial value of 0.
                switch (ScoreCount.debugEntityType)
            {
                case 1:
                        // C# % keeps the sign of the dividend, so a negative score gives negative
                        // place values, and those match no case in
                        // ChangeEntityScoreHundredThousandsSprite.
                        entityScoreOnes = ScoreCount.adsGreenScore % 10;
                        // Subtracting the ones digit from the last two digits leaves the tens as a
                        // multiple of 10: 1234567 % 100 is 67, and 67 minus 7 gives 60.
                        entityScoreTens = (ScoreCount.adsGreenScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.adsGreenScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.adsGreenScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.adsGreenScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        // Worked through for 1234567: % 1000000 gives 234567, and taking away
                        // 34567, the sum of the lower place values, leaves 200000, which selects
                        // the Two sprite.
                        entityScoreHundredThous = (ScoreCount.adsGreenScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.adsGreenScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        // The % 100000000 drops everything from the hundred-millions place upward,
                        // so a score of 123456789 gives 23456789 minus 3456789, which is 20000000
                        // here.
                        entityScoreTenMillions = (ScoreCount.adsGreenScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                // Cases 2 to 7 repeat the same arithmetic on other ScoreCount fields. Only the
                // source field differs, so a change to the formula has to be made in every case of
                // both Start and Update.
                case 2:
                        entityScoreOnes = ScoreCount.adfRedScore % 10;
                        entityScoreTens = (ScoreCount.adfRedScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.adfRedScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.adfRedScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.adfRedScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.adfRedScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.adfRedScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.adfRedScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 3:
                        entityScoreOnes = ScoreCount.aisOrangeScore % 10;
                        entityScoreTens = (ScoreCount.aisOrangeScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.aisOrangeScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.aisOrangeScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.aisOrangeScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.aisOrangeScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.aisOrangeScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.aisOrangeScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 4:
                        entityScoreOnes = ScoreCount.aifOrangeScore % 10;
                        entityScoreTens = (ScoreCount.aifOrangeScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.aifOrangeScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.aifOrangeScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.aifOrangeScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.aifOrangeScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.aifOrangeScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.aifOrangeScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 5:
                        entityScoreOnes = ScoreCount.adsIceScore % 10;
                        entityScoreTens = (ScoreCount.adsIceScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.adsIceScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.adsIceScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.adsIceScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.adsIceScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.adsIceScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.adsIceScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 6:
                        entityScoreOnes = ScoreCount.adfIceScore % 10;
                        entityScoreTens = (ScoreCount.adfIceScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.adfIceScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.adfIceScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.adfIceScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.adfIceScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.adfIceScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.adfIceScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 7:
                        entityScoreOnes = ScoreCount.adsXenonScore % 10;
                        entityScoreTens = (ScoreCount.adsXenonScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.adsXenonScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.adsXenonScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.adsXenonScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.adsXenonScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.adsXenonScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.adsXenonScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                }
                break;
            default:
                // Indexes the table with type and class shifted down by one, as in Update. Any index
                // outside the array's bounds throws IndexOutOfRangeException and stops the rest of Start.
                entityScoreOnes = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10;
                entityScoreTens = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100) - entityScoreOnes;
                entityScoreHunds = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 1000) - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                // This line reads esScore at the same three indices as the lines around it. The
                // table is read afresh for each place value rather than once.
                entityScoreHundredThous = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                break;
        }
        // Assigned after the switch, so if the esScore lookup throws, this field stays null. If
        // the GameObject has no SpriteRenderer, GetComponent returns null and the next line throws
        // a NullReferenceException.
        entityScoreHundredThousandsSelector = GetComponent<SpriteRenderer>();
        // Keeps a sprite set in the editor and fills an empty renderer with the zero digit only.
        if (entityScoreHundredThousandsSelector.sprite == null) entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsZer;
    }

    /// <summary>
    /// Runs every frame, so a change to the ScoreCount selection or scores shows on the next frame
    /// without any notification. The sprite is set only after the place values are recomputed.
    /// </summary>
    private void Update()
    {
        // Shifts type and class to zero-based indices for esScore, while speed is used unshifted.
        // When debugEntityClass is 0, entityClass becomes -1, but the class 0 branch never reads
        // it.
        entityType = ScoreCount.debugEntityType - 1;
        entityClass = ScoreCount.debugEntityClass - 1;
        entitySpeed = ScoreCount.debugEntitySpeed;
        switch (ScoreCount.debugEntityClass)
        {
            case 0:
                switch (ScoreCount.debugEntityType)
            {
                case 1:
                        // Same digit split as in Start: each line takes the score modulo the next
                        // power of ten and subtracts the place values already found.
                        entityScoreOnes = ScoreCount.adsGreenScore % 10;
                        entityScoreTens = (ScoreCount.adsGreenScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.adsGreenScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.adsGreenScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.adsGreenScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.adsGreenScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.adsGreenScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.adsGreenScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 2:
                        entityScoreOnes = ScoreCount.adfRedScore % 10;
                        entityScoreTens = (ScoreCount.adfRedScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.adfRedScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.adfRedScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.adfRedScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.adfRedScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.adfRedScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.adfRedScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 3:
                        entityScoreOnes = ScoreCount.aisOrangeScore % 10;
                        entityScoreTens = (ScoreCount.aisOrangeScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.aisOrangeScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.aisOrangeScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.aisOrangeScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.aisOrangeScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.aisOrangeScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.aisOrangeScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 4:
                        entityScoreOnes = ScoreCount.aifOrangeScore % 10;
                        entityScoreTens = (ScoreCount.aifOrangeScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.aifOrangeScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.aifOrangeScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.aifOrangeScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.aifOrangeScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.aifOrangeScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.aifOrangeScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 5:
                        entityScoreOnes = ScoreCount.adsIceScore % 10;
                        entityScoreTens = (ScoreCount.adsIceScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.adsIceScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.adsIceScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.adsIceScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.adsIceScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.adsIceScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.adsIceScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 6:
                        entityScoreOnes = ScoreCount.adfIceScore % 10;
                        entityScoreTens = (ScoreCount.adfIceScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.adfIceScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.adfIceScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.adfIceScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.adfIceScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.adfIceScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.adfIceScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                case 7:
                        entityScoreOnes = ScoreCount.adsXenonScore % 10;
                        entityScoreTens = (ScoreCount.adsXenonScore % 100) - entityScoreOnes;
                        entityScoreHunds = (ScoreCount.adsXenonScore % 1000) - entityScoreTens - entityScoreOnes;
                        entityScoreThous = (ScoreCount.adsXenonScore % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenThous = (ScoreCount.adsXenonScore % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreHundredThous = (ScoreCount.adsXenonScore % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreMillions = (ScoreCount.adsXenonScore % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        entityScoreTenMillions = (ScoreCount.adsXenonScore % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                        break;
                }
                break;
            default:
                // Example: type 2, class 3, speed 0 reads esScore[1, 2, 0]. An index outside the
                // table's bounds throws IndexOutOfRangeException here on every frame, before the
                // sprite call is reached.
                entityScoreOnes = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10;
                entityScoreTens = (ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100) - entityScoreOnes;
                entityScoreHunds = (ScoreCount.esScore[entityType, entityClass, entitySpeed] % 1000) - entityScoreTens - entityScoreOnes;
                entityScoreThous = (ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10000) - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = (ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100000) - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                // With esScore holding 905000, % 1000000 gives 905000, and subtracting the lower
                // place values (5000 from thousands, zeros elsewhere) leaves 900000, which selects
                // the Nin sprite.
                entityScoreHundredThous = (ScoreCount.esScore[entityType, entityClass, entitySpeed] % 1000000) - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = (ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10000000) - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = (ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100000000) - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                break;
        }
        // Called after the switch so that it sees this frame's entityScoreHundredThous. It relies
        // on the renderer that Start assigned.
        ChangeEntityScoreHundredThousandsSprite();
    }

    /// <summary>
    /// Maps the hundred-thousands place value to a sprite. Matching values are exact multiples of
    /// 100000 from 0 to 900000, and any other value leaves the current sprite as it is.
    /// </summary>
    private void ChangeEntityScoreHundredThousandsSprite()
    {
        // A negative score gives a negative value here, for example -200000 for a score of
        // -250000, and that matches no case.
        switch (entityScoreHundredThous)
        {
            // Zero covers every score whose hundred-thousands digit is 0, such as 45000 or
            // 1050000.
            case 0:     entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsZer;    break;
            case 100000:    entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsOne;    break;
            case 200000:    entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsTwo;    break;
            case 300000:    entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsThr;    break;
            case 400000:    entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsFor;    break;
            case 500000:    entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsFiv;    break;
            case 600000:    entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsSix;    break;
            case 700000:    entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsSev;    break;
            case 800000:    entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsEig;    break;
            case 900000:    entityScoreHundredThousandsSelector.sprite = entityScoreHundredThousandsNin;    break;
        }
    }
}
