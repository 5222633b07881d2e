/*
 * Draws one player's battle results panel by picking sprites for child SpriteRenderers once, when
 * Start runs. Kill and death totals are read from BattleModeCount and split into hundreds, tens
 * and ones parts. Each part shows a digit sprite, or a blank for a leading place, and all three
 * places show the NinY sprite once the total passes 999. Fifteen item counts from
 * BattleModeCount.playerThrBattleItems each set one slot to that item's sprite or to the blank.
 * Every renderer is found by a fixed position in the child Transform list, so the hierarchy order
 * defines the layout.
 */
using UnityEngine;

public class BattlePlayerThrResults : MonoBehaviour {
	
	/// <summary>
	/// Filled by Start from GetComponentsInChildren, which puts this object's own Transform at
	/// index 0 and skips inactive children by default. Disabling, adding or reordering any child
	/// therefore shifts the positions 8 to 33 used below.
	/// </summary>
	Transform[] plThrResults;
	
	//Hundreds
	int plThrBattleKillHundredsCount;
	/// <summary>
	/// These renderers are static, so every instance of this component shares them and each Start
	/// reassigns them. The matching Count fields hold place values already multiplied out, for
	/// example 200 for the hundreds of 257, not single digits.
	/// </summary>
	static SpriteRenderer plThrBattleKillHundreds;
	int plThrBattleKillTensCount;
	static SpriteRenderer plThrBattleKillTens;
	int plThrBattleKillOnesCount;
	static SpriteRenderer plThrBattleKillOnes;
	
	int plThrBattleDeathHundredsCount;
	static SpriteRenderer plThrBattleDeathHundreds;
	int plThrBattleDeathTensCount;
	static SpriteRenderer plThrBattleDeathTens;
	int plThrBattleDeathOnesCount;
	static SpriteRenderer plThrBattleDeathOnes;
	
	/// <summary>
	/// Digit sprites for 0 to 9 are assigned in the Inspector. NinY fills every place when a total
	/// exceeds 999, and None blanks a leading place or an empty item slot.
	/// </summary>
	public Sprite plThrBattleZer;	public Sprite plThrBattleOne;
	public Sprite plThrBattleTwo;	public Sprite plThrBattleThr;
	public Sprite plThrBattleFor;   public Sprite plThrBattleFiv;
	public Sprite plThrBattleSix;	public Sprite plThrBattleSev;
	public Sprite plThrBattleEig;	public Sprite plThrBattleNin;
	public Sprite plThrBattleNinY; public Sprite plThrBattleNone;
	
	/// <summary>
	/// Each item slot pairs a renderer found in Start with the sprite shown when the matching item
	/// count is above zero.
	/// </summary>
	static SpriteRenderer plThrBattleShortRangeVis;		public Sprite plThrBattleShortRange;
	static SpriteRenderer plThrBattleAcuteVis;			public Sprite plThrBattleAcute;
	static SpriteRenderer plThrBattleShardsVis;			public Sprite plThrBattleShards;
	static SpriteRenderer plThrBattleFlamesVis;			public Sprite plThrBattleFlames;
	static SpriteRenderer plThrBattleGammaVis;			public Sprite plThrBattleGamma;
	static SpriteRenderer plThrBattleBlackHoleVis;		public Sprite plThrBattleBlackHole;
	static SpriteRenderer plThrBattleXenonVis;			public Sprite plThrBattleXenon;
	static SpriteRenderer plThrBattleHomingVis;			public Sprite plThrBattleHoming;
	static SpriteRenderer plThrBattleHydroVis;			public Sprite plThrBattleHydro;
	static SpriteRenderer plThrBattleMicroVis;			public Sprite plThrBattleMicro;
	static SpriteRenderer plThrBattleHyperVis;			public Sprite plThrBattleHyper;
	static SpriteRenderer plThrBattleKamikVis;			public Sprite plThrBattleKamik;
	static SpriteRenderer plThrBattleBurstsVis;			public Sprite plThrBattleBursts;
	static SpriteRenderer plThrBattleMegaVis;			public Sprite plThrBattleMega;
	static SpriteRenderer plThrBattleDarkVis;			public Sprite plThrBattleDark;
	
