/*
 * Keeps its own SpriteRenderer showing an icon for one cell of ScoreCount.shipDrops. The cell is
 * addressed by the class, type and speed indices held statically on debugEntityDropControl, with
 * the last two indices fixed at 5 and 0. Start caches the renderer and gives it the None sprite if
 * it is empty. After that, Update calls ChangeEntityDropSixASprite each frame whenever
 * ScoreCount.debugEntityClass is non-zero, and that method turns the cell value 0 to 30 into one
 * of 31 sprites. Nothing here writes to the table or the indices.
 */
using UnityEngine;

/// <summary>
/// Requires a SpriteRenderer on the same GameObject, since all sprite changes go through the one
/// Start finds.
/// </summary>
public class debugEntityDropSixA : MonoBehaviour
{
    /// <summary>
    /// Used for cell value 0 and as the starting sprite for an empty renderer. All Sprite fields
    /// here are public so they can be set in the Unity Inspector, and one left unset shows no
    /// sprite when its value is selected.
    /// </summary>
    public Sprite entityDropSixANone;

    /// <summary>
    /// Values 1 to 24 map onto this field and the 23 after it in the order declared: Health 1,
    /// Energy 2, SuperHealth 3, and so on to Fusion at 24. The if chain holds that mapping, not the
    /// field order.
    /// </summary>
    public Sprite entityDropSixAHealth;
    public Sprite entityDropSixAEnergy;
    public Sprite entityDropSixASuperHealth;
    public Sprite entityDropSixAExtraLife;
    public Sprite entityDropSixADarkEnergy;
    public Sprite entityDropSixAForceShield;
    public Sprite entityDropSixAMegaShield;
    public Sprite entityDropSixAPhaseShield;
    public Sprite entityDropSixAAbsorber;
    public Sprite entityDropSixAFleet;
    public Sprite entityDropSixAShortRange;
    public Sprite entityDropSixAAcute;
    public Sprite entityDropSixAShards;
    public Sprite entityDropSixAFlames;
    public Sprite entityDropSixAGamma;
    public Sprite entityDropSixABlackHole;
    public Sprite entityDropSixAXenon;
    public Sprite entityDropSixAHoming;
    public Sprite entityDropSixAHydro;
    public Sprite entityDropSixAMicro;
    public Sprite entityDropSixAHyper;
    public Sprite entityDropSixAKamik;
    public Sprite entityDropSixABursts;
    public Sprite entityDropSixAFusion;

    /// <summary>
    /// These six cover values 25 to 30: FivHund 25, FivThous 26, TenThous 27, TwfThous 28, FifThous
    /// 29 and HundThous 30.
    /// </summary>
    public Sprite entityDropSixAFivHund;
    public Sprite entityDropSixAFivThous;
    public Sprite entityDropSixATenThous;
    public Sprite entityDropSixATwfThous;
    public Sprite entityDropSixAFifThous;
    public Sprite entityDropSixAHundThous;

    /// <summary>
    /// Static, so a single renderer reference is shared by all instances of this class and set by
    /// whichever Start runs.
    /// </summary>
    private static SpriteRenderer entityDropSixASelector;

    // Use this for initialization
    void Start()
    {
        // Returns null if the GameObject lacks a SpriteRenderer, and then the check below throws a
        // NullReferenceException.
        entityDropSixASelector = GetComponent<SpriteRenderer>();
        // Only an empty renderer gets the None sprite; one assigned in the scene keeps its sprite
        // until the first refresh.
        if (entityDropSixASelector.sprite == null)
        {
            entityDropSixASelector.sprite = entityDropSixANone;
        }
    }
    // Update is called once per frame
    void Update()
    {
        // With debugEntityClass at 0 nothing is refreshed, so the last sprite stays even if the
        // table or the indices change meanwhile.
        if (ScoreCount.debugEntityClass != 0)
        {
            ChangeEntityDropSixASprite();
        }
    }

    /// <summary>
    /// Runs 31 independent comparisons against the same cell, each against a different constant, so
    /// at most one assigns the sprite. A value below 0 or above 30 matches none and leaves the
    /// sprite unchanged. Indices outside the array bounds throw IndexOutOfRangeException.
    /// </summary>
    void ChangeEntityDropSixASprite()
    {
        // Example: with class 0, type 3 and speed 1, every test reads shipDrops[0, 3, 1, 5, 0]. A
        // stored 7 passes only the test against 7 and sets entityDropSixAMegaShield.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 0)
        {
            // A stored 0 sets the None sprite and so replaces any icon left from an earlier
            // selection.
            entityDropSixASelector.sprite = entityDropSixANone;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 1)
        {
            entityDropSixASelector.sprite = entityDropSixAHealth;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 2)
        {
            entityDropSixASelector.sprite = entityDropSixAEnergy;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 3)
        {
            entityDropSixASelector.sprite = entityDropSixASuperHealth;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 4)
        {
            entityDropSixASelector.sprite = entityDropSixAExtraLife;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 5)
        {
            entityDropSixASelector.sprite = entityDropSixADarkEnergy;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 6)
        {
            entityDropSixASelector.sprite = entityDropSixAForceShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 7)
        {
            entityDropSixASelector.sprite = entityDropSixAMegaShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 8)
        {
            entityDropSixASelector.sprite = entityDropSixAPhaseShield;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 9)
        {
            entityDropSixASelector.sprite = entityDropSixAAbsorber;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 10)
        {
            entityDropSixASelector.sprite = entityDropSixAFleet;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 11)
        {
            entityDropSixASelector.sprite = entityDropSixAShortRange;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 12)
        {
            entityDropSixASelector.sprite = entityDropSixAAcute;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 13)
        {
            entityDropSixASelector.sprite = entityDropSixAShards;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 14)
        {
            entityDropSixASelector.sprite = entityDropSixAFlames;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 15)
        {
            entityDropSixASelector.sprite = entityDropSixAGamma;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 16)
        {
            entityDropSixASelector.sprite = entityDropSixABlackHole;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 17)
        {
            entityDropSixASelector.sprite = entityDropSixAXenon;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 18)
        {
            entityDropSixASelector.sprite = entityDropSixAHoming;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 19)
        {
            entityDropSixASelector.sprite = entityDropSixAHydro;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 20)
        {
            entityDropSixASelector.sprite = entityDropSixAMicro;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 21)
        {
            entityDropSixASelector.sprite = entityDropSixAHyper;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 22)
        {
            entityDropSixASelector.sprite = entityDropSixAKamik;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 23)
        {
            entityDropSixASelector.sprite = entityDropSixABursts;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 24)
        {
            entityDropSixASelector.sprite = entityDropSixAFusion;
        }
        // From 25 on, the values select the six sprite fields declared after Fusion.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 25)
        {
            entityDropSixASelector.sprite = entityDropSixAFivHund;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 26)
        {
            entityDropSixASelector.sprite = entityDropSixAFivThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 27)
        {
            entityDropSixASelector.sprite = entityDropSixATenThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 28)
        {
            entityDropSixASelector.sprite = entityDropSixATwfThous;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 29)
        {
            entityDropSixASelector.sprite = entityDropSixAFifThous;
        }
        // 30 is the top value handled; no default follows, so larger values leave the sprite as it
        // was.
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
         debugEntityDropControl.entitySpawnDropSpeed, 5, 0] == 30)
        {
            entityDropSixASelector.sprite = entityDropSixAHundThous;
        }
    }
}
