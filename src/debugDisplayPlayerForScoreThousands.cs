/*
 * Shows the thousands digit of the shared score ScoreCount.PlayerForScore on this object's
 * SpriteRenderer. Each frame, Update breaks the score into place values from ones up to
 * ten-millions. ChangeEntityScoreThousandsSprite then maps the thousands place value to one of ten
 * Inspector-assigned sprites. Start caches the renderer, and Unity runs it before the first
 * Update, so the renderer is ready before any sprite change.
 */
using UnityEngine;

public class debugDisplayPlayerForScoreThousands : MonoBehaviour {
    /// <summary>
    /// Zer through Nin are picked by the thousands place value 0, 1000, 2000 and so on up to 9000.
    /// If one is left unassigned, that digit shows as an empty renderer.
    /// </summary>
    public Sprite debugDisplayPlayerForScoreThousandsZer;
    public Sprite debugDisplayPlayerForScoreThousandsOne;
    public Sprite debugDisplayPlayerForScoreThousandsTwo;
    public Sprite debugDisplayPlayerForScoreThousandsThr;
    public Sprite debugDisplayPlayerForScoreThousandsFor;
    public Sprite debugDisplayPlayerForScoreThousandsFiv;
    public Sprite debugDisplayPlayerForScoreThousandsSix;
    public Sprite debugDisplayPlayerForScoreThousandsSev;
    public Sprite debugDisplayPlayerForScoreThousandsEig;
    public Sprite debugDisplayPlayerForScoreThousandsNin;

    /// <summary>
    /// Set once in Start and used by ChangeEntityScoreThousandsSprite for every sprite change.
    /// </summary>
    SpriteRenderer debugDisplayPlayerForScoreThousandsSelector;

    /// <summary>
    /// Each field holds the digit times its place. For a score of 56789 the thousands field holds
    /// 6000, not 6.
    /// </summary>
    int debugDisplayPlayerForScoreOnes;
    int debugDisplayPlayerForScoreTens;
    int debugDisplayPlayerForScoreHunds;
    int debugDisplayPlayerForScoreThous;
    int debugDisplayPlayerForScoreTenThous;
    int debugDisplayPlayerForScoreHundredThous;
    int debugDisplayPlayerForScoreMillions;
    int debugDisplayPlayerForScoreTenMillions;

    void Start () {
        // Each place is the score modulo the next power of ten, minus every lower place already
        // found. For 56789: ones = 9, tens = 89 - 9 = 80, hundreds = 789 - 80 - 9 = 700, thousands
        // = 6789 - 700 - 80 - 9 = 6000. The ten-thousands digit 5 does not affect the thousands
        // value.
        this.debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
        this.debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        // Depends on the hundreds, tens and ones computed just above, so these lines must stay in
        // this order.
        this.debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - this.debugDisplayPlayerForScoreHundredThous - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - this.debugDisplayPlayerForScoreMillions - this.debugDisplayPlayerForScoreHundredThous - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        // A SpriteRenderer is expected on the same GameObject; the sprite lines below rely on it.
        this.debugDisplayPlayerForScoreThousandsSelector = GetComponent<SpriteRenderer>();

        // Only an empty renderer gets the Zer sprite at start. A sprite set in the scene stays
        // until the first Update.
        if (this.debugDisplayPlayerForScoreThousandsSelector.sprite == null) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsZer;
        }
    }

    void Update () {
        // Recomputed every frame from the shared score with the same steps as Start, so the
        // display follows changes made elsewhere.
        this.debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
        this.debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - this.debugDisplayPlayerForScoreHundredThous - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - this.debugDisplayPlayerForScoreMillions - this.debugDisplayPlayerForScoreHundredThous - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTens - this.debugDisplayPlayerForScoreOnes;

        // Runs after the place values are refreshed, so the sprite reflects the current frame's
        // score.
        ChangeEntityScoreThousandsSprite ();
    }

    /// <summary>
    /// For a non-negative score the thousands value is always one of 0, 1000 up to 9000, so exactly
    /// one branch assigns. For 56789 the value is 6000 and the Six sprite is shown. A negative
    /// score gives a negative place value, for example -3000 for -3456, which matches nothing and
    /// leaves the sprite unchanged.
    /// </summary>
    void ChangeEntityScoreThousandsSprite () {
        if (this.debugDisplayPlayerForScoreThous == 0) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsZer;
        }

        if (this.debugDisplayPlayerForScoreThous == 1000) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsOne;
        }

        if (this.debugDisplayPlayerForScoreThous == 2000) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsTwo;
        }

        if (this.debugDisplayPlayerForScoreThous == 3000) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsThr;
        }

        if (this.debugDisplayPlayerForScoreThous == 4000) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsFor;
        }

        if (this.debugDisplayPlayerForScoreThous == 5000) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsFiv;
        }

        if (this.debugDisplayPlayerForScoreThous == 6000) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsSix;
        }

        if (this.debugDisplayPlayerForScoreThous == 7000) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsSev;
        }

        if (this.debugDisplayPlayerForScoreThous == 8000) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsEig;
        }

        if (this.debugDisplayPlayerForScoreThous == 9000) {
            this.debugDisplayPlayerForScoreThousandsSelector.sprite = this.debugDisplayPlayerForScoreThousandsNin;
        }
    }

}
