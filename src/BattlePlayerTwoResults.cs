/*
 * Builds player two's end-of-battle results panel once, on Start, from the static totals in
 * BattleModeCount. The kill and death totals are each split into hundreds, tens and ones. Each
 * place is drawn by swapping the sprite on a fixed child's SpriteRenderer, with blanks for leading
 * zeros and one substitute sprite on all three places once a total passes 999. Then each of
 * fifteen entries in playerTwoBattleItems turns a matching icon on or blanks it. Children are
 * found by their position in the GetComponentsInChildren array, so the hierarchy order under this
 * object decides which renderer shows what.
 */
using UnityEngine;

public class BattlePlayerTwoResults : MonoBehaviour 
{
	/// <summary>
	/// Every Transform under this object, with its own at index 0, in hierarchy order. Start reads
	/// fixed indexes from it, so adding, removing or reordering children shifts which renderer each
	/// slot writes to.
	/// </summary>
	private Transform[] plTwoResults;
	
	/// <summary>
	/// Each place count holds the digit times its place value, so for 347 kills the hundreds count
	/// is 300 and the tens count is 40, not 3 and 4.
	/// </summary>
	private int				plTwoBattleKillHundredsCount;
	/// <summary>
	/// The renderers are static, so every instance of this class shares them and they hold
	/// whichever ones the most recent Start fetched.
	/// </summary>
	private static SpriteRenderer plTwoBattleKillHundreds;
	
	private int				plTwoBattleKillTensCount;
	private static SpriteRenderer plTwoBattleKillTens;

	private int				plTwoBattleKillOnesCount;
	private static SpriteRenderer plTwoBattleKillOnes;

	
	private int				plTwoBattleDeathHundredsCount;
	private static SpriteRenderer plTwoBattleDeathHundreds;

	private int				plTwoBattleDeathTensCount;
	private static SpriteRenderer plTwoBattleDeathTens;

	private int				plTwoBattleDeathOnesCount;
	private static SpriteRenderer plTwoBattleDeathOnes;
	/// <summary>
	/// Digit sprites assigned in the Inspector; plTwoBattleZer through plTwoBattleNin are picked by
	/// a place's digit value.
	/// </summary>
	public Sprite 			plTwoBattleZer;
	public Sprite 			plTwoBattleOne;
	public Sprite 			plTwoBattleTwo;
	public Sprite 			plTwoBattleThr;
	public Sprite 			plTwoBattleFor;
	public Sprite 			plTwoBattleFiv;
	public Sprite 			plTwoBattleSix;
	public Sprite 			plTwoBattleSev;
	public Sprite 			plTwoBattleEig;
	public Sprite 			plTwoBattleNin;
	/// <summary>
	/// Put on all three places of a total above 999, in place of its digits.
	/// </summary>
	public Sprite 			plTwoBattleNinY;
	/// <summary>
	/// Blank sprite for a leading place with no digit and for an item whose count is zero.
	/// </summary>
	public Sprite 			plTwoBattleNone;
	
	/// <summary>
	/// Each item has a static renderer found in Start and an Inspector sprite shown when player
	/// two's count for that item is above zero.
	/// </summary>
	private static SpriteRenderer plTwoBattleShortRangeVis;
	public Sprite 				plTwoBattleShortRange;
	
	private static SpriteRenderer plTwoBattleAcuteVis;
	public Sprite 				plTwoBattleAcute;
	
	private static SpriteRenderer plTwoBattleShardsVis;
	public Sprite 				plTwoBattleShards;

	private static SpriteRenderer plTwoBattleFlamesVis;
	public Sprite 				plTwoBattleFlames;

	private static SpriteRenderer plTwoBattleGammaVis;
	public Sprite 				plTwoBattleGamma;

	private static SpriteRenderer plTwoBattleBlackHoleVis;
	public Sprite 				plTwoBattleBlackHole;

