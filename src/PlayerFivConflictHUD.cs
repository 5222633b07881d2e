/*
 * Keeps one competitor's on-screen HUD in step with shared static game state. Start looks up child
 * SpriteRenderers by their position in the hierarchy and sets their first sprites. Update then
 * repeats the same mapping every frame: a tag from conflictModeCount row 4, lives, health and
 * energy blocks, the current weapon icon, a two-digit weapon counter and two shield icons. It also
 * moves the whole HUD to a screen edge and a vertical slot. The renderer references cached in
 * Start are reused by Update, and the object destroys itself once its row reports column 0 as zero
 * during conflict mode.
 */
using UnityEngine;

public class PlayerFivConflictHUD : MonoBehaviour
{
	/// <summary>
	/// Filled once in Start from GetComponentsInChildren, so element 0 is this object's own
	/// Transform and children follow in hierarchy order; every fixed index used below (1–3, 5–14,
	/// 16–26, 28–31) depends on that child layout staying unchanged.
	/// </summary>
	Transform[] playerConflictHUDGroup;
	
	/// <summary>
	/// Index into ScoreCount.PlayerFivWeaponBool and PlayerFivWeaponCount, set to the last index
	/// whose flag is true; it stays at its default 0 until some flag is found set.
	/// </summary>
	private int cPlFivPUTensValueSelect;
	/// <summary>
	/// Holds the tens part as a multiple of ten (e.g. 30, not 3), which is why the tens sprite
	/// checks compare against 0, 10 … 90.
	/// </summary>
	private int cPlFivPUTensValue;
	private int cPlFivPUOnesValue;
	
	/// <summary>
	/// Screen size, re-read every frame so the edge anchoring in Update follows window resizes.
	/// </summary>
	private float windowH;
	private float windowW;
	
	/// <summary>
	/// posY and posZ start from the object's placed position; posX has no value until Update
	/// matches column 0 of row 4 to 1 or 2.
	/// </summary>
	private float posZ;
	private float posY;
	private float posX;
	
	/// <summary>
	/// Static, so a single set of renderer references is shared by every instance of this
	/// component, and whichever instance runs Start last owns them.
	/// </summary>
	private static SpriteRenderer PlFivPUTP;
	
	/// <summary>
	/// Tag sprite pairs for renderers 1 and 2; which pair is shown depends on columns 1 and 0 of
	/// conflictModeCount.cyloPlayerCount row 4.
	/// </summary>
	public Sprite PlFivCTagPW;
	public Sprite PlFivCTagPY;
	public Sprite PlFivCTagPB;
	public Sprite PlFivCTagPG;	
	
	private static SpriteRenderer PlFivPUTN;
	
	public Sprite PlFivCTagNW;
	public Sprite PlFivCTagNY;
	public Sprite PlFivCTagNB;
	public Sprite PlFivCTagNG;	
	private static SpriteRenderer PlFivPULC;
	
	/// <summary>
	/// Digit sprites shared by the lives display and both counter digits; PlFivCNTen is used only
	/// by lives, for any count above nine.
	/// </summary>
	public Sprite PlFivCNZer;
	public Sprite PlFivCNOne;
	public Sprite PlFivCNTwo;
	public Sprite PlFivCNThr;
	public Sprite PlFivCNFor;
	public Sprite PlFivCNFiv;
	public Sprite PlFivCNSix;
	public Sprite PlFivCNSev;
	public Sprite PlFivCNEig;
	public Sprite PlFivCNNin;
	public Sprite PlFivCNTen;
	
	/// <summary>
	/// Blank sprite assigned to empty health, energy and shield slots.
	/// </summary>
	public Sprite PlFivNone;
	
	/// <summary>
	/// Ten health block renderers, taken from children 5 through 14 in order.
	/// </summary>
	private static SpriteRenderer PlFivPUHBOne;
	private static SpriteRenderer PlFivPUHBTwo;
	private static SpriteRenderer PlFivPUHBThr;
	private static SpriteRenderer PlFivPUHBFor;
	private static SpriteRenderer PlFivPUHBFiv;
	private static SpriteRenderer PlFivPUHBSix;
	private static SpriteRenderer PlFivPUHBSev;
	private static SpriteRenderer PlFivPUHBEig;
	private static SpriteRenderer PlFivPUHBNin;
	private static SpriteRenderer PlFivPUHBTen;

	public Sprite PlFivHealthBlock;
	
	/// <summary>
	/// Ten energy block renderers, taken from children 16 through 25 in order.
	/// </summary>
	private static SpriteRenderer PlFivPUEBOne;
	private static SpriteRenderer PlFivPUEBTwo;
	private static SpriteRenderer PlFivPUEBThr;
	private static SpriteRenderer PlFivPUEBFor;
	private static SpriteRenderer PlFivPUEBFiv;
	private static SpriteRenderer PlFivPUEBSix;
	private static SpriteRenderer PlFivPUEBSev;
	private static SpriteRenderer PlFivPUEBEig;
	private static SpriteRenderer PlFivPUEBNin;
	private static SpriteRenderer PlFivPUEBTen;
	
