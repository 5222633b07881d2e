/*
 * Shows one of two sprites depending on whether entry 6 of a ScoreCount power-up-used array is
 * set, choosing the campaign, warfare or debug array by ScoreCount.mainMenuDisplayScores each
 * frame. Start reads the campaign array and sets essXenonIconN on an empty renderer.
 */
using UnityEngine;


public class essXenonIcon : MonoBehaviour
{
    public Sprite essXenonIconN;
    public Sprite essXenonIconY;

    /// <summary>
    /// Static and set only in Start, so all instances of this class write to the renderer of
    /// whichever one started last.
    /// </summary>
    static SpriteRenderer spriteRenderer;

    bool isActive;

    void Start()
    {
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[6];

        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essXenonIconN;
        }

    }

    void Update()
    {

        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[6];
            ChangeSprite(isActive);
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[6];
            ChangeSprite(isActive);
        }

        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            isActive = ScoreCount.debugPowerUpsUsed[6];
            ChangeSprite(isActive);
        }


    }

    void ChangeSprite(bool isActive)
    {
        if (!isActive)
        {
            spriteRenderer.sprite = essXenonIconN;
        }

        if (isActive)
        {
            spriteRenderer.sprite = essXenonIconY;
        }

    }
}
