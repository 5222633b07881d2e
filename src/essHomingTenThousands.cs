/*
 * Shows the ten-thousands digit of one entry of a four-dimensional count table as a sprite. The
 * first three indices come from mainMenuScript.colonyStatisticsShip, and the fourth is fixed at 7.
 * Start and each Update compute the place values from the table that
 * ScoreCount.mainMenuDisplayScores picks: the campaign table for 20313, the warfare table for
 * 20413, and otherwise the debug table when extraDebugUnlocked is set. ChangeSprite then maps the
 * ten-thousands place value to one of the assigned sprites. Counts below 10000 show the N sprite,
 * and counts above 999999 show the 9Y sprite.
 */
using UnityEngine;

public class essHomingTenThousands : MonoBehaviour
{
	public Sprite essHomingTenThousN;
	public Sprite essHomingTenThous0;
	public Sprite essHomingTenThous1;
	public Sprite essHomingTenThous2;
	public Sprite essHomingTenThous3;
	public Sprite essHomingTenThous4;
	public Sprite essHomingTenThous5;
	public Sprite essHomingTenThous6;
	public Sprite essHomingTenThous7;
	public Sprite essHomingTenThous8;
	public Sprite essHomingTenThous9;
	public Sprite essHomingTenThous9Y;
	/// <summary>
	/// This field is static, so all instances of this class share one renderer reference. Start,
	/// and each Update that enters a table branch, points it at this object's own SpriteRenderer
	/// before ChangeSprite writes to it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Each place field holds the place value, not the digit: for a count of 4357 the ones field is
	/// 7, tens is 50, hundreds is 300 and thousands is 4000.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;
	private int essTenThousValue;
	/// <summary>
	/// These are the table indices. They start at 0 and keep their last value whenever the matching
	/// colonyStatisticsShip slot is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	void Start ()
	{
		if (mainMenuScript.colonyStatisticsShip [0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip [0];
		}
		if (mainMenuScript.colonyStatisticsShip [1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip [1];
		}
		if (mainMenuScript.colonyStatisticsShip [2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip [2];
		}
		// Start always reads the campaign table, whatever mode is set. Update recomputes these
		// values from the selected table when one of its branches applies.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
		// Each place is the remainder at the next power of ten minus the lower places. For 123456,
		// 123456 % 100000 is 23456; less 3000, 400, 50 and 6, that gives 20000, which ChangeSprite
		// shows as 2.
		essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer> ();
		// Only a renderer with no sprite gets the 0 sprite here; an assigned sprite stays until
		// ChangeSprite replaces it.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essHomingTenThous0;
		}
	}
	void Update ()
	{
		if (mainMenuScript.colonyStatisticsShip [0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip [0];
		}
		if (mainMenuScript.colonyStatisticsShip [1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip [1];
		}
		if (mainMenuScript.colonyStatisticsShip [2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip [2];
		}
		// At most one of these three branches runs per frame. If the mode is neither 20313 nor
		// 20413 and extraDebugUnlocked is false, the place values keep what was last computed.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essHomingTenThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essHomingTenThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essHomingTenThous0;
			}
		}
		ChangeSprite ();
	}
	void ChangeSprite ()
	{
		// The checks run in order and later matches overwrite earlier ones, so the 9Y checks at
		// the end take precedence. Below 10000 the ten-thousands place is 0 and no digit case
		// matches, so the N sprite stays. A negative count also stays on N, because its negative
		// remainders match no digit case.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] < 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHomingTenThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHomingTenThousN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHomingTenThousN;
		}
		// A zero ten-thousands place with a count above 10000 shows 0. For example, 105000 %
		// 100000 is 5000, less the thousands place of 5000, which gives 0.
		if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHomingTenThous0;
		}
		if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHomingTenThous0;
		}
		if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHomingTenThous0;
		}
		// The digit cases are not tied to a mode; they use whichever place value the last matching
		// branch produced.
		if (essTenThousValue == 10000) {
			spriteRenderer.sprite = essHomingTenThous1;
		}
		if (essTenThousValue == 20000) {
			spriteRenderer.sprite = essHomingTenThous2;
		}
		if (essTenThousValue == 30000) {
			spriteRenderer.sprite = essHomingTenThous3;
		}
		if (essTenThousValue == 40000) {
			spriteRenderer.sprite = essHomingTenThous4;
		}
		if (essTenThousValue == 50000) {
			spriteRenderer.sprite = essHomingTenThous5;
		}
		if (essTenThousValue == 60000) {
			spriteRenderer.sprite = essHomingTenThous6;
		}
		if (essTenThousValue == 70000) {
			spriteRenderer.sprite = essHomingTenThous7;
		}
		if (essTenThousValue == 80000) {
			spriteRenderer.sprite = essHomingTenThous8;
		}
		if (essTenThousValue == 90000) {
			spriteRenderer.sprite = essHomingTenThous9;
		}
		// Above 999999 the 9Y sprite replaces whatever digit sprite was set above, for the mode's
		// own table.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHomingTenThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHomingTenThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHomingTenThous9Y;
		}
	}
}
