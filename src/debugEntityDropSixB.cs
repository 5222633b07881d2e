/*
 * Displays, on this GameObject's SpriteRenderer, one of 31 icons chosen by the integer stored in
 * ScoreCount.shipDrops at the position given by debugEntityDropControl's drop class, type and
 * speed, with the last two indices fixed at 5 and 1. Start caches the renderer and gives it the
 * None icon when it is empty. Update then rewrites the icon every frame while
 * ScoreCount.debugEntityClass is nonzero. Everything it reads lives in static fields of those two
 * classes, so the display follows changes to them on the next frame.
 */
using UnityEngine;

/// <summary>
/// Each public Sprite is assigned in the Unity inspector and stands for one code. The fields are
/// declared in the same order as the codes 0 to 30 tested below, so adding a code means adding both
/// a field here and a matching if block. A field left unassigned is null, and picking it clears the
/// renderer's sprite so nothing is drawn.
/// </summary>
public class debugEntityDropSixB : MonoBehaviour {
	/// <summary>
	/// Used for code 0 and also as Start's fallback when the renderer begins with no sprite.
	/// </summary>
	public Sprite entityDropSixBNone;
	public Sprite entityDropSixBHealth;
	public Sprite entityDropSixBEnergy;
	public Sprite entityDropSixBSuperHealth;
	public Sprite entityDropSixBExtraLife;
	public Sprite entityDropSixBDarkEnergy;
	public Sprite entityDropSixBForceShield;
	public Sprite entityDropSixBMegaShield;
	public Sprite entityDropSixBPhaseShield;
	public Sprite entityDropSixBAbsorber;
	public Sprite entityDropSixBFleet;
	public Sprite entityDropSixBShortRange;
	public Sprite entityDropSixBAcute;
	public Sprite entityDropSixBShards;
	public Sprite entityDropSixBFlames;
	public Sprite entityDropSixBGamma;
	public Sprite entityDropSixBBlackHole;
	public Sprite entityDropSixBXenon;
	public Sprite entityDropSixBHoming;
	public Sprite entityDropSixBHydro;
	public Sprite entityDropSixBMicro;
	public Sprite entityDropSixBHyper;
	public Sprite entityDropSixBKamik;
	public Sprite entityDropSixBBursts;
	public Sprite entityDropSixBFusion;
	public Sprite entityDropSixBFivHund;
	public Sprite entityDropSixBFivThous;
	public Sprite entityDropSixBTenThous;
	public Sprite entityDropSixBTwfThous;
	public Sprite entityDropSixBFifThous;
	public Sprite entityDropSixBHundThous;
	/// <summary>
	/// Static, so one reference is shared by every instance of this component: each Start
	/// overwrites it, and afterwards all instances write their icons to the renderer of whichever
	/// instance started last.
	/// </summary>
	static SpriteRenderer entityDropSixBSelector;
	
	// Use this for initialization
	void Start () {
		// Needs a SpriteRenderer on the same GameObject; without one, reading its sprite on the
		// next line throws.
		entityDropSixBSelector = GetComponent<SpriteRenderer> ();
		// A sprite already set in the scene is kept, so only an empty renderer is given the None
		// icon before the first refresh.
		if (entityDropSixBSelector.sprite == null) 
		{
			entityDropSixBSelector.sprite = entityDropSixBNone;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// While the value is zero no refresh happens and the last icon stays on screen; any
		// nonzero value, negative ones included, refreshes on every frame.
		if (ScoreCount.debugEntityClass != 0)
		{
			ChangeEntityDropSixBSprite ();
		}
	}
	
	// Change Sixth Drop B Part of Debug Sprite
	void ChangeEntityDropSixBSprite(){
		// Indexes shipDrops as [class, type, speed, 5, 1] using debugEntityDropControl's static
		// fields, which must be within the array's bounds or the lookup throws. The Six C and Six
		// Rarity components read the same position with a last index of 2 and 3. The if blocks are
		// independent and each re-reads the entry, yet every test compares with a different
		// constant, so at most one of them assigns a sprite per call.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 0)
		{
			// A stored 0 shows the same None icon that Start falls back to.
			entityDropSixBSelector.sprite = entityDropSixBNone;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 1)
		{
			entityDropSixBSelector.sprite = entityDropSixBHealth;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 2)
		{
			entityDropSixBSelector.sprite = entityDropSixBEnergy;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 3)
		{
			entityDropSixBSelector.sprite = entityDropSixBSuperHealth;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 4)
		{
			// Example: an entry of 4 fails every other test and ends the call with the ExtraLife
			// icon.
			entityDropSixBSelector.sprite = entityDropSixBExtraLife;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 5)
		{
			entityDropSixBSelector.sprite = entityDropSixBDarkEnergy;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 6)
		{
			entityDropSixBSelector.sprite = entityDropSixBForceShield;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 7)
		{
			entityDropSixBSelector.sprite = entityDropSixBMegaShield;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 8)
		{
			entityDropSixBSelector.sprite = entityDropSixBPhaseShield;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 9)
		{
			entityDropSixBSelector.sprite = entityDropSixBAbsorber;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 10)
		{
			entityDropSixBSelector.sprite = entityDropSixBFleet;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 11)
		{
			entityDropSixBSelector.sprite = entityDropSixBShortRange;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 12)
		{
			entityDropSixBSelector.sprite = entityDropSixBAcute;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 13)
		{
			entityDropSixBSelector.sprite = entityDropSixBShards;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 14)
		{
			entityDropSixBSelector.sprite = entityDropSixBFlames;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 15)
		{
			entityDropSixBSelector.sprite = entityDropSixBGamma;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 16)
		{
			entityDropSixBSelector.sprite = entityDropSixBBlackHole;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 17)
		{
			entityDropSixBSelector.sprite = entityDropSixBXenon;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 18)
		{
			entityDropSixBSelector.sprite = entityDropSixBHoming;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 19)
		{
			entityDropSixBSelector.sprite = entityDropSixBHydro;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 20)
		{
			entityDropSixBSelector.sprite = entityDropSixBMicro;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 21)
		{
			entityDropSixBSelector.sprite = entityDropSixBHyper;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 22)
		{
			entityDropSixBSelector.sprite = entityDropSixBKamik;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 23)
		{
			entityDropSixBSelector.sprite = entityDropSixBBursts;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 24)
		{
			entityDropSixBSelector.sprite = entityDropSixBFusion;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 25)
		{
			// Codes 25 to 30 map to the last six sprite fields in declaration order, FivHund
			// through HundThous.
			entityDropSixBSelector.sprite = entityDropSixBFivHund;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 26)
		{
			entityDropSixBSelector.sprite = entityDropSixBFivThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 27)
		{
			entityDropSixBSelector.sprite = entityDropSixBTenThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 28)
		{
			entityDropSixBSelector.sprite = entityDropSixBTwfThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 29)
		{
			entityDropSixBSelector.sprite = entityDropSixBFifThous;
		}
		// 30 is the highest code handled; an entry above 30 or below 0 matches no test, so the
		// renderer keeps its previous icon, for instance still MegaShield if the entry moves from
		// 7 to 31.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,1] == 30)
		{
			entityDropSixBSelector.sprite = entityDropSixBHundThous;
		}
	}
}
