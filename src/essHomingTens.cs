/*
 * Shows the tens digit of slot 7 of a count table entry as a sprite, using indices from
 * mainMenuScript.colonyStatisticsShip. Start fills the place values from the campaign table. Each
 * Update refills them from the campaign, warfare or debug table, as
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked select, and then calls ChangeSprite.
 * Counts below 10 show the N sprite and counts above 999999 show the 9Y sprite; otherwise the tens
 * place picks a digit sprite.
 */
using UnityEngine;

public class essHomingTens : MonoBehaviour
{
	public Sprite essHomingTensN;
	public Sprite essHomingTens0;
	public Sprite essHomingTens1;
	public Sprite essHomingTens2;
	public Sprite essHomingTens3;
	public Sprite essHomingTens4;
	public Sprite essHomingTens5;
	public Sprite essHomingTens6;
	public Sprite essHomingTens7;
	public Sprite essHomingTens8;
	public Sprite essHomingTens9;
	public Sprite essHomingTens9Y;
	/// <summary>
	/// This static reference is shared by all instances of this class. Start, and whichever Update
	/// branch runs, reset it to this object's own renderer.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	private int essOnesValue;
	/// <summary>
	/// This holds the tens place value, from 0 to 90. For 347, 347 % 100 is 47; minus the ones
	/// value of 7, that gives 40, which is shown as sprite 4.
	/// </summary>
	private int essTensValue;
	private int essSize;
	private int essClass;
	private int essSpeed;
	void Start ()
	{
		// An index is taken only when its slot is not -1, so a -1 keeps the previous index, or 0
		// before any was read.
		if (mainMenuScript.colonyStatisticsShip [0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip [0];
		}
		if (mainMenuScript.colonyStatisticsShip [1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip [1];
		}
		if (mainMenuScript.colonyStatisticsShip [2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip [2];
		}
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer> ();
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essHomingTens0;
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
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essHomingTens0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essHomingTens0;
			}
		}
		// When the mode is neither 20313 nor 20413 and extraDebugUnlocked is false, no branch
		// runs, and the tens value from the previous frame or from Start is kept.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essHomingTens0;
			}
		}
		ChangeSprite ();
	}
	void ChangeSprite ()
	{
		// Later matches overwrite earlier ones in this method. A count under 10 has a tens place
		// of 0 and matches no digit case, so the N sprite stays.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] < 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHomingTensN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHomingTensN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHomingTensN;
		}
		// A zero tens place with a count over 10 shows 0. For 105, 105 % 100 is 5, and subtracting
		// the ones value of 5 gives 0.
		if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHomingTens0;
		}
		if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHomingTens0;
		}
		if (essTensValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHomingTens0;
		}
		// The digit cases check only the stored tens value, not the mode.
		if (essTensValue == 10) {
			spriteRenderer.sprite = essHomingTens1;
		}
		if (essTensValue == 20) {
			spriteRenderer.sprite = essHomingTens2;
		}
		if (essTensValue == 30) {
			spriteRenderer.sprite = essHomingTens3;
		}
		if (essTensValue == 40) {
			spriteRenderer.sprite = essHomingTens4;
		}
		if (essTensValue == 50) {
			spriteRenderer.sprite = essHomingTens5;
		}
		if (essTensValue == 60) {
			spriteRenderer.sprite = essHomingTens6;
		}
		if (essTensValue == 70) {
			spriteRenderer.sprite = essHomingTens7;
		}
		if (essTensValue == 80) {
			spriteRenderer.sprite = essHomingTens8;
		}
		if (essTensValue == 90) {
			spriteRenderer.sprite = essHomingTens9;
		}
		// The 9Y sprite is checked last, so above 999999 it overrides the digit sprite.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHomingTens9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHomingTens9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHomingTens9Y;
		}
	}
}
