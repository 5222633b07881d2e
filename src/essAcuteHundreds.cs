/*
 * Draws the hundreds digit of one ship's power-up count as a sprite. Each frame Update copies the
 * ship's size, class and speed indexes from mainMenuScript.colonyStatisticsShip and picks the
 * campaign, warfare or debug count table from ScoreCount.mainMenuDisplayScores and
 * extraDebugUnlocked. It then splits the count into place values, and ChangeSprite maps the
 * hundreds part to one of the assigned sprites. ChangeSprite's checks run in order without else,
 * so the last one that matches decides the sprite.
 */
using UnityEngine;

public class essAcuteHundreds : MonoBehaviour {
	public Sprite essAcuteHundredsN;
	public Sprite essAcuteHundreds0;
	public Sprite essAcuteHundreds1;
	public Sprite essAcuteHundreds2;
	public Sprite essAcuteHundreds3;
	public Sprite essAcuteHundreds4;
	public Sprite essAcuteHundreds5;
	public Sprite essAcuteHundreds6;
	public Sprite essAcuteHundreds7;
	public Sprite essAcuteHundreds8;
	public Sprite essAcuteHundreds9;
	public Sprite essAcuteHundreds9Y;
	/// <summary>
	/// Static, so every instance of this class shares one renderer reference, set by whichever
	/// GetComponent call ran last.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Place values are kept as multiples of their place, not as single digits: 4372 gives 2, 70
	/// and 300.
	/// </summary>
	int essOnesValue;
	int essTensValue;
	int essHundsValue;
	int essSize;
	int essClass;
	int essSpeed;
	/// <summary>
	/// Start always reads the campaign table, whatever the mode; these values are what ChangeSprite
	/// uses if no mode branch in Update matches.
	/// </summary>
	private void Start () {
		// A -1 entry leaves the previous index in place, so the fields start at 0 and keep the
		// last chosen ship until a new index arrives.
		if(mainMenuScript.colonyStatisticsShip[0] != -1) { essSize = mainMenuScript.colonyStatisticsShip[0]; }
		if(mainMenuScript.colonyStatisticsShip[1] != -1) { essClass = mainMenuScript.colonyStatisticsShip[1]; }
		if(mainMenuScript.colonyStatisticsShip[2] != -1) { essSpeed = mainMenuScript.colonyStatisticsShip[2]; }
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%100-essOnesValue;
		// Subtracting the lower place values leaves only the hundreds part: 4372 % 1000 = 372,
		// minus 70 and 2, gives 300.
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%1000-essTensValue-essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		// A sprite is filled in only when the renderer has none; an assigned sprite is left for
		// ChangeSprite to replace.
		if(spriteRenderer.sprite == null) { spriteRenderer.sprite = essAcuteHundreds0; }
	}
	private void Update () {
		if(mainMenuScript.colonyStatisticsShip[0] != -1) { essSize = mainMenuScript.colonyStatisticsShip[0]; }
		if(mainMenuScript.colonyStatisticsShip[1] != -1) { essClass = mainMenuScript.colonyStatisticsShip[1]; }
		if(mainMenuScript.colonyStatisticsShip[2] != -1) { essSpeed = mainMenuScript.colonyStatisticsShip[2]; }
		// 20313 selects the campaign table and 20413 the warfare table; any other mode uses the
		// debug table only when extraDebugUnlocked is set. With none of these, the digit values
		// from the last match or from Start stay, and ChangeSprite still draws from them.
		if(ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%100-essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%1000-essTensValue-essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null) { spriteRenderer.sprite = essAcuteHundreds0; }
		}
		if(ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1]%10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1]%100-essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1]%1000-essTensValue-essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null) { spriteRenderer.sprite = essAcuteHundreds0; }
		}
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1]%10;
			essTensValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1]%100-essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1]%1000-essTensValue-essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null) { spriteRenderer.sprite = essAcuteHundreds0; }
		}
		ChangeSprite();
	}
	void ChangeSprite() {
		// Counts below 100 have no hundreds digit, so the blank sprite is drawn.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] < 100 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteHundredsN;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] < 100 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteHundredsN;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteHundredsN;
		}
		// The zero sprite is drawn only for counts above 100 whose hundreds place is empty: 1050 %
		// 1000 = 50, so the hundreds part is 0. A count of exactly 100 skips this and shows 1
		// below.
		if(essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 100 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteHundreds0;
		}
		if(essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 100 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteHundreds0;
		}
		if(essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteHundreds0;
		}
		// The digit checks need no mode test, since essHundsValue was already taken from the
		// current mode's table.
		if(essHundsValue == 100) {
			spriteRenderer.sprite = essAcuteHundreds1;
		}
		if(essHundsValue == 200) {
			spriteRenderer.sprite = essAcuteHundreds2;
		}
		if(essHundsValue == 300) {
			spriteRenderer.sprite = essAcuteHundreds3;
		}
		if(essHundsValue == 400) {
			spriteRenderer.sprite = essAcuteHundreds4;
		}
		if(essHundsValue == 500) {
			spriteRenderer.sprite = essAcuteHundreds5;
		}
		if(essHundsValue == 600) {
			spriteRenderer.sprite = essAcuteHundreds6;
		}
		if(essHundsValue == 700) {
			spriteRenderer.sprite = essAcuteHundreds7;
		}
		if(essHundsValue == 800) {
			spriteRenderer.sprite = essAcuteHundreds8;
		}
		if(essHundsValue == 900) {
			spriteRenderer.sprite = essAcuteHundreds9;
		}
		// Counts above 999999 override every earlier choice with the 9Y sprite, because this check
		// runs last.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteHundreds9Y;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteHundreds9Y;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteHundreds9Y;
		}
	}
}
