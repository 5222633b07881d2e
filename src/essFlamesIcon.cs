/*
 * Turns a power-up indicator on or off each frame: it reads flag 3 from the campaign, warfare or
 * debug "used" array, chosen by the display mode, and shows the Y or N sprite.
 */
using UnityEngine;

public class essFlamesIcon : MonoBehaviour
{
	public Sprite essFlamesIconN;
	public Sprite essFlamesIconY;

	private static SpriteRenderer spriteRenderer;
	
	private bool isActive;

	void Start()
	{
		// Start always reads the campaign flag, whatever the mode; the first Update replaces it
		// with the flag for the current mode.
		isActive = ScoreCount.colonyCampaignPowerUpsUsed[3];

		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essFlamesIconN;
		}
	}

	void Update()
	{
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{ // Campaign
			isActive = ScoreCount.colonyCampaignPowerUpsUsed[3];
			ChangeSprite(isActive);
		}
		if (ScoreCount.mainMenuDisplayScores == 20413)
		{ // Warfare
			isActive = ScoreCount.colonyWarfarePowerUpsUsed[3];
			ChangeSprite(isActive);
		}
		// When the mode matches no branch, the sprite is left as it was.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{ // unlock not previously bought, so allow to be used in debug mode
			isActive = ScoreCount.debugPowerUpsUsed[3];
			ChangeSprite(isActive);
		}
	}

	/// <summary>
	/// The parameter hides the field, so this method reads only the value it is passed.
	/// </summary>
	void ChangeSprite(bool isActive)
	{
		if (!isActive)
		{
			spriteRenderer.sprite = essFlamesIconN;
		}
		if (isActive)
		{
			spriteRenderer.sprite = essFlamesIconY;
		}
	}
}
