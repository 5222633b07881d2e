/*
 * Shows, on this object's SpriteRenderer, an icon for one cell of the drop table
 * ScoreCount.shipDrops while the debug entity view is active. Start caches the renderer and gives
 * it a default icon. Then, on every frame where ScoreCount.debugEntityClass is not zero, Update
 * calls ChangeEntityDropThrASprite. That method reads the cell picked by the three selection
 * values in debugEntityDropControl plus the fixed trailing indices 2 and 0, and maps the integer
 * code it finds (0 to 30) to one of the sprite fields. The sibling class debugEntityDropThrB does
 * the same with trailing index 1.
 */
using UnityEngine;

public class debugEntityDropThrA : MonoBehaviour 
{
  /// <summary>
  /// Sprites set in the Inspector, one per drop code. The code stored in shipDrops equals the
  /// field's position in this list counting from zero: entityDropThrANone is code 0,
  /// entityDropThrAHealth is code 1, and the last field, entityDropThrAHundThous, is code 30. A
  /// field left unassigned is null, so showing its code leaves the renderer with no image.
  /// </summary>
  public Sprite entityDropThrANone;
  public Sprite entityDropThrAHealth;
  public Sprite entityDropThrAEnergy;
  public Sprite entityDropThrASuperHealth;
  public Sprite entityDropThrAExtraLife;
  public Sprite entityDropThrADarkEnergy;
  public Sprite entityDropThrAForceShield;
  public Sprite entityDropThrAMegaShield;
  public Sprite entityDropThrAPhaseShield;
  public Sprite entityDropThrAAbsorber;
  public Sprite entityDropThrAFleet;
  public Sprite entityDropThrAShortRange;
  public Sprite entityDropThrAAcute;
  public Sprite entityDropThrAShards;
  public Sprite entityDropThrAFlames;
  public Sprite entityDropThrAGamma;
  public Sprite entityDropThrABlackHole;
  public Sprite entityDropThrAXenon;
  public Sprite entityDropThrAHoming;
  public Sprite entityDropThrAHydro;
  public Sprite entityDropThrAMicro;
  public Sprite entityDropThrAHyper;
  public Sprite entityDropThrAKamik;
  public Sprite entityDropThrABursts;
	public Sprite entityDropThrAFusion;
  public Sprite entityDropThrAFivHund;
  public Sprite entityDropThrAFivThous;
  public Sprite entityDropThrATenThous;
  public Sprite entityDropThrATwfThous;
  public Sprite entityDropThrAFifThous;
  public Sprite entityDropThrAHundThous;

  /// <summary>
  /// Static, so every instance of this class shares one renderer reference. Each instance's Start
  /// overwrites it with the renderer on its own GameObject, and later sprite changes go to
  /// whichever renderer was cached last.
  /// </summary>
  static SpriteRenderer entityDropThrASelector;

  /// <summary>
  /// Needs a SpriteRenderer on the same GameObject; without one, GetComponent returns null and
  /// reading .sprite throws a NullReferenceException. A sprite already set on the renderer in the
  /// scene is kept, and only an empty renderer starts out with the code 0 icon.
  /// </summary>
  void Start()
  {
    entityDropThrASelector = GetComponent<SpriteRenderer>();
    
    if(entityDropThrASelector.sprite == null)
    {
      entityDropThrASelector.sprite = entityDropThrANone;
    }
  }
  
  /// <summary>
  /// Runs once per frame. While ScoreCount.debugEntityClass is 0 the icon is not touched, so it
  /// keeps whatever was last drawn rather than being reset.
  /// </summary>
  void Update()
  {
    if(ScoreCount.debugEntityClass != 0)
    {
      ChangeEntityDropThrASprite();
    }
  }
  
  /// <summary>
  /// Every branch indexes the same cell. The first three indices are debugEntityDropControl's
  /// current class, type and speed selections, and the last two are fixed at 2 and 0, which ties
  /// this object to one slot. An index outside the array's bounds throws IndexOutOfRangeException
  /// and ends this call for the frame.
  /// </summary>
  void ChangeEntityDropThrASprite()
  {
    // The checks are separate ifs, not an else chain, but a cell holds one value, so at most one
    // test passes per call. A value outside 0 to 30 passes none, and the sprite from the previous
    // frame stays on screen.
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 0)
    {
      entityDropThrASelector.sprite = entityDropThrANone;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 1)
    {
      entityDropThrASelector.sprite = entityDropThrAHealth;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 2)
    {
      entityDropThrASelector.sprite = entityDropThrAEnergy;
    }
    
    // Worked example: if the selections are class 1, type 0, speed 2 and shipDrops[1, 0, 2, 2, 0]
    // holds 3, the tests for 0, 1 and 2 fail and this one passes. The renderer then shows
    // entityDropThrASuperHealth, and every later test fails on the same value.
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 3)
    {
			entityDropThrASelector.sprite = entityDropThrASuperHealth;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 4)
    {
      entityDropThrASelector.sprite = entityDropThrAExtraLife;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 5)
    {
      entityDropThrASelector.sprite = entityDropThrADarkEnergy;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 6)
    {
      entityDropThrASelector.sprite = entityDropThrAForceShield;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 7)
    {
      entityDropThrASelector.sprite = entityDropThrAMegaShield;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 8)
    {
      entityDropThrASelector.sprite = entityDropThrAPhaseShield;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 9)
    {
      entityDropThrASelector.sprite = entityDropThrAAbsorber;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 10)
    {
      entityDropThrASelector.sprite = entityDropThrAFleet;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 11)
    {
			entityDropThrASelector.sprite = entityDropThrAShortRange;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 12)
    {
      entityDropThrASelector.sprite = entityDropThrAAcute;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 13)
    {
      entityDropThrASelector.sprite = entityDropThrAShards;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 14)
    {
      entityDropThrASelector.sprite = entityDropThrAFlames;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 15)
    {
      entityDropThrASelector.sprite = entityDropThrAGamma;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 16)
    {
      entityDropThrASelector.sprite = entityDropThrABlackHole;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 17)
    {
      entityDropThrASelector.sprite = entityDropThrAXenon;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 18)
    {
      entityDropThrASelector.sprite = entityDropThrAHoming;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 19)
    {
      entityDropThrASelector.sprite = entityDropThrAHydro;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 20)
    {
      entityDropThrASelector.sprite = entityDropThrAMicro;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 21)
    {
      entityDropThrASelector.sprite = entityDropThrAHyper;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 22)
    {
      entityDropThrASelector.sprite = entityDropThrAKamik;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 23)
    {
      entityDropThrASelector.sprite = entityDropThrABursts;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 24)
    {
      entityDropThrASelector.sprite = entityDropThrAFusion;
    }
    
    // Codes 25 to 30 use the last six fields. Each branch names its field directly, so the
    // code-to-icon table lives only in these branches. A new code needs both a new field and a new
    // branch.
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 25)
    {
      entityDropThrASelector.sprite = entityDropThrAFivHund;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 26)
    {
      entityDropThrASelector.sprite = entityDropThrAFivThous;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 27)
    {
      entityDropThrASelector.sprite = entityDropThrATenThous;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 28)
    {
      entityDropThrASelector.sprite = entityDropThrATwfThous;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 29)
    {
      entityDropThrASelector.sprite = entityDropThrAFifThous;
    }
    
    // 30 is the highest code handled. A stored 31 or more, or any negative value, falls through
    // every test and changes nothing.
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 0] == 30)
    {
      entityDropThrASelector.sprite = entityDropThrAHundThous;
    }
  }
}
