/*
 * Shows player one's battle results once, when Start runs. The kill and death totals from
 * BattleModeCount are each split into hundreds, tens and ones digits, and each digit selects one
 * of ten digit sprites for a child SpriteRenderer. Entries 0 to 14 of
 * BattleModeCount.playerOneBattleItems then each switch one child slot between its item sprite and
 * the blank plOneBattleNone sprite. Children are found only by their position in
 * GetComponentsInChildren, so the order of the scene hierarchy matters. Nothing is refreshed after
 * Start, so the counts must be final before this object starts.
 */
using UnityEngine;

public class BattlePlayerOneResults : MonoBehaviour {
	
	/// <summary>
	/// Filled in Start from GetComponentsInChildren, which puts this object's own Transform at
	/// index 0, followed by its descendants in hierarchy order. Every renderer below is picked by a
	/// fixed index into this array, so adding, removing or reordering children changes which object
	/// receives which sprite.
	/// </summary>
	private Transform[] plOneResults;
	
	/// <summary>
	/// Each digit count holds the place value, not the bare digit. The tens count is a multiple of
	/// 10 and the hundreds count a multiple of 100, which is why the branches in Start compare
	/// against 10..90 and 100..900.
	/// </summary>
	private int plOneBattleKillHundredsCount;
	/// <summary>
	/// The renderers are static, so every instance of this class shares them, and the last instance
	/// to run Start leaves its own renderers here.
	/// </summary>
	private static SpriteRenderer plOneBattleKillHundreds;
	private int plOneBattleKillTensCount;
	private static SpriteRenderer plOneBattleKillTens;
	private int plOneBattleKillOnesCount;
	private static SpriteRenderer plOneBattleKillOnes;
	
	private int plOneBattleDeathHundredsCount;
	private static SpriteRenderer plOneBattleDeathHundreds;
	private int plOneBattleDeathTensCount;
	private static SpriteRenderer plOneBattleDeathTens;
	private int plOneBattleDeathOnesCount;
	private static SpriteRenderer plOneBattleDeathOnes;
	
	/// <summary>
	/// Digit sprites for 0 to 9, chosen by the digit branches in Start; all ten must be assigned in
	/// the Inspector for every digit to draw.
	/// </summary>
	public Sprite plOneBattleZer;
	public Sprite plOneBattleOne;
	public Sprite plOneBattleTwo;
	public Sprite plOneBattleThr;
	public Sprite plOneBattleFor;
	public Sprite plOneBattleFiv;
	public Sprite plOneBattleSix;
	public Sprite plOneBattleSev;
	public Sprite plOneBattleEig;
	public Sprite plOneBattleNin;
	
	/// <summary>
	/// Placed on all three digits of a count once that count exceeds 999, in place of the digit
	/// sprites.
	/// </summary>
	public Sprite plOneBattleNinY;
	/// <summary>
	/// Blank sprite used for leading zeros and for item slots whose count is zero.
	/// </summary>
	public Sprite plOneBattleNone;
	
	/// <summary>
	/// Each item slot pairs a static renderer, found in Start, with the Inspector sprite shown when
	/// the matching playerOneBattleItems entry is above zero.
	/// </summary>
	private static SpriteRenderer plOneBattleShortRangeVis;
	public Sprite plOneBattleShortRange;
	private static SpriteRenderer plOneBattleAcuteVis;
	public Sprite plOneBattleAcute;
	private static SpriteRenderer plOneBattleShardsVis;
	public Sprite plOneBattleShards;
	private static SpriteRenderer plOneBattleFlamesVis;
	public Sprite plOneBattleFlames;
	private static SpriteRenderer plOneBattleGammaVis;
	public Sprite plOneBattleGamma;
	private static SpriteRenderer plOneBattleBlackHoleVis;
	public Sprite plOneBattleBlackHole;
	private static SpriteRenderer plOneBattleXenonVis;
	public Sprite plOneBattleXenon;
	private static SpriteRenderer plOneBattleHomingVis;
	public Sprite plOneBattleHoming;
	private static SpriteRenderer plOneBattleHydroVis;
	public Sprite plOneBattleHydro;
	private static SpriteRenderer plOneBattleMicroVis;
	public Sprite plOneBattleMicro;
	private static SpriteRenderer plOneBattleHyperVis;
	public Sprite plOneBattleHyper;
	private static SpriteRenderer plOneBattleKamikVis;
	public Sprite plOneBattleKamik;
	private static SpriteRenderer plOneBattleBurstsVis;
	public Sprite plOneBattleBursts;
	private static SpriteRenderer plOneBattleMegaVis;
	public Sprite plOneBattleMega;
	private static SpriteRenderer plOneBattleDarkVis;
	public Sprite plOneBattleDark;
	
