/*
 * Shows the ones digit of slot 8 of a power-up count as a sprite. Indices come from
 * mainMenuScript.colonyStatisticsShip, and the table is chosen by ScoreCount.mainMenuDisplayScores
 * and extraDebugUnlocked. Unlike the other digit displays, Update passes the digit straight to
 * ChangeSprite. A zero digit shows the N or 0 sprite depending on the active mode's powerUpsUsed
 * flag, and mode values 203 and 204 force the N sprite.
 */
using UnityEngine;

public class essHydroOnes : MonoBehaviour {
	
	/// <summary>
	/// Used for modes 203 and 204, for a -1 argument, and for a zero digit when the active mode's
	/// power-up flag is clear.
	/// </summary>
	public Sprite essHydroOnesN;
	public Sprite essHydroOnes0;
	public Sprite essHydroOnes1;
	public Sprite essHydroOnes2;
	public Sprite essHydroOnes3;
	public Sprite essHydroOnes4;
	public Sprite essHydroOnes5;
	public Sprite essHydroOnes6;
	public Sprite essHydroOnes7;
	public Sprite essHydroOnes8;
	public Sprite essHydroOnes9;
	public Sprite essHydroOnes9Y;


	/// <summary>
	/// Static and shared by every instance of this class; each drawing block in Update fetches it
	/// again from this object first.
	/// </summary>
	static SpriteRenderer spriteRenderer;

	/// <summary>
	/// The C field holds the campaign or the debug digit, and the W field holds the warfare digit.
	/// </summary>
	private int essOnesValueC;
	private int essOnesValueW;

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
		// Start only stores the digit; apart from filling an empty renderer, nothing is drawn
		// until Update.
		if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413) {
			essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
		} else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313) {
			essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
		} else if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
		}

		spriteRenderer = GetComponent<SpriteRenderer>();
		
		if (spriteRenderer.sprite == null) 
		{
			spriteRenderer.sprite = essHydroOnes0;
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
		// For a count of 4237, 4237 % 10 is 7, so ChangeSprite(7) shows essHydroOnes7.
		if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413) {
			essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
			
			// Fetched again because the static field may hold another instance's renderer.
			spriteRenderer = GetComponent<SpriteRenderer>();
			ChangeSprite(essOnesValueC);
		}
		if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313) {
			essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			ChangeSprite(essOnesValueW);
		}
		// The debug digit is computed and drawn here.
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 8] % 10;
			
			spriteRenderer = GetComponent<SpriteRenderer>();
			ChangeSprite(essOnesValueC);
			
		}
		// -1 matches none of the digit checks, so only the N assignments apply.
		if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204) {
			ChangeSprite (-1);
		}	
	}
	
	void ChangeSprite(int essOnesValue)
	{
		if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204) {
			spriteRenderer.sprite = essHydroOnesN;
		}
		// For a zero digit, the active mode's flag decides the sprite: a count of 120 shows N with
		// the flag clear and 0 with it set.
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[8]) {
			spriteRenderer.sprite = essHydroOnesN;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[8]) {
			spriteRenderer.sprite = essHydroOnesN;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[8]) {
			spriteRenderer.sprite = essHydroOnesN;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[8]) {
			spriteRenderer.sprite = essHydroOnes0;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[8]) {
			spriteRenderer.sprite = essHydroOnes0;
		}
		if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[8]) {
			spriteRenderer.sprite = essHydroOnes0;
		}
		// Matches the -1 that Update passes for modes 203 and 204.
		if (essOnesValue == -1) {
			spriteRenderer.sprite = essHydroOnesN;
		}
		if (essOnesValue == 1) {
			spriteRenderer.sprite = essHydroOnes1;
		}
		if (essOnesValue == 2) {
			spriteRenderer.sprite = essHydroOnes2;
		}
		
		if (essOnesValue == 3) {
			spriteRenderer.sprite = essHydroOnes3;
		}
		if (essOnesValue == 4) {
			spriteRenderer.sprite = essHydroOnes4;
		}
		if (essOnesValue == 5) {
			spriteRenderer.sprite = essHydroOnes5;
		}
		if (essOnesValue == 6) {
			spriteRenderer.sprite = essHydroOnes6;
		}
		if (essOnesValue == 7) {
			spriteRenderer.sprite = essHydroOnes7;
		}
		if (essOnesValue == 8) {
			spriteRenderer.sprite = essHydroOnes8;
		}
		if (essOnesValue == 9) {
			spriteRenderer.sprite = essHydroOnes9;
		}

		// Last in the chain, so 9Y replaces the digit sprite: 1000000 has ones digit 0 but shows
		// 9Y.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essHydroOnes9Y;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essHydroOnes9Y;
		}

		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essHydroOnes9Y;
		}
	}
}
