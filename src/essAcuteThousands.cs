/*
 * Shows the thousands digit of an entry in a four-dimensional power-up table as a sprite. It
 * selects the entry the same way as the tens display: three indices from
 * mainMenuScript.colonyStatisticsShip, last index 1, and a table chosen by
 * ScoreCount.mainMenuDisplayScores (20313 campaign, 20413 warfare, otherwise debug, but only while
 * extraDebugUnlocked is set). Update refreshes the indices and splits the value into place values
 * from the ones upward. It then calls ChangeSprite, which maps the thousands part to a sprite. A
 * blank sprite covers values under 1000, and a separate sprite covers values over 999999.
 */
using UnityEngine;

public class essAcuteThousands : MonoBehaviour {
	/// <summary>
	/// Blank sprite for values under 1000. essAcuteThous0 to essAcuteThous9 stand for thousands
	/// parts 0 to 9000.
	/// </summary>
	public Sprite essAcuteThousN;
	public Sprite essAcuteThous0;
	public Sprite essAcuteThous1;
	public Sprite essAcuteThous2;
	public Sprite essAcuteThous3;
	public Sprite essAcuteThous4;
	public Sprite essAcuteThous5;
	public Sprite essAcuteThous6;
	public Sprite essAcuteThous7;
	public Sprite essAcuteThous8;
	public Sprite essAcuteThous9;
	public Sprite essAcuteThous9Y;
	/// <summary>
	/// Static and shared by all instances of this class; each GetComponent call below reassigns it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	int essOnesValue;
	int essTensValue;
	int essHundsValue;
	/// <summary>
	/// Each place field holds its part scaled by its place: essThousValue is 3000 for 3456, not 3.
	/// </summary>
	int essThousValue;
	/// <summary>
	/// Table indices start at 0 and keep the last valid value, since a colonyStatisticsShip slot of
	/// -1 is skipped.
	/// </summary>
	int essSize;
	int essClass;
	int essSpeed;
	
	// Use this for initialization
	void Start () {
		if (mainMenuScript.colonyStatisticsShip [0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip [0];
		}
		if (mainMenuScript.colonyStatisticsShip [1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip [1];
		}
		if (mainMenuScript.colonyStatisticsShip [2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip [2];
		}
		// Each place is the value modulo the next power of ten, minus the lower places, so the
		// lower fields must be set first. For 12345: ones 5, tens 40, hundreds 300, thousands 2345
		// - 300 - 40 - 5 = 2000. The 10000 is dropped by % 10000.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 10000 - essHundsValue - essTensValue - essOnesValue;
		// Start always uses the campaign table. A sprite already on the renderer is kept, and the
		// zero sprite is set only when the renderer is empty.
		spriteRenderer = GetComponent<SpriteRenderer> ();
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essAcuteThous0;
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
		
		// Only one of the three mode blocks can run per frame. When none does, the place fields
		// keep their last values.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essAcuteThous0;
			}
		}
		
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essAcuteThous0;
			}
		}
		
		// The debug table is read only when no colony mode is selected and the debug flag is set.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essAcuteThous0;
			}
		}
		ChangeSprite ();
	}
	
	/// <summary>
	/// Later checks override earlier ones, so the order is blank, zero, digit, then 9Y. Only the
	/// blank, zero and 9Y checks test the mode; the digit checks use whatever essThousValue was
	/// last computed.
	/// </summary>
	void ChangeSprite () {
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteThousN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteThousN;
		}
		
		// Covers values above 1000 whose thousands part is 0, such as 10500. Exactly 1000 has a
		// thousands part of 1000 and gets essAcuteThous1 below.
		if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] > 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteThous0;
		}
		if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteThous0;
		}
		if (essThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteThous0;
		}
		
		if (essThousValue == 1000) {
			spriteRenderer.sprite = essAcuteThous1;
		}
		
		if (essThousValue == 2000) {
			spriteRenderer.sprite = essAcuteThous2;
		}
		
		if (essThousValue == 3000) {
			spriteRenderer.sprite = essAcuteThous3;
		}
		
		if (essThousValue == 4000) {
			spriteRenderer.sprite = essAcuteThous4;
		}
		
		if (essThousValue == 5000) {
			spriteRenderer.sprite = essAcuteThous5;
		}
		
		if (essThousValue == 6000) {
			spriteRenderer.sprite = essAcuteThous6;
		}
		
		if (essThousValue == 7000) {
			spriteRenderer.sprite = essAcuteThous7;
		}
		
		if (essThousValue == 8000) {
			spriteRenderer.sprite = essAcuteThous8;
		}
		
		if (essThousValue == 9000) {
			spriteRenderer.sprite = essAcuteThous9;
		}
		
		// Checked last so it wins for values above 999999; 1000000 would otherwise show the zero
		// sprite.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteThous9Y;
		}
	}
}