	// Use this for initialization
	void Start () {
		
		// Every lookup below depends on this array. The highest index read is 33, so it needs at
		// least 34 entries (this object plus 33 descendants); otherwise an
		// IndexOutOfRangeException stops Start part-way, with only some sprites set.
		plOneResults = GetComponentsInChildren<Transform>();
		
		// Worked example for 347 kills: ones = 7, tens = 47 - 7 = 40, hundreds = 347 - 40 - 7 =
		// 300. The % 1000 keeps only the last three places, so 1042 kills gives a hundreds count
		// of 0.
		plOneBattleKillOnesCount = BattleModeCount.playerOneBattleKills % 10;
		plOneBattleKillTensCount = (BattleModeCount.playerOneBattleKills % 100) - plOneBattleKillOnesCount;
		plOneBattleKillHundredsCount = (BattleModeCount.playerOneBattleKills % 1000) - plOneBattleKillTensCount - plOneBattleKillOnesCount;
		
		// Child 8 shows the hundreds place of the kill count.
		plOneBattleKillHundreds = plOneResults[8].GetComponent<SpriteRenderer>();
		// Under 100 kills, the hundreds place is left blank instead of showing a leading zero. For
		// 1000 or more with a hundreds place of 0 (such as 1042), neither this branch nor any
		// digit branch matches, and the over-999 check below sets the sprite.
		if(plOneBattleKillHundredsCount == 0 && BattleModeCount.playerOneBattleKills < 100) {
			plOneBattleKillHundreds.sprite = plOneBattleNone;
		}
		// For counts from 100 to 999, exactly one of these place-value checks matches.
		if(plOneBattleKillHundredsCount == 100) {
			plOneBattleKillHundreds.sprite = plOneBattleOne;
		}
		if(plOneBattleKillHundredsCount == 200) {
			plOneBattleKillHundreds.sprite = plOneBattleTwo;
		}
		if(plOneBattleKillHundredsCount == 300) {
			plOneBattleKillHundreds.sprite = plOneBattleThr;
		}
		if(plOneBattleKillHundredsCount == 400) {
			plOneBattleKillHundreds.sprite = plOneBattleFor;
		}
		if(plOneBattleKillHundredsCount == 500) {
			plOneBattleKillHundreds.sprite = plOneBattleFiv;
		}
		if(plOneBattleKillHundredsCount == 600) {
			plOneBattleKillHundreds.sprite = plOneBattleSix;
		}
		if(plOneBattleKillHundredsCount == 700) {
			plOneBattleKillHundreds.sprite = plOneBattleSev;
		}
		if(plOneBattleKillHundredsCount == 800) {
			plOneBattleKillHundreds.sprite = plOneBattleEig;
		}
		if(plOneBattleKillHundredsCount == 900) {
			plOneBattleKillHundreds.sprite = plOneBattleNin;
		}
		// This check runs last, so it overrides any digit chosen above whenever the count is 1000
		// or more.
		if(BattleModeCount.playerOneBattleKills > 999) {
			plOneBattleKillHundreds.sprite = plOneBattleNinY;
		}
		
		// Child 9 shows the tens place of the kill count.
		plOneBattleKillTens = plOneResults[9].GetComponent<SpriteRenderer>();
		// Under 10 kills, the tens place is blank. A count of exactly 10 gives a tens count of 10
		// and takes the plOneBattleOne branch instead.
		if(plOneBattleKillTensCount == 0 && BattleModeCount.playerOneBattleKills < 10) {
			plOneBattleKillTens.sprite = plOneBattleNone;
		}
		// A tens count of 0 with more than 10 kills only happens from 100 upward (for example
		// 105). There the zero sits between the hundreds and ones places, so it must be drawn.
		if(plOneBattleKillTensCount == 0 && BattleModeCount.playerOneBattleKills > 10) {
			plOneBattleKillTens.sprite = plOneBattleZer;
		}
		if(plOneBattleKillTensCount == 10) {
			plOneBattleKillTens.sprite = plOneBattleOne;
		}
		if(plOneBattleKillTensCount == 20) {
			plOneBattleKillTens.sprite = plOneBattleTwo;
		}
		if(plOneBattleKillTensCount == 30) {
			plOneBattleKillTens.sprite = plOneBattleThr;
		}
		if(plOneBattleKillTensCount == 40) {
			plOneBattleKillTens.sprite = plOneBattleFor;
		}
		if(plOneBattleKillTensCount == 50) {
			plOneBattleKillTens.sprite = plOneBattleFiv;
		}
		if(plOneBattleKillTensCount == 60) {
			plOneBattleKillTens.sprite = plOneBattleSix;
		}
		if(plOneBattleKillTensCount == 70) {
			plOneBattleKillTens.sprite = plOneBattleSev;
		}
		if(plOneBattleKillTensCount == 80) {
			plOneBattleKillTens.sprite = plOneBattleEig;
		}
		if(plOneBattleKillTensCount == 90) {
			plOneBattleKillTens.sprite = plOneBattleNin;
		}
		if(BattleModeCount.playerOneBattleKills > 999) {
			plOneBattleKillTens.sprite = plOneBattleNinY;
		}
		
		// Child 10 shows the ones place. It is never blank, so zero kills reads as a single 0 with
		// blank tens and hundreds places.
		plOneBattleKillOnes = plOneResults[10].GetComponent<SpriteRenderer>();
		// For a negative count, C# % returns a negative remainder. No branch here then matches,
		// and the renderer keeps the sprite it had in the scene.
		if(plOneBattleKillOnesCount == 0) {
			plOneBattleKillOnes.sprite = plOneBattleZer;
		}
		if(plOneBattleKillOnesCount == 1) {
			plOneBattleKillOnes.sprite = plOneBattleOne;
		}
		if(plOneBattleKillOnesCount == 2) {
			plOneBattleKillOnes.sprite = plOneBattleTwo;
		}
		if(plOneBattleKillOnesCount == 3) {
			plOneBattleKillOnes.sprite = plOneBattleThr;
		}
		if(plOneBattleKillOnesCount == 4) {
			plOneBattleKillOnes.sprite = plOneBattleFor;
		}
		if(plOneBattleKillOnesCount == 5) {
			plOneBattleKillOnes.sprite = plOneBattleFiv;
		}
		if(plOneBattleKillOnesCount == 6) {
			plOneBattleKillOnes.sprite = plOneBattleSix;
		}
		if(plOneBattleKillOnesCount == 7) {
			plOneBattleKillOnes.sprite = plOneBattleSev;
		}
		if(plOneBattleKillOnesCount == 8) {
			plOneBattleKillOnes.sprite = plOneBattleEig;
		}
		if(plOneBattleKillOnesCount == 9) {
			plOneBattleKillOnes.sprite = plOneBattleNin;
		}
		if(BattleModeCount.playerOneBattleKills > 999) {
			plOneBattleKillOnes.sprite = plOneBattleNinY;
		}
		
		// Deaths are split with the same arithmetic as kills. For 58 deaths: ones = 8, tens = 58 -
		// 8 = 50, hundreds = 58 - 50 - 8 = 0, so the hundreds place is blank.
		plOneBattleDeathOnesCount = BattleModeCount.playerOneBattleDeaths % 10;
		plOneBattleDeathTensCount = (BattleModeCount.playerOneBattleDeaths % 100) - plOneBattleDeathOnesCount;
		plOneBattleDeathHundredsCount = (BattleModeCount.playerOneBattleDeaths % 1000) - plOneBattleDeathTensCount - plOneBattleDeathOnesCount;
		
		// The death digits use children 15, 16 and 17, with the same blank, zero and over-999
		// rules as the kill digits at children 8, 9 and 10.
		plOneBattleDeathHundreds = plOneResults[15].GetComponent<SpriteRenderer>();
		if(plOneBattleDeathHundredsCount == 0 && BattleModeCount.playerOneBattleDeaths < 100) {
			plOneBattleDeathHundreds.sprite = plOneBattleNone;
		}
		if(plOneBattleDeathHundredsCount == 100) {
			plOneBattleDeathHundreds.sprite = plOneBattleOne;
		}
		if(plOneBattleDeathHundredsCount == 200) {
			plOneBattleDeathHundreds.sprite = plOneBattleTwo;
		}
		if(plOneBattleDeathHundredsCount == 300) {
			plOneBattleDeathHundreds.sprite = plOneBattleThr;
		}
		if(plOneBattleDeathHundredsCount == 400) {
			plOneBattleDeathHundreds.sprite = plOneBattleFor;
		}
		if(plOneBattleDeathHundredsCount == 500) {
			plOneBattleDeathHundreds.sprite = plOneBattleFiv;
		}
		if(plOneBattleDeathHundredsCount == 600) {
			plOneBattleDeathHundreds.sprite = plOneBattleSix;
		}
		if(plOneBattleDeathHundredsCount == 700) {
			plOneBattleDeathHundreds.sprite = plOneBattleSev;
		}
		if(plOneBattleDeathHundredsCount == 800) {
			plOneBattleDeathHundreds.sprite = plOneBattleEig;
		}
		if(plOneBattleDeathHundredsCount == 900) {
			plOneBattleDeathHundreds.sprite = plOneBattleNin;
		}
		// As with kills, this check runs after the place-value checks so that it wins for 1000
		// deaths or more.
		if(BattleModeCount.playerOneBattleDeaths > 999) {
			plOneBattleDeathHundreds.sprite = plOneBattleNinY;
		}
		
		plOneBattleDeathTens = plOneResults[16].GetComponent<SpriteRenderer>();
		if(plOneBattleDeathTensCount == 0 && BattleModeCount.playerOneBattleDeaths < 10) {
			plOneBattleDeathTens.sprite = plOneBattleNone;
		}
		// The zero is drawn only from 100 deaths upward, where a hundreds digit precedes it.
		if(plOneBattleDeathTensCount == 0 && BattleModeCount.playerOneBattleDeaths > 10) {
			plOneBattleDeathTens.sprite = plOneBattleZer;
		}
		if(plOneBattleDeathTensCount == 10) {
			plOneBattleDeathTens.sprite = plOneBattleOne;
		}
		if(plOneBattleDeathTensCount == 20) {
			plOneBattleDeathTens.sprite = plOneBattleTwo;
		}
		if(plOneBattleDeathTensCount == 30) {
			plOneBattleDeathTens.sprite = plOneBattleThr;
		}
		if(plOneBattleDeathTensCount == 40) {
			plOneBattleDeathTens.sprite = plOneBattleFor;
		}
		if(plOneBattleDeathTensCount == 50) {
			plOneBattleDeathTens.sprite = plOneBattleFiv;
		}
		if(plOneBattleDeathTensCount == 60) {
			plOneBattleDeathTens.sprite = plOneBattleSix;
		}
		if(plOneBattleDeathTensCount == 70) {
			plOneBattleDeathTens.sprite = plOneBattleSev;
		}
		if(plOneBattleDeathTensCount == 80) {
			plOneBattleDeathTens.sprite = plOneBattleEig;
		}
		if(plOneBattleDeathTensCount == 90) {
			plOneBattleDeathTens.sprite = plOneBattleNin;
		}
		if(BattleModeCount.playerOneBattleDeaths > 999) {
			plOneBattleDeathTens.sprite = plOneBattleNinY;
		}
		
		// The ones place of deaths is always drawn, so zero deaths shows a single 0.
		plOneBattleDeathOnes = plOneResults[17].GetComponent<SpriteRenderer>();
		if(plOneBattleDeathOnesCount == 0) {
			plOneBattleDeathOnes.sprite = plOneBattleZer;
		}
		if(plOneBattleDeathOnesCount == 1) {
			plOneBattleDeathOnes.sprite = plOneBattleOne;
		}
		if(plOneBattleDeathOnesCount == 2) {
			plOneBattleDeathOnes.sprite = plOneBattleTwo;
		}
		if(plOneBattleDeathOnesCount == 3) {
			plOneBattleDeathOnes.sprite = plOneBattleThr;
		}
		if(plOneBattleDeathOnesCount == 4) {
			plOneBattleDeathOnes.sprite = plOneBattleFor;
		}
		if(plOneBattleDeathOnesCount == 5) {
			plOneBattleDeathOnes.sprite = plOneBattleFiv;
		}
		if(plOneBattleDeathOnesCount == 6) {
			plOneBattleDeathOnes.sprite = plOneBattleSix;
		}
		if(plOneBattleDeathOnesCount == 7) {
			plOneBattleDeathOnes.sprite = plOneBattleSev;
		}
		if(plOneBattleDeathOnesCount == 8) {
			plOneBattleDeathOnes.sprite = plOneBattleEig;
		}
		if(plOneBattleDeathOnesCount == 9) {
			plOneBattleDeathOnes.sprite = plOneBattleNin;
		}
		if(BattleModeCount.playerOneBattleDeaths > 999) {
			plOneBattleDeathOnes.sprite = plOneBattleNinY;
		}
		
		// Item slots start at child 19. Each of entries 0 to 14 of playerOneBattleItems decides
		// one slot: the item sprite when the entry is above zero, blank when it is zero. A
		// negative entry matches neither branch and leaves the slot's scene sprite, and the array
		// needs at least 15 entries for Start to finish.
		plOneBattleShortRangeVis = plOneResults[19].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[0] == 0) {
			plOneBattleShortRangeVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[0] > 0) {
			plOneBattleShortRangeVis.sprite = plOneBattleShortRange;
		}
		
