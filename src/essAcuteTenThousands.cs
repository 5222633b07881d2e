/*
 * Draws the ten-thousands digit of a ship's power-up count. Update refreshes the ship indexes from
 * mainMenuScript.colonyStatisticsShip, picks the campaign, warfare or debug table from
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked, and rebuilds all five place values from
 * that count. ChangeSprite then maps the ten-thousands part to a sprite. Its checks have no else,
 * so later matches override earlier ones and the 9Y check has the final say.
 */
using UnityEngine;

public class essAcuteTenThousands : MonoBehaviour {
	public Sprite essAcuteTenThousN;
	public Sprite essAcuteTenThous0;
	public Sprite essAcuteTenThous1;
	public Sprite essAcuteTenThous2;
	public Sprite essAcuteTenThous3;
	public Sprite essAcuteTenThous4;
	public Sprite essAcuteTenThous5;
	public Sprite essAcuteTenThous6;
	public Sprite essAcuteTenThous7;
	public Sprite essAcuteTenThous8;
	public Sprite essAcuteTenThous9;
	public Sprite essAcuteTenThous9Y;
	/// <summary>
	/// Static, so all instances share the renderer reference from the latest GetComponent call.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	int essOnesValue;
	int essTensValue;
	int essHundsValue;
	int essThousValue;
	/// <summary>
	/// Holds the ten-thousands part as a multiple of 10000, not as a digit: 123456 gives 20000.
	/// </summary>
	int essTenThousValue;
	int essSize;
	int essClass;
	int essSpeed;
	/// <summary>
	/// Start always uses the campaign table; these values stay in effect whenever Update finds no
	/// matching mode.
	/// </summary>
	private void Start () {
		// A -1 entry keeps the previous index, so the fields begin at 0 and hold the last chosen
		// ship.
		if(mainMenuScript.colonyStatisticsShip[0] != -1) { essSize = mainMenuScript.colonyStatisticsShip[0]; }
		if(mainMenuScript.colonyStatisticsShip[1] != -1) { essClass = mainMenuScript.colonyStatisticsShip[1]; }
		if(mainMenuScript.colonyStatisticsShip[2] != -1) { essSpeed = mainMenuScript.colonyStatisticsShip[2]; }
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%100-essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%1000-essTensValue-essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%10000-essHundsValue-essTensValue-essOnesValue;
		// Each step strips the lower places from a larger remainder: 123456 % 100000 = 23456,
		// minus 3000, 400, 50 and 6, leaves 20000.
		essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%100000-essThousValue-essHundsValue-essTensValue-essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		// The default is the 0 sprite, filled in only when the renderer has none.
		if(spriteRenderer.sprite == null) { spriteRenderer.sprite = essAcuteTenThous0; }
	}
	private void Update () {
		if(mainMenuScript.colonyStatisticsShip[0] != -1) { essSize = mainMenuScript.colonyStatisticsShip[0]; }
		if(mainMenuScript.colonyStatisticsShip[1] != -1) { essClass = mainMenuScript.colonyStatisticsShip[1]; }
		if(mainMenuScript.colonyStatisticsShip[2] != -1) { essSpeed = mainMenuScript.colonyStatisticsShip[2]; }
		// Mode 20313 reads the campaign table and 20413 the warfare table; other modes read the
		// debug table only with extraDebugUnlocked. If none match, the place values from the last
		// match or from Start are kept, and ChangeSprite still uses them.
		if(ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%100-essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%1000-essTensValue-essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%10000-essHundsValue-essTensValue-essOnesValue;
			essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%100000-essThousValue-essHundsValue-essTensValue-essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null) { spriteRenderer.sprite = essAcuteTenThous0; }
		}
		if(ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1]%10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1]%100-essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1]%1000-essTensValue-essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1]%10000-essHundsValue-essTensValue-essOnesValue;
			essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1]%100000-essThousValue-essHundsValue-essTensValue-essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null) { spriteRenderer.sprite = essAcuteTenThous0; }
		}
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1]%10;
			essTensValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1]%100-essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1]%1000-essTensValue-essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1]%10000-essHundsValue-essTensValue-essOnesValue;
			essTenThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1]%100000-essThousValue-essHundsValue-essTensValue-essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if(spriteRenderer.sprite == null) { spriteRenderer.sprite = essAcuteTenThous0; }
		}
		ChangeSprite();
	}
	void ChangeSprite() {
		// Counts under 10000 have no ten-thousands digit and get the blank sprite.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] < 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteTenThousN;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteTenThousN;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteTenThousN;
		}
		// The zero sprite is drawn for counts above 10000 with an empty ten-thousands place: for
		// 105000, 105000 % 100000 = 5000, all of it thousands, so the part is 0. A count of
		// exactly 10000 skips this and shows 1.
		if(essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteTenThous0;
		}
		if(essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteTenThous0;
		}
		if(essTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteTenThous0;
		}
		// The digit checks carry no mode test, since essTenThousValue was already taken from the
		// current mode's table; 20000 draws sprite 2.
		if(essTenThousValue == 10000) {
			spriteRenderer.sprite = essAcuteTenThous1;
		}
		if(essTenThousValue == 20000) {
			spriteRenderer.sprite = essAcuteTenThous2;
		}
		if(essTenThousValue == 30000) {
			spriteRenderer.sprite = essAcuteTenThous3;
		}
		if(essTenThousValue == 40000) {
			spriteRenderer.sprite = essAcuteTenThous4;
		}
		if(essTenThousValue == 50000) {
			spriteRenderer.sprite = essAcuteTenThous5;
		}
		if(essTenThousValue == 60000) {
			spriteRenderer.sprite = essAcuteTenThous6;
		}
		if(essTenThousValue == 70000) {
			spriteRenderer.sprite = essAcuteTenThous7;
		}
		if(essTenThousValue == 80000) {
			spriteRenderer.sprite = essAcuteTenThous8;
		}
		if(essTenThousValue == 90000) {
			spriteRenderer.sprite = essAcuteTenThous9;
		}
		// Counts above 999999 win over every digit, because this check runs last.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteTenThous9Y;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteTenThous9Y;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteTenThous9Y;
		}
	}
}
