/*
 * Shows one player's status in conflict mode (the slot at index 8 of the `conflictModeCount`
 * arrays) by swapping sprites on fixed child objects of this HUD. `Start` caches the child
 * `SpriteRenderer`s by their position in the hierarchy and paints the first frame. `Update` then
 * repaints every frame from the same shared static state: tag colours, lives digit, ten health
 * blocks, ten energy blocks, weapon icon, a two-digit weapon count and two shield icons. It also
 * moves the HUD according to screen aspect, side and row. It destroys the HUD once that slot's
 * side reads zero after conflict mode has begun.
 */
using UnityEngine;

public class PlayerNinConflictHUD : MonoBehaviour {

	/// <summary>
	/// Filled by `GetComponentsInChildren`, so index 0 is this object's own transform and each
	/// fixed index from 1 up names one child; reordering or inserting children in the prefab shifts
	/// every index used below.
	/// </summary>
	private Transform[] playerConflictHUDGroup;
	/// <summary>
	/// The renderer fields are static, so all instances of this class share them and whichever
	/// `Start` runs last decides which children they point at.
	/// </summary>
	private static SpriteRenderer PlNinPUTP;
	public Sprite PlNinCTagPW;
	public Sprite PlNinCTagPY;
	public Sprite PlNinCTagPB;
	public Sprite PlNinCTagPG;
	private static SpriteRenderer PlNinPUTN;
	public Sprite PlNinCTagNW;
	public Sprite PlNinCTagNY;
	public Sprite PlNinCTagNB;
	public Sprite PlNinCTagNG;
	private static SpriteRenderer PlNinPULC;
	/// <summary>
	/// Digit sprites used for the lives digit and both weapon-count digits; `PlNinCNTen` is reached
	/// only for lives above 9.
	/// </summary>
	public Sprite PlNinCNZer;
	public Sprite PlNinCNOne;
	public Sprite PlNinCNTwo;
	public Sprite PlNinCNThr;
	public Sprite PlNinCNFor;
	public Sprite PlNinCNFiv;
	public Sprite PlNinCNSix;
	public Sprite PlNinCNSev;
	public Sprite PlNinCNEig;
	public Sprite PlNinCNNin;
	public Sprite PlNinCNTen;
	/// <summary>
	/// Shown in place of any block or shield icon that is off.
	/// </summary>
	public Sprite PlNinNone;
	private static SpriteRenderer PlNinPUHBOne;
	private static SpriteRenderer PlNinPUHBTwo;
	private static SpriteRenderer PlNinPUHBThr;
	private static SpriteRenderer PlNinPUHBFor;
	private static SpriteRenderer PlNinPUHBFiv;
	private static SpriteRenderer PlNinPUHBSix;
	private static SpriteRenderer PlNinPUHBSev;
	private static SpriteRenderer PlNinPUHBEig;
	private static SpriteRenderer PlNinPUHBNin;
	private static SpriteRenderer PlNinPUHBTen;
	public Sprite PlNinHealthBlock;
	private static SpriteRenderer PlNinPUEBOne;
	private static SpriteRenderer PlNinPUEBTwo;
	private static SpriteRenderer PlNinPUEBThr;
	private static SpriteRenderer PlNinPUEBFor;
	private static SpriteRenderer PlNinPUEBFiv;
	private static SpriteRenderer PlNinPUEBSix;
	private static SpriteRenderer PlNinPUEBSev;
	private static SpriteRenderer PlNinPUEBEig;
	private static SpriteRenderer PlNinPUEBNin;
	private static SpriteRenderer PlNinPUEBTen;
	public Sprite PlNinEnergyBlock;
	private static SpriteRenderer PlNinPUFS;
	public Sprite PlNinPUForceShield;
	private static SpriteRenderer PlNinPUMS;
	public Sprite PlNinPUMegaShield;
	private static SpriteRenderer PlNinPUAS;
	public Sprite PlNinPUAbsorberShield;
	public Sprite PlNinPUPhaseShield;
	private static SpriteRenderer PlNinPU;
	private static SpriteRenderer PlNinPUCT;
	/// <summary>
	/// Index into `ScoreCount.PlayerNinWeaponBool` and `PlayerNinWeaponCount` of the weapon whose
	/// count is displayed; it starts at 0 and keeps its last value between scans.
	/// </summary>
	private int cPlNinPUTensValueSelect;
	/// <summary>
	/// Holds the tens part as a multiple of ten (0, 10 … 90), not a single digit, which is why the
	/// tens checks compare against 10, 20 and so on.
	/// </summary>
	private int cPlNinPUTensValue;
	private int cPlNinPUOnesValue;
	private static SpriteRenderer PlNinPUCO;
	public Sprite PlNinPUShortRange;
	public Sprite PlNinPUAcute;
	public Sprite PlNinPUShards;
	public Sprite PlNinPUFlames;
	public Sprite PlNinPUGamma;
	public Sprite PlNinPUBlackHole;
	public Sprite PlNinPUXenon;
	public Sprite PlNinPUHoming;
	public Sprite PlNinPUHydro;
	public Sprite PlNinPUMicro;
	public Sprite PlNinPUHyper;
	public Sprite PlNinPUKamik;
	public Sprite PlNinPUBursts;
	public Sprite PlNinPUFusion;
	/// <summary>
	/// Screen size and HUD position are recomputed each frame in `Update`; `posY` keeps the value
	/// read in `Start` until a known row is set, and `posX` stays 0 until a known side is set.
	/// </summary>
	private float windowH;
	private float windowW;
	private float posZ;
	private float posY;
	private float posX;
	
