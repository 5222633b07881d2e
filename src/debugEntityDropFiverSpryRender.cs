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

/// <summary>
/// Twin of debugEntityDropFivB for the second drop slot. It needs the same 31 sprites, kept in the
/// same order as the values 0 to 30.
/// </summary>
public class debugEntityDropFivC : MonoBehaviour 
{	
	/// <summary>
	/// Shown for value 0, and used in Start when the renderer has no sprite.
	/// </summary>
	public Sprite entityDropFivCNone;		// For changing sprite.
	public Sprite entityDropFivCHealth;		
	public Sprite entityDropFivCEnergy;		
	public Sprite entityDropFivCSuperHealth;	
	public Sprite entityDropFivCExtraLife;		
	public Sprite entityDropFivCDarkEnergy;		
	public Sprite entityDropFivCForceShield;	
	public Sprite entityDropFivCMegaShield;
	public Sprite entityDropFivCPhaseShield;
	public Sprite entityDropFivCAbsorber;		// For changing sprite.
	public Sprite entityDropFivCFleet;
	public Sprite entityDropFivCShortRange;		
	public Sprite entityDropFivCAcute;		
	public Sprite entityDropFivCShards;		
	public Sprite entityDropFivCFlames;		
	public Sprite entityDropFivCGamma;		
	public Sprite entityDropFivCBlackHole;	
	public Sprite entityDropFivCXenon;
	public Sprite entityDropFivCHoming;
	public Sprite entityDropFivCHydro;		// For changing sprite.
	public Sprite entityDropFivCMicro;		
	public Sprite entityDropFivCHyper;		
	public Sprite entityDropFivCKamik;		
	public Sprite entityDropFivCBursts;		
	public Sprite entityDropFivCFusion;		
	public Sprite entityDropFivCFivHund;	
	public Sprite entityDropFivCFivThous;
	public Sprite entityDropFivCTenThous;
	public Sprite entityDropFivCTwfThous;		// For changing sprite.
	public Sprite entityDropFivCFifThous;		
	public Sprite entityDropFivCHundThous;		
										
	/// <summary>
	/// Static like the field in debugEntityDropFivB, so every instance of this class writes to the
	/// renderer found by whichever instance ran Start last.
	/// </summary>
	private static SpriteRenderer entityDropFivCSelector;
	
	/// <summary>
	/// Needs a SpriteRenderer on the same object, and keeps any sprite set in the editor until
	/// debug mode first runs the lookup.
	/// </summary>
	void Start ()
	{
		// Initialize.
		entityDropFivCSelector = GetComponent<SpriteRenderer>();
		
		// If there is no current sprite we set the None sprite.
		if (entityDropFivCSelector.sprite == null)
		{
			entityDropFivCSelector.sprite = entityDropFivCNone;
		}
	}
	
	/// <summary>
	/// As in debugEntityDropFivB, the icon stays frozen at its last sprite once
	/// ScoreCount.debugEntityClass goes back to 0.
	/// </summary>
	void Update ()
	{
		// We call ChangeEntityDropFivCSprite.
		if (ScoreCount.debugEntityClass != 0)
		{
			ChangeEntityDropFivCSprite();
		}
	}
	
	/// <summary>
	/// Values outside 0 to 30 leave the sprite unchanged, just as in debugEntityDropFivB.
	/// </summary>
	private void ChangeEntityDropFivCSprite ()
	{	
		// We set variables to shipDrops. This determines which sprite will display.
		
		// No drop.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 0)
		{
			// The indices must stay inside the bounds of shipDrops here as well, because this
			// lookup runs every frame while debug mode is on.
			entityDropFivCSelector.sprite = entityDropFivCNone;
		}
		
		// Shield Health
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 1)
		{
			entityDropFivCSelector.sprite = entityDropFivCHealth;
		}
		
