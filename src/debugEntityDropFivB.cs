using UnityEngine;

/// <summary>
/// Shows the item in the first drop slot for the configuration picked by the three
/// debugEntityDropControl indices. Each value from 0 to 30 has its own sprite field, so a new drop
/// value needs both a field and a branch.
/// </summary>
public class debugEntityDropFivB : MonoBehaviour
{
	/// <summary>
	/// Value 0 in shipDrops means no drop, and this sprite is also used in Start when the renderer
	/// starts empty.
	/// </summary>
	public Sprite entityDropFivBNone;		// For changing sprite.
	public Sprite entityDropFivBHealth;		
	public Sprite entityDropFivBEnergy;		
	public Sprite entityDropFivBSuperHealth;	
	public Sprite entityDropFivBExtraLife;		
	public Sprite entityDropFivBDarkEnergy;		
	public Sprite entityDropFivBForceShield;	
	public Sprite entityDropFivBMegaShield;
	public Sprite entityDropFivBPhaseShield;
	public Sprite entityDropFivBAbsorber;		// For changing sprite.
	public Sprite entityDropFivBFleet;
	public Sprite entityDropFivBShortRange;		
	public Sprite entityDropFivBAcute;		
	public Sprite entityDropFivBShards;		
	public Sprite entityDropFivBFlames;		
	public Sprite entityDropFivBGamma;		
	public Sprite entityDropFivBBlackHole;	
	public Sprite entityDropFivBXenon;
	public Sprite entityDropFivBHoming;
	public Sprite entityDropFivBHydro;		// For changing sprite.
	public Sprite entityDropFivBMicro;		
	public Sprite entityDropFivBHyper;		
	public Sprite entityDropFivBKamik;		
	public Sprite entityDropFivBBursts;		
	public Sprite entityDropFivBFusion;		
	public Sprite entityDropFivBFivHund;	
	public Sprite entityDropFivBFivThous;
	public Sprite entityDropFivBTenThous;
	public Sprite entityDropFivBTwfThous;		// For changing sprite.
	public Sprite entityDropFivBFifThous;		
	public Sprite entityDropFivBHundThous;		
										
	/// <summary>
	/// The renderer is held in a static field, so all instances of this class share one reference,
	/// and the last instance to run Start is the one whose sprite gets changed. Each of the three
	/// classes has its own static field.
	/// </summary>
	private static SpriteRenderer entityDropFivBSelector;
	
	/// <summary>
	/// GetComponent must find a SpriteRenderer on this object, or the sprite read below throws. A
	/// sprite already assigned in the editor is kept until the first frame in debug mode replaces
	/// it.
	/// </summary>
	void Start ()
	{
		// Initialize.
		entityDropFivBSelector = GetComponent<SpriteRenderer>();
		
		// If there is no current sprite we set the None sprite.
		if (entityDropFivBSelector.sprite == null)
		{
			entityDropFivBSelector.sprite = entityDropFivBNone;
		}
	}
	
	/// <summary>
	/// The check runs every frame while ScoreCount.debugEntityClass is not 0. When it returns to 0
	/// the lookup stops and the icon keeps the last sprite set, with no reset to None.
	/// </summary>
	void Update ()
	{
		// We call ChangeEntityDropFivBSprite.
		if (ScoreCount.debugEntityClass != 0)
		{
			ChangeEntityDropFivBSprite();
		}
	}
	
	/// <summary>
	/// Each check re-reads the same array entry, and the values tested are all different, so at
	/// most one branch runs per call. A value outside 0 to 30 matches nothing, and the sprite from
	/// the previous frame stays on screen.
	/// </summary>
	private void ChangeEntityDropFivBSprite ()
	{	
		// We set variables to shipDrops. This determines which sprite will display.
		
		// No drop.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 0)
		{
			// The three debugEntityDropControl indices must stay inside the bounds of
			// ScoreCount.shipDrops, or every lookup here throws each frame.
			entityDropFivBSelector.sprite = entityDropFivBNone;
		}
		
		// Shield Health
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 1)
		{
			entityDropFivBSelector.sprite = entityDropFivBHealth;
		}
		
