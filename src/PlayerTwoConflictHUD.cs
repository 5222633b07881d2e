/*
 * Drives the second player's conflict-mode HUD by swapping sprites on child SpriteRenderers: a tag
 * colour, a lives digit, ten-block health and energy bars, the selected weapon icon with a
 * two-digit count, and two shield icons. Start finds each renderer by a fixed child index and
 * paints it once. Update then repaints every renderer each frame from the static state in
 * conflictModeCount and ScoreCount, and moves the HUD's own transform. Each display rule is
 * written twice, once in Start and once in Update, so a change to a threshold or a sprite mapping
 * must be made in both places to keep the first frame consistent with later ones.
 */
using UnityEngine;

/// <summary>
/// Attach this to the HUD root whose children carry the renderers; the public Sprite fields hold
/// the images, and the static SpriteRenderer fields hold the slots those images are written into.
/// </summary>
public class PlayerTwoConflictHUD : MonoBehaviour {

	/// <summary>
	/// Filled by GetComponentsInChildren, which puts the root's own Transform first and then its
	/// descendants in hierarchy order. Index 0 is therefore this object, and the pieces used start
	/// at index 1. Reordering, adding or removing children in the scene changes which renderer each
	/// index reaches.
	/// </summary>
	Transform[] playerConflictHUDGroup;

	/// <summary>
	/// The renderer fields are static, so every instance of this component shares them; with two
	/// instances, the Start that runs last would own every slot.
	/// </summary>
	static SpriteRenderer PlTwoPUTP;
	public Sprite PlTwoCTagPW;
	public Sprite PlTwoCTagPY;
	public Sprite PlTwoCTagPB;
	public Sprite PlTwoCTagPG;
	static SpriteRenderer PlTwoPUTN;
	public Sprite PlTwoCTagNW;
	public Sprite PlTwoCTagNY;
	public Sprite PlTwoCTagNB;
	public Sprite PlTwoCTagNG;

	static SpriteRenderer PlTwoPULC;
	/// <summary>
	/// Digit sprites for zero to nine, plus a ten sprite, are shared by the lives counter and both
	/// count digits; PlTwoNone is the blank used for empty bar blocks and inactive shields.
	/// </summary>
	public Sprite PlTwoCNZer;
	public Sprite PlTwoCNOne;
	public Sprite PlTwoCNTwo;
	public Sprite PlTwoCNThr;
	public Sprite PlTwoCNFor;
	public Sprite PlTwoCNFiv;
	public Sprite PlTwoCNSix;
	public Sprite PlTwoCNSev;
	public Sprite PlTwoCNEig;
	public Sprite PlTwoCNNin;
	public Sprite PlTwoCNTen;
	public Sprite PlTwoNone;

	static SpriteRenderer PlTwoPUHBOne;
	static SpriteRenderer PlTwoPUHBTwo;
	static SpriteRenderer PlTwoPUHBThr;
	static SpriteRenderer PlTwoPUHBFor;
	static SpriteRenderer PlTwoPUHBFiv;
	static SpriteRenderer PlTwoPUHBSix;
	static SpriteRenderer PlTwoPUHBSev;
	static SpriteRenderer PlTwoPUHBEig;
	static SpriteRenderer PlTwoPUHBNin;
	static SpriteRenderer PlTwoPUHBTen;
	/// <summary>
	/// One sprite is reused by all ten health renderers; each block shows either this sprite or
	/// PlTwoNone.
	/// </summary>
	public Sprite PlTwoHealthBlock;

	static SpriteRenderer PlTwoPUEBOne;
	static SpriteRenderer PlTwoPUEBTwo;
	static SpriteRenderer PlTwoPUEBThr;
	static SpriteRenderer PlTwoPUEBFor;
	static SpriteRenderer PlTwoPUEBFiv;
	static SpriteRenderer PlTwoPUEBSix;
	static SpriteRenderer PlTwoPUEBSev;
	static SpriteRenderer PlTwoPUEBEig;
	static SpriteRenderer PlTwoPUEBNin;
	static SpriteRenderer PlTwoPUEBTen;
	public Sprite PlTwoEnergyBlock;

	static SpriteRenderer PlTwoPUFS;
	public Sprite PlTwoPUForceShield;

	static SpriteRenderer PlTwoPUMS;
	public Sprite PlTwoPUMegaShield;

	static SpriteRenderer PlTwoPUAS;
	public Sprite PlTwoPUAbsorberShield;
	public Sprite PlTwoPUPhaseShield;

	static SpriteRenderer PlTwoPU;
	static SpriteRenderer PlTwoPUCT;
	/// <summary>
	/// Index into PlayerTwoWeaponBool of the weapon whose count is shown. It persists between
	/// frames and changes only when a true flag is found, so with no flag set the last stored
	/// weapon's count stays on screen.
	/// </summary>
	int cPlTwoPUTensValueSelect;
	/// <summary>
	/// Holds the tens part of the count as a multiple of ten (0, 10 … 90), not as a single digit;
	/// the tens renderer compares against those multiples.
	/// </summary>
	int cPlTwoPUTensValue;
	int cPlTwoPUOnesValue;
	static SpriteRenderer PlTwoPUCO;
	public Sprite PlTwoPUShortRange;
	public Sprite PlTwoPUAcute;
	public Sprite PlTwoPUShards;
	public Sprite PlTwoPUFlames;
	public Sprite PlTwoPUGamma;
	public Sprite PlTwoPUBlackHole;
	public Sprite PlTwoPUXenon;
	public Sprite PlTwoPUHoming;
	public Sprite PlTwoPUHydro;
	public Sprite PlTwoPUMicro;
	public Sprite PlTwoPUHyper;
	public Sprite PlTwoPUKamik;
	public Sprite PlTwoPUBursts;
	public Sprite PlTwoPUFusion;
	
