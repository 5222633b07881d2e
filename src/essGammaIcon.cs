/*
 * Switches an icon between an off and an on sprite, following flag 4 of the power-used array for
 * the table picked by ScoreCount.mainMenuDisplayScores: 20313 for campaign, 20413 for warfare,
 * otherwise debug when extraDebugUnlocked is set. Start only reads the campaign flag and sets the
 * off sprite if none is present; Update applies the active flag every frame.
 */
using UnityEngine;

public class essGammaIcon : MonoBehaviour
{
    public Sprite essGammaIconN = null;
    public Sprite essGammaIconY = null;

    static SpriteRenderer spriteRenderer;

    bool isActive;

    void Start()
    {
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[4];

        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essGammaIconN;
        }
    }

    void Update()
    {
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[4];
            ChangeSprite(isActive);
        }
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[4];
            ChangeSprite(isActive);
        }
        // When extraDebugUnlocked is off and the display value is neither 20313 nor 20413, no
        // branch runs and the icon keeps its last sprite.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            isActive = ScoreCount.debugPowerUpsUsed[4];
            ChangeSprite(isActive);
        }
    }

    private void ChangeSprite(bool isActive)
    {
        if (!isActive)
            spriteRenderer.sprite = essGammaIconN;
        if (isActive)
        {
            spriteRenderer.sprite = essGammaIconY;
        }
    }
}
