/*
 * Fills a results panel with sprite images: the kill and death totals held in BattleModeCount are
 * each split into hundreds, tens and ones digits, and each of fifteen item slots shows either its
 * item sprite or a blank. All the work happens once in Start. Start gathers every Transform under
 * this object and reaches each target SpriteRenderer by a fixed index into that array, so the
 * panel depends on the child hierarchy keeping its order. Digit and item images come from public
 * Sprite fields. The renderers found are kept in static fields that every instance shares.
 */
using UnityEngine;

public class BattlePlayerForResults : MonoBehaviour {

	/// <summary>
	/// Filled by GetComponentsInChildren, which includes this object's own Transform as well as its
	/// descendants, so the fixed indices used in Start count that root too.
	/// </summary>
	private Transform[] plForResults;

	/// <summary>
	/// Digit counts are stored at their place value, not as 0 to 9. The hundreds count is 0, 100,
	/// …, 900 and the tens count is 0, 10, …, 90, and these are the values the comparisons in Start
	/// test against.
	/// </summary>
	private int plForBattleKillHundredsCount;
	/// <summary>
	/// Static, so every instance of this component shares one renderer reference per slot, and each
	/// instance's Start overwrites it with the renderer found under its own hierarchy.
	/// </summary>
	private static SpriteRenderer plForBattleKillHundreds;
	private int plForBattleKillTensCount;
	private static SpriteRenderer plForBattleKillTens;
	private int plForBattleKillOnesCount;
	private static SpriteRenderer plForBattleKillOnes;

	private int plForBattleDeathHundredsCount;
	private static SpriteRenderer plForBattleDeathHundreds;
	private int plForBattleDeathTensCount;
	private static SpriteRenderer plForBattleDeathTens;
	private int plForBattleDeathOnesCount;
	private static SpriteRenderer plForBattleDeathOnes;
	
	/// <summary>
	/// One sprite per decimal digit, chosen by matching the digit counts in Start; as serialized
	/// public fields they can be set in the Inspector. A slot whose count matches no branch keeps
	/// whatever sprite it already had.
	/// </summary>
	public Sprite plForBattleZer;
	public Sprite plForBattleOne;
	public Sprite plForBattleTwo;
	public Sprite plForBattleThr;
	public Sprite plForBattleFor;
	public Sprite plForBattleFiv;
	public Sprite plForBattleSix;
	public Sprite plForBattleSev;
	public Sprite plForBattleEig;
	public Sprite plForBattleNin;
	/// <summary>
	/// Put on all three digit slots of a total above 999, replacing whatever digit was chosen for
	/// that slot.
	/// </summary>
	public Sprite plForBattleNinY;
	/// <summary>
	/// Shown for leading digit positions the total does not reach, and for item slots whose count
	/// is zero.
	/// </summary>
	public Sprite plForBattleNone;

	/// <summary>
	/// Each item slot pairs a static renderer, found in Start, with the sprite shown when the
	/// player's count for that item is above zero.
	/// </summary>
	private static SpriteRenderer plForBattleShortRangeVis;
	public Sprite plForBattleShortRange;

	private static SpriteRenderer plForBattleAcuteVis;
	public Sprite plForBattleAcute;

	private static SpriteRenderer plForBattleShardsVis;
	public Sprite plForBattleShards;

	private static SpriteRenderer plForBattleFlamesVis;
	public Sprite plForBattleFlames;

	private static SpriteRenderer plForBattleGammaVis;
	public Sprite plForBattleGamma;

	private static SpriteRenderer plForBattleBlackHoleVis;
	public Sprite plForBattleBlackHole;

	private static SpriteRenderer plForBattleXenonVis;
	public Sprite plForBattleXenon;

	private static SpriteRenderer plForBattleHomingVis;
	public Sprite plForBattleHoming;

	private static SpriteRenderer plForBattleHydroVis;
	public Sprite plForBattleHydro;

	private static SpriteRenderer plForBattleMicroVis;
	public Sprite plForBattleMicro;

	private static SpriteRenderer plForBattleHyperVis;
	public Sprite plForBattleHyper;

	private static SpriteRenderer plForBattleKamikVis;
	public Sprite plForBattleKamik;

	private static SpriteRenderer plForBattleBurstsVis;
	public Sprite plForBattleBursts;

	private static SpriteRenderer plForBattleMegaVis;
	public Sprite plForBattleMega;

	private static SpriteRenderer plForBattleDarkVis;
	public Sprite plForBattleDark;

