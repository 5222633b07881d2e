/*
 * Shows the ten-millions digit of the shared static ScoreCount.PlayerOneScore by changing the
 * sprite on this GameObject's SpriteRenderer. Start caches the renderer and puts the zero sprite
 * in it if it is empty. Update splits the score into place values every frame and calls
 * ChangeEntityScoreTenMillionsSprite. That method picks a sprite by comparing the ten-millions
 * place value against whole multiples of 10,000,000. Because the split starts from score %
 * 100000000, digits above the ten-millions place never reach the display.
 */
using UnityEngine;

public class debugDisplayPlayerOneScoreTenMillions : MonoBehaviour {

    /// <summary>
    /// Digit sprites for 0 to 9, assigned in the inspector and chosen by the ten-millions place
    /// value.
    /// </summary>
    public Sprite debugDisplayPlayerOneScoreTenMillionsZer;
    public Sprite debugDisplayPlayerOneScoreTenMillionsOne;
    public Sprite debugDisplayPlayerOneScoreTenMillionsTwo;
    public Sprite debugDisplayPlayerOneScoreTenMillionsThr;
    public Sprite debugDisplayPlayerOneScoreTenMillionsFor;
    public Sprite debugDisplayPlayerOneScoreTenMillionsFiv;
    public Sprite debugDisplayPlayerOneScoreTenMillionsSix;
    public Sprite debugDisplayPlayerOneScoreTenMillionsSev;
    public Sprite debugDisplayPlayerOneScoreTenMillionsEig;
    public Sprite debugDisplayPlayerOneScoreTenMillionsNin;

    /// <summary>
    /// Set once in Start and used by every Update, so Start has to run first, which Unity ensures.
    /// </summary>
    SpriteRenderer debugDisplayPlayerOneScoreTenMillionsSelector;

    int debugDisplayPlayerOneScoreOnes;
    int debugDisplayPlayerOneScoreTens;
    int debugDisplayPlayerOneScoreHunds;
    int debugDisplayPlayerOneScoreThous;
    int debugDisplayPlayerOneScoreTenThous;
    int debugDisplayPlayerOneScoreHundredThous;
    int debugDisplayPlayerOneScoreMillions;
    /// <summary>
    /// Holds the ten-millions place value, which is the digit times 10,000,000 (for example
    /// 20000000 for a 2), not the bare digit.
    /// </summary>
    int debugDisplayPlayerOneScoreTenMillionsValue;

    // Use this for initialization
    void Start () {

        debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
        debugDisplayPlayerOneScoreTens = ScoreCount.PlayerOneScore % 100 - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreHunds = ScoreCount.PlayerOneScore % 1000 - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreThous = ScoreCount.PlayerOneScore % 10000 - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreTenThous = ScoreCount.PlayerOneScore % 100000 - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreHundredThous = ScoreCount.PlayerOneScore % 1000000 - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreMillions = ScoreCount.PlayerOneScore % 10000000 - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        // Trace for a score of 123456789: % 100000000 gives 23456789. Subtracting the lower places
        // 3000000, 400000, 50000, 6000, 700, 80 and 9 leaves 20000000. The leading 1 was already
        // cut off by the modulo.
        debugDisplayPlayerOneScoreTenMillionsValue = ScoreCount.PlayerOneScore % 100000000 - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;

        // Requires a SpriteRenderer on the same GameObject; if there is none, the null check below
        // throws.
        debugDisplayPlayerOneScoreTenMillionsSelector = GetComponent<SpriteRenderer>();
        // An editor-assigned sprite is kept until the first Update overwrites it.
        if (debugDisplayPlayerOneScoreTenMillionsSelector.sprite == null)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsZer;
        }
	
	// Update is called once per frame
	void Update () {

        debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
        debugDisplayPlayerOneScoreTens = ScoreCount.PlayerOneScore % 100 - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreHunds = ScoreCount.PlayerOneScore % 1000 - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreThous = ScoreCount.PlayerOneScore % 10000 - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreTenThous = ScoreCount.PlayerOneScore % 100000 - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreHundredThous = ScoreCount.PlayerOneScore % 1000000 - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreMillions = ScoreCount.PlayerOneScore % 10000000 - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        // Recomputed each frame, so the sprite tracks score changes made by other scripts. Any
        // score under 10,000,000 gives 0 here, so the zero sprite is shown.
        debugDisplayPlayerOneScoreTenMillionsValue = ScoreCount.PlayerOneScore % 100000000 - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;

        // Runs after the place values are refreshed, because it reads the value stored just above.
        ChangeEntityScoreTenMillionsSprite();
    }

    /// <summary>
    /// Matches the stored place value against 0, 10000000, up to 90000000 in independent if
    /// statements. Only exact multiples can match, which holds for any non-negative score because
    /// the subtraction removes all lower places. A negative score yields a negative value that
    /// matches nothing, so the renderer keeps its previous sprite.
    /// </summary>
    private void ChangeEntityScoreTenMillionsSprite()
    {
        if (debugDisplayPlayerOneScoreTenMillionsValue == 0)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsZer;

        if (debugDisplayPlayerOneScoreTenMillionsValue == 10000000)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsOne;

        if (debugDisplayPlayerOneScoreTenMillionsValue == 20000000)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsTwo;

        if (debugDisplayPlayerOneScoreTenMillionsValue == 30000000)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsThr;

        if (debugDisplayPlayerOneScoreTenMillionsValue == 40000000)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsFor;

        if (debugDisplayPlayerOneScoreTenMillionsValue == 50000000)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsFiv;

        if (debugDisplayPlayerOneScoreTenMillionsValue == 60000000)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsSix;

        if (debugDisplayPlayerOneScoreTenMillionsValue == 70000000)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsSev;

        if (debugDisplayPlayerOneScoreTenMillionsValue == 80000000)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsEig;

        if (debugDisplayPlayerOneScoreTenMillionsValue == 90000000)
            debugDisplayPlayerOneScoreTenMillionsSelector.sprite = debugDisplayPlayerOneScoreTenMillionsNin;
    }
}
