using UnityEngine;

/// <summary>
/// Shows whether power-up slot 2 was used at all for the records currently on the menu.
/// </summary>
public class essShardsIcon : MonoBehaviour {

	public Sprite essShardsIconN;
	public Sprite essShardsIconY;

	private static SpriteRenderer spriteRenderer;
	private bool isActive;
	
	void Start() {
		// Campaign records are read at startup whatever the menu is showing; Update corrects this
		// on the next frame.
		isActive = ScoreCount.colonyCampaignPowerUpsUsed[2];
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essShardsIconN;
		} 
	}
	
	void Update() 
	{
		if (ScoreCount.mainMenuDisplayScores == 20313) // The active ship is a Colony powerup ship and should display power ups used in Colony Campaign Mode.
		{
			isActive = ScoreCount.colonyCampaignPowerUpsUsed[2];
			ChangeSprite(isActive);
		}
		
		if (ScoreCount.mainMenuDisplayScores == 20413) // Display Colony Warfare powerup used during Colony Warfare games.
		{
			isActive = ScoreCount.colonyWarfarePowerUpsUsed[2];
			ChangeSprite(isActive);
		}
		// Debug records are shown only when debug extras are unlocked and neither colony screen is
		// active; otherwise the icon keeps its last sprite.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) // Display all other Debug Mode powerups used in all other game modes.
		{
			isActive = ScoreCount.debugPowerUpsUsed[2];
			ChangeSprite(isActive);
		}
	}
    
    private void ChangeSprite(bool isActive) // Changes the button sprites based on button state.
    {
    	if (!isActive)
    	{
    		spriteRenderer.sprite = essShardsIconN;
    	}
    	if (isActive)
    	{
    		spriteRenderer.sprite = essShardsIconY;
    	}
    }
}
