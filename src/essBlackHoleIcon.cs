/*
 * Switches an icon between two sprites by whether power-up slot 5 is flagged as used in the
 * campaign, warfare or debug list chosen by ScoreCount.mainMenuDisplayScores. Start only sets the
 * N sprite when the renderer has none.
 */
using UnityEngine;

public class essBlackHoleIcon : MonoBehaviour
{
	public Sprite essBlackHoleIconN;
	public Sprite essBlackHoleIconY;

	static SpriteRenderer spriteRenderer;

	bool isActive;

	
	void Start()
	{
		isActive = ScoreCount.colonyCampaignPowerUpsUsed[5];

		spriteRenderer = GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essBlackHoleIconN;
		}
	}

	void Update()
	{
		if(ScoreCount.mainMenuDisplayScores == 20313)
		{
			isActive = ScoreCount.colonyCampaignPowerUpsUsed[5];
			ChangeSprite(isActive);
		}
		if(ScoreCount.mainMenuDisplayScores == 20413)
		{
			isActive = ScoreCount.colonyWarfarePowerUpsUsed[5];
			ChangeSprite(isActive);
		}
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			isActive = ScoreCount.debugPowerUpsUsed[5];
			ChangeSprite(isActive);
		}
	}
	
	/// <summary>
	/// The parameter shadows the field of the same name, so the sprite follows the argument Update
	/// passes.
	/// </summary>
	void ChangeSprite(bool isActive)
	{
		if(!isActive)
		{
			spriteRenderer.sprite = essBlackHoleIconN;
		}
		if(isActive)
		{
			spriteRenderer.sprite = essBlackHoleIconY;
		}
	}
}
