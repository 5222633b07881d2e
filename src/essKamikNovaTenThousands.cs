/*
 * Shows the ten-thousands digit of one ship entry's count as a sprite. Each frame, Update takes
 * the size, class and speed indices from mainMenuScript.colonyStatisticsShip. It reads entry 11 of
 * that cell from the campaign, warfare or debug table, chosen by ScoreCount.mainMenuDisplayScores
 * and ScoreCount.extraDebugUnlocked, and splits the count into place values. ChangeSprite then
 * maps the ten-thousands part onto the sprite fields, with the N sprite for counts below 10000 and
 * 9Y for counts above 999999. Start does one campaign-table pass so the fields hold values before
 * the first frame.
 */
using UnityEngine;

public class essKamikNovaTenThousands : MonoBehaviour {
	
	/// <summary>
	/// Assigned when the count is below 10000 and so has no digit in this place; the 0–9 fields
	/// follow for each digit, and 9Y is for counts above 999999.
	/// </summary>
	public Sprite essKamikNovaTenThousN;
	public Sprite essKamikNovaTenThous0;
	public Sprite essKamikNovaTenThous1;
	public Sprite essKamikNovaTenThous2;
	public Sprite essKamikNovaTenThous3;
	public Sprite essKamikNovaTenThous4;
	public Sprite essKamikNovaTenThous5;
	public Sprite essKamikNovaTenThous6;
	public Sprite essKamikNovaTenThous7;
	public Sprite essKamikNovaTenThous8;
	public Sprite essKamikNovaTenThous9;
	public Sprite essKamikNovaTenThous9Y;
	
	/// <summary>
	/// Static, so one field is shared by every instance of this class; each Start and each mode
	/// branch of Update reassigns it from the calling object's own component.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// These hold place values, not bare digits: 34567 gives 7, 60, 500, 4000 and 30000. Only the
	/// ten-thousands part is read by ChangeSprite; the lower parts exist to be subtracted out.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;
	private int essTenThousValue;
	
	/// <summary>
	/// Indices into the first three dimensions of the ScoreCount tables; they start at 0 and keep
	/// their last value whenever the matching colonyStatisticsShip entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;
	
	
	void Start () {
		// A -1 entry leaves the previous index in place, so an unset size, class or speed keeps
		// the earlier choice.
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
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000 - essHundsValue - essTensValue - essOnesValue;
		// Each modulus keeps the lowest digits, and subtracting the lower parts leaves only the
		// top one: 123456 % 100000 is 23456, minus 3456 gives 20000. Digits above the
		// ten-thousands place are dropped.
		essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		// Falls back to the 0 sprite only when the renderer has none, so a sprite set in the scene
		// stays until ChangeSprite replaces it.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essKamikNovaTenThous0;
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
		// The three branches pick the source table: 20313 reads the campaign table, 20413 the
		// warfare table, and any other value the debug table, but only once extraDebugUnlocked is
		// set. If no branch runs, the place fields keep their last values.
		if (ScoreCount.mainMenuDisplayScores == 20313){
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			// Re-fetching points the shared static renderer at this object's component before
			// ChangeSprite writes to it.
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essKamikNovaTenThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413){
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
				essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 100 - essOnesValue;
			    essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000 - essTensValue - essOnesValue;
			    essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000 - essHundsValue - essTensValue - essOnesValue;
				essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essKamikNovaTenThous0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
				essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
				essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 100 - essOnesValue;
				essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000 - essTensValue - essOnesValue;
				essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000 - essHundsValue - essTensValue - essOnesValue;			
				essTenThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essKamikNovaTenThous0;
			}
		}
		// Runs on every frame, even when no branch above ran.
		ChangeSprite();
	}
			/// <summary>
			/// Later checks override earlier ones, so their order sets precedence: the N or 0
			/// sprite first, then the 1–9 sprites, then 9Y for counts above 999999. Each table's
			/// checks apply only under the display mode that selects that table.
			/// </summary>
			void ChangeSprite()
		{
		
			// A count under 10000 has a ten-thousands part of 0, so no 1–9 check below matches and
			// the N sprite stands.
			if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
			{
				spriteRenderer.sprite = essKamikNovaTenThousN;
			}
			if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
			{
				spriteRenderer.sprite = essKamikNovaTenThousN;
			}
			if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
			{
				spriteRenderer.sprite = essKamikNovaTenThousN;
			}
			// The test is strictly greater, so exactly 10000 skips it; its part is 10000, and the
			// check for 1 picks it up. A count such as 105000 lands here with part 0.
			if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
			{
				spriteRenderer.sprite = essKamikNovaTenThous0;
			}
			if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
			{
				spriteRenderer.sprite = essKamikNovaTenThous0;
			}
			if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
			{
				spriteRenderer.sprite = essKamikNovaTenThous0;
			}
			
			// These digit checks are not gated by mode, so they act on whatever place value Update
			// left, including an earlier one when no branch ran.
			if (essTenThousValue == 10000)
			{
				spriteRenderer.sprite = essKamikNovaTenThous1;
			}
			if (essTenThousValue == 20000)
			{
				spriteRenderer.sprite = essKamikNovaTenThous2;
			}
			if (essTenThousValue == 30000)
			{
				spriteRenderer.sprite = essKamikNovaTenThous3;
			}
			if (essTenThousValue == 40000)
			{
				spriteRenderer.sprite = essKamikNovaTenThous4;
			}
			if (essTenThousValue == 50000)
			{
				spriteRenderer.sprite = essKamikNovaTenThous5;
			}
			if (essTenThousValue == 60000)
			{
				spriteRenderer.sprite = essKamikNovaTenThous6;
			}
			if (essTenThousValue == 70000)
			{
				spriteRenderer.sprite = essKamikNovaTenThous7;
			}
			if (essTenThousValue == 80000)
			{
				spriteRenderer.sprite = essKamikNovaTenThous8;
			}
			if (essTenThousValue == 90000)
			{
				spriteRenderer.sprite = essKamikNovaTenThous9;
			}
		
			// Checked last, so it overrides any digit sprite chosen above.
			if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
			{
			spriteRenderer.sprite = essKamikNovaTenThous9Y;
			}
			if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
			{
			spriteRenderer.sprite = essKamikNovaTenThous9Y;
			}
			if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
			{
			spriteRenderer.sprite = essKamikNovaTenThous9Y;
			}
		}
		
		
}