		plOneBattleAcuteVis = plOneResults[20].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[1] == 0) {
			plOneBattleAcuteVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[1] > 0) {
			plOneBattleAcuteVis.sprite = plOneBattleAcute;
		}
		
		plOneBattleShardsVis = plOneResults[21].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[2] == 0) {
			plOneBattleShardsVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[2] > 0) {
			plOneBattleShardsVis.sprite = plOneBattleShards;
		}
		
		plOneBattleFlamesVis = plOneResults[22].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[3] == 0) {
			plOneBattleFlamesVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[3] > 0) {
			plOneBattleFlamesVis.sprite = plOneBattleFlames;
		}
		
		plOneBattleGammaVis = plOneResults[23].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[4] == 0) {
			plOneBattleGammaVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[4] > 0) {
			plOneBattleGammaVis.sprite = plOneBattleGamma;
		}
		
		// Entry 5 drives child 25 and entry 6 drives child 24, so these two slots are filled out
		// of hierarchy order. Changing either index moves the plOneBattleBlackHole and
		// plOneBattleXenon sprites onto each other's slots.
		plOneBattleBlackHoleVis = plOneResults[25].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[5] == 0) {
			plOneBattleBlackHoleVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[5] > 0) {
			plOneBattleBlackHoleVis.sprite = plOneBattleBlackHole;
		}
		
		plOneBattleXenonVis = plOneResults[24].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[6] == 0) {
			plOneBattleXenonVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[6] > 0) {
			plOneBattleXenonVis.sprite = plOneBattleXenon;
		}
		
		plOneBattleHomingVis = plOneResults[26].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[7] == 0) {
			plOneBattleHomingVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[7] > 0) {
			plOneBattleHomingVis.sprite = plOneBattleHoming;
		}
		
		plOneBattleHydroVis = plOneResults[27].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[8] == 0) {
			plOneBattleHydroVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[8] > 0) {
			plOneBattleHydroVis.sprite = plOneBattleHydro;
		}
		
		plOneBattleMicroVis = plOneResults[28].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[9] == 0) {
			plOneBattleMicroVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[9] > 0) {
			plOneBattleMicroVis.sprite = plOneBattleMicro;
		}
		
		plOneBattleHyperVis = plOneResults[29].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[10] == 0) {
			plOneBattleHyperVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[10] > 0) {
			plOneBattleHyperVis.sprite = plOneBattleHyper;
		}
		
		plOneBattleKamikVis = plOneResults[30].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[11] == 0) {
			plOneBattleKamikVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[11] > 0) {
			plOneBattleKamikVis.sprite = plOneBattleKamik;
		}
		
		plOneBattleBurstsVis = plOneResults[31].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[12] == 0) {
			plOneBattleBurstsVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[12] > 0) {
			plOneBattleBurstsVis.sprite = plOneBattleBursts;
		}
		
		plOneBattleMegaVis = plOneResults[32].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[13] == 0) {
			plOneBattleMegaVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[13] > 0) {
			plOneBattleMegaVis.sprite = plOneBattleMega;
		}
		
		// Child 33 is the highest index read, which sets the minimum child count noted at the
		// GetComponentsInChildren call.
		plOneBattleDarkVis = plOneResults[33].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerOneBattleItems[14] == 0) {
			plOneBattleDarkVis.sprite = plOneBattleNone;
		}
		if(BattleModeCount.playerOneBattleItems[14] > 0) {
			plOneBattleDarkVis.sprite = plOneBattleDark;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
