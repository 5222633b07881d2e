/*
 * Shows the colony campaign difficulty as one of ten sprites on this object's SpriteRenderer.
 * Start gets the renderer and falls back to the level 0 sprite if none is set. Update then picks
 * the sprite every frame from ScoreCount.colonyCampaignGameDifficulty.
 */
using UnityEngine;

public class changeColonyCampaignDifficultyW : MonoBehaviour {

    public Sprite cCCDiffW0,
        cCCDiffW1,
        cCCDiffW2,
        cCCDiffW3,
        cCCDiffW4,
        cCCDiffW5,
        cCCDiffW6,
        cCCDiffW7,
        cCCDiffW8,
        cCCDiffW9;

    /// <summary>
    /// Static, so every instance of this class shares one renderer. Whichever instance ran Start
    /// last is the one that all instances draw to.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    void Start () {
        spriteRenderer = GetComponent<SpriteRenderer> ();

        if (spriteRenderer.sprite == null) {
            spriteRenderer.sprite = cCCDiffW0;
        }
    }

    void Update () {
        ChangeSprite ();
    }

    /// <summary>
    /// Each level from 0 to 9 maps to the sprite with that digit. Any other value matches no branch
    /// and leaves the current sprite unchanged.
    /// </summary>
    void ChangeSprite () {
        if (ScoreCount.colonyCampaignGameDifficulty == 0) {
            spriteRenderer.sprite = cCCDiffW0;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 1) {
            spriteRenderer.sprite = cCCDiffW1;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 2) {
            spriteRenderer.sprite = cCCDiffW2;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 3) {
            spriteRenderer.sprite = cCCDiffW3;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 4) {
            spriteRenderer.sprite = cCCDiffW4;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 5) {
            spriteRenderer.sprite = cCCDiffW5;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 6) {
            spriteRenderer.sprite = cCCDiffW6;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 7) {
            spriteRenderer.sprite = cCCDiffW7;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 8) {
            spriteRenderer.sprite = cCCDiffW8;
        }
        if (ScoreCount.colonyCampaignGameDifficulty == 9) {
            spriteRenderer.sprite = cCCDiffW9;
        }
    }
}
