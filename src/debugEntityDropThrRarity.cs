/*
 * Maps a shipDrops code to a sprite like the label scripts beside it, but reads the entry whose
 * last two indices are 2 and 3. Its values 0 to 7 map onto eight sprites in declaration order, and
 * the entry is checked every frame while ScoreCount.debugEntityClass is non-zero.
 */
using UnityEngine;

public class debugEntityDropThrRarity : MonoBehaviour
{
	public Sprite entityDropThrRarZer;
	public Sprite entityDropThrRarOne;
	public Sprite entityDropThrRarTwo;
	public Sprite entityDropThrRarThr;
	public Sprite entityDropThrRarFor;
	public Sprite entityDropThrRarFiv;
	public Sprite entityDropThrRarSix;
	public Sprite entityDropThrRarSev;

	/// <summary>
	/// Static, so all instances share whichever renderer the latest Start cached.
	/// </summary>
	private static SpriteRenderer entityDropThrRarSelector;
	int entityDropThrRarity;
	int entityType;
	int entityClass;
	int entitySpeed;
	int entityDropSelect;
	int entityDropInnerSelect;
	
	void Start ()
	{
		// Requires a SpriteRenderer on this GameObject; otherwise the following sprite check
		// throws.
		entityDropThrRarSelector = GetComponent<SpriteRenderer>();	
		// Only an empty renderer gets the code-0 sprite; one set beforehand is left alone.
		if(entityDropThrRarSelector.sprite == null)
		{
			entityDropThrRarSelector.sprite = entityDropThrRarZer;
		}
	}
	void Update ()
	{
		if(ScoreCount.debugEntityClass != 0)
			{
				ChangeEntityDropThrRaritySprite();
			}
	}

	//Change Sprite in Inspector Entity Drop Sector Change Three Class Rarity Label
	void ChangeEntityDropThrRaritySprite()
	{
		// Uses the same selection indices as the class label, so both follow
		// debugEntityDropControl together; for example a stored 5 shows entityDropThrRarFiv.
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 3] == 0)
		{
			entityDropThrRarSelector.sprite = entityDropThrRarZer;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 3] == 1)
		{
			entityDropThrRarSelector.sprite = entityDropThrRarOne;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 3] == 2)
		{
			entityDropThrRarSelector.sprite = entityDropThrRarTwo;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 3] == 3)
		{
			entityDropThrRarSelector.sprite = entityDropThrRarThr;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 3] == 4)
		{
			entityDropThrRarSelector.sprite = entityDropThrRarFor;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 3] == 5)
		{
			entityDropThrRarSelector.sprite = entityDropThrRarFiv;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 3] == 6)
		{
			entityDropThrRarSelector.sprite = entityDropThrRarSix;
		}
		// Values above 7 or below 0 match nothing and leave the previous sprite showing.
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 3] == 7)
		{
			entityDropThrRarSelector.sprite = entityDropThrRarSev;
		}
	}
}