	/// <summary>
	/// Runs once when the component starts, so it reads the counters as they are at that moment;
	/// later changes to BattleModeCount are not reflected by this code.
	/// </summary>
	void Start () {
		// Every index below is a position in this array, so adding, removing or reordering
		// children under this object changes which renderer each index reaches.
		plForResults = this.GetComponentsInChildren<Transform>();

		// Ones must be computed first because the tens and hundreds lines subtract it. For 347
		// kills: ones = 7, tens = 47 - 7 = 40, hundreds = 347 - 40 - 7 = 300, which selects the
		// Thr, For and Sev sprites.
		plForBattleKillOnesCount = BattleModeCount.playerForBattleKills%10;
		plForBattleKillTensCount = BattleModeCount.playerForBattleKills%100 - plForBattleKillOnesCount;
		plForBattleKillHundredsCount = BattleModeCount.playerForBattleKills%1000 - plForBattleKillTensCount - plForBattleKillOnesCount;

		plForBattleKillHundreds = plForResults[8].GetComponent<SpriteRenderer>();
		// A total under 100 leaves the hundreds slot blank instead of showing a leading zero. For
		// totals of 1000 or more the hundreds count can also be 0 (for 1005 it is), but the NinY
		// check below replaces it anyway.
		if (plForBattleKillHundredsCount == 0 && BattleModeCount.playerForBattleKills < 100){plForBattleKillHundreds.sprite = plForBattleNone;}
		if (plForBattleKillHundredsCount == 100){plForBattleKillHundreds.sprite = plForBattleOne;}
		if (plForBattleKillHundredsCount == 200){plForBattleKillHundreds.sprite = plForBattleTwo;}
		if (plForBattleKillHundredsCount == 300){plForBattleKillHundreds.sprite = plForBattleThr;}
		if (plForBattleKillHundredsCount == 400){plForBattleKillHundreds.sprite = plForBattleFor;}
		if (plForBattleKillHundredsCount == 500){plForBattleKillHundreds.sprite = plForBattleFiv;}
		if (plForBattleKillHundredsCount == 600){plForBattleKillHundreds.sprite = plForBattleSix;}
		if (plForBattleKillHundredsCount == 700){plForBattleKillHundreds.sprite = plForBattleSev;}
		if (plForBattleKillHundredsCount == 800){plForBattleKillHundreds.sprite = plForBattleEig;}
		if (plForBattleKillHundredsCount == 900){plForBattleKillHundreds.sprite = plForBattleNin;}
		// Applied after the digit checks so it overrides them. The same check follows the tens and
		// ones slots, so a total of 1000 or more shows NinY in all three.
		if (BattleModeCount.playerForBattleKills > 999){plForBattleKillHundreds.sprite = plForBattleNinY;}

		plForBattleKillTens = plForResults[9].GetComponent<SpriteRenderer>();
		// The tens slot is blank below 10 kills. It shows a zero once the total passes 10 with a
		// zero tens digit: for 105 the tens count is 0, so Zer is used. A total of exactly 10 has
		// a tens count of 10 and takes the One branch instead.
		if (plForBattleKillTensCount == 0 && BattleModeCount.playerForBattleKills < 10){plForBattleKillTens.sprite = plForBattleNone;}
		if (plForBattleKillTensCount == 0 && BattleModeCount.playerForBattleKills > 10){plForBattleKillTens.sprite = plForBattleZer;}
		if (plForBattleKillTensCount == 10){plForBattleKillTens.sprite = plForBattleOne;}
		if (plForBattleKillTensCount == 20){plForBattleKillTens.sprite = plForBattleTwo;}
		if (plForBattleKillTensCount == 30){plForBattleKillTens.sprite = plForBattleThr;}
		if (plForBattleKillTensCount == 40){plForBattleKillTens.sprite = plForBattleFor;}
		if (plForBattleKillTensCount == 50){plForBattleKillTens.sprite = plForBattleFiv;}
		if (plForBattleKillTensCount == 60){plForBattleKillTens.sprite = plForBattleSix;}
		if (plForBattleKillTensCount == 70){plForBattleKillTens.sprite = plForBattleSev;}
		if (plForBattleKillTensCount == 80){plForBattleKillTens.sprite = plForBattleEig;}
		if (plForBattleKillTensCount == 90){plForBattleKillTens.sprite = plForBattleNin;}
		if (BattleModeCount.playerForBattleKills > 999){plForBattleKillTens.sprite = plForBattleNinY;}

		plForBattleKillOnes = plForResults[10].GetComponent<SpriteRenderer>();
		// The ones slot has no blank case, so a total of 0 shows a single Zer with both higher
		// slots blank.
		if (plForBattleKillOnesCount == 0){plForBattleKillOnes.sprite = plForBattleZer;}
		if (plForBattleKillOnesCount == 1){plForBattleKillOnes.sprite = plForBattleOne;}
		if (plForBattleKillOnesCount == 2){plForBattleKillOnes.sprite = plForBattleTwo;}
		if (plForBattleKillOnesCount == 3){plForBattleKillOnes.sprite = plForBattleThr;}
		if (plForBattleKillOnesCount == 4){plForBattleKillOnes.sprite = plForBattleFor;}
		if (plForBattleKillOnesCount == 5){plForBattleKillOnes.sprite = plForBattleFiv;}
		if (plForBattleKillOnesCount == 6){plForBattleKillOnes.sprite = plForBattleSix;}
		if (plForBattleKillOnesCount == 7){plForBattleKillOnes.sprite = plForBattleSev;}
		if (plForBattleKillOnesCount == 8){plForBattleKillOnes.sprite = plForBattleEig;}
		if (plForBattleKillOnesCount == 9){plForBattleKillOnes.sprite = plForBattleNin;}
		if (BattleModeCount.playerForBattleKills > 999){plForBattleKillOnes.sprite = plForBattleNinY;}

		// Deaths use the same split as kills. For 58 deaths the ones count is 8, tens is 58 - 8 =
		// 50 and hundreds is 58 - 50 - 8 = 0, so the hundreds slot is blank and Fiv and Eig are
		// shown.
		plForBattleDeathOnesCount = BattleModeCount.playerForBattleDeaths%10;
		plForBattleDeathTensCount = BattleModeCount.playerForBattleDeaths%100 - plForBattleDeathOnesCount;
		plForBattleDeathHundredsCount = BattleModeCount.playerForBattleDeaths%1000 - plForBattleDeathTensCount - plForBattleDeathOnesCount;
		
		// Death digits sit at child indices 15 to 17, apart from the kill digits at 8 to 10; the
		// checks mirror the kill slots one for one.
		plForBattleDeathHundreds = plForResults[15].GetComponent<SpriteRenderer>();
		if (plForBattleDeathHundredsCount == 0 && BattleModeCount.playerForBattleDeaths < 100){plForBattleDeathHundreds.sprite = plForBattleNone;}
		if (plForBattleDeathHundredsCount == 100){plForBattleDeathHundreds.sprite = plForBattleOne;}
		if (plForBattleDeathHundredsCount == 200){plForBattleDeathHundreds.sprite = plForBattleTwo;}
		if (plForBattleDeathHundredsCount == 300){plForBattleDeathHundreds.sprite = plForBattleThr;}
		if (plForBattleDeathHundredsCount == 400){plForBattleDeathHundreds.sprite = plForBattleFor;}
		if (plForBattleDeathHundredsCount == 500){plForBattleDeathHundreds.sprite = plForBattleFiv;}
		if (plForBattleDeathHundredsCount == 600){plForBattleDeathHundreds.sprite = plForBattleSix;}
		if (plForBattleDeathHundredsCount == 700){plForBattleDeathHundreds.sprite = plForBattleSev;}
		if (plForBattleDeathHundredsCount == 800){plForBattleDeathHundreds.sprite = plForBattleEig;}
		if (plForBattleDeathHundredsCount == 900){plForBattleDeathHundreds.sprite = plForBattleNin;}
		if (BattleModeCount.playerForBattleDeaths > 999){plForBattleDeathHundreds.sprite = plForBattleNinY;}

		plForBattleDeathTens = plForResults[16].GetComponent<SpriteRenderer>();
		if (plForBattleDeathTensCount == 0 && BattleModeCount.playerForBattleDeaths < 10){plForBattleDeathTens.sprite = plForBattleNone;}
		if (plForBattleDeathTensCount == 0 && BattleModeCount.playerForBattleDeaths > 10){plForBattleDeathTens.sprite = plForBattleZer;}
		if (plForBattleDeathTensCount == 10){plForBattleDeathTens.sprite = plForBattleOne;}
		if (plForBattleDeathTensCount == 20){plForBattleDeathTens.sprite = plForBattleTwo;}
		if (plForBattleDeathTensCount == 30){plForBattleDeathTens.sprite = plForBattleThr;}
		if (plForBattleDeathTensCount == 40){plForBattleDeathTens.sprite = plForBattleFor;}
		if (plForBattleDeathTensCount == 50){plForBattleDeathTens.sprite = plForBattleFiv;}
		if (plForBattleDeathTensCount == 60){plForBattleDeathTens.sprite = plForBattleSix;}
		if (plForBattleDeathTensCount == 70){plForBattleDeathTens.sprite = plForBattleSev;}
		if (plForBattleDeathTensCount == 80){plForBattleDeathTens.sprite = plForBattleEig;}
		if (plForBattleDeathTensCount == 90){plForBattleDeathTens.sprite = plForBattleNin;}
		if (BattleModeCount.playerForBattleDeaths > 999){plForBattleDeathTens.sprite = plForBattleNinY;}
		
		plForBattleDeathOnes = plForResults[17].GetComponent<SpriteRenderer>();
		if (plForBattleDeathOnesCount == 0){plForBattleDeathOnes.sprite = plForBattleZer;}
		if (plForBattleDeathOnesCount == 1){plForBattleDeathOnes.sprite = plForBattleOne;}
		if (plForBattleDeathOnesCount == 2){plForBattleDeathOnes.sprite = plForBattleTwo;}
		if (plForBattleDeathOnesCount == 3){plForBattleDeathOnes.sprite = plForBattleThr;}
		if (plForBattleDeathOnesCount == 4){plForBattleDeathOnes.sprite = plForBattleFor;}
		if (plForBattleDeathOnesCount == 5){plForBattleDeathOnes.sprite = plForBattleFiv;}
		if (plForBattleDeathOnesCount == 6){plForBattleDeathOnes.sprite = plForBattleSix;}
		if (plForBattleDeathOnesCount == 7){plForBattleDeathOnes.sprite = plForBattleSev;}
		if (plForBattleDeathOnesCount == 8){plForBattleDeathOnes.sprite = plForBattleEig;}
		if (plForBattleDeathOnesCount == 9){plForBattleDeathOnes.sprite = plForBattleNin;}
		if (BattleModeCount.playerForBattleDeaths > 999){plForBattleDeathOnes.sprite = plForBattleNinY;}


		// Item slots read indices 0 to 14 of BattleModeCount.playerForBattleItems, so that array
		// needs at least fifteen entries or the lookup throws. A count of zero blanks the slot and
		// any positive count shows the item sprite. A negative count matches neither branch and
		// leaves the sprite as it was.
		plForBattleShortRangeVis = plForResults[19].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[0] == 0){plForBattleShortRangeVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[0] >0){plForBattleShortRangeVis.sprite = plForBattleShortRange;}
		
