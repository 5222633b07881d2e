/*
 * Shows the ten-thousands digit of one entry of a four-dimensional power-up table as a sprite on
 * this object's SpriteRenderer. Start and every Update read three selection indices from
 * mainMenuScript.colonyStatisticsShip and pick a table by ScoreCount.mainMenuDisplayScores: 20313
 * selects the campaign table, 20413 the warfare table, and any other value the debug table, but
 * only when extraDebugUnlocked is set. The entry is split into place values, and ChangeSprite then
 * maps the ten-thousands place to one of the assigned sprites. Start always reads the campaign
 * table, and Update calls ChangeSprite only after the place values have been refreshed.
 */
using UnityEngine;

public class essMicroNovaTenThousands : MonoBehaviour {
	
	/// <summary>
	/// Shown while the active entry is below 10000, where there is no ten-thousands digit; the 0 to
	/// 9 sprites that follow stand for each digit value.
	/// </summary>
	public Sprite essMicroNovaTenThousN;
	public Sprite essMicroNovaTenThous0;
	public Sprite essMicroNovaTenThous1;
	public Sprite essMicroNovaTenThous2;
	public Sprite essMicroNovaTenThous3;
	public Sprite essMicroNovaTenThous4;
	public Sprite essMicroNovaTenThous5;
	public Sprite essMicroNovaTenThous6;
	public Sprite essMicroNovaTenThous7;
	public Sprite essMicroNovaTenThous8;
	public Sprite essMicroNovaTenThous9;
	
	/// <summary>
	/// Overrides every digit sprite once the active entry exceeds 999999.
	/// </summary>
	public Sprite essMicroNovaTenThous9Y;
	
	/// <summary>
	/// Static, so all instances of this class share one reference. Start and each active branch of
	/// Update reassign it from this object's own component before ChangeSprite writes through it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Each place field holds the digit times its place value, not the bare digit, for example
	/// 30000 for a 3 in the ten-thousands place. The lower places exist only so they can be
	/// subtracted out when the next place is derived.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;
	private int essTenThousValue;

	/// <summary>
	/// Indices into the first three dimensions of the power-up tables. They start at 0 and keep
	/// their last value whenever the matching colonyStatisticsShip slot is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	
	void Start () {
		
		// A -1 slot leaves the index unchanged instead of writing it, so -1 itself is never used
		// as an index.
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		
		// Worked example for 34567: ones 7, tens 67 - 7 = 60, hundreds 567 - 60 - 7 = 500,
		// thousands 4567 - 567 = 4000, ten-thousands 34567 - 4567 = 30000. Each line uses the
		// results above it, so the order must stay. Digits above the ten-thousands place are
		// dropped by % 100000.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essHundsValue - essTensValue - essOnesValue;
		essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;

		// Falls back to the 0 sprite only when none was assigned in the editor; ChangeSprite may
		// replace it on the first Update.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essMicroNovaTenThous0;
		}
	}
	
	/// <summary>
	/// Runs every frame so the digit follows changes to the selection indices, the display mode and
	/// the table contents.
	/// </summary>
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

		// The three branches cannot overlap, because the third excludes both mode values. When the
		// mode is neither value and extraDebugUnlocked is false, no branch runs and the place
		// fields keep their previous values.
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essMicroNovaTenThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essMicroNovaTenThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;

			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essMicroNovaTenThous0;
			}
		}

		// Comes after the refresh so the sprite is chosen from this frame's place values.
		ChangeSprite();
	}
	
	/// <summary>
	/// The checks run in sequence and a later match overwrites an earlier one, so the N and 0
	/// sprites come first, then the digit sprites, then 9Y. Only the N, 0 and 9Y checks look at the
	/// active mode; the 1 to 9 checks use the stored field alone.
	/// </summary>
	void ChangeSprite () 
	{
		//// micro nova sprites

		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] < 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essMicroNovaTenThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essMicroNovaTenThousN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essMicroNovaTenThousN;
		}
		
		// The strict > 10000 here and the < 10000 test above both skip exactly 10000. That value
		// reaches the digit check, which yields 10000 and the 1 sprite. An entry of 105000 has a
		// zero ten-thousands place (105000 % 100000 = 5000, minus 5000) and shows the 0 sprite.
		if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essMicroNovaTenThous0;
		}
		if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essMicroNovaTenThous0;
		}
		if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essMicroNovaTenThous0;
		}
		
		// Each check matches one exact place value from the subtraction chain. A negative entry
		// keeps its sign under % and yields negative places that match none of these checks.
		if (essTenThousValue == 10000)
		{
			spriteRenderer.sprite = essMicroNovaTenThous1;
		}
		
		if (essTenThousValue == 20000)
		{
			spriteRenderer.sprite = essMicroNovaTenThous2;
		}
		
		if (essTenThousValue == 30000)
		{
			spriteRenderer.sprite = essMicroNovaTenThous3;
		}
		
		if (essTenThousValue == 40000)
		{
			spriteRenderer.sprite = essMicroNovaTenThous4;
		}
		
		if (essTenThousValue == 50000)
		{
			spriteRenderer.sprite = essMicroNovaTenThous5;
		}
		
		if (essTenThousValue == 60000)
		{
			spriteRenderer.sprite = essMicroNovaTenThous6;
		}
		
		if (essTenThousValue == 70000)
		{
			spriteRenderer.sprite = essMicroNovaTenThous7;
		}
		
		if (essTenThousValue == 80000)
		{
			spriteRenderer.sprite = essMicroNovaTenThous8;
		}
		
		if (essTenThousValue == 90000)
		{
			spriteRenderer.sprite = essMicroNovaTenThous9;
		}
		
		// Applied last so it wins over every digit sprite once the active entry passes 999999.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essMicroNovaTenThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essMicroNovaTenThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 9] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essMicroNovaTenThous9Y;
		}
}
}
