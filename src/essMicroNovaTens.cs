/*
 * Shows the tens digit of one power-up table entry as a sprite. It reads the selection indices and
 * chooses the campaign, warfare or debug table from ScoreCount.mainMenuDisplayScores. It then
 * derives the tens place value and lets ChangeSprite pick the matching sprite. Start seeds the
 * place values from the campaign table, and Update recomputes them every frame before calling
 * ChangeSprite.
 */
using UnityEngine;

public class essMicroNovaTens : MonoBehaviour {
	
	/// <summary>
	/// Shown while the active entry is below 10, where there is no tens digit.
	/// </summary>
	public Sprite essMicroNovaTensN;
	public Sprite essMicroNovaTens0;
	public Sprite essMicroNovaTens1;
	public Sprite essMicroNovaTens2;
	public Sprite essMicroNovaTens3;
	public Sprite essMicroNovaTens4;
	public Sprite essMicroNovaTens5;
	public Sprite essMicroNovaTens6;
	public Sprite essMicroNovaTens7;
	public Sprite essMicroNovaTens8;
	public Sprite essMicroNovaTens9;
	
	/// <summary>
	/// Replaces the digit sprite once the active entry exceeds 999999.
	/// </summary>
	public Sprite essMicroNovaTens9Y;
	
	/// <summary>
	/// Static and shared by every instance of this class; each use is preceded by a fresh
	/// GetComponent on this object in Start or in an active Update branch.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// These hold place values, not digits: for 47 the ones field is 7 and the tens field is 47 %
	/// 100 - 7 = 40.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;

	/// <summary>
	/// Table indices that start at 0 and are kept whenever the matching colonyStatisticsShip slot
	/// is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	
	void Start () {

		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}

		// Uses the campaign table whatever the mode. Update recomputes from the mode's table in
		// any frame where one of its branches applies.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;

		// Assigns the 0 sprite only when the renderer has none yet.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essMicroNovaTens0;
		}
	}
	
	void Update ()
	{
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}

		// At most one of the three branches runs. If none does, the place fields keep their last
		// values.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essMicroNovaTens0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essMicroNovaTens0;
			}
		}
		// Besides excluding both mode values, this branch also requires extraDebugUnlocked.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essMicroNovaTens0;
			}
		}

		ChangeSprite();
	}
	
	/// <summary>
	/// Later matches overwrite earlier ones, giving the order N or 0, then digits 1 to 9, then 9Y.
	/// The digit checks do not look at the mode.
	/// </summary>
	void ChangeSprite () 
	{
		//// micro nova sprites

		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essMicroNovaTensN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essMicroNovaTensN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essMicroNovaTensN;
		}
		
		// Exactly 10 passes neither this test nor the < 10 test above, so it reaches the digit
		// check and gets the 1 sprite. An entry of 105 gives tens 105 % 100 - 5 = 0 and shows the
		// 0 sprite here.
		if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essMicroNovaTens0;
		}
		if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essMicroNovaTens0;
		}
		if (essTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essMicroNovaTens0;
		}
		
		// For non-negative entries the tens field is one of 0, 10 and so on up to 90, because %
		// 100 caps it. Negative entries match none of these checks.
		if (essTensValue == 10)
		{
			spriteRenderer.sprite = essMicroNovaTens1;
		}
		
		if (essTensValue == 20)
		{
			spriteRenderer.sprite = essMicroNovaTens2;
		}
		
		if (essTensValue == 30)
		{
			spriteRenderer.sprite = essMicroNovaTens3;
		}
		
		if (essTensValue == 40)
		{
			spriteRenderer.sprite = essMicroNovaTens4;
		}
		
		if (essTensValue == 50)
		{
			spriteRenderer.sprite = essMicroNovaTens5;
		}
		
		if (essTensValue == 60)
		{
			spriteRenderer.sprite = essMicroNovaTens6;
		}
		
		if (essTensValue == 70)
		{
			spriteRenderer.sprite = essMicroNovaTens7;
		}
		
		if (essTensValue == 80)
		{
			spriteRenderer.sprite = essMicroNovaTens8;
		}
		
		if (essTensValue == 90)
		{
			spriteRenderer.sprite = essMicroNovaTens9;
		}
		
		// Checked last so it overrides any digit sprite above 999999.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essMicroNovaTens9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essMicroNovaTens9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essMicroNovaTens9Y;
		}
	}
}
