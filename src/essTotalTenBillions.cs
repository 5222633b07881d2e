/*
 * Displays the ten-billions digit of a statistic for the ship chosen in the main menu. Each frame,
 * Update reads the three selection indexes and picks a statistics table from
 * ScoreCount.mainMenuDisplayScores: 20313 reads colonyCampaignStatistics, 20413 reads
 * colonyWarfareStatistics, and any other value reads debugStatistics, but only while
 * extraDebugUnlocked is set. It splits the chosen value into place values, and ChangeSprite maps
 * the ten-billions place to one of the sprites assigned in the Inspector. Start does the same
 * split once from the campaign table and fetches the renderer, so it must run before ChangeSprite
 * writes through that renderer.
 */
using UnityEngine;

public class essTotalTenBillions : MonoBehaviour {
	/// <summary>
	/// Shown when the statistic is below 10,000,000,000, so the number has no digit in this place.
	/// </summary>
	public Sprite essTotalTenBillionsN;
	/// <summary>
	/// Sprite for a zero digit in this place. Start also assigns it when the renderer has no sprite
	/// of its own.
	/// </summary>
	public Sprite essTotalTenBillions0;
	/// <summary>
	/// Sprites for digits 1 to 9. ChangeSprite picks one when the ten-billions place value equals
	/// that digit times 10,000,000,000.
	/// </summary>
	public Sprite essTotalTenBillions1;
	public Sprite essTotalTenBillions2;
	public Sprite essTotalTenBillions3;
	public Sprite essTotalTenBillions4;
	public Sprite essTotalTenBillions5;
	public Sprite essTotalTenBillions6;
	public Sprite essTotalTenBillions7;
	public Sprite essTotalTenBillions8;
	public Sprite essTotalTenBillions9;
	/// <summary>
	/// Shown whenever the statistic exceeds 99,999,999,999, meaning it needs more than eleven
	/// digits. ChangeSprite assigns it last, so it replaces any digit sprite chosen earlier in the
	/// same call.
	/// </summary>
	public Sprite essTotalTenBillions9Y;
	/// <summary>
	/// Static, so every instance of this component shares one reference, and each instance's Start
	/// replaces it with its own renderer.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Place values of the selected statistic, from ones upward. Each holds the digit times its
	/// power of ten, not the bare digit: a 7 in the millions place is stored as 7,000,000. They
	/// keep their last values on any frame where Update finds no matching table.
	/// </summary>
	private int essTotalTenOnesValue=0;
	private int essTotalTenTensValue=0;
	private int essTotalTenHundsValue=0;
	private int essTotalTenThousValue=0;
	private int essTotalTenTenThousValue=0;
	private int essTotalTenHundredThousValue=0;
	private int essTotalTenMillionsValue=0;
	private int essTotalTenTenMillionsValue=0;
	private int essTotalTenHundMillionsValue=0;
	/// <summary>
	/// These two places are long because their place values go past int range, up to 9,000,000,000
	/// and 90,000,000,000.
	/// </summary>
	private long essTotalBillionsValue=0;
	private long essTotalTenBillionsValue=0;
	/// <summary>
	/// Indexes into the three-dimensional statistics tables, copied from
	/// mainMenuScript.colonyStatisticsShip. They start at 0 and keep their previous value whenever
	/// the matching selection slot holds -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	/// <summary>
	/// Runs once before the first Update. It loads the ship selection and splits the campaign
	/// statistic whatever the display mode is, so the first frame's sprite may come from the
	/// campaign table.
	/// </summary>
	void Start () {
		// A -1 slot leaves the index untouched, so on this first pass an unset slot reads index 0.
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		// Each place value is the remainder modulo the next power of ten minus every lower place
		// already found, which equals value % 10^(k+1) - value % 10^k. For 34,567,890,123: ones 3,
		// tens 23-3=20, hundreds 123-23=100, thousands 0, then 90,000, 800,000, 7,000,000,
		// 60,000,000, 500,000,000, billions 4,567,890,123-567,890,123=4,000,000,000, and ten
		// billions 34,567,890,123-4,567,890,123=30,000,000,000. The lines must stay in this order,
		// because each one reads the places computed above it.
		essTotalTenOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10;
		essTotalTenTensValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100-(essTotalTenOnesValue);
		essTotalTenHundsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%1000-(essTotalTenTensValue)-(essTotalTenOnesValue);
		essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10000-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		essTotalTenTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100000-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		essTotalTenHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%1000000-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		essTotalTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10000000-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		essTotalTenTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100000000-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		essTotalTenHundMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%1000000000-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		essTotalBillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10000000000-(essTotalTenHundMillionsValue)-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		essTotalTenBillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100000000000-(essTotalBillionsValue)-(essTotalTenHundMillionsValue)-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		// ChangeSprite dereferences this renderer, so it has to be set here before Update's first
		// call.
		spriteRenderer=GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essTotalTenBillions0;
		}
	}

	/// <summary>
	/// Each frame it refreshes the selection indexes, recomputes the place values from the table
	/// chosen by the display mode, then redraws the digit. The three branches never overlap,
	/// because the third requires the mode to be neither 20313 nor 20413.
	/// </summary>
	void Update () {
		// Same -1 rule as in Start, so a slot cleared later keeps the last index it had.
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		// 20313 selects the campaign table, split the same way as in Start.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essTotalTenOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10;
			essTotalTenTensValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100-(essTotalTenOnesValue);
			essTotalTenHundsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%1000-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10000-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100000-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%1000000-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10000000-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100000000-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenHundMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%1000000000-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalBillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10000000000-(essTotalTenHundMillionsValue)-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenBillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100000000000-(essTotalBillionsValue)-(essTotalTenHundMillionsValue)-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		}
		// 20413 selects the warfare table.
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essTotalTenOnesValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%10;
			essTotalTenTensValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%100-(essTotalTenOnesValue);
			essTotalTenHundsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%1000-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%10000-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenTenThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%100000-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenHundredThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%1000000-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenMillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%10000000-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenTenMillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%100000000-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenHundMillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%1000000000-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalBillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%10000000000-(essTotalTenHundMillionsValue)-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenBillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%100000000000-(essTotalBillionsValue)-(essTotalTenHundMillionsValue)-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		}
		// Any other mode reads the debug table, but only while extraDebugUnlocked is true.
		// Otherwise no branch runs and the place values from the last computation stay in place.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essTotalTenOnesValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%10;
			essTotalTenTensValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%100-(essTotalTenOnesValue);
			essTotalTenHundsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%1000-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%10000-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenTenThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%100000-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenHundredThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%1000000-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenMillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%10000000-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenTenMillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%100000000-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenHundMillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%1000000000-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalBillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%10000000000-(essTotalTenHundMillionsValue)-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
			essTotalTenBillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%100000000000-(essTotalBillionsValue)-(essTotalTenHundMillionsValue)-(essTotalTenTenMillionsValue)-(essTotalTenMillionsValue)-(essTotalTenHundredThousValue)-(essTotalTenTenThousValue)-(essTotalTenThousValue)-(essTotalTenHundsValue)-(essTotalTenTensValue)-(essTotalTenOnesValue);
		}
		// Runs even when no branch above ran; the digit checks in ChangeSprite then act on those
		// kept place values.
		ChangeSprite();
	}

	/// <summary>
	/// Later assignments override earlier ones, so the order of the checks sets their priority: the
	/// no-digit sprite, then zero, then digits 1 to 9, and 9Y last of all. Each table check repeats
	/// the display-mode condition from Update, so only the table being shown can select N, 0 or 9Y.
	/// </summary>
	void ChangeSprite() {
		// Below 10,000,000,000 there is no ten-billions digit. This case covers zero and negative
		// statistics as well.
		if (ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] < 10000000000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalTenBillionsN;
		}
		if (ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] < 10000000000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalTenBillionsN;
		}
		if (ScoreCount.debugStatistics[essSize,essClass,essSpeed] < 10000000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalTenBillionsN;
		}
		// Strictly above 10,000,000,000 with a zero place value means a zero digit inside a longer
		// number, for example 105,000,000,000.
		if (essTotalTenBillionsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 10000000000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalTenBillions0;
		}
		if (essTotalTenBillionsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 10000000000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalTenBillions0;
		}
		if (essTotalTenBillionsValue == 0 && ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 10000000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalTenBillions0;
		}
		// The digit checks need no mode condition, because the place value was already computed
		// from the current mode's table. For example, 30,000,000,000 from 34,567,890,123 selects
		// sprite 3. Only exact positive multiples match, so a negative place value matches none.
		if (essTotalTenBillionsValue == 10000000000) {
			spriteRenderer.sprite = essTotalTenBillions1;
		}
		if (essTotalTenBillionsValue == 20000000000) {
			spriteRenderer.sprite = essTotalTenBillions2;
		}
		if (essTotalTenBillionsValue == 30000000000) {
			spriteRenderer.sprite = essTotalTenBillions3;
		}
		if (essTotalTenBillionsValue == 40000000000) {
			spriteRenderer.sprite = essTotalTenBillions4;
		}
		if (essTotalTenBillionsValue == 50000000000) {
			spriteRenderer.sprite = essTotalTenBillions5;
		}
		if (essTotalTenBillionsValue == 60000000000) {
			spriteRenderer.sprite = essTotalTenBillions6;
		}
		if (essTotalTenBillionsValue == 70000000000) {
			spriteRenderer.sprite = essTotalTenBillions7;
		}
		if (essTotalTenBillionsValue == 80000000000) {
			spriteRenderer.sprite = essTotalTenBillions8;
		}
		if (essTotalTenBillionsValue == 90000000000) {
			spriteRenderer.sprite = essTotalTenBillions9;
		}
		// For example, 123,456,789,012 first selects sprite 2 from its 20,000,000,000 place value,
		// then ends on 9Y here.
		if (ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalTenBillions9Y;
		}
		if (ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalTenBillions9Y;
		}
		if (ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalTenBillions9Y;
		}
	}
}
