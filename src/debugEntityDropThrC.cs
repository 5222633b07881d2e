/*
 * Shows on this object's SpriteRenderer the sprite matching one integer code from the static
 * ScoreCount.shipDrops table. The slot is chosen by debugEntityDropControl's class, type and speed
 * selections plus the fixed last two indices 2 and 2. Start caches the renderer and gives it the
 * code-0 sprite if it has none. Update then re-reads the code every frame while
 * ScoreCount.debugEntityClass is non-zero and swaps the sprite. Codes 0 through 24 pick the first
 * block of sprite fields, 25 through 30 the second block, and any other code leaves the current
 * sprite in place.
 */
using UnityEngine;

public class debugEntityDropThrC : MonoBehaviour
{
	/// <summary>
	/// Sprites from here to entityDropThrCFusion are assigned in the Unity inspector and answer
	/// table codes 0 to 24 in declaration order. This one, code 0, is also the fallback set in
	/// Start when the renderer begins with no sprite.
	/// </summary>
	public Sprite entityDropThrCNone;
	public Sprite entityDropThrCHealth;
	public Sprite entityDropThrCEnergy;
	public Sprite entityDropThrCSuperHealth;
	public Sprite entityDropThrCExtraLife;
	public Sprite entityDropThrCDarkEnergy;
	public Sprite entityDropThrCForceShield;
	public Sprite entityDropThrCMegaShield;
	public Sprite entityDropThrCPhaseShield;
	public Sprite entityDropThrCAbsorber;
	public Sprite entityDropThrCFleet;
	public Sprite entityDropThrCShortRange;
	public Sprite entityDropThrCAcute;
	public Sprite entityDropThrCShards;
	public Sprite entityDropThrCFlames;
	public Sprite entityDropThrCGamma;
	public Sprite entityDropThrCBlackHole;
	public Sprite entityDropThrCXenon;
	public Sprite entityDropThrCHoming;
	public Sprite entityDropThrCHydro;
	public Sprite entityDropThrCMicro;
	public Sprite entityDropThrCHyper;
	public Sprite entityDropThrCKamik;
	public Sprite entityDropThrCBursts;
	public Sprite entityDropThrCFusion;
	
	/// <summary>
	/// These six sprites answer codes 25 to 30 in declaration order; for example a stored 27
	/// selects entityDropThrCTenThous.
	/// </summary>
	public Sprite entityDropThrCFivHund;
	public Sprite entityDropThrCFivThous;
	public Sprite entityDropThrCTenThous;
	public Sprite entityDropThrCTwfThous;
	public Sprite entityDropThrCFifThous;
	public Sprite entityDropThrCHundThous;

	/// <summary>
	/// Being static, one renderer reference is shared by every instance of this component; each
	/// Start overwrites it, so every instance's Update writes to the renderer cached last.
	/// </summary>
	private static SpriteRenderer entityDropThrCSelector;
	
	void Start ()
	{
		// Needs a SpriteRenderer on the same GameObject; without one the sprite check on the next
		// line fails with an exception.
		entityDropThrCSelector = GetComponent<SpriteRenderer>();	
		// A sprite already set on the renderer, for example in the scene, is kept; only an empty
		// renderer gets the code-0 sprite.
		if(entityDropThrCSelector.sprite == null)
		{
			entityDropThrCSelector.sprite = entityDropThrCNone;
		}
	}
	/// <summary>
	/// Runs once per frame, and each run repeats the full set of table comparisons in
	/// ChangeEntityDropThrCSprite.
	/// </summary>
	void Update ()
	{
		// While debugEntityClass is 0 the refresh is skipped, so the renderer keeps the sprite it
		// showed last rather than being cleared.
		if(ScoreCount.debugEntityClass != 0)
			{
				ChangeEntityDropThrCSprite();
			}
	}

	//Change Sprite in Inspector Entity Drop Sector Change Three Class Label
	void ChangeEntityDropThrCSprite(){
		// The first three indices come from debugEntityDropControl's static selection, so changing
		// that selection changes which entry this label follows on the next frame; the trailing 2,
		// 2 are fixed for this component. The checks are separate ifs rather than else-ifs, but
		// they all read the same entry within one call, so at most one of them matches.
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 0)
		{
			entityDropThrCSelector.sprite = entityDropThrCNone;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 1)
		{
			entityDropThrCSelector.sprite = entityDropThrCHealth;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 2)
		{
			entityDropThrCSelector.sprite = entityDropThrCEnergy;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 3)
		{
			entityDropThrCSelector.sprite = entityDropThrCSuperHealth;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 4)
		{
			entityDropThrCSelector.sprite = entityDropThrCExtraLife;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 5)
		{
			entityDropThrCSelector.sprite = entityDropThrCDarkEnergy;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 6)
		{
			entityDropThrCSelector.sprite = entityDropThrCForceShield;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 7)
		{
			entityDropThrCSelector.sprite = entityDropThrCMegaShield;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 8)
		{
			entityDropThrCSelector.sprite = entityDropThrCPhaseShield;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 9)
		{
			entityDropThrCSelector.sprite = entityDropThrCAbsorber;
		}
		// Codes 10 to 24 continue the same one-to-one order as the field declarations; for example
		// a stored 14 passes only the check for 14 and shows entityDropThrCFlames.
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 10)
		{
			entityDropThrCSelector.sprite = entityDropThrCFleet;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 11)
		{
			entityDropThrCSelector.sprite = entityDropThrCShortRange;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 12)
		{
			entityDropThrCSelector.sprite = entityDropThrCAcute;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 13)
		{
			entityDropThrCSelector.sprite = entityDropThrCShards;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 14)
		{
			entityDropThrCSelector.sprite = entityDropThrCFlames;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 15)
		{
			entityDropThrCSelector.sprite = entityDropThrCGamma;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 16)
		{
			entityDropThrCSelector.sprite = entityDropThrCBlackHole;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 17)
		{
			entityDropThrCSelector.sprite = entityDropThrCXenon;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 18)
		{
			entityDropThrCSelector.sprite = entityDropThrCHoming;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 19)
		{
			entityDropThrCSelector.sprite = entityDropThrCHydro;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 20)
		{
			entityDropThrCSelector.sprite = entityDropThrCMicro;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 21)
		{
			entityDropThrCSelector.sprite = entityDropThrCHyper;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 22)
		{
			entityDropThrCSelector.sprite = entityDropThrCKamik;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 23)
		{
			entityDropThrCSelector.sprite = entityDropThrCBursts;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 24)
		{
			entityDropThrCSelector.sprite = entityDropThrCFusion;
		}

	
		// The second sprite group starts here: a stored 25 shows entityDropThrCFivHund, and each
		// following code up to 30 moves one field down that group.
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 25)
		{
			entityDropThrCSelector.sprite = entityDropThrCFivHund;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 26)
		{
			entityDropThrCSelector.sprite = entityDropThrCFivThous;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 27)
		{
			entityDropThrCSelector.sprite = entityDropThrCTenThous;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 28)
		{
			entityDropThrCSelector.sprite = entityDropThrCTwfThous;
		}
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 29)
		{
			entityDropThrCSelector.sprite = entityDropThrCFifThous;
		}
		// This is the last code handled; anything above 30, or negative, matches no check, so the
		// sprite from the previous frame stays on screen.
		if(ScoreCount.shipDrops[debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 2, 2] == 30)
		{
			entityDropThrCSelector.sprite = entityDropThrCHundThous;
		}


	}
}
