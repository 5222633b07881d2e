/*
 * Shows one icon on this object's SpriteRenderer, picked from thirty-one Inspector-assigned
 * sprites by a single cell of the shared ScoreCount.shipDrops table. Start caches the renderer and
 * gives it the code-0 sprite if it has none. Update then calls the selector method every frame,
 * but only while ScoreCount.debugEntityClass is non-zero. The selector indexes shipDrops with the
 * class, type and speed currently held in debugEntityDropControl's static fields plus the fixed
 * trailing indices 0 and 1, and swaps the sprite to match the stored code, so changing those
 * static fields elsewhere changes the icon on the next frame.
 */
using UnityEngine;

public class debugEntityDropOneB : MonoBehaviour {

	/// <summary>
	/// The declaration order of these sprites is the lookup order. The stored drop code selects the
	/// field at that position counting from 0, so code 0 shows this field and code 30 shows the
	/// last one. A field left unassigned makes its code set the renderer's sprite to null, which
	/// shows nothing.
	/// </summary>
	public Sprite entityDropOneBNone;
    public Sprite entityDropOneBHealth;
    public Sprite entityDropOneBEnergy;
    public Sprite entityDropOneBSuperHealth;
	public Sprite entityDropOneBExtraLife;
    public Sprite entityDropOneBDarkEnergy;
    public Sprite entityDropOneBForceShield;
    public Sprite entityDropOneBMegaShield;
    public Sprite entityDropOneBPhaseShield;
    public Sprite entityDropOneBAbsorber;
	public Sprite entityDropOneBFleet;
    public Sprite entityDropOneBShortRange;
    public Sprite entityDropOneBAcute;
    public Sprite entityDropOneBShards;
    public Sprite entityDropOneBFlames;
    public Sprite entityDropOneBGamma;
	public Sprite entityDropOneBBlackHole;
    public Sprite entityDropOneBXenon;
    public Sprite entityDropOneBHoming;
    public Sprite entityDropOneBHydro;
    public Sprite entityDropOneBMicro;
    public Sprite entityDropOneBHyper;
    public Sprite entityDropOneBKamik;
    public Sprite entityDropOneBBursts;
    public Sprite entityDropOneBFusion;
    public Sprite entityDropOneBFivHund;
    public Sprite entityDropOneBFivThous;
    public Sprite entityDropOneBTenThous;
    public Sprite entityDropOneBTwfThous;
    public Sprite entityDropOneBFifThous;
    public Sprite entityDropOneBHundThous;

	/// <summary>
	/// Static, so every instance of this component shares one renderer reference. Each Start
	/// overwrites it with its own object's renderer, and the Update calls of all instances then
	/// write to whichever renderer was stored last.
	/// </summary>
	static SpriteRenderer entityDropOneBSelector;

	// Use this for initialization
	void Start  () {
		// GetComponent returns null when this object has no SpriteRenderer, and the next line
		// would then throw NullReferenceException, so the component needs a SpriteRenderer on the
		// same object.
		entityDropOneBSelector = GetComponent <SpriteRenderer> ();
		// Only fills an empty renderer, so a sprite already set in the editor stays visible until
		// the first selector call replaces it.
		if(entityDropOneBSelector.sprite == null)
			entityDropOneBSelector.sprite = entityDropOneBNone;
	}
	
	// Update is called once per frame
	void Update  () {
		// While debugEntityClass is 0, no lookup happens and the renderer keeps whatever sprite it
		// last had. Any non-zero value, negative included, repeats the lookup every frame.
		if(ScoreCount.debugEntityClass != 0)
			ChangeEntityDropOneBSprite();
    }

	/// <summary>
	/// Maps one stored code to a sprite with a chain of independent if statements rather than
	/// else-if, so the same cell is read up to thirty-one times per call. Because nothing here
	/// changes the cell or the indices between checks, at most one branch fires. A code outside 0
	/// to 30 matches nothing and leaves the current sprite in place. The three
	/// debugEntityDropControl indices must lie within shipDrops' bounds, or the first read throws
	/// IndexOutOfRangeException.
	/// </summary>
	void ChangeEntityDropOneBSprite () {
		// The last two indices are fixed at 0 and 1, while the sibling components read 0, 2 and 0,
		// 3 of the same entry. Example: with class 2, type 1, speed 0 and shipDrops[2,1,0,0,1]
		// holding 13, only the check for 13 succeeds, and the renderer shows entityDropOneBShards.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
			 	 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 0)
			entityDropOneBSelector.sprite = entityDropOneBNone;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
				 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 1)
			entityDropOneBSelector.sprite = entityDropOneBHealth;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 2)
			entityDropOneBSelector.sprite = entityDropOneBEnergy;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 3)
			entityDropOneBSelector.sprite = entityDropOneBSuperHealth;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 4)
			entityDropOneBSelector.sprite = entityDropOneBExtraLife;

		// Every check re-reads debugEntityDropControl's static indices instead of a cached copy,
		// so all comparisons see the same cell only because no code runs between them that could
		// change those fields.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	  debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 5)
			entityDropOneBSelector.sprite = entityDropOneBDarkEnergy;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 6)
			entityDropOneBSelector.sprite = entityDropOneBForceShield;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 7)
			entityDropOneBSelector.sprite = entityDropOneBMegaShield;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 8)
			entityDropOneBSelector.sprite = entityDropOneBPhaseShield;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 9)
			entityDropOneBSelector.sprite = entityDropOneBAbsorber;

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 10)
			entityDropOneBSelector.sprite = entityDropOneBFleet;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 11)
			entityDropOneBSelector.sprite = entityDropOneBShortRange;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 12)
			entityDropOneBSelector.sprite = entityDropOneBAcute;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	  debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 13)
			entityDropOneBSelector.sprite = entityDropOneBShards;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 14)
			entityDropOneBSelector.sprite = entityDropOneBFlames;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 15)
			entityDropOneBSelector.sprite = entityDropOneBGamma;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 16)
			entityDropOneBSelector.sprite = entityDropOneBBlackHole;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 17)
			entityDropOneBSelector.sprite = entityDropOneBXenon;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 18)
			entityDropOneBSelector.sprite = entityDropOneBHoming;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 19)
			entityDropOneBSelector.sprite = entityDropOneBHydro;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 20)
			entityDropOneBSelector.sprite = entityDropOneBMicro;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 21)
			entityDropOneBSelector.sprite = entityDropOneBHyper;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 22)
			entityDropOneBSelector.sprite = entityDropOneBKamik;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 23)
			entityDropOneBSelector.sprite = entityDropOneBBursts;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 24)
			entityDropOneBSelector.sprite = entityDropOneBFusion;
		// Codes 25 to 30 select the last six fields in declaration order. Adding a code means
		// adding a sprite field and one more check whose number equals that field's position in
		// the list.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 25)
			entityDropOneBSelector.sprite = entityDropOneBFivHund;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 26)
			entityDropOneBSelector.sprite = entityDropOneBFivThous;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 27)
			entityDropOneBSelector.sprite = entityDropOneBTenThous;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 28)
			entityDropOneBSelector.sprite = entityDropOneBTwfThous;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 29)
			entityDropOneBSelector.sprite = entityDropOneBFifThous;
		// If two checks ever tested the same number, the later one would win, because the
		// assignments run in order and each overwrites the previous one.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 1] == 30)
			entityDropOneBSelector.sprite = entityDropOneBHundThous;
	}
}
