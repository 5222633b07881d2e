/*
 * Shows the ones digit of the selected entity's damage by setting this object's sprite to one of
 * ten digit sprites. The damage source is chosen as in the hundreds display: a nonzero
 * ScoreCount.debugEntityClass reads ScoreCount.esDamage, and class zero reads one of seven
 * per-type damage fields. Start caches the SpriteRenderer, and each Update takes the damage modulo
 * 10 and hands it to ChangeEntityDamageOnesSprite.
 */
using UnityEngine;

public class debugEntityDamageOnes : MonoBehaviour {
    /// <summary>
    /// Digit sprites 0 through 9, assigned in the Inspector; the three-letter suffixes follow the
    /// digit order.
    /// </summary>
    public Sprite entityDamageOnesZer;
    public Sprite entityDamageOnesOne;
    public Sprite entityDamageOnesTwo;
    public Sprite entityDamageOnesThr;
    public Sprite entityDamageOnesFor;
    public Sprite entityDamageOnesFiv;
    public Sprite entityDamageOnesSix;
    public Sprite entityDamageOnesSev;
    public Sprite entityDamageOnesEig;
    public Sprite entityDamageOnesNin;
    private SpriteRenderer entityDamageOnesSelector;
    private int entityDamageOnes;
    /// <summary>
    /// Zero-based indices into esDamage, refreshed at the top of each Update: type and class are
    /// the selectors minus one, and speed is the selector as is.
    /// </summary>
    private int entityType;
    private int entityClass;
    private int entitySpeed;

    // Use this for initialization
    void Start() {
        if (ScoreCount.debugEntityClass != 0) {
            // % 10 keeps the last decimal digit, e.g. a damage of 347 gives 7.
            entityDamageOnes = ScoreCount.esDamage[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10;
        }
        // Only types 1 to 7 have a class-zero field; any other type leaves entityDamageOnes
        // unchanged from before.
        if (ScoreCount.debugEntityClass == 0) {
            if (ScoreCount.debugEntityType == 1) {
                entityDamageOnes = ScoreCount.adsGreenDamage % 10;
            }
            if (ScoreCount.debugEntityType == 2) {
                entityDamageOnes = ScoreCount.adfRedDamage % 10;
            }
            if (ScoreCount.debugEntityType == 3) {
                entityDamageOnes = ScoreCount.aisOrangeDamage % 10;
            }
            if (ScoreCount.debugEntityType == 4) {
                entityDamageOnes = ScoreCount.aifOrangeDamage % 10;
            }
            if (ScoreCount.debugEntityType == 5) {
                entityDamageOnes = ScoreCount.adsIceDamage % 10;
            }
            if (ScoreCount.debugEntityType == 6) {
                entityDamageOnes = ScoreCount.adfIceDamage % 10;
            }
            if (ScoreCount.debugEntityType == 7) {
                entityDamageOnes = ScoreCount.adsXenonDamage % 10;
            }
        }
        // The renderer must be cached here before Update's first call to
        // ChangeEntityDamageOnesSprite; a missing sprite is replaced by the zero digit.
        entityDamageOnesSelector = GetComponent<SpriteRenderer>();
        if (entityDamageOnesSelector.sprite == null) {
            entityDamageOnesSelector.sprite = entityDamageOnesZer;
        }
    }

    // Update is called once per frame
    void Update() {
        entityType = ScoreCount.debugEntityType - 1;
        // When class is 0 this is -1, which is never used, because esDamage is only read when
        // class is nonzero.
        entityClass = ScoreCount.debugEntityClass - 1;
        entitySpeed = ScoreCount.debugEntitySpeed;

        if (ScoreCount.debugEntityClass != 0) {
            entityDamageOnes = ScoreCount.esDamage[entityType, entityClass, entitySpeed] % 10;
        }
        if (ScoreCount.debugEntityClass == 0) {
            if (ScoreCount.debugEntityType == 1) {
                entityDamageOnes = ScoreCount.adsGreenDamage % 10;
            }
            if (ScoreCount.debugEntityType == 2) {
                entityDamageOnes = ScoreCount.adfRedDamage % 10;
            }
            if (ScoreCount.debugEntityType == 3) {
                entityDamageOnes = ScoreCount.aisOrangeDamage % 10;
            }
            if (ScoreCount.debugEntityType == 4) {
                entityDamageOnes = ScoreCount.aifOrangeDamage % 10;
            }
            if (ScoreCount.debugEntityType == 5) {
                entityDamageOnes = ScoreCount.adsIceDamage % 10;
            }
            if (ScoreCount.debugEntityType == 6) {
                entityDamageOnes = ScoreCount.adfIceDamage % 10;
            }
            if (ScoreCount.debugEntityType == 7) {
                entityDamageOnes = ScoreCount.adsXenonDamage % 10;
            }
        }
        // The sprite is refreshed every frame, so changes to the debug selectors show up without
        // restarting.
        ChangeEntityDamageOnesSprite();
    }
    /// <summary>
    /// Each digit 0 to 9 maps to its own sprite. A negative damage gives a negative remainder in
    /// C#, such as -3 for -13, which matches no branch and keeps the previous sprite.
    /// </summary>
    private void ChangeEntityDamageOnesSprite() {
        if (entityDamageOnes == 0) {
            entityDamageOnesSelector.sprite = entityDamageOnesZer;
        }
        if (entityDamageOnes == 1) {
            entityDamageOnesSelector.sprite = entityDamageOnesOne;
        }
        if (entityDamageOnes == 2) {
            entityDamageOnesSelector.sprite = entityDamageOnesTwo;
        }
        if (entityDamageOnes == 3) {
            entityDamageOnesSelector.sprite = entityDamageOnesThr;
        }
        if (entityDamageOnes == 4) {
            entityDamageOnesSelector.sprite = entityDamageOnesFor;
        }
        if (entityDamageOnes == 5) {
            entityDamageOnesSelector.sprite = entityDamageOnesFiv;
        }
        if (entityDamageOnes == 6) {
            entityDamageOnesSelector.sprite = entityDamageOnesSix;
        }
        if (entityDamageOnes == 7) {
            entityDamageOnesSelector.sprite = entityDamageOnesSev;
        }
        if (entityDamageOnes == 8) {
            entityDamageOnesSelector.sprite = entityDamageOnesEig;
        }
        if (entityDamageOnes == 9) {
            entityDamageOnesSelector.sprite = entityDamageOnesNin;
        }
    }
}
