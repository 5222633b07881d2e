/*
 * Shows, as a sprite, which drop is stored in one slot of the shared drop table for the entity
 * currently picked in the debug spawn controls. Start caches this object's SpriteRenderer and
 * gives it the "none" sprite if it starts empty. Each frame, while ScoreCount.debugEntityClass is
 * non-zero, Update reads ScoreCount.shipDrops at the class, type and speed held by
 * debugEntityDropControl, with fixed last indices 3 and 0. It then swaps in the sprite that
 * matches the stored code. Start must run before the first refresh, which Unity guarantees for an
 * enabled component.
 */
using UnityEngine;

public class debugEntityDropForA : MonoBehaviour {
	
	/// <summary>
	/// Used for code 0, and also as the starting sprite when the renderer has none assigned.
	/// </summary>
	public Sprite entityDropForANone;
	/// <summary>
	/// The public sprites below are serialized by Unity and matched in declaration order to codes 1
	/// through 30, from Health as 1 to HundThous as 30.
	/// </summary>
	public Sprite entityDropForAHealth;
	public Sprite entityDropForAEnergy;
	public Sprite entityDropForASuperHealth;
	public Sprite entityDropForAExtraLife;
	public Sprite entityDropForADarkEnergy;
	public Sprite entityDropForAForceShield;
	public Sprite entityDropForAMegaShield;
	public Sprite entityDropForAPhaseShield;
	public Sprite entityDropForAAbsorber;
	public Sprite entityDropForAFleet;
	public Sprite entityDropForAShortRange;
	public Sprite entityDropForAAcute;
	public Sprite entityDropForAShards;
	public Sprite entityDropForAFlames;
	public Sprite entityDropForAGamma;
	public Sprite entityDropForABlackHole;
	public Sprite entityDropForAXenon;
	public Sprite entityDropForAHoming;
	public Sprite entityDropForAHydro;
	public Sprite entityDropForAMicro;
	public Sprite entityDropForAHyper;
	public Sprite entityDropForAKamik;
	public Sprite entityDropForABursts;
	public Sprite entityDropForAFusion;
	public Sprite entityDropForAFivHund;
	public Sprite entityDropForAFivThous;
	public Sprite entityDropForATenThous;
	public Sprite entityDropForATwfThous;
	public Sprite entityDropForAFifThous;
	public Sprite entityDropForAHundThous;

	/// <summary>
	/// Static, so every instance of this class shares one renderer reference; whichever instance
	/// ran Start last is the renderer that all instances write to.
	/// </summary>
	static SpriteRenderer entityDropForASelector;
	
	// Use this for initialization
	void Start (){
		// Assumes a SpriteRenderer on the same GameObject; without one, the sprite access on the
		// next line throws.
		entityDropForASelector = GetComponent<SpriteRenderer>();

		// A sprite already set in the scene is kept, so only an empty renderer gets the "none"
		// image.
		if (entityDropForASelector.sprite == null){
			entityDropForASelector.sprite = entityDropForANone;
		}
	}
	
	// Update is called once per frame
	void Update (){
		// A zero debugEntityClass skips the refresh entirely, so the renderer keeps whatever
		// sprite it last showed.
		if (ScoreCount.debugEntityClass != 0){
			ChangeEntityDropForASprite();
		}
	}

	/// <summary>
	/// Turns the stored drop code into a sprite through a chain of separate if tests, not else-if.
	/// Each test re-reads the same element, but a value can equal only one constant, so at most one
	/// assignment happens per call. Any of the three control indices falling outside the array
	/// bounds makes the read throw IndexOutOfRangeException.
	/// </summary>
	void ChangeEntityDropForASprite (){
		// The last two indices are fixed at 3 and 0, so this component reads the slot with final
		// index 0 of the selected class, type and speed entry.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 0){
			entityDropForASelector.sprite = entityDropForANone;
		}
		// Example: if shipDrops[c,t,s,3,0] holds 1, this test and no other matches, and the Health
		// sprite replaces whatever was shown before.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 1){
			entityDropForASelector.sprite = entityDropForAHealth;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 2){
			entityDropForASelector.sprite = entityDropForAEnergy;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 3){
			entityDropForASelector.sprite = entityDropForASuperHealth;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 4){
			entityDropForASelector.sprite = entityDropForAExtraLife;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 5){
			entityDropForASelector.sprite = entityDropForADarkEnergy;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 6){
			entityDropForASelector.sprite = entityDropForAForceShield;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 7){
			entityDropForASelector.sprite = entityDropForAMegaShield;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 8){
			entityDropForASelector.sprite = entityDropForAPhaseShield;
		}
		// Codes 1 through 24 each select one named drop sprite, in the same order as the fields
		// are declared.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 9){
			entityDropForASelector.sprite = entityDropForAAbsorber;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 10){
			entityDropForASelector.sprite = entityDropForAFleet;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 11){
			entityDropForASelector.sprite = entityDropForAShortRange;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 12){
			entityDropForASelector.sprite = entityDropForAAcute;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 13){
			entityDropForASelector.sprite = entityDropForAShards;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 14){
			entityDropForASelector.sprite = entityDropForAFlames;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 15){
			entityDropForASelector.sprite = entityDropForAGamma;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 16){
			entityDropForASelector.sprite = entityDropForABlackHole;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 17){
			entityDropForASelector.sprite = entityDropForAXenon;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 18){
			entityDropForASelector.sprite = entityDropForAHoming;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 19){
			entityDropForASelector.sprite = entityDropForAHydro;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 20){
			entityDropForASelector.sprite = entityDropForAMicro;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 21){
			entityDropForASelector.sprite = entityDropForAHyper;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 22){
			entityDropForASelector.sprite = entityDropForAKamik;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 23){
			entityDropForASelector.sprite = entityDropForABursts;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 24){
			entityDropForASelector.sprite = entityDropForAFusion;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 25){
			// Codes 25 through 30 pick the FivHund, FivThous, TenThous, TwfThous, FifThous and
			// HundThous sprites, in that order.
			entityDropForASelector.sprite = entityDropForAFivHund;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 26){
			entityDropForASelector.sprite = entityDropForAFivThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 27){
			entityDropForASelector.sprite = entityDropForATenThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 28){
			entityDropForASelector.sprite = entityDropForATwfThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 29){
			entityDropForASelector.sprite = entityDropForAFifThous;
		}
		// Code 30 is the highest value handled. A stored value below 0 or above 30 matches no
		// test, so the previous sprite stays on screen unchanged.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,0] == 30){
			entityDropForASelector.sprite = entityDropForAHundThous;
		}
	}
}
