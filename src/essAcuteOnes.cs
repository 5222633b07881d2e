/*
 * Draws the ones digit of a ship's power-up count. Update takes the ship indexes from
 * mainMenuScript.colonyStatisticsShip, reads the count from the campaign, warfare or debug table
 * chosen by ScoreCount.mainMenuDisplayScores, and passes count % 10 to ChangeSprite. A zero digit
 * is drawn as 0 only when the matching powerUpsUsed flag at index 1 is set. Modes 203 and 204
 * force the blank sprite.
 */
using UnityEngine;

public class essAcuteOnes : MonoBehaviour {
	public Sprite essAcuteOnesN;
	public Sprite essAcuteOnes0;
	public Sprite essAcuteOnes1;
	public Sprite essAcuteOnes2;
	public Sprite essAcuteOnes3;
	public Sprite essAcuteOnes4;
	public Sprite essAcuteOnes5;
	public Sprite essAcuteOnes6;
	public Sprite essAcuteOnes7;
	public Sprite essAcuteOnes8;
	public Sprite essAcuteOnes9;
	public Sprite essAcuteOnes9Y;
	static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Holds the campaign digit and is reused for the debug table; the warfare digit has its own
	/// field.
	/// </summary>
	int essOnesValueC;
	int essOnesValueW;
	int essSize;
	int essClass;
	int essSpeed;
	bool isCampaignAccessed;
	bool isWarfareAccessed;
	private void Start () {
		if(mainMenuScript.colonyStatisticsShip[0] != -1) { essSize = mainMenuScript.colonyStatisticsShip[0]; }
		if(mainMenuScript.colonyStatisticsShip[1] != -1) { essClass = mainMenuScript.colonyStatisticsShip[1]; }
		if(mainMenuScript.colonyStatisticsShip[2] != -1) { essSpeed = mainMenuScript.colonyStatisticsShip[2]; }
		spriteRenderer = GetComponent<SpriteRenderer>();
		// Starts on the blank sprite if none is assigned; Update then sets the digit.
		if(spriteRenderer.sprite == null) { spriteRenderer.sprite = essAcuteOnesN; }
		// The if-else chain computes at most one digit and chooses no sprite.
		if(ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413) {
			essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%10;
		}
		else if(ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313) {
			essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1]%10;
		}
		else if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValueC = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1]%10;
		}
	}
	private void Update () {
		if(mainMenuScript.colonyStatisticsShip[0] != -1) { essSize = mainMenuScript.colonyStatisticsShip[0]; }
		if(mainMenuScript.colonyStatisticsShip[1] != -1) { essClass = mainMenuScript.colonyStatisticsShip[1]; }
		if(mainMenuScript.colonyStatisticsShip[2] != -1) { essSpeed = mainMenuScript.colonyStatisticsShip[2]; }
		if(ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413) {
			essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1]%10;
			ChangeSprite(essOnesValueC);
		}
		if(ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313) {
			essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1]%10;
			ChangeSprite(essOnesValueW);
		}
		// The debug digit is computed and drawn here.
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValueC = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1]%10;
			ChangeSprite(essOnesValueC);
		}
		// For 203 and 204, passing 0 makes ChangeSprite draw the blank sprite. If
		// extraDebugUnlocked is set, the debug branch above has also run, and ChangeSprite's debug
		// checks still apply after the blank.
		if(ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204) {
			ChangeSprite(0);
		}
	}
	/// <summary>
	/// The checks run in order without else, so the last match wins.
	/// </summary>
	void ChangeSprite(int essOnesValue) {
		if(ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204) {
			spriteRenderer.sprite = essAcuteOnesN;
		}
		// A zero digit shows blank when power-up 1 is unused for that mode and the 0 sprite when
		// it is used: a count of 30 with the flag set shows 0.
		if(essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[1]) {
			spriteRenderer.sprite = essAcuteOnesN;
		}
		if(essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[1]) {
			spriteRenderer.sprite = essAcuteOnesN;
		}
		if(essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[1]) {
			spriteRenderer.sprite = essAcuteOnesN;
		}
		if(essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[1]) {
			spriteRenderer.sprite = essAcuteOnes0;
		}
		if(essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[1]) {
			spriteRenderer.sprite = essAcuteOnes0;
		}
		if(essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[1]) {
			spriteRenderer.sprite = essAcuteOnes0;
		}
		// A value of -1 also draws the blank sprite.
		if(essOnesValue == -1) {
			spriteRenderer.sprite = essAcuteOnesN;
		}
		// 47 % 10 = 7 selects sprite 7 here; the digit checks need no mode test, since the caller
		// already picked the table.
		if(essOnesValue == 1) {
			spriteRenderer.sprite = essAcuteOnes1;
		}
		if(essOnesValue == 2) {
			spriteRenderer.sprite = essAcuteOnes2;
		}
		if(essOnesValue == 3) {
			spriteRenderer.sprite = essAcuteOnes3;
		}
		if(essOnesValue == 4) {
			spriteRenderer.sprite = essAcuteOnes4;
		}
		if(essOnesValue == 5) {
			spriteRenderer.sprite = essAcuteOnes5;
		}
		if(essOnesValue == 6) {
			spriteRenderer.sprite = essAcuteOnes6;
		}
		if(essOnesValue == 7) {
			spriteRenderer.sprite = essAcuteOnes7;
		}
		if(essOnesValue == 8) {
			spriteRenderer.sprite = essAcuteOnes8;
		}
		if(essOnesValue == 9) {
			spriteRenderer.sprite = essAcuteOnes9;
		}
		// Counts above 999999 replace any digit with the 9Y sprite, because these checks run last.
		if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,1] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteOnes9Y;
		}
		if(ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,1] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteOnes9Y;
		}
		if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,1] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteOnes9Y;
		}
	}
}
