/*
 * Shows the hundreds digit of the selected entity's damage by swapping the sprite on this object's
 * SpriteRenderer. The entity is picked by ScoreCount.debugEntityType, debugEntityClass and
 * debugEntitySpeed. Start and Update use the same selection: a nonzero class reads the
 * three-dimensional ScoreCount.esDamage table, and class zero reads one of seven separate damage
 * fields chosen by type. Each frame, Update splits the chosen damage into ones, tens and hundreds
 * parts, and ChangeEntityDamageHundsSprite then maps the hundreds part to a sprite. Start must run
 * first, because it caches the renderer that the sprite method writes to.
 */
using UnityEngine;

public class debugEntityDamageHundreds : MonoBehaviour {
    /// <summary>
    /// Sprites for a hundreds part of 0 and of 100; these are the only two values this component
    /// can display.
    /// </summary>
    public Sprite entityDamageHundsZer;
    public Sprite entityDamageHundsOne;
    /// <summary>
    /// Cached in Start; ChangeEntityDamageHundsSprite writes to it every frame.
    /// </summary>
    private SpriteRenderer entityDamageHundsSelector;
    /// <summary>
    /// The three parts are kept at their place value, not as single digits: tens holds a multiple
    /// of 10 and hunds a multiple of 100, which is why the sprite test compares against 100 rather
    /// than 1.
    /// </summary>
    private int entityDamageOnes;
    private int entityDamageTens;
    private int entityDamageHunds;

    // Use this for initialization
    void Start() {
        if (ScoreCount.debugEntityClass != 0) {
            // Type and class are one-based but speed is zero-based, so type 3, class 2, speed 0
            // reads esDamage[2, 1, 0].
            entityDamageOnes = ScoreCount.esDamage[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 10;
            // Taking the ones part away from the last two digits leaves the tens at place value,
            // e.g. 347 % 100 = 47, minus 7 gives 40.
            entityDamageTens = ScoreCount.esDamage[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 100 - entityDamageOnes;
            // Same idea one place higher: 347 % 1000 = 347, minus 40 and 7 gives 300; a damage of
            // 1234 gives 200, since % 1000 drops the thousands.
            entityDamageHunds = ScoreCount.esDamage[ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed] % 1000 - entityDamageTens - entityDamageOnes;
        }
        // Class zero picks a standalone damage field by type; a type outside 1 to 7 matches no
        // branch, and the parts keep whatever they held before.
        if (ScoreCount.debugEntityClass == 0) {
            if (ScoreCount.debugEntityType == 1) {
                entityDamageOnes = ScoreCount.adsGreenDamage % 10;
                entityDamageTens = ScoreCount.adsGreenDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.adsGreenDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 2) {
                entityDamageOnes = ScoreCount.adfRedDamage % 10;
                entityDamageTens = ScoreCount.adfRedDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.adfRedDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 3) {
                entityDamageOnes = ScoreCount.aisOrangeDamage % 10;
                entityDamageTens = ScoreCount.aisOrangeDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.aisOrangeDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 4) {
                entityDamageOnes = ScoreCount.aifOrangeDamage % 10;
                entityDamageTens = ScoreCount.aifOrangeDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.aifOrangeDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 5) {
                entityDamageOnes = ScoreCount.adsIceDamage % 10;
                entityDamageTens = ScoreCount.adsIceDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.adsIceDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 6) {
                entityDamageOnes = ScoreCount.adfIceDamage % 10;
                entityDamageTens = ScoreCount.adfIceDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.adfIceDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 7) {
                entityDamageOnes = ScoreCount.adsXenonDamage % 10;
                entityDamageTens = ScoreCount.adsXenonDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.adsXenonDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
        }
        // GetComponent needs a SpriteRenderer on this object; if the renderer has no sprite yet,
        // the zero sprite is shown until Update picks one.
        entityDamageHundsSelector = GetComponent<SpriteRenderer>();
        if (entityDamageHundsSelector.sprite == null) {
            entityDamageHundsSelector.sprite = entityDamageHundsZer;
        }
    }

    // Update is called once per frame
    void Update() {
        // The indices are computed before the class test; when class is 0 the class index becomes
        // -1, but it is only used inside the nonzero branch.
        int entityType = ScoreCount.debugEntityType - 1;
        int entityClass = ScoreCount.debugEntityClass - 1;
        int entitySpeed = ScoreCount.debugEntitySpeed;

        if (ScoreCount.debugEntityClass != 0) {
            entityDamageOnes = ScoreCount.esDamage[entityType, entityClass, entitySpeed] % 10;
            entityDamageTens = ScoreCount.esDamage[entityType, entityClass, entitySpeed] % 100 - entityDamageOnes;
            entityDamageHunds = ScoreCount.esDamage[entityType, entityClass, entitySpeed] % 1000 - entityDamageTens - entityDamageOnes;
        }
        if (ScoreCount.debugEntityClass == 0) {
            if (ScoreCount.debugEntityType == 1) {
                entityDamageOnes = ScoreCount.adsGreenDamage % 10;
                entityDamageTens = ScoreCount.adsGreenDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.adsGreenDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 2) {
                entityDamageOnes = ScoreCount.adfRedDamage % 10;
                entityDamageTens = ScoreCount.adfRedDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.adfRedDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 3) {
                entityDamageOnes = ScoreCount.aisOrangeDamage % 10;
                entityDamageTens = ScoreCount.aisOrangeDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.aisOrangeDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 4) {
                entityDamageOnes = ScoreCount.aifOrangeDamage % 10;
                entityDamageTens = ScoreCount.aifOrangeDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.aifOrangeDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 5) {
                entityDamageOnes = ScoreCount.adsIceDamage % 10;
                entityDamageTens = ScoreCount.adsIceDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.adsIceDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 6) {
                entityDamageOnes = ScoreCount.adfIceDamage % 10;
                entityDamageTens = ScoreCount.adfIceDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.adfIceDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
            if (ScoreCount.debugEntityType == 7) {
                entityDamageOnes = ScoreCount.adsXenonDamage % 10;
                entityDamageTens = ScoreCount.adsXenonDamage % 100 - entityDamageOnes;
                entityDamageHunds = ScoreCount.adsXenonDamage % 1000 - entityDamageTens - entityDamageOnes;
            }
        }
        // Called after the parts are recomputed, so the sprite follows this frame's selection.
        ChangeEntityDamageHundsSprite();
    }
    /// <summary>
    /// Only a hundreds part of exactly 0 or 100 changes the sprite. A part of 200 to 900, or one
    /// from a negative damage (whose C# remainder is negative), leaves the previous sprite in
    /// place.
    /// </summary>
    private void ChangeEntityDamageHundsSprite() {
        if (entityDamageHunds == 0) {
            entityDamageHundsSelector.sprite = entityDamageHundsZer;
        }
        if (entityDamageHunds == 100) {
            entityDamageHundsSelector.sprite = entityDamageHundsOne;
        }
    }
}
