/*
 * Shows one of two sprites for power-up slot 11. Y is shown when the active mode's PowerUpsUsed
 * flag is set and N otherwise, with the campaign, warfare or debug flag array picked by
 * ScoreCount.mainMenuDisplayScores.
 */
using UnityEngine;

public class essKamikNovaIcon : MonoBehaviour
{
  public Sprite essKamikNovaIconN;
  public Sprite essKamikNovaIconY;
  private static SpriteRenderer spriteRenderer;
  private bool isActive;

  void Start()
  {
    isActive = ScoreCount.colonyCampaignPowerUpsUsed[11];
    spriteRenderer = GetComponent<SpriteRenderer>();

    if (spriteRenderer.sprite == null)
    {
      spriteRenderer.sprite = essKamikNovaIconN;
    }
  }

  void Update()
  {
    // If no branch matches, ChangeSprite is not called and the last sprite stays.
    if (ScoreCount.mainMenuDisplayScores == 20313)
    {
      isActive = ScoreCount.colonyCampaignPowerUpsUsed[11];
      ChangeSprite(isActive);
    }
    if (ScoreCount.mainMenuDisplayScores == 20413)
    {
      isActive = ScoreCount.colonyWarfarePowerUpsUsed[11];
      ChangeSprite(isActive);
    }
    if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      isActive = ScoreCount.debugPowerUpsUsed[11];
      ChangeSprite(isActive);
    }
  }

  void ChangeSprite(bool isActive)
  {
    if (!isActive)
    {
      spriteRenderer.sprite = essKamikNovaIconN;
    }

    if (isActive)
    {
      spriteRenderer.sprite = essKamikNovaIconY;
    }
  }
}
