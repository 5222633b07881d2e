/*
 * Shows the colony warfare difficulty as one of ten sprites on this object's SpriteRenderer. Start
 * gets the renderer and falls back to the level 0 sprite when none is set. Update then reselects
 * the sprite every frame from ScoreCount.colonyWarfareGameDifficulty.
 */
using UnityEngine;

public class changeColonyWarfareDifficultyW : MonoBehaviour {

    public Sprite cCWDiffW0,
        cCWDiffW1,
        cCWDiffW2,
        cCWDiffW3,
        cCWDiffW4,
        cCWDiffW5,
        cCWDiffW6,
        cCWDiffW7,
        cCWDiffW8,
        cCWDiffW9;

    /// <summary>
    /// Static, so one renderer is shared by every instance of this class. The instance that ran
    /// Start most recently owns it, and all instances write to it.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    void Start () {
        spriteRenderer = GetComponent<SpriteRenderer> ();

        if (spriteRenderer.sprite == null) {
            spriteRenderer.sprite = cCWDiffW0;
        }
    }

    void Update () {
        ChangeSprite ();
    }

    /// <summary>
    /// Levels 0 to 9 map to the sprite with the same digit. Values outside that range match no
    /// branch and keep the current sprite.
    /// </summary>
    void ChangeSprite () {
        if (ScoreCount.colonyWarfareGameDifficulty == 0) {
            spriteRenderer.sprite = cCWDiffW0;
        }
        if (ScoreCount.colonyWarfareGameDifficulty == 1) {
            spriteRenderer.sprite = cCWDiffW1;
        }
        if (ScoreCount.colonyWarfareGameDifficulty == 2) {
            spriteRenderer.sprite = cCWDiffW2;
        }
        if (ScoreCount.colonyWarfareGameDifficulty == 3) {
            spriteRenderer.sprite = cCWDiffW3;
        }
        if (ScoreCount.colonyWarfareGameDifficulty == 4) {
            spriteRenderer.sprite = cCWDiffW4;
        }
        if (ScoreCount.colonyWarfareGameDifficulty == 5) {
            spriteRenderer.sprite = cCWDiffW5;
        }
        if (ScoreCount.colonyWarfareGameDifficulty == 6) {
            spriteRenderer.sprite = cCWDiffW6;
        }
        if (ScoreCount.colonyWarfareGameDifficulty == 7) {
            spriteRenderer.sprite = cCWDiffW7;
        }
        if (ScoreCount.colonyWarfareGameDifficulty == 8) {
            spriteRenderer.sprite = cCWDiffW8;
        }
        if (ScoreCount.colonyWarfareGameDifficulty == 9) {
            spriteRenderer.sprite = cCWDiffW9;
        }
    }
}