	public Sprite PlFivEnergyBlock;
	
	private static SpriteRenderer PlFivPUFS;
	public Sprite PlFivPUForceShield;
	
	private static SpriteRenderer PlFivPUMS;
	public Sprite PlFivPUMegaShield;
	
	private static SpriteRenderer PlFivPUAS;
	public Sprite PlFivPUAbsorberShield;
	public Sprite PlFivPUPhaseShield;

	/// <summary>
	/// Weapon icon (child 3) plus the counter's tens digit (child 28) and ones digit (child 29).
	/// </summary>
	private static SpriteRenderer PlFivPU;
	private static SpriteRenderer PlFivPUCT;
	private static SpriteRenderer PlFivPUCO;
	
	public Sprite PlFivPUShortRange;
	public Sprite PlFivPUAcute;
	public Sprite PlFivPUShards;
	public Sprite PlFivPUFlames;
	public Sprite PlFivPUGamma;
	public Sprite PlFivPUBlackHole;
	public Sprite PlFivPUXenon;
	public Sprite PlFivPUHoming;
	public Sprite PlFivPUHydro;
	public Sprite PlFivPUMicro;
	public Sprite PlFivPUHyper;
	public Sprite PlFivPUKamik;
	public Sprite PlFivPUBursts;
	public Sprite PlFivPUFusion;
	
	/// <summary>
	/// Runs once before the first Update, caching every renderer that Update writes to and applying
	/// the first sprites, so the HUD is correct on its first visible frame.
	/// </summary>
	void Start()
	{
		//MOVE HUD
		windowW = Screen.width;
		windowH = Screen.height;
		
		posY	= transform.position.y;
		posZ 	= transform.position.z;
		
		
		// Without the includeInactive argument Unity skips inactive children, so a disabled child
		// would shift every later index.
		playerConflictHUDGroup = GetComponentsInChildren<Transform>();
		
		PlFivPUTP = playerConflictHUDGroup[1].GetComponent<SpriteRenderer>();
		PlFivPUTN = playerConflictHUDGroup[2].GetComponent<SpriteRenderer>();
		
		// Tag choice: value 1 gives the W pair and 2 gives the Y pair; 3 is split by column 0,
		// which gives G for 1 and B for 2. Any other value leaves the sprites unchanged.
		if (conflictModeCount.cyloPlayerCount[4,1] == 1)
		{
			PlFivPUTP.sprite = PlFivCTagPW;
			PlFivPUTN.sprite = PlFivCTagNW;
		}
		
		if (conflictModeCount.cyloPlayerCount[4,1] == 2)
		{
			PlFivPUTP.sprite = PlFivCTagPY;
			PlFivPUTN.sprite = PlFivCTagNY;
		}
		
		if (conflictModeCount.cyloPlayerCount[4,1] == 3
		&&	conflictModeCount.cyloPlayerCount[4,0] == 1)
		{
			PlFivPUTP.sprite = PlFivCTagPG;
			PlFivPUTN.sprite = PlFivCTagNG;
		}
		
		if (conflictModeCount.cyloPlayerCount[4,1] == 3
		&&	conflictModeCount.cyloPlayerCount[4,0] == 2)
		{
			PlFivPUTP.sprite = PlFivCTagPB;
			PlFivPUTN.sprite = PlFivCTagNB;
		}
		
		// Child 26 shows lives as one digit sprite.
		PlFivPULC = playerConflictHUDGroup[26].GetComponent<SpriteRenderer>();
		
		// Zero or negative lives show the zero digit; 1–9 map to their digits, and any value above
		// nine shows PlFivCNTen.
		if (ScoreCount.PlayerFivLives < 1)
		{
			PlFivPULC.sprite = PlFivCNZer;
		}
		
		if (ScoreCount.PlayerFivLives == 1)
		{
			PlFivPULC.sprite = PlFivCNOne;
		}
		
		if (ScoreCount.PlayerFivLives == 2)
		{
			PlFivPULC.sprite = PlFivCNTwo;
		}
		
		if (ScoreCount.PlayerFivLives == 3)
		{
			PlFivPULC.sprite = PlFivCNThr;
		}
		
		if (ScoreCount.PlayerFivLives == 4)
		{
			PlFivPULC.sprite = PlFivCNFor;
		}
		
		if (ScoreCount.PlayerFivLives == 5)
		{
			PlFivPULC.sprite = PlFivCNFiv;
		}
		
		if (ScoreCount.PlayerFivLives == 6)
		{
			PlFivPULC.sprite = PlFivCNSix;
		}
		
		if (ScoreCount.PlayerFivLives == 7)
		{
			PlFivPULC.sprite = PlFivCNSev;
		}
		
		if (ScoreCount.PlayerFivLives == 8)
		{
			PlFivPULC.sprite = PlFivCNEig;
		}
		
		if (ScoreCount.PlayerFivLives == 9)
		{
			PlFivPULC.sprite = PlFivCNNin;
		}
		
		if (ScoreCount.PlayerFivLives > 9)
		{
			PlFivPULC.sprite = PlFivCNTen;
		}
		
		// Health block k (1 to 9) is filled only when health is strictly above 10·k. Health 45,
		// for example, fills blocks 1–4 and blanks 5–10, and health exactly 10 fills none.
		PlFivPUHBOne = playerConflictHUDGroup[5].GetComponent<SpriteRenderer>();
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 10f)
		{
			PlFivPUHBOne.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 10f)
		{
			PlFivPUHBOne.sprite = PlFivHealthBlock;
		}
		
