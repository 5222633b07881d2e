/*
 * Shows one of eight sprites on its own SpriteRenderer, chosen by the value 0 to 7 stored in
 * ScoreCount.shipDrops. The cell is picked by the three debugEntityDropControl indices, with the
 * last two indices fixed at 6 and 3. Update refreshes it every frame while
 * ScoreCount.debugEntityClass is non-zero, after Start has cached the renderer.
 */
using UnityEngine;

public class debugEntityDropSevRarity : MonoBehaviour
{
    /// <summary>
    /// Assigned through the Inspector; values 0 to 7 map onto these eight fields in declaration
    /// order.
    /// </summary>
    public Sprite entityDropSevRarZer;
    public Sprite entityDropSevRarOne;
    public Sprite entityDropSevRarTwo;
    public Sprite entityDropSevRarThr;
    public Sprite entityDropSevRarFor;
    public Sprite entityDropSevRarFiv;
    public Sprite entityDropSevRarSix;
    public Sprite entityDropSevRarSev;

    /// <summary>
    /// Static, so every instance of this class shares one renderer reference, the one set by the
    /// latest Start to run.
    /// </summary>
    private static SpriteRenderer entityDropSevRarSelector;

    int entityDropSevRarity;
    int entityType;
    int entityClass;
    int entitySpeed;
    int entityDropSelect;
    int entityDropInnerSelect;

    // Use this for initialization
    void Start()
    {
        // Without a SpriteRenderer on this GameObject this is null, and the next line throws.
        entityDropSevRarSelector = GetComponent<SpriteRenderer>();
        if (entityDropSevRarSelector.sprite == null)
        {
            // A sprite set ahead of time is kept; only an empty renderer gets entityDropSevRarZer.
            entityDropSevRarSelector.sprite = entityDropSevRarZer;
        }
    }
    // Update is called once per frame
    void Update()
    {
        // When debugEntityClass is 0 the sprite stays as last set.
        if (ScoreCount.debugEntityClass != 0)
        {
            ChangeEntityDropSevRaritySprite();
        }
    }

    /// <summary>
    /// Each of the eight tests reads the cell again and matches one constant, so at most one test
    /// assigns. Values outside 0 to 7 leave the sprite unchanged. Example: a cell holding 5 selects
    /// entityDropSevRarFiv.
    /// </summary>
    void ChangeEntityDropSevRaritySprite()
    {
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 3] == 0)
        {
            entityDropSevRarSelector.sprite = entityDropSevRarZer;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 3] == 1)
        {
            entityDropSevRarSelector.sprite = entityDropSevRarOne;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 3] == 2)
        {
            entityDropSevRarSelector.sprite = entityDropSevRarTwo;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 3] == 3)
        {
            entityDropSevRarSelector.sprite = entityDropSevRarThr;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 3] == 4)
        {
            entityDropSevRarSelector.sprite = entityDropSevRarFor;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 3] == 5)
        {
            entityDropSevRarSelector.sprite = entityDropSevRarFiv;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 3] == 6)
        {
            entityDropSevRarSelector.sprite = entityDropSevRarSix;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType,
          debugEntityDropControl.entitySpawnDropSpeed, 6, 3] == 7)
        {
            // 7 is the last value handled.
            entityDropSevRarSelector.sprite = entityDropSevRarSev;
        }
    }
}