	/// <summary>
	/// Update re-reads the window size every frame. posY starts from the placed transform's y and
	/// keeps that value until a known slot in cyloPlayerCount[1, 3] replaces it.
	/// </summary>
	float windowH;
	float windowW;
	float posZ;
	float posY;
	float posX;

	/// <summary>
	/// Unity runs this once before the first Update. Update uses the renderer fields without null
	/// checks, so each child index used here must exist and carry a SpriteRenderer; otherwise the
	/// lookup or the first sprite write throws here.
	/// </summary>
	void Start () {
		windowW = Screen.width;
		windowH = Screen.height;
		posY 	= transform.position.y;
		posZ 	= transform.position.z;

		playerConflictHUDGroup = GetComponentsInChildren <Transform> ();

		PlTwoPUTP = playerConflictHUDGroup[1].GetComponent<SpriteRenderer> (); // Gets the player tag HUD Sprite renderer. (P)
		PlTwoPUTN = playerConflictHUDGroup[2].GetComponent<SpriteRenderer> (); // Gets the player tag HUD Sprite renderer. (N)
		// Tag colour: a value of 1 or 2 in cyloPlayerCount[1, 1] picks a pair directly, while 3
		// splits further on cyloPlayerCount[1, 0] being 1 or 2. Any other combination leaves the
		// sprites the renderers already hold.
		if (conflictModeCount.cyloPlayerCount [1, 1] == 1) {
			PlTwoPUTP.sprite = PlTwoCTagPW;
			PlTwoPUTN.sprite = PlTwoCTagNW;
		}
		if (conflictModeCount.cyloPlayerCount [1, 1] == 2) {
			PlTwoPUTP.sprite = PlTwoCTagPY;
			PlTwoPUTN.sprite = PlTwoCTagNY;
		}
		if (conflictModeCount.cyloPlayerCount [1, 1] == 3 && conflictModeCount.cyloPlayerCount [1, 0] == 1) {
			PlTwoPUTP.sprite = PlTwoCTagPG;
			PlTwoPUTN.sprite = PlTwoCTagNG;
		}
		if (conflictModeCount.cyloPlayerCount [1, 1] == 3 && conflictModeCount.cyloPlayerCount [1, 0] == 2) {
			PlTwoPUTP.sprite = PlTwoCTagPB;
			PlTwoPUTN.sprite = PlTwoCTagNB;
		}

		// Child 26 holds the lives digit. No method in this class reads child indices 4, 15 or 27.
		PlTwoPULC = playerConflictHUDGroup[26].GetComponent<SpriteRenderer> (); // Gets the Lives Count Sprite renderer.
		// Number 0 - 10 representation
		if (ScoreCount.PlayerTwoLives < 1) {
			PlTwoPULC.sprite = PlTwoCNZer;
		}
		if (ScoreCount.PlayerTwoLives == 1) {
			PlTwoPULC.sprite = PlTwoCNOne;
		}
		if (ScoreCount.PlayerTwoLives == 2) {
			PlTwoPULC.sprite = PlTwoCNTwo;
		}
		if (ScoreCount.PlayerTwoLives == 3) {
			PlTwoPULC.sprite = PlTwoCNThr;
		}
		if (ScoreCount.PlayerTwoLives == 4) {
			PlTwoPULC.sprite = PlTwoCNFor;
		}
		if (ScoreCount.PlayerTwoLives == 5) {
			PlTwoPULC.sprite = PlTwoCNFiv;
		}
		if (ScoreCount.PlayerTwoLives == 6) {
			PlTwoPULC.sprite = PlTwoCNSix;
		}
		if (ScoreCount.PlayerTwoLives == 7) {
			PlTwoPULC.sprite = PlTwoCNSev;
		}
		if (ScoreCount.PlayerTwoLives == 8) {
			PlTwoPULC.sprite = PlTwoCNEig;
		}
		if (ScoreCount.PlayerTwoLives == 9) {
			PlTwoPULC.sprite = PlTwoCNNin;
		}
		if (ScoreCount.PlayerTwoLives > 9) {
			PlTwoPULC.sprite = PlTwoCNTen;
		}

		// Health blocks: block n (n = 1 to 9, children 5 to 13) is filled only when health is
		// strictly above 10 × n. Health 35 fills blocks one to three, and health of exactly 10
		// leaves every block blank.
		PlTwoPUHBOne = playerConflictHUDGroup[5].GetComponent<SpriteRenderer> (); // Gets the Health Bar One Sprite renderer.
		if (conflictModeCount.cyloPlayerHealth [1] <= 10f) {
			PlTwoPUHBOne.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 10f) {
			PlTwoPUHBOne.sprite = PlTwoHealthBlock;
		}
		PlTwoPUHBTwo = playerConflictHUDGroup[6].GetComponent<SpriteRenderer> (); // Gets the Health Bar Two Sprite renderer.
		if (conflictModeCount.cyloPlayerHealth [1] <= 20f) {
			PlTwoPUHBTwo.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 20f) {
			PlTwoPUHBTwo.sprite = PlTwoHealthBlock;
		}
		PlTwoPUHBThr = playerConflictHUDGroup[7].GetComponent<SpriteRenderer> (); // Gets the Health Bar Thr Sprite renderer.
		if (conflictModeCount.cyloPlayerHealth [1] <= 30f) {
			PlTwoPUHBThr.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 30f) {
			PlTwoPUHBThr.sprite = PlTwoHealthBlock;
		}
		PlTwoPUHBFor = playerConflictHUDGroup[8].GetComponent<SpriteRenderer> (); // Gets the Health Bar For Sprite renderer.
		if (conflictModeCount.cyloPlayerHealth [1] <= 40f) {
			PlTwoPUHBFor.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 40f) {
			PlTwoPUHBFor.sprite = PlTwoHealthBlock;
		}
		PlTwoPUHBFiv = playerConflictHUDGroup[9].GetComponent<SpriteRenderer> (); // Gets the Health Bar Fiv Sprite renderer.
		if (conflictModeCount.cyloPlayerHealth [1] <= 50f) {
			PlTwoPUHBFiv.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 50f) {
			PlTwoPUHBFiv.sprite = PlTwoHealthBlock;
		}
		PlTwoPUHBSix = playerConflictHUDGroup[10].GetComponent<SpriteRenderer> (); // Gets the Health Bar Six Sprite renderer.
		if (conflictModeCount.cyloPlayerHealth [1] <= 60f) {
			PlTwoPUHBSix.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 60f) {
			PlTwoPUHBSix.sprite = PlTwoHealthBlock;
		}
		PlTwoPUHBSev = playerConflictHUDGroup[11].GetComponent<SpriteRenderer> (); // Gets the Health Bar Sev Sprite renderer.
		if (conflictModeCount.cyloPlayerHealth [1] <= 70f) {
			PlTwoPUHBSev.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 70f) {
			PlTwoPUHBSev.sprite = PlTwoHealthBlock;
		}
		PlTwoPUHBEig = playerConflictHUDGroup[12].GetComponent<SpriteRenderer> (); // Gets the Health Bar Eig Sprite renderer.
		if (conflictModeCount.cyloPlayerHealth [1] <= 80f) {
			PlTwoPUHBEig.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 80f) {
			PlTwoPUHBEig.sprite = PlTwoHealthBlock;
		}
		PlTwoPUHBNin = playerConflictHUDGroup[13].GetComponent<SpriteRenderer> (); // Gets the Health Bar Nin Sprite renderer.
		if (conflictModeCount.cyloPlayerHealth [1] <= 90f) {
			PlTwoPUHBNin.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 90f) {
			PlTwoPUHBNin.sprite = PlTwoHealthBlock;
		}
		// The tenth block uses exact comparisons, so it fills only at exactly 100. A value between
		// 90 and 100 blanks it, and above 100 neither branch runs, so its current sprite stays
		// unchanged.
		PlTwoPUHBTen = playerConflictHUDGroup[14].GetComponent<SpriteRenderer> (); // Gets the Health Bar Ten Sprite renderer.
		if (conflictModeCount.cyloPlayerHealth [1] < 100f) {
			PlTwoPUHBTen.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] == 100f) {
			PlTwoPUHBTen.sprite = PlTwoHealthBlock;
		}

