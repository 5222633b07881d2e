/*
 * Shows the colony campaign difficulty as one of ten sprites on this object's SpriteRenderer.
 * Start gets the renderer and uses the level 0 sprite if none is assigned. Update then picks the
 * matching sprite every frame from ScoreCount.colonyCampaignGameDifficulty.
 */
using UnityEngine;

public class changeColonyCampaignDifficultyY : MonoBehaviour {

    public Sprite cCCDiffY0,
        cCCDiffY1,
        cCCDiffY2,
        cCCDiffY3,
        cCCDiffY4,
        cCCDiffY5,
        cCCDiffY6,
        cCCDiffY7,
        cCCDiffY8,
        cCCDiffY9;

    /// <summary>
    /// Static, so all instances of this class share one renderer. The instance whose Start ran last
    /// decides which renderer every instance updates.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    void Start () {
        spriteRenderer = GetComponent<SpriteRenderer> ();

        if (spriteRenderer.sprite == null) {
            spriteRenderer.sprite = cCCDiffY0;
        }
    }

    void Update () {
        ChangeSprite ();
    }

    /// <summary>
    /// Levels 0 to 9 each select the sprite ending in that digit. A value outside that range
    /// matches nothing, and the sprite stays as it was.
    /// </summary>
    void ChangeSprite () {
        if (ScoreCount.colonyCampaignGameDifficulty == 0) {
            spriteRenderer.sprite = cCCDiffY0;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 1) {
            spriteRenderer.sprite = cCCDiffY1;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 2) {
            spriteRenderer.sprite = cCCDiffY2;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 3) {
            spriteRenderer.sprite = cCCDiffY3;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 4) {
            spriteRenderer.sprite = cCCDiffY4;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 5) {
            spriteRenderer.sprite = cCCDiffY5;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 6) {
            spriteRenderer.sprite = cCCDiffY6;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 7) {
            spriteRenderer.sprite = cCCDiffY7;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 8) {
            spriteRenderer.sprite = cCCDiffY8;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 9) {
            spriteRenderer.sprite = cCCDiffY9;
        }
    }
}