		// Shield Energy
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 2)
		{
			entityDropFivCSelector.sprite = entityDropFivCEnergy;
		}
		
		// Super Health
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 3)
		{
			entityDropFivCSelector.sprite = entityDropFivCSuperHealth;
		}
		
		// Reserve Life
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 4)
		{
			entityDropFivCSelector.sprite = entityDropFivCExtraLife;
		}
		
		// Dark Energy
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 5)
		{
			entityDropFivCSelector.sprite = entityDropFivCDarkEnergy;
		}

		// Force Shield
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 6)
		{
			entityDropFivCSelector.sprite = entityDropFivCForceShield;
		}

		// Mega Shield
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 7)
		{
			entityDropFivCSelector.sprite = entityDropFivCMegaShield;
		}

		// Phase Shield
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 8)
		{
			entityDropFivCSelector.sprite = entityDropFivCPhaseShield;
		}

		// Absorber
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 9)
		{
			entityDropFivCSelector.sprite = entityDropFivCAbsorber;
		}

		// Fleet
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 10)
		{
			entityDropFivCSelector.sprite = entityDropFivCFleet;
		}

		// Short Range Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 11)
		{
			// Values 11 to 24 are the weapon drops, in the same order as in debugEntityDropFivB.
			entityDropFivCSelector.sprite = entityDropFivCShortRange;
		}

		// Accute Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 12)
		{
			entityDropFivCSelector.sprite = entityDropFivCAcute;
		}

		// Shards Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 13)
		{
			entityDropFivCSelector.sprite = entityDropFivCShards;
		}

		// Flames Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 14)
		{
			entityDropFivCSelector.sprite = entityDropFivCFlames;
		}

		// Gamma Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 15)
		{
			entityDropFivCSelector.sprite = entityDropFivCGamma;
		}

		// Black Hole Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 16)
		{
			entityDropFivCSelector.sprite = entityDropFivCBlackHole;
		}

		// Xenon Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 17)
		{
			entityDropFivCSelector.sprite = entityDropFivCXenon;
		}

		// Homing Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 18)
		{
			entityDropFivCSelector.sprite = entityDropFivCHoming;
		}

		// Hydro Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 19)
		{
			entityDropFivCSelector.sprite = entityDropFivCHydro;
		}

		// Micro Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 20)
		{
			entityDropFivCSelector.sprite = entityDropFivCMicro;
		}

		// Hyper Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 21)
		{
			entityDropFivCSelector.sprite = entityDropFivCHyper;
		}

		// Kamikaze Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 22)
		{
			entityDropFivCSelector.sprite = entityDropFivCKamik;
		}

		// Bursts Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 23)
		{
			entityDropFivCSelector.sprite = entityDropFivCBursts;
		}

		// Fusion Weapon
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 24)
		{
			entityDropFivCSelector.sprite = entityDropFivCFusion;
		}

		// Fivers Hundred
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 25)
		{
			// Values 25 to 30 are the score bonus drops, in the same order as in
			// debugEntityDropFivB.
			entityDropFivCSelector.sprite = entityDropFivCFivHund;
		}

		// Fivers Five Thousand
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 26)
		{
			entityDropFivCSelector.sprite = entityDropFivCFivThous;
		}

		// Fivers Ten Thousand
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 27)
		{
			entityDropFivCSelector.sprite = entityDropFivCTenThous;
		}

		// Fivers Twenty Five Thousand
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 28)
		{
			entityDropFivCSelector.sprite = entityDropFivCTwfThous;
		}

		// Fivers Fifty Thousand
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 29)
		{
			entityDropFivCSelector.sprite = entityDropFivCFifThous;
		}

		// Fivers Hundred Thousand
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 2] == 30)
		{
			entityDropFivCSelector.sprite = entityDropFivCHundThous;
		}
	}
}

/*
Rarity is a general unit for vieweing the rarity of the ship drops. This does not involve system
complections. This entire group of classes only handle renders.
*/

public class debugEntityDropFivRarity : MonoBehaviour 
{
	/// <summary>
	/// One sprite for each rarity value from 0 to 7. Zer doubles as the starting sprite.
	/// </summary>
	public Sprite entityDropFivRarZer;		// For changing sprite.
	public Sprite entityDropFivRarOne;		
	public Sprite entityDropFivRarTwo;		
	public Sprite entityDropFivRarThr;	
	public Sprite entityDropFivRarFor;		
	public Sprite entityDropFivRarFiv;		
	public Sprite entityDropFivRarSix;		
	public Sprite entityDropFivRarSev;		
										
	// Math only.
	private static SpriteRenderer entityDropFivRarSelector;
	private int entityDropFivRarity;
	private int entityType;
	private int entityClass;
	private int entitySpeed;
	private int entityDropSelect;
	private int entityDropInnerSelect;
	
	/// <summary>
	/// Needs a SpriteRenderer on the same object. Zer stands in as the empty sprite when none is
	/// set.
	/// </summary>
	void Start ()
	{
		// Initialize.
		entityDropFivRarSelector = GetComponent<SpriteRenderer>();
		
		// If there is no current sprite we set the None sprite.
		if (entityDropFivRarSelector.sprite == null)
		{
			entityDropFivRarSelector.sprite = entityDropFivRarZer;
		}
	}
	
	/// <summary>
	/// Same rule as the drop slot classes: the rarity icon only updates while
	/// ScoreCount.debugEntityClass is not 0.
	/// </summary>
	void Update ()
	{
		// We call ChangeEntityDropFivRaritySprite.
		if (ScoreCount.debugEntityClass != 0)
		{
			ChangeEntityDropFivRaritySprite();
		}
	}
	
	/// <summary>
	/// Only values 0 to 7 have a sprite. Any other value leaves the previous rarity sprite showing.
	/// </summary>
	private void ChangeEntityDropFivRaritySprite ()
	{	
		// We set variables to shipDrops. This determines which sprite will display.
		
		// Nothing.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 3] == 0)
		{
			// Rarity 0 shows the same sprite that Start uses when the renderer has none.
			entityDropFivRarSelector.sprite = entityDropFivRarZer;
		}
		
		// One
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 3] == 1)
		{
			entityDropFivRarSelector.sprite = entityDropFivRarOne;
		}
		
		// Two
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 3] == 2)
		{
			entityDropFivRarSelector.sprite = entityDropFivRarTwo;
		}
		
		// Three
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 3] == 3)
		{
			entityDropFivRarSelector.sprite = entityDropFivRarThr;
		}

		// Four
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 3] == 4)
		{
			entityDropFivRarSelector.sprite = entityDropFivRarFor;
		}

		// Five
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 3] == 5)
		{
			entityDropFivRarSelector.sprite = entityDropFivRarFiv;
		}

		// Six
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 3] == 6)
		{
			entityDropFivRarSelector.sprite = entityDropFivRarSix;
		}

		// Seven
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
		debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 3] == 7)
		{
			entityDropFivRarSelector.sprite = entityDropFivRarSev;
		}

	}
}
