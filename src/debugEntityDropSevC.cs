/*
 * Shows, on the SpriteRenderer of its own GameObject, an icon for one cell of the static
 * ScoreCount.shipDrops table. Each frame while ScoreCount.debugEntityClass is non-zero, Update
 * calls ChangeEntityDropSevCSprite. That method reads the cell picked by the three static indices
 * on debugEntityDropControl, with the last two indices fixed at 6 and 2, and maps its value from 0
 * to 30 onto one of the 31 public sprite fields. Start must run first, because it caches the
 * renderer that every later sprite change goes through. The class only reads the shared table and
 * indices and never writes them.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once and then Update every frame on this component. It needs a SpriteRenderer
/// on the same GameObject, because Start looks one up and every sprite change goes through it.
/// </summary>
public class debugEntityDropSevC : MonoBehaviour
{
    /// <summary>
    /// Shown for a cell value of 0, and also given to the renderer in Start when it has no sprite
    /// yet. Like the other Sprite fields, it is public so it can be set in the Unity Inspector. A
    /// field left unset makes the renderer show no sprite when its value comes up.
    /// </summary>
    public Sprite entityDropSevCNone;

    /// <summary>
    /// Cell values 1 through 24 map in declaration order onto this field and the 23 below it, so
    /// Health is 1, Energy is 2 and Fusion is 24. The mapping itself lives in the if chain, so
    /// reordering these fields does not change which value picks which sprite.
    /// </summary>
    public Sprite entityDropSevCHealth;
    public Sprite entityDropSevCEnergy;
    public Sprite entityDropSevCSuperHealth;
    public Sprite entityDropSevCExtraLife;
    public Sprite entityDropSevCDarkEnergy;
    public Sprite entityDropSevCForceShield;
    public Sprite entityDropSevCMegaShield;
    public Sprite entityDropSevCPhaseShield;
    public Sprite entityDropSevCAbsorber;
    public Sprite entityDropSevCFleet;
    public Sprite entityDropSevCShortRange;
    public Sprite entityDropSevCAcute;
    public Sprite entityDropSevCShards;
    public Sprite entityDropSevCFlames;
    public Sprite entityDropSevCGamma;
    public Sprite entityDropSevCBlackHole;
    public Sprite entityDropSevCXenon;
    public Sprite entityDropSevCHoming;
    public Sprite entityDropSevCHydro;
    public Sprite entityDropSevCMicro;
    public Sprite entityDropSevCHyper;
    public Sprite entityDropSevCKamik;
    public Sprite entityDropSevCBursts;
    public Sprite entityDropSevCFusion;

    /// <summary>
    /// Values 25 through 30 map onto these six fields in order, from FivHund at 25 up to HundThous
    /// at 30.
    /// </summary>
    public Sprite entityDropSevCFivHund;
    public Sprite entityDropSevCFivThous;
    public Sprite entityDropSevCTenThous;
    public Sprite entityDropSevCTwfThous;
    public Sprite entityDropSevCFifThous;
    public Sprite entityDropSevCHundThous;

    /// <summary>
    /// Static, so one reference is shared by every instance of this class. Start sets it from
    /// GetComponent, and ChangeEntityDropSevCSprite then uses it.
    /// </summary>
    private static SpriteRenderer entityDropSevCSelector;

    // Use this for initialization
    void Start()
    {
        // GetComponent returns null when the GameObject has no SpriteRenderer, and then the sprite
        // check on the next line throws a NullReferenceException.
        entityDropSevCSelector = GetComponent<SpriteRenderer>();
        // A sprite already assigned on the renderer is kept, so the None sprite only fills an
        // empty renderer until the first refresh replaces it.
        if (entityDropSevCSelector.sprite == null)
        {
            entityDropSevCSelector.sprite = entityDropSevCNone;
        }
    }
    // Update is called once per frame
    void Update()
    {
        // While ScoreCount.debugEntityClass is 0 the refresh is skipped and the renderer keeps the
        // last sprite it was given, so the icon can lag the table until that value turns non-zero
        // again.
        if (ScoreCount.debugEntityClass != 0)
        {
            ChangeEntityDropSevCSprite();
        }
    }

    /// <summary>
    /// Re-reads the same table cell for each of the 31 comparisons. The tests are separate ifs
    /// rather than else-ifs, but each compares against a different constant, so at most one branch
    /// assigns per call. A cell value below 0 or above 30 matches none and leaves the previous
    /// sprite in place. An index outside the array bounds throws IndexOutOfRangeException.
    /// </summary>
    void ChangeEntityDropSevCSprite()
    {
        // Example: with entitySpawnDropClass 1, entitySpawnDropType 0 and entitySpawnDropSpeed 2,
        // every test reads shipDrops[1, 0, 2, 6, 2]. If that cell holds 13, only the test against
        // 13 passes, and the renderer gets entityDropSevCShards.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 0)
        {
            // A 0 in the cell sets the None sprite, so it replaces any icon left over from an
            // earlier selection.
            entityDropSevCSelector.sprite = entityDropSevCNone;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 1)
        {
            entityDropSevCSelector.sprite = entityDropSevCHealth;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 2)
        {
            entityDropSevCSelector.sprite = entityDropSevCEnergy;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 3)
        {
            entityDropSevCSelector.sprite = entityDropSevCSuperHealth;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 4)
        {
            entityDropSevCSelector.sprite = entityDropSevCExtraLife;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 5)
        {
            entityDropSevCSelector.sprite = entityDropSevCDarkEnergy;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 6)
        {
            entityDropSevCSelector.sprite = entityDropSevCForceShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 7)
        {
            entityDropSevCSelector.sprite = entityDropSevCMegaShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 8)
        {
            entityDropSevCSelector.sprite = entityDropSevCPhaseShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 9)
        {
            entityDropSevCSelector.sprite = entityDropSevCAbsorber;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 10)
        {
            entityDropSevCSelector.sprite = entityDropSevCFleet;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 11)
        {
            entityDropSevCSelector.sprite = entityDropSevCShortRange;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 12)
        {
            entityDropSevCSelector.sprite = entityDropSevCAcute;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 13)
        {
            entityDropSevCSelector.sprite = entityDropSevCShards;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 14)
        {
            entityDropSevCSelector.sprite = entityDropSevCFlames;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 15)
        {
            entityDropSevCSelector.sprite = entityDropSevCGamma;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 16)
        {
            entityDropSevCSelector.sprite = entityDropSevCBlackHole;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 17)
        {
            entityDropSevCSelector.sprite = entityDropSevCXenon;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 18)
        {
            entityDropSevCSelector.sprite = entityDropSevCHoming;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 19)
        {
            entityDropSevCSelector.sprite = entityDropSevCHydro;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 20)
        {
            entityDropSevCSelector.sprite = entityDropSevCMicro;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 21)
        {
            entityDropSevCSelector.sprite = entityDropSevCHyper;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 22)
        {
            entityDropSevCSelector.sprite = entityDropSevCKamik;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 23)
        {
            entityDropSevCSelector.sprite = entityDropSevCBursts;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 24)
        {
            entityDropSevCSelector.sprite = entityDropSevCFusion;
        }
        // From 25 upward the values select the second group of sprite fields, the six declared
        // after Fusion.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 25)
        {
            entityDropSevCSelector.sprite = entityDropSevCFivHund;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 26)
        {
            entityDropSevCSelector.sprite = entityDropSevCFivThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 27)
        {
            entityDropSevCSelector.sprite = entityDropSevCTenThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 28)
        {
            entityDropSevCSelector.sprite = entityDropSevCTwfThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 29)
        {
            entityDropSevCSelector.sprite = entityDropSevCFifThous;
        }
        // 30 is the highest value handled, and no fallback follows this test, so higher values
        // change nothing.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 6, 2] == 30)
        {
            entityDropSevCSelector.sprite = entityDropSevCHundThous;
        }
    }
}
