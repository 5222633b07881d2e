/*
 * Shows the ones digit of the shared static ScoreCount.PlayerOneScore by swapping the sprite on
 * this GameObject's SpriteRenderer. Start caches the renderer and fills it with the zero sprite if
 * it is empty. Every frame, Update splits the score into place values. It then calls
 * ChangeEntityScoreOnesSprite, which maps the ones value (0 to 9) to one of ten inspector-assigned
 * digit sprites. The renderer field is set in Start and read in Update, so Start must run first,
 * which Unity guarantees.
 */
using UnityEngine;

public class debugDisplayPlayerOneScoreOnes : MonoBehaviour {

    /// <summary>
    /// Digit sprites for 0 to 9, assigned in the inspector. If a slot is left unassigned, the
    /// renderer shows no sprite when that digit comes up.
    /// </summary>
    public Sprite debugDisplayPlayerOneScoreOnesZer;
    public Sprite debugDisplayPlayerOneScoreOnesOne;
    public Sprite debugDisplayPlayerOneScoreOnesTwo;
    public Sprite debugDisplayPlayerOneScoreOnesThr;
    public Sprite debugDisplayPlayerOneScoreOnesFor;
    public Sprite debugDisplayPlayerOneScoreOnesFiv;
    public Sprite debugDisplayPlayerOneScoreOnesSix;
    public Sprite debugDisplayPlayerOneScoreOnesSev;
    public Sprite debugDisplayPlayerOneScoreOnesEig;
    public Sprite debugDisplayPlayerOneScoreOnesNin;

    /// <summary>
    /// Cached in Start so Update does not look up the component every frame.
    /// </summary>
    SpriteRenderer debugDisplayPlayerOneScoreOnesSelector;

    /// <summary>
    /// Holds the bare digit 0 to 9, because score % 10 is already a single digit. The other place
    /// fields hold place values such as 40 or 300, not digits.
    /// </summary>
    int debugDisplayPlayerOneScoreOnesValue;
    int debugDisplayPlayerOneScoreTens;
    int debugDisplayPlayerOneScoreHunds;
    int debugDisplayPlayerOneScoreThous;
    int debugDisplayPlayerOneScoreTenThous;
    int debugDisplayPlayerOneScoreHundredThous;
    int debugDisplayPlayerOneScoreMillions;
    int debugDisplayPlayerOneScoreTenMillions;

    // Use this for initialization
    void Start () {

        // Each place is the score modulo the next power of ten, minus every lower place. For a
        // score of 12345: ones 5, tens 45 - 5 = 40, hundreds 345 - 45 = 300, thousands 2000,
        // ten-thousands 10000, and 0 for the higher places.
        debugDisplayPlayerOneScoreOnesValue = ScoreCount.PlayerOneScore % 10;
        debugDisplayPlayerOneScoreTens = ScoreCount.PlayerOneScore % 100 - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreHunds = ScoreCount.PlayerOneScore % 1000 - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreThous = ScoreCount.PlayerOneScore % 10000 - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreTenThous = ScoreCount.PlayerOneScore % 100000 - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreHundredThous = ScoreCount.PlayerOneScore % 1000000 - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreMillions = ScoreCount.PlayerOneScore % 10000000 - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreTenMillions = ScoreCount.PlayerOneScore % 100000000 - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;

        // Requires a SpriteRenderer on the same GameObject. Without one, the field stays null and
        // the sprite access below throws.
        debugDisplayPlayerOneScoreOnesSelector = GetComponent<SpriteRenderer>();
        // Only fills an empty renderer, so a sprite set in the editor stays visible until the
        // first Update replaces it.
        if (debugDisplayPlayerOneScoreOnesSelector.sprite == null)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesZer;
        }
	
	// Update is called once per frame
	void Update () {

        // The place values are recomputed every frame, so the display follows score changes made
        // elsewhere without any event or callback.
        debugDisplayPlayerOneScoreOnesValue = ScoreCount.PlayerOneScore % 10;
        debugDisplayPlayerOneScoreTens = ScoreCount.PlayerOneScore % 100 - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreHunds = ScoreCount.PlayerOneScore % 1000 - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreThous = ScoreCount.PlayerOneScore % 10000 - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreTenThous = ScoreCount.PlayerOneScore % 100000 - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreHundredThous = ScoreCount.PlayerOneScore % 1000000 - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreMillions = ScoreCount.PlayerOneScore % 10000000 - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;
        debugDisplayPlayerOneScoreTenMillions = ScoreCount.PlayerOneScore % 100000000 - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnesValue;

        // Must come after the recomputation above, because the method reads the freshly stored
        // ones value.
        ChangeEntityScoreOnesSprite();
    }

    /// <summary>
    /// Compares the stored ones value against 0 through 9 in separate if statements, and at most
    /// one of them matches. If none matches, for example when a negative score makes % return a
    /// negative remainder such as -7, the renderer keeps whatever sprite it showed last.
    /// </summary>
    private void ChangeEntityScoreOnesSprite()
    {
        if (debugDisplayPlayerOneScoreOnesValue == 0)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesZer;

        if (debugDisplayPlayerOneScoreOnesValue == 1)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesOne;

        if (debugDisplayPlayerOneScoreOnesValue == 2)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesTwo;

        if (debugDisplayPlayerOneScoreOnesValue == 3)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesThr;

        if (debugDisplayPlayerOneScoreOnesValue == 4)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesFor;

        if (debugDisplayPlayerOneScoreOnesValue == 5)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesFiv;

        if (debugDisplayPlayerOneScoreOnesValue == 6)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesSix;

        if (debugDisplayPlayerOneScoreOnesValue == 7)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesSev;

        if (debugDisplayPlayerOneScoreOnesValue == 8)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesEig;

        if (debugDisplayPlayerOneScoreOnesValue == 9)
            debugDisplayPlayerOneScoreOnesSelector.sprite = debugDisplayPlayerOneScoreOnesNin;
    }
}
