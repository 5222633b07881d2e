using UnityEngine;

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
