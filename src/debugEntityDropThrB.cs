/*
 * Shows, on this object's SpriteRenderer, an icon for the drop-table cell next to the one
 * debugEntityDropThrA shows. It reads ScoreCount.shipDrops with the same three selections from
 * debugEntityDropControl, but its trailing indices are 2 and 1. Start caches the renderer and sets
 * a default icon. While ScoreCount.debugEntityClass is not zero, Update calls
 * ChangeEntityDropThrBSprite each frame, and that method turns the stored code (0 to 30) into one
 * of the sprite fields below.
 */
using UnityEngine;

public class debugEntityDropThrB : MonoBehaviour 
{
  /// <summary>
  /// Sprites set in the Inspector, one per drop code. The stored code equals the field's zero-based
  /// position here: entityDropThrBNone is 0, entityDropThrBEnergy is 2, and entityDropThrBHundThous
  /// is 30. An unassigned field is null, and showing its code leaves the renderer without an image.
  /// </summary>
  public Sprite entityDropThrBNone;
  public Sprite entityDropThrBHealth;
  public Sprite entityDropThrBEnergy;
  public Sprite entityDropThrBSuperHealth;
  public Sprite entityDropThrBExtraLife;
  public Sprite entityDropThrBDarkEnergy;
  public Sprite entityDropThrBForceShield;
  public Sprite entityDropThrBMegaShield;
  public Sprite entityDropThrBPhaseShield;
  public Sprite entityDropThrBAbsorber;
  public Sprite entityDropThrBFleet;
  public Sprite entityDropThrBShortRange;
  public Sprite entityDropThrBAcute;
  public Sprite entityDropThrBShards;
  public Sprite entityDropThrBFlames;
  public Sprite entityDropThrBGamma;
  public Sprite entityDropThrBBlackHole;
  public Sprite entityDropThrBXenon;
  public Sprite entityDropThrBHoming;
  public Sprite entityDropThrBHydro;
  public Sprite entityDropThrBMicro;
  public Sprite entityDropThrBHyper;
  public Sprite entityDropThrBKamik;
  public Sprite entityDropThrBBursts;
	public Sprite entityDropThrBFusion;
  public Sprite entityDropThrBFivHund;
  public Sprite entityDropThrBFivThous;
  public Sprite entityDropThrBTenThous;
  public Sprite entityDropThrBTwfThous;
  public Sprite entityDropThrBFifThous;
  public Sprite entityDropThrBHundThous;

  /// <summary>
  /// Static, so every instance of this class shares it. Each instance's Start replaces it with its
  /// own GameObject's renderer, and later changes go to the last one cached.
  /// </summary>
  static SpriteRenderer entityDropThrBSelector;

  /// <summary>
  /// Requires a SpriteRenderer on this GameObject; if there is none, GetComponent gives null and
  /// the .sprite read throws a NullReferenceException. A sprite already placed on the renderer in
  /// the scene is left alone. Only an empty renderer gets the code 0 icon.
  /// </summary>
  void Start()
  {
    entityDropThrBSelector = GetComponent<SpriteRenderer>();
    
    if(entityDropThrBSelector.sprite == null)
    {
      entityDropThrBSelector.sprite = entityDropThrBNone;
    }
  }
  
  /// <summary>
  /// Called once per frame. With ScoreCount.debugEntityClass at 0 nothing is updated, so the last
  /// icon drawn stays visible instead of being cleared.
  /// </summary>
  void Update()
  {
    if(ScoreCount.debugEntityClass != 0)
    {
      ChangeEntityDropThrBSprite();
    }
  }
  
  /// <summary>
  /// Each test reads the same cell. Its first three indices are debugEntityDropControl's class,
  /// type and speed selections, and its last two are fixed at 2 and 1, which is the only difference
  /// from debugEntityDropThrA. An out-of-bounds index throws IndexOutOfRangeException and stops
  /// this call.
  /// </summary>
  void ChangeEntityDropThrBSprite()
  {
    // These are independent ifs rather than else-ifs, yet only one can match because the cell has
    // a single value. Anything below 0 or above 30 matches none, and the previous sprite remains.
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 0)
    {
      entityDropThrBSelector.sprite = entityDropThrBNone;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 1)
    {
      entityDropThrBSelector.sprite = entityDropThrBHealth;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 2)
    {
      entityDropThrBSelector.sprite = entityDropThrBEnergy;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 3)
    {
			entityDropThrBSelector.sprite = entityDropThrBSuperHealth;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 4)
    {
      entityDropThrBSelector.sprite = entityDropThrBExtraLife;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 5)
    {
      entityDropThrBSelector.sprite = entityDropThrBDarkEnergy;
    }

    // Worked example: with selections class 0, type 1, speed 0 and shipDrops[0, 1, 0, 2, 1] equal
    // to 6, the tests for 0 through 5 fail. This test passes and sets entityDropThrBForceShield,
    // and each later test fails on the same value.
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 6)
    {
      entityDropThrBSelector.sprite = entityDropThrBForceShield;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 7)
    {
      entityDropThrBSelector.sprite = entityDropThrBMegaShield;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 8)
    {
      entityDropThrBSelector.sprite = entityDropThrBPhaseShield;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 9)
    {
      entityDropThrBSelector.sprite = entityDropThrBAbsorber;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 10)
    {
      entityDropThrBSelector.sprite = entityDropThrBFleet;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 11)
    {
			entityDropThrBSelector.sprite = entityDropThrBShortRange;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 12)
    {
      entityDropThrBSelector.sprite = entityDropThrBAcute;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 13)
    {
      entityDropThrBSelector.sprite = entityDropThrBShards;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 14)
    {
      entityDropThrBSelector.sprite = entityDropThrBFlames;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 15)
    {
      entityDropThrBSelector.sprite = entityDropThrBGamma;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 16)
    {
      entityDropThrBSelector.sprite = entityDropThrBBlackHole;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 17)
    {
      entityDropThrBSelector.sprite = entityDropThrBXenon;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 18)
    {
      entityDropThrBSelector.sprite = entityDropThrBHoming;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 19)
    {
      entityDropThrBSelector.sprite = entityDropThrBHydro;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 20)
    {
      entityDropThrBSelector.sprite = entityDropThrBMicro;
    }

    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 21)
    {
      entityDropThrBSelector.sprite = entityDropThrBHyper;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 22)
    {
      entityDropThrBSelector.sprite = entityDropThrBKamik;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 23)
    {
      entityDropThrBSelector.sprite = entityDropThrBBursts;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 24)
    {
      entityDropThrBSelector.sprite = entityDropThrBFusion;
    }
    
    // The last six fields cover codes 25 to 30. The mapping exists only in these branches, each
    // naming its field, so adding a code means adding both a field and a branch.
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 25)
    {
      entityDropThrBSelector.sprite = entityDropThrBFivHund;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 26)
    {
      entityDropThrBSelector.sprite = entityDropThrBFivThous;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 27)
    {
      entityDropThrBSelector.sprite = entityDropThrBTenThous;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 28)
    {
      entityDropThrBSelector.sprite = entityDropThrBTwfThous;
    }
    
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 29)
    {
      entityDropThrBSelector.sprite = entityDropThrBFifThous;
    }
    
    // 30 is the top code handled. Values of 31 or more, and negative values, skip every branch and
    // leave the icon unchanged.
    if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 1] == 30)
    {
      entityDropThrBSelector.sprite = entityDropThrBHundThous;
    }
  }
}
