/*
 * Shows the ten-millions digit of ScoreCount.PlayerThrScore as a sprite on this GameObject's
 * SpriteRenderer. Start caches the renderer and sets the zero sprite only if none is present. Each
 * Update polls the static score, peels off its place values from the ones upward, and
 * ChangeEntityScoreTenMillionsSprite picks one of ten Inspector sprites from the ten-millions
 * place value. Only the score modulo 100,000,000 is seen, so this highest shown digit wraps:
 * 123,456,789 displays as 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class debugDisplayPlayerThrScoreTenMillions : MonoBehaviour
{
	//setup placeholders for sprites
	public Sprite debugDisplayPlayerThrScoreTenMillionsZer;
	public Sprite debugDisplayPlayerThrScoreTenMillionsOne;
	public Sprite debugDisplayPlayerThrScoreTenMillionsTwo;
	public Sprite debugDisplayPlayerThrScoreTenMillionsThr;
	public Sprite debugDisplayPlayerThrScoreTenMillionsFor;
	public Sprite debugDisplayPlayerThrScoreTenMillionsFiv;
	public Sprite debugDisplayPlayerThrScoreTenMillionsSix;
	public Sprite debugDisplayPlayerThrScoreTenMillionsSev;
	public Sprite debugDisplayPlayerThrScoreTenMillionsEig;
	public Sprite debugDisplayPlayerThrScoreTenMillionsNin;

	/// <summary>
	/// Renderer whose sprite is replaced; it is fetched once in Start and reused by every Update.
	/// </summary>
	private SpriteRenderer debugDisplayPlayerThrScoreTenMillionsSelector;

	private int debugDisplayPlayerThrScoreOnes;
	private int debugDisplayPlayerThrScoreTens;
	private int debugDisplayPlayerThrScoreHunds;
	private int debugDisplayPlayerThrScoreThous;
	private int debugDisplayPlayerThrScoreTenThous;
	private int debugDisplayPlayerThrScoreHundredThous;
	private int debugDisplayPlayerThrScoreMillions;
	/// <summary>
	/// The ten-millions place value, meaning the digit times 10,000,000, which ranges from 0 to
	/// 90,000,000 for a non-negative score.
	/// </summary>
	private int debugDisplayPlayerThrScoreTenMillionsValue;

	// Use this for initialization
	void Start ()
	{
		debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10;
		debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreTenMillionsValue = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;

		// Needs a SpriteRenderer on the same GameObject; without one this is null and the next
		// line throws.
		debugDisplayPlayerThrScoreTenMillionsSelector = GetComponent<SpriteRenderer>();

		// Only an empty renderer receives the zero sprite, so a sprite set in the scene shows
		// until the first Update.
		if(debugDisplayPlayerThrScoreTenMillionsSelector.sprite == null)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsZer;
		}
	}

	// Update is called once per frame
	void Update ()
	{
		// Each line takes the score modulo the next power of ten and subtracts all lower places
		// found above. This order is required because every line reads the fields assigned before
		// it in this frame.
		debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10;
		debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;
		// Last in the chain because it subtracts every place found above it. For 12,345,678 this
		// is 12,345,678 - 2,345,678 = 10,000,000. For 123,456,789 the modulo first leaves
		// 23,456,789, so the result is 20,000,000.
		debugDisplayPlayerThrScoreTenMillionsValue = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes;

		// Called after the recomputation so the sprite follows this frame's score.
		ChangeEntityScoreTenMillionsSprite();
	}

	/// <summary>
	/// Compares the ten-millions place value with each exact multiple of ten million and assigns
	/// the matching sprite, so 10,000,000 selects One. The ifs test distinct values, so at most one
	/// fires. A negative score gives a negative place value, which matches no branch, so the sprite
	/// from the previous frame remains.
	/// </summary>
	void ChangeEntityScoreTenMillionsSprite ()
	{
		if (debugDisplayPlayerThrScoreTenMillionsValue == 0)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsZer;
		}

		if (debugDisplayPlayerThrScoreTenMillionsValue == 10000000)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsOne;
		}

		if (debugDisplayPlayerThrScoreTenMillionsValue == 20000000)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsTwo;
		}

		if (debugDisplayPlayerThrScoreTenMillionsValue == 30000000)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsThr;
		}

		if (debugDisplayPlayerThrScoreTenMillionsValue == 40000000)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsFor;
		}

		if (debugDisplayPlayerThrScoreTenMillionsValue == 50000000)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsFiv;
		}

		if (debugDisplayPlayerThrScoreTenMillionsValue == 60000000)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsSix;
		}

		if (debugDisplayPlayerThrScoreTenMillionsValue == 70000000)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsSev;
		}

		if (debugDisplayPlayerThrScoreTenMillionsValue == 80000000)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsEig;
		}

		if (debugDisplayPlayerThrScoreTenMillionsValue == 90000000)
		{
			debugDisplayPlayerThrScoreTenMillionsSelector.sprite = debugDisplayPlayerThrScoreTenMillionsNin;
		}
	}
}
