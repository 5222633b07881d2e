/*
 * Shows the ten-thousands digit of the shared static ScoreCount.PlayerOneScore as a sprite on this
 * GameObject's SpriteRenderer. Start caches the renderer and gives it the zero sprite when it has
 * none. Update recomputes the score's place values every frame, then calls
 * ChangeEntityScoreTenThousandsSprite. That method picks the matching sprite by comparing the
 * ten-thousands place value against multiples of 10,000.
 */
using UnityEngine;

public class debugDisplayPlayerOneScoreTenThousands : MonoBehaviour {

    /// <summary>
    /// Digit sprites for 0 to 9, assigned in the inspector and selected by the ten-thousands place
    /// value.
    /// </summary>
    public Sprite debugDisplayPlayerOneScoreTenThousandsZer;
    public Sprite debugDisplayPlayerOneScoreTenThousandsOne;
    public Sprite debugDisplayPlayerOneScoreTenThousandsTwo;
    public Sprite debugDisplayPlayerOneScoreTenThousandsThr;
    public Sprite debugDisplayPlayerOneScoreTenThousandsFor;
    public Sprite debugDisplayPlayerOneScoreTenThousandsFiv;
    public Sprite debugDisplayPlayerOneScoreTenThousandsSix;
    public Sprite debugDisplayPlayerOneScoreTenThousandsSev;
    public Sprite debugDisplayPlayerOneScoreTenThousandsEig;
    public Sprite debugDisplayPlayerOneScoreTenThousandsNin;

    /// <summary>
    /// Filled in Start and read on every Update, so Start must run first, as Unity arranges.
    /// </summary>
    SpriteRenderer debugDisplayPlayerOneScoreTenThousandsSelector;

    int debugDisplayPlayerOneScoreOnes;
    int debugDisplayPlayerOneScoreTens;
    int debugDisplayPlayerOneScoreHunds;
    int debugDisplayPlayerOneScoreThous;
    /// <summary>
    /// Stores the ten-thousands place value (digit times 10,000, for example 30000 for a 3) rather
    /// than the bare digit. The sprite method compares against that scaled form.
    /// </summary>
    int debugDisplayPlayerOneScoreTenThousValue;
    int debugDisplayPlayerOneScoreHundredThous;
    int debugDisplayPlayerOneScoreMillions;
    int debugDisplayPlayerOneScoreTenMillions;

    // Use this for initialization
    void Start () {

        debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
        debugDisplayPlayerOneScoreTens = ScoreCount.PlayerOneScore % 100 - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreHunds = ScoreCount.PlayerOneScore % 1000 - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreThous = ScoreCount.PlayerOneScore % 10000 - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        // The score modulo 100000, minus the four lower places. For 123456: 123456 % 100000 =
        // 23456, and 23456 - 3000 - 400 - 50 - 6 = 20000. The hundred-thousands digit does not
        // affect this place.
        debugDisplayPlayerOneScoreTenThousValue = ScoreCount.PlayerOneScore % 100000 - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreHundredThous = ScoreCount.PlayerOneScore % 1000000 - debugDisplayPlayerOneScoreTenThousValue - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreMillions = ScoreCount.PlayerOneScore % 10000000 - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThousValue - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreTenMillions = ScoreCount.PlayerOneScore % 100000000 - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThousValue - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;

        // Requires a SpriteRenderer on the same GameObject; without one, the following sprite
        // access throws.
        debugDisplayPlayerOneScoreTenThousandsSelector = GetComponent<SpriteRenderer>();
        // Leaves a sprite already set in the editor in place until the first Update changes it.
        if (debugDisplayPlayerOneScoreTenThousandsSelector.sprite == null)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsZer;
        }
	
	// Update is called once per frame
	void Update () {

        debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
        debugDisplayPlayerOneScoreTens = ScoreCount.PlayerOneScore % 100 - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreHunds = ScoreCount.PlayerOneScore % 1000 - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreThous = ScoreCount.PlayerOneScore % 10000 - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        // Recomputed each frame so the display follows score changes made elsewhere. Scores below
        // 10,000 give 0 and show the zero sprite.
        debugDisplayPlayerOneScoreTenThousValue = ScoreCount.PlayerOneScore % 100000 - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreHundredThous = ScoreCount.PlayerOneScore % 1000000 - debugDisplayPlayerOneScoreTenThousValue - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreMillions = ScoreCount.PlayerOneScore % 10000000 - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThousValue - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
        debugDisplayPlayerOneScoreTenMillions = ScoreCount.PlayerOneScore % 100000000 - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThousValue - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;

        // Must follow the recomputation, since it reads the ten-thousands value stored above.
        ChangeEntityScoreTenThousandsSprite();
    }

    /// <summary>
    /// Tests the stored value against 0, 10000, up to 90000 in separate if statements; a
    /// non-negative score always lands on exactly one of them. For 98765 the value is 90000, so the
    /// nine sprite is chosen. A negative score produces a negative value that matches no branch, so
    /// the previous sprite stays.
    /// </summary>
    private void ChangeEntityScoreTenThousandsSprite()
    {
        if (debugDisplayPlayerOneScoreTenThousValue == 0)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsZer;

        if (debugDisplayPlayerOneScoreTenThousValue == 10000)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsOne;

        if (debugDisplayPlayerOneScoreTenThousValue == 20000)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsTwo;

        if (debugDisplayPlayerOneScoreTenThousValue == 30000)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsThr;

        if (debugDisplayPlayerOneScoreTenThousValue == 40000)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsFor;

        if (debugDisplayPlayerOneScoreTenThousValue == 50000)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsFiv;

        if (debugDisplayPlayerOneScoreTenThousValue == 60000)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsSix;

        if (debugDisplayPlayerOneScoreTenThousValue == 70000)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsSev;

        if (debugDisplayPlayerOneScoreTenThousValue == 80000)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsEig;

        if (debugDisplayPlayerOneScoreTenThousValue == 90000)
            debugDisplayPlayerOneScoreTenThousandsSelector.sprite = debugDisplayPlayerOneScoreTenThousandsNin;
    }
}