		// Shield Energy
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 2)
		{
			entityDropFivBSelector.sprite = entityDropFivBEnergy;
		}
		
		// Super Health
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 3)
		{
			entityDropFivBSelector.sprite = entityDropFivBSuperHealth;
		}
		
		// Reserve Life
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 4)
		{
			entityDropFivBSelector.sprite = entityDropFivBExtraLife;
		}
		
		// Dark Energy
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 5)
		{
			entityDropFivBSelector.sprite = entityDropFivBDarkEnergy;
		}

		// Force Shield
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 6)
		{
			entityDropFivBSelector.sprite = entityDropFivBForceShield;
		}

		// Mega Shield
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 7)
		{
			entityDropFivBSelector.sprite = entityDropFivBMegaShield;
		}

		// Phase Shield
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 8)
		{
			entityDropFivBSelector.sprite = entityDropFivBPhaseShield;
		}

		// Absorber
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 9)
		{
			entityDropFivBSelector.sprite = entityDropFivBAbsorber;
		}

		// Fleet
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 10)
		{
			entityDropFivBSelector.sprite = entityDropFivBFleet;
		}

		// Short Range Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 11)
		{
			// Values 11 to 24 are the weapon drops, and each one maps to the sprite field of the
			// same name.
			entityDropFivBSelector.sprite = entityDropFivBShortRange;
		}

		// Accute Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 12)
		{
			entityDropFivBSelector.sprite = entityDropFivBAcute;
		}

		// Shards Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 13)
		{
			entityDropFivBSelector.sprite = entityDropFivBShards;
		}

		// Flames Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 14)
		{
			entityDropFivBSelector.sprite = entityDropFivBFlames;
		}

		// Gamma Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 15)
		{
			entityDropFivBSelector.sprite = entityDropFivBGamma;
		}

		// Black Hole Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 16)
		{
			entityDropFivBSelector.sprite = entityDropFivBBlackHole;
		}

		// Xenon Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 17)
		{
			entityDropFivBSelector.sprite = entityDropFivBXenon;
		}

		// Homing Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 18)
		{
			entityDropFivBSelector.sprite = entityDropFivBHoming;
		}

		// Hydro Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 19)
		{
			entityDropFivBSelector.sprite = entityDropFivBHydro;
		}

		// Micro Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 20)
		{
			entityDropFivBSelector.sprite = entityDropFivBMicro;
		}

		// Hyper Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 21)
		{
			entityDropFivBSelector.sprite = entityDropFivBHyper;
		}

		// Kamikaze Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 22)
		{
			entityDropFivBSelector.sprite = entityDropFivBKamik;
		}

		// Bursts Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 23)
		{
			entityDropFivBSelector.sprite = entityDropFivBBursts;
		}

		// Fusion Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 24)
		{
			entityDropFivBSelector.sprite = entityDropFivBFusion;
		}

		// Fivers Hundred
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 25)
		{
			// Values 25 to 30 are the score bonus drops, from five hundred up to one hundred
			// thousand.
			entityDropFivBSelector.sprite = entityDropFivBFivHund;
		}

		// Fivers Five Thousand
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 26)
		{
			entityDropFivBSelector.sprite = entityDropFivBFivThous;
		}

		// Fivers Ten Thousand
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 27)
		{
			entityDropFivBSelector.sprite = entityDropFivBTenThous;
		}

		// Fivers Twenty Five Thousand
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 28)
		{
			entityDropFivBSelector.sprite = entityDropFivBTwfThous;
		}

		// Fivers Fifty Thousand
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 29)
		{
			entityDropFivBSelector.sprite = entityDropFivBFifThous;
		}

		// Fivers Hundred Thousand
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 1] == 30)
		{
			entityDropFivBSelector.sprite = entityDropFivBHundThous;
		}
	}
}
