/*
 * Shows the tens digit of one ship entry's count as a sprite. Update picks the table cell from the
 * size, class and speed in mainMenuScript.colonyStatisticsShip. It picks the table from
 * ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked, reads entry 11 and derives
 * the tens part. ChangeSprite maps that part to a sprite, with the N sprite for counts below 10
 * and 9Y for counts above 999999. Start fills the fields from the campaign table before the first
 * frame.
 */
using UnityEngine;

public class essKamikNovaTens : MonoBehaviour {
	
	/// <summary>
	/// N is for counts below 10, which have no tens digit; 9Y is for counts above 999999.
	/// </summary>
	public Sprite essKamikNovaTensN;
	public Sprite essKamikNovaTens0;
	public Sprite essKamikNovaTens1;
	public Sprite essKamikNovaTens2;
	public Sprite essKamikNovaTens3;
	public Sprite essKamikNovaTens4;
	public Sprite essKamikNovaTens5;
	public Sprite essKamikNovaTens6;
	public Sprite essKamikNovaTens7;
	public Sprite essKamikNovaTens8;
	public Sprite essKamikNovaTens9;
	public Sprite essKamikNovaTens9Y;
	
	/// <summary>
	/// Static, so one field is shared by every instance of this class; each Start and each mode
	/// branch of Update reassigns it from the calling object's own component.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// essTensValue is the tens digit times ten: for 347, 347 % 10 is 7 and 347 % 100 - 7 is 40.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	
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
		spriteRenderer = GetComponent<SpriteRenderer>();
		// Falls back to the 0 sprite only when the renderer has none assigned.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essKamikNovaTens0;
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
		// table, but only once extraDebugUnlocked is set. If no branch runs, the fields keep their
		// last values.
		if (ScoreCount.mainMenuDisplayScores == 20313){
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100 - essOnesValue;
			// Points the shared static renderer back at this object's component before
			// ChangeSprite writes to it.
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essKamikNovaTens0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413){
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essKamikNovaTens0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
				essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
				essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essKamikNovaTens0;
			}
		}
		// Runs on every frame, even when no branch above ran.
		ChangeSprite();
	}
			/// <summary>
			/// Later checks override earlier ones: the N or 0 sprite first, then the 1–9 sprites,
			/// then 9Y for counts above 999999, which wins over any digit.
			/// </summary>
			void ChangeSprite()
		{
		
			// A count under 10 has a tens part of 0, so no 1–9 check below matches and the N
			// sprite stands.
			if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
			{
				spriteRenderer.sprite = essKamikNovaTensN;
			}
			if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
			{
				spriteRenderer.sprite = essKamikNovaTensN;
			}
			if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
			{
				spriteRenderer.sprite = essKamikNovaTensN;
			}
			// Exactly 10 skips this strict test, but its part is 10 and the check for 1 matches; a
			// count such as 305 lands here with part 0.
			if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
			{
				spriteRenderer.sprite = essKamikNovaTens0;
			}
			if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
			{
				spriteRenderer.sprite = essKamikNovaTens0;
			}
			if (essTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
			{
				spriteRenderer.sprite = essKamikNovaTens0;
			}
			// Not gated by mode, so these act on whatever tens part Update last stored.
			if (essTensValue == 10)
			{
				spriteRenderer.sprite = essKamikNovaTens1;
			}
			if (essTensValue == 20)
			{
				spriteRenderer.sprite = essKamikNovaTens2;
			}
			if (essTensValue == 30)
			{
				spriteRenderer.sprite = essKamikNovaTens3;
			}
			if (essTensValue == 40)
			{
				spriteRenderer.sprite = essKamikNovaTens4;
			}
			if (essTensValue == 50)
			{
				spriteRenderer.sprite = essKamikNovaTens5;
			}
			if (essTensValue == 60)
			{
				spriteRenderer.sprite = essKamikNovaTens6;
			}
			if (essTensValue == 70)
			{
				spriteRenderer.sprite = essKamikNovaTens7;
			}
			if (essTensValue == 80)
			{
				spriteRenderer.sprite = essKamikNovaTens8;
			}
			if (essTensValue == 90)
			{
				spriteRenderer.sprite = essKamikNovaTens9;
			}
		
			// Checked last, so it overrides any digit sprite chosen above.
			if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
			{
			spriteRenderer.sprite = essKamikNovaTens9Y;
			}
			if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
			{
			spriteRenderer.sprite = essKamikNovaTens9Y;
			}
			if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
			{
			spriteRenderer.sprite = essKamikNovaTens9Y;
			}
		}
		
		
}
