/*
 * Shows the ten-thousands digit of ScoreCount.PlayerThrScore as a sprite on the SpriteRenderer of
 * the same GameObject. Start and Update both split the score into place values by subtracting the
 * lower places from ever larger remainders. Update then passes the ten-thousands value to
 * ChangeEntityScoreTenThousandsSprite, which maps it to one of ten digit sprites assigned in the
 * inspector. The score is read from the static ScoreCount field every frame, so the display
 * follows changes made elsewhere without any callback.
 */
using UnityEngine;

public class debugDisplayPlayerThrScoreTenThousands : MonoBehaviour {

	/// <summary>
	/// Digit sprites for 0 through 9, assigned in the inspector;
	/// ChangeEntityScoreTenThousandsSprite picks one by matching the place value, and Start also
	/// uses the zero sprite when the renderer begins empty.
	/// </summary>
	public Sprite debugDisplayPlayerThrScoreTenThousandsZer;
	public Sprite debugDisplayPlayerThrScoreTenThousandsOne;
	public Sprite debugDisplayPlayerThrScoreTenThousandsTwo;
	public Sprite debugDisplayPlayerThrScoreTenThousandsThr;
	public Sprite debugDisplayPlayerThrScoreTenThousandsFor;
    public Sprite debugDisplayPlayerThrScoreTenThousandsFiv;
    public Sprite debugDisplayPlayerThrScoreTenThousandsSix;
    public Sprite debugDisplayPlayerThrScoreTenThousandsSev;
    public Sprite debugDisplayPlayerThrScoreTenThousandsEig;
    public Sprite debugDisplayPlayerThrScoreTenThousandsNin;

    /// <summary>
    /// Renderer whose sprite is swapped; it is fetched in Start, and Unity runs Start before the
    /// first Update, so the sprite switch always has it.
    /// </summary>
    private SpriteRenderer debugDisplayPlayerThrScoreTenThousandsSelector;

    /// <summary>
    /// Each place field holds the digit multiplied by its place, not the bare digit: for score
    /// 123456 the values are 6, 50, 400, 3000, 20000 and 100000, and the two highest are 0.
    /// </summary>
    private int debugDisplayPlayerThrScoreOnes;
    private int debugDisplayPlayerThrScoreTens;
    private int debugDisplayPlayerThrScoreHunds;
    private int debugDisplayPlayerThrScoreThous;
    private int debugDisplayPlayerThrScoreTenThousValue;
    private int debugDisplayPlayerThrScoreHundredThous;
    private int debugDisplayPlayerThrScoreMillions;
    private int debugDisplayPlayerThrScoreTenMillions;

    // Use this for initialization
    void Start () {

        // Each remainder keeps every place below that power of ten, and subtracting the lower
        // places already found leaves only the new one, so these lines must run in this order.
        // Example for 123456: 123456 % 100000 = 23456, minus 3000, 400, 50 and 6 gives 20000.
        debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10;
        debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        // This is the place value the sprite switch reads. A negative score gives negative
        // remainders under C#'s % operator, so none of the comparisons below match and the sprite
        // stays as it was.
        debugDisplayPlayerThrScoreTenThousValue = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThousValue - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThousValue - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThousValue - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        

        // Requires a SpriteRenderer on this GameObject; the check below and every Update
        // dereference it.
        debugDisplayPlayerThrScoreTenThousandsSelector = GetComponent<SpriteRenderer>();

		// Only an empty renderer gets the zero sprite here; a sprite set in the scene stays until
		// the first Update replaces it from the score.
		if (debugDisplayPlayerThrScoreTenThousandsSelector.sprite == null)
		{
			debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsZer;
		}
	}
	
	// Update is called once per frame
	void Update () {

        // Same split as in Start, repeated every frame so the place values match the current score
        // before the sprite switch reads them.
        debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10;
        debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenThousValue = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThousValue - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThousValue - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThousValue - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;

        // Must come after the recomputation; called earlier, it would show the previous frame's
        // digit.
        ChangeEntityScoreTenThousandsSprite();
	}

	/// <summary>
	/// Compares the stored place value against each multiple of 10000 from 0 to 90000. For a
	/// nonnegative score the value is always one of these, so exactly one branch assigns; the
	/// checks are separate ifs, but their values never overlap. Example: score 57890 gives 57890 -
	/// 7890 = 50000, which selects the five sprite.
	/// </summary>
	void ChangeEntityScoreTenThousandsSprite()
	{
        // 0000 is the integer 0. It matches when the score is below 10000 or when its
        // ten-thousands digit is zero, as for 105000, where 105000 % 100000 = 5000 and subtracting
        // the 5000 of lower places leaves 0.
        if (debugDisplayPlayerThrScoreTenThousValue == 0000)
        {
            debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsZer;
        }
        if (debugDisplayPlayerThrScoreTenThousValue == 10000)
        {
            debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsOne;
        }
        if (debugDisplayPlayerThrScoreTenThousValue == 20000)
        {
            debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsTwo;
        }
        if (debugDisplayPlayerThrScoreTenThousValue == 30000)
        {
            debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsThr;
        }
        if (debugDisplayPlayerThrScoreTenThousValue == 40000)
        {
            debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsFor;
        }
        if (debugDisplayPlayerThrScoreTenThousValue == 50000)
        {
            debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsFiv;
        }
        if (debugDisplayPlayerThrScoreTenThousValue == 60000)
        {
            debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsSix;
        }
        if (debugDisplayPlayerThrScoreTenThousValue == 70000)
        {
            debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsSev;
        }
        if (debugDisplayPlayerThrScoreTenThousValue == 80000)
        {
            debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsEig;
        }
        if (debugDisplayPlayerThrScoreTenThousValue == 90000)
        {
            debugDisplayPlayerThrScoreTenThousandsSelector.sprite = debugDisplayPlayerThrScoreTenThousandsNin;
        }
    }
}
