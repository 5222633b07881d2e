/*
 * Draws player six's conflict-mode HUD as child sprites: colour tags, a lives digit, ten-block
 * health and energy bars, the current weapon icon with a two-digit ammo count, and two shield
 * icons. It reads shared static state from conflictModeCount and ScoreCount and does no input or
 * game logic. Start caches the child SpriteRenderers by fixed child index and paints an initial
 * state. Update repaints everything each frame, moves the HUD to a screen-aspect-based slot, and
 * destroys the HUD once player six has no side in conflict mode. Update relies on Start having
 * cached the renderers first, which Unity's Start-before-Update order provides.
 */
using UnityEngine;

/// <summary>
/// Every sprite field below is assigned in the Inspector; each renderer field is bound to one child
/// of this object by position in the hierarchy.
/// </summary>
public class PlayerSixConflictHUD : MonoBehaviour {

	/// <summary>
	/// Filled by GetComponentsInChildren in Start; index 0 is this object's own Transform, so
	/// children are addressed from index 1 in depth-first hierarchy order, and reordering children
	/// shifts every index used below.
	/// </summary>
	Transform[] playerConflictHUDGroup;
	/// <summary>
	/// The renderer fields are static, so they are shared by all instances of this class, and each
	/// instance's Start overwrites them.
	/// </summary>
	private static SpriteRenderer PlSixPUTP;
	public Sprite PlSixCTagPW;
	public Sprite PlSixCTagPY;
	public Sprite PlSixCTagPB;
	public Sprite PlSixCTagPG;
	private static SpriteRenderer PlSixPUTN;
	public Sprite PlSixCTagNW;
	public Sprite PlSixCTagNY;
	public Sprite PlSixCTagNB;
	public Sprite PlSixCTagNG;
	private static SpriteRenderer PlSixPULC;
	/// <summary>
	/// Digit sprites are reused by the lives counter and both ammo digits; PlSixNone is the blank
	/// sprite used to hide a block or shield icon.
	/// </summary>
	public Sprite PlSixCNZer, PlSixCNOne, PlSixCNTwo, PlSixCNThr, PlSixCNFor, PlSixCNFiv, PlSixCNSix, PlSixCNSev, PlSixCNEig, PlSixCNNin, PlSixCNTen, PlSixNone;
	private static SpriteRenderer PlSixPUHBOne;
	private static SpriteRenderer PlSixPUHBTwo;
	private static SpriteRenderer PlSixPUHBThr;
	private static SpriteRenderer PlSixPUHBFor;
	private static SpriteRenderer PlSixPUHBFiv;
	private static SpriteRenderer PlSixPUHBSix;
	private static SpriteRenderer PlSixPUHBSev;
	private static SpriteRenderer PlSixPUHBEig;
	private static SpriteRenderer PlSixPUHBNin;
	private static SpriteRenderer PlSixPUHBTen;
	public Sprite PlSixHealthBlock;
	private static SpriteRenderer PlSixPUEBOne;
	private static SpriteRenderer PlSixPUEBTwo;
	private static SpriteRenderer PlSixPUEBThr;
	private static SpriteRenderer PlSixPUEBFor;
	private static SpriteRenderer PlSixPUEBFiv;
	private static SpriteRenderer PlSixPUEBSix;
	private static SpriteRenderer PlSixPUEBSev;
	private static SpriteRenderer PlSixPUEBEig;
	private static SpriteRenderer PlSixPUEBNin;
	private static SpriteRenderer PlSixPUEBTen;
	public Sprite PlSixEnergyBlock;
	private static SpriteRenderer PlSixPUFS;
	public Sprite PlSixPUForceShield;
	private static SpriteRenderer PlSixPUMS;
	public Sprite PlSixPUMegaShield;
	private static SpriteRenderer PlSixPUAS;
	public Sprite PlSixPUAbsorberShield, PlSixPUPhaseShield;
	private static SpriteRenderer PlSixPU;
	private static SpriteRenderer PlSixPUCT;
	/// <summary>
	/// Index into ScoreCount.PlayerSixWeaponBool and PlayerSixWeaponCount whose count is shown; the
	/// default of 0 is used until a set flag is found.
	/// </summary>
	private int cPlSixPUTensValueSelect;
	/// <summary>
	/// The tens value is kept as a multiple of ten (0, 10 … 90), not as a single digit, and the
	/// digit comparisons below expect that form.
	/// </summary>
	private int cPlSixPUTensValue, cPlSixPUOnesValue;
	private static SpriteRenderer PlSixPUCO;
	public Sprite PlSixPUShortRange;
	public Sprite PlSixPUAcute;
	public Sprite PlSixPUShards;
	public Sprite PlSixPUFlames;
	public Sprite PlSixPUGamma;
	public Sprite PlSixPUBlackHole;
	public Sprite PlSixPUXenon;
	public Sprite PlSixPUHoming;
	public Sprite PlSixPUHydro;
	public Sprite PlSixPUMicro;
	public Sprite PlSixPUHyper;
	public Sprite PlSixPUKamik;
	public Sprite PlSixPUBursts;
	public Sprite PlSixPUFusion;
	/// <summary>
	/// Screen size and target position are recomputed each Update; posY keeps its last value when
	/// no slot rule matches.
	/// </summary>
	private float windowH;
	private float windowW;
	private float posZ;
	private float posY;
	private float posX;

