/*
 * Shows, as a sprite, which drop code is stored in one slot of the shared ScoreCount.shipDrops
 * table for the entity currently picked through debugEntityDropControl. Start finds the
 * SpriteRenderer on this GameObject and gives it a default sprite. Then, on each frame where
 * ScoreCount.debugEntityClass is nonzero, Update calls ChangeEntityDropSevASprite. That method
 * reads the slot at the picked class, type and speed, with the last two indices fixed at 6 and 0,
 * and swaps in the matching sprite. The table and the three picker indices are static state held
 * by other classes, and this component only reads them.
 */
using UnityEngine;

/// <summary>
/// The component must sit on a GameObject that has a SpriteRenderer, because Start looks one up
/// there and every later sprite change writes through it.
/// </summary>
public class debugEntityDropSevA : MonoBehaviour
{
	/// <summary>
	/// Sprites are assigned in the Inspector, and the field order follows the stored codes 0
	/// through 30: this field is shown for code 0, the next for code 1, and so on. A field left
	/// unassigned is null, so its code clears the renderer's sprite.
	/// </summary>
	public Sprite entityDropSevANone;
	public Sprite entityDropSevAHealth;
	public Sprite entityDropSevAEnergy;
	public Sprite entityDropSevASuperHealth;
	public Sprite entityDropSevAExtraLife;
	public Sprite entityDropSevADarkEnergy;
	public Sprite entityDropSevAForceShield;
	public Sprite entityDropSevAMegaShield;
	public Sprite entityDropSevAPhaseShield;
	public Sprite entityDropSevAAbsorber;
	public Sprite entityDropSevAFleet;
	public Sprite entityDropSevAShortRange;
	public Sprite entityDropSevAAcute;
	public Sprite entityDropSevAShards;
	public Sprite entityDropSevAFlames;
	public Sprite entityDropSevAGamma;
	public Sprite entityDropSevABlackHole;
	public Sprite entityDropSevAXenon;
	public Sprite entityDropSevAHoming;
	public Sprite entityDropSevAHydro;
	public Sprite entityDropSevAMicro;
	public Sprite entityDropSevAHyper;
	public Sprite entityDropSevAKamik;
	public Sprite entityDropSevABursts;
	public Sprite entityDropSevAFusion;
	public Sprite entityDropSevAFivHund;
	public Sprite entityDropSevAFivThous;
	public Sprite entityDropSevATenThous;
	public Sprite entityDropSevATwfThous;
	public Sprite entityDropSevAFifThous;
	public Sprite entityDropSevAHundThous;
	/// <summary>
	/// This field is static, so every instance of this class shares one reference. Each instance's
	/// Start overwrites it, and from then on all instances change whichever renderer was stored
	/// last.
	/// </summary>
	private static SpriteRenderer entityDropSevASelector;
	/// <summary>
	/// Runs once before the first Update, so the renderer is stored before
	/// ChangeEntityDropSevASprite uses it. If the GameObject has no SpriteRenderer, GetComponent
	/// returns null and the sprite access below throws.
	/// </summary>
	void Start ()
	{
		entityDropSevASelector = GetComponent<SpriteRenderer>();
		// A sprite already on the renderer, such as one set in the editor, is kept; only an empty
		// renderer gets the code 0 sprite.
		if (entityDropSevASelector.sprite == null) {
			entityDropSevASelector.sprite = entityDropSevANone;
		}
	}
	/// <summary>
	/// Polls every frame instead of reacting to changes, so the sprite follows edits to the table
	/// or the picker within one frame.
	/// </summary>
	void Update ()
	{	
		// While ScoreCount.debugEntityClass is 0 the method is skipped, and the renderer keeps the
		// last sprite it was given.
		if (ScoreCount.debugEntityClass != 0) {
			ChangeEntityDropSevASprite();
		}
	}

	/// <summary>
	/// Reads the same table element once per branch and assigns the sprite whose code equals it. A
	/// value can equal only one constant, so at most one branch fires per call. Values outside 0 to
	/// 30 match nothing and leave the previous sprite in place. A picker index outside the table's
	/// bounds makes the array read throw IndexOutOfRangeException.
	/// </summary>
	void ChangeEntityDropSevASprite ()
	{
		// Example: with picker values 2, 1 and 0, and shipDrops[2, 1, 0, 6, 0] equal to 17, only
		// the code 17 branch matches and entityDropSevAXenon is shown.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 0) {
			entityDropSevASelector.sprite = entityDropSevANone;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 1) {
			entityDropSevASelector.sprite = entityDropSevAHealth;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 2) {
			entityDropSevASelector.sprite = entityDropSevAEnergy;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 3) {
			entityDropSevASelector.sprite = entityDropSevASuperHealth;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 4) {
			entityDropSevASelector.sprite = entityDropSevAExtraLife;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 5) {
			entityDropSevASelector.sprite = entityDropSevADarkEnergy;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 6) {
			entityDropSevASelector.sprite = entityDropSevAForceShield;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 7) {
			entityDropSevASelector.sprite = entityDropSevAMegaShield;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 8) {
			entityDropSevASelector.sprite = entityDropSevAPhaseShield;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 9) {
			entityDropSevASelector.sprite = entityDropSevAAbsorber;
		}

		// From code 10 upward the same one-to-one pattern continues. Reordering a sprite field
		// without updating its branch would show the wrong sprite for that code.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 10) {
			entityDropSevASelector.sprite = entityDropSevAFleet;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 11) {
			entityDropSevASelector.sprite = entityDropSevAShortRange;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 12) {
			entityDropSevASelector.sprite = entityDropSevAAcute;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 13) {
			entityDropSevASelector.sprite = entityDropSevAShards;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 14) {
			entityDropSevASelector.sprite = entityDropSevAFlames;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 15) {
			entityDropSevASelector.sprite = entityDropSevAGamma;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 16) {
			entityDropSevASelector.sprite = entityDropSevABlackHole;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 17) {
			entityDropSevASelector.sprite = entityDropSevAXenon;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 18) {
			entityDropSevASelector.sprite = entityDropSevAHoming;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 19) {
			entityDropSevASelector.sprite = entityDropSevAHydro;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 20) {
			entityDropSevASelector.sprite = entityDropSevAMicro;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 21) {
			entityDropSevASelector.sprite = entityDropSevAHyper;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 22) {
			entityDropSevASelector.sprite = entityDropSevAKamik;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 23) {
			entityDropSevASelector.sprite = entityDropSevABursts;
		}

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 24) {
			entityDropSevASelector.sprite = entityDropSevAFusion;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 25) {
			entityDropSevASelector.sprite = entityDropSevAFivHund;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 26) {
			entityDropSevASelector.sprite = entityDropSevAFivThous;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 27) {
			entityDropSevASelector.sprite = entityDropSevATenThous;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 28) {
			entityDropSevASelector.sprite = entityDropSevATwfThous;
		}
		
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 29) {
			entityDropSevASelector.sprite = entityDropSevAFifThous;
		}
		
		// Code 30 is the highest code handled here. A new drop code needs both a new sprite field
		// and a matching branch, or it is ignored and the old sprite stays.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 6, 0] == 30) {
			entityDropSevASelector.sprite = entityDropSevAHundThous;
		}
	}
}