		plForBattleAcuteVis = plForResults[20].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[1] == 0){plForBattleAcuteVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[1] >0){plForBattleAcuteVis.sprite = plForBattleAcute;}
		
		plForBattleShardsVis = plForResults[21].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[2] == 0){plForBattleShardsVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[2] >0){plForBattleShardsVis.sprite = plForBattleShards;}
		
		plForBattleFlamesVis = plForResults[22].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[3] == 0){plForBattleFlamesVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[3] >0){plForBattleFlamesVis.sprite = plForBattleFlames;}
		
		plForBattleGammaVis = plForResults[23].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[4] == 0){plForBattleGammaVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[4] >0){plForBattleGammaVis.sprite = plForBattleGamma;}
		
		// Here item index 5 goes to child index 25 and the next item, index 6, goes to child 24,
		// so these two slots do not follow the ascending order the other items use.
		plForBattleBlackHoleVis = plForResults[25].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[5] == 0){plForBattleBlackHoleVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[5] >0){plForBattleBlackHoleVis.sprite = plForBattleBlackHole;}
		
		plForBattleXenonVis = plForResults[24].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[6] == 0){plForBattleXenonVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[6] >0){plForBattleXenonVis.sprite = plForBattleXenon;}
		
		// From here item index i again maps to child index i + 19, ending with item 14 at child
		// 33; items 0 to 4 above follow the same rule.
		plForBattleHomingVis = plForResults[26].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[7] == 0){plForBattleHomingVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[7] >0){plForBattleHomingVis.sprite = plForBattleHoming;}
		
		plForBattleHydroVis = plForResults[27].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[8] == 0){plForBattleHydroVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[8] >0){plForBattleHydroVis.sprite = plForBattleHydro;}
		
		plForBattleMicroVis = plForResults[28].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[9] == 0){plForBattleMicroVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[9] >0){plForBattleMicroVis.sprite = plForBattleMicro;}
		
		plForBattleHyperVis = plForResults[29].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[10] == 0){plForBattleHyperVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[10] >0){plForBattleHyperVis.sprite = plForBattleHyper;}
		
		plForBattleKamikVis = plForResults[30].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[11] == 0){plForBattleKamikVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[11] >0){plForBattleKamikVis.sprite = plForBattleKamik;}
		
		plForBattleBurstsVis = plForResults[31].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[12] == 0){plForBattleBurstsVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[12] >0){plForBattleBurstsVis.sprite = plForBattleBursts;}
		
		plForBattleMegaVis = plForResults[32].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[13] == 0){plForBattleMegaVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[13] >0){plForBattleMegaVis.sprite = plForBattleMega;}

		plForBattleDarkVis = plForResults[33].GetComponent<SpriteRenderer>();
		if (BattleModeCount.playerForBattleItems[14] == 0){plForBattleDarkVis.sprite = plForBattleNone;}
		if (BattleModeCount.playerForBattleItems[14] >0){plForBattleDarkVis.sprite = plForBattleDark;}
	}

	void Update(){
		
	}
}
