/*
 * Shows the millions digit of ScoreCount.PlayerThrScore as a sprite on the SpriteRenderer of the
 * same GameObject. Start caches the renderer and puts the zero sprite on it only when it has none.
 * Every frame, Update re-reads the static score and splits it into place values.
 * ChangeEntityScoreMillionsSprite then maps the millions place value to one of ten sprites
 * assigned in the Inspector. Because the score is polled each frame, the shown digit follows a
 * score change within one frame, with no call order needed between this and the code that sets the
 * score.
 */
using UnityEngine;
using UnityEngine.UI;

public class debugDisplayPlayerThrScoreMillions : MonoBehaviour
{
	//setup placeholders for sprites
	public Sprite debugDisplayPlayerThrScoreMillionsZer;
	public Sprite debugDisplayPlayerThrScoreMillionsOne;
	public Sprite debugDisplayPlayerThrScoreMillionsTwo;
	public Sprite debugDisplayPlayerThrScoreMillionsThr;
	public Sprite debugDisplayPlayerThrScoreMillionsFor;
	public Sprite debugDisplayPlayerThrScoreMillionsFiv;
	public Sprite debugDisplayPlayerThrScoreMillionsSix;
	public Sprite debugDisplayPlayerThrScoreMillionsSev;
	public Sprite debugDisplayPlayerThrScoreMillionsEig;
	public Sprite debugDisplayPlayerThrScoreMillionsNin;

	/// <summary>
	/// Renderer whose sprite is swapped; it is fetched once in Start and every later frame writes
	/// to it.
	/// </summary>
	private SpriteRenderer debugDisplayPlayerThrScoreMillionsSelector;

	/// <summary>
	/// These are place values, not single digits: each holds its digit times its power of ten, so
	/// for a score of 47 Ones is 7 and Tens is 40.
	/// </summary>
	private int debugDisplayPlayerThrScoreOnes;
	private int debugDisplayPlayerThrScoreTens;
	private int debugDisplayPlayerThrScoreHunds;
	private int debugDisplayPlayerThrScoreThous;
	private int debugDisplayPlayerThrScoreTenThous;
	private int debugDisplayPlayerThrScoreHundredThous;
	private int debugDisplayPlayerThrScoreMillionsValue;
	private int debugDisplayPlayerThrScoreTenMillions;

	// Use this for initialization
	void Start ()
	{
		debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10;
		debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreMillionsValue = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillionsValue - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;

		// Needs a SpriteRenderer on the same GameObject; without one this is null and the sprite
		// access below throws.
		debugDisplayPlayerThrScoreMillionsSelector = GetComponent<SpriteRenderer>();

		// Only an empty renderer gets the zero sprite here, so a sprite set in the scene stays
		// visible until the first Update replaces it.
		if(debugDisplayPlayerThrScoreMillionsSelector.sprite == null)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsZer;
		}
	}

	// Update is called once per frame
	void Update ()
	{
		// Each step takes the score modulo the next power of ten and subtracts every lower place
		// already found, which leaves only that place. For 12,345,678: Ones 8, Tens 78 - 8 = 70,
		// Hunds 678 - 70 - 8 = 600, and so on. The order matters because each line reads fields
		// set by the lines above it in this same frame.
		debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10;
		debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		// For 12,345,678 this gives 2,345,678 - 345,678 = 2,000,000. For a non-negative score it
		// stays between 0 and 9,000,000 in steps of one million, since the modulo cuts off all
		// higher digits.
		debugDisplayPlayerThrScoreMillionsValue = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillionsValue - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;

		// Called after the recomputation so the sprite reflects this frame's score rather than the
		// last one.
		ChangeEntityScoreMillionsSprite();
	}

	/// <summary>
	/// Compares the millions place value with each exact multiple of one million and assigns the
	/// matching sprite, so 2,000,000 selects the Two sprite. The checks are separate ifs with
	/// distinct values, so at most one fires per call. With a negative score the C# remainder is
	/// negative, no branch matches, and the previous sprite stays on screen.
	/// </summary>
	void ChangeEntityScoreMillionsSprite ()
	{
		if (debugDisplayPlayerThrScoreMillionsValue == 0)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsZer;
		}

		if (debugDisplayPlayerThrScoreMillionsValue == 1000000)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsOne;
		}

		if (debugDisplayPlayerThrScoreMillionsValue == 2000000)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsTwo;
		}

		if (debugDisplayPlayerThrScoreMillionsValue == 3000000)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsThr;
		}

		if (debugDisplayPlayerThrScoreMillionsValue == 4000000)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsFor;
		}

		if (debugDisplayPlayerThrScoreMillionsValue == 5000000)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsFiv;
		}

		if (debugDisplayPlayerThrScoreMillionsValue == 6000000)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsSix;
		}

		if (debugDisplayPlayerThrScoreMillionsValue == 7000000)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsSev;
		}

		if (debugDisplayPlayerThrScoreMillionsValue == 8000000)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsEig;
		}

		if (debugDisplayPlayerThrScoreMillionsValue == 9000000)
		{
			debugDisplayPlayerThrScoreMillionsSelector.sprite = debugDisplayPlayerThrScoreMillionsNin;
		}
	}
}
