/*
 * Mirrors the A component, but shows the drop code stored in the neighbouring slot of
 * ScoreCount.shipDrops, where the last index is 1 instead of 0. Start finds this GameObject's
 * SpriteRenderer and fills it with the code 0 sprite if it is empty. Update then polls each frame
 * while ScoreCount.debugEntityClass is nonzero. It hands off to ChangeEntityDropSevBSprite, which
 * indexes the table with debugEntityDropControl's class, type and speed and picks the sprite for
 * the stored code. Nothing here writes to the table or the picker; they are only read.
 */
using UnityEngine;

/// <summary>
/// Needs a SpriteRenderer on the same GameObject; every sprite change below goes to the renderer
/// found in Start.
/// </summary>
public class debugEntityDropSevB : MonoBehaviour
{
	/// <summary>
	/// Sprites come from the Inspector, and their declared order matches codes 0 to 30. This first
	/// one stands for code 0 and doubles as the default in Start. An unassigned field is null and
	/// blanks the renderer when its code comes up.
	/// </summary>
	public Sprite entityDropSevBNone;
	public Sprite entityDropSevBHealth;
	public Sprite entityDropSevBEnergy;
	public Sprite entityDropSevBSuperHealth;
	public Sprite entityDropSevBExtraLife;
	public Sprite entityDropSevBDarkEnergy;
	public Sprite entityDropSevBForceShield;
	public Sprite entityDropSevBMegaShield;
	public Sprite entityDropSevBPhaseShield;
	public Sprite entityDropSevBAbsorber;
	public Sprite entityDropSevBFleet;
	public Sprite entityDropSevBShortRange;
	public Sprite entityDropSevBAcute;
	public Sprite entityDropSevBShards;
	public Sprite entityDropSevBFlames;
	public Sprite entityDropSevBGamma;
	public Sprite entityDropSevBBlackHole;
	public Sprite entityDropSevBXenon;
	public Sprite entityDropSevBHoming;
	public Sprite entityDropSevBHydro;
	public Sprite entityDropSevBMicro;
	public Sprite entityDropSevBHyper;
	public Sprite entityDropSevBKamik;
	public Sprite entityDropSevBBursts;
	public Sprite entityDropSevBFusion;
	public Sprite entityDropSevBFivHund;
	public Sprite entityDropSevBFivThous;
	public Sprite entityDropSevBTenThous;
	public Sprite entityDropSevBTwfThous;
	public Sprite entityDropSevBFifThous;
	public Sprite entityDropSevBHundThous;
	/// <summary>
	/// Being static, this one renderer reference is shared by all instances of this class. The last
	/// instance to run Start decides which renderer every instance updates.
	/// </summary>
	private static SpriteRenderer entityDropSevBSelector;
	/// <summary>
	/// Stores the renderer before any Update runs. If GetComponent finds no SpriteRenderer it
	/// returns null, and the next line throws.
	/// </summary>
	void Start ()
	{
		entityDropSevBSelector = GetComponent<SpriteRenderer>();
		// Keeps a sprite that was already set, for example in the editor; the code 0 sprite is
		// only filled in when the renderer has none.
		if (entityDropSevBSelector.sprite == null) {
			entityDropSevBSelector.sprite = entityDropSevBNone;
		}
	}
	/// <summary>
	/// Runs every frame without tracking changes, so the shown sprite trails edits to the table or
	/// picker by at most one frame.
	/// </summary>
	void Update ()
	{	
		// When ScoreCount.debugEntityClass is 0, no update happens and the renderer holds whatever
		// sprite it last received.
		if (ScoreCount.debugEntityClass != 0) {
			ChangeEntityDropSevBSprite();
		}
	}
	
	/// <summary>
	/// Compares one table element against each code from 0 to 30 in turn and assigns the matching
	/// sprite. Only one comparison can succeed per call. A value outside that range leaves the
	/// sprite from the previous frame untouched. Indices past the table's bounds make the array
	/// read throw IndexOutOfRangeException.
	/// </summary>
	void ChangeEntityDropSevBSprite ()
	{
		// The fixed trailing indices are 6 and 1, next to the 6 and 0 slot read by
		// debugEntityDropSevA. Example: with picker values 0, 3 and 2, and shipDrops[0, 3, 2, 6,
		// 1] equal to 9, only the code 9 branch fires and entityDropSevBAbsorber is shown.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 0) {
			entityDropSevBSelector.sprite = entityDropSevBNone;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 1) {
			entityDropSevBSelector.sprite = entityDropSevBHealth;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 2) {
			entityDropSevBSelector.sprite = entityDropSevBEnergy;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 3) {
			entityDropSevBSelector.sprite = entityDropSevBSuperHealth;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 4) {
			entityDropSevBSelector.sprite = entityDropSevBExtraLife;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 5) {
			entityDropSevBSelector.sprite = entityDropSevBDarkEnergy;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 6) {
			entityDropSevBSelector.sprite = entityDropSevBForceShield;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 7) {
			entityDropSevBSelector.sprite = entityDropSevBMegaShield;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 8) {
			entityDropSevBSelector.sprite = entityDropSevBPhaseShield;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 9) {
			entityDropSevBSelector.sprite = entityDropSevBAbsorber;
		}
		
		// Codes 10 and above keep the same order as the sprite fields. Moving a field without
		// moving its branch shows the wrong sprite for that code.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 10) {
			entityDropSevBSelector.sprite = entityDropSevBFleet;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 11) {
			entityDropSevBSelector.sprite = entityDropSevBShortRange;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 12) {
			entityDropSevBSelector.sprite = entityDropSevBAcute;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 13) {
			entityDropSevBSelector.sprite = entityDropSevBShards;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 14) {
			entityDropSevBSelector.sprite = entityDropSevBFlames;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 15) {
			entityDropSevBSelector.sprite = entityDropSevBGamma;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 16) {
			entityDropSevBSelector.sprite = entityDropSevBBlackHole;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 17) {
			entityDropSevBSelector.sprite = entityDropSevBXenon;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 18) {
			entityDropSevBSelector.sprite = entityDropSevBHoming;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 19) {
			entityDropSevBSelector.sprite = entityDropSevBHydro;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 20) {
			entityDropSevBSelector.sprite = entityDropSevBMicro;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 21) {
			entityDropSevBSelector.sprite = entityDropSevBHyper;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 22) {
			entityDropSevBSelector.sprite = entityDropSevBKamik;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 23) {
			entityDropSevBSelector.sprite = entityDropSevBBursts;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 24) {
			entityDropSevBSelector.sprite = entityDropSevBFusion;
		}
		
		// Codes 25 through 30 use the last six sprite fields in declared order, from
		// entityDropSevBFivHund up to entityDropSevBHundThous.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 25) {
			entityDropSevBSelector.sprite = entityDropSevBFivHund;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 26) {
			entityDropSevBSelector.sprite = entityDropSevBFivThous;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 27) {
			entityDropSevBSelector.sprite = entityDropSevBTenThous;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 28) {
			entityDropSevBSelector.sprite = entityDropSevBTwfThous;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 29) {
			entityDropSevBSelector.sprite = entityDropSevBFifThous;
		}
		
		// Code 30 is the last one checked. Any higher code needs its own field and branch,
		// otherwise it matches nothing and the previous sprite stays.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 1] == 30) {
			entityDropSevBSelector.sprite = entityDropSevBHundThous;
		}
	}
}
