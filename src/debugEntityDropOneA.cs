/*
 * Shows on this object's SpriteRenderer the sprite for the drop code stored in
 * ScoreCount.shipDrops. The cell is picked by the class, type and speed selected in
 * debugEntityDropControl, with fixed trailing indices 0 and 0. Start caches the renderer, and
 * Update then runs the lookup every frame with no debugEntityClass check, so the sprite keeps
 * tracking the selected cell even while that value is 0. Codes 0 to 30 each pick one sprite field;
 * any other value leaves the renderer unchanged.
 */
using UnityEngine;


public class debugEntityDropOneA : MonoBehaviour 
{
/// <summary>
/// One sprite per code, declared in code order: this field is code 0 and each following field is
/// the next code, up to 30. The field list and the branches in ChangeEntityDropOneASprite must be
/// kept aligned when codes are added or reordered.
/// </summary>
public Sprite entityDropOneANone;
public Sprite entityDropOneAHealth;
public Sprite entityDropOneAEnergy;
public Sprite entityDropOneASuperHealth;
public Sprite entityDropOneAExtraLife;
public Sprite entityDropOneADarkEnergy;
public Sprite entityDropOneAForceShield;
public Sprite entityDropOneAMegaShield;
public Sprite entityDropOneAPhaseShield;
public Sprite entityDropOneAAbsorber;
public Sprite entityDropOneAFleet;
public Sprite entityDropOneAShortRange;
public Sprite entityDropOneAAcute;
public Sprite entityDropOneAShards;
public Sprite entityDropOneAFlames;
public Sprite entityDropOneAGamma;
public Sprite entityDropOneABlackHole;
public Sprite entityDropOneAXenon;
public Sprite entityDropOneAHoming;
public Sprite entityDropOneAHydro;
public Sprite entityDropOneAMicro;
public Sprite entityDropOneAHyper;
public Sprite entityDropOneAKamik;
public Sprite entityDropOneABursts;
public Sprite entityDropOneAFusion;
public Sprite entityDropOneAFivHund;
public Sprite entityDropOneAFivThous;
public Sprite entityDropOneATenThous;
public Sprite entityDropOneATwfThous;
public Sprite entityDropOneAFifThous;
public Sprite entityDropOneAHundThous;



/// <summary>
/// Static, so one reference is shared by every instance of this class. Each Start replaces it, so
/// with two instances both Updates write to the renderer cached by whichever Start ran last.
/// </summary>
static SpriteRenderer entityDropOneASelector;


void Start() 
    {
    // A SpriteRenderer is needed on the same GameObject. Without one, GetComponent returns null
    // and the next line throws.
    entityDropOneASelector = GetComponent<SpriteRenderer>();
    // An existing sprite is kept; only an empty renderer starts at the code-0 sprite.
    if(entityDropOneASelector.sprite == null)
    	{
    	entityDropOneASelector.sprite = entityDropOneANone;
    	}
    }


//-----------------------


void Update() 
    {
    // Runs unconditionally every frame, unlike the ForC and rarity displays, which wait for a
    // non-zero debugEntityClass.
    ChangeEntityDropOneASprite();
    }


//----------------------


void ChangeEntityDropOneASprite()
	{


// Reads cell [class, type, speed, 0, 0] once per comparison. The three control indices must fall
// inside the bounds of shipDrops or the read throws. Example: with a stored 4, only this chain's
// fifth test matches and the ExtraLife sprite is set; with a stored 0, the None sprite is set.
if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 0)
	{
	  entityDropOneASelector.sprite = entityDropOneANone;
	}

// Each block is an independent if against a distinct constant, so one call sets at most one
// sprite, and reordering the blocks would not change the result.
if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 1)
	{
	  entityDropOneASelector.sprite = entityDropOneAHealth;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 2)
	{
	  entityDropOneASelector.sprite = entityDropOneAEnergy;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 3)
	{
	  entityDropOneASelector.sprite = entityDropOneASuperHealth;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 4)
	{
	  entityDropOneASelector.sprite = entityDropOneAExtraLife;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 5)
	{
	  entityDropOneASelector.sprite = entityDropOneADarkEnergy;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 6)
	{
	  entityDropOneASelector.sprite = entityDropOneAForceShield;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 7)
	{
	  entityDropOneASelector.sprite = entityDropOneAMegaShield;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 8)
	{
	  entityDropOneASelector.sprite = entityDropOneAPhaseShield;
	}

// From code 9 on, the mapping follows field declaration order; for example, 16 selects BlackHole
// and 24 selects Fusion.
if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 9)
	{
	  entityDropOneASelector.sprite = entityDropOneAAbsorber;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 10)
	{
	  entityDropOneASelector.sprite = entityDropOneAFleet;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 11)
	{
	  entityDropOneASelector.sprite = entityDropOneAShortRange;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 12)
	{
	  entityDropOneASelector.sprite = entityDropOneAAcute;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 13)
	{
	  entityDropOneASelector.sprite = entityDropOneAShards;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 14)
	{
	  entityDropOneASelector.sprite = entityDropOneAFlames;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 15)
	{
	  entityDropOneASelector.sprite = entityDropOneAGamma;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 16)
	{
	  entityDropOneASelector.sprite = entityDropOneABlackHole;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 17)
	{
	  entityDropOneASelector.sprite = entityDropOneAXenon;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 18)
	{
	  entityDropOneASelector.sprite = entityDropOneAHoming;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 19)
	{
	  entityDropOneASelector.sprite = entityDropOneAHydro;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 20)
	{
	  entityDropOneASelector.sprite = entityDropOneAMicro;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 21)
	{
	  entityDropOneASelector.sprite = entityDropOneAHyper;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 22)
	{
	  entityDropOneASelector.sprite = entityDropOneAKamik;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 23)
	{
	  entityDropOneASelector.sprite = entityDropOneABursts;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 24)
	{
	  entityDropOneASelector.sprite = entityDropOneAFusion;
	}

// Codes 25 to 30 select the last six sprite fields in declaration order.
if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 25)
	{
	  entityDropOneASelector.sprite = entityDropOneAFivHund;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 26)
	{
	  entityDropOneASelector.sprite = entityDropOneAFivThous;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 27)
	{
	  entityDropOneASelector.sprite = entityDropOneATenThous;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 28)
	{
	  entityDropOneASelector.sprite = entityDropOneATwfThous;
	}

if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 29)
	{
	  entityDropOneASelector.sprite = entityDropOneAFifThous;
	}

// This is the last handled code. Values above 30 or below 0 fall through every test, and the
// sprite from the previous frame stays.
if(ScoreCount.shipDrops [debugEntityDropControl.entitySpawnDropClass , debugEntityDropControl.entitySpawnDropType , debugEntityDropControl.entitySpawnDropSpeed , 0 , 0] == 30)
	{
	  entityDropOneASelector.sprite = entityDropOneAHundThous;
	}

	}
}
