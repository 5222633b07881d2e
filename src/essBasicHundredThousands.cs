/*
 * Shows the hundred-thousands digit of an entry in a four-dimensional power-up table as a sprite
 * on this object's SpriteRenderer. Unlike the acute displays, it reads the slot with last index 0;
 * the first three indices come from mainMenuScript.colonyStatisticsShip.
 * ScoreCount.mainMenuDisplayScores picks the table: 20313 the colony campaign one, 20413 the
 * colony warfare one, and any other value the debug one, but only while extraDebugUnlocked is set.
 * Each frame Update refreshes the indices and splits the value into six place fields. ChangeSprite
 * then turns the hundred-thousands field into a sprite.
 */
using UnityEngine;

public class essBasicHundredThousands : MonoBehaviour {
	/// <summary>
	/// Blank sprite for values below 100000. essBasicHundThous0 to essBasicHundThous9 stand for
	/// parts 0 to 900000, and essBasicHundThous9Y for anything above 999999.
	/// </summary>
	public Sprite essBasicHundThousN;
	public Sprite essBasicHundThous0;
	public Sprite essBasicHundThous1;
	public Sprite essBasicHundThous2;
	public Sprite essBasicHundThous3;
	public Sprite essBasicHundThous4;
	public Sprite essBasicHundThous5;
	public Sprite essBasicHundThous6;
	public Sprite essBasicHundThous7;
	public Sprite essBasicHundThous8;
	public Sprite essBasicHundThous9;
	public Sprite essBasicHundThous9Y;
	/// <summary>
	/// Static, so all instances of this class share one renderer reference, and the most recent
	/// GetComponent call from any of them decides which renderer it is.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	int essOnesValue;
	int essTensValue;
	int essHundsValue;
	int essThousValue;
	int essTenThousValue;
	/// <summary>
	/// Holds the hundred-thousands part scaled by its place (400000 for 456789). It is the only
	/// place field ChangeSprite reads; the lower fields are there to be subtracted while computing
	/// it.
	/// </summary>
	int essHundredThousValue;
	/// <summary>
	/// Indices into the table. They default to 0 and change only when the matching
	/// colonyStatisticsShip slot is not -1.
	/// </summary>
	int essSize;
	int essClass;
	int essSpeed;
	
	// Use this for initialization
	void Start () {
		// A -1 in a slot leaves the previous index, which is 0 until a valid one arrives.
		if (mainMenuScript.colonyStatisticsShip [0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip [0];
		}
		if (mainMenuScript.colonyStatisticsShip [1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip [1];
		}
		if (mainMenuScript.colonyStatisticsShip [2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip [2];
		}
		// Start reads only the campaign table, whatever the mode is; Update switches tables from
		// its first frame.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 10000 - essHundsValue - essTensValue - essOnesValue;
		essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
		// Worked through for 1234567: ones 7, tens 60, hundreds 500, thousands 4000, ten thousands
		// 30000, and 234567 - 30000 - 4000 - 500 - 60 - 7 = 200000. Each line depends on all the
		// lines above it, so their order cannot change.
		essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer> ();
		// The zero sprite is set only when the renderer has no sprite yet; otherwise the existing
		// one stays until ChangeSprite runs.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essBasicHundThous0;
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
		
		// The three mode blocks are mutually exclusive, so at most one recomputes the place fields
		// in a frame.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			essHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essBasicHundThous0;
			}
		}
		
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			essHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essBasicHundThous0;
			}
		}
		
		// The debug table is used only when neither colony mode is selected and the debug flag is
		// set.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			essHundredThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essBasicHundThous0;
			}
		}
		// ChangeSprite runs every frame, even when no block above matched. In that case it works
		// from the place values of the last matching frame.
		ChangeSprite ();
	}
	
	/// <summary>
	/// Independent checks run in sequence, and a later match overrides an earlier one: blank, then
	/// zero, then digits 1 to 9, then 9Y. Only the blank, zero and 9Y checks test the mode; the
	/// digit checks use whatever essHundredThousValue was last computed.
	/// </summary>
	void ChangeSprite () {
		// A value of exactly 100000 passes neither this check nor the zero check below, but its
		// part is 100000, so it picks essBasicHundThous1.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] < 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essBasicHundThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] < 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essBasicHundThousN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essBasicHundThousN;
		}
		
		// Zero sprite for values above 100000 with a zero hundred-thousands part. That happens
		// only from 1000000 upward, such as 1050000, and the 9Y check then overrides it.
		if (essHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essBasicHundThous0;
		}
		if (essHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essBasicHundThous0;
		}
		if (essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essBasicHundThous0;
		}
		
		if (essHundredThousValue == 100000) {
			spriteRenderer.sprite = essBasicHundThous1;
		}
		
		if (essHundredThousValue == 200000) {
			spriteRenderer.sprite = essBasicHundThous2;
		}
		
		if (essHundredThousValue == 300000) {
			spriteRenderer.sprite = essBasicHundThous3;
		}
		
		if (essHundredThousValue == 400000) {
			spriteRenderer.sprite = essBasicHundThous4;
		}
		
		if (essHundredThousValue == 500000) {
			spriteRenderer.sprite = essBasicHundThous5;
		}
		
		if (essHundredThousValue == 600000) {
			spriteRenderer.sprite = essBasicHundThous6;
		}
		
		if (essHundredThousValue == 700000) {
			spriteRenderer.sprite = essBasicHundThous7;
		}
		
		if (essHundredThousValue == 800000) {
			spriteRenderer.sprite = essBasicHundThous8;
		}
		
		if (essHundredThousValue == 900000) {
			spriteRenderer.sprite = essBasicHundThous9;
		}
		
		// Last check, so it overrides every earlier one for values above 999999.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essBasicHundThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essBasicHundThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essBasicHundThous9Y;
		}
	}
}
