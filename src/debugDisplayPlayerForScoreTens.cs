/*
 * Shows the tens digit of the shared score ScoreCount.PlayerForScore on this object's
 * SpriteRenderer. Each frame, Update splits the score into place values.
 * ChangeEntityScoreTensSprite then maps the tens place value to one of ten sprites assigned in the
 * Inspector. Start must run before the first Update, which Unity guarantees, because Start fetches
 * the renderer that every sprite change writes to.
 */
using UnityEngine;

public class debugDisplayPlayerForScoreTens : MonoBehaviour {
    /// <summary>
    /// The ten digit sprites, Zer through Nin, are chosen by the tens place value 0, 10, 20 and so
    /// on up to 90. If one is left unassigned, the renderer shows no sprite when that digit comes
    /// up.
    /// </summary>
    public Sprite debugDisplayPlayerForScoreTensZer;
    public Sprite debugDisplayPlayerForScoreTensOne;
    public Sprite debugDisplayPlayerForScoreTensTwo;
    public Sprite debugDisplayPlayerForScoreTensThr;
    public Sprite debugDisplayPlayerForScoreTensFor;
    public Sprite debugDisplayPlayerForScoreTensFiv;
    public Sprite debugDisplayPlayerForScoreTensSix;
    public Sprite debugDisplayPlayerForScoreTensSev;
    public Sprite debugDisplayPlayerForScoreTensEig;
    public Sprite debugDisplayPlayerForScoreTensNin;

    /// <summary>
    /// Cached in Start and written by ChangeEntityScoreTensSprite on every frame.
    /// </summary>
    SpriteRenderer debugDisplayPlayerForScoreTensSelector;

    /// <summary>
    /// These hold place values, not bare digits: each is the digit times its place. For a score of
    /// 1234 the tens field holds 30, not 3. The sprite choice reads the tens value.
    /// </summary>
    int debugDisplayPlayerForScoreOnes;
    int debugDisplayPlayerForScoreTensValue;
    int debugDisplayPlayerForScoreHunds;
    int debugDisplayPlayerForScoreThous;
    int debugDisplayPlayerForScoreTenThous;
    int debugDisplayPlayerForScoreHundredThous;
    int debugDisplayPlayerForScoreMillions;
    int debugDisplayPlayerForScoreTenMillions;

    void Start () {
        // Each line takes the score modulo the next power of ten and subtracts the lower places
        // already found. Worked through for 1234: ones = 4, tens = 34 - 4 = 30, hundreds = 234 -
        // 30 - 4 = 200, thousands = 1234 - 200 - 30 - 4 = 1000. Digits above the hundred-millions
        // place fall outside every modulus and are not counted.
        this.debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
        // For a non-negative score this is always a multiple of 10 from 0 to 90, the exact set of
        // values the sprite checks test. A negative score gives negative C# remainders: for -25,
        // ones is -5 and tens is -20, so no check matches.
        this.debugDisplayPlayerForScoreTensValue = ScoreCount.PlayerForScore % 100 - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - this.debugDisplayPlayerForScoreHundredThous - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - this.debugDisplayPlayerForScoreMillions - this.debugDisplayPlayerForScoreHundredThous - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        // A SpriteRenderer must be on the same GameObject, since the sprite access just below
        // relies on it.
        this.debugDisplayPlayerForScoreTensSelector = GetComponent<SpriteRenderer>();

        // Only a renderer that starts with no sprite gets the Zer sprite here. A sprite already
        // set in the scene stays until the first Update picks a digit.
        if (this.debugDisplayPlayerForScoreTensSelector.sprite == null) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensZer;
        }
    }

    void Update () {
        // Recomputed every frame with the same arithmetic as Start, so the display follows score
        // changes made elsewhere.
        this.debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
        this.debugDisplayPlayerForScoreTensValue = ScoreCount.PlayerForScore % 100 - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - this.debugDisplayPlayerForScoreHundredThous - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;
        this.debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - this.debugDisplayPlayerForScoreMillions - this.debugDisplayPlayerForScoreHundredThous - this.debugDisplayPlayerForScoreTenThous - this.debugDisplayPlayerForScoreThous - this.debugDisplayPlayerForScoreHunds - this.debugDisplayPlayerForScoreTensValue - this.debugDisplayPlayerForScoreOnes;

        // Called after the place values are refreshed, so the sprite matches this frame's score
        // rather than the previous one.
        ChangeEntityScoreTensSprite ();
    }

    /// <summary>
    /// These are plain ifs rather than else-ifs, but the tested values are distinct, so at most one
    /// branch assigns. A score of 1234 gives 30 and shows the Thr sprite. A value that matches none
    /// of them, such as a negative one, leaves the renderer on its previous sprite.
    /// </summary>
    void ChangeEntityScoreTensSprite () {
        if (this.debugDisplayPlayerForScoreTensValue == 0) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensZer;
        }

        if (this.debugDisplayPlayerForScoreTensValue == 10) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensOne;
        }

        if (this.debugDisplayPlayerForScoreTensValue == 20) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensTwo;
        }

        if (this.debugDisplayPlayerForScoreTensValue == 30) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensThr;
        }

        if (this.debugDisplayPlayerForScoreTensValue == 40) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensFor;
        }

        if (this.debugDisplayPlayerForScoreTensValue == 50) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensFiv;
        }

        if (this.debugDisplayPlayerForScoreTensValue == 60) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensSix;
        }

        if (this.debugDisplayPlayerForScoreTensValue == 70) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensSev;
        }

        if (this.debugDisplayPlayerForScoreTensValue == 80) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensEig;
        }

        if (this.debugDisplayPlayerForScoreTensValue == 90) {
            this.debugDisplayPlayerForScoreTensSelector.sprite = this.debugDisplayPlayerForScoreTensNin;
        }
    }

}