		// Energy blocks use the same thresholds as health, read from ScoreCount.PlayerTwoEnergy
		// and drawn with the energy block into children 16 to 25.
		PlTwoPUEBOne = playerConflictHUDGroup[16].GetComponent<SpriteRenderer> (); // Gets the Energy Bar One Sprite renderer.
		if (ScoreCount.PlayerTwoEnergy <= 10f) {
			PlTwoPUEBOne.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 10f) {
			PlTwoPUEBOne.sprite = PlTwoEnergyBlock;
		}
		PlTwoPUEBTwo = playerConflictHUDGroup[17].GetComponent<SpriteRenderer> (); // Gets the Energy Bar Two Sprite renderer.
		if (ScoreCount.PlayerTwoEnergy <= 20f) {
			PlTwoPUEBTwo.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 20f) {
			PlTwoPUEBTwo.sprite = PlTwoEnergyBlock;
		}
		PlTwoPUEBThr = playerConflictHUDGroup[18].GetComponent<SpriteRenderer> (); // Gets the Energy Bar Thr Sprite renderer.
		if (ScoreCount.PlayerTwoEnergy <= 30f) {
			PlTwoPUEBThr.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 30f) {
			PlTwoPUEBThr.sprite = PlTwoEnergyBlock;
		}
		PlTwoPUEBFor = playerConflictHUDGroup[19].GetComponent<SpriteRenderer> (); // Gets the Energy Bar For Sprite renderer.
		if (ScoreCount.PlayerTwoEnergy <= 40f) {
			PlTwoPUEBFor.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 40f) {
			PlTwoPUEBFor.sprite = PlTwoEnergyBlock;
		}
		PlTwoPUEBFiv = playerConflictHUDGroup[20].GetComponent<SpriteRenderer> (); // Gets the Energy Bar Fiv Sprite renderer.
		if (ScoreCount.PlayerTwoEnergy <= 50f) {
			PlTwoPUEBFiv.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 50f) {
			PlTwoPUEBFiv.sprite = PlTwoEnergyBlock;
		}
		PlTwoPUEBSix = playerConflictHUDGroup[21].GetComponent<SpriteRenderer> (); // Gets the Energy Bar Six Sprite renderer.
		if (ScoreCount.PlayerTwoEnergy <= 60f) {
			PlTwoPUEBSix.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 60f) {
			PlTwoPUEBSix.sprite = PlTwoEnergyBlock;
		}
		PlTwoPUEBSev = playerConflictHUDGroup[22].GetComponent<SpriteRenderer> (); // Gets the Energy Bar Sev Sprite renderer.
		if (ScoreCount.PlayerTwoEnergy <= 70f) {
			PlTwoPUEBSev.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 70f) {
			PlTwoPUEBSev.sprite = PlTwoEnergyBlock;
		}
		PlTwoPUEBEig = playerConflictHUDGroup[23].GetComponent<SpriteRenderer> (); // Gets the Energy Bar Eig Sprite renderer.
		if (ScoreCount.PlayerTwoEnergy <= 80f) {
			PlTwoPUEBEig.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 80f) {
			PlTwoPUEBEig.sprite = PlTwoEnergyBlock;
		}
		PlTwoPUEBNin = playerConflictHUDGroup[24].GetComponent<SpriteRenderer> (); // Gets the Energy Bar Nin Sprite renderer.
		if (ScoreCount.PlayerTwoEnergy <= 90f) {
			PlTwoPUEBNin.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 90f) {
			PlTwoPUEBNin.sprite = PlTwoEnergyBlock;
		}
		PlTwoPUEBTen = playerConflictHUDGroup[25].GetComponent<SpriteRenderer> (); // Gets the Energy Bar Ten Sprite renderer.
		// This blank test uses <= 100, so at exactly 100 both branches run and the later == 100
		// test wins, filling the block. That outcome depends on the two statements staying in this
		// order.
		if (ScoreCount.PlayerTwoEnergy <= 100f) {
			PlTwoPUEBTen.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy == 100f) {
			PlTwoPUEBTen.sprite = PlTwoEnergyBlock;
		}

		
		// The weapon flags are tested in index order with no else, so when several are true the
		// highest true index decides the icon. With none true, the renderer keeps its current
		// sprite.
		PlTwoPU = playerConflictHUDGroup[3].GetComponent<SpriteRenderer> (); // Get the powerup selection HUD Sprite renderer.
		if (ScoreCount.PlayerTwoWeaponBool[0] == true) {
			PlTwoPU.sprite = PlTwoPUShortRange;
		}
		if (ScoreCount.PlayerTwoWeaponBool[1] == true) {
			PlTwoPU.sprite = PlTwoPUAcute;
		}
		if (ScoreCount.PlayerTwoWeaponBool[2] == true) {
			PlTwoPU.sprite = PlTwoPUShards;
		}
		if (ScoreCount.PlayerTwoWeaponBool[3] == true) {
			PlTwoPU.sprite = PlTwoPUFlames;
		}
		if (ScoreCount.PlayerTwoWeaponBool[4] == true) {
			PlTwoPU.sprite = PlTwoPUGamma;
		}
		if (ScoreCount.PlayerTwoWeaponBool[5] == true) {
			PlTwoPU.sprite = PlTwoPUBlackHole;
		}
		if (ScoreCount.PlayerTwoWeaponBool[6] == true) {
			PlTwoPU.sprite = PlTwoPUXenon;
		}
		if (ScoreCount.PlayerTwoWeaponBool[7] == true) {
			PlTwoPU.sprite = PlTwoPUHoming;
		}
		if (ScoreCount.PlayerTwoWeaponBool[8] == true) {
			PlTwoPU.sprite = PlTwoPUHydro;
		}
		if (ScoreCount.PlayerTwoWeaponBool[9] == true) {
			PlTwoPU.sprite = PlTwoPUMicro;
		}
		if (ScoreCount.PlayerTwoWeaponBool[10] == true) {
			PlTwoPU.sprite = PlTwoPUHyper;
		}
		if (ScoreCount.PlayerTwoWeaponBool[11] == true) {
			PlTwoPU.sprite = PlTwoPUKamik;
		}
		if (ScoreCount.PlayerTwoWeaponBool[12] == true) {
			PlTwoPU.sprite = PlTwoPUBursts;
		}
		if (ScoreCount.PlayerTwoWeaponBool[13] == true) {
			PlTwoPU.sprite = PlTwoPUFusion;
		}

