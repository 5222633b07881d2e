/*
 * Shows the last digit of ScoreCount.PlayerThrScore as a sprite on the SpriteRenderer of the same
 * GameObject. Start caches the renderer and gives it the zero sprite when it has none. Each Update
 * re-reads the static score, derives its place values and calls ChangeEntityScoreOnesSprite, which
 * picks one of ten Inspector-assigned sprites from the ones digit. Since the score is polled every
 * frame, the displayed digit tracks any change within one frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class debugDisplayPlayerThrScoreOnes : MonoBehaviour
{
	//setup placeholders for sprites
	public Sprite debugDisplayPlayerThrScoreOnesZer;
	public Sprite debugDisplayPlayerThrScoreOnesOne;
	public Sprite debugDisplayPlayerThrScoreOnesTwo;
	public Sprite debugDisplayPlayerThrScoreOnesThr;
	public Sprite debugDisplayPlayerThrScoreOnesFor;
	public Sprite debugDisplayPlayerThrScoreOnesFiv;
	public Sprite debugDisplayPlayerThrScoreOnesSix;
	public Sprite debugDisplayPlayerThrScoreOnesSev;
	public Sprite debugDisplayPlayerThrScoreOnesEig;
	public Sprite debugDisplayPlayerThrScoreOnesNin;

	/// <summary>
	/// Renderer on this GameObject; it is fetched once in Start and its sprite is overwritten by
	/// every later Update.
	/// </summary>
	private SpriteRenderer debugDisplayPlayerThrScoreOnesSelector;

	/// <summary>
	/// Unlike the higher fields, which hold a digit times its power of ten, this holds the ones
	/// digit itself, 0 to 9 for a non-negative score.
	/// </summary>
	private int debugDisplayPlayerThrScoreOnesValue;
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
		debugDisplayPlayerThrScoreOnesValue = ScoreCount.PlayerThrScore % 10;
		debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;

		// Needs a SpriteRenderer on the same GameObject; otherwise this is null and the sprite
		// access below throws.
		debugDisplayPlayerThrScoreOnesSelector = GetComponent<SpriteRenderer>();

		// Keeps any sprite already set in the scene and fills only an empty renderer with the zero
		// sprite.
		if(debugDisplayPlayerThrScoreOnesSelector.sprite == null)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesZer;
		}
	}

	// Update is called once per frame
	void Update ()
	{
		// The score modulo 10 is its last digit, so 12,345,678 gives 8.
		// ChangeEntityScoreOnesSprite reads this value.
		debugDisplayPlayerThrScoreOnesValue = ScoreCount.PlayerThrScore % 10;
		// Each higher place is the score modulo the next power of ten minus every lower place
		// found above it. Each line therefore depends on the ones before it; for example, 678 - 70
		// - 8 = 600 for the hundreds.
		debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;
		debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnesValue;

		// Runs after the recomputation so the sprite matches this frame's score.
		ChangeEntityScoreOnesSprite();
	}

	/// <summary>
	/// Maps the ones digit straight to a sprite by comparing it with 0 through 9, so 8 selects the
	/// Eig sprite. With a negative score the remainder lies between -9 and 0. A zero remainder
	/// still shows Zer, and any other negative value matches no branch and leaves the sprite as it
	/// was.
	/// </summary>
	void ChangeEntityScoreOnesSprite ()
	{
		if (debugDisplayPlayerThrScoreOnesValue == 0)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesZer;
		}

		if (debugDisplayPlayerThrScoreOnesValue == 1)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesOne;
		}

		if (debugDisplayPlayerThrScoreOnesValue == 2)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesTwo;
		}

		if (debugDisplayPlayerThrScoreOnesValue == 3)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesThr;
		}

		if (debugDisplayPlayerThrScoreOnesValue == 4)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesFor;
		}

		if (debugDisplayPlayerThrScoreOnesValue == 5)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesFiv;
		}

		if (debugDisplayPlayerThrScoreOnesValue == 6)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesSix;
		}

		if (debugDisplayPlayerThrScoreOnesValue == 7)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesSev;
		}

		if (debugDisplayPlayerThrScoreOnesValue == 8)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesEig;
		}

		if (debugDisplayPlayerThrScoreOnesValue == 9)
		{
			debugDisplayPlayerThrScoreOnesSelector.sprite = debugDisplayPlayerThrScoreOnesNin;
		}
	}
}
