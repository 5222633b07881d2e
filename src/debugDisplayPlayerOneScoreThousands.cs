/*
 * Shows the thousands digit of player one's score on this object's SpriteRenderer. Every frame it
 * derives the place values from the static ScoreCount.PlayerOneScore and maps the thousands value
 * to one of ten sprites. Start caches the renderer and falls back to the zero sprite when the
 * renderer starts empty. The other place values are computed along the way but take no part in the
 * choice.
 */
using UnityEngine;

public class debugDisplayPlayerOneScoreThousands : MonoBehaviour {

	/// <summary>
	/// These fields are matched to thousands values 0, 1000, 2000 up to 9000 in the order listed.
	/// For example, 8000 selects debugDisplayPlayerOneScoreThousandsEig.
	/// </summary>
	public Sprite debugDisplayPlayerOneScoreThousandsZer; 
	public Sprite debugDisplayPlayerOneScoreThousandsOne; 
	public Sprite debugDisplayPlayerOneScoreThousandsTwo; 
	public Sprite debugDisplayPlayerOneScoreThousandsThr; 
	public Sprite debugDisplayPlayerOneScoreThousandsFor; 
	public Sprite debugDisplayPlayerOneScoreThousandsFiv; 
	public Sprite debugDisplayPlayerOneScoreThousandsSix; 
	public Sprite debugDisplayPlayerOneScoreThousandsSev; 
	public Sprite debugDisplayPlayerOneScoreThousandsEig; 
	public Sprite debugDisplayPlayerOneScoreThousandsNin; 
	/// <summary>
	/// Set from GetComponent in Start. A GameObject without a SpriteRenderer makes the null check
	/// below throw.
	/// </summary>
	SpriteRenderer debugDisplayPlayerOneScoreThousandsSelector;

	/// <summary>
	/// Each field is a place value rather than a digit. A score of 28350 gives 0, 50, 300, 8000 and
	/// 20000, and 0 for the hundred thousands and above.
	/// </summary>
	int debugDisplayPlayerOneScoreOnes;
	int debugDisplayPlayerOneScoreTens;

	int debugDisplayPlayerOneScoreHunds;
	int debugDisplayPlayerOneScoreThous;
	
	int debugDisplayPlayerOneScoreTenThous;
	int debugDisplayPlayerOneScoreHundredThous;
	int debugDisplayPlayerOneScoreMillions;
	int debugDisplayPlayerOneScoreTenMillions;

	// Use this for initialization
	void Start () {
		debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
		debugDisplayPlayerOneScoreTens = ScoreCount.PlayerOneScore % 100 - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHunds = ScoreCount.PlayerOneScore % 1000 - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		// The thousands value is the remainder by 10000 minus the three lower places. For 28350
		// that is 8350 - 300 - 50 - 0 = 8000. The ten-thousands digit is removed by the modulus,
		// so it never reaches this display.
		debugDisplayPlayerOneScoreThous = ScoreCount.PlayerOneScore % 10000 - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenThous = ScoreCount.PlayerOneScore % 100000 - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHundredThous = ScoreCount.PlayerOneScore % 1000000 - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreMillions = ScoreCount.PlayerOneScore % 10000000 - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenMillions = ScoreCount.PlayerOneScore % 100000000 - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		// Unity runs Start before the first Update, so the selector below always has a renderer to
		// write to.
		debugDisplayPlayerOneScoreThousandsSelector = GetComponent<SpriteRenderer>();
		// Only an empty renderer is changed here. A sprite assigned in the editor stays until
		// Update picks the real digit.
		if (debugDisplayPlayerOneScoreThousandsSelector.sprite == null) 
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsZer;
		}
	}

	// Update is called once per frame
	void Update () {
		// This recomputes from the shared static score every frame, since no event tells this
		// component when the score changes.
		debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
		debugDisplayPlayerOneScoreTens = ScoreCount.PlayerOneScore % 100 - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHunds = ScoreCount.PlayerOneScore % 1000 - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreThous = ScoreCount.PlayerOneScore % 10000 - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenThous = ScoreCount.PlayerOneScore % 100000 - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHundredThous = ScoreCount.PlayerOneScore % 1000000 - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreMillions = ScoreCount.PlayerOneScore % 10000000 - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenMillions = ScoreCount.PlayerOneScore % 100000000 - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		// This call reads debugDisplayPlayerOneScoreThous, so it has to follow the recomputation
		// above.
		ChangeEntityScoreThousandsSprite ();
	}

	void ChangeEntityScoreThousandsSprite()
	{
		// Exactly one branch matches when the score is zero or positive. A negative score makes
		// the remainders negative, for example -2500 gives -2000 here, and the sprite then stays
		// as it was.
		if (debugDisplayPlayerOneScoreThous == 0)
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsZer;
		}
		
		if (debugDisplayPlayerOneScoreThous == 1000)
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsOne;
		}
		
		if (debugDisplayPlayerOneScoreThous == 2000)
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsTwo;
		}
		
		if (debugDisplayPlayerOneScoreThous == 3000)
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsThr;
		}
		
		if (debugDisplayPlayerOneScoreThous == 4000)
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsFor;
		}
		
		if (debugDisplayPlayerOneScoreThous == 5000)
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsFiv;
		}
		
		if (debugDisplayPlayerOneScoreThous == 6000)
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsSix;
		}
		
		if (debugDisplayPlayerOneScoreThous == 7000)
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsSev;
		}
		
		if (debugDisplayPlayerOneScoreThous == 8000)
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsEig;
		}
		
		if (debugDisplayPlayerOneScoreThous == 9000)
		{
			debugDisplayPlayerOneScoreThousandsSelector.sprite = debugDisplayPlayerOneScoreThousandsNin;
		}
	}
}
