using UnityEngine;

public class PlayerTenConflictHUD : MonoBehaviour {
	
	Transform[] playerConflictHUDGroup;
	/// <summary>
	/// These renderer fields are static, so one set of references is shared by every instance of
	/// this class. Whichever instance runs Start last decides which objects the others draw into.
	/// </summary>
	static SpriteRenderer PlTenPUTP;
	public Sprite PlTenCTagPW;
	public Sprite PlTenCTagPY;
	public Sprite PlTenCTagPB;
	public Sprite PlTenCTagPG;
	static SpriteRenderer PlTenPUTN;
	public Sprite PlTenCTagNW;
	public Sprite PlTenCTagNY;
	public Sprite PlTenCTagNB;
	public Sprite PlTenCTagNG;
	static SpriteRenderer PlTenPULC;
	public Sprite PlTenCNZer;
	public Sprite PlTenCNOne;
	public Sprite PlTenCNTwo;
	public Sprite PlTenCNThr;
	public Sprite PlTenCNFor;
	public Sprite PlTenCNFiv;
	public Sprite PlTenCNSix;
	public Sprite PlTenCNSev;
	public Sprite PlTenCNEig;
	public Sprite PlTenCNNin;
	public Sprite PlTenCNTen;
	public Sprite PlTenNone;
	static SpriteRenderer PlTenPUHBOne;
	static SpriteRenderer PlTenPUHBTwo;
	static SpriteRenderer PlTenPUHBThr;
	static SpriteRenderer PlTenPUHBFor;
	static SpriteRenderer PlTenPUHBFiv;
	static SpriteRenderer PlTenPUHBSix;
	static SpriteRenderer PlTenPUHBSev;
	static SpriteRenderer PlTenPUHBEig;
	static SpriteRenderer PlTenPUHBNin;
	static SpriteRenderer PlTenPUHBTen;
	public Sprite PlTenHealthBlock;
	static SpriteRenderer PlTenPUEBOne;
	static SpriteRenderer PlTenPUEBTwo;
	static SpriteRenderer PlTenPUEBThr;
	static SpriteRenderer PlTenPUEBFor;
	static SpriteRenderer PlTenPUEBFiv;
	static SpriteRenderer PlTenPUEBSix;
	static SpriteRenderer PlTenPUEBSev;
	static SpriteRenderer PlTenPUEBEig;
	static SpriteRenderer PlTenPUEBNin;
	static SpriteRenderer PlTenPUEBTen;
	public Sprite PlTenEnergyBlock;
	static SpriteRenderer PlTenPUFS;
	public Sprite PlTenPUForceShield;
	static SpriteRenderer PlTenPUMS;
	public Sprite PlTenPUMegaShield;
	static SpriteRenderer PlTenPUAS;
	public Sprite PlTenPUAbsorberShield;
	public Sprite PlTenPUPhaseShield;
	static SpriteRenderer PlTenPU;
	static SpriteRenderer PlTenPUCT;
	int cPlTenPUTensValueSelect;
	int cPlTenPUTensValue;
	int cPlTenPUOnesValue;
	static SpriteRenderer PlTenPUCO;
	public Sprite PlTenPUShortRange;
	public Sprite PlTenPUAcute;
	public Sprite PlTenPUShards;
	public Sprite PlTenPUFlames;
	public Sprite PlTenPUGamma;
	public Sprite PlTenPUBlackHole;
	public Sprite PlTenPUXenon;
	public Sprite PlTenPUHoming;
	public Sprite PlTenPUHydro;
	public Sprite PlTenPUMicro;
	public Sprite PlTenPUHyper;
	public Sprite PlTenPUKamik;
	public Sprite PlTenPUBursts;
	public Sprite PlTenPUFusion;
	float windowH;
	float windowW;
	float posZ;
	float posY;
	float posX;
	void Start () {
		windowW = Screen.width;
		windowH = Screen.height;
		
		posY = transform.position.y; // current position of attahced parent
		posZ = transform.position.z;
		// GetComponentsInChildren returns this object first at index 0, then the children depth
		// first in hierarchy order, so every fixed index below depends on the prefab's child
		// order. Reordering or inserting children in the prefab shifts every renderer these
		// indexes pick up.
		playerConflictHUDGroup = GetComponentsInChildren<Transform>();
		PlTenPUTP = playerConflictHUDGroup[1].GetComponent<SpriteRenderer>();
		PlTenPUTN = playerConflictHUDGroup[2].GetComponent<SpriteRenderer>();
		// Column 0 of row 9 sets the team side (1 or 2) and column 1 the colour group. Group 3 is
		// split by side: side 1 gets green and side 2 gets blue. Any other combination matches no
		// branch and leaves the prefab's tag sprites in place.
		if (conflictModeCount.cyloPlayerCount[9,1] == 1) { // PLAYERS ONE TEAM
			PlTenPUTP.sprite = PlTenCTagPW;
			PlTenPUTN.sprite = PlTenCTagNW;
		}
		if (conflictModeCount.cyloPlayerCount[9,1] == 2) { // PLAYERS TWO TEAM
			PlTenPUTP.sprite = PlTenCTagPY;
			PlTenPUTN.sprite = PlTenCTagNY;
		}
		if (conflictModeCount.cyloPlayerCount[9,1] == 3 && conflictModeCount.cyloPlayerCount[9,0] == 1) { // PLAYERS THREE TEAM
			PlTenPUTP.sprite = PlTenCTagPG;
			PlTenPUTN.sprite = PlTenCTagNG;
		}
		if  (conflictModeCount.cyloPlayerCount[9,1] == 3 && conflictModeCount.cyloPlayerCount[9,0] == 2) { // PLAYERS FOUR TEAM
			PlTenPUTP.sprite = PlTenCTagPB;
			PlTenPUTN.sprite = PlTenCTagNB;
		}
		PlTenPULC = playerConflictHUDGroup[26].GetComponent<SpriteRenderer>();
		// Lives use a single digit sprite. Anything below 1, negatives included, shows zero, and
		// anything above 9 shows the ten sprite instead of two digits.
		if (ScoreCount.PlayerTenLives < 1) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNZer;
		}
		if (ScoreCount.PlayerTenLives == 1) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNOne;
		}
		if (ScoreCount.PlayerTenLives == 2) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNTwo;
		}
		if (ScoreCount.PlayerTenLives ==3) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNThr;
		}
		if (ScoreCount.PlayerTenLives == 4) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNFor;
		}
		if (ScoreCount.PlayerTenLives == 5) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNFiv;
		}
		if (ScoreCount.PlayerTenLives == 6) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNSix;
		}
		if (ScoreCount.PlayerTenLives == 7) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNSev;
		}
		if (ScoreCount.PlayerTenLives == 8) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNEig;
		}
		if (ScoreCount.PlayerTenLives == 9) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNNin;
		}
		if (ScoreCount.PlayerTenLives > 9) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNTen;
		}
		PlTenPUHBOne = playerConflictHUDGroup[5].GetComponent<SpriteRenderer>();
		// Each health block lights only when health is strictly above its threshold, so health 55
		// lights blocks one to five. Exactly 50 lights only four.
		if (conflictModeCount.cyloPlayerHealth[9] <= 10f) { // PLAYERS HEALTH BLOCK 10
			PlTenPUHBOne.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 10f) { // PLAYERS HEALTH BLOCK 10
			PlTenPUHBOne.sprite = PlTenHealthBlock;
		}
		PlTenPUHBTwo = playerConflictHUDGroup[6].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[9] <= 20f) { // PLAYERS HEALTH BLOCK 20
			PlTenPUHBTwo.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 20f) { // PLAYERS HEALTH BLOCK 20
			PlTenPUHBTwo.sprite = PlTenHealthBlock;
		}
		PlTenPUHBThr = playerConflictHUDGroup[7].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[9] <= 30f) { // PLAYERS HEALTH BLOCK 30
			PlTenPUHBThr.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 30f) { // PLAYERS HEALTH BLOCK 30
			PlTenPUHBThr.sprite = PlTenHealthBlock;
		}
		PlTenPUHBFor = playerConflictHUDGroup[8].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[9] <= 40f) { // PLAYERS HEALTH BLOCK 40
			PlTenPUHBFor.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 40f) { // PLAYERS HEALTH BLOCK 40
			PlTenPUHBFor.sprite = PlTenHealthBlock;
		}
		PlTenPUHBFiv = playerConflictHUDGroup[9].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[9] <= 50f) { // PLAYERS HEALTH BLOCK 50
			PlTenPUHBFiv.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 50f) { // PLAYERS HEALTH BLOCK 50
			PlTenPUHBFiv.sprite = PlTenHealthBlock;
		}
		PlTenPUHBSix = playerConflictHUDGroup[10].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[9] <= 60f) { // PLAYERS HEALTH BLOCK 60
			PlTenPUHBSix.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 60f) { // PLAYERS HEALTH BLOCK 60
			PlTenPUHBSix.sprite = PlTenHealthBlock;
		}
		PlTenPUHBSev = playerConflictHUDGroup[11].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[9] <= 70f) { // PLAYERS HEALTH BLOCK 70
			PlTenPUHBSev.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 70f) { // PLAYERS HEALTH BLOCK 70
			PlTenPUHBSev.sprite = PlTenHealthBlock;
		}
		PlTenPUHBEig = playerConflictHUDGroup[12].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[9] <= 80f) { // PLAYERS HEALTH BLOCK 80
			PlTenPUHBEig.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 80f) { // PLAYERS HEALTH BLOCK 80
			PlTenPUHBEig.sprite = PlTenHealthBlock;
		}
		PlTenPUHBNin = playerConflictHUDGroup[13].GetComponent<SpriteRenderer>();
		if (conflictModeCount.cyloPlayerHealth[9] <= 90f) { // PLAYERS HEALTH BLOCK 90
			PlTenPUHBNin.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 90f) { // PLAYERS HEALTH BLOCK 90
			PlTenPUHBNin.sprite = PlTenHealthBlock;
		}
		PlTenPUHBTen = playerConflictHUDGroup[14].GetComponent<SpriteRenderer>();
		// The last block uses an exact float comparison, so it lights only at exactly 100. A value
		// of 99.9 or anything over 100 leaves it blank.
		if (conflictModeCount.cyloPlayerHealth[9] < 100f) { // PLAYERS HEALTH BLOCK 100
			PlTenPUHBTen.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] == 100f) { // PLAYERS HEALTH BLOCK 100
			PlTenPUHBTen.sprite = PlTenHealthBlock;
		}
		PlTenPUEBOne = playerConflictHUDGroup[16].GetComponent<SpriteRenderer>();
		// Energy blocks follow the same strictly-above-threshold rule as health, for example
		// energy 31 lights three blocks.
		if (ScoreCount.PlayerTenEnergy <= 10f) { // PLAYERS ENERGY BLOCK 10
			PlTenPUEBOne.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 10f) { // PLAYERS ENERGY BLOCK 10
			PlTenPUEBOne.sprite = PlTenEnergyBlock;
		}
		PlTenPUEBTwo = playerConflictHUDGroup[17].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerTenEnergy <= 20f) { // PLAYERS ENERGY BLOCK 20
			PlTenPUEBTwo.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 20f) { // PLAYERS ENERGY BLOCK 20
			PlTenPUEBTwo.sprite = PlTenEnergyBlock;
		}
		PlTenPUEBThr = playerConflictHUDGroup[18].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerTenEnergy <= 30f) { // PLAYERS ENERGY BLOCK 30
			PlTenPUEBThr.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 30f) { // PLAYERS ENERGY BLOCK 30
			PlTenPUEBThr.sprite = PlTenEnergyBlock;
		}
		PlTenPUEBFor = playerConflictHUDGroup[19].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerTenEnergy <= 40f) { // PLAYERS ENERGY BLOCK 40
			PlTenPUEBFor.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 40f) { // PLAYERS ENERGY BLOCK 40
			PlTenPUEBFor.sprite = PlTenEnergyBlock;
		}
		PlTenPUEBFiv = playerConflictHUDGroup[20].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerTenEnergy <= 50f) { // PLAYERS ENERGY BLOCK 50
			PlTenPUEBFiv.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 50f) { // PLAYERS ENERGY BLOCK 50
			PlTenPUEBFiv.sprite = PlTenEnergyBlock;
		}
		PlTenPUEBSix = playerConflictHUDGroup[21].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerTenEnergy <= 60f) { // PLAYERS ENERGY BLOCK 60
			PlTenPUEBSix.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 60f) { // PLAYERS ENERGY BLOCK 60
			PlTenPUEBSix.sprite = PlTenEnergyBlock;
		}
		PlTenPUEBSev = playerConflictHUDGroup[22].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerTenEnergy <= 70f) { // PLAYERS ENERGY BLOCK 70
			PlTenPUEBSev.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 70f) { // PLAYERS ENERGY BLOCK 70
			PlTenPUEBSev.sprite = PlTenEnergyBlock;
		}
		PlTenPUEBEig = playerConflictHUDGroup[23].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerTenEnergy <= 80f) { // PLAYERS ENERGY BLOCK 80
			PlTenPUEBEig.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 80f) { // PLAYERS ENERGY BLOCK 80
			PlTenPUEBEig.sprite = PlTenEnergyBlock;
		}
		PlTenPUEBNin = playerConflictHUDGroup[24].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerTenEnergy <= 90f) { // PLAYERS ENERGY BLOCK 90
			PlTenPUEBNin.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 90f) { // PLAYERS ENERGY BLOCK 90
			PlTenPUEBNin.sprite = PlTenEnergyBlock;
		}
		PlTenPUEBTen = playerConflictHUDGroup[25].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerTenEnergy <= 100f) { // PLAYERS ENERGY BLOCK 100
			PlTenPUEBTen.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy == 100f) { // PLAYERS ENERGY BLOCK 100
			PlTenPUEBTen.sprite = PlTenEnergyBlock;
		}
		PlTenPU = playerConflictHUDGroup[3].GetComponent<SpriteRenderer>();
		// The flags are tested in ascending order with no else, so if several are true the highest
		// index decides the icon. If none is true, the prefab's sprite stays.
		if (ScoreCount.PlayerTenWeaponBool[0]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUShortRange;
		}
		if (ScoreCount.PlayerTenWeaponBool[1]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUAcute;
		}
		if (ScoreCount.PlayerTenWeaponBool[2]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUShards;
		}
		if (ScoreCount.PlayerTenWeaponBool[3]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUFlames;
		}
		if (ScoreCount.PlayerTenWeaponBool[4]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUGamma;
		}
		if (ScoreCount.PlayerTenWeaponBool[5]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUBlackHole;
		}
		if (ScoreCount.PlayerTenWeaponBool[6]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUXenon;
		}
		if (ScoreCount.PlayerTenWeaponBool[7]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUHoming;
		}
		if (ScoreCount.PlayerTenWeaponBool[8]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUHydro;
		}
		if (ScoreCount.PlayerTenWeaponBool[9]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUMicro;
		}
		if (ScoreCount.PlayerTenWeaponBool[10]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUHyper;
		}
		if (ScoreCount.PlayerTenWeaponBool[11]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUKamik;
		}
		if (ScoreCount.PlayerTenWeaponBool[12]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUBursts;
		}
		if (ScoreCount.PlayerTenWeaponBool[13]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUFusion;
		}
		PlTenPUCT = playerConflictHUDGroup[28].GetComponent<SpriteRenderer>();
		// The loop has no break, so the selection ends on the highest true flag, which matches the
		// icon chosen above. If no flag is true, the index stays 0 and both digits keep their
		// default of 0.
		for (int x=0;x<ScoreCount.PlayerTenWeaponBool.Length;x++) {
			if (ScoreCount.PlayerTenWeaponBool[x]) { // CHECKS WHICH WEAPON
				cPlTenPUTensValueSelect = x;
				// The count is split into two digits. For 47, the ones value is 47 % 10 = 7 and
				// the tens value is (47 % 100) - 7 = 40. The tens value is kept as a multiple of
				// ten, which is why the branches below compare against 10, 20 and so on. Hundreds
				// are dropped, so 147 displays as 47.
				cPlTenPUOnesValue = ScoreCount.PlayerTenWeaponCount[cPlTenPUTensValueSelect] % 10;
				cPlTenPUTensValue = (ScoreCount.PlayerTenWeaponCount[cPlTenPUTensValueSelect] % 100) - cPlTenPUOnesValue;
			}
		}
		PlTenPUCO = playerConflictHUDGroup[29].GetComponent<SpriteRenderer>();
		// A negative count gives negative digits that match no branch, so the digit sprites keep
		// whatever they showed before.
		if (cPlTenPUTensValue == 0) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNZer;
		}
		if (cPlTenPUTensValue == 10) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNOne;
		}
		if (cPlTenPUTensValue == 20) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNTwo;
		}
		if (cPlTenPUTensValue == 30) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNThr;
		}
		if (cPlTenPUTensValue == 40) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNFor;
		}
		if (cPlTenPUTensValue == 50) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNFiv;
		}
		if (cPlTenPUTensValue == 60) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNSix;
		}
		if (cPlTenPUTensValue == 70) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNSev;
		}
		if (cPlTenPUTensValue == 80) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNEig;
		}
		if (cPlTenPUTensValue == 90) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNNin;
		}
		if (cPlTenPUOnesValue == 0) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNZer;
		}
		if (cPlTenPUOnesValue == 1) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNOne;
		}
		if (cPlTenPUOnesValue == 2) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNTwo;
		}
		if (cPlTenPUOnesValue == 3) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNThr;
		}
		if (cPlTenPUOnesValue == 4) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNFor;
		}
		if (cPlTenPUOnesValue == 5) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNFiv;
		}
		if (cPlTenPUOnesValue == 6) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNSix;
		}
		if (cPlTenPUOnesValue == 7) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNSev;
		}
		if (cPlTenPUOnesValue == 8) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNEig;
		}
		if (cPlTenPUOnesValue == 9) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNNin;
		}
		PlTenPUFS = playerConflictHUDGroup[30].GetComponent<SpriteRenderer>();
		// Only the first two shield flags are drawn. The absorber and phase sprites are assigned
		// to no renderer here.
		if (ScoreCount.PlayerTenShieldBool[0] == false) { // PLAYERS SHIELDS unavailable
			PlTenPUFS.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenShieldBool[0]) { // PLAYERS SHIELDS
			PlTenPUFS.sprite = PlTenPUForceShield;
		}
		PlTenPUMS = playerConflictHUDGroup[31].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerTenShieldBool[1] == false) { // PLAYERS SHIELDS unavailable
			PlTenPUMS.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenShieldBool[1]) { // PLAYERS SHIELDS
			PlTenPUMS.sprite = PlTenPUMegaShield;
		}
	}
	/// <summary>
	/// Rescans the weapon flags and keeps the highest true index as the selected weapon for the
	/// ammo digits. If no flag is true, the previous selection is left unchanged.
	/// </summary>
	void CheckWeaponCount () {
		for (int i=0;i<ScoreCount.PlayerTenWeaponBool.Length;i++) {
			if (ScoreCount.PlayerTenWeaponBool[i]) { // CHECKS WHICH WEAPON
				cPlTenPUTensValueSelect = i;
			}
		}
	}
	void Update () {
		// Destroy takes effect at the end of the frame, so the rest of this Update still runs once
		// after the player has left. The begin flag keeps the panel alive while column 0 is still
		// zero before the match starts.
		if (conflictModeCount.cyloPlayerCount[9,0] == 0 && conflictModeCount.conflictModeBegin) {
			Destroy(gameObject);
		}
		// The rescan runs only while the first weapon flag is unset. Otherwise the index from the
		// last scan is used for the digits below.
		if (ScoreCount.PlayerTenWeaponBool[0] == false) {
			CheckWeaponCount();
		}
		// The digits are recomputed every frame from the selected index, so ammo changes show
		// without a rescan. 47 becomes tens 40 and ones 7, as in Start.
		cPlTenPUOnesValue = ScoreCount.PlayerTenWeaponCount[cPlTenPUTensValueSelect] % 10;
		cPlTenPUTensValue = (ScoreCount.PlayerTenWeaponCount[cPlTenPUTensValueSelect] % 100) - cPlTenPUOnesValue;
		// The team tag is reapplied every frame, so a change to the side or colour group in row 9
		// updates the panel without restarting it.
		if (conflictModeCount.cyloPlayerCount[9,1] == 1) { // PLAYERS ONE TEAM
			PlTenPUTP.sprite = PlTenCTagPW;
			PlTenPUTN.sprite = PlTenCTagNW;
		}
		if (conflictModeCount.cyloPlayerCount[9,1] == 2) { // PLAYERS TWO TEAM
			PlTenPUTP.sprite = PlTenCTagPY;
			PlTenPUTN.sprite = PlTenCTagNY;
		}
		if (conflictModeCount.cyloPlayerCount[9,1] == 3 && conflictModeCount.cyloPlayerCount[9,0] == 1) { // PLAYERS THREE TEAM
			PlTenPUTP.sprite = PlTenCTagPG;
			PlTenPUTN.sprite = PlTenCTagNG;
		}
		if  (conflictModeCount.cyloPlayerCount[9,1] == 3 && conflictModeCount.cyloPlayerCount[9,0] == 2) { // PLAYERS FOUR TEAM
			PlTenPUTP.sprite = PlTenCTagPB;
			PlTenPUTN.sprite = PlTenCTagNB;
		}
		// The lives, bars, weapon, ammo and shields below repeat the Start rules each frame. Keep
		// both copies in step when a threshold or sprite changes.
		if (ScoreCount.PlayerTenLives < 1) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNZer;
		}
		if (ScoreCount.PlayerTenLives == 1) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNOne;
		}
		if (ScoreCount.PlayerTenLives == 2) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNTwo;
		}
		if (ScoreCount.PlayerTenLives ==3) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNThr;
		}
		if (ScoreCount.PlayerTenLives == 4) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNFor;
		}
		if (ScoreCount.PlayerTenLives == 5) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNFiv;
		}
		if (ScoreCount.PlayerTenLives == 6) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNSix;
		}
		if (ScoreCount.PlayerTenLives == 7) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNSev;
		}
		if (ScoreCount.PlayerTenLives == 8) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNEig;
		}
		if (ScoreCount.PlayerTenLives == 9) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNNin;
		}
		if (ScoreCount.PlayerTenLives > 9) { // LIVES COUNT TENS
			PlTenPULC.sprite = PlTenCNTen;
		}
		if (conflictModeCount.cyloPlayerHealth[9] <= 10f) { // PLAYERS HEALTH BLOCK 10
			PlTenPUHBOne.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 10f) { // PLAYERS HEALTH BLOCK 10
			PlTenPUHBOne.sprite = PlTenHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth[9] <= 20f) { // PLAYERS HEALTH BLOCK 20
			PlTenPUHBTwo.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 20f) { // PLAYERS HEALTH BLOCK 20
			PlTenPUHBTwo.sprite = PlTenHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth[9] <= 30f) { // PLAYERS HEALTH BLOCK 30
			PlTenPUHBThr.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 30f) { // PLAYERS HEALTH BLOCK 30
			PlTenPUHBThr.sprite = PlTenHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth[9] <= 40f) { // PLAYERS HEALTH BLOCK 40
			PlTenPUHBFor.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 40f) { // PLAYERS HEALTH BLOCK 40
			PlTenPUHBFor.sprite = PlTenHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth[9] <= 50f) { // PLAYERS HEALTH BLOCK 50
			PlTenPUHBFiv.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 50f) { // PLAYERS HEALTH BLOCK 50
			PlTenPUHBFiv.sprite = PlTenHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth[9] <= 60f) { // PLAYERS HEALTH BLOCK 60
			PlTenPUHBSix.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 60f) { // PLAYERS HEALTH BLOCK 60
			PlTenPUHBSix.sprite = PlTenHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth[9] <= 70f) { // PLAYERS HEALTH BLOCK 70
			PlTenPUHBSev.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 70f) { // PLAYERS HEALTH BLOCK 70
			PlTenPUHBSev.sprite = PlTenHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth[9] <= 80f) { // PLAYERS HEALTH BLOCK 80
			PlTenPUHBEig.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 80f) { // PLAYERS HEALTH BLOCK 80
			PlTenPUHBEig.sprite = PlTenHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth[9] <= 90f) { // PLAYERS HEALTH BLOCK 90
			PlTenPUHBNin.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] > 90f) { // PLAYERS HEALTH BLOCK 90
			PlTenPUHBNin.sprite = PlTenHealthBlock;
		}
		if (conflictModeCount.cyloPlayerHealth[9] < 100f) { // PLAYERS HEALTH BLOCK 100
			PlTenPUHBTen.sprite = PlTenNone;
		}
		if (conflictModeCount.cyloPlayerHealth[9] == 100f) { // PLAYERS HEALTH BLOCK 100
			PlTenPUHBTen.sprite = PlTenHealthBlock;
		}
		if (ScoreCount.PlayerTenEnergy <= 10f) { // PLAYERS ENERGY BLOCK 10
			PlTenPUEBOne.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 10f) { // PLAYERS ENERGY BLOCK 10
			PlTenPUEBOne.sprite = PlTenEnergyBlock;
		}
		if (ScoreCount.PlayerTenEnergy <= 20f) { // PLAYERS ENERGY BLOCK 20
			PlTenPUEBTwo.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 20f) { // PLAYERS ENERGY BLOCK 20
			PlTenPUEBTwo.sprite = PlTenEnergyBlock;
		}
		if (ScoreCount.PlayerTenEnergy <= 30f) { // PLAYERS ENERGY BLOCK 30
			PlTenPUEBThr.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 30f) { // PLAYERS ENERGY BLOCK 30
			PlTenPUEBThr.sprite = PlTenEnergyBlock;
		}
		if (ScoreCount.PlayerTenEnergy <= 40f) { // PLAYERS ENERGY BLOCK 40
			PlTenPUEBFor.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 40f) { // PLAYERS ENERGY BLOCK 40
			PlTenPUEBFor.sprite = PlTenEnergyBlock;
		}
		if (ScoreCount.PlayerTenEnergy <= 50f) { // PLAYERS ENERGY BLOCK 50
			PlTenPUEBFiv.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 50f) { // PLAYERS ENERGY BLOCK 50
			PlTenPUEBFiv.sprite = PlTenEnergyBlock;
		}
		if (ScoreCount.PlayerTenEnergy <= 60f) { // PLAYERS ENERGY BLOCK 60
			PlTenPUEBSix.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 60f) { // PLAYERS ENERGY BLOCK 60
			PlTenPUEBSix.sprite = PlTenEnergyBlock;
		}
		if (ScoreCount.PlayerTenEnergy <= 70f) { // PLAYERS ENERGY BLOCK 70
			PlTenPUEBSev.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 70f) { // PLAYERS ENERGY BLOCK 70
			PlTenPUEBSev.sprite = PlTenEnergyBlock;
		}
		if (ScoreCount.PlayerTenEnergy <= 80f) { // PLAYERS ENERGY BLOCK 80
			PlTenPUEBEig.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 80f) { // PLAYERS ENERGY BLOCK 80
			PlTenPUEBEig.sprite = PlTenEnergyBlock;
		}
		if (ScoreCount.PlayerTenEnergy <= 90f) { // PLAYERS ENERGY BLOCK 90
			PlTenPUEBNin.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy > 90f) { // PLAYERS ENERGY BLOCK 90
			PlTenPUEBNin.sprite = PlTenEnergyBlock;
		}
		// Here the last energy block is cleared only below 100, and lit only at exactly 100.
		if (ScoreCount.PlayerTenEnergy < 100f) { // PLAYERS ENERGY BLOCK 100
			PlTenPUEBTen.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenEnergy == 100f) { // PLAYERS ENERGY BLOCK 100
			PlTenPUEBTen.sprite = PlTenEnergyBlock;
		}
		if (ScoreCount.PlayerTenWeaponBool[0]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUShortRange;
		}
		if (ScoreCount.PlayerTenWeaponBool[1]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUAcute;
		}
		if (ScoreCount.PlayerTenWeaponBool[2]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUShards;
		}
		if (ScoreCount.PlayerTenWeaponBool[3]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUFlames;
		}
		if (ScoreCount.PlayerTenWeaponBool[4]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUGamma;
		}
		if (ScoreCount.PlayerTenWeaponBool[5]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUBlackHole;
		}
		if (ScoreCount.PlayerTenWeaponBool[6]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUXenon;
		}
		if (ScoreCount.PlayerTenWeaponBool[7]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUHoming;
		}
		if (ScoreCount.PlayerTenWeaponBool[8]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUHydro;
		}
		if (ScoreCount.PlayerTenWeaponBool[9]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUMicro;
		}
		if (ScoreCount.PlayerTenWeaponBool[10]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUHyper;
		}
		if (ScoreCount.PlayerTenWeaponBool[11]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUKamik;
		}
		if (ScoreCount.PlayerTenWeaponBool[12]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUBursts;
		}
		if (ScoreCount.PlayerTenWeaponBool[13]) { // PLAYERS WEAPONS
			PlTenPU.sprite = PlTenPUFusion;
		}
		if (cPlTenPUTensValue == 0) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNZer;
		}
		if (cPlTenPUTensValue == 10) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNOne;
		}
		if (cPlTenPUTensValue == 20) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNTwo;
		}
		if (cPlTenPUTensValue == 30) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNThr;
		}
		if (cPlTenPUTensValue == 40) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNFor;
		}
		if (cPlTenPUTensValue == 50) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNFiv;
		}
		if (cPlTenPUTensValue == 60) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNSix;
		}
		if (cPlTenPUTensValue == 70) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNSev;
		}
		if (cPlTenPUTensValue == 80) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNEig;
		}
		if (cPlTenPUTensValue == 90) { // WEAPON COUNT TENS NUMERICAL
			PlTenPUCT.sprite = PlTenCNNin;
		}
		if (cPlTenPUOnesValue == 0) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNZer;
		}
		if (cPlTenPUOnesValue == 1) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNOne;
		}
		if (cPlTenPUOnesValue == 2) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNTwo;
		}
		if (cPlTenPUOnesValue == 3) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNThr;
		}
		if (cPlTenPUOnesValue == 4) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNFor;
		}
		if (cPlTenPUOnesValue == 5) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNFiv;
		}
		if (cPlTenPUOnesValue == 6) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNSix;
		}
		if (cPlTenPUOnesValue == 7) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNSev;
		}
		if (cPlTenPUOnesValue == 8) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNEig;
		}
		if (cPlTenPUOnesValue == 9) { // WEAPON COUNT ONES NUMERICAL
			PlTenPUCO.sprite = PlTenCNNin;
		}
		if (ScoreCount.PlayerTenShieldBool[0] == false) { // PLAYERS SHIELDS unavailable
			PlTenPUFS.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenShieldBool[0]) { // PLAYERS SHIELDS
			PlTenPUFS.sprite = PlTenPUForceShield;
		}
		if (ScoreCount.PlayerTenShieldBool[1] == false) { // PLAYERS SHIELDS unavailable
			PlTenPUMS.sprite = PlTenNone;
		}
		if (ScoreCount.PlayerTenShieldBool[1]) { // PLAYERS SHIELDS
			PlTenPUMS.sprite = PlTenPUMegaShield;
		}
		// Screen size is read each frame, so a resize or aspect change moves the panel straight
		// away.
		windowW = Screen.width;
		windowH = Screen.height;
		posZ = transform.position.z;
		// The horizontal position comes from the aspect ratio. At 1920x1080 the ratio is about
		// 1.778, and 1.778 / 0.42666 is about 4.17, so side 1 sits at x = -4.17 on the left. If
		// column 0 is neither 1 nor 2, posX is never set and stays 0.
		if (conflictModeCount.cyloPlayerCount[9,0] == 1) { // PLAYERS ONE EVENLY SPACED
			posX = ((windowW/windowH) / (-0.42666f)); // screen to units ((4/3) / 0.42666f)
		}
		if (conflictModeCount.cyloPlayerCount[9,0] == 2) { // PLAYERS TWO EVENLY SPACED
			// Side 2 mirrors side 1 on the right, pulled in by 0.3. At 16:9 that gives about 4.17
			// - 0.3 = 3.87.
			posX = ((windowW/windowH) / (0.42666f)) - 0.3f; // screen to units ((4/3) / 0.42666f)
		}
		// Column 3 is the starting slot, 1 to 5. Each slot steps down 0.65, for example slot 3 on
		// side 1 is 2.7 - 2 * 0.65 = 1.4. Any other slot keeps the previous posY, which starts as
		// the y read in Start.
		if (conflictModeCount.cyloPlayerCount[9,0] == 1) { // PLAYERS VARIES WITH PLAYERS BEGIN NUMBER
			if (conflictModeCount.cyloPlayerCount[9,3] == 1) { // ***TEN
				posY = 2.7f;
			}
			if (conflictModeCount.cyloPlayerCount[9,3] == 2) {
				posY = 2.05f;
			}
			if (conflictModeCount.cyloPlayerCount[9,3] == 3) {
				posY = 1.4f;
			}
			if (conflictModeCount.cyloPlayerCount[9,3] == 4) {
				posY = 0.75f;
			}
			if (conflictModeCount.cyloPlayerCount[9,3] == 5) {
				posY = 0.1f;
			}
		}
		// Side 2 uses the same 0.65 step but starts 0.6 lower than side 1, so its panels run from
		// 2.1 down to -0.5.
		if (conflictModeCount.cyloPlayerCount[9,0] == 2) { // PLAYERS VARIES WITH PLAYERS BEGIN NUMBER
			if (conflictModeCount.cyloPlayerCount[9,3] == 1) { // ***TEN
				posY = 2.1f;
			}
			if (conflictModeCount.cyloPlayerCount[9,3] == 2) {
				posY = 1.45f;
			}
			if (conflictModeCount.cyloPlayerCount[9,3] == 3) {
				posY = 0.8f;
			}
			if (conflictModeCount.cyloPlayerCount[9,3] == 4) {
				posY = 0.15f;
			}
			if (conflictModeCount.cyloPlayerCount[9,3] == 5) {
				posY = -0.5f;
			}
		}
		// Position is rebuilt each frame from the computed x and y while z keeps the current
		// value, so moving the parent along z is preserved.
		transform.position = new Vector3(posX, posY, posZ);
	}
}