	// Use this for initialization
	void Start () {
		windowW = Screen.width;
		windowH = Screen.height;
		// Seeds posY from the scene placement so the HUD stays put until Update finds a valid slot
		// in cyloPlayerCount[5,3].
		posY = transform.position.y;
		posZ = transform.position.z;
		// Collects this object and all of its descendants in hierarchy order; the fixed indices
		// below depend on that order.
		playerConflictHUDGroup = gameObject.GetComponentsInChildren<Transform>();
		PlSixPUTP = playerConflictHUDGroup[1].GetComponent<SpriteRenderer>();
		PlSixPUTN = playerConflictHUDGroup[2].GetComponent<SpriteRenderer>();
		// Picks the tag sprite pair from cyloPlayerCount[5,1]; a value of 3 also needs
		// cyloPlayerCount[5,0] to choose between the G pair (1) and the B pair (2). Any other
		// value leaves the tags as placed in the scene.
		if (conflictModeCount.cyloPlayerCount[5,1] == 1) {
			PlSixPUTP.sprite = PlSixCTagPW;
			PlSixPUTN.sprite = PlSixCTagNW;
		} if (conflictModeCount.cyloPlayerCount[5,1] == 2) {
			PlSixPUTP.sprite = PlSixCTagPY;
			PlSixPUTN.sprite = PlSixCTagNY;
		} if (conflictModeCount.cyloPlayerCount[5,1] == 3 &&
			conflictModeCount.cyloPlayerCount[5,0] == 1) {
			PlSixPUTP.sprite = PlSixCTagPG;
			PlSixPUTN.sprite = PlSixCTagNG;
		} if (conflictModeCount.cyloPlayerCount[5,1] == 3 &&
			conflictModeCount.cyloPlayerCount[5,0] == 2) {
			PlSixPUTP.sprite = PlSixCTagPB;
			PlSixPUTN.sprite = PlSixCTagNB;
		}
		PlSixPULC = playerConflictHUDGroup[26].GetComponent<SpriteRenderer>();
		// Lives below 1 show the zero digit and lives above 9 show the CNTen sprite, so any
		// whole-number count maps to exactly one sprite.
		if (ScoreCount.PlayerSixLives < 1) {
			PlSixPULC.sprite = PlSixCNZer;
		} if (ScoreCount.PlayerSixLives == 1) {
			PlSixPULC.sprite = PlSixCNOne;
		} if (ScoreCount.PlayerSixLives == 2) {
			PlSixPULC.sprite = PlSixCNTwo;
		} if (ScoreCount.PlayerSixLives == 3) {
			PlSixPULC.sprite = PlSixCNThr;
		} if (ScoreCount.PlayerSixLives == 4) {
			PlSixPULC.sprite = PlSixCNFor;
		} if (ScoreCount.PlayerSixLives == 5) {
			PlSixPULC.sprite = PlSixCNFiv;
		} if (ScoreCount.PlayerSixLives == 6) {
			PlSixPULC.sprite = PlSixCNSix;
		} if (ScoreCount.PlayerSixLives == 7) {
			PlSixPULC.sprite = PlSixCNSev;
		} if (ScoreCount.PlayerSixLives == 8) {
			PlSixPULC.sprite = PlSixCNEig;
		} if (ScoreCount.PlayerSixLives == 9) {
			PlSixPULC.sprite = PlSixCNNin;
		} if (ScoreCount.PlayerSixLives > 9) {
			PlSixPULC.sprite = PlSixCNTen;
		}
		// Health block n (children 5 to 14) is lit only when health exceeds 10·n; for example,
		// health 35 lights blocks 1 to 3 and blanks 4 to 10, and health exactly 10 lights none.
		PlSixPUHBOne = playerConflictHUDGroup[5].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[5] <= 10f) {
			PlSixPUHBOne.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 10f) {
			PlSixPUHBOne.sprite = PlSixHealthBlock;
		}
		PlSixPUHBTwo = playerConflictHUDGroup[6].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[5] <= 20f) {
			PlSixPUHBTwo.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 20f) {
			PlSixPUHBTwo.sprite = PlSixHealthBlock;
		}
		PlSixPUHBThr = playerConflictHUDGroup[7].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[5] <= 30f) {
			PlSixPUHBThr.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 30f) {
			PlSixPUHBThr.sprite = PlSixHealthBlock;
		}
		PlSixPUHBFor = playerConflictHUDGroup[8].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[5] <= 40f) {
			PlSixPUHBFor.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 40f) {
			PlSixPUHBFor.sprite = PlSixHealthBlock;
		}
		PlSixPUHBFiv = playerConflictHUDGroup[9].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[5] <= 50f) {
			PlSixPUHBFiv.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 50f) {
			PlSixPUHBFiv.sprite = PlSixHealthBlock;
		}
		PlSixPUHBSix = playerConflictHUDGroup[10].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[5] <= 60f) {
			PlSixPUHBSix.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 60f) {
			PlSixPUHBSix.sprite = PlSixHealthBlock;
		}
		PlSixPUHBSev = playerConflictHUDGroup[11].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[5] <= 70f) {
			PlSixPUHBSev.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 70f) {
			PlSixPUHBSev.sprite = PlSixHealthBlock;
		}
		PlSixPUHBEig = playerConflictHUDGroup[12].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[5] <= 80f) {
			PlSixPUHBEig.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 80f) {
			PlSixPUHBEig.sprite = PlSixHealthBlock;
		}
		PlSixPUHBNin = playerConflictHUDGroup[13].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[5] <= 90f) {
			PlSixPUHBNin.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 90f) {
			PlSixPUHBNin.sprite = PlSixHealthBlock;
		}
		PlSixPUHBTen = playerConflictHUDGroup[14].GetComponent<SpriteRenderer>();
		// The tenth block uses an exact-equality test instead, so it lights only at exactly 100.
		if (conflictModeCount.cyloPlayerHealth[5] < 100) {
			PlSixPUHBTen.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] == 100) {
			PlSixPUHBTen.sprite = PlSixHealthBlock;
		}
		// Energy blocks (children 16 to 25) follow the same rule as health: block n is lit only
		// when PlayerSixEnergy is above 10·n.
		PlSixPUEBOne = playerConflictHUDGroup[16].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSixEnergy <= 10f) {
			PlSixPUEBOne.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 10f) {
			PlSixPUEBOne.sprite = PlSixEnergyBlock;
		}
		PlSixPUEBTwo = playerConflictHUDGroup[17].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSixEnergy <= 20f) {
			PlSixPUEBTwo.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 20f) {
			PlSixPUEBTwo.sprite = PlSixEnergyBlock;
		}
		PlSixPUEBThr = playerConflictHUDGroup[18].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSixEnergy <= 30f) {
			PlSixPUEBThr.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 30f) {
			PlSixPUEBThr.sprite = PlSixEnergyBlock;
		}
		PlSixPUEBFor = playerConflictHUDGroup[19].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSixEnergy <= 40f) {
			PlSixPUEBFor.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 40f) {
			PlSixPUEBFor.sprite = PlSixEnergyBlock;
		}
		PlSixPUEBFiv = playerConflictHUDGroup[20].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSixEnergy <= 50f) {
			PlSixPUEBFiv.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 50f) {
			PlSixPUEBFiv.sprite = PlSixEnergyBlock;
		}
		PlSixPUEBSix = playerConflictHUDGroup[21].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSixEnergy <= 60f) {
			PlSixPUEBSix.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 60f) {
			PlSixPUEBSix.sprite = PlSixEnergyBlock;
		}
		PlSixPUEBSev = playerConflictHUDGroup[22].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSixEnergy <= 70f) {
			PlSixPUEBSev.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 70f) {
			PlSixPUEBSev.sprite = PlSixEnergyBlock;
		}
		PlSixPUEBEig = playerConflictHUDGroup[23].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSixEnergy <= 80f) {
			PlSixPUEBEig.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 80f) {
			PlSixPUEBEig.sprite = PlSixEnergyBlock;
		}
		PlSixPUEBNin = playerConflictHUDGroup[24].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSixEnergy <= 90f) {
			PlSixPUEBNin.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 90f) {
			PlSixPUEBNin.sprite = PlSixEnergyBlock;
		}
		PlSixPUEBTen = playerConflictHUDGroup[25].GetComponent<SpriteRenderer>();
		// For energy below 100 only the first test matches; at exactly 100 both match and the
		// second assignment, the lit block, is the one that stays.
		if (ScoreCount.PlayerSixEnergy <= 100f) {
			PlSixPUEBTen.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy == 100f) {
			PlSixPUEBTen.sprite = PlSixEnergyBlock;
		}
		// The checks run in index order, so when several weapon flags are set the highest index
		// wins, and when none is set the icon keeps its previous sprite.
		PlSixPU = playerConflictHUDGroup[3].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSixWeaponBool[0]) {
			PlSixPU.sprite = PlSixPUShortRange;
		} if (ScoreCount.PlayerSixWeaponBool[1]) {
			PlSixPU.sprite = PlSixPUAcute;
		} if (ScoreCount.PlayerSixWeaponBool[2]) {
			PlSixPU.sprite = PlSixPUShards;
		} if (ScoreCount.PlayerSixWeaponBool[3]) {
			PlSixPU.sprite = PlSixPUFlames;
		} if (ScoreCount.PlayerSixWeaponBool[4]) {
			PlSixPU.sprite = PlSixPUGamma;
		} if (ScoreCount.PlayerSixWeaponBool[5]) {
			PlSixPU.sprite = PlSixPUBlackHole;
		} if (ScoreCount.PlayerSixWeaponBool[6]) {
			PlSixPU.sprite = PlSixPUXenon;
		} if (ScoreCount.PlayerSixWeaponBool[7]) {
			PlSixPU.sprite = PlSixPUHoming;
		} if (ScoreCount.PlayerSixWeaponBool[8]) {
			PlSixPU.sprite = PlSixPUHydro;
		} if (ScoreCount.PlayerSixWeaponBool[9]) {
			PlSixPU.sprite = PlSixPUMicro;
		} if (ScoreCount.PlayerSixWeaponBool[10]) {
			PlSixPU.sprite = PlSixPUHyper;
		} if (ScoreCount.PlayerSixWeaponBool[11]) {
			PlSixPU.sprite = PlSixPUKamik;
		} if (ScoreCount.PlayerSixWeaponBool[12]) {
			PlSixPU.sprite = PlSixPUBursts;
		} if (ScoreCount.PlayerSixWeaponBool[13]) {
			PlSixPU.sprite = PlSixPUFusion;
		}
		PlSixPUCT = playerConflictHUDGroup[28].GetComponent<SpriteRenderer>();
		// Keeps the last set flag, matching the icon rule above; with no flag set, select stays 0
		// and both ammo values stay 0.
		for (int x=0; x < ScoreCount.PlayerSixWeaponBool.Length; x++) {
			if (ScoreCount.PlayerSixWeaponBool[x]) {
				cPlSixPUTensValueSelect = x;
				cPlSixPUOnesValue = ScoreCount.PlayerSixWeaponCount[cPlSixPUTensValueSelect] % 10;
				// Splits the count into digits: 47 gives ones 7 and tens 47 % 100 − 7 = 40; a
				// count of 147 also shows 47, since only the last two digits are kept.
				cPlSixPUTensValue = ScoreCount.PlayerSixWeaponCount[cPlSixPUTensValueSelect] % 100 - cPlSixPUOnesValue;
			}
		}
		PlSixPUCO = playerConflictHUDGroup[29].GetComponent<SpriteRenderer>();
		// Maps tens 0 to 90 onto the digit sprites, so 40 shows CNFor; the ones rules that follow
		// map 0 to 9 the same way onto child 29.
		if (cPlSixPUTensValue == 0) {
			PlSixPUCT.sprite = PlSixCNZer;
		} if (cPlSixPUTensValue == 10) {
			PlSixPUCT.sprite = PlSixCNOne;
		} if (cPlSixPUTensValue == 20) {
			PlSixPUCT.sprite = PlSixCNTwo;
		} if (cPlSixPUTensValue == 30) {
			PlSixPUCT.sprite = PlSixCNThr;
		} if (cPlSixPUTensValue == 40) {
			PlSixPUCT.sprite = PlSixCNFor;
		} if (cPlSixPUTensValue == 50) {
			PlSixPUCT.sprite = PlSixCNFiv;
		} if (cPlSixPUTensValue == 60) {
			PlSixPUCT.sprite = PlSixCNSix;
		} if (cPlSixPUTensValue == 70) {
			PlSixPUCT.sprite = PlSixCNSev;
		} if (cPlSixPUTensValue == 80) {
			PlSixPUCT.sprite = PlSixCNEig;
		} if (cPlSixPUTensValue == 90) {
			PlSixPUCT.sprite = PlSixCNNin;
		} if (cPlSixPUOnesValue == 0) {
			PlSixPUCO.sprite = PlSixCNZer;
		} if (cPlSixPUOnesValue == 1) {
			PlSixPUCO.sprite = PlSixCNOne;
		} if (cPlSixPUOnesValue == 2) {
			PlSixPUCO.sprite = PlSixCNTwo;
		} if (cPlSixPUOnesValue == 3) {
			PlSixPUCO.sprite = PlSixCNThr;
		} if (cPlSixPUOnesValue == 4) {
			PlSixPUCO.sprite = PlSixCNFor;
		} if (cPlSixPUOnesValue == 5) {
			PlSixPUCO.sprite = PlSixCNFiv;
		} if (cPlSixPUOnesValue == 6) {
			PlSixPUCO.sprite = PlSixCNSix;
		} if (cPlSixPUOnesValue == 7) {
			PlSixPUCO.sprite = PlSixCNSev;
		} if (cPlSixPUOnesValue == 8) {
			PlSixPUCO.sprite = PlSixCNEig;
		} if (cPlSixPUOnesValue == 9) {
			PlSixPUCO.sprite = PlSixCNNin;
		}
		// Children 30 and 31 show their shield sprite while PlayerSixShieldBool[0] or [1] is set,
		// and the blank sprite otherwise.
		PlSixPUFS = playerConflictHUDGroup[30].GetComponent<SpriteRenderer>();
		if (!ScoreCount.PlayerSixShieldBool[0]) {
			PlSixPUFS.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixShieldBool[0]) {
			PlSixPUFS.sprite = PlSixPUForceShield;
		}
		PlSixPUMS = playerConflictHUDGroup[31].GetComponent<SpriteRenderer>();
		if (!ScoreCount.PlayerSixShieldBool[1]) {
			PlSixPUMS.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixShieldBool[1]) {
			PlSixPUMS.sprite = PlSixPUMegaShield;
		}
	}
	
	/// <summary>
	/// Moves the selection to the highest-index set weapon flag and leaves it unchanged if no flag
	/// is set.
	/// </summary>
	void CheckWeaponCount() {
		for (int i=0; i < ScoreCount.PlayerSixWeaponBool.Length; i++) {
			if (ScoreCount.PlayerSixWeaponBool[i]) {
				cPlSixPUTensValueSelect = i;
			}
		}
	}

	// Update is called once per frame
	void Update () {
		// Once conflict mode has begun and player six has no side (cyloPlayerCount[5,0] is 0), the
		// HUD removes itself. Destroy takes effect at the end of the frame, so the rest of this
		// Update still runs.
		if (conflictModeCount.cyloPlayerCount[5,0] == 0 && conflictModeCount.conflictModeBegin) {
			Destroy(gameObject);
		} if (!ScoreCount.PlayerSixWeaponBool[0]) {
			CheckWeaponCount();
		}
		// The ammo digits are recomputed every frame from the selected index, so count changes
		// appear without a rescan.
		cPlSixPUOnesValue = ScoreCount.PlayerSixWeaponCount[cPlSixPUTensValueSelect] % 10;
		cPlSixPUTensValue = ScoreCount.PlayerSixWeaponCount[cPlSixPUTensValueSelect] % 100 - cPlSixPUOnesValue;
		// The rest of Update repeats Start's sprite rules against the current values, so the HUD
		// tracks changes to side, lives, health, energy, weapon and shields each frame.
		if (conflictModeCount.cyloPlayerCount[5,1] == 1) {
			PlSixPUTP.sprite = PlSixCTagPW;
			PlSixPUTN.sprite = PlSixCTagNW;
		} if (conflictModeCount.cyloPlayerCount[5,1] == 2) {
			PlSixPUTP.sprite = PlSixCTagPY;
			PlSixPUTN.sprite = PlSixCTagNY;
		} if (conflictModeCount.cyloPlayerCount[5,1] == 3 &&
			conflictModeCount.cyloPlayerCount[5,0] == 1) {
			PlSixPUTP.sprite = PlSixCTagPG;
			PlSixPUTN.sprite = PlSixCTagNG;
		} if (conflictModeCount.cyloPlayerCount[5,1] == 3 &&
			conflictModeCount.cyloPlayerCount[5,0] == 2) {
			PlSixPUTP.sprite = PlSixCTagPB;
			PlSixPUTN.sprite = PlSixCTagNB;
		}
		if (ScoreCount.PlayerSixLives < 1) {
			PlSixPULC.sprite = PlSixCNZer;
		} if (ScoreCount.PlayerSixLives == 1) {
			PlSixPULC.sprite = PlSixCNOne;
		} if (ScoreCount.PlayerSixLives == 2) {
			PlSixPULC.sprite = PlSixCNTwo;
		} if (ScoreCount.PlayerSixLives == 3) {
			PlSixPULC.sprite = PlSixCNThr;
		} if (ScoreCount.PlayerSixLives == 4) {
			PlSixPULC.sprite = PlSixCNFor;
		} if (ScoreCount.PlayerSixLives == 5) {
			PlSixPULC.sprite = PlSixCNFiv;
		} if (ScoreCount.PlayerSixLives == 6) {
			PlSixPULC.sprite = PlSixCNSix;
		} if (ScoreCount.PlayerSixLives == 7) {
			PlSixPULC.sprite = PlSixCNSev;
		} if (ScoreCount.PlayerSixLives == 8) {
			PlSixPULC.sprite = PlSixCNEig;
		} if (ScoreCount.PlayerSixLives == 9) {
			PlSixPULC.sprite = PlSixCNNin;
		} if (ScoreCount.PlayerSixLives > 9) {
			PlSixPULC.sprite = PlSixCNTen;
		} if (conflictModeCount.cyloPlayerHealth[5] <= 10f) {
			PlSixPUHBOne.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 10f) {
			PlSixPUHBOne.sprite = PlSixHealthBlock;
		} if (conflictModeCount.cyloPlayerHealth[5] <= 20f) {
			PlSixPUHBTwo.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 20f) {
			PlSixPUHBTwo.sprite = PlSixHealthBlock;
		} if (conflictModeCount.cyloPlayerHealth[5] <= 30f) {
			PlSixPUHBThr.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 30f) {
			PlSixPUHBThr.sprite = PlSixHealthBlock;
		} if (conflictModeCount.cyloPlayerHealth[5] <= 40f) {
			PlSixPUHBFor.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 40f) {
			PlSixPUHBFor.sprite = PlSixHealthBlock;
		} if (conflictModeCount.cyloPlayerHealth[5] <= 50f) {
			PlSixPUHBFiv.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 50f) {
			PlSixPUHBFiv.sprite = PlSixHealthBlock;
		} if (conflictModeCount.cyloPlayerHealth[5] <= 60f) {
			PlSixPUHBSix.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 60f) {
			PlSixPUHBSix.sprite = PlSixHealthBlock;
		} if (conflictModeCount.cyloPlayerHealth[5] <= 70f) {
			PlSixPUHBSev.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 70f) {
			PlSixPUHBSev.sprite = PlSixHealthBlock;
		} if (conflictModeCount.cyloPlayerHealth[5] <= 80f) {
			PlSixPUHBEig.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 80f) {
			PlSixPUHBEig.sprite = PlSixHealthBlock;
		} if (conflictModeCount.cyloPlayerHealth[5] <= 90f) {
			PlSixPUHBNin.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] > 90f) {
			PlSixPUHBNin.sprite = PlSixHealthBlock;
		} if (conflictModeCount.cyloPlayerHealth[5] < 100) {
			PlSixPUHBTen.sprite = PlSixNone;
		} if (conflictModeCount.cyloPlayerHealth[5] == 100) {
			PlSixPUHBTen.sprite = PlSixHealthBlock;
		} if (ScoreCount.PlayerSixEnergy <= 10f) {
			PlSixPUEBOne.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 10f) {
			PlSixPUEBOne.sprite = PlSixEnergyBlock;
		} if (ScoreCount.PlayerSixEnergy <= 20f) {
			PlSixPUEBTwo.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 20f) {
			PlSixPUEBTwo.sprite = PlSixEnergyBlock;
		} if (ScoreCount.PlayerSixEnergy <= 30f) {
			PlSixPUEBThr.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 30f) {
			PlSixPUEBThr.sprite = PlSixEnergyBlock;
		} if (ScoreCount.PlayerSixEnergy <= 40f) {
			PlSixPUEBFor.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 40f) {
			PlSixPUEBFor.sprite = PlSixEnergyBlock;
		} if (ScoreCount.PlayerSixEnergy <= 50f) {
			PlSixPUEBFiv.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 50f) {
			PlSixPUEBFiv.sprite = PlSixEnergyBlock;
		} if (ScoreCount.PlayerSixEnergy <= 60f) {
			PlSixPUEBSix.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 60f) {
			PlSixPUEBSix.sprite = PlSixEnergyBlock;
		} if (ScoreCount.PlayerSixEnergy <= 70f) {
			PlSixPUEBSev.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 70f) {
			PlSixPUEBSev.sprite = PlSixEnergyBlock;
		} if (ScoreCount.PlayerSixEnergy <= 80f) {
			PlSixPUEBEig.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 80f) {
			PlSixPUEBEig.sprite = PlSixEnergyBlock;
		} if (ScoreCount.PlayerSixEnergy <= 90f) {
			PlSixPUEBNin.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy > 90f) {
			PlSixPUEBNin.sprite = PlSixEnergyBlock;
		} if (ScoreCount.PlayerSixEnergy < 100f) {
			PlSixPUEBTen.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixEnergy == 100f) {
			PlSixPUEBTen.sprite = PlSixEnergyBlock;
		} if (ScoreCount.PlayerSixWeaponBool[0]) {
			PlSixPU.sprite = PlSixPUShortRange;
		} if (ScoreCount.PlayerSixWeaponBool[1]) {
			PlSixPU.sprite = PlSixPUAcute;
		} if (ScoreCount.PlayerSixWeaponBool[2]) {
			PlSixPU.sprite = PlSixPUShards;
		} if (ScoreCount.PlayerSixWeaponBool[3]) {
			PlSixPU.sprite = PlSixPUFlames;
		} if (ScoreCount.PlayerSixWeaponBool[4]) {
			PlSixPU.sprite = PlSixPUGamma;
		} if (ScoreCount.PlayerSixWeaponBool[5]) {
			PlSixPU.sprite = PlSixPUBlackHole;
		} if (ScoreCount.PlayerSixWeaponBool[6]) {
			PlSixPU.sprite = PlSixPUXenon;
		} if (ScoreCount.PlayerSixWeaponBool[7]) {
			PlSixPU.sprite = PlSixPUHoming;
		} if (ScoreCount.PlayerSixWeaponBool[8]) {
			PlSixPU.sprite = PlSixPUHydro;
		} if (ScoreCount.PlayerSixWeaponBool[9]) {
			PlSixPU.sprite = PlSixPUMicro;
		} if (ScoreCount.PlayerSixWeaponBool[10]) {
			PlSixPU.sprite = PlSixPUHyper;
		} if (ScoreCount.PlayerSixWeaponBool[11]) {
			PlSixPU.sprite = PlSixPUKamik;
		} if (ScoreCount.PlayerSixWeaponBool[12]) {
			PlSixPU.sprite = PlSixPUBursts;
		} if (ScoreCount.PlayerSixWeaponBool[13]) {
			PlSixPU.sprite = PlSixPUFusion;
		} if (cPlSixPUTensValue == 0) {
			PlSixPUCT.sprite = PlSixCNZer;
		} if (cPlSixPUTensValue == 10) {
			PlSixPUCT.sprite = PlSixCNOne;
		} if (cPlSixPUTensValue == 20) {
			PlSixPUCT.sprite = PlSixCNTwo;
		} if (cPlSixPUTensValue == 30) {
			PlSixPUCT.sprite = PlSixCNThr;
		} if (cPlSixPUTensValue == 40) {
			PlSixPUCT.sprite = PlSixCNFor;
		} if (cPlSixPUTensValue == 50) {
			PlSixPUCT.sprite = PlSixCNFiv;
		} if (cPlSixPUTensValue == 60) {
			PlSixPUCT.sprite = PlSixCNSix;
		} if (cPlSixPUTensValue == 70) {
			PlSixPUCT.sprite = PlSixCNSev;
		} if (cPlSixPUTensValue == 80) {
			PlSixPUCT.sprite = PlSixCNEig;
		} if (cPlSixPUTensValue == 90) {
			PlSixPUCT.sprite = PlSixCNNin;
		} if (cPlSixPUOnesValue == 0) {
			PlSixPUCO.sprite = PlSixCNZer;
		} if (cPlSixPUOnesValue == 1) {
			PlSixPUCO.sprite = PlSixCNOne;
		} if (cPlSixPUOnesValue == 2) {
			PlSixPUCO.sprite = PlSixCNTwo;
		} if (cPlSixPUOnesValue == 3) {
			PlSixPUCO.sprite = PlSixCNThr;
		} if (cPlSixPUOnesValue == 4) {
			PlSixPUCO.sprite = PlSixCNFor;
		} if (cPlSixPUOnesValue == 5) {
			PlSixPUCO.sprite = PlSixCNFiv;
		} if (cPlSixPUOnesValue == 6) {
			PlSixPUCO.sprite = PlSixCNSix;
		} if (cPlSixPUOnesValue == 7) {
			PlSixPUCO.sprite = PlSixCNSev;
		} if (cPlSixPUOnesValue == 8) {
			PlSixPUCO.sprite = PlSixCNEig;
		} if (cPlSixPUOnesValue == 9) {
			PlSixPUCO.sprite = PlSixCNNin;
		} if (!ScoreCount.PlayerSixShieldBool[0]) {
			PlSixPUFS.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixShieldBool[0]) {
			PlSixPUFS.sprite = PlSixPUForceShield;
		} if (!ScoreCount.PlayerSixShieldBool[1]) {
			PlSixPUMS.sprite = PlSixNone;
		} if (ScoreCount.PlayerSixShieldBool[1]) {
			PlSixPUMS.sprite = PlSixPUMegaShield;
		}
		// Screen size is reread every frame, so a window resize moves the HUD on the next frame.
		windowW = Screen.width;
		windowH = Screen.height;
		posZ = transform.position.z;
		// The X offset scales with aspect ratio. At 16:9, 1.7778 / 0.42666 ≈ 4.17, giving posX ≈
		// −4.17 for side 1 and 4.17 − 0.3 ≈ 3.87 for side 2. For any other side value posX keeps
		// its previous value.
		if (conflictModeCount.cyloPlayerCount[5,0] == 1) {
			posX = (windowW/windowH)/-0.42666f;
		} if (conflictModeCount.cyloPlayerCount[5,0] == 2) {
			posX = ((windowW/windowH)/0.42666f)-0.3f;
		} if (conflictModeCount.cyloPlayerCount[5,0] == 1) {
			// Slot cyloPlayerCount[5,3] from 1 to 5 steps the HUD down by 0.65 per slot, from 2.7
			// to 0.1 on side 1.
			if (conflictModeCount.cyloPlayerCount[5,3] == 1) {
				posY = 2.7f;
			} if (conflictModeCount.cyloPlayerCount[5,3] == 2) {
				posY = 2.05f;
			} if (conflictModeCount.cyloPlayerCount[5,3] == 3) {
				posY = 1.4f;
			} if (conflictModeCount.cyloPlayerCount[5,3] == 4) {
				posY = 0.75f;
			} if (conflictModeCount.cyloPlayerCount[5,3] == 5) {
				posY = 0.1f;
			}
		} if (conflictModeCount.cyloPlayerCount[5,0] == 2) {
			if (conflictModeCount.cyloPlayerCount[5,3] == 1) {
				posY = 2.1f;
			} if (conflictModeCount.cyloPlayerCount[5,3] == 2) {
				posY = 1.45f;
			} if (conflictModeCount.cyloPlayerCount[5,3] == 3) {
				posY = 0.8f;
			} if (conflictModeCount.cyloPlayerCount[5,3] == 4) {
				posY = 0.15f;
			} if (conflictModeCount.cyloPlayerCount[5,3] == 5) {
				posY = -0.5f;
			}
		}
		// Z comes from the current transform, so only X and Y are driven here.
		transform.position = new Vector3(posX, posY, posZ);
	}
}
