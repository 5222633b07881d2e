/*
 * Shows the hundred-thousands digit of a colony statistic as a sprite on the attached
 * SpriteRenderer. The statistic comes from one of three three-dimensional tables in ScoreCount,
 * indexed by size, class and speed taken from mainMenuScript.colonyStatisticsShip.
 * ScoreCount.mainMenuDisplayScores picks the table each frame: 20313 reads the campaign table,
 * 20413 the warfare table, and any other value reads the debug table when extraDebugUnlocked is
 * set. Start seeds the digits from the campaign table and gives an empty renderer the zero sprite.
 * Update then refreshes the indices and digits every frame and calls ChangeSprite, which maps them
 * to a sprite.
 */
using UnityEngine;

public class essTotalHundredThousands : MonoBehaviour {

	/// <summary>
	/// Sprite used when the chosen statistic is below 100000, so there is no sixth digit to draw.
	/// </summary>
	public Sprite essTotalHundThousN;
	public Sprite essTotalHundThous0;
	public Sprite essTotalHundThous1;
	public Sprite essTotalHundThous2;
	public Sprite essTotalHundThous3;
	public Sprite essTotalHundThous4;
	public Sprite essTotalHundThous5;
	public Sprite essTotalHundThous6;
	public Sprite essTotalHundThous7;
	public Sprite essTotalHundThous8;
	public Sprite essTotalHundThous9;
	/// <summary>
	/// Sprite used when the chosen statistic exceeds 99999999999; ChangeSprite sets it last, so it
	/// replaces any digit sprite picked earlier in the same call.
	/// </summary>
	public Sprite essTotalHundThous9Y;
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Each digit field holds its digit already multiplied by its place value, not the bare digit 0
	/// to 9.
	/// </summary>
	private int essTotalOnesValue;
	private int essTotalTensValue;
	private int essTotalHundsValue;
	private int essTotalThousValue;
	private int essTotalTenThousValue;
	private int essTotalHundredThousValue;
	/// <summary>
	/// Table indices copied from mainMenuScript.colonyStatisticsShip; they start at 0 and keep
	/// their last value whenever the matching entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;