		PlFivPUHBTwo = playerConflictHUDGroup[6].GetComponent<SpriteRenderer>();
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 20f)
		{
			PlFivPUHBTwo.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 20f)
		{
			PlFivPUHBTwo.sprite = PlFivHealthBlock;
		}
		
		PlFivPUHBThr = playerConflictHUDGroup[7].GetComponent<SpriteRenderer>();
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 30f)
		{
			PlFivPUHBThr.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 30f)
		{
			PlFivPUHBThr.sprite = PlFivHealthBlock;
		}
		
		PlFivPUHBFor = playerConflictHUDGroup[8].GetComponent<SpriteRenderer>();
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 40f)
		{
			PlFivPUHBFor.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 40f)
		{
			PlFivPUHBFor.sprite = PlFivHealthBlock;
		}
		
		PlFivPUHBFiv = playerConflictHUDGroup[9].GetComponent<SpriteRenderer>();
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 50f)
		{
			PlFivPUHBFiv.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 50f)
		{
			PlFivPUHBFiv.sprite = PlFivHealthBlock;
		}
		
		PlFivPUHBSix = playerConflictHUDGroup[10].GetComponent<SpriteRenderer>();
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 60f)
		{
			PlFivPUHBSix.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 60f)
		{
			PlFivPUHBSix.sprite = PlFivHealthBlock;
		}
		
		PlFivPUHBSev = playerConflictHUDGroup[11].GetComponent<SpriteRenderer>();
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 70f)
		{
			PlFivPUHBSev.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 70f)
		{
			PlFivPUHBSev.sprite = PlFivHealthBlock;
		}
		
		PlFivPUHBEig = playerConflictHUDGroup[12].GetComponent<SpriteRenderer>();
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 80f)
		{
			PlFivPUHBEig.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 80f)
		{
			PlFivPUHBEig.sprite = PlFivHealthBlock;
		}
		
		PlFivPUHBNin = playerConflictHUDGroup[13].GetComponent<SpriteRenderer>();
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 90f)
		{
			PlFivPUHBNin.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 90f)
		{
			PlFivPUHBNin.sprite = PlFivHealthBlock;
		}
		
		PlFivPUHBTen = playerConflictHUDGroup[14].GetComponent<SpriteRenderer>();
		
		if (conflictModeCount.cyloPlayerHealth[4] < 100f)
		{
			PlFivPUHBTen.sprite = PlFivNone;
		}
		
		// Block ten needs health to equal exactly 100f. Health 99.5 blanks it; a value above 100
		// matches neither branch, so the block keeps whatever sprite it had.
		if (conflictModeCount.cyloPlayerHealth[4] == 100f)
		{
			PlFivPUHBTen.sprite = PlFivHealthBlock;
		}
		
		// Energy blocks follow the same rule as health: block k is filled only when energy is
		// strictly above 10·k.
		PlFivPUEBOne = playerConflictHUDGroup[16].GetComponent<SpriteRenderer>();
		
		if (ScoreCount.PlayerFivEnergy <= 10f)
		{
			PlFivPUEBOne.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 10f)
		{
			PlFivPUEBOne.sprite = PlFivEnergyBlock;
		}
		
		PlFivPUEBTwo = playerConflictHUDGroup[17].GetComponent<SpriteRenderer>();
		
		if (ScoreCount.PlayerFivEnergy <= 20f)
		{
			PlFivPUEBTwo.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 20f)
		{
			PlFivPUEBTwo.sprite = PlFivEnergyBlock;
		}
		
		PlFivPUEBThr = playerConflictHUDGroup[18].GetComponent<SpriteRenderer>();
		
		if (ScoreCount.PlayerFivEnergy <= 30f)
		{
			PlFivPUEBThr.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 30f)
		{
			PlFivPUEBThr.sprite = PlFivEnergyBlock;
		}
		
		PlFivPUEBFor = playerConflictHUDGroup[19].GetComponent<SpriteRenderer>();
		
		if (ScoreCount.PlayerFivEnergy <= 40f)
		{
			PlFivPUEBFor.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 40f)
		{
			PlFivPUEBFor.sprite = PlFivEnergyBlock;
		}
		
		PlFivPUEBFiv = playerConflictHUDGroup[20].GetComponent<SpriteRenderer>();
		
		if (ScoreCount.PlayerFivEnergy <= 50f)
		{
			PlFivPUEBFiv.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 50f)
		{
			PlFivPUEBFiv.sprite = PlFivEnergyBlock;
		}
		
		PlFivPUEBSix = playerConflictHUDGroup[21].GetComponent<SpriteRenderer>();
		
		if (ScoreCount.PlayerFivEnergy <= 60f)
		{
			PlFivPUEBSix.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 60f)
		{
			PlFivPUEBSix.sprite = PlFivEnergyBlock;
		}
		
		PlFivPUEBSev = playerConflictHUDGroup[22].GetComponent<SpriteRenderer>();
		
		if (ScoreCount.PlayerFivEnergy <= 70f)
		{
			PlFivPUEBSev.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 70f)
		{
			PlFivPUEBSev.sprite = PlFivEnergyBlock;
		}
		
		PlFivPUEBEig = playerConflictHUDGroup[23].GetComponent<SpriteRenderer>();
		
		if (ScoreCount.PlayerFivEnergy <= 80f)
		{
			PlFivPUEBEig.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 80f)
		{
			PlFivPUEBEig.sprite = PlFivEnergyBlock;
		}
		
		PlFivPUEBNin = playerConflictHUDGroup[24].GetComponent<SpriteRenderer>();
		
		if (ScoreCount.PlayerFivEnergy <= 90f)
		{
			PlFivPUEBNin.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 90f)
		{
			PlFivPUEBNin.sprite = PlFivEnergyBlock;
		}
		
		PlFivPUEBTen = playerConflictHUDGroup[25].GetComponent<SpriteRenderer>();
		
		// At exactly 100 both this test and the next one pass; the second runs later and wins, so
		// the block ends up filled, the same result Update reaches with its < 100 test.
		if (ScoreCount.PlayerFivEnergy <= 100f)
		{
			PlFivPUEBTen.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy == 100f)
		{
			PlFivPUEBTen.sprite = PlFivEnergyBlock;
		}
		
		// The flags are tested in index order, so when several are set the highest index decides
		// the icon; with none set the icon keeps its previous sprite.
		PlFivPU = playerConflictHUDGroup[3].GetComponent<SpriteRenderer>();
		
		if (ScoreCount.PlayerFivWeaponBool[0])
		{
			PlFivPU.sprite = PlFivPUShortRange;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[1])
		{
			PlFivPU.sprite = PlFivPUAcute;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[2])
		{
			PlFivPU.sprite = PlFivPUShards;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[3])
		{
			PlFivPU.sprite = PlFivPUFlames;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[4])
		{
			PlFivPU.sprite = PlFivPUGamma;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[5])
		{
			PlFivPU.sprite = PlFivPUBlackHole;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[6])
		{
			PlFivPU.sprite = PlFivPUXenon;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[7])
		{
			PlFivPU.sprite = PlFivPUHoming;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[8])
		{
			PlFivPU.sprite = PlFivPUHydro;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[9])
		{
			PlFivPU.sprite = PlFivPUMicro;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[10])
		{
			PlFivPU.sprite = PlFivPUHyper;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[11])
		{
			PlFivPU.sprite = PlFivPUKamik;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[12])
		{
			PlFivPU.sprite = PlFivPUBursts;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[13])
		{
			PlFivPU.sprite = PlFivPUFusion;
		}
		
		PlFivPUCT = playerConflictHUDGroup[28].GetComponent<SpriteRenderer>();
		
		// Picks the last set flag and splits its count into digits; if no flag is set, both digit
		// fields keep their default 0 and the counter reads 00.
		for (int x=0; x<ScoreCount.PlayerFivWeaponBool.Length; x++)
		{
			if (ScoreCount.PlayerFivWeaponBool[x])
			{
				cPlFivPUTensValueSelect = x;
				cPlFivPUOnesValue = ScoreCount.PlayerFivWeaponCount[cPlFivPUTensValueSelect] % 10;
				// For a count of 137: ones = 7, then 137 % 100 = 37, minus 7 gives 30, so the
				// counter shows 3 and 7. Counts of 100 or more therefore show only their last two
				// digits.
				cPlFivPUTensValue = (ScoreCount.PlayerFivWeaponCount[cPlFivPUTensValueSelect] % 100) - cPlFivPUOnesValue;
			}
		}
		
		PlFivPUCO = playerConflictHUDGroup[29].GetComponent<SpriteRenderer>();
		
		// Only exact multiples of ten up to 90 match. In C# a negative count keeps its sign under
		// %, so ones falls below zero, matches no ones sprite, and that digit keeps its old
		// sprite.
		if (cPlFivPUTensValue == 0)
		{
			PlFivPUCT.sprite = PlFivCNZer;
		}
		
		if (cPlFivPUTensValue == 10)
		{
			PlFivPUCT.sprite = PlFivCNOne;
		}
		
		if (cPlFivPUTensValue == 20)
		{
			PlFivPUCT.sprite = PlFivCNTwo;
		}
		
		if (cPlFivPUTensValue == 30)
		{
			PlFivPUCT.sprite = PlFivCNThr;
		}
		
		if (cPlFivPUTensValue == 40)
		{
			PlFivPUCT.sprite = PlFivCNFor;
		}
		
		if (cPlFivPUTensValue == 50)
		{
			PlFivPUCT.sprite = PlFivCNFiv;
		}
		
		if (cPlFivPUTensValue == 60)
		{
			PlFivPUCT.sprite = PlFivCNSix;
		}
		
		if (cPlFivPUTensValue == 70)
		{
			PlFivPUCT.sprite = PlFivCNSev;
		}
		
		if (cPlFivPUTensValue == 80)
		{
			PlFivPUCT.sprite = PlFivCNEig;
		}
		
		if (cPlFivPUTensValue == 90)
		{
			PlFivPUCT.sprite = PlFivCNNin;
		}
		
		if (cPlFivPUOnesValue == 0)
		{
			PlFivPUCO.sprite = PlFivCNZer;
		}
		
		if (cPlFivPUOnesValue == 1)
		{
			PlFivPUCO.sprite = PlFivCNOne;
		}
		
		if (cPlFivPUOnesValue == 2)
		{
			PlFivPUCO.sprite = PlFivCNTwo;
		}
		
		if (cPlFivPUOnesValue == 3)
		{
			PlFivPUCO.sprite = PlFivCNThr;
		}
		
		if (cPlFivPUOnesValue == 4)
		{
			PlFivPUCO.sprite = PlFivCNFor;
		}
		
		if (cPlFivPUOnesValue == 5)
		{
			PlFivPUCO.sprite = PlFivCNFiv;
		}
		
		if (cPlFivPUOnesValue == 6)
		{
			PlFivPUCO.sprite = PlFivCNSix;
		}
		
		if (cPlFivPUOnesValue == 7)
		{
			PlFivPUCO.sprite = PlFivCNSev;
		}
		
		if (cPlFivPUOnesValue == 8)
		{
			PlFivPUCO.sprite = PlFivCNEig;
		}
		
		if (cPlFivPUOnesValue == 9)
		{
			PlFivPUCO.sprite = PlFivCNNin;
		}
		
		// Child 30 follows shield flag 0 and child 31 follows shield flag 1, each switching
		// between its shield sprite and the blank sprite.
		PlFivPUFS = playerConflictHUDGroup[30].GetComponent<SpriteRenderer>();
		
		if(!ScoreCount.PlayerFivShieldBool[0])
		{
			PlFivPUFS.sprite = PlFivNone;
		}
		
		if(ScoreCount.PlayerFivShieldBool[0])
		{
			PlFivPUFS.sprite = PlFivPUForceShield;
		}
		
		PlFivPUMS = playerConflictHUDGroup[31].GetComponent<SpriteRenderer>();
		
		if(!ScoreCount.PlayerFivShieldBool[1])
		{
			PlFivPUMS.sprite = PlFivNone;
		}
		
		if(ScoreCount.PlayerFivShieldBool[1])
		{
			PlFivPUMS.sprite = PlFivPUMegaShield;
		}
	}	
	
	/// <summary>
	/// Re-selects the weapon index as the last set flag, like the loop in Start but without
	/// computing digits; if no flag is set, the previous index is kept.
	/// </summary>
	void CheckWeaponCount()
	{
		for (int i=0; i<ScoreCount.PlayerFivWeaponBool.Length; i++)
		{
			if (ScoreCount.PlayerFivWeaponBool[i])
			{
				cPlFivPUTensValueSelect = i;
			}
		}
	}
	
	/// <summary>
	/// Runs every frame after Start and repeats Start's sprite mapping against the current shared
	/// state, then repositions the HUD.
	/// </summary>
	void Update()
	{
		if (conflictModeCount.cyloPlayerCount[4,0] == 0
		&& conflictModeCount.conflictModeBegin)
		{
			// Unity destroys the object only at the end of the frame, so the rest of this Update
			// still runs once after this call.
			Destroy(gameObject);
		}
		
		// The scan runs only while flag 0 is clear; while it is set, the index chosen on an
		// earlier frame or in Start is reused for the counter.
		if (!ScoreCount.PlayerFivWeaponBool[0])
		{
			CheckWeaponCount();
		}
		
		// Digits are recomputed every frame from the selected index, so changes to the count
		// appear without any flag change.
		cPlFivPUOnesValue = ScoreCount.PlayerFivWeaponCount[cPlFivPUTensValueSelect] % 10;
		cPlFivPUTensValue = (ScoreCount.PlayerFivWeaponCount[cPlFivPUTensValueSelect] % 100) - cPlFivPUOnesValue;
		
		// The tag is re-evaluated each frame, so a change in columns 0 or 1 of row 4 during play
		// swaps the tag sprites.
		if (conflictModeCount.cyloPlayerCount[4,1] == 1)
		{
			PlFivPUTP.sprite = PlFivCTagPW;
			PlFivPUTN.sprite = PlFivCTagNW;
		}
		
		if (conflictModeCount.cyloPlayerCount[4,1] == 2)
		{
			PlFivPUTP.sprite = PlFivCTagPY;
			PlFivPUTN.sprite = PlFivCTagNY;
		}
		
		if (conflictModeCount.cyloPlayerCount[4,1] == 3
		&&	conflictModeCount.cyloPlayerCount[4,0] == 1)
		{
			PlFivPUTP.sprite = PlFivCTagPG;
			PlFivPUTN.sprite = PlFivCTagNG;
		}
		
		if (conflictModeCount.cyloPlayerCount[4,1] == 3
		&&	conflictModeCount.cyloPlayerCount[4,0] == 2)
		{
			PlFivPUTP.sprite = PlFivCTagPB;
			PlFivPUTN.sprite = PlFivCTagNB;
		}
		
		//PLAYER FIVE CONFLICT LIFE COUNT SPRITES//
		if (ScoreCount.PlayerFivLives < 1)
		{
			// Lives mapping matches Start: below one shows zero, 1–9 show their digits, and above
			// nine shows PlFivCNTen.
			PlFivPULC.sprite = PlFivCNZer;
		}
		
		if (ScoreCount.PlayerFivLives == 1)
		{
			PlFivPULC.sprite = PlFivCNOne;
		}
		
		if (ScoreCount.PlayerFivLives == 2)
		{
			PlFivPULC.sprite = PlFivCNTwo;
		}
		
		if (ScoreCount.PlayerFivLives == 3)
		{
			PlFivPULC.sprite = PlFivCNThr;
		}
		
		if (ScoreCount.PlayerFivLives == 4)
		{
			PlFivPULC.sprite = PlFivCNFor;
		}
		
		if (ScoreCount.PlayerFivLives == 5)
		{
			PlFivPULC.sprite = PlFivCNFiv;
		}
		
		if (ScoreCount.PlayerFivLives == 6)
		{
			PlFivPULC.sprite = PlFivCNSix;
		}
		
		if (ScoreCount.PlayerFivLives == 7)
		{
			PlFivPULC.sprite = PlFivCNSev;
		}
		
		if (ScoreCount.PlayerFivLives == 8)
		{
			PlFivPULC.sprite = PlFivCNEig;
		}
		
		if (ScoreCount.PlayerFivLives == 9)
		{
			PlFivPULC.sprite = PlFivCNNin;
		}
		
		if (ScoreCount.PlayerFivLives > 9)
		{
			PlFivPULC.sprite = PlFivCNTen;
		}
		
		//PLAYER FIVE CONFLICT HEALTH BLOCK SPRITES//
		if (conflictModeCount.cyloPlayerHealth[4] <= 10f)
		{
			PlFivPUHBOne.sprite = PlFivNone;
		}
		
		// Same thresholds as in Start: block k shows only when health is strictly above 10·k.
		if (conflictModeCount.cyloPlayerHealth[4] > 10f)
		{
			PlFivPUHBOne.sprite = PlFivHealthBlock;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 20f)
		{
			PlFivPUHBTwo.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 20f)
		{
			PlFivPUHBTwo.sprite = PlFivHealthBlock;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 30f)
		{
			PlFivPUHBThr.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 30f)
		{
			PlFivPUHBThr.sprite = PlFivHealthBlock;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 40f)
		{
			PlFivPUHBFor.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 40f)
		{
			PlFivPUHBFor.sprite = PlFivHealthBlock;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 50f)
		{
			PlFivPUHBFiv.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 50f)
		{
			PlFivPUHBFiv.sprite = PlFivHealthBlock;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 60f)
		{
			PlFivPUHBSix.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 60f)
		{
			PlFivPUHBSix.sprite = PlFivHealthBlock;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 70f)
		{
			PlFivPUHBSev.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 70f)
		{
			PlFivPUHBSev.sprite = PlFivHealthBlock;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 80f)
		{
			PlFivPUHBEig.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 80f)
		{
			PlFivPUHBEig.sprite = PlFivHealthBlock;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] <= 90f)
		{
			PlFivPUHBNin.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] > 90f)
		{
			PlFivPUHBNin.sprite = PlFivHealthBlock;
		}
		
		// Here a value below 100 blanks block ten and exactly 100 fills it; above 100 leaves it as
		// it was.
		if (conflictModeCount.cyloPlayerHealth[4] < 100f)
		{
			PlFivPUHBTen.sprite = PlFivNone;
		}
		
		if (conflictModeCount.cyloPlayerHealth[4] == 100f)
		{
			PlFivPUHBTen.sprite = PlFivHealthBlock;
		}
		
		//PLAYER FIVE CONFLICT ENERGY BLOCK SPRITES//
		if (ScoreCount.PlayerFivEnergy <= 10f)
		{
			PlFivPUEBOne.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 10f)
		{
			PlFivPUEBOne.sprite = PlFivEnergyBlock;
		}
		
		if (ScoreCount.PlayerFivEnergy <= 20f)
		{
			PlFivPUEBTwo.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 20f)
		{
			PlFivPUEBTwo.sprite = PlFivEnergyBlock;
		}
		
		if (ScoreCount.PlayerFivEnergy <= 30f)
		{
			PlFivPUEBThr.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 30f)
		{
			PlFivPUEBThr.sprite = PlFivEnergyBlock;
		}
		
		if (ScoreCount.PlayerFivEnergy <= 40f)
		{
			PlFivPUEBFor.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 40f)
		{
			PlFivPUEBFor.sprite = PlFivEnergyBlock;
		}
		
		if (ScoreCount.PlayerFivEnergy <= 50f)
		{
			PlFivPUEBFiv.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 50f)
		{
			PlFivPUEBFiv.sprite = PlFivEnergyBlock;
		}
		
		if (ScoreCount.PlayerFivEnergy <= 60f)
		{
			PlFivPUEBSix.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 60f)
		{
			PlFivPUEBSix.sprite = PlFivEnergyBlock;
		}
		
		if (ScoreCount.PlayerFivEnergy <= 70f)
		{
			PlFivPUEBSev.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 70f)
		{
			PlFivPUEBSev.sprite = PlFivEnergyBlock;
		}
		
		if (ScoreCount.PlayerFivEnergy <= 80f)
		{
			PlFivPUEBEig.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 80f)
		{
			PlFivPUEBEig.sprite = PlFivEnergyBlock;
		}
		
		if (ScoreCount.PlayerFivEnergy <= 90f)
		{
			PlFivPUEBNin.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy > 90f)
		{
			PlFivPUEBNin.sprite = PlFivEnergyBlock;
		}
		
		// Unlike the <= 100 test in Start, this uses < 100, but both reach the same sprite at
		// exactly 100.
		if (ScoreCount.PlayerFivEnergy < 100f)
		{
			PlFivPUEBTen.sprite = PlFivNone;
		}
		
		if (ScoreCount.PlayerFivEnergy == 100f)
		{
			PlFivPUEBTen.sprite = PlFivEnergyBlock;
		}
		
		//PLAYER FIVE CONFLICT POWERUP SPRITES//
		if (ScoreCount.PlayerFivWeaponBool[0])
		{
			// As in Start, later checks override earlier ones, so the highest set flag decides the
			// weapon icon.
			PlFivPU.sprite = PlFivPUShortRange;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[1])
		{
			PlFivPU.sprite = PlFivPUAcute;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[2])
		{
			PlFivPU.sprite = PlFivPUShards;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[3])
		{
			PlFivPU.sprite = PlFivPUFlames;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[4])
		{
			PlFivPU.sprite = PlFivPUGamma;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[5])
		{
			PlFivPU.sprite = PlFivPUBlackHole;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[6])
		{
			PlFivPU.sprite = PlFivPUXenon;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[7])
		{
			PlFivPU.sprite = PlFivPUHoming;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[8])
		{
			PlFivPU.sprite = PlFivPUHydro;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[9])
		{
			PlFivPU.sprite = PlFivPUMicro;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[10])
		{
			PlFivPU.sprite = PlFivPUHyper;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[11])
		{
			PlFivPU.sprite = PlFivPUKamik;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[12])
		{
			PlFivPU.sprite = PlFivPUBursts;
		}
		
		if (ScoreCount.PlayerFivWeaponBool[13])
		{
			PlFivPU.sprite = PlFivPUFusion;
		}
		
		//PLAYER FIVE CONFLICT POWERUP COUNTER SPRITES//
		if (cPlFivPUTensValue == 0)
		{
			// Tens digit from the value computed at the top of Update, e.g. 30 shows the three
			// sprite.
			PlFivPUCT.sprite = PlFivCNZer;
		}
		
		if (cPlFivPUTensValue == 10)
		{
			PlFivPUCT.sprite = PlFivCNOne;
		}
		
		if (cPlFivPUTensValue == 20)
		{
			PlFivPUCT.sprite = PlFivCNTwo;
		}
		
		if (cPlFivPUTensValue == 30)
		{
			PlFivPUCT.sprite = PlFivCNThr;
		}
		
		if (cPlFivPUTensValue == 40)
		{
			PlFivPUCT.sprite = PlFivCNFor;
		}
		
		if (cPlFivPUTensValue == 50)
		{
			PlFivPUCT.sprite = PlFivCNFiv;
		}
		
		if (cPlFivPUTensValue == 60)
		{
			PlFivPUCT.sprite = PlFivCNSix;
		}
		
		if (cPlFivPUTensValue == 70)
		{
			PlFivPUCT.sprite = PlFivCNSev;
		}
		
		if (cPlFivPUTensValue == 80)
		{
			PlFivPUCT.sprite = PlFivCNEig;
		}
		
		if (cPlFivPUTensValue == 90)
		{
			PlFivPUCT.sprite = PlFivCNNin;
		}
		
		if (cPlFivPUOnesValue == 0)
		{
			PlFivPUCO.sprite = PlFivCNZer;
		}
		
		if (cPlFivPUOnesValue == 1)
		{
			PlFivPUCO.sprite = PlFivCNOne;
		}
		
		if (cPlFivPUOnesValue == 2)
		{
			PlFivPUCO.sprite = PlFivCNTwo;
		}
		
		if (cPlFivPUOnesValue == 3)
		{
			PlFivPUCO.sprite = PlFivCNThr;
		}
		
		if (cPlFivPUOnesValue == 4)
		{
			PlFivPUCO.sprite = PlFivCNFor;
		}
		
		if (cPlFivPUOnesValue == 5)
		{
			PlFivPUCO.sprite = PlFivCNFiv;
		}
		
		if (cPlFivPUOnesValue == 6)
		{
			PlFivPUCO.sprite = PlFivCNSix;
		}
		
		if (cPlFivPUOnesValue == 7)
		{
			PlFivPUCO.sprite = PlFivCNSev;
		}
		
		if (cPlFivPUOnesValue == 8)
		{
			PlFivPUCO.sprite = PlFivCNEig;
		}
		
		if (cPlFivPUOnesValue == 9)
		{
			PlFivPUCO.sprite = PlFivCNNin;
		}
		
		//PLAYER FIVE CONFLICT SHIELDS SPRITES//
		if(!ScoreCount.PlayerFivShieldBool[0])
		{
			PlFivPUFS.sprite = PlFivNone;
		}
		
		if(ScoreCount.PlayerFivShieldBool[0])
		{
			PlFivPUFS.sprite = PlFivPUForceShield;
		}
		
		if(!ScoreCount.PlayerFivShieldBool[1])
		{
			PlFivPUMS.sprite = PlFivNone;
		}
		
		if(ScoreCount.PlayerFivShieldBool[1])
		{
			PlFivPUMS.sprite = PlFivPUMegaShield;
		}
		
		
		//MOVE HUD
		windowW = Screen.width;
		// Aspect ratio drives the horizontal anchor, so a resized window moves the HUD on the next
		// frame.
		windowH = Screen.height;
		// posZ is re-read each frame, so depth set elsewhere on the transform is preserved when
		// the position is rewritten below.
		posZ 	= transform.position.z;
		
		if (conflictModeCount.cyloPlayerCount[4,0] == 1)
		{
			// posX scales with aspect ratio. At 16:9, 1.7778 / 0.42666 ≈ 4.167, so side 1 sits at
			// x ≈ −4.167. Any column-0 value other than 1 or 2 leaves posX at its last value,
			// which is 0 if it was never set.
			posX = ((windowW / windowH)/-0.42666f); //Left Edge
		}
		
		if (conflictModeCount.cyloPlayerCount[4,0] == 2)
		{
			// Mirror of the left edge pulled in by 0.3: at 16:9 this gives about 3.867.
			posX = ((windowW / windowH)/0.42666f) - 0.3f; //Right Edge
		}
		
		// Column 3 selects one of five vertical slots spaced 0.65 apart. For side 1 these run from
		// 2.7 down to 0.1, so slot 3 gives 2.7 − 2·0.65 = 1.4. Any other slot value keeps the
		// previous posY, initially the placed y.
		if (conflictModeCount.cyloPlayerCount[4,0] == 1)
		{
			if (conflictModeCount.cyloPlayerCount[4,3] == 1)
			{
			posY = 2.7f;
			}
			
			if (conflictModeCount.cyloPlayerCount[4,3] == 2)
			{
			posY = 2.05f;
			}
			
			if (conflictModeCount.cyloPlayerCount[4,3] == 3)
			{
			posY = 1.4f;
			}
			
			if (conflictModeCount.cyloPlayerCount[4,3] == 4)
			{
			posY = 0.75f;
			}
			
			if (conflictModeCount.cyloPlayerCount[4,3] == 5)
			{
			posY = 0.1f;
			}
		}
		
		// Side 2 uses the same 0.65 spacing but starts 0.6 lower, from 2.1 down to −0.5.
		if (conflictModeCount.cyloPlayerCount[4,0] == 2)
		{
			if (conflictModeCount.cyloPlayerCount[4,3] == 1)
			{
			posY = 2.1f;
			}
			
			if (conflictModeCount.cyloPlayerCount[4,3] == 2)
			{
			posY = 1.45f;
			}
			
			if (conflictModeCount.cyloPlayerCount[4,3] == 3)
			{
			posY = 0.8f;
			}
			
			if (conflictModeCount.cyloPlayerCount[4,3] == 4)
			{
			posY = 0.15f;
			}
			
			if (conflictModeCount.cyloPlayerCount[4,3] == 5)
			{
			posY = -0.5f;
			}
		}
			 
		// Writes the computed anchor every frame, overriding any other movement of this transform
		// on the x and y axes.
		transform.position = new Vector3(posX, posY, posZ);
	}
}