		PlTwoPUCT = playerConflictHUDGroup[28].GetComponent<SpriteRenderer> (); // Get the PowerUp Tens Count value.
		// The loop keeps the last true flag and splits its count into ones and tens. For example,
		// a count of 47 gives ones 7 and tens 47 − 7 = 40, while 123 gives 3 and 20 because % 100
		// drops the hundreds.
		for (int x = 0; x < ScoreCount.PlayerTwoWeaponBool.Length; x++) {
			if (ScoreCount.PlayerTwoWeaponBool[x] == true) {
				cPlTwoPUTensValueSelect = x;
				cPlTwoPUOnesValue = (ScoreCount.PlayerTwoWeaponCount[cPlTwoPUTensValueSelect] % 10);
				cPlTwoPUTensValue = (ScoreCount.PlayerTwoWeaponCount[cPlTwoPUTensValueSelect] % 100) - cPlTwoPUOnesValue;
			}
		}
		// Only exact multiples of ten match. If no flag is true, both fields keep their default 0
		// and the display reads 00. A negative count keeps its sign under C# %, so it matches no
		// branch and both digits keep their earlier sprites.
		if (cPlTwoPUTensValue == 0) {
			PlTwoPUCT.sprite = PlTwoCNZer;
		}
		if (cPlTwoPUTensValue == 10) {
			PlTwoPUCT.sprite = PlTwoCNOne;
		}
		if (cPlTwoPUTensValue == 20) {
			PlTwoPUCT.sprite = PlTwoCNTwo;
		}
		if (cPlTwoPUTensValue == 30) {
			PlTwoPUCT.sprite = PlTwoCNThr;
		}
		if (cPlTwoPUTensValue == 40) {
			PlTwoPUCT.sprite = PlTwoCNFor;
		}
		if (cPlTwoPUTensValue == 50) {
			PlTwoPUCT.sprite = PlTwoCNFiv;
		}
		if (cPlTwoPUTensValue == 60) {
			PlTwoPUCT.sprite = PlTwoCNSix;
		}
		if (cPlTwoPUTensValue == 70) {
			PlTwoPUCT.sprite = PlTwoCNSev;
		}
		if (cPlTwoPUTensValue == 80) {
			PlTwoPUCT.sprite = PlTwoCNEig;
		}
		if (cPlTwoPUTensValue == 90) {
			PlTwoPUCT.sprite = PlTwoCNNin;
		}
		
