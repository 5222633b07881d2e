/// <summary>
/// Keeps a sprite-based HUD panel in step with shared game state: team tags, a lives digit,
/// ten-block health and energy bars, the current weapon icon with a two-digit round count, and two
/// shield icons. Start finds the SpriteRenderers by their position in the object's child Transform
/// list and paints a first frame. Update then repaints every element each frame from the static
/// arrays and fields of conflictModeCount and ScoreCount, and moves the panel to a screen side and
/// row slot. The renderer fields are static, so every instance of this class shares them, and the
/// last Start to run decides which children they point at. Start must run before Update, which
/// Unity guarantees, because Update uses those renderers directly.
/// </summary>
public class PlayerEigConflictHUD : UnityEngine.MonoBehaviour
{
	// Game HUD objects for handling sprite changes.
	private UnityEngine.Transform[] playerConflictHUDGroup;
	// Sprite Changes
	// Team Panel
	private static UnityEngine.SpriteRenderer PlEigPUTP;
	/// <summary>
	/// Team sprites come in pairs, one for the renderer at child index 1 and one for index 2. Start
	/// and Update pick a pair from row 7 of conflictModeCount.cyloPlayerCount.
	/// </summary>
	public UnityEngine.Sprite PlEigCTagPW;
	public UnityEngine.Sprite PlEigCTagPY;
	public UnityEngine.Sprite PlEigCTagPB;
	public UnityEngine.Sprite PlEigCTagPG;
	/// <summary>
	/// Renderer for the second team tag, bound to child index 2 in Start.
	/// </summary>
	private static UnityEngine.SpriteRenderer PlEigPUTN;
	public UnityEngine.Sprite PlEigCTagNW;
	public UnityEngine.Sprite PlEigCTagNY;
	public UnityEngine.Sprite PlEigCTagNB;
	public UnityEngine.Sprite PlEigCTagNG;

	// Lives Figure
	private static UnityEngine.SpriteRenderer PlEigPULC;
	/// <summary>
	/// Digit sprites named zero through nine serve the lives figure and both round-count digits;
	/// PlEigCNTen is used only by the lives figure, for values above nine.
	/// </summary>
	public UnityEngine.Sprite PlEigCNZer;
	public UnityEngine.Sprite PlEigCNOne;
	public UnityEngine.Sprite PlEigCNTwo;
	public UnityEngine.Sprite PlEigCNThr;
	public UnityEngine.Sprite PlEigCNFor;
	public UnityEngine.Sprite PlEigCNFiv;
	public UnityEngine.Sprite PlEigCNSix;
	public UnityEngine.Sprite PlEigCNSev;
	public UnityEngine.Sprite PlEigCNEig;
	public UnityEngine.Sprite PlEigCNNin;
	public UnityEngine.Sprite PlEigCNTen;
	/// <summary>
	/// Assigned to blank a health block, an energy block or a shield slot; the lives and
	/// round-count digits never use it.
	/// </summary>
	public UnityEngine.Sprite PlEigNone;
	// Health
	private static UnityEngine.SpriteRenderer PlEigPUHBOne;
	private static UnityEngine.SpriteRenderer PlEigPUHBTwo;
	private static UnityEngine.SpriteRenderer PlEigPUHBThr;
	private static UnityEngine.SpriteRenderer PlEigPUHBFor;
	private static UnityEngine.SpriteRenderer PlEigPUHBFiv;
	private static UnityEngine.SpriteRenderer PlEigPUHBSix;
	private static UnityEngine.SpriteRenderer PlEigPUHBSev;
	private static UnityEngine.SpriteRenderer PlEigPUHBEig;
	private static UnityEngine.SpriteRenderer PlEigPUHBNin;
	private static UnityEngine.SpriteRenderer PlEigPUHBTen;
	/// <summary>
	/// Sprite for a lit health block. Block N, at child index 4 + N, is lit while health is above
	/// 10 × N, except the tenth, which needs exactly 100. Health 35 lights blocks one to three.
	/// </summary>
	public UnityEngine.Sprite PlEigHealthBlock;
	// Energy
	private static UnityEngine.SpriteRenderer PlEigPUEBOne;
	private static UnityEngine.SpriteRenderer PlEigPUEBTwo;
	private static UnityEngine.SpriteRenderer PlEigPUEBThr;
	private static UnityEngine.SpriteRenderer PlEigPUEBFor;
	private static UnityEngine.SpriteRenderer PlEigPUEBFiv;
	private static UnityEngine.SpriteRenderer PlEigPUEBSix;
	private static UnityEngine.SpriteRenderer PlEigPUEBSev;
	private static UnityEngine.SpriteRenderer PlEigPUEBEig;
	private static UnityEngine.SpriteRenderer PlEigPUEBNin;
	private static UnityEngine.SpriteRenderer PlEigPUEBTen;
	/// <summary>
	/// Sprite for a lit energy block. The energy blocks sit at children 16 to 25 and use the same
	/// ten-point thresholds as health, but read ScoreCount.PlayerEigEnergy.
	/// </summary>
	public UnityEngine.Sprite PlEigEnergyBlock;
	// Primary Weapon
	// Current Weapon Sprite.
	// Current Weapon
	private static UnityEngine.SpriteRenderer PlEigPU;
	// Current Weapon Rounds
	private static UnityEngine.SpriteRenderer PlEigPUCT;
	/// <summary>
	/// Index into ScoreCount.PlayerEigWeaponCount for the weapon whose rounds are shown. It starts
	/// at zero by C# default and changes only in Start's loop and in CheckWeaponCount.
	/// </summary>
	private int cPlEigPUTensValueSelect;
	/// <summary>
	/// Tens part of the round count, kept as a multiple of ten (0, 10 … 90) rather than a single
	/// digit, so the sprite tests compare against 10, 20 and so on.
	/// </summary>
	private int cPlEigPUTensValue;
	/// <summary>
	/// Ones digit of the round count, 0 to 9 for a non-negative count.
	/// </summary>
	private int cPlEigPUOnesValue;
    /// <summary>
    /// Renderer for the ones digit at child index 29; the tens digit goes to PlEigPUCT at index 28.
    /// </summary>
    private static UnityEngine.SpriteRenderer PlEigPUCO;
    // Weapon Sprites
    public UnityEngine.Sprite PlEigPUShortRange;
    public UnityEngine.Sprite PlEigPUAcute;
    public UnityEngine.Sprite PlEigPUShards;
    public UnityEngine.Sprite PlEigPUFlames;
    public UnityEngine.Sprite PlEigPUGamma;
    public UnityEngine.Sprite PlEigPUBlackHole;
    public UnityEngine.Sprite PlEigPUXenon;
    public UnityEngine.Sprite PlEigPUHoming;
    public UnityEngine.Sprite PlEigPUHydro;
    public UnityEngine.Sprite PlEigPUMicro;
    public UnityEngine.Sprite PlEigPUHyper;
    public UnityEngine.Sprite PlEigPUKamik;
    public UnityEngine.Sprite PlEigPUBursts;
    public UnityEngine.Sprite PlEigPUFusion;
	// Secondary Weapon
	// Shield
	private static UnityEngine.SpriteRenderer PlEigPUFS;
	/// <summary>
	/// Slot 0 of ScoreCount.PlayerEigShieldBool drives the renderer at child 30 with this sprite,
	/// and slot 1 drives the renderer at child 31 with PlEigPUMegaShield.
	/// </summary>
	public UnityEngine.Sprite PlEigPUForceShield;
	private static UnityEngine.SpriteRenderer PlEigPUMS;
	public UnityEngine.Sprite PlEigPUMegaShield;
	private static UnityEngine.SpriteRenderer PlEigPUAS;
	public UnityEngine.Sprite PlEigPUAbsorberShield;
	public UnityEngine.Sprite PlEigPUPhaseShield;
	// Screen Size
	private float windowH;
	private float windowW;
	// Current Object Position
	private float posZ;
	private float posY;
	private float posX;
	
