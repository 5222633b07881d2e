/*
 * Shows a yes or no icon for whether power-up 1 is in use, reading the campaign, warfare or debug
 * flag array chosen by ScoreCount.mainMenuDisplayScores. When no mode matches, Update leaves the
 * current sprite as it is.
 */
using UnityEngine;

public class essAcuteIcon : MonoBehaviour {
	public Sprite essAcuteIconN;
	public Sprite essAcuteIconY;
	static SpriteRenderer spriteRenderer;
	private bool isActive;
	private void Start () {
		// Start only stores the campaign flag and fills in N when no sprite is assigned; the icon
		// follows the flag once Update runs a matching branch.
		isActive = ScoreCount.colonyCampaignPowerUpsUsed[1];
		spriteRenderer = GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null) { spriteRenderer.sprite = essAcuteIconN; }
	}
	private void Update () {
		if(ScoreCount.mainMenuDisplayScores == 20313) {
			isActive = ScoreCount.colonyCampaignPowerUpsUsed[1];
			ChangeSprite(isActive);
		}
		if(ScoreCount.mainMenuDisplayScores == 20413) {
			isActive = ScoreCount.colonyWarfarePowerUpsUsed[1];
			ChangeSprite(isActive);
		}
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			isActive = ScoreCount.debugPowerUpsUsed[1];
			ChangeSprite(isActive);
		}
	}
	void ChangeSprite(bool isActive) {
		if(!isActive) {
			spriteRenderer.sprite = essAcuteIconN;
		}
		if(isActive) {
			spriteRenderer.sprite = essAcuteIconY;
		}
	}
}
