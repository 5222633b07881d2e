/*
 * Shows the thousands digit of one ship entry's count as a sprite. Update takes the size, class
 * and speed indices from mainMenuScript.colonyStatisticsShip and picks the campaign, warfare or
 * debug table from ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked. It reads
 * entry 11 and splits the count into place values. ChangeSprite maps the thousands part onto the
 * sprite fields, with the N sprite for counts below 1000 and 9Y for counts above 999999. Start
 * fills the fields from the campaign table before the first frame.
 */
using UnityEngine;

public class essKamikNovaThousands : MonoBehaviour {
	
	/// <summary>
	/// N is for counts below 1000, which have no thousands digit; 9Y is for counts above 999999.
	/// </summary>
	public Sprite essKamikNovaThousN;
	public Sprite essKamikNovaThous0;
	public Sprite essKamikNovaThous1;
	public Sprite essKamikNovaThous2;
	public Sprite essKamikNovaThous3;
	public Sprite essKamikNovaThous4;
	public Sprite essKamikNovaThous5;
	public Sprite essKamikNovaThous6;
	public Sprite essKamikNovaThous7;
	public Sprite essKamikNovaThous8;
	public Sprite essKamikNovaThous9;
	public Sprite essKamikNovaThous9Y;
	
	/// <summary>
	/// Static, so one field is shared by every instance of this class; each Start and each mode
	/// branch of Update reassigns it from the calling object's own component.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// These hold place values: 5678 gives 8, 70, 600 and 5000. Only essThousValue is read by
	/// ChangeSprite; the lower parts are subtracted out to isolate it.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;
	
	/// <summary>
	/// Table indices that start at 0 and keep their last value whenever the matching
	/// colonyStatisticsShip entry is -1.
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
		// Start always reads the campaign table, whatever display mode is active; Update
		// recomputes from the selected table on the first frame.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000 - essTensValue - essOnesValue;
		// Higher digits are dropped: 12345 % 10000 is 2345, minus 345 gives 2000.
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000 - essHundsValue - essTensValue - essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		// Falls back to the 0 sprite only when the renderer has none assigned.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essKamikNovaThous0;
		}
		
	}
	
	void Update () {
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		// 20313 reads the campaign table, 20413 the warfare table, and any other value the debug
		// table, but only once extraDebugUnlocked is set. If no branch runs, the place fields keep
		// their last values.
		if (ScoreCount.mainMenuDisplayScores == 20313){
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000 - essHundsValue - essTensValue - essOnesValue;
			// Points the shared static renderer back at this object's component before
			// ChangeSprite writes to it.
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essKamikNovaThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413){
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
				essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 100 - essOnesValue;
			    essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000 - essTensValue - essOnesValue;
			    essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essKamikNovaThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
				essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
				essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 100 - essOnesValue;
				essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000 - essTensValue - essOnesValue;
				essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000 - essHundsValue - essTensValue - essOnesValue;			
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essKamikNovaThous0;
			}
		}
		// Runs on every frame, even when no branch above ran.
		ChangeSprite();
	}
			/// <summary>
			/// Later checks override earlier ones, so their order sets precedence: the N or 0
			/// sprite first, then the 1–9 sprites, then 9Y for counts above 999999.
			/// </summary>
			void ChangeSprite()
		{
		
			// A count under 1000 has a thousands part of 0, so no 1–9 check below matches and the
			// N sprite stands.
			if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
			{
				spriteRenderer.sprite = essKamikNovaThousN;
			}
			if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
			{
				spriteRenderer.sprite = essKamikNovaThousN;
			}
			if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
			{
				spriteRenderer.sprite = essKamikNovaThousN;
			}
			// The test is strictly greater, so exactly 1000 skips it; its part is 1000, and the
			// check for 1 matches. A count such as 20500 lands here with part 0.
			if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
			{
				spriteRenderer.sprite = essKamikNovaThous0;
			}
			if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
			{
				spriteRenderer.sprite = essKamikNovaThous0;
			}
			if (essThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
			{
				spriteRenderer.sprite = essKamikNovaThous0;
			}
			// Not gated by mode, so these act on whatever thousands part Update last stored,
			// including an earlier one when no branch ran.
			if (essThousValue == 1000)
			{
				spriteRenderer.sprite = essKamikNovaThous1;
			}
			if (essThousValue == 2000)
			{
				spriteRenderer.sprite = essKamikNovaThous2;
			}
			if (essThousValue == 3000)
			{
				spriteRenderer.sprite = essKamikNovaThous3;
			}
			if (essThousValue == 4000)
			{
				spriteRenderer.sprite = essKamikNovaThous4;
			}
			if (essThousValue == 5000)
			{
				spriteRenderer.sprite = essKamikNovaThous5;
			}
			if (essThousValue == 6000)
			{
				spriteRenderer.sprite = essKamikNovaThous6;
			}
			if (essThousValue == 7000)
			{
				spriteRenderer.sprite = essKamikNovaThous7;
			}
			if (essThousValue == 8000)
			{
				spriteRenderer.sprite = essKamikNovaThous8;
			}
			if (essThousValue == 9000)
			{
				spriteRenderer.sprite = essKamikNovaThous9;
			}
		
			// Checked last, so it overrides any digit sprite chosen above.
			if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
			{
			spriteRenderer.sprite = essKamikNovaThous9Y;
			}
			if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
			{
			spriteRenderer.sprite = essKamikNovaThous9Y;
			}
			if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
			{
			spriteRenderer.sprite = essKamikNovaThous9Y;
			}
		}
		
		
}
