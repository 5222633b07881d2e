/*
 * Shows, on this object's SpriteRenderer, the icon that matches one entry of the shared
 * ScoreCount.shipDrops table. Start caches the renderer in a static field and gives it the value-0
 * sprite if it has none. After that, on each frame where ScoreCount.debugEntityClass is non-zero,
 * Update calls ChangeEntityDropTwoBSprite. That method looks up shipDrops at the class, type and
 * speed held in debugEntityDropControl's static fields, with the last two indices fixed at 1 and
 * 1, and swaps in the public sprite whose number equals the stored value. The component reads
 * those static values and never writes them.
 */
using UnityEngine;

public class debugEntityDropTwoB : MonoBehaviour {
    //Create Temp Sprite GameControllers
    public Sprite entityDropTwoBNone; // 0
    /// <summary>
    /// Each public Sprite is serialized by Unity and set in the Inspector. The number after each
    /// field is the shipDrops value that selects it in ChangeEntityDropTwoBSprite. A slot left
    /// unassigned stays null, so selecting it leaves the renderer with no sprite.
    /// </summary>
    public Sprite entityDropTwoBHealth; // 1
    public Sprite entityDropTwoBEnergy; // 2
    public Sprite entityDropTwoBSuperHealth; // 3
    public Sprite entityDropTwoBExtraLife; // 4
    public Sprite entityDropTwoBDarkEnergy; // 5
    public Sprite entityDropTwoBForceShield; // 6
    public Sprite entityDropTwoBMegaShield; // 7
    public Sprite entityDropTwoBPhaseShield; // 8
    public Sprite entityDropTwoBAbsorber; // 9
    public Sprite entityDropTwoBFleet; // 10
    public Sprite entityDropTwoBShortRange; // 11
    public Sprite entityDropTwoBAcute; // 12
    public Sprite entityDropTwoBShards; // 13
    public Sprite entityDropTwoBFlames; // 14
    public Sprite entityDropTwoBGamma; // 15
    public Sprite entityDropTwoBBlackHole; // 16
    public Sprite entityDropTwoBXenon; // 17
    public Sprite entityDropTwoBHoming; // 18
    public Sprite entityDropTwoBHydro; // 19
    public Sprite entityDropTwoBMicro; // 20
    public Sprite entityDropTwoBHyper; // 21
    public Sprite entityDropTwoBKamik; // 22
    public Sprite entityDropTwoBBursts; // 23
    public Sprite entityDropTwoBFusion; // 24
    public Sprite entityDropTwoBFivHund; // 25
    public Sprite entityDropTwoBFivThous; // 26
    public Sprite entityDropTwoBTenThous; // 27
    public Sprite entityDropTwoBTwfThous; // 28
    public Sprite entityDropTwoBFifThous; // 29
    public Sprite entityDropTwoBHundThous; // 30
    /// <summary>
    /// Static, so every instance of this component shares one renderer reference, and whichever
    /// instance runs Start last decides which SpriteRenderer all of them update.
    /// </summary>
    private static SpriteRenderer entityDropTwoBSelector;

    // Use this for initialization
    void Start()
    {
        // A SpriteRenderer must be on the same GameObject; without one the .sprite access below
        // throws.
        entityDropTwoBSelector = GetComponent<SpriteRenderer>();

        // Keeps any sprite the renderer already had at load and falls back to the value-0 sprite
        // only when it is empty. The icon is therefore blank before the first lookup only if
        // entityDropTwoBNone is itself unassigned.
        if (entityDropTwoBSelector.sprite == null)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBNone;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // While ScoreCount.debugEntityClass is 0, no lookup runs and the renderer keeps the sprite
        // it last received. Any other value, including a negative one, triggers a refresh every
        // frame.
        if (ScoreCount.debugEntityClass != 0)
        {
            ChangeEntityDropTwoBSprite();
        }
    }

    /// <summary>
    /// Picks the sprite by testing the looked-up value against 0 through 30 in turn. The tests are
    /// separate ifs rather than else-ifs, so all 31 run on every call and each one re-reads the
    /// array. Nothing writes the entry between reads, so at most one assignment happens. A value
    /// outside 0 to 30 matches no test and leaves the previous sprite showing.
    /// </summary>
    void ChangeEntityDropTwoBSprite()
    {
      // The indices are class, type and speed from debugEntityDropControl, then 1 and 1.
      // debugEntityDropTwoC reads the same entry at 1, 2 and debugEntityDropTwoRarity at 1, 3, so
      // the three components show neighbouring slots of one entry.
      if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,1,1] == 0)
        {
            // Value 0 restores the same sprite that Start uses as its fallback.
            entityDropTwoBSelector.sprite = entityDropTwoBNone;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 1)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBHealth;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 2)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBEnergy;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 3)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBSuperHealth;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 4)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBExtraLife;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 5)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBDarkEnergy;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 6)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBForceShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 7)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBMegaShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 8)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBPhaseShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 9)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBAbsorber;
        }
        // Example: if the entry holds 10, tests 0 to 9 fail, this one passes and the Fleet sprite
        // is shown, and tests 11 to 30 then fail and leave it in place.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 10)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBFleet;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 11)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBShortRange;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 12)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBAcute;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 13)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBShards;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 14)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBFlames;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 15)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBGamma;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 16)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBBlackHole;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 17)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBXenon;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 18)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBHoming;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 19)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBHydro;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 20)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBMicro;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 21)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBHyper;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 22)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBKamik;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 23)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBBursts;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 24)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBFusion;
        }
        // Values 25 to 30 map to the last six sprite fields in declaration order. Supporting a new
        // value needs both a new public field and a matching test here.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 25)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBFivHund;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 26)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBFivThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 27)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBTenThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 28)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBTwfThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 29)
        {
            entityDropTwoBSelector.sprite = entityDropTwoBFifThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 1] == 30)
        {
            // 30 is the highest value handled; 31 or more, like any negative value, leaves the
            // current sprite unchanged.
            entityDropTwoBSelector.sprite = entityDropTwoBHundThous;
        }
    }
}
