/*
 * Shows, on the SpriteRenderer of its GameObject, the icon for the integer found in
 * ScoreCount.shipDrops at the drop class, type and speed currently selected in
 * debugEntityDropControl, with the last two indices fixed at 5 and 2. On Start it stores the
 * renderer and puts the None icon on it if it has no sprite. From then on Update re-selects the
 * icon each frame as long as ScoreCount.debugEntityClass is not zero. All inputs are static fields
 * of those classes, so a change there appears on screen by the next frame.
 */
using UnityEngine;

/// <summary>
/// The public Sprite fields are filled in the Unity inspector, one per code, and follow the order
/// of the codes 0 to 30 checked in ChangeEntityDropSixCSprite; a new code needs a new field and a
/// matching if block. An unassigned field is null, and selecting it leaves the renderer with no
/// sprite to draw.
/// </summary>
public class debugEntityDropSixC : MonoBehaviour {
	/// <summary>
	/// Shown for code 0 and used by Start when the renderer has no sprite of its own.
	/// </summary>
	public Sprite entityDropSixCNone;
	public Sprite entityDropSixCHealth;
	public Sprite entityDropSixCEnergy;
	public Sprite entityDropSixCSuperHealth;
	public Sprite entityDropSixCExtraLife;
	public Sprite entityDropSixCDarkEnergy;
	public Sprite entityDropSixCForceShield;
	public Sprite entityDropSixCMegaShield;
	public Sprite entityDropSixCPhaseShield;
	public Sprite entityDropSixCAbsorber;
	public Sprite entityDropSixCFleet;
	public Sprite entityDropSixCShortRange;
	public Sprite entityDropSixCAcute;
	public Sprite entityDropSixCShards;
	public Sprite entityDropSixCFlames;
	public Sprite entityDropSixCGamma;
	public Sprite entityDropSixCBlackHole;
	public Sprite entityDropSixCXenon;
	public Sprite entityDropSixCHoming;
	public Sprite entityDropSixCHydro;
	public Sprite entityDropSixCMicro;
	public Sprite entityDropSixCHyper;
	public Sprite entityDropSixCKamik;
	public Sprite entityDropSixCBursts;
	public Sprite entityDropSixCFusion;
	public Sprite entityDropSixCFivHund;
	public Sprite entityDropSixCFivThous;
	public Sprite entityDropSixCTenThous;
	public Sprite entityDropSixCTwfThous;
	public Sprite entityDropSixCFifThous;
	public Sprite entityDropSixCHundThous;
	/// <summary>
	/// Being static, this reference is common to all instances of the component; every Start
	/// replaces it, so with several instances they all end up changing the renderer of the one that
	/// started last.
	/// </summary>
	static SpriteRenderer entityDropSixCSelector;
	
	// Use this for initialization
	void Start () {
		// The same GameObject must carry a SpriteRenderer, since the next line reads its sprite
		// and would throw without one.
		entityDropSixCSelector = GetComponent<SpriteRenderer> ();
		// An icon set ahead of time in the scene survives; only a renderer with no sprite gets the
		// None icon, so something defined is shown before the first refresh.
		if (entityDropSixCSelector.sprite == null) 
		{
			entityDropSixCSelector.sprite = entityDropSixCNone;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// A zero value skips the refresh and freezes the current icon; any other value, negative
		// ones too, refreshes it on every frame.
		if (ScoreCount.debugEntityClass != 0)
		{
			ChangeEntityDropSixCSprite ();
		}
	}
	
	// Change Sixth Drop C Part of Debug Sprite
	void ChangeEntityDropSixCSprite(){
		// The entry read is shipDrops[class, type, speed, 5, 2], where the first three indices are
		// debugEntityDropControl's static fields and must be inside the array's bounds, or the
		// lookup throws. Six B reads index 1 and Six Rarity reads index 3 of this same position.
		// The ifs do not chain with else and each performs its own lookup, but since each compares
		// against a different constant, only one can assign per call.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 0)
		{
			// A stored 0 gives the None icon, matching the Start fallback.
			entityDropSixCSelector.sprite = entityDropSixCNone;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 1)
		{
			entityDropSixCSelector.sprite = entityDropSixCHealth;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 2)
		{
			entityDropSixCSelector.sprite = entityDropSixCEnergy;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 3)
		{
			entityDropSixCSelector.sprite = entityDropSixCSuperHealth;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 4)
		{
			entityDropSixCSelector.sprite = entityDropSixCExtraLife;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 5)
		{
			entityDropSixCSelector.sprite = entityDropSixCDarkEnergy;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 6)
		{
			// Example: an entry of 6 passes only this test, so the call ends with the ForceShield
			// icon.
			entityDropSixCSelector.sprite = entityDropSixCForceShield;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 7)
		{
			entityDropSixCSelector.sprite = entityDropSixCMegaShield;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 8)
		{
			entityDropSixCSelector.sprite = entityDropSixCPhaseShield;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 9)
		{
			entityDropSixCSelector.sprite = entityDropSixCAbsorber;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 10)
		{
			entityDropSixCSelector.sprite = entityDropSixCFleet;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 11)
		{
			entityDropSixCSelector.sprite = entityDropSixCShortRange;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 12)
		{
			entityDropSixCSelector.sprite = entityDropSixCAcute;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 13)
		{
			entityDropSixCSelector.sprite = entityDropSixCShards;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 14)
		{
			entityDropSixCSelector.sprite = entityDropSixCFlames;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 15)
		{
			entityDropSixCSelector.sprite = entityDropSixCGamma;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 16)
		{
			entityDropSixCSelector.sprite = entityDropSixCBlackHole;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 17)
		{
			entityDropSixCSelector.sprite = entityDropSixCXenon;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 18)
		{
			entityDropSixCSelector.sprite = entityDropSixCHoming;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 19)
		{
			entityDropSixCSelector.sprite = entityDropSixCHydro;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 20)
		{
			entityDropSixCSelector.sprite = entityDropSixCMicro;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 21)
		{
			entityDropSixCSelector.sprite = entityDropSixCHyper;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 22)
		{
			entityDropSixCSelector.sprite = entityDropSixCKamik;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 23)
		{
			entityDropSixCSelector.sprite = entityDropSixCBursts;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 24)
		{
			entityDropSixCSelector.sprite = entityDropSixCFusion;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 25)
		{
			// The six codes 25 to 30 use the final six sprite fields in declared order, FivHund to
			// HundThous.
			entityDropSixCSelector.sprite = entityDropSixCFivHund;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 26)
		{
			entityDropSixCSelector.sprite = entityDropSixCFivThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 27)
		{
			entityDropSixCSelector.sprite = entityDropSixCTenThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 28)
		{
			entityDropSixCSelector.sprite = entityDropSixCTwfThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 29)
		{
			entityDropSixCSelector.sprite = entityDropSixCFifThous;
		}
		// No test covers values above 30 or below 0; such an entry changes nothing, so the icon
		// from the previous frame stays, e.g. ForceShield stays up when the entry goes from 6 to
		// 40.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,5,2] == 30)
		{
			entityDropSixCSelector.sprite = entityDropSixCHundThous;
		}
	}
}