	/// <summary>
	/// Unity calls this once before the first Update. It binds each renderer by a fixed child index
	/// and paints the first frame with the same rules Update applies later.
	/// </summary>
	private void Start ()
	{
		windowW = UnityEngine.Screen.width;
		windowH = UnityEngine.Screen.height;
		//Hud Position
		posY = base.transform.position.y;
		posZ = base.transform.position.z;
		// GetComponentsInChildren puts this object's own Transform at index 0 and then lists
		// descendants depth-first. The hard-coded indices below therefore depend on the prefab's
		// exact child order, and the hierarchy needs at least 32 transforms or indexing throws
		// IndexOutOfRangeException.
		playerConflictHUDGroup = base.GetComponentsInChildren<UnityEngine.Transform>();
		PlEigPUTP = playerConflictHUDGroup[1].GetComponent<UnityEngine.SpriteRenderer>();
		PlEigPUTN = playerConflictHUDGroup[2].GetComponent<UnityEngine.SpriteRenderer>();
		// Column 1 of row 7 selects the tag pair. The values 1 and 2 map straight to a pair. The
		// value 3 splits by column 0, giving the G pair on side 1 and the B pair on side 2. Any
		// other combination leaves the renderers' current sprites in place.
		if(conflictModeCount.cyloPlayerCount[7,1] == 1)
		{
			PlEigPUTP.sprite = PlEigCTagPW;
			PlEigPUTN.sprite = PlEigCTagNW;
		}
		if(conflictModeCount.cyloPlayerCount[7,1] == 2)
		{
			PlEigPUTP.sprite = PlEigCTagPY;
			PlEigPUTN.sprite = PlEigCTagNY;
		}
		if(conflictModeCount.cyloPlayerCount[7,1] == 3 && conflictModeCount.cyloPlayerCount[7,0] == 1)
		{
			PlEigPUTP.sprite = PlEigCTagPG;
			PlEigPUTN.sprite = PlEigCTagNG;
		}
		if(conflictModeCount.cyloPlayerCount[7,1] == 3 && conflictModeCount.cyloPlayerCount[7,0] == 2)
		{
			PlEigPUTP.sprite = PlEigCTagPB;
			PlEigPUTN.sprite = PlEigCTagNB;
		}
		// The lives digit at child 26 is clamped at both ends: anything below one shows zero and
		// anything above nine shows PlEigCNTen.
		PlEigPULC = playerConflictHUDGroup[26].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigLives < 1)
		{
			PlEigPULC.sprite = PlEigCNZer;
		}
		if(ScoreCount.PlayerEigLives == 1)
		{
			PlEigPULC.sprite = PlEigCNOne;
		}
		if(ScoreCount.PlayerEigLives == 2)
		{
			PlEigPULC.sprite = PlEigCNTwo;
		}
		if(ScoreCount.PlayerEigLives == 3)
		{
			PlEigPULC.sprite = PlEigCNThr;
		}
		if(ScoreCount.PlayerEigLives == 4)
		{
			PlEigPULC.sprite = PlEigCNFor;
		}
		if(ScoreCount.PlayerEigLives == 5)
		{
			PlEigPULC.sprite = PlEigCNFiv;
		}
		if(ScoreCount.PlayerEigLives == 6)
		{
			PlEigPULC.sprite = PlEigCNSix;
		}
		if(ScoreCount.PlayerEigLives == 7)
		{
			PlEigPULC.sprite = PlEigCNSev;
		}
		if(ScoreCount.PlayerEigLives == 8)
		{
			PlEigPULC.sprite = PlEigCNEig;
		}
		if(ScoreCount.PlayerEigLives == 9)
		{
			PlEigPULC.sprite = PlEigCNNin;
		}
		if(ScoreCount.PlayerEigLives > 9)
		{
			PlEigPULC.sprite = PlEigCNTen;
		}
		// Player Health
		PlEigPUHBOne = playerConflictHUDGroup[5].GetComponent<UnityEngine.SpriteRenderer>();
		// Health comes from slot 7 of conflictModeCount.cyloPlayerHealth. Each block is set by two
		// complementary tests, so exactly one of the pair assigns for any value.
		if(conflictModeCount.cyloPlayerHealth[7]<= 10)
		{
			PlEigPUHBOne.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 10)
		{
			PlEigPUHBOne.sprite = PlEigHealthBlock;
		}
		PlEigPUHBTwo = playerConflictHUDGroup[6].GetComponent<UnityEngine.SpriteRenderer>();
		if(conflictModeCount.cyloPlayerHealth[7] <= 20)
		{
			PlEigPUHBTwo.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 20)
		{
			PlEigPUHBTwo.sprite = PlEigHealthBlock;
		}
		PlEigPUHBThr = playerConflictHUDGroup[7].GetComponent<UnityEngine.SpriteRenderer>();
		if(conflictModeCount.cyloPlayerHealth[7] <= 30)
		{
			PlEigPUHBThr.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 30)
		{
			PlEigPUHBThr.sprite = PlEigHealthBlock;
		}
		PlEigPUHBFor = playerConflictHUDGroup[8].GetComponent<UnityEngine.SpriteRenderer>();
		if(conflictModeCount.cyloPlayerHealth[7] <= 40)
		{
			PlEigPUHBFor.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 40)
		{
			PlEigPUHBFor.sprite = PlEigHealthBlock;
		}
		PlEigPUHBFiv = playerConflictHUDGroup[9].GetComponent<UnityEngine.SpriteRenderer>();
		if(conflictModeCount.cyloPlayerHealth[7] <= 50)
		{
			PlEigPUHBFiv.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 50)
		{
			PlEigPUHBFiv.sprite = PlEigHealthBlock;
		}
		PlEigPUHBSix = playerConflictHUDGroup[10].GetComponent<UnityEngine.SpriteRenderer>();
		if(conflictModeCount.cyloPlayerHealth[7] <= 60)
		{
			PlEigPUHBSix.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 60)
		{
			PlEigPUHBSix.sprite = PlEigHealthBlock;
		}
		PlEigPUHBSev = playerConflictHUDGroup[11].GetComponent<UnityEngine.SpriteRenderer>();
		if(conflictModeCount.cyloPlayerHealth[7] <= 70)
		{
			PlEigPUHBSev.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 70)
		{
			PlEigPUHBSev.sprite = PlEigHealthBlock;
		}
		PlEigPUHBEig = playerConflictHUDGroup[12].GetComponent<UnityEngine.SpriteRenderer>();
		if(conflictModeCount.cyloPlayerHealth[7] <= 80)
		{
			PlEigPUHBEig.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 80)
		{
			PlEigPUHBEig.sprite = PlEigHealthBlock;
		}
		PlEigPUHBNin = playerConflictHUDGroup[13].GetComponent<UnityEngine.SpriteRenderer>();
		if(conflictModeCount.cyloPlayerHealth[7] <= 90)
		{
			PlEigPUHBNin.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 90)
		{
			PlEigPUHBNin.sprite = PlEigHealthBlock;
		}
		PlEigPUHBTen = playerConflictHUDGroup[14].GetComponent<UnityEngine.SpriteRenderer>();
		// For the tenth block the tests are < 100 and == 100. A health above 100 matches neither,
		// and the block keeps the sprite it already has.
		if(conflictModeCount.cyloPlayerHealth[7] < 100)
		{
			PlEigPUHBTen.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] == 100)
		{
			PlEigPUHBTen.sprite = PlEigHealthBlock;
		}
		// Player Energy
		PlEigPUEBOne = playerConflictHUDGroup[16].GetComponent<UnityEngine.SpriteRenderer>();
		// Energy uses the same ten-point thresholds as health: energy 91 lights nine blocks, and
		// energy 100 lights all ten.
		if(ScoreCount.PlayerEigEnergy <= 10)
		{
			PlEigPUEBOne.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 10)
		{
			PlEigPUEBOne.sprite = PlEigEnergyBlock;
		}
		PlEigPUEBTwo = playerConflictHUDGroup[17].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigEnergy <= 20)
		{
			PlEigPUEBTwo.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 20)
		{
			PlEigPUEBTwo.sprite = PlEigEnergyBlock;
		}
		PlEigPUEBThr = playerConflictHUDGroup[18].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigEnergy <= 30)
		{
			PlEigPUEBThr.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 30)
		{
			PlEigPUEBThr.sprite = PlEigEnergyBlock;
		}
		PlEigPUEBFor = playerConflictHUDGroup[19].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigEnergy <= 40)
		{
			PlEigPUEBFor.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 40)
		{
			PlEigPUEBFor.sprite = PlEigEnergyBlock;
		}
		PlEigPUEBFiv = playerConflictHUDGroup[20].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigEnergy <= 50)
		{
			PlEigPUEBFiv.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 50)
		{
			PlEigPUEBFiv.sprite = PlEigEnergyBlock;
		}
		PlEigPUEBSix = playerConflictHUDGroup[21].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigEnergy <= 60)
		{
			PlEigPUEBSix.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 60)
		{
			PlEigPUEBSix.sprite = PlEigEnergyBlock;
		}
		PlEigPUEBSev = playerConflictHUDGroup[22].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigEnergy <= 70)
		{
			PlEigPUEBSev.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 70)
		{
			PlEigPUEBSev.sprite = PlEigEnergyBlock;
		}
		PlEigPUEBEig = playerConflictHUDGroup[23].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigEnergy <= 80)
		{
			PlEigPUEBEig.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 80)
		{
			PlEigPUEBEig.sprite = PlEigEnergyBlock;
		}
		PlEigPUEBNin = playerConflictHUDGroup[24].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigEnergy <= 90)
		{
			PlEigPUEBNin.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 90)
		{
			PlEigPUEBNin.sprite = PlEigEnergyBlock;
		}
		PlEigPUEBTen = playerConflictHUDGroup[25].GetComponent<UnityEngine.SpriteRenderer>();
		// At exactly 100 both tests pass here. The second test runs later and wins, so the block
		// lights, which matches the result Update reaches with its < 100 test.
		if(ScoreCount.PlayerEigEnergy <= 100)
		{
			PlEigPUEBTen.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy == 100)
		{
			PlEigPUEBTen.sprite = PlEigEnergyBlock;
		}
		// Weapon Energy --
		// Current Weapon Sprite
		PlEigPU = playerConflictHUDGroup[3].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigWeaponBool[0] == true)
		{
			PlEigPU.sprite = PlEigPUShortRange;
		}
		if(ScoreCount.PlayerEigWeaponBool[1] == true)
		{
			PlEigPU.sprite = PlEigPUAcute;
		}
		if(ScoreCount.PlayerEigWeaponBool[2] == true)
		{
			PlEigPU.sprite = PlEigPUShards;
		}
		if(ScoreCount.PlayerEigWeaponBool[3] == true)
		{
			PlEigPU.sprite = PlEigPUFlames;
		}
		if(ScoreCount.PlayerEigWeaponBool[4] == true)
		{
			PlEigPU.sprite = PlEigPUGamma;
		}
		if(ScoreCount.PlayerEigWeaponBool[5] == true)
		{
			PlEigPU.sprite = PlEigPUBlackHole;
		}
		if(ScoreCount.PlayerEigWeaponBool[6] == true)
		{
			PlEigPU.sprite = PlEigPUXenon;
		}
		if(ScoreCount.PlayerEigWeaponBool[7] == true)
		{
			PlEigPU.sprite = PlEigPUHoming;
		}
		if(ScoreCount.PlayerEigWeaponBool[8] == true)
		{
			PlEigPU.sprite = PlEigPUHydro;
		}
		if(ScoreCount.PlayerEigWeaponBool[9] == true)
		{
			PlEigPU.sprite = PlEigPUMicro;
		}
		if(ScoreCount.PlayerEigWeaponBool[10] == true)
		{
			PlEigPU.sprite = PlEigPUHyper;
		}
		if(ScoreCount.PlayerEigWeaponBool[11] == true)
		{
			PlEigPU.sprite = PlEigPUKamik;
		}
		if(ScoreCount.PlayerEigWeaponBool[12] == true)
		{
			PlEigPU.sprite = PlEigPUBursts;
		}
		if(ScoreCount.PlayerEigWeaponBool[13] == true)
		{
			PlEigPU.sprite = PlEigPUFusion;
		}
		// Current Weapon Count
		PlEigPUCT = playerConflictHUDGroup[28].GetComponent<UnityEngine.SpriteRenderer>();
		// Records the last flagged weapon index and splits that weapon's count into digits. For
		// example, a count of 47 gives ones 47 % 10 = 7 and tens 47 % 100 − 7 = 40. Counts of 100
		// or more lose the hundreds, so 135 shows 3 and 5. With no flag set, both values stay at 0
		// and the display reads 00.
		for(int x = 0; x < ScoreCount.PlayerEigWeaponBool.Length; x++)
		{
			if(ScoreCount.PlayerEigWeaponBool[x] == true)
			{
				cPlEigPUTensValueSelect = x;
				cPlEigPUOnesValue = ScoreCount.PlayerEigWeaponCount[cPlEigPUTensValueSelect] % 10;
				cPlEigPUTensValue = ScoreCount.PlayerEigWeaponCount[cPlEigPUTensValueSelect] % 100 - cPlEigPUOnesValue;
			}
		}
		PlEigPUCO = playerConflictHUDGroup[29].GetComponent<UnityEngine.SpriteRenderer>();
		// The tens test compares against whole multiples of ten. In C# a negative count gives
		// negative remainders, which match none of these branches, so both digits then keep their
		// previous sprites.
		if(cPlEigPUTensValue == 0)
		{
			PlEigPUCT.sprite = PlEigCNZer;
		}
		if(cPlEigPUTensValue == 10)
		{
			PlEigPUCT.sprite = PlEigCNOne;
		}
		if(cPlEigPUTensValue == 20)
		{
			PlEigPUCT.sprite = PlEigCNTwo;
		}
		if(cPlEigPUTensValue == 30)
		{
			PlEigPUCT.sprite = PlEigCNThr;
		}
		if(cPlEigPUTensValue == 40)
		{
			PlEigPUCT.sprite = PlEigCNFor;
		}
		if(cPlEigPUTensValue == 50)
		{
			PlEigPUCT.sprite = PlEigCNFiv;
		}
		if(cPlEigPUTensValue == 60)
		{
			PlEigPUCT.sprite = PlEigCNSix;
		}
		if(cPlEigPUTensValue == 70)
		{
			PlEigPUCT.sprite = PlEigCNSev;
		}
		if(cPlEigPUTensValue == 80)
		{
			PlEigPUCT.sprite = PlEigCNEig;
		}
		if(cPlEigPUTensValue == 90)
		{
			PlEigPUCT.sprite = PlEigCNNin;
		}
		if(cPlEigPUOnesValue == 0)
		{
			PlEigPUCO.sprite = PlEigCNZer;
		}
		if(cPlEigPUOnesValue == 1)
		{
			PlEigPUCO.sprite = PlEigCNOne;
		}
		if(cPlEigPUOnesValue == 2)
		{
			PlEigPUCO.sprite = PlEigCNTwo;
		}
		if(cPlEigPUOnesValue == 3)
		{
			PlEigPUCO.sprite = PlEigCNThr;
		}
		if(cPlEigPUOnesValue == 4)
		{
			PlEigPUCO.sprite = PlEigCNFor;
		}
		if(cPlEigPUOnesValue == 5)
		{
			PlEigPUCO.sprite = PlEigCNFiv;
		}
		if(cPlEigPUOnesValue == 6)
		{
			PlEigPUCO.sprite = PlEigCNSix;
		}
		if(cPlEigPUOnesValue == 7)
		{
			PlEigPUCO.sprite = PlEigCNSev;
		}
		if(cPlEigPUOnesValue == 8)
		{
			PlEigPUCO.sprite = PlEigCNEig;
		}
		if(cPlEigPUOnesValue == 9)
		{
			PlEigPUCO.sprite = PlEigCNNin;
		}
		// Shield
		PlEigPUFS = playerConflictHUDGroup[30].GetComponent<UnityEngine.SpriteRenderer>();
		// A false flag blanks the slot and a true flag shows the shield icon; because the two
		// tests cover both bool values, the renderer is painted on every pass.
		if(ScoreCount.PlayerEigShieldBool[0] == false)
		{
			PlEigPUFS.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigShieldBool[0] == true)
		{
			PlEigPUFS.sprite = PlEigPUForceShield;
		}
		// Shield
		PlEigPUMS = playerConflictHUDGroup[31].GetComponent<UnityEngine.SpriteRenderer>();
		if(ScoreCount.PlayerEigShieldBool[1] == false)
		{
			PlEigPUMS.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigShieldBool[1] == true)
		{
			PlEigPUMS.sprite = PlEigPUMegaShield;
		}
	}
	
	/// <summary>
	/// Sets cPlEigPUTensValueSelect to the highest index whose flag in
	/// ScoreCount.PlayerEigWeaponBool is true. If no flag is true, the field keeps its previous
	/// value.
	/// </summary>
	private void CheckWeaponCount()
	{
		for(int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i ++)
		{
			if(ScoreCount.PlayerEigWeaponBool[i] == true)
			{
				cPlEigPUTensValueSelect = i;
			}
		}
	}

	/// <summary>
	/// Runs each frame. It checks whether the panel should be removed, refreshes the round-count
	/// digits, repaints every HUD element from the shared state and repositions the panel.
	/// </summary>
	private void Update ()
	{
		// Once conflictModeBegin is true, a zero in column 0 of row 7 removes this HUD.
		// Object.Destroy takes effect after the current Update loop, so the rest of this method
		// still runs against the shared renderers this frame.
		if(conflictModeCount.cyloPlayerCount[7,0] == 0 && conflictModeCount.conflictModeBegin == true)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
		// Change Sprites
		// Make Sure First Weapon Is Selected
		if(ScoreCount.PlayerEigWeaponBool[0] != true)
		{
			CheckWeaponCount();
		}
		// The digits are recomputed every frame from the count at the selected index, using the
		// same split as Start. A count of 9 gives ones 9 and tens 0, so the display reads 09.
		cPlEigPUOnesValue = (ScoreCount.PlayerEigWeaponCount[cPlEigPUTensValueSelect] % 10);
		cPlEigPUTensValue = (ScoreCount.PlayerEigWeaponCount[cPlEigPUTensValueSelect] % 100) -(cPlEigPUOnesValue);
		// Team Panel
		if(conflictModeCount.cyloPlayerCount[7,1] == 1)
		{
			PlEigPUTP.sprite = PlEigCTagPW;
			PlEigPUTN.sprite = PlEigCTagNW;
		}
		if(conflictModeCount.cyloPlayerCount[7,1] == 2)
		{
			PlEigPUTP.sprite = PlEigCTagPY;
			PlEigPUTN.sprite = PlEigCTagNY;
		}
		if(conflictModeCount.cyloPlayerCount[7,1] == 3 && conflictModeCount.cyloPlayerCount[7,0] == 1)
		{
			PlEigPUTP.sprite = PlEigCTagPG;
			PlEigPUTN.sprite = PlEigCTagNG;
		}
		if(conflictModeCount.cyloPlayerCount[7,1] == 3 && conflictModeCount.cyloPlayerCount[7,0] == 2)
		{
			PlEigPUTP.sprite = PlEigCTagPB;
			PlEigPUTN.sprite = PlEigCTagNB;
		}
		// Lives Figure
		if(ScoreCount.PlayerEigLives < 1)
		{
			PlEigPULC.sprite = PlEigCNZer;
		}
		if(ScoreCount.PlayerEigLives == 1)
		{
			PlEigPULC.sprite = PlEigCNOne;
		}
		if(ScoreCount.PlayerEigLives == 2)
		{
			PlEigPULC.sprite = PlEigCNTwo;
		}
		if(ScoreCount.PlayerEigLives == 3)
		{
			PlEigPULC.sprite = PlEigCNThr;
		}
		if(ScoreCount.PlayerEigLives == 4)
		{
			PlEigPULC.sprite = PlEigCNFor;
		}
		if(ScoreCount.PlayerEigLives == 5)
		{
			PlEigPULC.sprite = PlEigCNFiv;
		}
		if(ScoreCount.PlayerEigLives == 6)
		{
			PlEigPULC.sprite = PlEigCNSix;
		}
		if(ScoreCount.PlayerEigLives == 7)
		{
			PlEigPULC.sprite = PlEigCNSev;
		}
		if(ScoreCount.PlayerEigLives == 8)
		{
			PlEigPULC.sprite = PlEigCNEig;
		}
		if(ScoreCount.PlayerEigLives == 9)
		{
			PlEigPULC.sprite = PlEigCNNin;
		}
		if(ScoreCount.PlayerEigLives > 9)
		{
			PlEigPULC.sprite = PlEigCNTen;
		}
		// Health HUD --
		if(conflictModeCount.cyloPlayerHealth[7] <= 10)
		{
			PlEigPUHBOne.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 10)
		{
			PlEigPUHBOne.sprite = PlEigHealthBlock;
		}
		if(conflictModeCount.cyloPlayerHealth[7] <= 20)
		{
			PlEigPUHBTwo.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 20)
		{
			PlEigPUHBTwo.sprite = PlEigHealthBlock;
		}
		if(conflictModeCount.cyloPlayerHealth[7] <= 30)
		{
			PlEigPUHBThr.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 30)
		{
			PlEigPUHBThr.sprite = PlEigHealthBlock;
		}
		if(conflictModeCount.cyloPlayerHealth[7] <= 40)
		{
			PlEigPUHBFor.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 40)
		{
			PlEigPUHBFor.sprite = PlEigHealthBlock;
		}
		if(conflictModeCount.cyloPlayerHealth[7] <= 50)
		{
			PlEigPUHBFiv.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 50)
		{
			PlEigPUHBFiv.sprite = PlEigHealthBlock;
		}
		if(conflictModeCount.cyloPlayerHealth[7] <= 60)
		{
			PlEigPUHBSix.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 60)
		{
			PlEigPUHBSix.sprite = PlEigHealthBlock;
		}
		if(conflictModeCount.cyloPlayerHealth[7] <= 70)
		{
			PlEigPUHBSev.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 70)
		{
			PlEigPUHBSev.sprite = PlEigHealthBlock;
		}
		if(conflictModeCount.cyloPlayerHealth[7] <= 80)
		{
			PlEigPUHBEig.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 80)
		{
			PlEigPUHBEig.sprite = PlEigHealthBlock;
		}
		if(conflictModeCount.cyloPlayerHealth[7] <= 90)
		{
			PlEigPUHBNin.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] > 90)
		{
			PlEigPUHBNin.sprite = PlEigHealthBlock;
		}
		if(conflictModeCount.cyloPlayerHealth[7] < 100)
		{
			PlEigPUHBTen.sprite = PlEigNone;
		}
		if(conflictModeCount.cyloPlayerHealth[7] == 100)
		{
			PlEigPUHBTen.sprite = PlEigHealthBlock;
		}
		// Energy HUD --
		if(ScoreCount.PlayerEigEnergy <= 10)
		{
			PlEigPUEBOne.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 10)
		{
			PlEigPUEBOne.sprite = PlEigEnergyBlock;
		}
		if(ScoreCount.PlayerEigEnergy <= 20)
		{
			PlEigPUEBTwo.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 20)
		{
			PlEigPUEBTwo.sprite = PlEigEnergyBlock;
		}
		if(ScoreCount.PlayerEigEnergy <= 30)
		{
			PlEigPUEBThr.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 30)
		{
			PlEigPUEBThr.sprite = PlEigEnergyBlock;
		}
		if(ScoreCount.PlayerEigEnergy <= 40)
		{
			PlEigPUEBFor.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 40)
		{
			PlEigPUEBFor.sprite = PlEigEnergyBlock;
		}
		if(ScoreCount.PlayerEigEnergy <= 50)
		{
			PlEigPUEBFiv.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 50)
		{
			PlEigPUEBFiv.sprite = PlEigEnergyBlock;
		}
		if(ScoreCount.PlayerEigEnergy <= 60)
		{
			PlEigPUEBSix.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 60)
		{
			PlEigPUEBSix.sprite = PlEigEnergyBlock;
		}
		if(ScoreCount.PlayerEigEnergy <= 70)
		{
			PlEigPUEBSev.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 70)
		{
			PlEigPUEBSev.sprite = PlEigEnergyBlock;
		}
		if(ScoreCount.PlayerEigEnergy <= 80)
		{
			PlEigPUEBEig.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 80)
		{
			PlEigPUEBEig.sprite = PlEigEnergyBlock;
		}
		if(ScoreCount.PlayerEigEnergy <= 90)
		{
			PlEigPUEBNin.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy > 90)
		{
			PlEigPUEBNin.sprite = PlEigEnergyBlock;
		}
		if(ScoreCount.PlayerEigEnergy < 100)
		{
			PlEigPUEBTen.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigEnergy == 100)
		{
			PlEigPUEBTen.sprite = PlEigEnergyBlock;
		}
		// Weapon Energy --
		if(ScoreCount.PlayerEigWeaponBool[0] == true)
		{
			PlEigPU.sprite = PlEigPUShortRange;
		}
		if(ScoreCount.PlayerEigWeaponBool[1] == true)
		{
			PlEigPU.sprite = PlEigPUAcute;
		}
		if(ScoreCount.PlayerEigWeaponBool[2] == true)
		{
			PlEigPU.sprite = PlEigPUShards;
		}
		if(ScoreCount.PlayerEigWeaponBool[3] == true)
		{
			PlEigPU.sprite = PlEigPUFlames;
		}
		if(ScoreCount.PlayerEigWeaponBool[4] == true)
		{
			PlEigPU.sprite = PlEigPUGamma;
		}
		if(ScoreCount.PlayerEigWeaponBool[5] == true)
		{
			PlEigPU.sprite = PlEigPUBlackHole;
		}
		if(ScoreCount.PlayerEigWeaponBool[6] == true)
		{
			PlEigPU.sprite = PlEigPUXenon;
		}
		if(ScoreCount.PlayerEigWeaponBool[7] == true)
		{
			PlEigPU.sprite = PlEigPUHoming;
		}
		if(ScoreCount.PlayerEigWeaponBool[8] == true)
		{
			PlEigPU.sprite = PlEigPUHydro;
		}
		if(ScoreCount.PlayerEigWeaponBool[9] == true)
		{
			PlEigPU.sprite = PlEigPUMicro;
		}
		if(ScoreCount.PlayerEigWeaponBool[10] == true)
		{
			PlEigPU.sprite = PlEigPUHyper;
		}
		if(ScoreCount.PlayerEigWeaponBool[11] == true)
		{
			PlEigPU.sprite = PlEigPUKamik;
		}
		if(ScoreCount.PlayerEigWeaponBool[12] == true)
		{
			PlEigPU.sprite = PlEigPUBursts;
		}
		if(ScoreCount.PlayerEigWeaponBool[13] == true)
		{
			PlEigPU.sprite = PlEigPUFusion;
		}
		// Weapon Energy Count
		if(cPlEigPUTensValue == 0)
		{
			PlEigPUCT.sprite = PlEigCNZer;
		}
		if(cPlEigPUTensValue == 10)
		{
			PlEigPUCT.sprite = PlEigCNOne;
		}
		if(cPlEigPUTensValue == 20)
		{
			PlEigPUCT.sprite = PlEigCNTwo;
		}
		if(cPlEigPUTensValue == 30)
		{
			PlEigPUCT.sprite = PlEigCNThr;
		}
		if(cPlEigPUTensValue == 40)
		{
			PlEigPUCT.sprite = PlEigCNFor;
		}
		if(cPlEigPUTensValue == 50)
		{
			PlEigPUCT.sprite = PlEigCNFiv;
		}
		if(cPlEigPUTensValue == 60)
		{
			PlEigPUCT.sprite = PlEigCNSix;
		}
		if(cPlEigPUTensValue == 70)
		{
			PlEigPUCT.sprite = PlEigCNSev;
		}
		if(cPlEigPUTensValue == 80)
		{
			PlEigPUCT.sprite = PlEigCNEig;
		}
		if(cPlEigPUTensValue == 90)
		{
			PlEigPUCT.sprite = PlEigCNNin;
		}
		if(cPlEigPUOnesValue == 0)
		{
			PlEigPUCO.sprite = PlEigCNZer;
		}
		if(cPlEigPUOnesValue == 1)
		{
			PlEigPUCO.sprite = PlEigCNOne;
		}
		if(cPlEigPUOnesValue == 2)
		{
			PlEigPUCO.sprite = PlEigCNTwo;
		}
		if(cPlEigPUOnesValue == 3)
		{
			PlEigPUCO.sprite = PlEigCNThr;
		}
		if(cPlEigPUOnesValue == 4)
		{
			PlEigPUCO.sprite = PlEigCNFor;
		}
		if(cPlEigPUOnesValue == 5)
		{
			PlEigPUCO.sprite = PlEigCNFiv;
		}
		if(cPlEigPUOnesValue == 6)
		{
			PlEigPUCO.sprite = PlEigCNSix;
		}
		if(cPlEigPUOnesValue == 7)
		{
			PlEigPUCO.sprite = PlEigCNSev;
		}
		if(cPlEigPUOnesValue == 8)
		{
			PlEigPUCO.sprite = PlEigCNEig;
		}
		if(cPlEigPUOnesValue == 9)
		{
			PlEigPUCO.sprite = PlEigCNNin;
		}
		// Shield
		if(ScoreCount.PlayerEigShieldBool[0] == false)
		{
			PlEigPUFS.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigShieldBool[0] == true)
		{
			PlEigPUFS.sprite = PlEigPUForceShield;
		}
		// Shield
		if(ScoreCount.PlayerEigShieldBool[1] == false)
		{
			PlEigPUMS.sprite = PlEigNone;
		}
		if(ScoreCount.PlayerEigShieldBool[1] == true)
		{
			PlEigPUMS.sprite = PlEigPUMegaShield;
		}
		// Horizontal placement depends only on the aspect ratio and column 0 of row 7. Side 1 sits
		// at aspect / −0.42666 and side 2 at aspect / 0.42666 − 0.3. On a 1920×1080 screen (aspect
		// ≈ 1.778) that gives x ≈ −4.167 or ≈ 3.867. Any other side value keeps the previous posX,
		// which is zero until first set.
		windowW = UnityEngine.Screen.width;
		windowH = UnityEngine.Screen.height;
		posZ = base.transform.position.z;
		if(conflictModeCount.cyloPlayerCount[7,0] == 1)
		{
			posX = windowW / windowH / -0.42666f;
		}
		if(conflictModeCount.cyloPlayerCount[7,0] == 2)
		{
			posX = windowW / windowH / 0.42666f - 0.3f;
		}
		// Column 3 of row 7 selects one of five rows spaced 0.65 apart, and side 2 rows sit 0.6
		// lower than side 1. Row 1 is 2.7 on side 1 and 2.1 on side 2, and row 5 is 0.1 and −0.5.
		// A row outside 1 to 5 leaves posY unchanged.
		if(conflictModeCount.cyloPlayerCount[7,0] == 1)
		{
			if(conflictModeCount.cyloPlayerCount[7,3] == 1)
			{
				posY = 2.7f;
			}
			if(conflictModeCount.cyloPlayerCount[7,3] == 2)
			{
				posY = 2.05f;
			}
			if(conflictModeCount.cyloPlayerCount[7,3] == 3)
			{
				posY = 1.4f;
			}
			if(conflictModeCount.cyloPlayerCount[7,3] == 4)
			{
				posY = 0.75f;
			}
			if(conflictModeCount.cyloPlayerCount[7,3] == 5)
			{
				posY = 0.1f;
			}
		}
		if(conflictModeCount.cyloPlayerCount[7,0] == 2)
		{
			if(conflictModeCount.cyloPlayerCount[7,3] == 1)
			{
				posY = 2.1f;
			}
			if(conflictModeCount.cyloPlayerCount[7,3] == 2)
			{
				posY = 1.45f;
			}
			if(conflictModeCount.cyloPlayerCount[7,3] == 3)
			{
				posY = 0.8f;
			}
			if(conflictModeCount.cyloPlayerCount[7,3] == 4)
			{
				posY = 0.15f;
			}
			if(conflictModeCount.cyloPlayerCount[7,3] == 5)
			{
				posY = -0.5f;
			}
		}
		// z is reread from the transform each frame, so this script drives only x and y.
		base.transform.position = new UnityEngine.Vector3(posX, posY, posZ);
	}
}