		// Children 28 and 29 hold the tens and ones digits of the count. Each digit is picked
		// independently from the shared digit sprites.
		PlTwoPUCO = playerConflictHUDGroup[29].GetComponent<SpriteRenderer> (); // Get the PowerUp Ones Count value.
		if (cPlTwoPUOnesValue == 0) {
			PlTwoPUCO.sprite = PlTwoCNZer;
		}
		if (cPlTwoPUOnesValue == 1) {
			PlTwoPUCO.sprite = PlTwoCNOne;
		}
		if (cPlTwoPUOnesValue == 2) {
			PlTwoPUCO.sprite = PlTwoCNTwo;
		}
		if (cPlTwoPUOnesValue == 3) {
			PlTwoPUCO.sprite = PlTwoCNThr;
		}
		if (cPlTwoPUOnesValue == 4) {
			PlTwoPUCO.sprite = PlTwoCNFor;
		}
		if (cPlTwoPUOnesValue == 5) {
			PlTwoPUCO.sprite = PlTwoCNFiv;
		}
		if (cPlTwoPUOnesValue == 6) {
			PlTwoPUCO.sprite = PlTwoCNSix;
		}
		if (cPlTwoPUOnesValue == 7) {
			PlTwoPUCO.sprite = PlTwoCNSev;
		}
		if (cPlTwoPUOnesValue == 8) {
			PlTwoPUCO.sprite = PlTwoCNEig;
		}
		if (cPlTwoPUOnesValue == 9) {
			PlTwoPUCO.sprite = PlTwoCNNin;
		}
		
		// Each shield icon is either its own sprite or the blank, set from PlayerTwoShieldBool
		// slot 0 for the force shield and slot 1 for the mega shield.
		PlTwoPUFS = playerConflictHUDGroup[30].GetComponent<SpriteRenderer> (); // Get the PowerUp Force Shield HUD Sprite renderer.
		if (ScoreCount.PlayerTwoShieldBool[0] == false) {
			PlTwoPUFS.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoShieldBool[0] == true) {
			PlTwoPUFS.sprite = PlTwoPUForceShield;
		}
		
