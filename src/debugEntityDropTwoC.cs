/*
 * Keeps this object's SpriteRenderer showing the icon for the shipDrops entry at
 * debugEntityDropControl's current class, type and speed, with the last two indices fixed at 1 and
 * 2. Start caches the renderer in a static field and fills an empty renderer with the value-0
 * sprite. Update then calls ChangeEntityDropTwoCSprite on every frame where
 * ScoreCount.debugEntityClass is not 0. That method compares the stored value with 0 to 30 and
 * assigns the public sprite carrying that number. The component only reads ScoreCount and
 * debugEntityDropControl.
 */
using UnityEngine;

public class debugEntityDropTwoC : MonoBehaviour {
    //Create Temp Sprite GameControllers
    public Sprite entityDropTwoCNone; // 0
    /// <summary>
    /// These sprites are assigned in the Inspector, and the trailing number on each is the
    /// shipDrops value that selects it. A null field shown through a match leaves the renderer
    /// empty.
    /// </summary>
    public Sprite entityDropTwoCHealth; // 1
    public Sprite entityDropTwoCEnergy; // 2
    public Sprite entityDropTwoCSuperHealth; // 3
    public Sprite entityDropTwoCExtraLife; // 4
    public Sprite entityDropTwoCDarkEnergy; // 5
    public Sprite entityDropTwoCForceShield; // 6
    public Sprite entityDropTwoCMegaShield; // 7
    public Sprite entityDropTwoCPhaseShield; // 8
    public Sprite entityDropTwoCAbsorber; // 9
    public Sprite entityDropTwoCFleet; // 10
    public Sprite entityDropTwoCShortRange; // 11
    public Sprite entityDropTwoCAcute; // 12
    public Sprite entityDropTwoCShards; // 13
    public Sprite entityDropTwoCFlames; // 14
    public Sprite entityDropTwoCGamma; // 15
    public Sprite entityDropTwoCBlackHole; // 16
    public Sprite entityDropTwoCXenon; // 17
    public Sprite entityDropTwoCHoming; // 18
    public Sprite entityDropTwoCHydro; // 19
    public Sprite entityDropTwoCMicro; // 20
    public Sprite entityDropTwoCHyper; // 21
    public Sprite entityDropTwoCKamik; // 22
    public Sprite entityDropTwoCBursts; // 23
    public Sprite entityDropTwoCFusion; // 24
    public Sprite entityDropTwoCFivHund; // 25
    public Sprite entityDropTwoCFivThous; // 26
    public Sprite entityDropTwoCTenThous; // 27
    public Sprite entityDropTwoCTwfThous; // 28
    public Sprite entityDropTwoCFifThous; // 29
    public Sprite entityDropTwoCHundThous; // 30
    /// <summary>
    /// Shared by every instance of this class because it is static; a later instance's Start
    /// replaces the renderer that earlier instances write to.
    /// </summary>
    private static SpriteRenderer entityDropTwoCSelector;

    // Use this for initialization
    void Start()
    {
        // Relies on a SpriteRenderer on the same GameObject, because the null check below
        // dereferences the result directly.
        entityDropTwoCSelector = GetComponent<SpriteRenderer>();

        // Only an empty renderer is given the value-0 sprite; a sprite set on the renderer
        // beforehand stays until the first lookup replaces it.
        if (entityDropTwoCSelector.sprite == null)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCNone;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // A ScoreCount.debugEntityClass of 0 pauses updates and freezes the last icon; any
        // non-zero value runs the lookup once per frame.
        if (ScoreCount.debugEntityClass != 0)
        {
            ChangeEntityDropTwoCSprite();
        }
    }

    /// <summary>
    /// Runs 31 independent equality tests on the same array element, with no else, so every test
    /// executes on every call. The element is not written in between, so only the test equal to its
    /// value assigns a sprite. Values below 0 or above 30 leave the renderer unchanged.
    /// </summary>
    void ChangeEntityDropTwoCSprite()
    {
      // Class, type and speed come from debugEntityDropControl's static fields; the fixed 1, 2
      // places this slot between the one debugEntityDropTwoB reads (1, 1) and the one
      // debugEntityDropTwoRarity reads (1, 3).
      if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,1,2] == 0)
        {
            // 0 selects the same sprite Start falls back to, so a cleared slot looks the same as
            // the initial state.
            entityDropTwoCSelector.sprite = entityDropTwoCNone;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 1)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCHealth;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 2)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCEnergy;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 3)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCSuperHealth;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 4)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCExtraLife;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 5)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCDarkEnergy;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 6)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCForceShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 7)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCMegaShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 8)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCPhaseShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 9)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCAbsorber;
        }
        // Example: an entry holding 10 fails tests 0 through 9, sets the Fleet sprite here, and
        // then fails 11 through 30, so Fleet stays.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 10)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCFleet;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 11)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCShortRange;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 12)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCAcute;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 13)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCShards;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 14)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCFlames;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 15)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCGamma;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 16)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCBlackHole;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 17)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCXenon;
        }
        // Each test compares against a literal that must match the number beside the field it
        // assigns; renumbering the fields alone does not change the mapping.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 18)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCHoming;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 19)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCHydro;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 20)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCMicro;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 21)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCHyper;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 22)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCKamik;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 23)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCBursts;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 24)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCFusion;
        }
        // Values 25 to 30 select the last six fields in declaration order. A new value needs a new
        // public field and its own test.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 25)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCFivHund;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 26)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCFivThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 27)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCTenThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 28)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCTwfThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 29)
        {
            entityDropTwoCSelector.sprite = entityDropTwoCFifThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 2] == 30)
        {
            // This is the highest value handled; any larger value falls through every test and
            // keeps the previous sprite.
            entityDropTwoCSelector.sprite = entityDropTwoCHundThous;
        }
    }
}
