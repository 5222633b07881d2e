/*
 * Shows the hundreds digit of slot 8 of a power-up count as a sprite. It uses the same flow as the
 * hundred-thousands display. Indices come from mainMenuScript.colonyStatisticsShip, and the table
 * is chosen by ScoreCount.mainMenuDisplayScores and extraDebugUnlocked. Start and Update split the
 * place values, and ChangeSprite applies a chain of ifs in which the last match wins.
 */
using UnityEngine;

public class essHydroHundreds : MonoBehaviour {

	/// <summary>
	/// Shown while the active table's count is below 100, so the count has no hundreds digit.
	/// </summary>
	public Sprite essHydroHundredsN;
	public Sprite essHydroHundreds0;
	public Sprite essHydroHundreds1;
	public Sprite essHydroHundreds2;
	public Sprite essHydroHundreds3;
	public Sprite essHydroHundreds4;
	public Sprite essHydroHundreds5;
	public Sprite essHydroHundreds6;
	public Sprite essHydroHundreds7;
	public Sprite essHydroHundreds8;
	public Sprite essHydroHundreds9;
	public Sprite essHydroHundreds9Y;

	/// <summary>
	/// Static and shared by every instance of this class; the matching block in Update fetches it
	/// again from this object.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Each field holds the digit times its place: a count of 4237 gives 7, 30 and 200.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;

	/// <summary>
	/// Start at 0 and keep their last value when the matching colonyStatisticsShip entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;

	void Start() {
		
		if(mainMenuScript.colonyStatisticsShip[0] != -1)
		{
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if(mainMenuScript.colonyStatisticsShip[1] != -1)
		{
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if(mainMenuScript.colonyStatisticsShip[2] != -1)
		{
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}

		// Start reads the campaign table whatever the mode is; Update switches tables by mode.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 100 - essOnesValue;
		// For 4237: 4237 % 1000 is 237, and removing 30 and 7 leaves 200, which ChangeSprite maps
		// to essHydroHundreds2.
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 1000 - essTensValue - essOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer>();
		
		// Only fills an empty renderer until ChangeSprite runs in Update.
		if (spriteRenderer.sprite == null) 
		{
			spriteRenderer.sprite = essHydroHundreds0;
		}
		
	}
	
	void Update() {
		if(mainMenuScript.colonyStatisticsShip[0] != -1)
		{
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if(mainMenuScript.colonyStatisticsShip[1] != -1)
		{
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if(mainMenuScript.colonyStatisticsShip[2] != -1)
		{
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		// The three mode blocks are mutually exclusive; if none matches, the values from the last
		// matching frame stay in use.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] % 1000 - essTensValue - essOnesValue;
			
			
			// Fetched again because the static field may hold another instance's renderer.
			spriteRenderer = GetComponent<SpriteRenderer>();
			
			if (spriteRenderer.sprite == null) 
			{
				spriteRenderer.sprite = essHydroHundreds0;
			}
			
		}
		
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] % 1000 - essTensValue - essOnesValue;
            
            spriteRenderer = GetComponent<SpriteRenderer>();
			
			if (spriteRenderer.sprite == null) 
			{
				spriteRenderer.sprite = essHydroHundreds0;
			}
			
		}
		
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] % 1000 - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			
			if (spriteRenderer.sprite == null) 
            {
				spriteRenderer.sprite = essHydroHundreds0;
			}
		}

		// Runs every frame, even when no block above matched.
		ChangeSprite ();
	}

	void ChangeSprite()
	{
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] < 100 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHydroHundredsN;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] < 100 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHydroHundredsN;
		}

		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHydroHundredsN;
		}

		// Covers a zero hundreds digit in a larger count: for 1050, 1050 % 1000 is 50, and
		// removing 50 leaves 0, so the 0 sprite is shown.
		if (essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] > 100 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHydroHundreds0;
		}

		if (essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] > 100 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHydroHundreds0;
		}

		if (essHundsValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHydroHundreds0;
		}

		// These test only the stored value, with no mode test, so they also apply values kept from
		// an earlier frame.
		if (essHundsValue == 100) {
			spriteRenderer.sprite = essHydroHundreds1;
		}
		if (essHundsValue == 200) {
			spriteRenderer.sprite = essHydroHundreds2;
		}
		
		if (essHundsValue == 300) {
			spriteRenderer.sprite = essHydroHundreds3;
		}
		if (essHundsValue == 400) {
			spriteRenderer.sprite = essHydroHundreds4;
		}
		if (essHundsValue == 500) {
			spriteRenderer.sprite = essHydroHundreds5;
		}
		if (essHundsValue == 600) {
			spriteRenderer.sprite = essHydroHundreds6;
		}
		if (essHundsValue == 700) {
			spriteRenderer.sprite = essHydroHundreds7;
		}
		if (essHundsValue == 800) {
			spriteRenderer.sprite = essHydroHundreds8;
		}
		if (essHundsValue == 900) {
			spriteRenderer.sprite = essHydroHundreds9;
		}

		// Last in the chain, so the 9Y sprite replaces any digit sprite once the count exceeds
		// 999999.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHydroHundreds9Y;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHydroHundreds9Y;
		}

		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHydroHundreds9Y;
		}
	}
}
