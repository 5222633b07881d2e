/*
 * Shows one icon on this object's SpriteRenderer, picked from thirty-one Inspector-assigned
 * sprites by the value at trailing indices 0 and 2 of the ScoreCount.shipDrops cell selected
 * through debugEntityDropControl's static class, type and speed. Start caches the renderer and
 * puts the code-0 sprite on it if it is empty. Update runs the selector every frame while
 * ScoreCount.debugEntityClass is non-zero, so the icon follows changes to those static indices or
 * to the table one frame later.
 */
using UnityEngine;

public class debugEntityDropOneC : MonoBehaviour {

	/// <summary>
	/// Field order is code order: a stored 0 picks this sprite, 1 picks entityDropOneCHealth, and
	/// so on up to 30 for entityDropOneCHundThous. An unassigned field clears the renderer when its
	/// code comes up.
	/// </summary>
	public Sprite entityDropOneCNone;
    public Sprite entityDropOneCHealth;
    public Sprite entityDropOneCEnergy;
    public Sprite entityDropOneCSuperHealth;
	public Sprite entityDropOneCExtraLife;
    public Sprite entityDropOneCDarkEnergy;
    public Sprite entityDropOneCForceShield;
    public Sprite entityDropOneCMegaShield;
    public Sprite entityDropOneCPhaseShield;
    public Sprite entityDropOneCAbsorber;
	public Sprite entityDropOneCFleet;
    public Sprite entityDropOneCShortRange;
    public Sprite entityDropOneCAcute;
    public Sprite entityDropOneCShards;
    public Sprite entityDropOneCFlames;
    public Sprite entityDropOneCGamma;
	public Sprite entityDropOneCBlackHole;
    public Sprite entityDropOneCXenon;
    public Sprite entityDropOneCHoming;
    public Sprite entityDropOneCHydro;
    public Sprite entityDropOneCMicro;
    public Sprite entityDropOneCHyper;
    public Sprite entityDropOneCKamik;
    public Sprite entityDropOneCBursts;
    public Sprite entityDropOneCFusion;
    public Sprite entityDropOneCFivHund;
    public Sprite entityDropOneCFivThous;
    public Sprite entityDropOneCTenThous;
    public Sprite entityDropOneCTwfThous;
    public Sprite entityDropOneCFifThous;
    public Sprite entityDropOneCHundThous;

	/// <summary>
	/// Static and therefore shared by every instance of this class. The most recent Start decides
	/// which object's renderer all instances update.
	/// </summary>
	static SpriteRenderer entityDropOneCSelector;

	// Use this for initialization
	void Start  () {
		// A missing SpriteRenderer makes this null, and the null check below would then throw, so
		// the object must carry one.
		entityDropOneCSelector = GetComponent <SpriteRenderer> ();
		// Leaves a sprite already placed on the renderer in the editor untouched. That sprite is
		// only replaced once the selector runs.
		if(entityDropOneCSelector.sprite == null)
			entityDropOneCSelector.sprite = entityDropOneCNone;
	}
	
	// Update is called once per frame
	void Update  () {
		// A zero debugEntityClass freezes the icon at its last sprite. Any other value re-runs the
		// full lookup each frame.
		if(ScoreCount.debugEntityClass != 0)
			ChangeEntityDropOneCSprite();
    }

	/// <summary>
	/// Each if stands alone, so a call can read the same cell up to thirty-one times. Since the
	/// value cannot change between checks, no more than one assignment happens per call. Codes
	/// below 0 or above 30 leave the sprite as it was. Any of the three control indices out of
	/// range for shipDrops raises IndexOutOfRangeException on the first read.
	/// </summary>
	void ChangeEntityDropOneCSprite () {
		// The final index is 2 here, against 1 and 3 in the sibling components. Example: with
		// class 0, type 3, speed 1 and shipDrops[0,3,1,0,2] equal to 6, only the test for 6
		// matches, so entityDropOneCForceShield is shown.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
			 	 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 0)
			entityDropOneCSelector.sprite = entityDropOneCNone;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
				 	 			 debugEntityDropControl.entitySpawnDropType, 
				 	 			 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 1)
			entityDropOneCSelector.sprite = entityDropOneCHealth;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 2)
			entityDropOneCSelector.sprite = entityDropOneCEnergy;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 3)
			entityDropOneCSelector.sprite = entityDropOneCSuperHealth;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 4)
			entityDropOneCSelector.sprite = entityDropOneCExtraLife;

		// Every test repeats the full five-index lookup from the static control fields. Moving the
		// indices into locals would not change the result, because nothing between the tests
		// modifies them.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	  debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 5)
			entityDropOneCSelector.sprite = entityDropOneCDarkEnergy;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 6)
			entityDropOneCSelector.sprite = entityDropOneCForceShield;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 7)
			entityDropOneCSelector.sprite = entityDropOneCMegaShield;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 8)
			entityDropOneCSelector.sprite = entityDropOneCPhaseShield;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 9)
			entityDropOneCSelector.sprite = entityDropOneCAbsorber;

		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 10)
			entityDropOneCSelector.sprite = entityDropOneCFleet;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 11)
			entityDropOneCSelector.sprite = entityDropOneCShortRange;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 12)
			entityDropOneCSelector.sprite = entityDropOneCAcute;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	  debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 13)
			entityDropOneCSelector.sprite = entityDropOneCShards;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 14)
			entityDropOneCSelector.sprite = entityDropOneCFlames;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 15)
			entityDropOneCSelector.sprite = entityDropOneCGamma;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 16)
			entityDropOneCSelector.sprite = entityDropOneCBlackHole;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 17)
			entityDropOneCSelector.sprite = entityDropOneCXenon;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 18)
			entityDropOneCSelector.sprite = entityDropOneCHoming;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 19)
			entityDropOneCSelector.sprite = entityDropOneCHydro;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 20)
			entityDropOneCSelector.sprite = entityDropOneCMicro;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 21)
			entityDropOneCSelector.sprite = entityDropOneCHyper;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 22)
			entityDropOneCSelector.sprite = entityDropOneCKamik;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 23)
			entityDropOneCSelector.sprite = entityDropOneCBursts;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 24)
			entityDropOneCSelector.sprite = entityDropOneCFusion;
		// The last six codes, 25 to 30, map onto the last six fields in declaration order. A new
		// code needs a new field and a new test numbered to match its position.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 25)
			entityDropOneCSelector.sprite = entityDropOneCFivHund;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 26)
			entityDropOneCSelector.sprite = entityDropOneCFivThous;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 27)
			entityDropOneCSelector.sprite = entityDropOneCTenThous;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 28)
			entityDropOneCSelector.sprite = entityDropOneCTwfThous;
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 29)
			entityDropOneCSelector.sprite = entityDropOneCFifThous;
		// Because assignments run in sequence, a duplicated test number would let the later branch
		// override the earlier one.
		if (ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, 
							 	 debugEntityDropControl.entitySpawnDropType, 
							 	 debugEntityDropControl.entitySpawnDropSpeed, 0, 2] == 30)
			entityDropOneCSelector.sprite = entityDropOneCHundThous;
	}
}
