/*
 * Draws one player's conflict-mode HUD panel by swapping sprites on child SpriteRenderers, reading
 * static state kept in conflictModeCount (index 2 of its player arrays) and in ScoreCount's
 * PlayerThr fields. Start collects the renderers by fixed child positions and paints a first
 * frame. Update relies on those cached renderers: it repeats the same sprite choices every frame,
 * refreshes the two-digit weapon counter and moves the panel according to the screen's aspect
 * ratio. CheckWeaponCount finds which weapon's count the counter shows. Update destroys the panel
 * once cyloPlayerCount[2,0] is zero after conflictModeBegin is set.
 */
using UnityEngine;

public class PlayerThrConflictHUD : MonoBehaviour {

	/// <summary>
	/// Holds this object's own Transform followed by its children in hierarchy order, so index 0 is
	/// the panel itself and children start at 1. Every renderer is fetched by a fixed index into
	/// this array: tags 1 and 2, weapon icon 3, health 5 to 14, energy 16 to 25, lives 26, counter
	/// digits 28 and 29, shields 30 and 31. Adding, removing, reordering or deactivating children
	/// shifts which element each part draws to, since inactive children are left out of this call.
	/// </summary>
	private Transform[] playerConflictHUDGroup;
	//PlayerThr TagBck Rendering
	private static SpriteRenderer PlThrPUTP;
	/// <summary>
	/// The P and N tag sprites come in matching pairs, and each pair is always assigned to the two
	/// tag renderers together.
	/// </summary>
	public Sprite PlThrCTagPW;
	public Sprite PlThrCTagPY;
	public Sprite PlThrCTagPB;
	public Sprite PlThrCTagPG;
	/// <summary>
	/// Like every SpriteRenderer field in this class, this is static, so it is shared by all
	/// instances rather than held per object; if two instances exist, the one whose Start runs last
	/// decides which renderers both of them draw to.
	/// </summary>
	private static SpriteRenderer PlThrPUTN;
	public Sprite PlThrCTagNW;
	public Sprite PlThrCTagNY;
	public Sprite PlThrCTagNB;
	public Sprite PlThrCTagNG;

	//PlayerThr LifeCounter Rendering
	private static SpriteRenderer PlThrPULC;
	/// <summary>
	/// Digit sprites zero to nine serve both the lives counter and the two weapon-count digits;
	/// PlThrCNTen is used only by the lives counter, for more than nine lives.
	/// </summary>
	public Sprite PlThrCNZer;
	public Sprite PlThrCNOne;
	public Sprite PlThrCNTwo;
	public Sprite PlThrCNThr;
	public Sprite PlThrCNFor;
	public Sprite PlThrCNFiv;
	public Sprite PlThrCNSix;
	public Sprite PlThrCNSev;
	public Sprite PlThrCNEig;
	public Sprite PlThrCNNin;
	public Sprite PlThrCNTen;
	/// <summary>
	/// Blank sprite put on empty health and energy blocks and on shield slots whose flag is off.
	/// </summary>
	public Sprite PlThrNone;

	//PlayerThr HealthBar Rendering
	private static SpriteRenderer PlThrPUHBOne;
	/// <summary>
	/// The ten health renderers form a bar where block k lights up once health passes 10 times k;
	/// the energy renderers below follow the same layout.
	/// </summary>
	private static SpriteRenderer PlThrPUHBTwo;
	private static SpriteRenderer PlThrPUHBThr;
	private static SpriteRenderer PlThrPUHBFor;
	private static SpriteRenderer PlThrPUHBFiv;
	private static SpriteRenderer PlThrPUHBSix;
	private static SpriteRenderer PlThrPUHBSev;
	private static SpriteRenderer PlThrPUHBEig;
	private static SpriteRenderer PlThrPUHBNin;
	private static SpriteRenderer PlThrPUHBTen;
	public Sprite PlThrHealthBlock;

	//PlayerThr EnergyBar Rendering
	private static SpriteRenderer PlThrPUEBOne;
	private static SpriteRenderer PlThrPUEBTwo;
	private static SpriteRenderer PlThrPUEBThr;
	private static SpriteRenderer PlThrPUEBFor;
	private static SpriteRenderer PlThrPUEBFiv;
	private static SpriteRenderer PlThrPUEBSix;
	private static SpriteRenderer PlThrPUEBSev;
	private static SpriteRenderer PlThrPUEBEig;
	private static SpriteRenderer PlThrPUEBNin;
	private static SpriteRenderer PlThrPUEBTen;
	public Sprite PlThrEnergyBlock;

