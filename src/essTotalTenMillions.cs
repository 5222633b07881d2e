/*
 * Displays the ten-millions digit of a statistic for the ship chosen in the main menu. Each frame,
 * Update reads the three selection indexes and picks the campaign, warfare or debug table from
 * ScoreCount.mainMenuDisplayScores (20313, 20413, or any other value while extraDebugUnlocked is
 * set). It splits the value into place values from ones to ten millions, and ChangeSprite chooses
 * the matching sprite. Start does one split from the campaign table and fetches the renderer that
 * ChangeSprite writes to, so it must run first.
 */
using UnityEngine;

public class essTotalTenMillions : MonoBehaviour {
	/// <summary>
	/// Shown when the statistic is below 10,000,000, where the number has no ten-millions digit.
	/// </summary>
	public Sprite essTotalTenMillionsN;
	/// <summary>
	/// Sprite for a zero digit in this place. Start also assigns it when the renderer has no sprite
	/// of its own.
	/// </summary>
	public Sprite essTotalTenMillions0;
	/// <summary>
	/// Sprites for digits 1 to 9, matched when the ten-millions place value equals the digit times
	/// 10,000,000.
	/// </summary>
	public Sprite essTotalTenMillions1;
	public Sprite essTotalTenMillions2;
	public Sprite essTotalTenMillions3;
	public Sprite essTotalTenMillions4;
	public Sprite essTotalTenMillions5;
	public Sprite essTotalTenMillions6;
	public Sprite essTotalTenMillions7;
	public Sprite essTotalTenMillions8;
	public Sprite essTotalTenMillions9;
	/// <summary>
	/// Shown when the statistic exceeds 99,999,999,999. It is assigned last in ChangeSprite, so it
	/// overrides every digit sprite.
	/// </summary>
	public Sprite essTotalTenMillions9Y;
	/// <summary>
	/// Static: every instance of this component shares one reference, and each instance's Start
	/// replaces it.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Place values from ones to ten millions, each holding the digit times its power of ten: a 4
	/// in the tens place is stored as 40. The largest, 90,000,000, fits in int. They keep their
	/// last values on frames where Update finds no matching table.
	/// </summary>
	private int essTotalOnesValue=0;
	private int essTotalTensValue=0;
	private int essTotalHundsValue=0;
	private int essTotalThousValue=0;
	private int essTotalTenThousValue=0;
	private int essTotalHundredThousValue=0;
	private int essTotalMillionsValue=0;
	private int essTotalTenMillionsValue=0;
	/// <summary>
	/// Indexes into the three-dimensional statistics tables. They start at 0 and keep their
	/// previous value when the selection slot holds -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	/// <summary>
	/// Runs once before the first Update. It splits the campaign statistic whatever the display
	/// mode, and fetches the renderer.
	/// </summary>
	void Start () {
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		// Each place is value % 10^(k+1) minus the lower places above it. For 123,456,789: ones 9,
		// tens 80, hundreds 700, thousands 6,000, ten thousands 50,000, hundred thousands 400,000,
		// millions 3,456,789-456,789=3,000,000, and ten millions 23,456,789-3,456,789=20,000,000,
		// which selects sprite 2. The modulo by 100,000,000 drops the leading 1, and each line
		// depends on the ones before it.
		essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10;
		essTotalTensValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100-(essTotalOnesValue);
		essTotalHundsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%1000-(essTotalTensValue)-(essTotalOnesValue);
		essTotalThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10000-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
		essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100000-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
		essTotalHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%1000000-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
		essTotalMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10000000-(essTotalHundredThousValue)-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
		essTotalTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100000000-(essTotalMillionsValue)-(essTotalHundredThousValue)-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
		// Must be set before Update's first call, because ChangeSprite dereferences it.
		spriteRenderer=GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essTotalTenMillions0;
		}
	}

	/// <summary>
	/// Each frame it refreshes the indexes, recomputes the place values from the table chosen by
	/// the mode, then redraws. The branches never overlap, because the third excludes both 20313
	/// and 20413.
	/// </summary>
	void Update () {
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		// 20313 selects the campaign table.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10;
			essTotalTensValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100-(essTotalOnesValue);
			essTotalHundsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%1000-(essTotalTensValue)-(essTotalOnesValue);
			essTotalThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10000-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100000-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%1000000-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%10000000-(essTotalHundredThousValue)-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed]%100000000-(essTotalMillionsValue)-(essTotalHundredThousValue)-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
		}
		// 20413 selects the warfare table.
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essTotalOnesValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%10;
			essTotalTensValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%100-(essTotalOnesValue);
			essTotalHundsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%1000-(essTotalTensValue)-(essTotalOnesValue);
			essTotalThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%10000-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalTenThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%100000-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalHundredThousValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%1000000-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalMillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%10000000-(essTotalHundredThousValue)-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalTenMillionsValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed]%100000000-(essTotalMillionsValue)-(essTotalHundredThousValue)-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
		}
		// Any other mode reads the debug table, but only while extraDebugUnlocked is true.
		// Otherwise the place values stay as last computed.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essTotalOnesValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%10;
			essTotalTensValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%100-(essTotalOnesValue);
			essTotalHundsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%1000-(essTotalTensValue)-(essTotalOnesValue);
			essTotalThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%10000-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalTenThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%100000-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalHundredThousValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%1000000-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalMillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%10000000-(essTotalHundredThousValue)-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
			essTotalTenMillionsValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed]%100000000-(essTotalMillionsValue)-(essTotalHundredThousValue)-(essTotalTenThousValue)-(essTotalThousValue)-(essTotalHundsValue)-(essTotalTensValue)-(essTotalOnesValue);
		}
		// Runs even when no branch ran, so the digit checks then use the kept place values.
		ChangeSprite();
	}

	/// <summary>
	/// Later assignments override earlier ones: no-digit, then zero, then digits 1 to 9, then 9Y.
	/// Each table check repeats Update's mode condition, so only the displayed table can select N,
	/// 0 or 9Y.
	/// </summary>
	void ChangeSprite() {
		// Below 10,000,000 there is no digit here. This also covers zero and negative statistics.
		if (ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] < 10000000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalTenMillionsN;
		}
		if (ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] < 10000000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalTenMillionsN;
		}
		if (ScoreCount.debugStatistics[essSize,essClass,essSpeed] < 10000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalTenMillionsN;
		}
		// A zero place value above 10,000,000 is a zero digit inside a longer number. For example,
		// 105,000,000 gives 5,000,000-5,000,000=0 and shows sprite 0.
		if (essTotalTenMillionsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 10000000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalTenMillions0;
		}
		if (essTotalTenMillionsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 10000000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalTenMillions0;
		}
		if (essTotalTenMillionsValue == 0 && ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 10000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalTenMillions0;
		}
		// No mode condition is needed, because the place value already came from the current
		// mode's table. Only exact multiples of 10,000,000 from 1 to 9 match.
		if (essTotalTenMillionsValue == 10000000) {
			spriteRenderer.sprite = essTotalTenMillions1;
		}
		if (essTotalTenMillionsValue == 20000000) {
			spriteRenderer.sprite = essTotalTenMillions2;
		}
		if (essTotalTenMillionsValue == 30000000) {
			spriteRenderer.sprite = essTotalTenMillions3;
		}
		if (essTotalTenMillionsValue == 40000000) {
			spriteRenderer.sprite = essTotalTenMillions4;
		}
		if (essTotalTenMillionsValue == 50000000) {
			spriteRenderer.sprite = essTotalTenMillions5;
		}
		if (essTotalTenMillionsValue == 60000000) {
			spriteRenderer.sprite = essTotalTenMillions6;
		}
		if (essTotalTenMillionsValue == 70000000) {
			spriteRenderer.sprite = essTotalTenMillions7;
		}
		if (essTotalTenMillionsValue == 80000000) {
			spriteRenderer.sprite = essTotalTenMillions8;
		}
		if (essTotalTenMillionsValue == 90000000) {
			spriteRenderer.sprite = essTotalTenMillions9;
		}
		// The threshold is 99,999,999,999, so only numbers of twelve or more digits reach 9Y. Any
		// smaller number keeps its digit sprite.
		if (ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalTenMillions9Y;
		}
		if (ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalTenMillions9Y;
		}
		if (ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalTenMillions9Y;
		}
	}
}
