/*
 * Draws a heads-up panel for the player kept in row 6 of the shared conflict-mode arrays. It shows
 * that player's tag, lives, ten health blocks, ten energy blocks, a weapon icon with a two-digit
 * count, and two shield icons. Start finds each SpriteRenderer by its fixed index among the child
 * Transforms and sets its first sprites. Each frame, Update repaints all of them from the static
 * values in ScoreCount and conflictModeCount. It then moves the panel to a side and row taken from
 * that same row 6. The object destroys itself once conflict mode has begun and row 6 column 0 is
 * zero.
 */
using UnityEngine;

/// <summary>
/// The SpriteRenderer fields are static, so every instance of this class shares them. Each
/// instance's Start overwrites them with renderers from its own children.
/// </summary>
public class PlayerSevConflictHUD : MonoBehaviour {
	/// <summary>
	/// Filled by GetComponentsInChildren, which puts this object's own Transform at index 0 and its
	/// descendants after it in hierarchy order. Every hard-coded index below depends on the child
	/// order in the prefab.
	/// </summary>
	private Transform[] playerConflictHUDGroup;
	static SpriteRenderer PlSevPUTP;
	public Sprite PlSevCTagPW, PlSevCTagPY, PlSevCTagPB, PlSevCTagPG;
	static SpriteRenderer PlSevPUTN;
	public Sprite PlSevCTagNW, PlSevCTagNY, PlSevCTagNB, PlSevCTagNG;
	static SpriteRenderer PlSevPULC;
	/// <summary>
	/// The digit sprites run from CNZer to CNNin for the values 0 to 9. The lives counter uses
	/// CNTen for any value above 9. PlSevNone is the sprite given to a block or shield slot that is
	/// off.
	/// </summary>
	public Sprite PlSevCNZer, PlSevCNOne, PlSevCNTwo, PlSevCNThr, PlSevCNFor, PlSevCNFiv, PlSevCNSix, PlSevCNSev, PlSevCNEig, PlSevCNNin, PlSevCNTen, PlSevNone;
	static SpriteRenderer PlSevPUHBOne, PlSevPUHBTwo, PlSevPUHBThr, PlSevPUHBFor, PlSevPUHBFiv, PlSevPUHBSix, PlSevPUHBSev, PlSevPUHBEig, PlSevPUHBNin, PlSevPUHBTen;
	public Sprite PlSevHealthBlock;
	static SpriteRenderer PlSevPUEBOne, PlSevPUEBTwo, PlSevPUEBThr, PlSevPUEBFor, PlSevPUEBFiv, PlSevPUEBSix, PlSevPUEBSev, PlSevPUEBEig, PlSevPUEBNin, PlSevPUEBTen;
	public Sprite PlSevEnergyBlock;
	static SpriteRenderer PlSevPUFS;
	public Sprite PlSevPUForceShield;
	static SpriteRenderer PlSevPUMS;
	public Sprite PlSevPUMegaShield;
	static SpriteRenderer PlSevPUAS;
	public Sprite PlSevPUAbsorberShield, PlSevPUPhaseShield;
	static SpriteRenderer PlSevPU;
	static SpriteRenderer PlSevPUCT;
	/// <summary>
	/// Select holds the weapon slot whose count is shown. Ones holds count % 10. Tens holds the
	/// tens part as a multiple of ten (0, 10 … 90), not as a single digit.
	/// </summary>
	int cPlSevPUTensValueSelect, cPlSevPUTensValue, cPlSevPUOnesValue;
	static SpriteRenderer PlSevPUCO;
	public Sprite PlSevPUShortRange, PlSevPUAcute, PlSevPUShards, PlSevPUFlames, PlSevPUGamma, PlSevPUBlackHole, PlSevPUXenon, PlSevPUHoming, 
	PlSevPUHydro, PlSevPUMicro, PlSevPUHyper, PlSevPUKamik, PlSevPUBursts, PlSevPUFusion;
	/// <summary>
	/// posX starts at the float default of 0. posY and posZ are seeded in Start. Update keeps the
	/// old value of any of them when none of its cases match.
	/// </summary>
	float windowH, windowW, posZ, posY, posX;