	//PlayerThr ShieldStatus Rendering
	private static SpriteRenderer PlThrPUFS;
	/// <summary>
	/// Entry 0 of PlayerThrShieldBool drives the force-shield slot and entry 1 the mega-shield
	/// slot; each slot shows its sprite while its entry is true.
	/// </summary>
	public Sprite PlThrPUForceShield;
	private static SpriteRenderer PlThrPUMS;
	public Sprite PlThrPUMegaShield;
	private static SpriteRenderer PlThrPUAS;
	public Sprite PlThrPUAbsorberShield;
	public Sprite PlThrPUPhaseShield;

	//PlayerThr WeaponType Rendering
	private static SpriteRenderer PlThrPU;
	private static SpriteRenderer PlThrPUCT;
	/// <summary>
	/// Index into ScoreCount.PlayerThrWeaponBool and PlayerThrWeaponCount of the weapon whose count
	/// the two digits show; it stays 0 until a scan finds a set flag.
	/// </summary>
	private int cPlThrPUTensValueSelect;
	/// <summary>
	/// Tens part of the shown count kept as a multiple of ten (0, 10, ... 90), which is the form
	/// the tens-digit comparisons expect.
	/// </summary>
	private int cPlThrPUTensValue;
	/// <summary>
	/// Ones digit of the shown count, 0 to 9 for a non-negative count.
	/// </summary>
	private int cPlThrPUOnesValue;
	private static SpriteRenderer PlThrPUCO;
	public Sprite PlThrPUShortRange;
	public Sprite PlThrPUAcute;
	public Sprite PlThrPUShards;
	public Sprite PlThrPUFlames;
	public Sprite PlThrPUGamma;
	public Sprite PlThrPUBlackHole;
	public Sprite PlThrPUXenon;
	public Sprite PlThrPUHoming;
	public Sprite PlThrPUHydro;
	public Sprite PlThrPUMicro;
	public Sprite PlThrPUHyper;
	public Sprite PlThrPUKamik;
	public Sprite PlThrPUBursts;
	public Sprite PlThrPUFusion;

	//Locator
	private float windowH;
	/// <summary>
	/// Screen size in pixels; Update reads both again each frame so the position follows a window
	/// resize.
	/// </summary>
	private float windowW;
	private float posZ;
	private float posY;
	/// <summary>
	/// Not read from the transform in Start, so it stays 0 until Update finds cyloPlayerCount[2,0]
	/// equal to 1 or 2.
	/// </summary>
	private float posX;

