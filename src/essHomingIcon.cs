/*
 * Switches an icon between two sprites according to flag 7 of the powerUpsUsed array for the mode
 * picked by ScoreCount.mainMenuDisplayScores (campaign for 20313, warfare for 20413, debug for
 * other values while extraDebugUnlocked is set). Update reads the flag and calls ChangeSprite each
 * frame; when no mode matches, the sprite is left as it was.
 */
using UnityEngine;

public class essHomingIcon : MonoBehaviour
{
    public Sprite essHomingIconN;
    public Sprite essHomingIconY;

    private static SpriteRenderer spriteRenderer;

    private bool isActive;

    void Start()
    {
        // Only Update uses the flag to choose a sprite; Start just falls back to N if the renderer
        // has none.
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[7];

        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHomingIconN;
        }
    }

    void Update()
    {
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[7];
            ChangeSprite(isActive);
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[7];
            ChangeSprite(isActive);
        }

        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            isActive = ScoreCount.debugPowerUpsUsed[7];
            ChangeSprite(isActive);
        }
    }

    void ChangeSprite(bool isActive)
    {
        if (isActive == false)
        {
            spriteRenderer.sprite = essHomingIconN;
        }

        if (isActive == true)
        {
            spriteRenderer.sprite = essHomingIconY;
        }
    }
}
