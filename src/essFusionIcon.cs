/*
 * Switches this object's sprite between two images according to flag 13 of the power-ups-used
 * array for the current mode: campaign for 20313, warfare for 20413, and debug for any other mode
 * while extraDebugUnlocked is true.
 */
using UnityEngine;

public class essFusionIcon : MonoBehaviour
{
    public Sprite essFusionIconN, essFusionIconY;


    private static SpriteRenderer spriteRenderer;

    private bool isActive;

    void Start()
    {
        // Start stores the campaign flag but draws N only if the renderer is empty; the flag takes
        // effect when Update calls ChangeSprite.
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[13];

        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essFusionIconN;
        }
    }

    void Update()
    {
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[13];

            ChangeSprite(isActive);
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[13];

            ChangeSprite(isActive);
        }

        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            isActive = ScoreCount.debugPowerUpsUsed[13];

            ChangeSprite(isActive);
        }
    }

    private void ChangeSprite(bool isActive)
    {
        if (isActive == false)
        {
            spriteRenderer.sprite = essFusionIconN;
        }

        if (isActive == true)
        {
            spriteRenderer.sprite = essFusionIconY;
        }
    }
}