	/// <summary>
	/// Runs once before the first Update, fetching each renderer and applying the same sprite rules
	/// Update applies later, so the panel is correct from the first frame. posY and posZ are seeded
	/// from the current transform; posY keeps that value until Update sees a slot number from 1 to
	/// 5.
	/// </summary>
	void Start () {

		windowW = Screen.width;
		windowH = Screen.height;
		posY = this.transform.position.y;
		posZ = this.transform.position.z;

		playerConflictHUDGroup = GetComponentsInChildren<Transform>();

		//PlayerThr TagBck Rendering
		PlThrPUTP = playerConflictHUDGroup[1].GetComponent<SpriteRenderer>(); //playerConflict (XSelectPU)
		PlThrPUTN = playerConflictHUDGroup[2].GetComponent<SpriteRenderer>();
		// The tag pair is picked by cyloPlayerCount[2,1]; for value 3 the choice also depends on
		// cyloPlayerCount[2,0], where 1 gives the G pair and 2 the B pair. Any other combination
		// leaves the tag sprites as they are.
		if (conflictModeCount.cyloPlayerCount [2, 1] == 1) {
			PlThrPUTP.sprite = PlThrCTagPW; PlThrPUTN.sprite = PlThrCTagNW; }
		if (conflictModeCount.cyloPlayerCount [2, 1] == 2) {
			PlThrPUTP.sprite = PlThrCTagPY; PlThrPUTN.sprite = PlThrCTagNY; }
		if (conflictModeCount.cyloPlayerCount [2, 1] == 3 && conflictModeCount.cyloPlayerCount [2, 0] == 1) {
			PlThrPUTP.sprite = PlThrCTagPG; PlThrPUTN.sprite = PlThrCTagNG; }
		if (conflictModeCount.cyloPlayerCount [2, 1] == 3 && conflictModeCount.cyloPlayerCount [2, 0] == 2) {
			PlThrPUTP.sprite = PlThrCTagPB; PlThrPUTN.sprite = PlThrCTagNB; }

		//PlayerThr LifeCounter
		PlThrPULC = playerConflictHUDGroup[26].GetComponent<SpriteRenderer>(); //playerConflict (XSelectPU)
		// Lives below 1 show zero, 1 to 9 show their digit, and anything above 9 shows the
		// PlThrCNTen sprite, so the display stops changing past nine.
		if (ScoreCount.PlayerThrLives < 1){ PlThrPULC.sprite = PlThrCNZer;}
		if (ScoreCount.PlayerThrLives ==1){ PlThrPULC.sprite = PlThrCNOne;}
		if (ScoreCount.PlayerThrLives ==2){ PlThrPULC.sprite = PlThrCNTwo;}
		if (ScoreCount.PlayerThrLives ==3){ PlThrPULC.sprite = PlThrCNThr;}
		if (ScoreCount.PlayerThrLives ==4){ PlThrPULC.sprite = PlThrCNFor;}
		if (ScoreCount.PlayerThrLives ==5){ PlThrPULC.sprite = PlThrCNFiv;}
		if (ScoreCount.PlayerThrLives ==6){ PlThrPULC.sprite = PlThrCNSix;}
		if (ScoreCount.PlayerThrLives ==7){ PlThrPULC.sprite = PlThrCNSev;}
		if (ScoreCount.PlayerThrLives ==8){ PlThrPULC.sprite = PlThrCNEig;}
		if (ScoreCount.PlayerThrLives ==9){ PlThrPULC.sprite = PlThrCNNin;}
		if (ScoreCount.PlayerThrLives >9){ PlThrPULC.sprite = PlThrCNTen;}

		//PlayerThr HealthBar Rendering
		PlThrPUHBOne = playerConflictHUDGroup[5].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		// Block k shows the health sprite only when health is strictly above 10k. Example: health
		// 45 passes 10, 20, 30 and 40, lighting blocks one to four, while block five (45 <= 50)
		// gets the blank sprite; health of exactly 10 lights none.
		if (conflictModeCount.cyloPlayerHealth [2] <= 10f) {PlThrPUHBOne.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 10f) {PlThrPUHBOne.sprite = PlThrHealthBlock;}
		PlThrPUHBTwo = playerConflictHUDGroup [6].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (conflictModeCount.cyloPlayerHealth [2] <= 20f) {PlThrPUHBTwo.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 20f) {PlThrPUHBTwo.sprite = PlThrHealthBlock;}
		PlThrPUHBThr = playerConflictHUDGroup [7].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (conflictModeCount.cyloPlayerHealth [2] <= 30f) {PlThrPUHBThr.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 30f) {PlThrPUHBThr.sprite = PlThrHealthBlock;}
		PlThrPUHBFor = playerConflictHUDGroup [8].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (conflictModeCount.cyloPlayerHealth [2] <= 40f) {PlThrPUHBFor.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 40f) {PlThrPUHBFor.sprite = PlThrHealthBlock;}
		PlThrPUHBFiv = playerConflictHUDGroup [9].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (conflictModeCount.cyloPlayerHealth [2] <= 50f) {PlThrPUHBFiv.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 50f) {PlThrPUHBFiv.sprite = PlThrHealthBlock;}
		PlThrPUHBSix = playerConflictHUDGroup [10].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (conflictModeCount.cyloPlayerHealth [2] <= 60f) {PlThrPUHBSix.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 60f) {PlThrPUHBSix.sprite = PlThrHealthBlock;}
		PlThrPUHBSev = playerConflictHUDGroup [11].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (conflictModeCount.cyloPlayerHealth [2] <= 70f) {PlThrPUHBSev.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 70f) {PlThrPUHBSev.sprite = PlThrHealthBlock;}
		PlThrPUHBEig = playerConflictHUDGroup [12].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (conflictModeCount.cyloPlayerHealth [2] <= 80f) { PlThrPUHBEig.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 80f) { PlThrPUHBEig.sprite = PlThrHealthBlock;}
		PlThrPUHBNin = playerConflictHUDGroup [13].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (conflictModeCount.cyloPlayerHealth [2] <= 90f) { PlThrPUHBNin.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 90f) { PlThrPUHBNin.sprite = PlThrHealthBlock;}
		PlThrPUHBTen = playerConflictHUDGroup [14].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		// The tenth block lights only at exactly 100; a value such as 99.5 leaves it blank, and a
		// value above 100 matches neither test, so the block keeps its previous sprite.
		if (conflictModeCount.cyloPlayerHealth [2] < 100f) { PlThrPUHBTen.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] == 100f){ PlThrPUHBTen.sprite = PlThrHealthBlock;}

