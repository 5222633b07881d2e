/*
 * Shows one of eight rarity icons, for codes 0 to 7, read from ScoreCount.shipDrops at the class,
 * type and speed chosen in debugEntityDropControl, fourth index 5 and last index 3. This is the
 * same position the Six B and Six C components read at last indices 1 and 2. Start caches the
 * renderer, and Update refreshes it each frame while ScoreCount.debugEntityClass is nonzero.
 */
using UnityEngine;

public class debugEntityDropSixRarity : MonoBehaviour {

	public Sprite entityDropSixRarZer;
	public Sprite entityDropSixRarOne;
	public Sprite entityDropSixRarTwo;
	public Sprite entityDropSixRarThr;
	public Sprite entityDropSixRarFor;
	public Sprite entityDropSixRarFiv;
	public Sprite entityDropSixRarSix;
	public Sprite entityDropSixRarSev;
	/// <summary>
	/// Static, so shared by every instance; the last instance to run Start decides which renderer
	/// all of them update.
	/// </summary>
	static SpriteRenderer entityDropSixRarSelector;
	int entityDropSixRarity;
	int entityType;
	int entityClass;
	int entitySpeed;
	int entityDropSelect;
	int entityDropInnerSelect;
	
	// Use this for initialization
	void Start () {
		entityDropSixRarSelector = GetComponent<SpriteRenderer> ();
		// Only an empty renderer is given the code 0 icon; a sprite already set is kept.
		if (entityDropSixRarSelector.sprite == null) 
		{
			entityDropSixRarSelector.sprite = entityDropSixRarZer;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (ScoreCount.debugEntityClass != 0)
		{
			ChangeEntityDropSixRaritySprite ();
		}
	}
	
	// Change Sixth Drop Rarity Part of Debug Sprite
	void ChangeEntityDropSixRaritySprite(){
		// Each if re-reads the entry and compares it with a different constant, so at most one
		// assigns. An entry of 3 shows entityDropSixRarThr, while a value outside 0 to 7 leaves
		// the previous icon in place.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,3] == 0)
		{
			entityDropSixRarSelector.sprite = entityDropSixRarZer;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,3] == 1)
		{
			entityDropSixRarSelector.sprite = entityDropSixRarOne;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,3] == 2)
		{
			entityDropSixRarSelector.sprite = entityDropSixRarTwo;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,3] == 3)
		{
			entityDropSixRarSelector.sprite = entityDropSixRarThr;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,3] == 4)
		{
			entityDropSixRarSelector.sprite = entityDropSixRarFor;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,3] == 5)
		{
			entityDropSixRarSelector.sprite = entityDropSixRarFiv;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,3] == 6)
		{
			entityDropSixRarSelector.sprite = entityDropSixRarSix;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,3] == 7)
		{
			entityDropSixRarSelector.sprite = entityDropSixRarSev;
		}
    }
}