	void Start () {
		// Every lookup below depends on this array. If the hierarchy has fewer than 34 active
		// Transforms, a later index throws IndexOutOfRangeException.
		plThrResults = this.GetComponentsInChildren<Transform>();
		
		//Kills
		
		plThrBattleKillOnesCount = BattleModeCount.playerThrBattleKills % 10;
		// Tens keeps its place value: for 257 kills, 257 % 100 = 57, and 57 - 7 = 50, so the
		// branches below compare against 10 to 90.
		plThrBattleKillTensCount = BattleModeCount.playerThrBattleKills % 100 - plThrBattleKillOnesCount;
		// For 257 kills, 257 % 1000 = 257, then 257 - 50 - 7 = 200. For 1257 kills the result is
		// also 200, which is why the over-999 checks later override every place.
		plThrBattleKillHundredsCount = BattleModeCount.playerThrBattleKills % 1000 - plThrBattleKillTensCount - plThrBattleKillOnesCount;
		
		plThrBattleKillHundreds = plThrResults[8].GetComponent<SpriteRenderer>();
		// The hundreds place is blank below 100. At exactly 1000 the count is 0 and none of these
		// branches match, so the over-999 check sets it. A negative total gives negative
		// remainders in C#, so no branch matches and the sprite set in the scene stays.
		if(plThrBattleKillHundredsCount == 0 && BattleModeCount.playerThrBattleKills < 100)
			{ plThrBattleKillHundreds.sprite = plThrBattleNone; }		
		// The count is a multiple of 100 here, so 300 maps to the three sprite and so on up to
		// 900.
		if(plThrBattleKillHundredsCount == 100)
			{ plThrBattleKillHundreds.sprite = plThrBattleOne; }		
		if(plThrBattleKillHundredsCount == 200)
			{ plThrBattleKillHundreds.sprite = plThrBattleTwo; }		
		if(plThrBattleKillHundredsCount == 300)
			{ plThrBattleKillHundreds.sprite = plThrBattleThr; }		
		if(plThrBattleKillHundredsCount == 400)
			{ plThrBattleKillHundreds.sprite = plThrBattleFor; }		
		if(plThrBattleKillHundredsCount == 500)
			{ plThrBattleKillHundreds.sprite = plThrBattleFiv; }		
		if(plThrBattleKillHundredsCount == 600)
			{ plThrBattleKillHundreds.sprite = plThrBattleSix; }		
		if(plThrBattleKillHundredsCount == 700)
			{ plThrBattleKillHundreds.sprite = plThrBattleSev; }		
		if(plThrBattleKillHundredsCount == 800)
			{ plThrBattleKillHundreds.sprite = plThrBattleEig; }		
		if(plThrBattleKillHundredsCount == 900)
			{ plThrBattleKillHundreds.sprite = plThrBattleNin; }		
		// This check comes after the digit branches so that it overrides them; the tens and ones
		// places repeat it.
		if(BattleModeCount.playerThrBattleKills > 999)
			{ plThrBattleKillHundreds.sprite = plThrBattleNinY; }		
		
		plThrBattleKillTens = plThrResults[9].GetComponent<SpriteRenderer>();
		// Below 10 kills the tens place is blank, and from 11 up a zero tens digit, as in 105,
		// shows 0. A total of exactly 10 never reaches these two branches because its tens count
		// is 10, which shows 1.
		if(plThrBattleKillTensCount == 0 && BattleModeCount.playerThrBattleKills < 10)
			{ plThrBattleKillTens.sprite = plThrBattleNone; }
		if(plThrBattleKillTensCount == 0 && BattleModeCount.playerThrBattleKills > 10)
			{ plThrBattleKillTens.sprite = plThrBattleZer; }
		if(plThrBattleKillTensCount == 10)
			{ plThrBattleKillTens.sprite = plThrBattleOne; }
		if(plThrBattleKillTensCount == 20)
			{ plThrBattleKillTens.sprite = plThrBattleTwo; }
		if(plThrBattleKillTensCount == 30)
			{ plThrBattleKillTens.sprite = plThrBattleThr; }
		if(plThrBattleKillTensCount == 40)
			{ plThrBattleKillTens.sprite = plThrBattleFor; }
		if(plThrBattleKillTensCount == 50)
			{ plThrBattleKillTens.sprite = plThrBattleFiv; }
		if(plThrBattleKillTensCount == 60)
			{ plThrBattleKillTens.sprite = plThrBattleSix; }
		if(plThrBattleKillTensCount == 70)
			{ plThrBattleKillTens.sprite = plThrBattleSev; }
		if(plThrBattleKillTensCount == 80)
			{ plThrBattleKillTens.sprite = plThrBattleEig; }
		if(plThrBattleKillTensCount == 90)
			{ plThrBattleKillTens.sprite = plThrBattleNin; }
		if(BattleModeCount.playerThrBattleKills > 999)
			{ plThrBattleKillTens.sprite = plThrBattleNinY; }		

		// The ones place shows a digit for every total from 0 upward, so a score of 0 reads as a
		// single 0 with both upper places blank.
		plThrBattleKillOnes = plThrResults[10].GetComponent<SpriteRenderer>();		
		if(plThrBattleKillOnesCount == 0)
			{ plThrBattleKillOnes.sprite = plThrBattleZer; }
		if(plThrBattleKillOnesCount == 1)
			{ plThrBattleKillOnes.sprite = plThrBattleOne; }
		if(plThrBattleKillOnesCount == 2)
			{ plThrBattleKillOnes.sprite = plThrBattleTwo; }
		if(plThrBattleKillOnesCount == 3)
			{ plThrBattleKillOnes.sprite = plThrBattleThr; }
		if(plThrBattleKillOnesCount == 4)
			{ plThrBattleKillOnes.sprite = plThrBattleFor; }
		if(plThrBattleKillOnesCount == 5)
			{ plThrBattleKillOnes.sprite = plThrBattleFiv; }
		if(plThrBattleKillOnesCount == 6)
			{ plThrBattleKillOnes.sprite = plThrBattleSix; }
		if(plThrBattleKillOnesCount == 7)
			{ plThrBattleKillOnes.sprite = plThrBattleSev; }
		if(plThrBattleKillOnesCount == 8)
			{ plThrBattleKillOnes.sprite = plThrBattleEig; }
		if(plThrBattleKillOnesCount == 9)
			{ plThrBattleKillOnes.sprite = plThrBattleNin; }
		// Once kills pass 999, this replaces the ones digit too, so the panel shows NinY in all
		// three kill places.
		if(BattleModeCount.playerThrBattleKills > 999)
			{ plThrBattleKillOnes.sprite = plThrBattleNinY; }		
		
		//Deaths
		
		plThrBattleDeathOnesCount = BattleModeCount.playerThrBattleDeaths % 10;
		// Deaths use the same split and display rules as kills, on renderers 15 to 17. For 9
		// deaths the ones count is 9 and the tens and hundreds counts are 0, so both upper places
		// are blank.
		plThrBattleDeathTensCount = BattleModeCount.playerThrBattleDeaths % 100 - plThrBattleDeathOnesCount;
		plThrBattleDeathHundredsCount = BattleModeCount.playerThrBattleDeaths % 1000 - plThrBattleDeathTensCount - plThrBattleDeathOnesCount;
		
		//Hundreds
		
		plThrBattleDeathHundreds = plThrResults[15].GetComponent<SpriteRenderer>();
		
		// Blank only while deaths are below 100. For 1000 to 1099 deaths the count is also 0, but
		// that total is not below 100, so the over-999 check sets this place.
		if(plThrBattleDeathHundredsCount == 0 && BattleModeCount.playerThrBattleDeaths < 100)
		{ plThrBattleDeathHundreds.sprite = plThrBattleNone; }
		if(plThrBattleDeathHundredsCount == 100)
		{ plThrBattleDeathHundreds.sprite = plThrBattleOne; }
		if(plThrBattleDeathHundredsCount == 200)
		{ plThrBattleDeathHundreds.sprite = plThrBattleTwo; }
		if(plThrBattleDeathHundredsCount == 300)
		{ plThrBattleDeathHundreds.sprite = plThrBattleThr; }
		if(plThrBattleDeathHundredsCount == 400)
		{ plThrBattleDeathHundreds.sprite = plThrBattleFor; }
		if(plThrBattleDeathHundredsCount == 500)
		{ plThrBattleDeathHundreds.sprite = plThrBattleFiv; }
		if(plThrBattleDeathHundredsCount == 600)
		{ plThrBattleDeathHundreds.sprite = plThrBattleSix; }
		if(plThrBattleDeathHundredsCount == 700)
		{ plThrBattleDeathHundreds.sprite = plThrBattleSev; }
		if(plThrBattleDeathHundredsCount == 800)
		{ plThrBattleDeathHundreds.sprite = plThrBattleEig; }
		if(plThrBattleDeathHundredsCount == 900)
		{ plThrBattleDeathHundreds.sprite = plThrBattleNin; }
		if(BattleModeCount.playerThrBattleDeaths > 999)
		{ plThrBattleDeathHundreds.sprite = plThrBattleNinY; }		
		
		//Tens

		plThrBattleDeathTens = plThrResults[16].GetComponent<SpriteRenderer>();
		// For 10 deaths the tens count is 10, which shows 1. For 100 deaths the tens count is 0
		// and the total is above 10, so it shows 0.
		if(plThrBattleDeathTensCount == 0 && BattleModeCount.playerThrBattleDeaths < 10)
		{ plThrBattleDeathTens.sprite = plThrBattleNone; }
		if(plThrBattleDeathTensCount == 0 && BattleModeCount.playerThrBattleDeaths > 10)
		{ plThrBattleDeathTens.sprite = plThrBattleZer; }
		if(plThrBattleDeathTensCount == 10)
		{ plThrBattleDeathTens.sprite = plThrBattleOne; }
		if(plThrBattleDeathTensCount == 20)
		{ plThrBattleDeathTens.sprite = plThrBattleTwo; }
		if(plThrBattleDeathTensCount == 30)
		{ plThrBattleDeathTens.sprite = plThrBattleThr; }
		if(plThrBattleDeathTensCount == 40)
		{ plThrBattleDeathTens.sprite = plThrBattleFor; }
		if(plThrBattleDeathTensCount == 50)
		{ plThrBattleDeathTens.sprite = plThrBattleFiv; }
		if(plThrBattleDeathTensCount == 60)
		{ plThrBattleDeathTens.sprite = plThrBattleSix; }
		if(plThrBattleDeathTensCount == 70)
		{ plThrBattleDeathTens.sprite = plThrBattleSev; }
		if(plThrBattleDeathTensCount == 80)
		{ plThrBattleDeathTens.sprite = plThrBattleEig; }
		if(plThrBattleDeathTensCount == 90)
		{ plThrBattleDeathTens.sprite = plThrBattleNin; }
		if(BattleModeCount.playerThrBattleDeaths > 999)
		{ plThrBattleDeathTens.sprite = plThrBattleNinY; }		
		
		//Ones

		plThrBattleDeathOnes = plThrResults[17].GetComponent<SpriteRenderer>();		
		// Zero deaths still show a 0 here, matching the kills row.
		if(plThrBattleDeathOnesCount == 0)
		{ plThrBattleDeathOnes.sprite = plThrBattleZer; }
		if(plThrBattleDeathOnesCount == 1)
		{ plThrBattleDeathOnes.sprite = plThrBattleOne; }
		if(plThrBattleDeathOnesCount == 2)
		{ plThrBattleDeathOnes.sprite = plThrBattleTwo; }
		if(plThrBattleDeathOnesCount == 3)
		{ plThrBattleDeathOnes.sprite = plThrBattleThr; }
		if(plThrBattleDeathOnesCount == 4)
		{ plThrBattleDeathOnes.sprite = plThrBattleFor; }
		if(plThrBattleDeathOnesCount == 5)
		{ plThrBattleDeathOnes.sprite = plThrBattleFiv; }
		if(plThrBattleDeathOnesCount == 6)
		{ plThrBattleDeathOnes.sprite = plThrBattleSix; }
		if(plThrBattleDeathOnesCount == 7)
		{ plThrBattleDeathOnes.sprite = plThrBattleSev; }
		if(plThrBattleDeathOnesCount == 8)
		{ plThrBattleDeathOnes.sprite = plThrBattleEig; }
		if(plThrBattleDeathOnesCount == 9)
		{ plThrBattleDeathOnes.sprite = plThrBattleNin; }
		
		// This check runs last so that for 1000 or more deaths all three places show NinY,
		// whatever digits were chosen above.
		if(BattleModeCount.playerThrBattleDeaths > 999)
		{ plThrBattleDeathOnes.sprite = plThrBattleNinY; }		


		//Items
		
		//Short Range
		plThrBattleShortRangeVis = plThrResults[19].GetComponent<SpriteRenderer>();
		// Item slots show only whether a count is above zero, never how many. Slot indexes into
		// playerThrBattleItems run from 0 to 14, so that array needs at least 15 entries. A
		// negative count matches neither branch and leaves the scene's sprite.
		if(BattleModeCount.playerThrBattleItems[0] == 0)
		{ plThrBattleShortRangeVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[0] > 0)
		{ plThrBattleShortRangeVis.sprite = plThrBattleShortRange; }
		
		//Acute
		plThrBattleAcuteVis = plThrResults[20].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[1] == 0)
		{ plThrBattleAcuteVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[1] > 0)
		{ plThrBattleAcuteVis.sprite = plThrBattleAcute; }
		