		//PlayerThr EnergyBar Rendering
		PlThrPUEBOne = playerConflictHUDGroup[16].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		// Energy uses the same ten thresholds as health, reading ScoreCount.PlayerThrEnergy
		// instead.
		if (ScoreCount.PlayerThrEnergy <= 10f) { PlThrPUEBOne.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 10f) { PlThrPUEBOne.sprite = PlThrEnergyBlock;}
		PlThrPUEBTwo = playerConflictHUDGroup [17].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (ScoreCount.PlayerThrEnergy <= 20f) { PlThrPUEBTwo.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 20f) { PlThrPUEBTwo.sprite = PlThrEnergyBlock;}
		PlThrPUEBThr = playerConflictHUDGroup [18].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (ScoreCount.PlayerThrEnergy <= 30f) { PlThrPUEBThr.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 30f) { PlThrPUEBThr.sprite = PlThrEnergyBlock;}
		PlThrPUEBFor = playerConflictHUDGroup [19].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (ScoreCount.PlayerThrEnergy <= 40f) { PlThrPUEBFor.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 40f) { PlThrPUEBFor.sprite = PlThrEnergyBlock;}
		PlThrPUEBFiv = playerConflictHUDGroup [20].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (ScoreCount.PlayerThrEnergy <= 50f) { PlThrPUEBFiv.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 50f) { PlThrPUEBFiv.sprite = PlThrEnergyBlock;}
		PlThrPUEBSix = playerConflictHUDGroup [21].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (ScoreCount.PlayerThrEnergy <= 60f) { PlThrPUEBSix.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 60f) { PlThrPUEBSix.sprite = PlThrEnergyBlock;}
		PlThrPUEBSev = playerConflictHUDGroup [22].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (ScoreCount.PlayerThrEnergy <= 70f) { PlThrPUEBSev.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 70f) { PlThrPUEBSev.sprite = PlThrEnergyBlock;}
		PlThrPUEBEig = playerConflictHUDGroup [23].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (ScoreCount.PlayerThrEnergy <= 80f) { PlThrPUEBEig.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 80f) { PlThrPUEBEig.sprite = PlThrEnergyBlock;}
		PlThrPUEBNin = playerConflictHUDGroup [24].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		if (ScoreCount.PlayerThrEnergy <= 90f) { PlThrPUEBNin.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 90f) { PlThrPUEBNin.sprite = PlThrEnergyBlock;}
		PlThrPUEBTen = playerConflictHUDGroup [25].GetComponent<SpriteRenderer> (); //playerConflict (XSelectPU)
		// Both tests pass at exactly 100: the first blanks the block and the second then sets the
		// energy sprite, so the result matches Update's pair of tests.
		if (ScoreCount.PlayerThrEnergy <= 100f) { PlThrPUEBTen.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy == 100f) { PlThrPUEBTen.sprite = PlThrEnergyBlock;}

