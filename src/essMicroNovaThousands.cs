/*
 * Shows the thousands digit of one power-up table entry as a sprite. Start and each Update take
 * the selection indices from mainMenuScript.colonyStatisticsShip and pick the campaign, warfare or
 * debug table by ScoreCount.mainMenuDisplayScores. They then peel off the ones, tens, hundreds and
 * thousands place values in turn. ChangeSprite maps the thousands place to a sprite, with separate
 * sprites for entries below 1000 and above 999999.
 */
using UnityEngine;

public class essMicroNovaThousands : MonoBehaviour {
	
	/// <summary>
	/// Used while the active entry is below 1000, where no thousands digit exists.
	/// </summary>
	public Sprite essMicroNovaThousN;
	public Sprite essMicroNovaThous0;
	public Sprite essMicroNovaThous1;
	public Sprite essMicroNovaThous2;
	public Sprite essMicroNovaThous3;
	public Sprite essMicroNovaThous4;
	public Sprite essMicroNovaThous5;
	public Sprite essMicroNovaThous6;
	public Sprite essMicroNovaThous7;
	public Sprite essMicroNovaThous8;
	public Sprite essMicroNovaThous9;
	
	/// <summary>
	/// Overrides the digit sprite once the active entry exceeds 999999.
	/// </summary>
	public Sprite essMicroNovaThous9Y;
	
	/// <summary>
	/// Static, so one reference is shared across all instances; it is reassigned from this object
	/// before each use in Start and in the active Update branch.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Place values, not bare digits: for 34567 the thousands field is 4567 - 500 - 60 - 7 = 4000.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;

	/// <summary>
	/// Table indices, 0 by default, left unchanged when the colonyStatisticsShip slot holds -1.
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
		
		// Each line subtracts the places computed above it, so the order cannot change. % 10000
		// discards everything above the thousands place.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essHundsValue - essTensValue - essOnesValue;

		// Assigns the 0 sprite only if the renderer has none; ChangeSprite may overwrite it on the
		// first Update.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essMicroNovaThous0;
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

		// The three branches cannot overlap. When none applies, the place fields keep their
		// previous values and ChangeSprite compares against those.
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essHundsValue - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essMicroNovaThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essHundsValue - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essMicroNovaThous0;
			}
		}
		// Beyond excluding both mode values, this branch also needs extraDebugUnlocked.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essHundsValue - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essMicroNovaThous0;
			}
		}

		// Comes after the refresh so the comparison uses this frame's place values.
		ChangeSprite();
	}
	
	/// <summary>
	/// The checks run in sequence and the last match wins: N or 0 first, then the 1 to 9 digits,
	/// then 9Y. Only the N, 0 and 9Y tests depend on the mode.
	/// </summary>
	void ChangeSprite () 
	{
		//// micro nova sprites

		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essMicroNovaThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essMicroNovaThousN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essMicroNovaThousN;
		}
		
		// Exactly 1000 skips both this test and the < 1000 test, then matches the digit check as
		// 1000 and shows the 1 sprite. An entry of 20500 has hundreds 500 and thousands 500 - 500
		// = 0, so it shows the 0 sprite.
		if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essMicroNovaThous0;
		}
		if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essMicroNovaThous0;
		}
		if (essThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essMicroNovaThous0;
		}
		
		// Only the thousands place counts: 12345 gives 2345 - 300 - 40 - 5 = 2000 and the 2
		// sprite.
		if (essThousValue == 1000)
		{
			spriteRenderer.sprite = essMicroNovaThous1;
		}
		
		if (essThousValue == 2000)
		{
			spriteRenderer.sprite = essMicroNovaThous2;
		}
		
		if (essThousValue == 3000)
		{
			spriteRenderer.sprite = essMicroNovaThous3;
		}
		
		if (essThousValue == 4000)
		{
			spriteRenderer.sprite = essMicroNovaThous4;
		}
		
		if (essThousValue == 5000)
		{
			spriteRenderer.sprite = essMicroNovaThous5;
		}
		
		if (essThousValue == 6000)
		{
			spriteRenderer.sprite = essMicroNovaThous6;
		}
		
		if (essThousValue == 7000)
		{
			spriteRenderer.sprite = essMicroNovaThous7;
		}
		
		if (essThousValue == 8000)
		{
			spriteRenderer.sprite = essMicroNovaThous8;
		}
		
		if (essThousValue == 9000)
		{
			spriteRenderer.sprite = essMicroNovaThous9;
		}
		
		// Placed last so it overrides the digit sprite for any active entry above 999999.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essMicroNovaThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essMicroNovaThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essMicroNovaThous9Y;
		}
	}
}
