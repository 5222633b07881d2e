/*
 * Shows on this object's SpriteRenderer one of eight sprites for a code from 0 to 7. While
 * ScoreCount.debugEntityClass is non-zero, each frame reads the ScoreCount.shipDrops cell at the
 * class, type and speed from debugEntityDropControl, with fixed trailing indices 3 and 3.
 */
using UnityEngine;




public class debugEntityDropForRarity : MonoBehaviour 
{
public Sprite entityDropForRarZer;
public Sprite entityDropForRarOne;
public Sprite entityDropForRarTwo;
public Sprite entityDropForRarThr;
public Sprite entityDropForRarFor;
public Sprite entityDropForRarFiv;
public Sprite entityDropForRarSix;
public Sprite entityDropForRarSev;




/// <summary>
/// Static, so every instance of this class shares it and each Start overwrites it.
/// </summary>
static SpriteRenderer entityDropForRarSelector;
int entityDropForRarity;
int entityType;
int entityClass;
int entitySpeed;
int entityDropSelect;
int entityDropInnerSelect;


void Start() 
	{
	entityDropForRarSelector = GetComponent<SpriteRenderer>();
	// Keeps any sprite already on the renderer; only an empty renderer starts with the code-0
	// sprite.
	if(entityDropForRarSelector.sprite == null)
		{
		entityDropForRarSelector.sprite = entityDropForRarZer;
		}	
	}


//----------------------


void Update() 
	{
	// Skipped while debugEntityClass is 0, which freezes the sprite instead of clearing it.
	if(ScoreCount.debugEntityClass != 0)
		{
		ChangeEntityDropForRaritySprite();
		}
	}


//------------------------


void ChangeEntityDropForRaritySprite()
	{
	// The control indices must be in range for shipDrops or the read throws. Codes outside 0 to 7
	// match no branch; for example, a stored 8 keeps last frame's sprite.
	if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 3] == 0)
		{
		entityDropForRarSelector.sprite = entityDropForRarZer;
		}

	if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 3] == 1)
		{
		entityDropForRarSelector.sprite = entityDropForRarOne;
		}

	if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 3] == 2)
		{
		entityDropForRarSelector.sprite = entityDropForRarTwo;
		}

	if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 3] == 3)
		{
		entityDropForRarSelector.sprite = entityDropForRarThr;
		}

	if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 3] == 4)
		{
		entityDropForRarSelector.sprite = entityDropForRarFor;
		}

	if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 3] == 5)
		{
		entityDropForRarSelector.sprite = entityDropForRarFiv;
		}

	if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 3] == 6)
		{
		entityDropForRarSelector.sprite = entityDropForRarSix;
		}

	// Highest handled code. Because these separate ifs test distinct values, at most one of them
	// assigns per call.
	if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 3] == 7)
		{
		entityDropForRarSelector.sprite = entityDropForRarSev;
		}

	}
}