		//PlayerThr WeaponType Rendering
		PlThrPU = playerConflictHUDGroup[3].GetComponent<SpriteRenderer>(); //playerConflict (XSelectPU)
		// Tests run in index order and each set flag overwrites the icon, so if several flags are
		// true the highest index wins; with none set the icon keeps the sprite it already had.
		if (ScoreCount.PlayerThrWeaponBool[0]){PlThrPU.sprite = PlThrPUShortRange;}
		if (ScoreCount.PlayerThrWeaponBool[1]){PlThrPU.sprite = PlThrPUAcute;}
		if (ScoreCount.PlayerThrWeaponBool[2]){PlThrPU.sprite = PlThrPUShards;}
		if (ScoreCount.PlayerThrWeaponBool[3]){PlThrPU.sprite = PlThrPUFlames;}
		if (ScoreCount.PlayerThrWeaponBool[4]){PlThrPU.sprite = PlThrPUGamma;}
		if (ScoreCount.PlayerThrWeaponBool[5]){PlThrPU.sprite = PlThrPUBlackHole;}
		if (ScoreCount.PlayerThrWeaponBool[6]){PlThrPU.sprite = PlThrPUXenon;}
		if (ScoreCount.PlayerThrWeaponBool[7]){PlThrPU.sprite = PlThrPUHoming;}
		if (ScoreCount.PlayerThrWeaponBool[8]){PlThrPU.sprite = PlThrPUHydro;}
		if (ScoreCount.PlayerThrWeaponBool[9]){PlThrPU.sprite = PlThrPUMicro;}
		if (ScoreCount.PlayerThrWeaponBool[10]){PlThrPU.sprite = PlThrPUHyper;}
		if (ScoreCount.PlayerThrWeaponBool[11]){PlThrPU.sprite = PlThrPUKamik;}
		if (ScoreCount.PlayerThrWeaponBool[12]){PlThrPU.sprite = PlThrPUBursts;}
		if (ScoreCount.PlayerThrWeaponBool[13]){PlThrPU.sprite = PlThrPUFusion;}
		//PlayerThr WeaponCount numbers count
		PlThrPUCT = playerConflictHUDGroup[28].GetComponent<SpriteRenderer>(); //playerConflict (XSelectPU)
		// Keeps the last set flag's index, the same rule the icon uses, so the digits follow the
		// weapon whose icon is shown. With no flag set, the index and both digits stay 0 and the
		// counter reads 00.
		for (int x = 0; x < ScoreCount.PlayerThrWeaponBool.Length; x++){
			if (ScoreCount.PlayerThrWeaponBool[x]){
				cPlThrPUTensValueSelect = x;
				cPlThrPUOnesValue = ScoreCount.PlayerThrWeaponCount[cPlThrPUTensValueSelect] % 10;
				// Subtracting the ones digit from the last two digits leaves a multiple of ten.
				// Example: a count of 137 gives 137 % 10 = 7 and 137 % 100 - 7 = 30, so the digits
				// read 3 and 7; any hundreds are dropped.
				cPlThrPUTensValue = ScoreCount.PlayerThrWeaponCount[cPlThrPUTensValueSelect] % 100 - cPlThrPUOnesValue;
			}
		}
		PlThrPUCO = playerConflictHUDGroup[29].GetComponent<SpriteRenderer>(); //playerConflict (XSelectPU)
		// A tens value of 30 selects PlThrCNThr; these comparisons only match the multiple-of-ten
		// form computed above, not a single digit.
		if (cPlThrPUTensValue	==  0){PlThrPUCT.sprite = PlThrCNZer;}
		if (cPlThrPUTensValue	== 10){PlThrPUCT.sprite = PlThrCNOne;}
		if (cPlThrPUTensValue	== 20){PlThrPUCT.sprite = PlThrCNTwo;}
		if (cPlThrPUTensValue	== 30){PlThrPUCT.sprite = PlThrCNThr;}
		if (cPlThrPUTensValue	== 40){PlThrPUCT.sprite = PlThrCNFor;}
		if (cPlThrPUTensValue	== 50){PlThrPUCT.sprite = PlThrCNFiv;}
		if (cPlThrPUTensValue	== 60){PlThrPUCT.sprite = PlThrCNSix;}
		if (cPlThrPUTensValue	== 70){PlThrPUCT.sprite = PlThrCNSev;}
		if (cPlThrPUTensValue	== 80){PlThrPUCT.sprite = PlThrCNEig;}
		if (cPlThrPUTensValue	== 90){PlThrPUCT.sprite = PlThrCNNin;}
		if (cPlThrPUOnesValue	==  0){PlThrPUCO.sprite = PlThrCNZer;}
		if (cPlThrPUOnesValue	==  1){PlThrPUCO.sprite = PlThrCNOne;}
		if (cPlThrPUOnesValue	==  2){PlThrPUCO.sprite = PlThrCNTwo;}
		if (cPlThrPUOnesValue	==  3){PlThrPUCO.sprite = PlThrCNThr;}
		if (cPlThrPUOnesValue	==  4){PlThrPUCO.sprite = PlThrCNFor;}
		if (cPlThrPUOnesValue	==  5){PlThrPUCO.sprite = PlThrCNFiv;}
		if (cPlThrPUOnesValue	==  6){PlThrPUCO.sprite = PlThrCNSix;}
		if (cPlThrPUOnesValue	==  7){PlThrPUCO.sprite = PlThrCNSev;}
		if (cPlThrPUOnesValue	==  8){PlThrPUCO.sprite = PlThrCNEig;}
		if (cPlThrPUOnesValue	==  9){PlThrPUCO.sprite = PlThrCNNin;}

		//PlayerThr ShieldStatus Rendering
		PlThrPUFS = playerConflictHUDGroup[30].GetComponent<SpriteRenderer>(); //playerConflict (XSelectPU)
		// Because each flag is tested both for false and for true, each shield slot is always set
		// to either the blank sprite or its shield sprite.
		if (ScoreCount.PlayerThrShieldBool[0] == false) {PlThrPUFS.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrShieldBool[0] == true) 	{PlThrPUFS.sprite = PlThrPUForceShield;}
		PlThrPUMS = playerConflictHUDGroup[31].GetComponent<SpriteRenderer>(); //playerConflict (XSelectPU)
		if (ScoreCount.PlayerThrShieldBool[1] == false) {PlThrPUMS.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrShieldBool[1] == true) 	{PlThrPUMS.sprite = PlThrPUMegaShield;}

	}

	//Check Which Set of PowerUp Number is selected
	void CheckWeaponCount (){
		// Leaves cPlThrPUTensValueSelect at the highest index whose flag is true; when no flag is
		// set the field is not reset, so the previous index remains.
		for (int x = 0; x < ScoreCount.PlayerThrWeaponBool.Length; x++){
			if (ScoreCount.PlayerThrWeaponBool[x]){
				cPlThrPUTensValueSelect = x;
			}
		}
	}

