/*
 * Shows the hundreds digit of a colony statistic as a sprite on the attached SpriteRenderer.
 * ScoreCount.mainMenuDisplayScores picks the campaign table (20313), the warfare table (20413) or,
 * with extraDebugUnlocked set, the debug table, each indexed by size, class and speed from
 * mainMenuScript.colonyStatisticsShip. Start seeds the digits from the campaign table and gives an
 * empty renderer the zero sprite. Update refreshes the indices and digits every frame, and
 * ChangeSprite maps them to a sprite.
 */
using UnityEngine;

public class essTotalHundreds : MonoBehaviour {

	/// <summary>
	/// Sprite used when the chosen statistic is below 100, so there is no hundreds digit to draw.
	/// </summary>
	public Sprite essTotalHundredN;
	public Sprite essTotalHundred0;
	public Sprite essTotalHundred1;
	public Sprite essTotalHundred2;
	public Sprite essTotalHundred3;
	public Sprite essTotalHundred4;
	public Sprite essTotalHundred5;
	public Sprite essTotalHundred6;
	public Sprite essTotalHundred7;
	public Sprite essTotalHundred8;
	public Sprite essTotalHundred9;
	/// <summary>
	/// Sprite used when the chosen statistic exceeds 99999999999; it is set last, so it wins over
	/// any digit sprite.
	/// </summary>
	public Sprite essTotalHundred9Y;
	private static SpriteRenderer spriteRenderer;
	private int essTotalOnesValue;
	private int essTotalTensValue;
	/// <summary>
	/// Holds the hundreds digit times 100, for example 600 for a statistic of 4678.
	/// </summary>
	private int essTotalHundsValue;
	/// <summary>
	/// Table indices copied from mainMenuScript.colonyStatisticsShip; they start at 0 and keep
	/// their last value whenever the matching entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	
	// Use this for initialization
	void Start () {
			// A -1 entry leaves the index unchanged.
			if (mainMenuScript.colonyStatisticsShip [0] != -1) {
				essSize = mainMenuScript.colonyStatisticsShip [0];
			}
			
			if (mainMenuScript.colonyStatisticsShip [1] != -1) {
				essClass = mainMenuScript.colonyStatisticsShip [1];
			}

			if (mainMenuScript.colonyStatisticsShip [2] != -1) {
				essSpeed = mainMenuScript.colonyStatisticsShip [2];
			}
		
			// For 4678: ones 8, tens 78-8=70, hundreds 678-70-8=600. Start reads the campaign
			// table regardless of which mode is active.
			essTotalOnesValue = ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 10;
			essTotalTensValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 100) - essTotalOnesValue;
			essTotalHundsValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue;
			spriteRenderer = GetComponent <SpriteRenderer> ();

			// Only an empty renderer gets the zero sprite; ChangeSprite takes over from the first
			// Update.
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essTotalHundred0;
			}
		
	}
	
	// Update is called once per frame
	void Update () {
			if (mainMenuScript.colonyStatisticsShip [0] != -1) {
				essSize = mainMenuScript.colonyStatisticsShip [0];
			}
			
			if (mainMenuScript.colonyStatisticsShip [1] != -1) {
				essClass = mainMenuScript.colonyStatisticsShip [1];
			}
			
			if (mainMenuScript.colonyStatisticsShip [2] != -1) {
				essSpeed = mainMenuScript.colonyStatisticsShip [2];
			}
		
			// At most one branch recomputes the digits. With neither mode value and
			// extraDebugUnlocked false, the fields keep their last values.
			if (ScoreCount.mainMenuDisplayScores == 20313) {
				essTotalOnesValue = ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 10;
				essTotalTensValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 100) - essTotalOnesValue;
				essTotalHundsValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue;
			}
			
			if (ScoreCount.mainMenuDisplayScores == 20413) {
				essTotalOnesValue = ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] % 10;
				essTotalTensValue = (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] % 100) - essTotalOnesValue;
				essTotalHundsValue = (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue;
			}
		
			if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
				essTotalOnesValue = ScoreCount.debugStatistics [essSize, essClass, essSpeed] % 10;
				essTotalTensValue = (ScoreCount.debugStatistics [essSize, essClass, essSpeed] % 100) - essTotalOnesValue;
				essTotalHundsValue = (ScoreCount.debugStatistics [essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue;
			}
		
			// Runs every frame even when no branch ran, so the sprite follows the digit fields as
			// they currently stand.
			ChangeSprite ();
	}
	/// <summary>
	/// Uses independent ifs, so the last matching assignment decides the sprite; if nothing
	/// matches, the sprite is left as it was.
	/// </summary>
	private void ChangeSprite () {
		// Below 100 the hundreds field is 0, so no digit check below replaces this sprite.
		if (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] < 100 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalHundredN;
		}
		
		if (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] < 100 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalHundredN;
		}
		
		if (ScoreCount.debugStatistics [essSize, essClass, essSpeed] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalHundredN;
		}
		
		// Covers a zero hundreds digit in a larger number. For 2050: 2050 % 1000 = 50, tens 50,
		// ones 0, hundreds 50-50-0=0, so the zero sprite is drawn. Exactly 100 is handled by the
		// check for 100 below.
		if (essTotalHundsValue == 0 && ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] > 100 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalHundred0;
		}
		
		if (essTotalHundsValue == 0 && ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] > 100 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalHundred0;
		}
		
		if (essTotalHundsValue == 0 && ScoreCount.debugStatistics [essSize, essClass, essSpeed] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalHundred0;
		}
		
		// For a non-negative statistic the field is a multiple of 100 from 0 to 900, so at most
		// one of these checks matches, whatever the mode.
		if (essTotalHundsValue == 100) {
			spriteRenderer.sprite = essTotalHundred1;
		}
		
		if (essTotalHundsValue == 200) {
			spriteRenderer.sprite = essTotalHundred2;
		}
		
		if (essTotalHundsValue == 300) {
			spriteRenderer.sprite = essTotalHundred3;
		}
		
		if (essTotalHundsValue == 400) {
			spriteRenderer.sprite = essTotalHundred4;
		}
		
		if (essTotalHundsValue == 500) {
			spriteRenderer.sprite = essTotalHundred5;
		}
		
		if (essTotalHundsValue == 600) {
			spriteRenderer.sprite = essTotalHundred6;
		}
		
		if (essTotalHundsValue == 700) {
			spriteRenderer.sprite = essTotalHundred7;
		}
		
		if (essTotalHundsValue == 800) {
			spriteRenderer.sprite = essTotalHundred8;
		}
		
		if (essTotalHundsValue == 900) {
			spriteRenderer.sprite = essTotalHundred9;
		}
		
		// Placed last so it replaces any digit sprite chosen above for the same table and mode.
		if (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalHundred9Y;
		}
		
		if (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalHundred9Y;
		}
		
		if (ScoreCount.debugStatistics [essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalHundred9Y;
		}
	}
}