	/// <summary>
	/// Must run before `Update` touches any renderer field, since those stay null until this method
	/// assigns them.
	/// </summary>
	void Start () {
		windowW = Screen.width;
		windowH = Screen.height;
		posY = transform.position.y;
		posZ = transform.position.z;
		
		// The hierarchy order of children is the only link between a renderer field and its
		// on-screen slot.
		playerConflictHUDGroup = GetComponentsInChildren<Transform>();
		
		PlNinPUTP = playerConflictHUDGroup[1].GetComponent<SpriteRenderer>();
		
		PlNinPUTN = playerConflictHUDGroup[2].GetComponent<SpriteRenderer>();
		
		// Tag pair chosen from `cyloPlayerCount[8,1]`; for value 3 the side in `[8,0]` picks
		// `PlNinCTagPG`/`NG` (side 1) or `PlNinCTagPB`/`NB` (side 2). Any other value keeps the
		// prefab's sprites.
		if(conflictModeCount.cyloPlayerCount[8,1] == 1)
		{
			PlNinPUTP.sprite = PlNinCTagPW;
			PlNinPUTN.sprite = PlNinCTagNW;
		}
		
		if(conflictModeCount.cyloPlayerCount[8,1] == 2)
		{
			PlNinPUTP.sprite = PlNinCTagPY;
			PlNinPUTN.sprite = PlNinCTagNY;
		}
		if(conflictModeCount.cyloPlayerCount[8,1] == 3 && 
		conflictModeCount.cyloPlayerCount[8,0] == 1)
		{
			PlNinPUTP.sprite = PlNinCTagPG;
			PlNinPUTN.sprite = PlNinCTagNG;
		}
		
		if(conflictModeCount.cyloPlayerCount[8,1] == 3 && 
		conflictModeCount.cyloPlayerCount[8,0] == 2)
		{
			PlNinPUTP.sprite = PlNinCTagPB;
			PlNinPUTN.sprite = PlNinCTagNB;
		}
		
		// Lives below 1 show zero, 1 to 9 show that digit, and anything above 9 shows
		// `PlNinCNTen`.
		PlNinPULC = playerConflictHUDGroup[26].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinLives < 1)
		{
			PlNinPULC.sprite = PlNinCNZer;
		}
		if(ScoreCount.PlayerNinLives == 1)
		{
			PlNinPULC.sprite = PlNinCNOne;
		}
		if(ScoreCount.PlayerNinLives == 2)
		{
			PlNinPULC.sprite = PlNinCNTwo;
		}
		if(ScoreCount.PlayerNinLives == 3)
		{
			PlNinPULC.sprite = PlNinCNThr;
		}
		if(ScoreCount.PlayerNinLives == 4)
		{
			PlNinPULC.sprite = PlNinCNFor;
		}
		if(ScoreCount.PlayerNinLives == 5)
		{
			PlNinPULC.sprite = PlNinCNFiv;
		}
		if(ScoreCount.PlayerNinLives == 6)
		{
			PlNinPULC.sprite = PlNinCNSix;
		}
		if(ScoreCount.PlayerNinLives == 7)
		{
			PlNinPULC.sprite = PlNinCNSev;
		}
		if(ScoreCount.PlayerNinLives == 8)
		{
			PlNinPULC.sprite = PlNinCNEig;
		}
		if(ScoreCount.PlayerNinLives == 9)
		{
			PlNinPULC.sprite = PlNinCNNin;
		}
		if(ScoreCount.PlayerNinLives > 9)
		{
			PlNinPULC.sprite = PlNinCNTen;
		}
		
		
		// Block k (k = 1 to 9) is lit only when health is strictly above 10·k. For example, health
		// 55 lights blocks 1 to 5 and health 10 lights none.
		PlNinPUHBOne = playerConflictHUDGroup[5].GetComponent<SpriteRenderer>();
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 10)
		{
			PlNinPUHBOne.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 10)
		{
			PlNinPUHBOne.sprite = PlNinHealthBlock;
		}
		
		PlNinPUHBTwo = playerConflictHUDGroup[6].GetComponent<SpriteRenderer>();
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 20)
		{
			PlNinPUHBTwo.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 20)
		{
			PlNinPUHBTwo.sprite = PlNinHealthBlock;
		}
		
		PlNinPUHBThr = playerConflictHUDGroup[7].GetComponent<SpriteRenderer>();
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 30)
		{
			PlNinPUHBThr.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 30)
		{
			PlNinPUHBThr.sprite = PlNinHealthBlock;
		}
		
		PlNinPUHBFor = playerConflictHUDGroup[8].GetComponent<SpriteRenderer>();
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 40)
		{
			PlNinPUHBFor.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 40)
		{
			PlNinPUHBFor.sprite = PlNinHealthBlock;
		}
		
		PlNinPUHBFiv = playerConflictHUDGroup[9].GetComponent<SpriteRenderer>();
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 50)
		{
			PlNinPUHBFiv.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 50)
		{
			PlNinPUHBFiv.sprite = PlNinHealthBlock;
		}
		
		PlNinPUHBSix = playerConflictHUDGroup[10].GetComponent<SpriteRenderer>();
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 60)
		{
			PlNinPUHBSix.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 60)
		{
			PlNinPUHBSix.sprite = PlNinHealthBlock;
		}
		
		PlNinPUHBSev = playerConflictHUDGroup[11].GetComponent<SpriteRenderer>();
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 70)
		{
			PlNinPUHBSev.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 70)
		{
			PlNinPUHBSev.sprite = PlNinHealthBlock;
		}
		
		PlNinPUHBEig = playerConflictHUDGroup[12].GetComponent<SpriteRenderer>();
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 80)
		{
			PlNinPUHBEig.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 80)
		{
			PlNinPUHBEig.sprite = PlNinHealthBlock;
		}
		
		PlNinPUHBNin = playerConflictHUDGroup[13].GetComponent<SpriteRenderer>();
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 90)
		{
			PlNinPUHBNin.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 90)
		{
			PlNinPUHBNin.sprite = PlNinHealthBlock;
		}
		
		PlNinPUHBTen = playerConflictHUDGroup[14].GetComponent<SpriteRenderer>();
		
		// The tenth block is lit only at exactly 100; above 100 neither branch runs and the prefab
		// sprite stays.
		if(conflictModeCount.cyloPlayerHealth[8] < 100)
		{
			PlNinPUHBTen.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] == 100)
		{
			PlNinPUHBTen.sprite = PlNinHealthBlock;
		}
		
		
		
		// Energy uses the same strict thresholds as health. Energy 30 lights two blocks, because
		// block 3 needs more than 30.
		PlNinPUEBOne = playerConflictHUDGroup[16].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinEnergy <= 10)
		{
			PlNinPUEBOne.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 10)
		{
			PlNinPUEBOne.sprite = PlNinEnergyBlock;
		}
		
		PlNinPUEBTwo = playerConflictHUDGroup[17].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinEnergy <= 20)
		{
			PlNinPUEBTwo.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 20)
		{
			PlNinPUEBTwo.sprite = PlNinEnergyBlock;
		}
		
		PlNinPUEBThr = playerConflictHUDGroup[18].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinEnergy <= 30)
		{
			PlNinPUEBThr.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 30)
		{
			PlNinPUEBThr.sprite = PlNinEnergyBlock;
		}
		
		PlNinPUEBFor = playerConflictHUDGroup[19].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinEnergy <= 40)
		{
			PlNinPUEBFor.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 40)
		{
			PlNinPUEBFor.sprite = PlNinEnergyBlock;
		}
		
		PlNinPUEBFiv = playerConflictHUDGroup[20].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinEnergy <= 50)
		{
			PlNinPUEBFiv.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 50)
		{
			PlNinPUEBFiv.sprite = PlNinEnergyBlock;
		}
		
		PlNinPUEBSix = playerConflictHUDGroup[21].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinEnergy <= 60)
		{
			PlNinPUEBSix.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 60)
		{
			PlNinPUEBSix.sprite = PlNinEnergyBlock;
		}
		
		PlNinPUEBSev = playerConflictHUDGroup[22].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinEnergy <= 70)
		{
			PlNinPUEBSev.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 70)
		{
			PlNinPUEBSev.sprite = PlNinEnergyBlock;
		}
		
		PlNinPUEBEig = playerConflictHUDGroup[23].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinEnergy <= 80)
		{
			PlNinPUEBEig.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 80)
		{
			PlNinPUEBEig.sprite = PlNinEnergyBlock;
		}
		
		PlNinPUEBNin = playerConflictHUDGroup[24].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinEnergy <= 90)
		{
			PlNinPUEBNin.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 90)
		{
			PlNinPUEBNin.sprite = PlNinEnergyBlock;
		}
		
		PlNinPUEBTen = playerConflictHUDGroup[25].GetComponent<SpriteRenderer>();
		
		// At exactly 100 the first branch blanks the block and the second immediately relights it,
		// so the tenth block ends up lit only at 100.
		if(ScoreCount.PlayerNinEnergy <= 100)
		{
			PlNinPUEBTen.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy == 100)
		{
			PlNinPUEBTen.sprite = PlNinEnergyBlock;
		}
		
		
		
		
		// Flags are tested in order 0 to 13, so when several are set the highest index wins. When
		// none is set the icon is left unchanged, and the array must hold at least 14 entries.
		PlNinPU = playerConflictHUDGroup[3].GetComponent<SpriteRenderer>();
		
		if(ScoreCount.PlayerNinWeaponBool[0])
		{
			PlNinPU.sprite = PlNinPUShortRange;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[1])
		{
			PlNinPU.sprite = PlNinPUAcute;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[2])
		{
			PlNinPU.sprite = PlNinPUShards;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[3])
		{
			PlNinPU.sprite = PlNinPUFlames;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[4])
		{
			PlNinPU.sprite = PlNinPUGamma;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[5])
		{
			PlNinPU.sprite = PlNinPUBlackHole;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[6])
		{
			PlNinPU.sprite = PlNinPUXenon;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[7])
		{
			PlNinPU.sprite = PlNinPUHoming;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[8])
		{
			PlNinPU.sprite = PlNinPUHydro;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[9])
		{
			PlNinPU.sprite = PlNinPUMicro;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[10])
		{
			PlNinPU.sprite = PlNinPUHyper;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[11])
		{
			PlNinPU.sprite = PlNinPUKamik;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[12])
		{
			PlNinPU.sprite = PlNinPUBursts;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[13])
		{
			PlNinPU.sprite = PlNinPUFusion;
		}
		
		
		
		// Like the icon choice, the last set flag wins, so the counted weapon matches the icon
		// shown. With no flag set, both digit fields stay at 0.
		PlNinPUCT = playerConflictHUDGroup[28].GetComponent<SpriteRenderer>();
		
		for(int x = 0; x < ScoreCount.PlayerNinWeaponBool.Length; x++)
		{
			if(ScoreCount.PlayerNinWeaponBool[x])
			{
				cPlNinPUTensValueSelect = x;
				
				cPlNinPUOnesValue = ScoreCount.PlayerNinWeaponCount[cPlNinPUTensValueSelect] % 10;
				// Digits of the count's last two places. For a count of 147: ones = 147 % 10 = 7,
				// tens = 147 % 100 − 7 = 40, which displays "47". Counts of 100 or more therefore
				// show only their last two digits.
				cPlNinPUTensValue = ScoreCount.PlayerNinWeaponCount[cPlNinPUTensValueSelect] % 100 - cPlNinPUOnesValue;
			}
		}
		
		PlNinPUCO = playerConflictHUDGroup[29].GetComponent<SpriteRenderer>();
		
		
		// Each tens value maps to a digit sprite; a value matching none of these cases (for
		// example from a negative count) leaves the sprite as it was.
		if(cPlNinPUTensValue == 0)
		{
			PlNinPUCT.sprite = PlNinCNZer;
		}
		if(cPlNinPUTensValue == 10)
		{
			PlNinPUCT.sprite = PlNinCNOne;
		}
		if(cPlNinPUTensValue == 20)
		{
			PlNinPUCT.sprite = PlNinCNTwo;
		}
		if(cPlNinPUTensValue == 30)
		{
			PlNinPUCT.sprite = PlNinCNThr;
		}
		if(cPlNinPUTensValue == 40)
		{
			PlNinPUCT.sprite = PlNinCNFor;
		}
		if(cPlNinPUTensValue == 50)
		{
			PlNinPUCT.sprite = PlNinCNFiv;
		}
		if(cPlNinPUTensValue == 60)
		{
			PlNinPUCT.sprite = PlNinCNSix;
		}
		if(cPlNinPUTensValue == 70)
		{
			PlNinPUCT.sprite = PlNinCNSev;
		}
		if(cPlNinPUTensValue == 80)
		{
			PlNinPUCT.sprite = PlNinCNEig;
		}
		if(cPlNinPUTensValue == 90)
		{
			PlNinPUCT.sprite = PlNinCNNin;
		}
		
		// A negative count gives a negative remainder in C#, which matches no case here and keeps
		// the previous digit.
		if(cPlNinPUOnesValue == 0)
		{
			PlNinPUCO.sprite = PlNinCNZer;
		}
		if(cPlNinPUOnesValue == 1)
		{
			PlNinPUCO.sprite = PlNinCNOne;
		}
		if(cPlNinPUOnesValue == 2)
		{
			PlNinPUCO.sprite = PlNinCNTwo;
		}
		if(cPlNinPUOnesValue == 3)
		{
			PlNinPUCO.sprite = PlNinCNThr;
		}
		if(cPlNinPUOnesValue == 4)
		{
			PlNinPUCO.sprite = PlNinCNFor;
		}
		if(cPlNinPUOnesValue == 5)
		{
			PlNinPUCO.sprite = PlNinCNFiv;
		}
		if(cPlNinPUOnesValue == 6)
		{
			PlNinPUCO.sprite = PlNinCNSix;
		}
		if(cPlNinPUOnesValue == 7)
		{
			PlNinPUCO.sprite = PlNinCNSev;
		}
		if(cPlNinPUOnesValue == 8)
		{
			PlNinPUCO.sprite = PlNinCNEig;
		}
		if(cPlNinPUOnesValue == 9)
		{
			PlNinPUCO.sprite = PlNinCNNin;
		}
		
		// Shield 0 and shield 1 each get an on/off icon from `PlayerNinShieldBool`. Exactly one
		// branch of each pair runs, so these icons always reflect the current flag.
		PlNinPUFS = playerConflictHUDGroup[30].GetComponent<SpriteRenderer>();
		
		if(!ScoreCount.PlayerNinShieldBool[0])
		{
			PlNinPUFS.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinShieldBool[0])
		{
			PlNinPUFS.sprite = PlNinPUForceShield;
		}
		
		PlNinPUMS = playerConflictHUDGroup[31].GetComponent<SpriteRenderer>();
		
		if(!ScoreCount.PlayerNinShieldBool[1])
		{
			PlNinPUMS.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinShieldBool[1])
		{
			PlNinPUMS.sprite = PlNinPUMegaShield;
		}
		
	}
	
	/// <summary>
	/// Rescans the weapon flags and keeps the highest set index. If no flag is set, the previous
	/// index is kept, so the count keeps reading the weapon last selected.
	/// </summary>
	void CheckWeaponCount()
	{
		for(int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
		{
			if(ScoreCount.PlayerNinWeaponBool[i])
			{
				cPlNinPUTensValueSelect = i;
			}
		}
	}
	
	/// <summary>
	/// Repaints the whole HUD from the shared counters every frame and then repositions it; it
	/// relies on the renderer fields cached in `Start`.
	/// </summary>
	void Update()
	{
		// A Unity `Destroy` takes effect at the end of the frame, so the rest of this method still
		// runs once after the slot's side reaches 0.
		if(conflictModeCount.cyloPlayerCount[8,0] == 0 && conflictModeCount.conflictModeBegin)
		{
			Destroy(gameObject);
		}
		
		// When flag 0 is set the rescan is skipped and the index from the last scan is reused for
		// the count digits below.
		if(!ScoreCount.PlayerNinWeaponBool[0])
		{
			CheckWeaponCount();
		}
		// Same digit split as in `Start`, now using the index left by `CheckWeaponCount`. For
		// example, a count of 9 gives ones 9 and tens 0, shown as "09".
		cPlNinPUOnesValue = ScoreCount.PlayerNinWeaponCount[cPlNinPUTensValueSelect] % 10;
		cPlNinPUTensValue = ScoreCount.PlayerNinWeaponCount[cPlNinPUTensValueSelect] % 100 - cPlNinPUOnesValue;
		
		
		// Recomputed each frame so a change to the slot's group or side recolours the tags without
		// re-creating the HUD.
		if(conflictModeCount.cyloPlayerCount[8,1] == 1)
		{
			PlNinPUTP.sprite = PlNinCTagPW;
			PlNinPUTN.sprite = PlNinCTagNW;
		}
		
		if(conflictModeCount.cyloPlayerCount[8,1] == 2)
		{
			PlNinPUTP.sprite = PlNinCTagPY;
			PlNinPUTN.sprite = PlNinCTagNY;
		}
		if(conflictModeCount.cyloPlayerCount[8,1] == 3 && 
		conflictModeCount.cyloPlayerCount[8,0] == 1)
		{
			PlNinPUTP.sprite = PlNinCTagPG;
			PlNinPUTN.sprite = PlNinCTagNG;
		}
		
		if(conflictModeCount.cyloPlayerCount[8,1] == 3 && 
		conflictModeCount.cyloPlayerCount[8,0] == 2)
		{
			PlNinPUTP.sprite = PlNinCTagPB;
			PlNinPUTN.sprite = PlNinCTagNB;
		}
		
		
		// Same lives mapping as in `Start`; only one comparison can be true for a given value.
		if(ScoreCount.PlayerNinLives < 1)
		{
			PlNinPULC.sprite = PlNinCNZer;
		}
		if(ScoreCount.PlayerNinLives == 1)
		{
			PlNinPULC.sprite = PlNinCNOne;
		}
		if(ScoreCount.PlayerNinLives == 2)
		{
			PlNinPULC.sprite = PlNinCNTwo;
		}
		if(ScoreCount.PlayerNinLives == 3)
		{
			PlNinPULC.sprite = PlNinCNThr;
		}
		if(ScoreCount.PlayerNinLives == 4)
		{
			PlNinPULC.sprite = PlNinCNFor;
		}
		if(ScoreCount.PlayerNinLives == 5)
		{
			PlNinPULC.sprite = PlNinCNFiv;
		}
		if(ScoreCount.PlayerNinLives == 6)
		{
			PlNinPULC.sprite = PlNinCNSix;
		}
		if(ScoreCount.PlayerNinLives == 7)
		{
			PlNinPULC.sprite = PlNinCNSev;
		}
		if(ScoreCount.PlayerNinLives == 8)
		{
			PlNinPULC.sprite = PlNinCNEig;
		}
		if(ScoreCount.PlayerNinLives == 9)
		{
			PlNinPULC.sprite = PlNinCNNin;
		}
		if(ScoreCount.PlayerNinLives > 9)
		{
			PlNinPULC.sprite = PlNinCNTen;
		}
		
		
		
		// Health is read from `conflictModeCount.cyloPlayerHealth[8]`, while energy, lives,
		// weapons and shields come from `ScoreCount`.
		if(conflictModeCount.cyloPlayerHealth[8] <= 10)
		{
			PlNinPUHBOne.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 10)
		{
			PlNinPUHBOne.sprite = PlNinHealthBlock;
		}
		
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 20)
		{
			PlNinPUHBTwo.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 20)
		{
			PlNinPUHBTwo.sprite = PlNinHealthBlock;
		}
		
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 30)
		{
			PlNinPUHBThr.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 30)
		{
			PlNinPUHBThr.sprite = PlNinHealthBlock;
		}
		
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 40)
		{
			PlNinPUHBFor.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 40)
		{
			PlNinPUHBFor.sprite = PlNinHealthBlock;
		}
		
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 50)
		{
			PlNinPUHBFiv.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 50)
		{
			PlNinPUHBFiv.sprite = PlNinHealthBlock;
		}
		
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 60)
		{
			PlNinPUHBSix.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 60)
		{
			PlNinPUHBSix.sprite = PlNinHealthBlock;
		}
		
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 70)
		{
			PlNinPUHBSev.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 70)
		{
			PlNinPUHBSev.sprite = PlNinHealthBlock;
		}
		
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 80)
		{
			PlNinPUHBEig.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 80)
		{
			PlNinPUHBEig.sprite = PlNinHealthBlock;
		}
		
		
		if(conflictModeCount.cyloPlayerHealth[8] <= 90)
		{
			PlNinPUHBNin.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] > 90)
		{
			PlNinPUHBNin.sprite = PlNinHealthBlock;
		}
		
		
		// Here the tenth block is blanked below 100 and lit at exactly 100; above 100 neither
		// branch runs and it keeps its last sprite.
		if(conflictModeCount.cyloPlayerHealth[8] < 100)
		{
			PlNinPUHBTen.sprite = PlNinNone;
		}
		if(conflictModeCount.cyloPlayerHealth[8] == 100)
		{
			PlNinPUHBTen.sprite = PlNinHealthBlock;
		}
		
		
		
		
		if(ScoreCount.PlayerNinEnergy <= 10)
		{
			PlNinPUEBOne.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 10)
		{
			PlNinPUEBOne.sprite = PlNinEnergyBlock;
		}
		
		
		if(ScoreCount.PlayerNinEnergy <= 20)
		{
			PlNinPUEBTwo.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 20)
		{
			PlNinPUEBTwo.sprite = PlNinEnergyBlock;
		}
		
		
		if(ScoreCount.PlayerNinEnergy <= 30)
		{
			PlNinPUEBThr.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 30)
		{
			PlNinPUEBThr.sprite = PlNinEnergyBlock;
		}
		
		
		if(ScoreCount.PlayerNinEnergy <= 40)
		{
			PlNinPUEBFor.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 40)
		{
			PlNinPUEBFor.sprite = PlNinEnergyBlock;
		}
		
		
		if(ScoreCount.PlayerNinEnergy <= 50)
		{
			PlNinPUEBFiv.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 50)
		{
			PlNinPUEBFiv.sprite = PlNinEnergyBlock;
		}
		
		
		if(ScoreCount.PlayerNinEnergy <= 60)
		{
			PlNinPUEBSix.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 60)
		{
			PlNinPUEBSix.sprite = PlNinEnergyBlock;
		}
		
		
		if(ScoreCount.PlayerNinEnergy <= 70)
		{
			PlNinPUEBSev.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 70)
		{
			PlNinPUEBSev.sprite = PlNinEnergyBlock;
		}
		
		
		if(ScoreCount.PlayerNinEnergy <= 80)
		{
			PlNinPUEBEig.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 80)
		{
			PlNinPUEBEig.sprite = PlNinEnergyBlock;
		}
		
		
		if(ScoreCount.PlayerNinEnergy <= 90)
		{
			PlNinPUEBNin.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy > 90)
		{
			PlNinPUEBNin.sprite = PlNinEnergyBlock;
		}
		
		
		// Unlike `Start`, the blank case is strictly below 100, so the two branches never both run
		// in one frame.
		if(ScoreCount.PlayerNinEnergy < 100)
		{
			PlNinPUEBTen.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinEnergy == 100)
		{
			PlNinPUEBTen.sprite = PlNinEnergyBlock;
		}
		
		
		
		
		// Same highest-set-flag-wins rule as in `Start`; this icon and the digits agree only as
		// long as the selected index matches the last set flag.
		if(ScoreCount.PlayerNinWeaponBool[0])
		{
			PlNinPU.sprite = PlNinPUShortRange;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[1])
		{
			PlNinPU.sprite = PlNinPUAcute;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[2])
		{
			PlNinPU.sprite = PlNinPUShards;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[3])
		{
			PlNinPU.sprite = PlNinPUFlames;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[4])
		{
			PlNinPU.sprite = PlNinPUGamma;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[5])
		{
			PlNinPU.sprite = PlNinPUBlackHole;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[6])
		{
			PlNinPU.sprite = PlNinPUXenon;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[7])
		{
			PlNinPU.sprite = PlNinPUHoming;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[8])
		{
			PlNinPU.sprite = PlNinPUHydro;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[9])
		{
			PlNinPU.sprite = PlNinPUMicro;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[10])
		{
			PlNinPU.sprite = PlNinPUHyper;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[11])
		{
			PlNinPU.sprite = PlNinPUKamik;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[12])
		{
			PlNinPU.sprite = PlNinPUBursts;
		}
		
		if(ScoreCount.PlayerNinWeaponBool[13])
		{
			PlNinPU.sprite = PlNinPUFusion;
		}
		
		
		
		
		
		// The tens digit is drawn on child 28 and the ones digit on child 29.
		if(cPlNinPUTensValue == 0)
		{
			PlNinPUCT.sprite = PlNinCNZer;
		}
		if(cPlNinPUTensValue == 10)
		{
			PlNinPUCT.sprite = PlNinCNOne;
		}
		if(cPlNinPUTensValue == 20)
		{
			PlNinPUCT.sprite = PlNinCNTwo;
		}
		if(cPlNinPUTensValue == 30)
		{
			PlNinPUCT.sprite = PlNinCNThr;
		}
		if(cPlNinPUTensValue == 40)
		{
			PlNinPUCT.sprite = PlNinCNFor;
		}
		if(cPlNinPUTensValue == 50)
		{
			PlNinPUCT.sprite = PlNinCNFiv;
		}
		if(cPlNinPUTensValue == 60)
		{
			PlNinPUCT.sprite = PlNinCNSix;
		}
		if(cPlNinPUTensValue == 70)
		{
			PlNinPUCT.sprite = PlNinCNSev;
		}
		if(cPlNinPUTensValue == 80)
		{
			PlNinPUCT.sprite = PlNinCNEig;
		}
		if(cPlNinPUTensValue == 90)
		{
			PlNinPUCT.sprite = PlNinCNNin;
		}
		
		if(cPlNinPUOnesValue == 0)
		{
			PlNinPUCO.sprite = PlNinCNZer;
		}
		if(cPlNinPUOnesValue == 1)
		{
			PlNinPUCO.sprite = PlNinCNOne;
		}
		if(cPlNinPUOnesValue == 2)
		{
			PlNinPUCO.sprite = PlNinCNTwo;
		}
		if(cPlNinPUOnesValue == 3)
		{
			PlNinPUCO.sprite = PlNinCNThr;
		}
		if(cPlNinPUOnesValue == 4)
		{
			PlNinPUCO.sprite = PlNinCNFor;
		}
		if(cPlNinPUOnesValue == 5)
		{
			PlNinPUCO.sprite = PlNinCNFiv;
		}
		if(cPlNinPUOnesValue == 6)
		{
			PlNinPUCO.sprite = PlNinCNSix;
		}
		if(cPlNinPUOnesValue == 7)
		{
			PlNinPUCO.sprite = PlNinCNSev;
		}
		if(cPlNinPUOnesValue == 8)
		{
			PlNinPUCO.sprite = PlNinCNEig;
		}
		if(cPlNinPUOnesValue == 9)
		{
			PlNinPUCO.sprite = PlNinCNNin;
		}
		
		
		
		
		// Repainted each frame so picking up or losing a shield shows on the next frame.
		if(!ScoreCount.PlayerNinShieldBool[0])
		{
			PlNinPUFS.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinShieldBool[0])
		{
			PlNinPUFS.sprite = PlNinPUForceShield;
		}
		
		
		if(!ScoreCount.PlayerNinShieldBool[1])
		{
			PlNinPUMS.sprite = PlNinNone;
		}
		if(ScoreCount.PlayerNinShieldBool[1])
		{
			PlNinPUMS.sprite = PlNinPUMegaShield;
		}
		
		
		// Read every frame so that changing the window size moves the HUD.
		windowW = Screen.width;
		windowH = Screen.height;
		
		posZ = transform.position.z;
		

		
		
		// The horizontal offset scales with aspect ratio, on the left for side 1 and mirrored
		// right minus 0.3 for side 2. At 1920×1080 the aspect is about 1.778, giving posX ≈ −4.167
		// for side 1 and ≈ 3.867 for side 2.
		if(conflictModeCount.cyloPlayerCount[8,0] == 1)
		{
			posX = windowW / windowH / -0.42666f;
		}
		
		if(conflictModeCount.cyloPlayerCount[8,0] == 2)
		{
			posX = windowW / windowH / 0.42666f - 0.3f;
		}
		
		
		// Rows 1 to 5 in `cyloPlayerCount[8,3]` step down by 0.65 from 2.7. For example, row 3
		// gives 2.7 − 2 × 0.65 = 1.4. Any other row keeps the previous posY.
		if(conflictModeCount.cyloPlayerCount[8,0] == 1)
		{
			if(conflictModeCount.cyloPlayerCount[8,3] == 1)
			{
				posY = 2.7f;	
			}
			
			if(conflictModeCount.cyloPlayerCount[8,3] == 2)
			{
				posY = 2.05f;   
			}
			
			if(conflictModeCount.cyloPlayerCount[8,3] == 3)
			{
				posY = 1.4f;
			}
			
			if(conflictModeCount.cyloPlayerCount[8,3] == 4)
			{
				posY = 0.75f;
			}
			
			if(conflictModeCount.cyloPlayerCount[8,3] == 5)
			{
				posY = 0.1f;
			}
		}
		
		
		
		
		// Side 2 uses the same 0.65 spacing but starts at 2.1, so each of its rows sits 0.6 lower
		// than the matching side-1 row.
		if(conflictModeCount.cyloPlayerCount[8,0] == 2)
		{
			if(conflictModeCount.cyloPlayerCount[8,3] == 1)
			{
				posY = 2.1f;	
			}
				
			if(conflictModeCount.cyloPlayerCount[8,3] == 2)
			{
				posY = 1.45f;   
			}
				
			if(conflictModeCount.cyloPlayerCount[8,3] == 3)
			{
				posY = 0.8f;
			}
				
			if(conflictModeCount.cyloPlayerCount[8,3] == 4)
			{
				posY = 0.15f;
			}
				
			if(conflictModeCount.cyloPlayerCount[8,3] == 5)
			{
				posY = -0.5f;
			}
		}
		
		
		
		
		// Z is taken from the current transform each frame, so only X and Y are driven by this
		// method.
		transform.position = new Vector3(posX, posY, posZ);
	}
}