//Magic Update Function
	void Update () {
		//Destory/Standardized Disbale/Enable
		if (conflictModeCount.cyloPlayerCount [2, 0] == 0 && conflictModeCount.conflictModeBegin == true) {
			// Unity carries out Destroy after the current update, so the rest of this method still
			// runs for this frame.
			GameObject.Destroy(this.gameObject); }

		// When flag 0 is set the rescan is skipped and the index found earlier is reused for the
		// digits; otherwise the scan picks the highest set index, as Start did.
		if (ScoreCount.PlayerThrWeaponBool[0] == false) {	CheckWeaponCount();	}
		// Recomputed every frame from the chosen index so the digits follow count changes; same
		// split as in Start, e.g. a count of 42 gives ones 2 and tens 40.
		cPlThrPUOnesValue = ScoreCount.PlayerThrWeaponCount[cPlThrPUTensValueSelect] % 10;
		cPlThrPUTensValue = ScoreCount.PlayerThrWeaponCount[cPlThrPUTensValueSelect] % 100 - cPlThrPUOnesValue;

		//PlayerThr TagBck Rendering
		if (conflictModeCount.cyloPlayerCount [2, 1] == 1) {
			PlThrPUTP.sprite = PlThrCTagPW; PlThrPUTN.sprite = PlThrCTagNW; }
		if (conflictModeCount.cyloPlayerCount [2, 1] == 2) {
			PlThrPUTP.sprite = PlThrCTagPY; PlThrPUTN.sprite = PlThrCTagNY; }
		if (conflictModeCount.cyloPlayerCount [2, 1] == 3 && conflictModeCount.cyloPlayerCount [2, 0] == 1) {
			PlThrPUTP.sprite = PlThrCTagPG; PlThrPUTN.sprite = PlThrCTagNG; }
		if (conflictModeCount.cyloPlayerCount [2, 1] == 3 && conflictModeCount.cyloPlayerCount [2, 0] == 2) {
			PlThrPUTP.sprite = PlThrCTagPB; PlThrPUTN.sprite = PlThrCTagNB; }

		//PlayerThr LifeCounter
		if (ScoreCount.PlayerThrLives < 1){ PlThrPULC.sprite = PlThrCNZer;}
		if (ScoreCount.PlayerThrLives ==1){ PlThrPULC.sprite = PlThrCNOne;}
		if (ScoreCount.PlayerThrLives ==2){ PlThrPULC.sprite = PlThrCNTwo;}
		if (ScoreCount.PlayerThrLives ==3){ PlThrPULC.sprite = PlThrCNThr;}
		if (ScoreCount.PlayerThrLives ==4){ PlThrPULC.sprite = PlThrCNFor;}
		if (ScoreCount.PlayerThrLives ==5){ PlThrPULC.sprite = PlThrCNFiv;}
		if (ScoreCount.PlayerThrLives ==6){ PlThrPULC.sprite = PlThrCNSix;}
		if (ScoreCount.PlayerThrLives ==7){ PlThrPULC.sprite = PlThrCNSev;}
		if (ScoreCount.PlayerThrLives ==8){ PlThrPULC.sprite = PlThrCNEig;}
		if (ScoreCount.PlayerThrLives ==9){ PlThrPULC.sprite = PlThrCNNin;}
		if (ScoreCount.PlayerThrLives >9){ PlThrPULC.sprite = PlThrCNTen;}

		//PlayerThr HealthBar Rendering
		if (conflictModeCount.cyloPlayerHealth [2] <= 10f) {PlThrPUHBOne.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 10f) {PlThrPUHBOne.sprite = PlThrHealthBlock;}
		if (conflictModeCount.cyloPlayerHealth [2] <= 20f) {PlThrPUHBTwo.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 20f) {PlThrPUHBTwo.sprite = PlThrHealthBlock;}
		if (conflictModeCount.cyloPlayerHealth [2] <= 30f) {PlThrPUHBThr.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 30f) {PlThrPUHBThr.sprite = PlThrHealthBlock;}
		if (conflictModeCount.cyloPlayerHealth [2] <= 40f) {PlThrPUHBFor.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 40f) {PlThrPUHBFor.sprite = PlThrHealthBlock;}
		if (conflictModeCount.cyloPlayerHealth [2] <= 50f) {PlThrPUHBFiv.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 50f) {PlThrPUHBFiv.sprite = PlThrHealthBlock;}
		if (conflictModeCount.cyloPlayerHealth [2] <= 60f) {PlThrPUHBSix.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 60f) {PlThrPUHBSix.sprite = PlThrHealthBlock;}
		if (conflictModeCount.cyloPlayerHealth [2] <= 70f) {PlThrPUHBSev.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 70f) {PlThrPUHBSev.sprite = PlThrHealthBlock;}
		if (conflictModeCount.cyloPlayerHealth [2] <= 80f) { PlThrPUHBEig.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 80f) { PlThrPUHBEig.sprite = PlThrHealthBlock;}
		if (conflictModeCount.cyloPlayerHealth [2] <= 90f) { PlThrPUHBNin.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] > 90f) { PlThrPUHBNin.sprite = PlThrHealthBlock;}
		if (conflictModeCount.cyloPlayerHealth [2] < 100f) { PlThrPUHBTen.sprite = PlThrNone;}
		if (conflictModeCount.cyloPlayerHealth [2] == 100f){ PlThrPUHBTen.sprite = PlThrHealthBlock;}

		//PlayerThr EnergyBar Rendering
		if (ScoreCount.PlayerThrEnergy <= 10f) { PlThrPUEBOne.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 10f) { PlThrPUEBOne.sprite = PlThrEnergyBlock;}
		if (ScoreCount.PlayerThrEnergy <= 20f) { PlThrPUEBTwo.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 20f) { PlThrPUEBTwo.sprite = PlThrEnergyBlock;}
		if (ScoreCount.PlayerThrEnergy <= 30f) { PlThrPUEBThr.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 30f) { PlThrPUEBThr.sprite = PlThrEnergyBlock;}
		if (ScoreCount.PlayerThrEnergy <= 40f) { PlThrPUEBFor.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 40f) { PlThrPUEBFor.sprite = PlThrEnergyBlock;}
		if (ScoreCount.PlayerThrEnergy <= 50f) { PlThrPUEBFiv.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 50f) { PlThrPUEBFiv.sprite = PlThrEnergyBlock;}
		if (ScoreCount.PlayerThrEnergy <= 60f) { PlThrPUEBSix.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 60f) { PlThrPUEBSix.sprite = PlThrEnergyBlock;}
		if (ScoreCount.PlayerThrEnergy <= 70f) { PlThrPUEBSev.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 70f) { PlThrPUEBSev.sprite = PlThrEnergyBlock;}
		if (ScoreCount.PlayerThrEnergy <= 80f) { PlThrPUEBEig.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 80f) { PlThrPUEBEig.sprite = PlThrEnergyBlock;}
		if (ScoreCount.PlayerThrEnergy <= 90f) { PlThrPUEBNin.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy > 90f) { PlThrPUEBNin.sprite = PlThrEnergyBlock;}
		// Uses < 100 rather than Start's <= 100, so at exactly 100 only the second test applies
		// and the block shows the energy sprite.
		if (ScoreCount.PlayerThrEnergy < 100f) { PlThrPUEBTen.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrEnergy == 100f) { PlThrPUEBTen.sprite = PlThrEnergyBlock;}

		//PlayerThr Weapon Type Rendering
		if (ScoreCount.PlayerThrWeaponBool[0]){PlThrPU.sprite = PlThrPUShortRange;}
		if (ScoreCount.PlayerThrWeaponBool[1]){PlThrPU.sprite = PlThrPUAcute;}
		if (ScoreCount.PlayerThrWeaponBool[2]){PlThrPU.sprite = PlThrPUShards;}
		if (ScoreCount.PlayerThrWeaponBool[3]){PlThrPU.sprite = PlThrPUFlames;}
		if (ScoreCount.PlayerThrWeaponBool[4]){PlThrPU.sprite = PlThrPUGamma;}
		if (ScoreCount.PlayerThrWeaponBool[5]){PlThrPU.sprite = PlThrPUBlackHole;}
		if (ScoreCount.PlayerThrWeaponBool[6]){PlThrPU.sprite = PlThrPUXenon;}
		if (ScoreCount.PlayerThrWeaponBool[7]){PlThrPU.sprite = PlThrPUHoming;}
		if (ScoreCount.PlayerThrWeaponBool[8]){PlThrPU.sprite = PlThrPUHydro;}
		if (ScoreCount.PlayerThrWeaponBool[9]){PlThrPU.sprite = PlThrPUMicro;}
		if (ScoreCount.PlayerThrWeaponBool[10]){PlThrPU.sprite = PlThrPUHyper;}
		if (ScoreCount.PlayerThrWeaponBool[11]){PlThrPU.sprite = PlThrPUKamik;}
		if (ScoreCount.PlayerThrWeaponBool[12]){PlThrPU.sprite = PlThrPUBursts;}
		if (ScoreCount.PlayerThrWeaponBool[13]){PlThrPU.sprite = PlThrPUFusion;}
		//PlayerThr WeaponCount numbers count
		if (cPlThrPUTensValue	==  0){PlThrPUCT.sprite = PlThrCNZer;}
		if (cPlThrPUTensValue	== 10){PlThrPUCT.sprite = PlThrCNOne;}
		if (cPlThrPUTensValue	== 20){PlThrPUCT.sprite = PlThrCNTwo;}
		if (cPlThrPUTensValue	== 30){PlThrPUCT.sprite = PlThrCNThr;}
		if (cPlThrPUTensValue	== 40){PlThrPUCT.sprite = PlThrCNFor;}
		if (cPlThrPUTensValue	== 50){PlThrPUCT.sprite = PlThrCNFiv;}
		if (cPlThrPUTensValue	== 60){PlThrPUCT.sprite = PlThrCNSix;}
		if (cPlThrPUTensValue	== 70){PlThrPUCT.sprite = PlThrCNSev;}
		if (cPlThrPUTensValue	== 80){PlThrPUCT.sprite = PlThrCNEig;}
		if (cPlThrPUTensValue	== 90){PlThrPUCT.sprite = PlThrCNNin;}
		if (cPlThrPUOnesValue	==  0){PlThrPUCO.sprite = PlThrCNZer;}
		if (cPlThrPUOnesValue	==  1){PlThrPUCO.sprite = PlThrCNOne;}
		if (cPlThrPUOnesValue	==  2){PlThrPUCO.sprite = PlThrCNTwo;}
		if (cPlThrPUOnesValue	==  3){PlThrPUCO.sprite = PlThrCNThr;}
		if (cPlThrPUOnesValue	==  4){PlThrPUCO.sprite = PlThrCNFor;}
		if (cPlThrPUOnesValue	==  5){PlThrPUCO.sprite = PlThrCNFiv;}
		if (cPlThrPUOnesValue	==  6){PlThrPUCO.sprite = PlThrCNSix;}
		if (cPlThrPUOnesValue	==  7){PlThrPUCO.sprite = PlThrCNSev;}
		if (cPlThrPUOnesValue	==  8){PlThrPUCO.sprite = PlThrCNEig;}
		if (cPlThrPUOnesValue	==  9){PlThrPUCO.sprite = PlThrCNNin;}

		//PlayerThr Shield Type Rendering
		if (ScoreCount.PlayerThrShieldBool[0] == false) {PlThrPUFS.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrShieldBool[0] == true)	{PlThrPUFS.sprite = PlThrPUForceShield;}
		if (ScoreCount.PlayerThrShieldBool[1] == false)	{PlThrPUMS.sprite = PlThrNone;}
		if (ScoreCount.PlayerThrShieldBool[1] == true)	{PlThrPUMS.sprite = PlThrPUMegaShield;}

		//PlayerThr Locator
		windowW = Screen.width; windowH = Screen.height; posZ = this.transform.position.z;
		// Position x comes from the aspect ratio width/height, negated for value 1 and shifted by
		// -0.3 for value 2. Example at 1920x1080: 1920/1080 ≈ 1.778, divided by 0.42666 ≈ 4.167,
		// so x ≈ -4.167 for value 1 and ≈ 3.867 for value 2; a wider screen moves the panel
		// further from x = 0.
		if (conflictModeCount.cyloPlayerCount [2, 0] == 1) {posX = (windowW/windowH)/-0.42666f;}
		if (conflictModeCount.cyloPlayerCount [2, 0] == 2) {posX = (windowW/windowH)/ 0.42666f-0.3f;}
		if (conflictModeCount.cyloPlayerCount [2, 0] == 1) {
			// Slots 1 to 5 in cyloPlayerCount[2,3] step the panel down by 0.65 each, from 2.7 to
			// 0.1 for value 1 and from 2.1 to -0.5 for value 2; any other slot keeps the previous
			// posY.
			if (conflictModeCount.cyloPlayerCount [2, 3] == 1) {posY = 2.7f;}
			if (conflictModeCount.cyloPlayerCount [2, 3] == 2) {posY = 2.05f;}
			if (conflictModeCount.cyloPlayerCount [2, 3] == 3) {posY = 1.4f;}
			if (conflictModeCount.cyloPlayerCount [2, 3] == 4) {posY = 0.75f;}
			if (conflictModeCount.cyloPlayerCount [2, 3] == 5) {posY = 0.1f;}
		}
		if (conflictModeCount.cyloPlayerCount [2, 0] == 2) {
			if (conflictModeCount.cyloPlayerCount [2, 3] == 1) {posY = 2.1f;}
			if (conflictModeCount.cyloPlayerCount [2, 3] == 2) {posY = 1.45f;}
			if (conflictModeCount.cyloPlayerCount [2, 3] == 3) {posY = 0.8f;}
			if (conflictModeCount.cyloPlayerCount [2, 3] == 4) {posY = 0.15f;}
			if (conflictModeCount.cyloPlayerCount [2, 3] == 5) {posY = -0.5f;}
		}
		// z is re-read from the transform each frame, so only x and y are set here, and any other
		// change to this object's x and y is overwritten every frame.
		this.transform.position = new Vector3 (posX, posY, posZ);

	}
}