		//Shards
		plThrBattleShardsVis = plThrResults[21].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[2] == 0)
		{ plThrBattleShardsVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[2] > 0)
		{ plThrBattleShardsVis.sprite = plThrBattleShards; }
		
		//Flames
		plThrBattleFlamesVis = plThrResults[22].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[3] == 0)
		{ plThrBattleFlamesVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[3] > 0)
		{ plThrBattleFlamesVis.sprite = plThrBattleFlames; }
		
		//Gamma
		plThrBattleGammaVis = plThrResults[23].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[4] == 0)
		{ plThrBattleGammaVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[4] > 0)
		{ plThrBattleGammaVis.sprite = plThrBattleGamma; }
		
		//BlackHole
		plThrBattleBlackHoleVis = plThrResults[25].GetComponent<SpriteRenderer>();
		// The Black Hole count at index 5 is drawn on child 25, and the Xenon count at index 6 is
		// drawn on child 24. These two slots therefore sit in reverse of their item order in the
		// hierarchy.
		if(BattleModeCount.playerThrBattleItems[5] == 0)
		{ plThrBattleBlackHoleVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[5] > 0)
		{ plThrBattleBlackHoleVis.sprite = plThrBattleBlackHole; }
		
		//Xenon
		plThrBattleXenonVis = plThrResults[24].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[6] == 0)
		{ plThrBattleXenonVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[6] > 0)
		{ plThrBattleXenonVis.sprite = plThrBattleXenon; }
		
		//Homing
		plThrBattleHomingVis = plThrResults[26].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[7] == 0)
		{ plThrBattleHomingVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[7] > 0)
		{ plThrBattleHomingVis.sprite = plThrBattleHoming; }
		
		//Hydroflask
		plThrBattleHydroVis = plThrResults[27].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[8] == 0)
		{ plThrBattleHydroVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[8] > 0)
		{ plThrBattleHydroVis.sprite = plThrBattleHydro; }
		
		//Micro 
		plThrBattleMicroVis = plThrResults[28].GetComponent<SpriteRenderer>();		
		// Item index 9 is drawn on child 28; from Homing onward each item index maps to the child
		// position 19 above it.
		if(BattleModeCount.playerThrBattleItems[9] == 0)
		{ plThrBattleMicroVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[9] > 0)
		{ plThrBattleMicroVis.sprite = plThrBattleMicro; }
		
		//Hyper
		plThrBattleHyperVis = plThrResults[29].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[10] == 0)
		{ plThrBattleHyperVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[10] > 0)
		{ plThrBattleHyperVis.sprite = plThrBattleHyper; }
		
		//Kamikaze
		plThrBattleKamikVis = plThrResults[30].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[11] == 0)
		{ plThrBattleKamikVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[11] > 0)
		{ plThrBattleKamikVis.sprite = plThrBattleKamik; }
		
		//Bursts
		plThrBattleBurstsVis = plThrResults[31].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[12] == 0)
		{ plThrBattleBurstsVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[12] > 0)
		{ plThrBattleBurstsVis.sprite = plThrBattleBursts; }
		
		//Mega
		plThrBattleMegaVis = plThrResults[32].GetComponent<SpriteRenderer>();
		if(BattleModeCount.playerThrBattleItems[13] == 0)
		{ plThrBattleMegaVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[13] > 0)
		{ plThrBattleMegaVis.sprite = plThrBattleMega; }
		
		//Dark
		plThrBattleDarkVis = plThrResults[33].GetComponent<SpriteRenderer>();
		// The last slot reads index 14 into child 33, the highest position this component looks
		// up.
		if(BattleModeCount.playerThrBattleItems[14] == 0)
		{ plThrBattleDarkVis.sprite = plThrBattleNone; }
		if(BattleModeCount.playerThrBattleItems[14] > 0)
		{ plThrBattleDarkVis.sprite = plThrBattleDark; }
		
	}
	
	/// <summary>
	/// Empty, because the panel is drawn once in Start. Counts changed afterwards are not shown
	/// unless a new instance runs Start.
	/// </summary>
	void Update () {
	}
}
