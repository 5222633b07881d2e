/*
 * Shows the tens digit of ScoreCount.PlayerThrScore as a sprite on the SpriteRenderer of the same
 * GameObject. Start and Update split the score into place values, each taken as a remainder minus
 * the places below it. Update then calls ChangeEntityScoreTensSprite, which matches the tens value
 * against the ten multiples of ten and assigns the matching inspector sprite. Because the static
 * score is read again every frame, the digit tracks the score with no notification from
 * ScoreCount.
 */
using UnityEngine;

public class debugDisplayPlayerThrScoreTens : MonoBehaviour {

	/// <summary>
	/// Sprites for the digits 0 through 9, set in the inspector; the zero sprite also fills an
	/// empty renderer in Start.
	/// </summary>
	public Sprite debugDisplayPlayerThrScoreTensZer;
	public Sprite debugDisplayPlayerThrScoreTensOne;
	public Sprite debugDisplayPlayerThrScoreTensTwo;
	public Sprite debugDisplayPlayerThrScoreTensThr;
	public Sprite debugDisplayPlayerThrScoreTensFor;
    public Sprite debugDisplayPlayerThrScoreTensFiv;
    public Sprite debugDisplayPlayerThrScoreTensSix;
    public Sprite debugDisplayPlayerThrScoreTensSev;
    public Sprite debugDisplayPlayerThrScoreTensEig;
    public Sprite debugDisplayPlayerThrScoreTensNin;

    /// <summary>
    /// Set in Start and written by ChangeEntityScoreTensSprite on every frame after that.
    /// </summary>
    private SpriteRenderer debugDisplayPlayerThrScoreTensSelector;

    /// <summary>
    /// Place values are stored already scaled, so the tens field holds ten times the digit: for
    /// score 4567 it is 60, not 6, and the ones field is 7.
    /// </summary>
    private int debugDisplayPlayerThrScoreOnes;
    private int debugDisplayPlayerThrScoreTensValue;
    private int debugDisplayPlayerThrScoreHunds;
    private int debugDisplayPlayerThrScoreThous;
    private int debugDisplayPlayerThrScoreTenThous;
    private int debugDisplayPlayerThrScoreHundredThous;
    private int debugDisplayPlayerThrScoreMillions;
    private int debugDisplayPlayerThrScoreTenMillions;

    // Use this for initialization
    void Start ()
	{
        // Order matters: each line subtracts the places computed before it. Example for 4567: ones
        // 4567 % 10 = 7, tens 67 - 7 = 60, hundreds 567 - 60 - 7 = 500.
        debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10;
        // The value the sprite switch reads, always a multiple of ten from 0 to 90 for a
        // nonnegative score; a negative score gives a negative value here, which matches no
        // branch.
        debugDisplayPlayerThrScoreTensValue = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;

        // Requires a SpriteRenderer on this GameObject, since the null check and the sprite switch
        // both use it.
        debugDisplayPlayerThrScoreTensSelector = GetComponent<SpriteRenderer>();

		// Only an empty renderer gets the zero sprite; a sprite chosen in the scene stays until
		// the first Update replaces it from the score.
		if (debugDisplayPlayerThrScoreTensSelector.sprite == null)
		{
			debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensZer;
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
        // Same split as in Start, done every frame so the tens value reflects the current score
        // when the switch below reads it.
        debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10;
        debugDisplayPlayerThrScoreTensValue = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;
        debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTensValue - debugDisplayPlayerThrScoreOnes;

        // Runs after the split so the sprite shows this frame's digit rather than the last one.
        ChangeEntityScoreTensSprite();
	}

	/// <summary>
	/// Selects a sprite by comparing the tens value with each multiple of ten. The checks are
	/// independent ifs, but only one value can match at a time, so the effect is the same as a
	/// switch. Example: score 4567 gives 60 and the six sprite.
	/// </summary>
	void ChangeEntityScoreTensSprite()
	{
        // 00 is the integer 0; it matches when the tens digit is zero, as for 5, 100 or 1203,
        // where 1203 % 100 = 3 and subtracting the ones digit 3 leaves 0.
        if (debugDisplayPlayerThrScoreTensValue == 00)
        {
            debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensZer;
        }
        if (debugDisplayPlayerThrScoreTensValue == 10)
        {
            debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensOne;
        }
        if (debugDisplayPlayerThrScoreTensValue == 20)
        {
            debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensTwo;
        }
        if (debugDisplayPlayerThrScoreTensValue == 30)
        {
            debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensThr;
        }
        if (debugDisplayPlayerThrScoreTensValue == 40)
        {
            debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensFor;
        }
        if (debugDisplayPlayerThrScoreTensValue == 50)
        {
            debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensFiv;
        }
        if (debugDisplayPlayerThrScoreTensValue == 60)
        {
            debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensSix;
        }
        if (debugDisplayPlayerThrScoreTensValue == 70)
        {
            debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensSev;
        }
        if (debugDisplayPlayerThrScoreTensValue == 80)
        {
            debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensEig;
        }
        if (debugDisplayPlayerThrScoreTensValue == 90)
        {
            // The last case; for a nonnegative score no other value can occur, so the sprite is
            // replaced on every frame.
            debugDisplayPlayerThrScoreTensSelector.sprite = debugDisplayPlayerThrScoreTensNin;
        }
    }
}
