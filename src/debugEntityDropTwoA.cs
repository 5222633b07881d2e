/*
 * Keeps this object's SpriteRenderer showing the sprite for one code stored in
 * ScoreCount.shipDrops, at the entry picked by debugEntityDropControl's class, type and speed
 * selections with the fixed trailing indices 1 and 0. Start caches the renderer and puts the
 * code-0 sprite on it only if it is empty. Each later frame, while ScoreCount.debugEntityClass is
 * not 0, the code is compared against every value from 0 to 30 and the matching sprite is
 * assigned. Codes outside that range change nothing.
 */
using UnityEngine;

public class debugEntityDropTwoA : MonoBehaviour
{
	/// <summary>
	/// Inspector-assigned sprites from here to entityDropTwoAFusion stand for codes 0 to 24 in the
	/// order declared. This first one also fills an empty renderer in Start.
	/// </summary>
	public Sprite entityDropTwoANone;
	public Sprite entityDropTwoAHealth;
	public Sprite entityDropTwoAEnergy;
	public Sprite entityDropTwoASuperHealth;
	public Sprite entityDropTwoAExtraLife;
	public Sprite entityDropTwoADarkEnergy;
	public Sprite entityDropTwoAForceShield;
	public Sprite entityDropTwoAMegaShield;
	public Sprite entityDropTwoAPhaseShield;
	public Sprite entityDropTwoAAbsorber;
	public Sprite entityDropTwoAFleet;
	public Sprite entityDropTwoAShortRange;
	public Sprite entityDropTwoAAcute;
	public Sprite entityDropTwoAShards;
	public Sprite entityDropTwoAFlames;
	public Sprite entityDropTwoAGamma;
	public Sprite entityDropTwoABlackHole;
	public Sprite entityDropTwoAXenon;
	public Sprite entityDropTwoAHoming;
	public Sprite entityDropTwoAHydro;
	public Sprite entityDropTwoAMicro;
	public Sprite entityDropTwoAHyper;
	public Sprite entityDropTwoAKamik;
	public Sprite entityDropTwoABursts;
	public Sprite entityDropTwoAFusion;
	
	/// <summary>
	/// Second group, codes 25 to 30 in order; for example a stored 29 shows entityDropTwoAFifThous.
	/// </summary>
	public Sprite entityDropTwoAFivHund;
	public Sprite entityDropTwoAFivThous;
	public Sprite entityDropTwoATenThous;
	public Sprite entityDropTwoATwfThous;
	public Sprite entityDropTwoAFifThous;
	public Sprite entityDropTwoAHundThous;

	/// <summary>
	/// Static, so the reference is shared across all instances of this component: the renderer
	/// cached by the most recent Start is the one every instance updates.
	/// </summary>
	private static SpriteRenderer entityDropTwoASelector;
	
	void Start ()
	{
		// A SpriteRenderer must be on this GameObject, or the sprite check on the next line
		// throws.
		entityDropTwoASelector = GetComponent<SpriteRenderer>();	
		// An existing sprite on the renderer survives startup; only a renderer with no sprite
		// receives the code-0 one.
		if(entityDropTwoASelector.sprite == null)
		{
			entityDropTwoASelector.sprite = entityDropTwoANone;
		}
	}
	/// <summary>
	/// Called every frame; the lookup below is repeated in full each time the guard allows it.
	/// </summary>
	void Update ()
	{
		// When debugEntityClass is 0 nothing is reassigned, and the last shown sprite remains.
		if(ScoreCount.debugEntityClass != 0)
			{
				ChangeEntityDropTwoASprite();
			}
	}

	//Change Sprite in Inspector Entity Drop Sector Change One Class "0" Label
	void ChangeEntityDropTwoASprite()
	{
		// The indices before 1, 0 are the static selections held by debugEntityDropControl, so
		// this label follows them without any call from that class. The checks are independent ifs
		// over the same stored value, so at most one of them assigns the sprite per call.
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 0)
		{
			entityDropTwoASelector.sprite = entityDropTwoANone;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 1)
		{
			entityDropTwoASelector.sprite = entityDropTwoAHealth;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 2)
		{
			entityDropTwoASelector.sprite = entityDropTwoAEnergy;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 3)
		{
			entityDropTwoASelector.sprite = entityDropTwoASuperHealth;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 4)
		{
			entityDropTwoASelector.sprite = entityDropTwoAExtraLife;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 5)
		{
			entityDropTwoASelector.sprite = entityDropTwoADarkEnergy;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 6)
		{
			entityDropTwoASelector.sprite = entityDropTwoAForceShield;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 7)
		{
			entityDropTwoASelector.sprite = entityDropTwoAMegaShield;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 8)
		{
			entityDropTwoASelector.sprite = entityDropTwoAPhaseShield;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 9)
		{
			entityDropTwoASelector.sprite = entityDropTwoAAbsorber;
		}
		// Order keeps matching the field declarations one for one; a stored 20, for example, fails
		// every other check and shows entityDropTwoAMicro.
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 10)
		{
			entityDropTwoASelector.sprite = entityDropTwoAFleet;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 11)
		{
			entityDropTwoASelector.sprite = entityDropTwoAShortRange;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 12)
		{
			entityDropTwoASelector.sprite = entityDropTwoAAcute;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 13)
		{
			entityDropTwoASelector.sprite = entityDropTwoAShards;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 14)
		{
			entityDropTwoASelector.sprite = entityDropTwoAFlames;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 15)
		{
			entityDropTwoASelector.sprite = entityDropTwoAGamma;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 16)
		{
			entityDropTwoASelector.sprite = entityDropTwoABlackHole;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 17)
		{
			entityDropTwoASelector.sprite = entityDropTwoAXenon;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 18)
		{
			entityDropTwoASelector.sprite = entityDropTwoAHoming;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 19)
		{
			entityDropTwoASelector.sprite = entityDropTwoAHydro;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 20)
		{
			entityDropTwoASelector.sprite = entityDropTwoAMicro;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 21)
		{
			entityDropTwoASelector.sprite = entityDropTwoAHyper;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 22)
		{
			entityDropTwoASelector.sprite = entityDropTwoAKamik;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 23)
		{
			entityDropTwoASelector.sprite = entityDropTwoABursts;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 24)
		{
			entityDropTwoASelector.sprite = entityDropTwoAFusion;
		}


		// From 25 the codes map into the second sprite group: 25 gives entityDropTwoAFivHund, 26
		// gives entityDropTwoAFivThous, and so on up to 30.
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 25)
		{
			entityDropTwoASelector.sprite = entityDropTwoAFivHund;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 26)
		{
			entityDropTwoASelector.sprite = entityDropTwoAFivThous;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 27)
		{
			entityDropTwoASelector.sprite = entityDropTwoATenThous;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 28)
		{
			entityDropTwoASelector.sprite = entityDropTwoATwfThous;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 29)
		{
			entityDropTwoASelector.sprite = entityDropTwoAFifThous;
		}
		// Final handled code; a value of 31 or more, or below 0, reaches no assignment, so the
		// sprite from the previous frame is kept.
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 1, 0] == 30)
		{
			entityDropTwoASelector.sprite = entityDropTwoAHundThous;
		}


	}
}
