/*
 * Switches a sprite between the N and Y images according to the power-up used flag at index 9. The
 * flag is read from the campaign, warfare or debug array chosen by
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked. Start only ensures a sprite is present;
 * drawing happens in Update.
 */
using UnityEngine;

public class essMicroNovaIcon : MonoBehaviour
{
    public Sprite essMicroNovaIconN;
    public Sprite essMicroNovaIconY;
    private static SpriteRenderer spriteRenderer;
    private bool isActive = false;
    void Start()
    {
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[9];
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essMicroNovaIconN;
        }
    }
    void Update()
    {
        // With a mode outside these branches and debug locked, no branch runs and the sprite stays
        // as last set.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[9];
            ChangeSprite(isActive);
        }
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[9];
            ChangeSprite(isActive);
        }
        if (ScoreCount.mainMenuDisplayScores != 20313 &&
            ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked == true)
        {
            isActive = ScoreCount.debugPowerUpsUsed[9];
            ChangeSprite(isActive);
        }
    }
    void ChangeSprite(bool isActive)
    {
        if (isActive == false)
        {
            spriteRenderer.sprite = essMicroNovaIconN;
        }
        if (isActive == true)
        {
            spriteRenderer.sprite = essMicroNovaIconY;
        }
    }
}