	// Use this for initialization
	void Start () {
			// A -1 entry leaves the index as it was, so before any real selection the index stays
			// at its default of 0.
			if (mainMenuScript.colonyStatisticsShip [0] != -1) {
				essSize = mainMenuScript.colonyStatisticsShip [0];
			}

			if (mainMenuScript.colonyStatisticsShip [1] != -1) {
				essClass = mainMenuScript.colonyStatisticsShip [1];
			}

			if (mainMenuScript.colonyStatisticsShip [2] != -1) {
				essSpeed = mainMenuScript.colonyStatisticsShip [2];
			}
		
			// Digits are peeled off from the right: each modulo keeps the low places, and
			// subtracting the lower digit fields leaves only the new place. For 345678: ones 8,
			// tens 78-8=70, hundreds 678-70-8=600, thousands 5000, ten-thousands 40000, and
			// hundred-thousands 345678-40000-5000-600-70-8=300000. Start always reads the campaign
			// table, whatever mode is active.
			essTotalOnesValue = ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 10;
			essTotalTensValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 100) - essTotalOnesValue;
			essTotalHundsValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue;
			essTotalThousValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 10000) - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenThousValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 100000) - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundredThousValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 1000000) - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			// ChangeSprite writes to this renderer every frame, so it must be fetched here, before
			// the first Update.
			spriteRenderer = GetComponent <SpriteRenderer> ();

			// Only an empty renderer gets the zero sprite; a sprite already set in the scene stays
			// until ChangeSprite replaces it.
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essTotalHundThous0;
			}
		
	}
	
	// Update is called once per frame
	void Update () {
			// The indices are re-read every frame, so a new ship selection takes effect without
			// restarting the object.
			if (mainMenuScript.colonyStatisticsShip [0] != -1) {
				essSize = mainMenuScript.colonyStatisticsShip [0];
			}
			
			if (mainMenuScript.colonyStatisticsShip [1] != -1) {
				essClass = mainMenuScript.colonyStatisticsShip [1];
			}
			
			if (mainMenuScript.colonyStatisticsShip [2] != -1) {
				essSpeed = mainMenuScript.colonyStatisticsShip [2];
			}
		
			// At most one of the three branches recomputes the digits. If the mode is neither
			// value and extraDebugUnlocked is false, the digit fields keep whatever was computed
			// last.
			if (ScoreCount.mainMenuDisplayScores == 20313) {
				essTotalOnesValue = ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 10;
				essTotalTensValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 100) - essTotalOnesValue;
				essTotalHundsValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue;
				essTotalThousValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 10000) - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
				essTotalTenThousValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 100000) - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
				essTotalHundredThousValue = (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] % 1000000) - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			}
			
			if (ScoreCount.mainMenuDisplayScores == 20413) {
				essTotalOnesValue = ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] % 10;
				essTotalTensValue = (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] % 100) - essTotalOnesValue;
				essTotalHundsValue = (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue;
				essTotalThousValue = (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] % 10000) - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
				essTotalTenThousValue = (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] % 100000) - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
				essTotalHundredThousValue = (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] % 1000000) - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			}
		
			if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
				essTotalOnesValue = ScoreCount.debugStatistics [essSize, essClass, essSpeed] % 10;
				essTotalTensValue = (ScoreCount.debugStatistics [essSize, essClass, essSpeed] % 100) - essTotalOnesValue;
				essTotalHundsValue = (ScoreCount.debugStatistics [essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue;
				essTotalThousValue = (ScoreCount.debugStatistics [essSize, essClass, essSpeed] % 10000) - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
				essTotalTenThousValue = (ScoreCount.debugStatistics [essSize, essClass, essSpeed] % 100000) - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
				essTotalHundredThousValue = (ScoreCount.debugStatistics [essSize, essClass, essSpeed] % 1000000) - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			}
		
			// Runs every frame even when no branch ran, so the sprite follows the digit fields as
			// they currently stand.
			ChangeSprite ();
	}
	/// <summary>
	/// Uses a chain of independent ifs, not else-ifs, so the last matching assignment decides the
	/// sprite; if nothing matches, the current sprite stays.
	/// </summary>
	private void ChangeSprite () {
		// Below 100000 the hundred-thousands field is 0, so none of the digit checks below
		// replaces this sprite.
		if (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] < 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalHundThousN;
		}
		
		if (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] < 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalHundThousN;
		}
		
		if (ScoreCount.debugStatistics [essSize, essClass, essSpeed] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalHundThousN;
		}
		
		// Covers a zero sixth digit in a larger number. For 1050000 the value modulo 1000000 is
		// 50000, the lower fields add up to 50000, and the field is 0, so the zero sprite is
		// drawn. Exactly 100000 is handled by the check for 100000 below.
		if (essTotalHundredThousValue == 0 && ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] > 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalHundThous0;
		}
		
		if (essTotalHundredThousValue == 0 && ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] > 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalHundThous0;
		}
		
		if (essTotalHundredThousValue == 0 && ScoreCount.debugStatistics [essSize, essClass, essSpeed] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalHundThous0;
		}
		
		// For a non-negative statistic the field is a multiple of 100000 from 0 to 900000, so at
		// most one of these checks matches. They do not test the mode and rely on the field
		// computed in Update.
		if (essTotalHundredThousValue == 100000) {
			spriteRenderer.sprite = essTotalHundThous1;
		}
		
		if (essTotalHundredThousValue == 200000) {
			spriteRenderer.sprite = essTotalHundThous2;
		}
		
		if (essTotalHundredThousValue == 300000) {
			spriteRenderer.sprite = essTotalHundThous3;
		}
		
		if (essTotalHundredThousValue == 400000) {
			spriteRenderer.sprite = essTotalHundThous4;
		}
		
		if (essTotalHundredThousValue == 500000) {
			spriteRenderer.sprite = essTotalHundThous5;
		}
		
		if (essTotalHundredThousValue == 600000) {
			spriteRenderer.sprite = essTotalHundThous6;
		}
		
		if (essTotalHundredThousValue == 700000) {
			spriteRenderer.sprite = essTotalHundThous7;
		}
		
		if (essTotalHundredThousValue == 800000) {
			spriteRenderer.sprite = essTotalHundThous8;
		}
		
		if (essTotalHundredThousValue == 900000) {
			spriteRenderer.sprite = essTotalHundThous9;
		}
		
		// Placed last so it replaces any digit sprite chosen above for the same table and mode.
		if (ScoreCount.colonyCampaignStatistics [essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essTotalHundThous9Y;
		}
		
		if (ScoreCount.colonyWarfareStatistics [essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essTotalHundThous9Y;
		}
		
		if (ScoreCount.debugStatistics [essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essTotalHundThous9Y;
		}
	}
}
