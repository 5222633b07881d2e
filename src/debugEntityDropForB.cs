/*
 * Mirrors the A display but reads the neighbouring slot, shipDrops[class, type, speed, 3, 1], for
 * the same entity chosen in debugEntityDropControl. Start grabs the SpriteRenderer and puts the
 * "none" sprite on it if nothing is assigned. Update refreshes only while
 * ScoreCount.debugEntityClass is non-zero. ChangeEntityDropForBSprite maps the stored code 0–30
 * onto one of the thirty-one serialized sprites. Because both displays index with the same three
 * control values, changing the debug selection updates A and B together on the next frame.
 */
using UnityEngine;

public class debugEntityDropForB : MonoBehaviour {
	
	/// <summary>
	/// Shown for a stored code of 0, and placed on an empty renderer at start.
	/// </summary>
	public Sprite entityDropForBNone;
	/// <summary>
	/// From here to HundThous, each field stands for the code equal to its position after None:
	/// Health is 1, Energy is 2, and so on up to 30.
	/// </summary>
	public Sprite entityDropForBHealth;
	public Sprite entityDropForBEnergy;
	public Sprite entityDropForBSuperHealth;
	public Sprite entityDropForBExtraLife;
	public Sprite entityDropForBDarkEnergy;
	public Sprite entityDropForBForceShield;
	public Sprite entityDropForBMegaShield;
	public Sprite entityDropForBPhaseShield;
	public Sprite entityDropForBAbsorber;
	public Sprite entityDropForBFleet;
	public Sprite entityDropForBShortRange;
	public Sprite entityDropForBAcute;
	public Sprite entityDropForBShards;
	public Sprite entityDropForBFlames;
	public Sprite entityDropForBGamma;
	public Sprite entityDropForBBlackHole;
	public Sprite entityDropForBXenon;
	public Sprite entityDropForBHoming;
	public Sprite entityDropForBHydro;
	public Sprite entityDropForBMicro;
	public Sprite entityDropForBHyper;
	public Sprite entityDropForBKamik;
	public Sprite entityDropForBBursts;
	public Sprite entityDropForBFusion;
	public Sprite entityDropForBFivHund;
	public Sprite entityDropForBFivThous;
	public Sprite entityDropForBTenThous;
	public Sprite entityDropForBTwfThous;
	public Sprite entityDropForBFifThous;
	public Sprite entityDropForBHundThous;
	
	/// <summary>
	/// One static reference is shared by all instances of this class, so only the renderer found by
	/// the latest Start is ever updated.
	/// </summary>
	static SpriteRenderer entityDropForBSelector;
	
	// Use this for initialization
	void Start (){
		// A SpriteRenderer on this GameObject is required; a null result makes the following
		// sprite check throw.
		entityDropForBSelector = GetComponent<SpriteRenderer>();
		
		// Keeps any sprite that was set in the scene and fills in the "none" image only when the
		// renderer is empty.
		if (entityDropForBSelector.sprite == null){
			entityDropForBSelector.sprite = entityDropForBNone;
		}
	}
	
	// Update is called once per frame
	void Update (){
		// No refresh happens while debugEntityClass is 0; the last shown sprite simply stays.
		if (ScoreCount.debugEntityClass != 0){
			ChangeEntityDropForBSprite();
		}
	}
	
	/// <summary>
	/// Every branch is a separate if that re-reads the same table cell. Since the value can match
	/// just one constant, one sprite at most is assigned per frame. Control indices beyond the
	/// table's dimensions cause an IndexOutOfRangeException here.
	/// </summary>
	void ChangeEntityDropForBSprite (){
		// Final index 1 is what separates this display from the A one, which reads index 0 of the
		// same entry.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 0){
			entityDropForBSelector.sprite = entityDropForBNone;
		}
		// Example: a stored 2 fails this test and passes the next, so the Energy sprite is shown.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 1){
			entityDropForBSelector.sprite = entityDropForBHealth;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 2){
			entityDropForBSelector.sprite = entityDropForBEnergy;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 3){
			entityDropForBSelector.sprite = entityDropForBSuperHealth;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 4){
			entityDropForBSelector.sprite = entityDropForBExtraLife;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 5){
			entityDropForBSelector.sprite = entityDropForBDarkEnergy;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 6){
			entityDropForBSelector.sprite = entityDropForBForceShield;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 7){
			entityDropForBSelector.sprite = entityDropForBMegaShield;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 8){
			entityDropForBSelector.sprite = entityDropForBPhaseShield;
		}
		// Codes 9 through 24 follow the field order: Absorber, Fleet, ShortRange and onward to
		// Fusion.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 9){
			entityDropForBSelector.sprite = entityDropForBAbsorber;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 10){
			entityDropForBSelector.sprite = entityDropForBFleet;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 11){
			entityDropForBSelector.sprite = entityDropForBShortRange;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 12){
			entityDropForBSelector.sprite = entityDropForBAcute;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 13){
			entityDropForBSelector.sprite = entityDropForBShards;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 14){
			entityDropForBSelector.sprite = entityDropForBFlames;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 15){
			entityDropForBSelector.sprite = entityDropForBGamma;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 16){
			entityDropForBSelector.sprite = entityDropForBBlackHole;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 17){
			entityDropForBSelector.sprite = entityDropForBXenon;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 18){
			entityDropForBSelector.sprite = entityDropForBHoming;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 19){
			entityDropForBSelector.sprite = entityDropForBHydro;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 20){
			entityDropForBSelector.sprite = entityDropForBMicro;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 21){
			entityDropForBSelector.sprite = entityDropForBHyper;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 22){
			entityDropForBSelector.sprite = entityDropForBKamik;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 23){
			entityDropForBSelector.sprite = entityDropForBBursts;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 24){
			entityDropForBSelector.sprite = entityDropForBFusion;
		}
		// Codes 25 to 30 map onto the FivHund to HundThous sprites in the order listed.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 25){
			entityDropForBSelector.sprite = entityDropForBFivHund;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 26){
			entityDropForBSelector.sprite = entityDropForBFivThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 27){
			entityDropForBSelector.sprite = entityDropForBTenThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 28){
			entityDropForBSelector.sprite = entityDropForBTwfThous;
		}
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 29){
			entityDropForBSelector.sprite = entityDropForBFifThous;
		}
		// Nothing is handled above 30. Such a value, or a negative one, leaves the current sprite
		// as it was.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass,debugEntityDropControl.entitySpawnDropType,debugEntityDropControl.entitySpawnDropSpeed,3,1] == 30){
			entityDropForBSelector.sprite = entityDropForBHundThous;
		}
	}
}
