/*
 * Shows one of eight Inspector-assigned sprites on this object's SpriteRenderer, chosen by the
 * value stored at trailing indices 0 and 3 of the ScoreCount.shipDrops cell selected through
 * debugEntityDropControl's class, type and speed. Start caches the renderer and fills it with the
 * code-0 sprite if empty. Update runs the lookup every frame while ScoreCount.debugEntityClass is
 * non-zero.
 */
using UnityEngine;

public class debugEntityDropOneRarity : MonoBehaviour {
	
	/// <summary>
	/// Declaration order is code order: a stored 0 picks entityDropOneRarZer and 7 picks
	/// entityDropOneRarSev.
	/// </summary>
	public Sprite entityDropOneRarZer;
    public Sprite entityDropOneRarOne;
    public Sprite entityDropOneRarTwo;
    public Sprite entityDropOneRarThr;
    public Sprite entityDropOneRarFor;
    public Sprite entityDropOneRarFiv;
    public Sprite entityDropOneRarSix;
    public Sprite entityDropOneRarSev;

	/// <summary>
	/// Static, so all instances share the renderer stored by the most recent Start.
	/// </summary>
	static SpriteRenderer entityDropOneRarSelector;

	private int entityDropOneRarity;
	private int entityType;
	private int entityClass;
	private int entitySpeed;
	private int entityDropSelect;
	private int entityDropInnerSelect;

	// Use this for initialization
	void Start  () {
		// A missing SpriteRenderer leaves this null, and the next line then throws
		// NullReferenceException.
		entityDropOneRarSelector = GetComponent <SpriteRenderer> ();
		if(entityDropOneRarSelector.sprite == null)
			entityDropOneRarSelector.sprite = entityDropOneRarZer;
	}
	
	// Update is called once per frame
	void Update  () {
		entityType  = debugEntityDropControl.entitySpawnDropType;
		entityClass = debugEntityDropControl.entitySpawnDropClass;
		entitySpeed = debugEntityDropControl.entitySpawnDropSpeed;

		if(ScoreCount.debugEntityClass != 0)
			ChangeEntityDropOneRaritySprite();
	}

	/// <summary>
	/// Independent if tests read the same cell each time, so at most one matches. A value outside 0
	/// to 7 leaves the sprite unchanged, and control indices outside shipDrops' bounds throw
	/// IndexOutOfRangeException. Example: a stored 4 shows entityDropOneRarFor.
	/// </summary>
	void ChangeEntityDropOneRaritySprite () {
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
			 	 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 3] == 0)
			entityDropOneRarSelector.sprite = entityDropOneRarZer;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
				 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 3] == 1)
			entityDropOneRarSelector.sprite = entityDropOneRarOne;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
				 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 3] == 2)
			entityDropOneRarSelector.sprite = entityDropOneRarTwo;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
				 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 3] == 3)
			entityDropOneRarSelector.sprite = entityDropOneRarThr;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
				 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 3] == 4)
			entityDropOneRarSelector.sprite = entityDropOneRarFor;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
				 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 3] == 5)
			entityDropOneRarSelector.sprite = entityDropOneRarFiv;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
				 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 3] == 6)
			entityDropOneRarSelector.sprite = entityDropOneRarSix;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
				 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 3] == 7)
			entityDropOneRarSelector.sprite = entityDropOneRarSev;
	}
}
