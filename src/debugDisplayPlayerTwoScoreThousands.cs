/*
 * Shows the thousands digit of player two's score as a sprite. Each frame, Update splits
 * ScoreCount.PlayerTwoScore into place values. ChangeEntityScoreThousandsSprite then maps the
 * thousands place onto one of ten sprites set in the Inspector. Start must run first, because it
 * fetches the SpriteRenderer that the sprite method writes to, and it shows the zero sprite if the
 * renderer starts empty.
 */
using UnityEngine;

public class debugDisplayPlayerTwoScoreThousands : MonoBehaviour {

	
	/// <summary>
	/// Renderer on this same GameObject, fetched in Start. Every sprite change goes through it, so
	/// the object needs a SpriteRenderer.
	/// </summary>
	private SpriteRenderer debugDisplayPlayerTwoScoreThousandsSelector;

	/// <summary>
	/// Ten digit sprites, zero through nine, set in the Inspector. The thousands value picks one of
	/// them.
	/// </summary>
	public Sprite debugDisplayPlayerTwoScoreThousandsZer;
	public Sprite debugDisplayPlayerTwoScoreThousandsOne;
	public Sprite debugDisplayPlayerTwoScoreThousandsTwo;
	public Sprite debugDisplayPlayerTwoScoreThousandsThr;
	public Sprite debugDisplayPlayerTwoScoreThousandsFor;
	public Sprite debugDisplayPlayerTwoScoreThousandsFiv;
	public Sprite debugDisplayPlayerTwoScoreThousandsSix;
	public Sprite debugDisplayPlayerTwoScoreThousandsSev;
	public Sprite debugDisplayPlayerTwoScoreThousandsEig;
	public Sprite debugDisplayPlayerTwoScoreThousandsNin;

	/// <summary>
	/// Place values of the score, each held as digit times place rather than as a bare digit, so a
	/// thousands digit of 2 is stored as 2000.
	/// </summary>
	int debugDisplayPlayerTwoScoreOnes;
	int debugDisplayPlayerTwoScoreTens;
	int debugDisplayPlayerTwoScoreHunds;
	int debugDisplayPlayerTwoScoreThous;
	int debugDisplayPlayerTwoScoreTenThous;
	int debugDisplayPlayerTwoScoreHundredThous;
	int debugDisplayPlayerTwoScoreMillions;
	int debugDisplayPlayerTwoScoreTenMillions;

	// Use this for initialization

	void Start () {

		
		// Each place is the score modulo the next power of ten, minus all lower places already
		// found. For a score of 12345: ones is 5, tens is 45-5=40, hundreds is 345-40-5=300, and
		// thousands is 2345-300-40-5=2000. Digits above ten millions are cut off by the last
		// modulo.
		debugDisplayPlayerTwoScoreOnes = ScoreCount.PlayerTwoScore % 10;
		debugDisplayPlayerTwoScoreTens = ScoreCount.PlayerTwoScore % 100 - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreHunds = ScoreCount.PlayerTwoScore % 1000 - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreThous = ScoreCount.PlayerTwoScore % 10000 - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreTenThous = ScoreCount.PlayerTwoScore % 100000 - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreHundredThous = ScoreCount.PlayerTwoScore % 1000000 - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreMillions = ScoreCount.PlayerTwoScore % 10000000 - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreTenMillions = ScoreCount.PlayerTwoScore % 100000000 - debugDisplayPlayerTwoScoreMillions - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;

		// Start fills the renderer field before the first Update, which relies on it.
		debugDisplayPlayerTwoScoreThousandsSelector = GetComponent<SpriteRenderer>();

		// Only an empty renderer gets the zero sprite. A sprite already set on the object is kept
		// until Update replaces it.
		if (debugDisplayPlayerTwoScoreThousandsSelector.sprite == null)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsZer;

	}

	//-------------------------------------------------------------------------------------------------------

	void Update () {

		// Same split as in Start, redone every frame so the display follows score changes as they
		// happen.
		debugDisplayPlayerTwoScoreOnes = ScoreCount.PlayerTwoScore % 10;
		debugDisplayPlayerTwoScoreTens = ScoreCount.PlayerTwoScore % 100 - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreHunds = ScoreCount.PlayerTwoScore % 1000 - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreThous = ScoreCount.PlayerTwoScore % 10000 - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreTenThous = ScoreCount.PlayerTwoScore % 100000 - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreHundredThous = ScoreCount.PlayerTwoScore % 1000000 - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreMillions = ScoreCount.PlayerTwoScore % 10000000 - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreTenMillions = ScoreCount.PlayerTwoScore % 100000000 - debugDisplayPlayerTwoScoreMillions - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;

		// Applies the freshly computed thousands value, so this call has to come after the split
		// above.
		ChangeEntityScoreThousandsSprite();

	}

	//-------------------------------------------------------------------------------------------------------

	void ChangeEntityScoreThousandsSprite() {

		// For a non-negative score the thousands value is a multiple of 1000 from 0 to 9000, so
		// exactly one branch matches. A negative score gives a negative remainder in C#, no branch
		// matches, and the sprite stays as it was.
		if (debugDisplayPlayerTwoScoreThous == 0)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsZer;
				
		if (debugDisplayPlayerTwoScoreThous == 1000)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsOne;

		if (debugDisplayPlayerTwoScoreThous == 2000)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsTwo;
				
		if (debugDisplayPlayerTwoScoreThous == 3000)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsThr;

		if (debugDisplayPlayerTwoScoreThous == 4000)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsFor;
				
		if (debugDisplayPlayerTwoScoreThous == 5000)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsFiv;

		if (debugDisplayPlayerTwoScoreThous == 6000)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsSix;

		if (debugDisplayPlayerTwoScoreThous == 7000)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsSev;

		if (debugDisplayPlayerTwoScoreThous == 8000)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsEig;

		if (debugDisplayPlayerTwoScoreThous == 9000)
			debugDisplayPlayerTwoScoreThousandsSelector.sprite = debugDisplayPlayerTwoScoreThousandsNin;

	}

	//-------------------------------------------------------------------------------------------------------


}
