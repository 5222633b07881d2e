/*
 * Shows the tens digit of one entry in a four-dimensional power-up table as a sprite on this
 * object's SpriteRenderer. The first three indices of the entry come from
 * mainMenuScript.colonyStatisticsShip, and the last index is 1. ScoreCount.mainMenuDisplayScores
 * picks the table: 20313 reads the colony campaign table, 20413 the colony warfare table, and any
 * other value the debug table, but only while extraDebugUnlocked is set. Each frame Update
 * refreshes the indices and the digit values, then ChangeSprite maps the tens part to one of the
 * assigned sprites.
 */
using UnityEngine;

public class essAcuteTens : MonoBehaviour {
	
	/// <summary>
	/// Blank sprite, shown while the selected value is below 10. The numbered sprites stand for
	/// tens parts 0 to 90, and essAcuteTens9Y is used once the value passes 999999.
	/// </summary>
	public Sprite essAcuteTensN;
	public Sprite essAcuteTens0;
	public Sprite essAcuteTens1;
	public Sprite essAcuteTens2;
	public Sprite essAcuteTens3;
	public Sprite essAcuteTens4;
	public Sprite essAcuteTens5;
	public Sprite essAcuteTens6;
	public Sprite essAcuteTens7;
	public Sprite essAcuteTens8;
	public Sprite essAcuteTens9;
	public Sprite essAcuteTens9Y;
	/// <summary>
	/// Static, so every instance of this component shares one renderer reference, and whichever
	/// instance last calls GetComponent sets it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// essTensValue holds the tens part as a multiple of ten, not as a single digit: 47 gives 40.
	/// </summary>
	int essOnesValue;
	int essTensValue;
	/// <summary>
	/// Table indices start at 0 and keep their last value whenever the matching
	/// colonyStatisticsShip slot holds -1.
	/// </summary>
	int essSize;
	int essClass;
	int essSpeed;
	
	// Use this for initialization
	void Start () {
		// A slot of -1 leaves the previous index in place, so before any valid selection the index
		// stays 0.
		if (mainMenuScript.colonyStatisticsShip [0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip [0];
		}
		if (mainMenuScript.colonyStatisticsShip [1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip [1];
		}
		if (mainMenuScript.colonyStatisticsShip [2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip [2];
		}
		// Start always reads the campaign table, whatever mode is set; Update switches tables from
		// its first frame on. For 347: ones = 7, tens = 47 - 7 = 40.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 100 - essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer> ();
		// The zero sprite is set only when the renderer has nothing assigned, so a sprite already
		// set in the scene stays until ChangeSprite runs.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essAcuteTens0;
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
		
		// The three mode blocks below exclude each other, so at most one recomputes the digits per
		// frame. If none matches, the digits from the last matching frame stay.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essAcuteTens0;
			}
		}
		
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essAcuteTens0;
			}
		}
		
		// The debug table is read only when neither colony mode is selected and the debug flag is
		// set.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essAcuteTens0;
			}
		}
		ChangeSprite ();
	}
	
	/// <summary>
	/// Runs independent checks in order, so a later match overrides an earlier one: the blank
	/// sprite for values under 10, then the zero sprite, then the digit sprites, and the 9Y sprite
	/// last. Only the blank, zero and 9Y checks look at the mode; the digit checks use whatever
	/// essTensValue was last computed.
	/// </summary>
	void ChangeSprite () {
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] < 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteTensN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteTensN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteTensN;
		}
		
		// Zero sprite for values above 10 whose tens part is 0, such as 105 or 2003. Exactly 10
		// needs no case here, since its tens part is 10 and picks essAcuteTens1 below.
		if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] > 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteTens0;
		}
		if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteTens0;
		}
		if (essTensValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteTens0;
		}
		
		if (essTensValue == 10) {
			spriteRenderer.sprite = essAcuteTens1;
		}
		
		if (essTensValue == 20) {
			spriteRenderer.sprite = essAcuteTens2;
		}
		
		if (essTensValue == 30) {
			spriteRenderer.sprite = essAcuteTens3;
		}
		
		if (essTensValue == 40) {
			spriteRenderer.sprite = essAcuteTens4;
		}
		
		if (essTensValue == 50) {
			spriteRenderer.sprite = essAcuteTens5;
		}
		
		if (essTensValue == 60) {
			spriteRenderer.sprite = essAcuteTens6;
		}
		
		if (essTensValue == 70) {
			spriteRenderer.sprite = essAcuteTens7;
		}
		
		if (essTensValue == 80) {
			spriteRenderer.sprite = essAcuteTens8;
		}
		
		if (essTensValue == 90) {
			spriteRenderer.sprite = essAcuteTens9;
		}
		
		// Checked last so it overrides any digit sprite; 1000000, for instance, would otherwise
		// give tens part 0 and show the zero sprite.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 1] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essAcuteTens9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 1] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essAcuteTens9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 1] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essAcuteTens9Y;
		}
	}
}