	private static SpriteRenderer plTwoBattleXenonVis;
	public Sprite 				plTwoBattleXenon;
	
	private static SpriteRenderer plTwoBattleHomingVis;
	public Sprite 				plTwoBattleHoming;

	private static SpriteRenderer plTwoBattleHydroVis;
	public Sprite 				plTwoBattleHydro;
	
	private static SpriteRenderer plTwoBattleMicroVis;
	public Sprite 				plTwoBattleMicro;
	
	private static SpriteRenderer plTwoBattleHyperVis;
	public Sprite 				plTwoBattleHyper;
	
	private static SpriteRenderer plTwoBattleKamikVis;
	public Sprite 				plTwoBattleKamik;
	
	private static SpriteRenderer plTwoBattleBurstsVis;
	public Sprite 				plTwoBattleBursts;
	
	private static SpriteRenderer plTwoBattleMegaVis;
	public Sprite 				plTwoBattleMega;
	
	private static SpriteRenderer plTwoBattleDarkVis;
	public Sprite 				plTwoBattleDark;

	/// <summary>
	/// Runs once, so the panel reflects the totals at that moment. The kill, death and item blocks
	/// are independent and each writes only its own renderers.
	/// </summary>
	void Start()
	{
		plTwoResults = GetComponentsInChildren<Transform>();
		
		// Splits the kill total by successive remainders: ones is total mod 10, tens is total mod
		// 100 minus the ones, hundreds is total mod 1000 minus both. For 1205 this gives 5, 0 and
		// 200.
		plTwoBattleKillOnesCount = BattleModeCount.playerTwoBattleKills % 10;
		plTwoBattleKillTensCount = BattleModeCount.playerTwoBattleKills % 100 - plTwoBattleKillOnesCount;
		plTwoBattleKillHundredsCount = BattleModeCount.playerTwoBattleKills % 1000 - plTwoBattleKillTensCount - plTwoBattleKillOnesCount;
		// Child index 8 holds the kill hundreds place.
		plTwoBattleKillHundreds = plTwoResults[8].GetComponent<SpriteRenderer>();		
		
		// These are separate ifs, not else-ifs, so a later match overwrites an earlier one. For
		// 1205 the 200 check sets plTwoBattleTwo and the over-999 check then replaces it. Below
		// 100 the place is blanked rather than showing a zero.
		if (plTwoBattleKillHundredsCount == 0 && BattleModeCount.playerTwoBattleKills < 100)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleNone;
		}
		if (plTwoBattleKillHundredsCount == 100)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleOne;
		}
		if (plTwoBattleKillHundredsCount == 200)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleTwo;
		}
		if (plTwoBattleKillHundredsCount == 300)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleThr;
		}
		if (plTwoBattleKillHundredsCount == 400)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleFor;
		}
		if (plTwoBattleKillHundredsCount == 500)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleFiv;
		}
		if (plTwoBattleKillHundredsCount == 600)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleSix;
		}
		if (plTwoBattleKillHundredsCount == 700)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleSev;
		}
		if (plTwoBattleKillHundredsCount == 800)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleEig;
		}
		if (plTwoBattleKillHundredsCount == 900)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleNin;
		}
		// A total of 1000 or more overrides the digit just picked, since the place counts keep
		// only the last three digits.
		if (BattleModeCount.playerTwoBattleKills > 999)
		{
			plTwoBattleKillHundreds.sprite = plTwoBattleNinY;
		}
		
		plTwoBattleKillTens = plTwoResults[9].GetComponent<SpriteRenderer>();
		
		// A tens count of 0 means two things: under 10 kills there is no tens digit and the slot
		// is blanked, while a total such as 105 needs a visible zero between hundreds and ones.
		if (plTwoBattleKillTensCount == 0 && BattleModeCount.playerTwoBattleKills < 10)
		{
			plTwoBattleKillTens.sprite = plTwoBattleNone;
		}
		// Exactly 10 kills fails this test but matches the tens count of 10 check below, so it
		// still shows a one.
		if (plTwoBattleKillTensCount == 0 && BattleModeCount.playerTwoBattleKills > 10)
		{
			plTwoBattleKillTens.sprite = plTwoBattleZer;
		}
			if (plTwoBattleKillTensCount == 10)
		{
			plTwoBattleKillTens.sprite = plTwoBattleOne;
		}
		if (plTwoBattleKillTensCount == 20)
		{
			plTwoBattleKillTens.sprite = plTwoBattleTwo;
		}
		if (plTwoBattleKillTensCount == 30)
		{
			plTwoBattleKillTens.sprite = plTwoBattleThr;
		}
		if (plTwoBattleKillTensCount == 40)
		{
			plTwoBattleKillTens.sprite = plTwoBattleFor;
		}
		if (plTwoBattleKillTensCount == 50)
		{
			plTwoBattleKillTens.sprite = plTwoBattleFiv;
		}
		if (plTwoBattleKillTensCount == 60)
		{
			plTwoBattleKillTens.sprite = plTwoBattleSix;
		}
		if (plTwoBattleKillTensCount == 70)
		{
			plTwoBattleKillTens.sprite = plTwoBattleSev;
		}
		if (plTwoBattleKillTensCount == 80)
		{
			plTwoBattleKillTens.sprite = plTwoBattleEig;
		}
		if (plTwoBattleKillTensCount == 90)
		{
			plTwoBattleKillTens.sprite = plTwoBattleNin;
		}
		if (BattleModeCount.playerTwoBattleKills > 999)
		{
			plTwoBattleKillTens.sprite = plTwoBattleNinY;
		}
		
		// The ones place has no blank case, so zero kills shows a single zero here with both
		// places before it blank.
		plTwoBattleKillOnes = plTwoResults[10].GetComponent<SpriteRenderer>();
		
		if (plTwoBattleKillOnesCount == 0)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleZer;
		}
		if (plTwoBattleKillOnesCount == 1)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleOne;
		}
		if (plTwoBattleKillOnesCount == 2)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleTwo;
		}
		if (plTwoBattleKillOnesCount == 3)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleThr;
		}
		if (plTwoBattleKillOnesCount == 4)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleFor;
		}
		if (plTwoBattleKillOnesCount == 5)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleFiv;
		}
		if (plTwoBattleKillOnesCount == 6)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleSix;
		}
		if (plTwoBattleKillOnesCount == 7)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleSev;
		}
		if (plTwoBattleKillOnesCount == 8)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleEig;
		}
		if (plTwoBattleKillOnesCount == 9)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleNin;
		}
		if (BattleModeCount.playerTwoBattleKills > 999)
		{
			plTwoBattleKillOnes.sprite = plTwoBattleNinY;
		}
		
		// Player two deaths start here
		plTwoBattleDeathOnesCount = BattleModeCount.playerTwoBattleDeaths % 10;
		// Deaths use the same place split and sprite rules as kills, reading playerTwoBattleDeaths
		// and writing to child indexes 15, 16 and 17. For 42 deaths the ones, tens and hundreds
		// counts are 2, 40 and 0, drawn as blank, four, two.
		plTwoBattleDeathTensCount = BattleModeCount.playerTwoBattleDeaths % 100 - plTwoBattleDeathOnesCount;
		plTwoBattleDeathHundredsCount = BattleModeCount.playerTwoBattleDeaths % 1000 - plTwoBattleDeathTensCount - plTwoBattleDeathOnesCount;
		plTwoBattleDeathHundreds = plTwoResults[15].GetComponent<SpriteRenderer>();		
		
		if (plTwoBattleDeathHundredsCount == 0 && BattleModeCount.playerTwoBattleDeaths < 100)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleNone;
		}
		if (plTwoBattleDeathHundredsCount == 100)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleOne;
		}
		if (plTwoBattleDeathHundredsCount == 200)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleTwo;
		}
		if (plTwoBattleDeathHundredsCount == 300)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleThr;
		}
		if (plTwoBattleDeathHundredsCount == 400)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleFor;
		}
		if (plTwoBattleDeathHundredsCount == 500)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleFiv;
		}
		if (plTwoBattleDeathHundredsCount == 600)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleSix;
		}
		if (plTwoBattleDeathHundredsCount == 700)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleSev;
		}
		if (plTwoBattleDeathHundredsCount == 800)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleEig;
		}
		if (plTwoBattleDeathHundredsCount == 900)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleNin;
		}
		if (BattleModeCount.playerTwoBattleDeaths > 999)
		{
			plTwoBattleDeathHundreds.sprite = plTwoBattleNinY;
		}
		
		plTwoBattleDeathTens = plTwoResults[16].GetComponent<SpriteRenderer>();
		
		// Same blank-versus-zero choice as the kill tens place.
		if (plTwoBattleDeathTensCount == 0 && BattleModeCount.playerTwoBattleDeaths < 10)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleNone;
		}
		if (plTwoBattleDeathTensCount == 0 && BattleModeCount.playerTwoBattleDeaths > 10)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleZer;
		}
			if (plTwoBattleDeathTensCount == 10)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleOne;
		}
		if (plTwoBattleDeathTensCount == 20)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleTwo;
		}
		if (plTwoBattleDeathTensCount == 30)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleThr;
		}
		if (plTwoBattleDeathTensCount == 40)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleFor;
		}
		if (plTwoBattleDeathTensCount == 50)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleFiv;
		}
		if (plTwoBattleDeathTensCount == 60)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleSix;
		}
		if (plTwoBattleDeathTensCount == 70)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleSev;
		}
		if (plTwoBattleDeathTensCount == 80)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleEig;
		}
		if (plTwoBattleDeathTensCount == 90)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleNin;
		}
		if (BattleModeCount.playerTwoBattleDeaths > 999)
		{
			plTwoBattleDeathTens.sprite = plTwoBattleNinY;
		}
		
		plTwoBattleDeathOnes = plTwoResults[17].GetComponent<SpriteRenderer>();
		
		if (plTwoBattleDeathOnesCount == 0)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleZer;
		}
		if (plTwoBattleDeathOnesCount == 1)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleOne;
		}
		if (plTwoBattleDeathOnesCount == 2)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleTwo;
		}
		if (plTwoBattleDeathOnesCount == 3)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleThr;
		}
		if (plTwoBattleDeathOnesCount == 4)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleFor;
		}
		if (plTwoBattleDeathOnesCount == 5)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleFiv;
		}
		if (plTwoBattleDeathOnesCount == 6)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleSix;
		}
		if (plTwoBattleDeathOnesCount == 7)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleSev;
		}
		if (plTwoBattleDeathOnesCount == 8)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleEig;
		}
		if (plTwoBattleDeathOnesCount == 9)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleNin;
		}
		if (BattleModeCount.playerTwoBattleDeaths > 999)
		{
			plTwoBattleDeathOnes.sprite = plTwoBattleNinY;
		}
		
 		// Item icons start at child index 19, so item slot 0 goes to child 19.
 		plTwoBattleShortRangeVis = plTwoResults[19].GetComponent<SpriteRenderer>(); 
		
		// A count of zero blanks the icon and any positive count shows it. A negative count
		// matches neither test and leaves the renderer's current sprite.
		if (BattleModeCount.playerTwoBattleItems[0] == 0)
		{
			plTwoBattleShortRangeVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[0] > 0)
		{
			plTwoBattleShortRangeVis.sprite = plTwoBattleShortRange;	
		}
		
 		plTwoBattleAcuteVis = plTwoResults[20].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[1] == 0)
		{
			plTwoBattleAcuteVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[1] > 0)
		{
			plTwoBattleAcuteVis.sprite = plTwoBattleAcute;	
		}
		
 		plTwoBattleShardsVis = plTwoResults[21].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[2] == 0)
		{
			plTwoBattleShardsVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[2] > 0)
		{
			plTwoBattleShardsVis.sprite = plTwoBattleShards;	
		}

 		plTwoBattleFlamesVis = plTwoResults[22].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[3] == 0)
		{
			plTwoBattleFlamesVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[3] > 0)
		{
			plTwoBattleFlamesVis.sprite = plTwoBattleFlames;	
		}

 		plTwoBattleGammaVis = plTwoResults[23].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[4] == 0)
		{
			plTwoBattleGammaVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[4] > 0)
		{
			plTwoBattleGammaVis.sprite = plTwoBattleGamma;	
		}
		
		// Item slot 5 writes to child 25 and slot 6 to child 24, the one pair whose child order
		// runs against the slot order.
		plTwoBattleBlackHoleVis = plTwoResults[25].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[5] == 0)
		{
			plTwoBattleBlackHoleVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[5] > 0)
		{
			plTwoBattleBlackHoleVis.sprite = plTwoBattleBlackHole;	
		}

 		plTwoBattleXenonVis = plTwoResults[24].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[6] == 0)
		{
			plTwoBattleXenonVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[6] > 0)
		{
			plTwoBattleXenonVis.sprite = plTwoBattleXenon;	
		}

 		plTwoBattleHomingVis = plTwoResults[26].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[7] == 0)
		{
			plTwoBattleHomingVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[7] > 0)
		{
			plTwoBattleHomingVis.sprite = plTwoBattleHoming;	
		}

 		plTwoBattleHydroVis = plTwoResults[27].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[8] == 0)
		{
			plTwoBattleHydroVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[8] > 0)
		{
			plTwoBattleHydroVis.sprite = plTwoBattleHydro;	
		}

 		plTwoBattleMicroVis = plTwoResults[28].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[9] == 0)
		{
			plTwoBattleMicroVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[9] > 0)
		{
			plTwoBattleMicroVis.sprite = plTwoBattleMicro;	
		}

 		plTwoBattleHyperVis = plTwoResults[29].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[10] == 0)
		{
			plTwoBattleHyperVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[10] > 0)
		{
			plTwoBattleHyperVis.sprite = plTwoBattleHyper;	
		}

 		plTwoBattleKamikVis = plTwoResults[30].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[11] == 0)
		{
			plTwoBattleKamikVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[11] > 0)
		{
			plTwoBattleKamikVis.sprite = plTwoBattleKamik;	
		}

 		plTwoBattleBurstsVis = plTwoResults[31].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[12] == 0)
		{
			plTwoBattleBurstsVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[12] > 0)
		{
			plTwoBattleBurstsVis.sprite = plTwoBattleBursts;	
		}

 		plTwoBattleMegaVis = plTwoResults[32].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[13] == 0)
		{
			plTwoBattleMegaVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[13] > 0)
		{
			plTwoBattleMegaVis.sprite = plTwoBattleMega;	
		}

 		// The last item slot, 14, reads child 33, so the hierarchy needs at least 34 Transforms,
 		// this one included, or the array index throws.
 		plTwoBattleDarkVis = plTwoResults[33].GetComponent<SpriteRenderer>(); 
		
		if (BattleModeCount.playerTwoBattleItems[14] == 0)
		{
			plTwoBattleDarkVis.sprite = plTwoBattleNone;	
		}
		if (BattleModeCount.playerTwoBattleItems[14] > 0)
		{
			plTwoBattleDarkVis.sprite = plTwoBattleDark;	
		}

	}
	
	/// <summary>
	/// Empty, so changes to BattleModeCount after Start never reach the panel.
	/// </summary>
	void Update()
	{

	}
}
