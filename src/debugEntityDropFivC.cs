using UnityEngine;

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
