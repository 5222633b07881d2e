/*
 * Shows on this object's SpriteRenderer the sprite for one stored drop code, but only while the
 * debug entity view is active. Each frame, Update checks ScoreCount.debugEntityClass. When that
 * value is non-zero, ChangeEntityDropForCSprite reads one cell of ScoreCount.shipDrops and maps
 * its code, from 0 to 30, onto one of the sprite fields. The cell is chosen by the class, type and
 * speed held in debugEntityDropControl plus the fixed trailing indices 3 and 2. Start must run
 * before the first lookup, because it caches the renderer that every branch writes to.
 */
using UnityEngine;




public class debugEntityDropForC : MonoBehaviour 
{
/// <summary>
/// Inspector-assigned sprites, one per drop code, declared in code order: this field is code 0 and
/// each following field is the next code, up to 30 for the last. Adding a code needs both a new
/// field here and a new branch in ChangeEntityDropForCSprite, or the new value falls through every
/// test.
/// </summary>
public Sprite entityDropForCNone;
public Sprite entityDropForCHealth;
public Sprite entityDropForCEnergy;
public Sprite entityDropForCSuperHealth;
public Sprite entityDropForCExtraLife;
public Sprite entityDropForCDarkEnergy;
public Sprite entityDropForCForceShield;
public Sprite entityDropForCMegaShield;
public Sprite entityDropForCPhaseShield;
public Sprite entityDropForCAbsorber;
public Sprite entityDropForCFleet;
public Sprite entityDropForCShortRange;
public Sprite entityDropForCAcute;
public Sprite entityDropForCShards;
public Sprite entityDropForCFlames;
public Sprite entityDropForCGamma;
public Sprite entityDropForCBlackHole;
public Sprite entityDropForCXenon;
public Sprite entityDropForCHoming;
public Sprite entityDropForCHydro;
public Sprite entityDropForCMicro;
public Sprite entityDropForCHyper;
public Sprite entityDropForCKamik;
public Sprite entityDropForCBursts;
public Sprite entityDropForCFusion;
public Sprite entityDropForCFivHund;
public Sprite entityDropForCFivThous;
public Sprite entityDropForCTenThous;
public Sprite entityDropForCTwfThous;
public Sprite entityDropForCFifThous;
/// <summary>
/// The highest code with a sprite is 30; any larger stored value has no branch and leaves the
/// renderer showing whatever it showed before.
/// </summary>
public Sprite entityDropForCHundThous;




/// <summary>
/// This field is static, so a single renderer reference is shared by every instance of this class.
/// Each Start overwrites it, so with several instances all of them update whichever renderer was
/// cached last.
/// </summary>
static SpriteRenderer entityDropForCSelector;


/// <summary>
/// Caches the SpriteRenderer on the same GameObject. If there is none, GetComponent returns null
/// and the sprite access on the next line throws.
/// </summary>
void Start() 
	{
	entityDropForCSelector = GetComponent<SpriteRenderer>();
	// Only an empty renderer is given the code-0 sprite, so a sprite already set in the editor
	// stays visible until the first lookup replaces it.
	if(entityDropForCSelector.sprite == null)
		{
		entityDropForCSelector.sprite = entityDropForCNone;
		}
	}



//----------------------


void Update() 
	{
	// While debugEntityClass is 0 the lookup is skipped entirely, so the sprite freezes at its
	// last value rather than being reset to the code-0 sprite.
	if(ScoreCount.debugEntityClass != 0)
		{
		ChangeEntityDropForCSprite();
		}
	}


//-----------------------


void ChangeEntityDropForCSprite()
	{


// The cell is indexed again for every comparison. The class, type and speed values from
// debugEntityDropControl must lie within the bounds of shipDrops, otherwise the read throws.
// Example: a stored 13 matches only the Shards branch; a stored 31 or -1 matches nothing, and the
// previous sprite remains.
if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 0)
	{
	  entityDropForCSelector.sprite = entityDropForCNone;
	}

// These are separate ifs rather than else-ifs, but each compares the same cell against a distinct
// constant, so one call makes at most one assignment and the order of the blocks does not change
// the outcome.
if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 1)
	{
	  entityDropForCSelector.sprite = entityDropForCHealth;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 2)
	{
	  entityDropForCSelector.sprite = entityDropForCEnergy;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 3)
	{
	  entityDropForCSelector.sprite = entityDropForCSuperHealth;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 4)
	{
	  entityDropForCSelector.sprite = entityDropForCExtraLife;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 5)
	{
	  entityDropForCSelector.sprite = entityDropForCDarkEnergy;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 6)
	{
	  entityDropForCSelector.sprite = entityDropForCForceShield;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 7)
	{
	  entityDropForCSelector.sprite = entityDropForCMegaShield;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 8)
	{
	  entityDropForCSelector.sprite = entityDropForCPhaseShield;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 9)
	{
	  entityDropForCSelector.sprite = entityDropForCAbsorber;
	}

// From code 10 onward the mapping keeps following field declaration order; for example, 16 selects
// BlackHole and 24 selects Fusion.
if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 10)
	{
	  entityDropForCSelector.sprite = entityDropForCFleet;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 11)
	{
	  entityDropForCSelector.sprite = entityDropForCShortRange;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 12)
	{
	  entityDropForCSelector.sprite = entityDropForCAcute;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 13)
	{
	  entityDropForCSelector.sprite = entityDropForCShards;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 14)
	{
	  entityDropForCSelector.sprite = entityDropForCFlames;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 15)
	{
	  entityDropForCSelector.sprite = entityDropForCGamma;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 16)
	{
	  entityDropForCSelector.sprite = entityDropForCBlackHole;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 17)
	{
	  entityDropForCSelector.sprite = entityDropForCXenon;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 18)
	{
	  entityDropForCSelector.sprite = entityDropForCHoming;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 19)
	{
	  entityDropForCSelector.sprite = entityDropForCHydro;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 20)
	{
	  entityDropForCSelector.sprite = entityDropForCMicro;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 21)
	{
	  entityDropForCSelector.sprite = entityDropForCHyper;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 22)
	{
	  entityDropForCSelector.sprite = entityDropForCKamik;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 23)
	{
	  entityDropForCSelector.sprite = entityDropForCBursts;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 24)
	{
	  entityDropForCSelector.sprite = entityDropForCFusion;
	}

// Codes 25 to 30 select the last six sprite fields, again in declaration order.
if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 25)
	{
	  entityDropForCSelector.sprite = entityDropForCFivHund;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 26)
	{
	  entityDropForCSelector.sprite = entityDropForCFivThous;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 27)
	{
	  entityDropForCSelector.sprite = entityDropForCTenThous;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 28)
	{
	  entityDropForCSelector.sprite = entityDropForCTwfThous;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 29)
	{
	  entityDropForCSelector.sprite = entityDropForCFifThous;
	}

// This is the final case. When the method returns, the renderer holds either the matched sprite
// or, when no branch matched, the one from the previous frame.
if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 3 , 2] == 30)
	{
	  entityDropForCSelector.sprite = entityDropForCHundThous;
	}

	}
}
