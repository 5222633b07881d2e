/*
 * Shows the thousands digit of slot 7 of a count table entry as a sprite, with the first three
 * indices read from mainMenuScript.colonyStatisticsShip. Start computes the place values from the
 * campaign table. Every Update recomputes them from the campaign, warfare or debug table, chosen
 * by ScoreCount.mainMenuDisplayScores and extraDebugUnlocked, and then calls ChangeSprite to map
 * the thousands place value to a sprite. Counts under 1000 show the N sprite and counts above
 * 999999 the 9Y sprite.
 */
using UnityEngine;

public class essHomingThousands : MonoBehaviour
{
	public Sprite essHomingThousN;
	public Sprite essHomingThous0;
	public Sprite essHomingThous1;
	public Sprite essHomingThous2;
	public Sprite essHomingThous3;
	public Sprite essHomingThous4;
	public Sprite essHomingThous5;
	public Sprite essHomingThous6;
	public Sprite essHomingThous7;
	public Sprite essHomingThous8;
	public Sprite essHomingThous9;
	public Sprite essHomingThous9Y;
	/// <summary>
	/// This static reference is shared by every instance of this class. Each Start, and each Update
	/// branch that runs, points it at this object's SpriteRenderer before ChangeSprite uses it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	/// <summary>
	/// This holds the thousands place value, from 0 to 9000. For 4357, 4357 % 10000 is 4357; less
	/// 300, 50 and 7, that gives 4000, which is shown as sprite 4.
	/// </summary>
	private int essThousValue;
	/// <summary>
	/// The indices default to 0 and are only replaced when the matching colonyStatisticsShip slot
	/// is not -1.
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
		// Start uses the campaign table regardless of mode; the first Update whose branch matches
		// recomputes from the selected table.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer> ();
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essHomingThous0;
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
		// The three branches choose the campaign, warfare or debug table. If none applies, the
		// place values from the previous frame or from Start stay in use.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essHomingThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essHomingThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essHomingThous0;
			}
		}
		// ChangeSprite is called every frame, even when no branch refreshed the place values.
		ChangeSprite ();
	}
	void ChangeSprite ()
	{
		// Checks run in order and later matches overwrite earlier ones. Under 1000 the thousands
		// place is 0, so no digit case matches and the N sprite stays. A negative count gives
		// negative remainders and also stays on N.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHomingThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHomingThousN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHomingThousN;
		}
		// A zero thousands place with a count over 1000 shows 0. For 10500, 10500 % 10000 is 500;
		// less the hundreds place of 500, that gives 0.
		if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHomingThous0;
		}
		if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHomingThous0;
		}
		if (essThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHomingThous0;
		}
		// The digit cases ignore the mode and use whatever thousands value was last computed.
		if (essThousValue == 1000) {
			spriteRenderer.sprite = essHomingThous1;
		}
		if (essThousValue == 2000) {
			spriteRenderer.sprite = essHomingThous2;
		}
		if (essThousValue == 3000) {
			spriteRenderer.sprite = essHomingThous3;
		}
		if (essThousValue == 4000) {
			spriteRenderer.sprite = essHomingThous4;
		}
		if (essThousValue == 5000) {
			spriteRenderer.sprite = essHomingThous5;
		}
		if (essThousValue == 6000) {
			spriteRenderer.sprite = essHomingThous6;
		}
		if (essThousValue == 7000) {
			spriteRenderer.sprite = essHomingThous7;
		}
		if (essThousValue == 8000) {
			spriteRenderer.sprite = essHomingThous8;
		}
		if (essThousValue == 9000) {
			spriteRenderer.sprite = essHomingThous9;
		}
		// Being last, the 9Y checks override any digit sprite once the mode's count is above
		// 999999.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHomingThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHomingThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHomingThous9Y;
		}
	}
}