	/// <summary>
	/// Runs once and paints the same state that Update repaints each frame. The renderer fields
	/// must be bound here before Update runs, or Update would dereference unset statics.
	/// </summary>
	void Start () {

		windowW = Screen.width; 		windowH = Screen.height;
		posY = transform.position.y;
		posZ = transform.position.z;

		// Index 0 is this object itself, so the renderers used here come from indices 1 to 31. If
		// the children are reordered, the wrong sprites get overwritten.
		playerConflictHUDGroup = GetComponentsInChildren<Transform>();

		PlSevPUTP = playerConflictHUDGroup[1].GetComponent<SpriteRenderer>();
		PlSevPUTN = playerConflictHUDGroup[2].GetComponent<SpriteRenderer>();

		// Column 1 of row 6 picks the tag pair. Values 1 and 2 choose the W and Y sprites. Value 3
		// is split further by column 0. Any other value leaves the tag sprites as they were set on
		// the prefab.
		if (conflictModeCount.cyloPlayerCount[6, 1] == 1) {
			PlSevPUTP.sprite = PlSevCTagPW;
			PlSevPUTN.sprite = PlSevCTagNW;
		}
		if (conflictModeCount.cyloPlayerCount[6, 1] == 2) {
			PlSevPUTP.sprite = PlSevCTagPY;
			PlSevPUTN.sprite = PlSevCTagNY;
		}
		// With column 1 equal to 3, column 0 equal to 1 gives the G tags and 2 gives the B tags.
		if (conflictModeCount.cyloPlayerCount[6, 1] == 3 && conflictModeCount.cyloPlayerCount[6, 0] == 1) {
			PlSevPUTP.sprite = PlSevCTagPG;
			PlSevPUTN.sprite = PlSevCTagNG;
		}
		if (conflictModeCount.cyloPlayerCount[6, 1] == 3 && conflictModeCount.cyloPlayerCount[6, 0] == 2) {
			PlSevPUTP.sprite = PlSevCTagPB;
			PlSevPUTN.sprite = PlSevCTagNB;
		}

		// Lives counter renderer. Zero or negative lives show the zero digit, and anything above 9
		// shows the CNTen sprite.
		PlSevPULC = playerConflictHUDGroup[26].GetComponent<SpriteRenderer>();

		if (ScoreCount.PlayerSevLives < 1) PlSevPULC.sprite = PlSevCNZer;
		if (ScoreCount.PlayerSevLives == 1) PlSevPULC.sprite = PlSevCNOne;
		if (ScoreCount.PlayerSevLives == 2) PlSevPULC.sprite = PlSevCNTwo;
		if (ScoreCount.PlayerSevLives == 3) PlSevPULC.sprite = PlSevCNThr;
		if (ScoreCount.PlayerSevLives == 4) PlSevPULC.sprite = PlSevCNFor;
		if (ScoreCount.PlayerSevLives == 5) PlSevPULC.sprite = PlSevCNFiv;
		if (ScoreCount.PlayerSevLives == 6) PlSevPULC.sprite = PlSevCNSix;
		if (ScoreCount.PlayerSevLives == 7) PlSevPULC.sprite = PlSevCNSev;
		if (ScoreCount.PlayerSevLives == 8) PlSevPULC.sprite = PlSevCNEig;
		if (ScoreCount.PlayerSevLives == 9) PlSevPULC.sprite = PlSevCNNin;
		if (ScoreCount.PlayerSevLives > 9) PlSevPULC.sprite = PlSevCNTen;

		// Health block k (k = 1 to 9) is lit only while health is strictly above 10·k. For
		// example, health 35 lights blocks one to three, and exactly 30 lights only one and two.
		PlSevPUHBOne = playerConflictHUDGroup[5].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[6] <= 10f) PlSevPUHBOne.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 10f) PlSevPUHBOne.sprite = PlSevHealthBlock;

		PlSevPUHBTwo = playerConflictHUDGroup[6].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[6] <= 20f) PlSevPUHBTwo.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 20f)  PlSevPUHBTwo.sprite = PlSevHealthBlock;

		PlSevPUHBThr = playerConflictHUDGroup[7].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[6] <= 30f) PlSevPUHBThr.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 30f)  PlSevPUHBThr.sprite = PlSevHealthBlock;

		PlSevPUHBFor = playerConflictHUDGroup[8].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[6] <= 40f) PlSevPUHBFor.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 40f)  PlSevPUHBFor.sprite = PlSevHealthBlock;

		PlSevPUHBFiv = playerConflictHUDGroup[9].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[6] <= 50f) PlSevPUHBFiv.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 50f)  PlSevPUHBFiv.sprite = PlSevHealthBlock;

		PlSevPUHBSix = playerConflictHUDGroup[10].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[6] <= 60f) PlSevPUHBSix.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 60f)  PlSevPUHBSix.sprite = PlSevHealthBlock;

		PlSevPUHBSev = playerConflictHUDGroup[11].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[6] <= 70f) PlSevPUHBSev.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 70f)  PlSevPUHBSev.sprite = PlSevHealthBlock;

		PlSevPUHBEig = playerConflictHUDGroup[12].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[6] <= 80f) PlSevPUHBEig.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 80f)  PlSevPUHBEig.sprite = PlSevHealthBlock;

		PlSevPUHBNin = playerConflictHUDGroup[13].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[6] <= 90f) PlSevPUHBNin.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 90f)  PlSevPUHBNin.sprite = PlSevHealthBlock;

		// The tenth block breaks the pattern: it lights only when health is exactly 100f. So 99.5
		// shows nine blocks.
		PlSevPUHBTen = playerConflictHUDGroup[14].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[6] < 100f) PlSevPUHBTen.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] == 100f)  PlSevPUHBTen.sprite = PlSevHealthBlock;

		// Energy blocks follow the same strictly-greater-than rule as health, using
		// ScoreCount.PlayerSevEnergy and the energy block sprite.
		PlSevPUEBOne = playerConflictHUDGroup[16].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevEnergy <= 10f) PlSevPUEBOne.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 10f) PlSevPUEBOne.sprite = PlSevEnergyBlock;

		PlSevPUEBTwo = playerConflictHUDGroup[17].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevEnergy <= 20f) PlSevPUEBTwo.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 20f)  PlSevPUEBTwo.sprite = PlSevEnergyBlock;

		PlSevPUEBThr = playerConflictHUDGroup[18].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevEnergy <= 30f) PlSevPUEBThr.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 30f)  PlSevPUEBThr.sprite = PlSevEnergyBlock;

		PlSevPUEBFor = playerConflictHUDGroup[19].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevEnergy <= 40f) PlSevPUEBFor.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 40f)  PlSevPUEBFor.sprite = PlSevEnergyBlock;

		PlSevPUEBFiv = playerConflictHUDGroup[20].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevEnergy <= 50f) PlSevPUEBFiv.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 50f)  PlSevPUEBFiv.sprite = PlSevEnergyBlock;

		PlSevPUEBSix = playerConflictHUDGroup[21].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevEnergy <= 60f) PlSevPUEBSix.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 60f)  PlSevPUEBSix.sprite = PlSevEnergyBlock;

		PlSevPUEBSev = playerConflictHUDGroup[22].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevEnergy <= 70f) PlSevPUEBSev.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 70f)  PlSevPUEBSev.sprite = PlSevEnergyBlock;

		PlSevPUEBEig = playerConflictHUDGroup[23].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevEnergy <= 80f) PlSevPUEBEig.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 80f)  PlSevPUEBEig.sprite = PlSevEnergyBlock;

		PlSevPUEBNin = playerConflictHUDGroup[24].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevEnergy <= 90f) PlSevPUEBNin.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 90f)  PlSevPUEBNin.sprite = PlSevEnergyBlock;

		// At exactly 100 both tests pass. The second assignment runs last, so the block is lit.
		// Below 100 it is blank, the same as Update's "< 100" test.
		PlSevPUEBTen = playerConflictHUDGroup[25].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevEnergy <= 100f) PlSevPUEBTen.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy == 100f)  PlSevPUEBTen.sprite = PlSevEnergyBlock;

		// The tests run in slot order, so if several weapon flags are true, the highest true slot
		// decides the icon. If none are true, the icon keeps its prefab sprite.
		PlSevPU = playerConflictHUDGroup[3].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevWeaponBool[0]) PlSevPU.sprite = PlSevPUShortRange;
		if (ScoreCount.PlayerSevWeaponBool[1]) PlSevPU.sprite = PlSevPUAcute;
		if (ScoreCount.PlayerSevWeaponBool[2]) PlSevPU.sprite = PlSevPUShards;
		if (ScoreCount.PlayerSevWeaponBool[3]) PlSevPU.sprite = PlSevPUFlames;
		if (ScoreCount.PlayerSevWeaponBool[4]) PlSevPU.sprite = PlSevPUGamma;
		if (ScoreCount.PlayerSevWeaponBool[5]) PlSevPU.sprite = PlSevPUBlackHole;
		if (ScoreCount.PlayerSevWeaponBool[6]) PlSevPU.sprite = PlSevPUXenon;
		if (ScoreCount.PlayerSevWeaponBool[7]) PlSevPU.sprite = PlSevPUHoming;
		if (ScoreCount.PlayerSevWeaponBool[8]) PlSevPU.sprite = PlSevPUHydro;
		if (ScoreCount.PlayerSevWeaponBool[9]) PlSevPU.sprite = PlSevPUMicro;
		if (ScoreCount.PlayerSevWeaponBool[10]) PlSevPU.sprite = PlSevPUHyper;
		if (ScoreCount.PlayerSevWeaponBool[11]) PlSevPU.sprite = PlSevPUKamik;
		if (ScoreCount.PlayerSevWeaponBool[12]) PlSevPU.sprite = PlSevPUBursts;
		if (ScoreCount.PlayerSevWeaponBool[13]) PlSevPU.sprite = PlSevPUFusion;

		// Renderer for the tens digit of the weapon count. The ones digit is fetched from index 29
		// further down.
		PlSevPUCT = playerConflictHUDGroup[28].GetComponent<SpriteRenderer>();

		// Scans every flag, so the last true slot is the one whose count is shown, matching the
		// icon choice above. With no true flag, the digit fields stay 0 and the counter reads 00.
		for (int x=0; x<ScoreCount.PlayerSevWeaponBool.Length; x++) {
			if (ScoreCount.PlayerSevWeaponBool[x]) {
			cPlSevPUTensValueSelect = x;		
			cPlSevPUOnesValue = ScoreCount.PlayerSevWeaponCount[cPlSevPUTensValueSelect] % 10;
			// Worked example: a count of 47 gives ones 7 and tens 47 − 7 = 40. A count of 123
			// gives 123 % 100 = 23, so ones 3 and tens 20. Only the last two decimal digits are
			// ever shown.
			cPlSevPUTensValue = ScoreCount.PlayerSevWeaponCount[cPlSevPUTensValueSelect] % 100 - cPlSevPUOnesValue; 
			}
		}

		PlSevPUCO = playerConflictHUDGroup[29].GetComponent<SpriteRenderer>();

		// Maps the multiple of ten to its digit sprite. A negative count would give negative
		// remainders that match no case, so the sprites would be left unchanged.
		if (cPlSevPUTensValue == 0) PlSevPUCT.sprite = PlSevCNZer;
		if (cPlSevPUTensValue == 10) PlSevPUCT.sprite = PlSevCNOne;
		if (cPlSevPUTensValue == 20) PlSevPUCT.sprite = PlSevCNTwo;
		if (cPlSevPUTensValue == 30) PlSevPUCT.sprite = PlSevCNThr;
		if (cPlSevPUTensValue == 40) PlSevPUCT.sprite = PlSevCNFor;
		if (cPlSevPUTensValue == 50) PlSevPUCT.sprite = PlSevCNFiv;
		if (cPlSevPUTensValue == 60) PlSevPUCT.sprite = PlSevCNSix;
		if (cPlSevPUTensValue == 70) PlSevPUCT.sprite = PlSevCNSev;
		if (cPlSevPUTensValue == 80) PlSevPUCT.sprite = PlSevCNEig;
		if (cPlSevPUTensValue == 90) PlSevPUCT.sprite = PlSevCNNin;

		if (cPlSevPUOnesValue == 0) PlSevPUCO.sprite = PlSevCNZer;
		if (cPlSevPUOnesValue == 1) PlSevPUCO.sprite = PlSevCNOne;
		if (cPlSevPUOnesValue == 2) PlSevPUCO.sprite = PlSevCNTwo;
		if (cPlSevPUOnesValue == 3) PlSevPUCO.sprite = PlSevCNThr;
		if (cPlSevPUOnesValue == 4) PlSevPUCO.sprite = PlSevCNFor;
		if (cPlSevPUOnesValue == 5) PlSevPUCO.sprite = PlSevCNFiv;
		if (cPlSevPUOnesValue == 6) PlSevPUCO.sprite = PlSevCNSix;
		if (cPlSevPUOnesValue == 7) PlSevPUCO.sprite = PlSevCNSev;
		if (cPlSevPUOnesValue == 8) PlSevPUCO.sprite = PlSevCNEig;
		if (cPlSevPUOnesValue == 9) PlSevPUCO.sprite = PlSevCNNin;

		// Only the first two shield flags have icons. Each slot is shown or blanked on its own, so
		// both can be visible together.
		PlSevPUFS = playerConflictHUDGroup[30].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevShieldBool[0] == false) PlSevPUFS.sprite = PlSevNone;
		if (ScoreCount.PlayerSevShieldBool[0]) PlSevPUFS.sprite = PlSevPUForceShield;

		PlSevPUMS = playerConflictHUDGroup[31].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerSevShieldBool[1] == false) PlSevPUMS.sprite = PlSevNone;
		if (ScoreCount.PlayerSevShieldBool[1]) PlSevPUMS.sprite = PlSevPUMegaShield;

	}

	/// <summary>
	/// Same last-true-slot rule as the scan in Start. If no flag is true, the previously selected
	/// slot is kept.
	/// </summary>
	void CheckWeaponCount (){
		for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++) {
			if (ScoreCount.PlayerSevWeaponBool[i]) cPlSevPUTensValueSelect = i;
		}
	}

	/// <summary>
	/// Repaints everything each frame from the static game state, then repositions the panel. It
	/// depends on the renderers bound in Start.
	/// </summary>
	void Update () {

		// Destroy takes effect at the end of the frame, so the rest of this Update still runs once
		// after the call.
		if (conflictModeCount.cyloPlayerCount[6,0] == 0 && conflictModeCount.conflictModeBegin) Destroy(gameObject);

		// Skipped while slot 0 is flagged. In that case the slot chosen by Start or an earlier
		// frame stays the one whose count is read.
		if (!ScoreCount.PlayerSevWeaponBool[0]) CheckWeaponCount();

		// The digits are recomputed every frame from the selected slot's count, so ammo changes
		// show without a weapon switch. The split works the same way as in Start: 47 gives 40 and
		// 7.
		cPlSevPUOnesValue = ScoreCount.PlayerSevWeaponCount[cPlSevPUTensValueSelect] % 10;
		cPlSevPUTensValue = ScoreCount.PlayerSevWeaponCount[cPlSevPUTensValueSelect] % 100 - cPlSevPUOnesValue; 

		// The tag choice is repeated every frame, so a change to row 6 columns 0 or 1 during play
		// swaps the tag sprites.
		if (conflictModeCount.cyloPlayerCount[6,1] == 1) {
			PlSevPUTP.sprite = PlSevCTagPW;
			PlSevPUTN.sprite = PlSevCTagNW;
		}
		if (conflictModeCount.cyloPlayerCount[6,1] == 2) {
			PlSevPUTP.sprite = PlSevCTagPY;
			PlSevPUTN.sprite = PlSevCTagNY;
		}
		if (conflictModeCount.cyloPlayerCount[6,1] == 3 && conflictModeCount.cyloPlayerCount[6,0] == 1) {
			PlSevPUTP.sprite = PlSevCTagPG;
			PlSevPUTN.sprite = PlSevCTagNG;
		}
		if (conflictModeCount.cyloPlayerCount[6,1] == 3 && conflictModeCount.cyloPlayerCount[6,0] == 2) {
			PlSevPUTP.sprite = PlSevCTagPB;
			PlSevPUTN.sprite = PlSevCTagNB;
		}

		
		// Same lives mapping as in Start, applied every frame.
		if (ScoreCount.PlayerSevLives < 1) PlSevPULC.sprite = PlSevCNZer;
		if (ScoreCount.PlayerSevLives == 1) PlSevPULC.sprite = PlSevCNOne;
		if (ScoreCount.PlayerSevLives == 2) PlSevPULC.sprite = PlSevCNTwo;
		if (ScoreCount.PlayerSevLives == 3) PlSevPULC.sprite = PlSevCNThr;
		if (ScoreCount.PlayerSevLives == 4) PlSevPULC.sprite = PlSevCNFor;
		if (ScoreCount.PlayerSevLives == 5) PlSevPULC.sprite = PlSevCNFiv;
		if (ScoreCount.PlayerSevLives == 6) PlSevPULC.sprite = PlSevCNSix;
		if (ScoreCount.PlayerSevLives == 7) PlSevPULC.sprite = PlSevCNSev;
		if (ScoreCount.PlayerSevLives == 8) PlSevPULC.sprite = PlSevCNEig;
		if (ScoreCount.PlayerSevLives == 9) PlSevPULC.sprite = PlSevCNNin;
		if (ScoreCount.PlayerSevLives > 9) PlSevPULC.sprite = PlSevCNTen;

		// Same health thresholds as in Start: block k is lit above 10·k for k up to 9.
		if (conflictModeCount.cyloPlayerHealth[6] <= 10f) PlSevPUHBOne.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 10f) PlSevPUHBOne.sprite = PlSevHealthBlock;

		if (conflictModeCount.cyloPlayerHealth[6] <= 20f) PlSevPUHBTwo.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 20f)  PlSevPUHBTwo.sprite = PlSevHealthBlock;

		if (conflictModeCount.cyloPlayerHealth[6] <= 30f) PlSevPUHBThr.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 30f)  PlSevPUHBThr.sprite = PlSevHealthBlock;

		if (conflictModeCount.cyloPlayerHealth[6] <= 40f) PlSevPUHBFor.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 40f)  PlSevPUHBFor.sprite = PlSevHealthBlock;

		if (conflictModeCount.cyloPlayerHealth[6] <= 50f) PlSevPUHBFiv.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 50f)  PlSevPUHBFiv.sprite = PlSevHealthBlock;

		if (conflictModeCount.cyloPlayerHealth[6] <= 60f) PlSevPUHBSix.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 60f)  PlSevPUHBSix.sprite = PlSevHealthBlock;

		if (conflictModeCount.cyloPlayerHealth[6] <= 70f) PlSevPUHBSev.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 70f)  PlSevPUHBSev.sprite = PlSevHealthBlock;

		if (conflictModeCount.cyloPlayerHealth[6] <= 80f) PlSevPUHBEig.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 80f)  PlSevPUHBEig.sprite = PlSevHealthBlock;

		if (conflictModeCount.cyloPlayerHealth[6] <= 90f) PlSevPUHBNin.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] > 90f)  PlSevPUHBNin.sprite = PlSevHealthBlock;

		// The tenth health block again needs exactly 100f. Any fraction below that blanks it.
		if (conflictModeCount.cyloPlayerHealth[6] < 100f) PlSevPUHBTen.sprite = PlSevNone;
		if (conflictModeCount.cyloPlayerHealth[6] == 100f)  PlSevPUHBTen.sprite = PlSevHealthBlock;



		// Same energy thresholds as in Start.
		if (ScoreCount.PlayerSevEnergy <= 10f) PlSevPUEBOne.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 10f) PlSevPUEBOne.sprite = PlSevEnergyBlock;

		if (ScoreCount.PlayerSevEnergy <= 20f) PlSevPUEBTwo.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 20f)  PlSevPUEBTwo.sprite = PlSevEnergyBlock;

		if (ScoreCount.PlayerSevEnergy <= 30f) PlSevPUEBThr.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 30f)  PlSevPUEBThr.sprite = PlSevEnergyBlock;

		if (ScoreCount.PlayerSevEnergy <= 40f) PlSevPUEBFor.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 40f)  PlSevPUEBFor.sprite = PlSevEnergyBlock;

		if (ScoreCount.PlayerSevEnergy <= 50f) PlSevPUEBFiv.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 50f)  PlSevPUEBFiv.sprite = PlSevEnergyBlock;

		if (ScoreCount.PlayerSevEnergy <= 60f) PlSevPUEBSix.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 60f)  PlSevPUEBSix.sprite = PlSevEnergyBlock;

		if (ScoreCount.PlayerSevEnergy <= 70f) PlSevPUEBSev.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 70f)  PlSevPUEBSev.sprite = PlSevEnergyBlock;

		if (ScoreCount.PlayerSevEnergy <= 80f) PlSevPUEBEig.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 80f)  PlSevPUEBEig.sprite = PlSevEnergyBlock;

		if (ScoreCount.PlayerSevEnergy <= 90f) PlSevPUEBNin.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy > 90f)  PlSevPUEBNin.sprite = PlSevEnergyBlock;

		// Here the blank case uses "< 100", so exactly 100 gets only the lit assignment.
		if (ScoreCount.PlayerSevEnergy < 100f) PlSevPUEBTen.sprite = PlSevNone;
		if (ScoreCount.PlayerSevEnergy == 100f)  PlSevPUEBTen.sprite = PlSevEnergyBlock;

		// As in Start, the highest true weapon slot wins the icon.
		if (ScoreCount.PlayerSevWeaponBool[0]) PlSevPU.sprite = PlSevPUShortRange;
		if (ScoreCount.PlayerSevWeaponBool[1]) PlSevPU.sprite = PlSevPUAcute;
		if (ScoreCount.PlayerSevWeaponBool[2]) PlSevPU.sprite = PlSevPUShards;
		if (ScoreCount.PlayerSevWeaponBool[3]) PlSevPU.sprite = PlSevPUFlames;
		if (ScoreCount.PlayerSevWeaponBool[4]) PlSevPU.sprite = PlSevPUGamma;
		if (ScoreCount.PlayerSevWeaponBool[5]) PlSevPU.sprite = PlSevPUBlackHole;
		if (ScoreCount.PlayerSevWeaponBool[6]) PlSevPU.sprite = PlSevPUXenon;
		if (ScoreCount.PlayerSevWeaponBool[7]) PlSevPU.sprite = PlSevPUHoming;
		if (ScoreCount.PlayerSevWeaponBool[8]) PlSevPU.sprite = PlSevPUHydro;
		if (ScoreCount.PlayerSevWeaponBool[9]) PlSevPU.sprite = PlSevPUMicro;
		if (ScoreCount.PlayerSevWeaponBool[10]) PlSevPU.sprite = PlSevPUHyper;
		if (ScoreCount.PlayerSevWeaponBool[11]) PlSevPU.sprite = PlSevPUKamik;
		if (ScoreCount.PlayerSevWeaponBool[12]) PlSevPU.sprite = PlSevPUBursts;
		if (ScoreCount.PlayerSevWeaponBool[13]) PlSevPU.sprite = PlSevPUFusion;

		// Tens and ones sprites are chosen separately, so a count of 5 shows the zero digit
		// followed by five.
		if (cPlSevPUTensValue == 0) PlSevPUCT.sprite = PlSevCNZer;
		if (cPlSevPUTensValue == 10) PlSevPUCT.sprite = PlSevCNOne;
		if (cPlSevPUTensValue == 20) PlSevPUCT.sprite = PlSevCNTwo;
		if (cPlSevPUTensValue == 30) PlSevPUCT.sprite = PlSevCNThr;
		if (cPlSevPUTensValue == 40) PlSevPUCT.sprite = PlSevCNFor;
		if (cPlSevPUTensValue == 50) PlSevPUCT.sprite = PlSevCNFiv;
		if (cPlSevPUTensValue == 60) PlSevPUCT.sprite = PlSevCNSix;
		if (cPlSevPUTensValue == 70) PlSevPUCT.sprite = PlSevCNSev;
		if (cPlSevPUTensValue == 80) PlSevPUCT.sprite = PlSevCNEig;
		if (cPlSevPUTensValue == 90) PlSevPUCT.sprite = PlSevCNNin;

		if (cPlSevPUOnesValue == 0) PlSevPUCO.sprite = PlSevCNZer;
		if (cPlSevPUOnesValue == 1) PlSevPUCO.sprite = PlSevCNOne;
		if (cPlSevPUOnesValue == 2) PlSevPUCO.sprite = PlSevCNTwo;	
		if (cPlSevPUOnesValue == 3) PlSevPUCO.sprite = PlSevCNThr;
		if (cPlSevPUOnesValue == 4) PlSevPUCO.sprite = PlSevCNFor;
		if (cPlSevPUOnesValue == 5) PlSevPUCO.sprite = PlSevCNFiv;
		if (cPlSevPUOnesValue == 6) PlSevPUCO.sprite = PlSevCNSix;
		if (cPlSevPUOnesValue == 7) PlSevPUCO.sprite = PlSevCNSev;
		if (cPlSevPUOnesValue == 8) PlSevPUCO.sprite = PlSevCNEig;
		if (cPlSevPUOnesValue == 9) PlSevPUCO.sprite = PlSevCNNin;

		// The shield icons follow their flags every frame.
		if (ScoreCount.PlayerSevShieldBool[0] == false) PlSevPUFS.sprite = PlSevNone;
		if (ScoreCount.PlayerSevShieldBool[0]) PlSevPUFS.sprite = PlSevPUForceShield;

		if (ScoreCount.PlayerSevShieldBool[1] == false) PlSevPUMS.sprite = PlSevNone;
		if (ScoreCount.PlayerSevShieldBool[1]) PlSevPUMS.sprite = PlSevPUMegaShield;

		// Screen size is read every frame, so a window resize moves the panel on the next frame.
		windowW = Screen.width; 		windowH = Screen.height;
		posZ = transform.position.z;
		
		// Column 0 picks the side. Side 1 gives x = aspect / −0.42666. Side 2 gives the mirrored
		// value minus 0.3. At 1920×1080 (aspect about 1.778) that is about −4.17 for side 1 and
		// about 3.87 for side 2.
		if (conflictModeCount.cyloPlayerCount[6,0] == 1) posX = windowW / windowH / -0.42666f;
		if (conflictModeCount.cyloPlayerCount[6,0] == 2) posX = windowW / windowH / 0.42666f - 0.3f;
		
		// Column 3 picks a row from 1 to 5. Each row is 0.65 lower than the one before, starting
		// at 2.7 on side 1. Any other row value keeps the previous posY.
		if (conflictModeCount.cyloPlayerCount[6,0] == 1) {
			if (conflictModeCount.cyloPlayerCount[6,3] == 1) posY = 2.7f;
			if (conflictModeCount.cyloPlayerCount[6,3] == 2) posY = 2.05f;
			if (conflictModeCount.cyloPlayerCount[6,3] == 3) posY = 1.4f;
			if (conflictModeCount.cyloPlayerCount[6,3] == 4) posY = 0.75f;
			if (conflictModeCount.cyloPlayerCount[6,3] == 5) posY = 0.1f;
		}
		
		// Side 2 uses the same 0.65 spacing but starts 0.6 lower, at 2.1.
		if (conflictModeCount.cyloPlayerCount[6,0] == 2) {
			if (conflictModeCount.cyloPlayerCount[6,3] == 1) posY = 2.1f;
			if (conflictModeCount.cyloPlayerCount[6,3] == 2) posY = 1.45f;
			if (conflictModeCount.cyloPlayerCount[6,3] == 3) posY = 0.8f;
			if (conflictModeCount.cyloPlayerCount[6,3] == 4) posY = 0.15f;
			if (conflictModeCount.cyloPlayerCount[6,3] == 5) posY = -0.5f;
		}
		
		
		// Applied as a world position every frame. Any other movement of this object is
		// overwritten here.
		transform.position = new Vector3 (posX, posY, posZ);
	}
	

}
