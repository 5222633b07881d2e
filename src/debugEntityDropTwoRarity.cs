/*
 * Shows the sprite for the value stored at shipDrops[class, type, speed, 1, 3], using
 * debugEntityDropControl's current class, type and speed. The pattern matches debugEntityDropTwoB
 * and debugEntityDropTwoC, but here there are eight sprites for values 0 to 7. Start fills an
 * empty renderer with the value-0 sprite. Update refreshes the sprite on each frame where
 * ScoreCount.debugEntityClass is non-zero.
 */
using UnityEngine;

public class debugEntityDropTwoRarity : MonoBehaviour {
    //Create Temp Sprite GameControllers
    public Sprite entityDropTwoRarZer;
    /// <summary>
    /// The eight Inspector-assigned sprites map in declaration order to values 0 through 7 in
    /// ChangeEntityDropTwoRaritySprite.
    /// </summary>
    public Sprite entityDropTwoRarOne;
    public Sprite entityDropTwoRarTwo;
    public Sprite entityDropTwoRarThr;
    public Sprite entityDropTwoRarFor;
    public Sprite entityDropTwoRarFiv;
    public Sprite entityDropTwoRarSix;
    public Sprite entityDropTwoRarSev;
    /// <summary>
    /// Static, so all instances share it and the last one to run Start owns it.
    /// </summary>
    private static SpriteRenderer entityDropTwoRarSelector;
    private int entityDropTwoRarity;
    private int entityType;
    private int entityClass;
    private int entitySpeed;
    private int entityDropSelect;
    private int entityDropInnerSelect;

    // Use this for initialization
    void Start()
    {
        entityDropTwoRarSelector = GetComponent<SpriteRenderer>();

        // A sprite already on the renderer is kept; only an empty renderer falls back to
        // entityDropTwoRarZer.
        if (entityDropTwoRarSelector.sprite == null)
        {
            entityDropTwoRarSelector.sprite = entityDropTwoRarZer;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // While ScoreCount.debugEntityClass is 0, the sprite stays on its last value.
        if (ScoreCount.debugEntityClass != 0)
        {
            ChangeEntityDropTwoRaritySprite();
        }
    }

    /// <summary>
    /// Tests the slot at 1, 3 against 0 to 7 with separate ifs; only the test equal to the value
    /// assigns. Example: a value of 5 selects entityDropTwoRarFiv, while 8 or -1 matches nothing
    /// and keeps the old sprite.
    /// </summary>
    void ChangeEntityDropTwoRaritySprite()
    {
      if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,1,3] == 0)
        {
            entityDropTwoRarSelector.sprite = entityDropTwoRarZer;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 3] == 1)
        {
            entityDropTwoRarSelector.sprite = entityDropTwoRarOne;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 3] == 2)
        {
            entityDropTwoRarSelector.sprite = entityDropTwoRarTwo;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 3] == 3)
        {
            entityDropTwoRarSelector.sprite = entityDropTwoRarThr;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 3] == 4)
        {
            entityDropTwoRarSelector.sprite = entityDropTwoRarFor;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 3] == 5)
        {
            entityDropTwoRarSelector.sprite = entityDropTwoRarFiv;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 3] == 6)
        {
            entityDropTwoRarSelector.sprite = entityDropTwoRarSix;
        }
        if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 3] == 7)
        {
            // 7 is the largest value handled here.
            entityDropTwoRarSelector.sprite = entityDropTwoRarSev;
        }
    }
}
