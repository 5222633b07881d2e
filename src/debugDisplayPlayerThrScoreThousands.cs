/*
 * Shows the thousands digit of ScoreCount.PlayerThrScore as a sprite on the SpriteRenderer of this
 * GameObject. Start and Update split the static score into place values, each scaled by its place,
 * by taking remainders and subtracting the places already found. Update then has
 * ChangeEntityScoreThousandsSprite compare the thousands value with 0, 1000 and so on up to 9000
 * and assign the matching inspector sprite. The split runs every frame, so the digit follows the
 * score without any event from ScoreCount.
 */
using UnityEngine;

public class debugDisplayPlayerThrScoreThousands : MonoBehaviour {

	/// <summary>
	/// The ten digit sprites, assigned in the inspector; the zero one also fills an empty renderer
	/// at Start.
	/// </summary>
	public Sprite debugDisplayPlayerThrScoreThousandsZer;
	public Sprite debugDisplayPlayerThrScoreThousandsOne;
	public Sprite debugDisplayPlayerThrScoreThousandsTwo;
	public Sprite debugDisplayPlayerThrScoreThousandsThr;
	public Sprite debugDisplayPlayerThrScoreThousandsFor;
    public Sprite debugDisplayPlayerThrScoreThousandsFiv;
    public Sprite debugDisplayPlayerThrScoreThousandsSix;
    public Sprite debugDisplayPlayerThrScoreThousandsSev;
    public Sprite debugDisplayPlayerThrScoreThousandsEig;
    public Sprite debugDisplayPlayerThrScoreThousandsNin;

    /// <summary>
    /// Looked up once in Start and then written each frame by the sprite switch.
    /// </summary>
    private SpriteRenderer debugDisplayPlayerThrScoreThousandsSelector;

    /// <summary>
    /// Every place field keeps the digit times its place value: for score 12345 the fields are 5,
    /// 40, 300, 2000, 10000, and 0 for the higher places.
    /// </summary>
    private int debugDisplayPlayerThrScoreOnes;
    private int debugDisplayPlayerThrScoreTens;
    private int debugDisplayPlayerThrScoreHunds;
    private int debugDisplayPlayerThrScoreThous;
    private int debugDisplayPlayerThrScoreTenThous;
    private int debugDisplayPlayerThrScoreHundredThous;
    private int debugDisplayPlayerThrScoreMillions;
    private int debugDisplayPlayerThrScoreTenMillions;

    // Use this for initialization
    void Start ()
	{
        // Each line depends on the ones computed above it, so their order cannot change. Example
        // for 12345: 12345 % 10000 = 2345, minus 300, 40 and 5 leaves 2000 in the thousands field.
        debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10;
        debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        // The field the sprite switch reads; for a nonnegative score it is always a multiple of
        // 1000 from 0 to 9000. A negative score yields negative remainders under C#'s % operator,
        // so no branch below matches and the sprite stays as it was.
        debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;

        // Requires a SpriteRenderer on this GameObject; the null check below and every later
        // Update dereference it.
        debugDisplayPlayerThrScoreThousandsSelector = GetComponent<SpriteRenderer>();

		// Only an empty renderer gets the zero sprite, so a sprite placed in the scene shows until
		// the first Update.
		if (debugDisplayPlayerThrScoreThousandsSelector.sprite == null)
		{
			debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsZer;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
        // Recomputed each frame in the same order as in Start so the switch reads the current
        // thousands value.
        debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10;
        debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;

        // Must follow the split, or the sprite would lag one frame behind the score.
        ChangeEntityScoreThousandsSprite();
	}

	/// <summary>
	/// Matches the thousands value against each multiple of 1000 and assigns that digit's sprite.
	/// The ifs are independent, but the compared values are distinct, so at most one assigns.
	/// Example: score 12345 gives 2000 and the two sprite, while 8999 gives 8000 and the eight
	/// sprite.
	/// </summary>
	void ChangeEntityScoreThousandsSprite()
	{
        // 0000 is the integer 0; it matches scores below 1000 and any score whose thousands digit
        // is zero, such as 20500, where 20500 % 10000 = 500 and subtracting the 500 of lower
        // places leaves 0.
        if (debugDisplayPlayerThrScoreThous == 0000)
        {
            debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsZer;
        }
        if (debugDisplayPlayerThrScoreThous == 1000)
        {
            debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsOne;
        }
        if (debugDisplayPlayerThrScoreThous == 2000)
        {
            debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsTwo;
        }
        if (debugDisplayPlayerThrScoreThous == 3000)
        {
            debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsThr;
        }
        if (debugDisplayPlayerThrScoreThous == 4000)
        {
            debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsFor;
        }
        if (debugDisplayPlayerThrScoreThous == 5000)
        {
            debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsFiv;
        }
        if (debugDisplayPlayerThrScoreThous == 6000)
        {
            debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsSix;
        }
        if (debugDisplayPlayerThrScoreThous == 7000)
        {
            debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsSev;
        }
        if (debugDisplayPlayerThrScoreThous == 8000)
        {
            debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsEig;
        }
        if (debugDisplayPlayerThrScoreThous == 9000)
        {
            debugDisplayPlayerThrScoreThousandsSelector.sprite = debugDisplayPlayerThrScoreThousandsNin;
        }
    }
}