		PlTwoPUMS = playerConflictHUDGroup[31].GetComponent<SpriteRenderer> (); // Get the PowerUp Mega Shield HUD Sprite renderer.
		if (ScoreCount.PlayerTwoShieldBool[1] == false) {
			PlTwoPUMS.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoShieldBool[1] == true) {
			PlTwoPUMS.sprite = PlTwoPUMegaShield;
		}
		
	}//START FUNCTION.

	/// <summary>
	/// Leaves the index of the last true flag in cPlTwoPUTensValueSelect. When no flag is true, the
	/// previous index is kept, so the count shown belongs to the last weapon that was stored.
	/// </summary>
	void CheckWeaponCount () { // Function checks weapon selections for active HUD display.
		for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++) {
			if (ScoreCount.PlayerTwoWeaponBool [i] == true) {
				cPlTwoPUTensValueSelect = i;
			}
		}
	}//CHECK WEAPON COUNT FUNCTION.

	/// <summary>
	/// Runs every frame after Start: it recomputes the count digits, repaints every HUD piece with
	/// the same rules as Start, and then repositions the HUD.
	/// </summary>
	void Update () {

		// When cyloPlayerCount[1, 0] is 0 and conflictModeBegin is true, the HUD removes itself.
		// Unity defers Destroy until after the current Update pass, so the rest of this frame's
		// painting still runs.
		if (conflictModeCount.cyloPlayerCount [1, 0] == 0 && conflictModeCount.conflictModeBegin == true) {
			Destroy(gameObject);
		}

		// While slot 0 is true, the stored index is left as it is rather than rescanned, so the
		// count comes from whichever index was last stored, possibly one found in Start.
		if (ScoreCount.PlayerTwoWeaponBool[0] != true) {
			CheckWeaponCount();
		}
		// Uses the same ones/tens split as Start, repeated every frame so count changes appear at
		// once. The stored index must stay within PlayerTwoWeaponCount's length.
		cPlTwoPUOnesValue = (ScoreCount.PlayerTwoWeaponCount[cPlTwoPUTensValueSelect] % 10);
		cPlTwoPUTensValue = (ScoreCount.PlayerTwoWeaponCount[cPlTwoPUTensValueSelect] % 100) - cPlTwoPUOnesValue;

		// The tag, lives, health and energy rules below repeat Start's logic exactly and depend on
		// the renderers Start fetched. Keep both copies in step when editing thresholds or
		// sprites.
		if (conflictModeCount.cyloPlayerCount [1, 1] == 1) {
			PlTwoPUTP.sprite = PlTwoCTagPW;
			PlTwoPUTN.sprite = PlTwoCTagNW;
		}
		if (conflictModeCount.cyloPlayerCount [1, 1] == 2) {
			PlTwoPUTP.sprite = PlTwoCTagPY;
			PlTwoPUTN.sprite = PlTwoCTagNY;
		}
		if (conflictModeCount.cyloPlayerCount [1, 1] == 3 && conflictModeCount.cyloPlayerCount [1, 0] == 1) {
			PlTwoPUTP.sprite = PlTwoCTagPG;
			PlTwoPUTN.sprite = PlTwoCTagNG;
		}
		if (conflictModeCount.cyloPlayerCount [1, 1] == 3 && conflictModeCount.cyloPlayerCount [1, 0] == 2) {
			PlTwoPUTP.sprite = PlTwoCTagPB;
			PlTwoPUTN.sprite = PlTwoCTagNB;
		}

		if (ScoreCount.PlayerTwoLives < 1) {
			PlTwoPULC.sprite = PlTwoCNZer;
		}
		if (ScoreCount.PlayerTwoLives == 1) {
			PlTwoPULC.sprite = PlTwoCNOne;
		}
		if (ScoreCount.PlayerTwoLives == 2) {
			PlTwoPULC.sprite = PlTwoCNTwo;
		}
		if (ScoreCount.PlayerTwoLives == 3) {
			PlTwoPULC.sprite = PlTwoCNThr;
		}
		if (ScoreCount.PlayerTwoLives == 4) {
			PlTwoPULC.sprite = PlTwoCNFor;
		}
		if (ScoreCount.PlayerTwoLives == 5) {
			PlTwoPULC.sprite = PlTwoCNFiv;
		}
		if (ScoreCount.PlayerTwoLives == 6) {
			PlTwoPULC.sprite = PlTwoCNSix;
		}
		if (ScoreCount.PlayerTwoLives == 7) {
			PlTwoPULC.sprite = PlTwoCNSev;
		}
		if (ScoreCount.PlayerTwoLives == 8) {
			PlTwoPULC.sprite = PlTwoCNEig;
		}
		if (ScoreCount.PlayerTwoLives == 9) {
			PlTwoPULC.sprite = PlTwoCNNin;
		}
		if (ScoreCount.PlayerTwoLives > 9) {
			PlTwoPULC.sprite = PlTwoCNTen;
		}

		// Blocks are re-evaluated every frame against the current health, so a drop from 35 to 25
		// blanks block three on the next frame.
		if (conflictModeCount.cyloPlayerHealth [1] <= 10f) {
			PlTwoPUHBOne.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 10f) {
			PlTwoPUHBOne.sprite = PlTwoHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth [1] <= 20f) {
			PlTwoPUHBTwo.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 20f) {
			PlTwoPUHBTwo.sprite = PlTwoHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth [1] <= 30f) {
			PlTwoPUHBThr.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 30f) {
			PlTwoPUHBThr.sprite = PlTwoHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth [1] <= 40f) {
			PlTwoPUHBFor.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 40f) {
			PlTwoPUHBFor.sprite = PlTwoHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth [1] <= 50f) {
			PlTwoPUHBFiv.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 50f) {
			PlTwoPUHBFiv.sprite = PlTwoHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth [1] <= 60f) {
			PlTwoPUHBSix.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 60f) {
			PlTwoPUHBSix.sprite = PlTwoHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth [1] <= 70f) {
			PlTwoPUHBSev.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 70f) {
			PlTwoPUHBSev.sprite = PlTwoHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth [1] <= 80f) {
			PlTwoPUHBEig.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 80f) {
			PlTwoPUHBEig.sprite = PlTwoHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth [1] <= 90f) {
			PlTwoPUHBNin.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] > 90f) {
			PlTwoPUHBNin.sprite = PlTwoHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth [1] < 100f) {
			PlTwoPUHBTen.sprite = PlTwoNone;
		}
		if (conflictModeCount.cyloPlayerHealth [1] == 100f) {
			PlTwoPUHBTen.sprite = PlTwoHealthBlock;
		}

		if (ScoreCount.PlayerTwoEnergy <= 10f) {
			PlTwoPUEBOne.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 10f) {
			PlTwoPUEBOne.sprite = PlTwoEnergyBlock;
		}
		if (ScoreCount.PlayerTwoEnergy <= 20f) {
			PlTwoPUEBTwo.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 20f) {
			PlTwoPUEBTwo.sprite = PlTwoEnergyBlock;
		}
		if (ScoreCount.PlayerTwoEnergy <= 30f) {
			PlTwoPUEBThr.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 30f) {
			PlTwoPUEBThr.sprite = PlTwoEnergyBlock;
		}
		if (ScoreCount.PlayerTwoEnergy <= 40f) {
			PlTwoPUEBFor.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 40f) {
			PlTwoPUEBFor.sprite = PlTwoEnergyBlock;
		}
		if (ScoreCount.PlayerTwoEnergy <= 50f) {
			PlTwoPUEBFiv.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 50f) {
			PlTwoPUEBFiv.sprite = PlTwoEnergyBlock;
		}
		if (ScoreCount.PlayerTwoEnergy <= 60f) {
			PlTwoPUEBSix.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 60f) {
			PlTwoPUEBSix.sprite = PlTwoEnergyBlock;
		}
		if (ScoreCount.PlayerTwoEnergy <= 70f) {
			PlTwoPUEBSev.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 70f) {
			PlTwoPUEBSev.sprite = PlTwoEnergyBlock;
		}
		if (ScoreCount.PlayerTwoEnergy <= 80f) {
			PlTwoPUEBEig.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 80f) {
			PlTwoPUEBEig.sprite = PlTwoEnergyBlock;
		}
		if (ScoreCount.PlayerTwoEnergy <= 90f) {
			PlTwoPUEBNin.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy > 90f) {
			PlTwoPUEBNin.sprite = PlTwoEnergyBlock;
		}
		// Unlike Start, this blank case uses < 100, so the two branches no longer overlap at
		// exactly 100. Above 100 neither runs and the block keeps its last sprite.
		if (ScoreCount.PlayerTwoEnergy < 100f) {
			PlTwoPUEBTen.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoEnergy == 100f) {
			PlTwoPUEBTen.sprite = PlTwoEnergyBlock;
		}

		if (ScoreCount.PlayerTwoWeaponBool [0] == true) { // Get and compare the powerup Bool for short range.
			PlTwoPU.sprite = PlTwoPUShortRange;
		}
		if (ScoreCount.PlayerTwoWeaponBool [1] == true) {
			PlTwoPU.sprite = PlTwoPUAcute;
		}
		if (ScoreCount.PlayerTwoWeaponBool [2] == true) {
			PlTwoPU.sprite = PlTwoPUShards;
		}
		if (ScoreCount.PlayerTwoWeaponBool [3] == true) {
			PlTwoPU.sprite = PlTwoPUFlames;
		}
		if (ScoreCount.PlayerTwoWeaponBool [4] == true) {
			PlTwoPU.sprite = PlTwoPUGamma;
		}
		if (ScoreCount.PlayerTwoWeaponBool [5] == true) { // Get and compare the powerup Bool for black hole beam.
			PlTwoPU.sprite = PlTwoPUBlackHole;
		}
		if (ScoreCount.PlayerTwoWeaponBool [6] == true) {
			PlTwoPU.sprite = PlTwoPUXenon;
		}
		if (ScoreCount.PlayerTwoWeaponBool [7] == true) { // Get and compare the powerup Bool for homing bullets.
			PlTwoPU.sprite = PlTwoPUHoming;
		}
		if (ScoreCount.PlayerTwoWeaponBool [8] == true) { // Get and compare the powerup Bool for hydro beam.
			PlTwoPU.sprite = PlTwoPUHydro;
		}
		if (ScoreCount.PlayerTwoWeaponBool [9] == true) { // Get and compare the powerup Bool for micro missiles.
			PlTwoPU.sprite = PlTwoPUMicro;
		}
		if (ScoreCount.PlayerTwoWeaponBool [10] == true) { // Get and compare the powerup Bool for hyper missiles.
			PlTwoPU.sprite = PlTwoPUHyper;
		}
		if (ScoreCount.PlayerTwoWeaponBool [11] == true) { // Get and compare the powerup Bool for kamikaze missiles.
			PlTwoPU.sprite = PlTwoPUKamik;
		}
		if (ScoreCount.PlayerTwoWeaponBool [12] == true) {
			PlTwoPU.sprite = PlTwoPUBursts;
		}
		if (ScoreCount.PlayerTwoWeaponBool [13] == true) { // Get and compare the powerup Bool for fusion.
			PlTwoPU.sprite = PlTwoPUFusion;
	}

		// Number 0 - 100 representation
		if (cPlTwoPUTensValue == 0) {
			// Tens digit: tens 40 picks PlTwoCNFor. For non-negative counts the value is always
			// between 0 and 90, because % 100 removes the hundreds first.
			PlTwoPUCT.sprite = PlTwoCNZer;
		}
		if (cPlTwoPUTensValue == 10) {
			PlTwoPUCT.sprite = PlTwoCNOne;
		}
		if (cPlTwoPUTensValue == 20) {
			PlTwoPUCT.sprite = PlTwoCNTwo;
		}
		if (cPlTwoPUTensValue == 30) {
			PlTwoPUCT.sprite = PlTwoCNThr;
		}
		if (cPlTwoPUTensValue == 40) {
			PlTwoPUCT.sprite = PlTwoCNFor;
		}
		if (cPlTwoPUTensValue == 50) {
			PlTwoPUCT.sprite = PlTwoCNFiv;
		}
		if (cPlTwoPUTensValue == 60) {
			PlTwoPUCT.sprite = PlTwoCNSix;
		}
		if (cPlTwoPUTensValue == 70) {
			PlTwoPUCT.sprite = PlTwoCNSev;
		}
		if (cPlTwoPUTensValue == 80) {
			PlTwoPUCT.sprite = PlTwoCNEig;
		}
		if (cPlTwoPUTensValue == 90) {
			PlTwoPUCT.sprite = PlTwoCNNin;
		}
		// Number 0 - 10 representation
		if (cPlTwoPUOnesValue == 0) {
			// The ones digit is chosen directly from the 0 to 9 remainder, using the same sprites
			// as the lives counter.
			PlTwoPUCO.sprite = PlTwoCNZer;
		}
		if (cPlTwoPUOnesValue == 1) {
			PlTwoPUCO.sprite = PlTwoCNOne;
		}
		if (cPlTwoPUOnesValue == 2) {
			PlTwoPUCO.sprite = PlTwoCNTwo;
		}
		if (cPlTwoPUOnesValue == 3) {
			PlTwoPUCO.sprite = PlTwoCNThr;
		}
		if (cPlTwoPUOnesValue == 4) {
			PlTwoPUCO.sprite = PlTwoCNFor;
		}
		if (cPlTwoPUOnesValue == 5) {
			PlTwoPUCO.sprite = PlTwoCNFiv;
		}
		if (cPlTwoPUOnesValue == 6) {
			PlTwoPUCO.sprite = PlTwoCNSix;
		}
		if (cPlTwoPUOnesValue == 7) {
			PlTwoPUCO.sprite = PlTwoCNSev;
		}
		if (cPlTwoPUOnesValue == 8) {
			PlTwoPUCO.sprite = PlTwoCNEig;
		}
		if (cPlTwoPUOnesValue == 9) {
			PlTwoPUCO.sprite = PlTwoCNNin;
		}
		
		
		// Shields are repainted every frame, so a shield flag that turns false blanks its icon on
		// the next frame.
		if (ScoreCount.PlayerTwoShieldBool[0] == false) {
			PlTwoPUFS.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoShieldBool[0] == true) {
			PlTwoPUFS.sprite = PlTwoPUForceShield;
		}
		if (ScoreCount.PlayerTwoShieldBool[1] == false) {
			PlTwoPUMS.sprite = PlTwoNone;
		}
		if (ScoreCount.PlayerTwoShieldBool[1] == true) {
			PlTwoPUMS.sprite = PlTwoPUMegaShield;
		}

		// Screen size is re-read every frame so the horizontal placement follows window resizes,
		// and posZ is re-read so depth set elsewhere is kept.
		windowW = Screen.width;
		windowH = Screen.height;
		posZ		= transform.position.z;
		// posX scales with the aspect ratio. At 1920×1080 the ratio is about 1.778, so column 1
		// sits at about −4.17 and column 2 at about 4.17 − 0.3 = 3.87. If cyloPlayerCount[1, 0] is
		// neither 1 nor 2, posX keeps its previous value, which is 0 before any assignment.
		if (conflictModeCount.cyloPlayerCount [1, 0] == 1) {
			posX		= (windowW/windowH) / -0.42666f;
		}
		if (conflictModeCount.cyloPlayerCount [1, 0] == 2) {
			posX		= (windowW/windowH) / 0.42666f - 0.3f;
		}

		// The vertical slot from cyloPlayerCount[1, 3] (1 to 5) steps down 0.65 per slot, for
		// example 2.7, 2.05, 1.4 in the first column. The second column starts 0.6 lower, at 2.1.
		if (conflictModeCount.cyloPlayerCount [1, 0] == 1) {
			if (conflictModeCount.cyloPlayerCount [1, 3] == 1) {
				posY = 2.7f;
			}
			if (conflictModeCount.cyloPlayerCount [1, 3] == 2) {
				posY = 2.05f;
			}
			if (conflictModeCount.cyloPlayerCount [1, 3] == 3) {
				posY = 1.4f;
			}
			if (conflictModeCount.cyloPlayerCount [1, 3] == 4) {
				posY = 0.75f;
			}
			if (conflictModeCount.cyloPlayerCount [1, 3] == 5) {
				posY = 0.1f;
			}
		}
		
		// Slot values outside 1 to 5 match nothing in either column, so posY keeps its last value,
		// which starts as the transform's y read in Start.
		if (conflictModeCount.cyloPlayerCount [1, 0] == 2) {
			if (conflictModeCount.cyloPlayerCount [1, 3] == 1) {
				posY = 2.1f;
			}
			if (conflictModeCount.cyloPlayerCount [1, 3] == 2) {
				posY = 1.45f;
			}
			if (conflictModeCount.cyloPlayerCount [1, 3] == 3) {
				posY = 0.8f;
			}
			if (conflictModeCount.cyloPlayerCount [1, 3] == 4) {
				posY = 0.15f;
			}
			if (conflictModeCount.cyloPlayerCount [1, 3] == 5) {
				posY = -0.5f;
			}
		}

		// The whole position is written every frame, so any other movement of this object is
		// replaced on each Update by these computed coordinates.
		transform.position = new Vector3(posX, posY, posZ);
		
	}//UPDATE FUNCTION.
	
}//CLASS.
