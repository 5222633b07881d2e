/*
 * Shows one of two sprites depending on whether slot 8 of a power-up-used flag array is set. It
 * reads the campaign, warfare or debug flags by the same ScoreCount.mainMenuDisplayScores and
 * extraDebugUnlocked rule as the digit displays.
 */
using UnityEngine;

public class essHydroIcon : MonoBehaviour {

	public Sprite essHydroIconN;
	public Sprite essHydroIconY;

	static SpriteRenderer spriteRenderer;
	
	private bool isActive;

	void Start() {
		// Start reads only the campaign flag and leaves any existing sprite until Update calls
		// ChangeSprite.
		isActive = ScoreCount.colonyCampaignPowerUpsUsed[8];
		spriteRenderer = GetComponent<SpriteRenderer>();
		
		if (spriteRenderer.sprite == null) 
		{
			spriteRenderer.sprite = essHydroIconN;
		}
		
	}
	
	void Update() {
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			isActive = ScoreCount.colonyCampaignPowerUpsUsed[8];
			ChangeSprite(isActive);
		}
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			isActive = ScoreCount.colonyWarfarePowerUpsUsed[8];
			ChangeSprite(isActive);
		}
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			isActive = ScoreCount.debugPowerUpsUsed[8];
			ChangeSprite(isActive);
		}
	}

	void ChangeSprite(bool isActive)
	{
		if (!isActive) {
			spriteRenderer.sprite = essHydroIconN;
		}
		if (isActive) {
			spriteRenderer.sprite = essHydroIconY;
		}
	}
}
