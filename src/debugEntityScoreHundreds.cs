/*
 * Shows the hundreds digit of a score, picked through the debug selection fields in ScoreCount, as
 * one of ten sprites on this object's SpriteRenderer. Every frame Update reads the debug type,
 * class and speed. It takes the score from the three-dimensional esScore table when the class is
 * non-zero, or from one of seven per-type score fields when it is zero. It splits that score into
 * place values by repeated modulo and subtraction, and ChangeEntityScoreHundsSprite then maps the
 * hundreds place value to its sprite. Start does the same split once and caches the renderer, so a
 * SpriteRenderer must be on the same GameObject.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once and then Update every frame. The only state carried between frames is the
/// cached renderer and the place-value fields.
/// </summary>
public class debugEntityScoreHundreds : MonoBehaviour {

    /// <summary>
    /// Digit sprites run from Zer for 0 to Nin for 9. Each is assigned in the Inspector and is
    /// chosen by comparing the hundreds place value with 0, 100, up to 900.
    /// </summary>
    public Sprite entityScoreHundsZer;
    public Sprite entityScoreHundsOne;
    public Sprite entityScoreHundsTwo;
    public Sprite entityScoreHundsThr;
    public Sprite entityScoreHundsFor;
    public Sprite entityScoreHundsFiv;
    public Sprite entityScoreHundsSix;
    public Sprite entityScoreHundsSev;
    public Sprite entityScoreHundsEig;
    public Sprite entityScoreHundsNin;

    /// <summary>
    /// Fetched once in Start; every sprite change goes through this reference.
    /// </summary>
    private SpriteRenderer entityScoreHundsSelector;

    /// <summary>
    /// These fields hold a digit multiplied by its place, not the bare digit. For a score of 4725
    /// they are ones 5, tens 20, hunds 700 and thousands 4000. Each is derived by subtracting the
    /// places below it, so they must be computed from lowest to highest.
    /// </summary>
    private int entityScoreOnes;
    private int entityScoreTens;
    private int entityScoreHunds;
    private int entityScoreThous;
    private int entityScoreTenThous;
    private int entityScoreHundredThous;
    private int entityScoreMillions;
    private int entityScoreTenMillions;
    /// <summary>
    /// Type and class are stored shifted down by one, and speed as given. They are refreshed in
    /// Update and used there only to index esScore.
    /// </summary>
    private int entityType;
    private int entityClass;
    private int entitySpeed;

    // Use this for initialization
    void Start () {
	
        // A non-zero debug class selects the esScore table. Type and class are one-based and
        // reduced by one for the index, while speed is used unchanged. So type and class must be
        // at least 1 and speed at least 0, each within the table's dimensions, or the lookup
        // throws IndexOutOfRangeException.
        if (ScoreCount.debugEntityClass != 0)
        {
            
        // The modulo keeps only the lowest digits, and each following line subtracts the lower
        // places already found, leaving just its own place. Trace for 4725: 4725 % 1000 is 725,
        // minus tens 20 and ones 5, gives 700. A negative score gives negative remainders in C#,
        // so hunds becomes zero or a negative multiple of 100.
        entityScoreOnes         = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10;
        entityScoreTens         = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100    - entityScoreOnes;
        entityScoreHunds        = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 1000 - entityScoreTens -   entityScoreOnes;
        entityScoreThous        = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10000 - entityScoreHunds -  entityScoreTens -        entityScoreOnes;
        entityScoreTenThous     = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100000 - entityScoreThous - entityScoreHunds -     entityScoreTens -  entityScoreOnes;
        entityScoreHundredThous = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
        entityScoreMillions     = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10000000 - entityScoreHundredThous -   entityScoreTenThous -   entityScoreThous -    entityScoreHunds -   entityScoreTens -  entityScoreOnes;
        // The % 100000000 drops every digit above ten millions, but the hundreds place is
        // unaffected for any non-negative score.
        entityScoreTenMillions = ScoreCount.esScore[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100000000 - entityScoreMillions -  entityScoreHundredThous -   entityScoreTenThous -   entityScoreThous -    entityScoreHunds -    entityScoreTens -     entityScoreOnes;
        
            
            }

            //simple non-scoring entities

            if (ScoreCount.debugEntityClass == 0)
        {
            //arrow down sphere
            if (ScoreCount.debugEntityType == 1)
            {
                // With class zero the score comes from a separate field for each debug type from 1
                // to 7 instead of the table. Any other type matches no branch, so the fields keep
                // their zero defaults here in Start.
                entityScoreOnes = ScoreCount.adsGreenScore % 10;
                entityScoreTens = ScoreCount.adsGreenScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.adsGreenScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.adsGreenScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = ScoreCount.adsGreenScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = ScoreCount.adsGreenScore % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = ScoreCount.adsGreenScore % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = ScoreCount.adsGreenScore % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow down fast
            if (ScoreCount.debugEntityType == 2)
            {
                entityScoreOnes = ScoreCount.adfRedScore % 10;
                entityScoreTens = ScoreCount.adfRedScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.adfRedScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.adfRedScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = ScoreCount.adfRedScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = ScoreCount.adfRedScore % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = ScoreCount.adfRedScore % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = ScoreCount.adfRedScore % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow invincible slow
            if (ScoreCount.debugEntityType == 3)
            {
                entityScoreOnes = ScoreCount.aisOrangeScore % 10;
                entityScoreTens = ScoreCount.aisOrangeScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.aisOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.aisOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = ScoreCount.aisOrangeScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = ScoreCount.aisOrangeScore % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = ScoreCount.aisOrangeScore % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = ScoreCount.aisOrangeScore % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow invincible fast
            if (ScoreCount.debugEntityType == 4)
            {
                entityScoreOnes = ScoreCount.aifOrangeScore % 10;
                entityScoreTens = ScoreCount.aifOrangeScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.aifOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.aifOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = ScoreCount.aifOrangeScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = ScoreCount.aifOrangeScore % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = ScoreCount.aifOrangeScore % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = ScoreCount.aifOrangeScore % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow slow invincible slow
            if (ScoreCount.debugEntityType == 5)
            {
                entityScoreOnes = ScoreCount.adsIceScore % 10;
                entityScoreTens = ScoreCount.adsIceScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.adsIceScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.adsIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = ScoreCount.adsIceScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = ScoreCount.adsIceScore % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = ScoreCount.adsIceScore % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = ScoreCount.adsIceScore % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow slow invincible fast
            if (ScoreCount.debugEntityType == 6)
            {
                entityScoreOnes = ScoreCount.adfIceScore % 10;
                entityScoreTens = ScoreCount.adfIceScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.adfIceScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.adfIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = ScoreCount.adfIceScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = ScoreCount.adfIceScore % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = ScoreCount.adfIceScore % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = ScoreCount.adfIceScore % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow slow invincible slow
            if (ScoreCount.debugEntityType == 7)
            {
                entityScoreOnes = ScoreCount.adsXenonScore % 10;
                entityScoreTens = ScoreCount.adsXenonScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.adsXenonScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.adsXenonScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenThous = ScoreCount.adsXenonScore % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreHundredThous = ScoreCount.adsXenonScore % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreMillions = ScoreCount.adsXenonScore % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
                entityScoreTenMillions = ScoreCount.adsXenonScore % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }
        }
        
        
            
        // GetComponent returns null when no SpriteRenderer is attached, and the next line would
        // then throw NullReferenceException.
        entityScoreHundsSelector = GetComponent<SpriteRenderer>();

        // Only an empty renderer gets the zero sprite here, because Start does not call
        // ChangeEntityScoreHundsSprite. A sprite already set in the scene stays until Update's
        // first call picks the digit.
        if (entityScoreHundsSelector.sprite == null)
        {
            entityScoreHundsSelector.sprite = entityScoreHundsZer;
        }
	}
	
	// Update is called once per frame
	void Update ()
    {
        // These are read every frame, so changing the debug selection in ScoreCount changes the
        // shown digit on the next frame.
        entityType   = ScoreCount.debugEntityType  -1;
        entityClass  = ScoreCount.debugEntityClass -1;
        // Speed is taken as is, because that index is already zero-based in ScoreCount's debug
        // field.
        entitySpeed  = ScoreCount.debugEntitySpeed;

        //scoring enemies

        if (ScoreCount.debugEntityClass != 0)
        {
        // This is the same split as in Start, with the offset indices computed above. Here the
        // places run up to ten millions, while the class-zero branch below stops at thousands.
        entityScoreOnes = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10;
        entityScoreTens = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100 - entityScoreOnes;
        entityScoreHunds = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 1000 - entityScoreTens - entityScoreOnes;
        entityScoreThous = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
        entityScoreTenThous = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100000 - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
        entityScoreHundredThous = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 1000000 - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
        entityScoreMillions = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 10000000 - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
        // This is the highest place kept, so it holds at most 90000000.
        entityScoreTenMillions = ScoreCount.esScore[entityType, entityClass, entitySpeed] % 100000000 - entityScoreMillions - entityScoreHundredThous - entityScoreTenThous - entityScoreThous - entityScoreHunds - entityScoreTens - entityScoreOnes;
        }

        //simple non-scoring entities

        if (ScoreCount.debugEntityClass == 0)
        {
            //arrow down sphere
            if (ScoreCount.debugEntityType == 1)
            {
                // For class zero only ones to thousands are refreshed each frame, which is enough
                // to derive the hundreds place. The higher fields keep values from Start or an
                // earlier frame.
                entityScoreOnes = ScoreCount.adsGreenScore % 10;
                entityScoreTens = ScoreCount.adsGreenScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.adsGreenScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.adsGreenScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow down fast
            if (ScoreCount.debugEntityType == 2)
            {
                entityScoreOnes = ScoreCount.adfRedScore % 10;
                entityScoreTens = ScoreCount.adfRedScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.adfRedScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.adfRedScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow invincible slow
            if (ScoreCount.debugEntityType == 3)
            {
                entityScoreOnes = ScoreCount.aisOrangeScore % 10;
                entityScoreTens = ScoreCount.aisOrangeScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.aisOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.aisOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow invincible fast
            if (ScoreCount.debugEntityType == 4)
            {
                entityScoreOnes = ScoreCount.aifOrangeScore % 10;
                entityScoreTens = ScoreCount.aifOrangeScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.aifOrangeScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.aifOrangeScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow slow invincible slow
            if (ScoreCount.debugEntityType == 5)
            {
                entityScoreOnes = ScoreCount.adsIceScore % 10;
                entityScoreTens = ScoreCount.adsIceScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.adsIceScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.adsIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow slow invincible fast
            if (ScoreCount.debugEntityType == 6)
            {
                entityScoreOnes = ScoreCount.adfIceScore % 10;
                entityScoreTens = ScoreCount.adfIceScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.adfIceScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.adfIceScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }

            //arrow slow invincible slow
            if (ScoreCount.debugEntityType == 7)
            {
                entityScoreOnes = ScoreCount.adsXenonScore % 10;
                entityScoreTens = ScoreCount.adsXenonScore % 100 - entityScoreOnes;
                entityScoreHunds = ScoreCount.adsXenonScore % 1000 - entityScoreTens - entityScoreOnes;
                entityScoreThous = ScoreCount.adsXenonScore % 10000 - entityScoreHunds - entityScoreTens - entityScoreOnes;
            }
        }
        

        // Runs after the split on every frame, so the sprite always follows the latest
        // entityScoreHunds. If no branch above assigned new values, the sprite reflects the
        // previous ones.
        ChangeEntityScoreHundsSprite();
	}

    void ChangeEntityScoreHundsSprite()
    {
        // Zero covers any score below 100 and any score whose hundreds digit is 0, for example
        // 1050, where 1050 % 1000 is 50, minus tens 50 and ones 0, gives 0. A negative hundreds
        // place matches none of these checks, so the sprite from the last match stays.
        if (entityScoreHunds == 0)
        {
            entityScoreHundsSelector.sprite = entityScoreHundsZer;
        }

        // The ten checks are separate ifs, and at most one can match because each compares with a
        // different value. Reordering them changes nothing.
        if (entityScoreHunds == 100)
        {
            entityScoreHundsSelector.sprite = entityScoreHundsOne;
        }

        if (entityScoreHunds == 200)
        {
            entityScoreHundsSelector.sprite = entityScoreHundsTwo;
        }

        if (entityScoreHunds == 300)
        {
            entityScoreHundsSelector.sprite = entityScoreHundsThr;
        }

        if (entityScoreHunds == 400)
        {
            entityScoreHundsSelector.sprite = entityScoreHundsFor;
        }

        if (entityScoreHunds == 500)
        {
            // For example, 12550 % 1000 is 550, minus tens 50 and ones 0, gives 500 and this
            // sprite.
            entityScoreHundsSelector.sprite = entityScoreHundsFiv;
        }

        if (entityScoreHunds == 600)
        {
            entityScoreHundsSelector.sprite = entityScoreHundsSix;
        }

        if (entityScoreHunds == 700)
        {
            entityScoreHundsSelector.sprite = entityScoreHundsSev;
        }

        if (entityScoreHunds == 800)
        {
            entityScoreHundsSelector.sprite = entityScoreHundsEig;
        }

        if (entityScoreHunds == 900)
        {
            // 900 is the largest value the split can produce, reached for example by 999 or 12950.
            entityScoreHundsSelector.sprite = entityScoreHundsNin;
        }
    }
}
