/*
 * Draws the hundreds digit of ScoreCount.PlayerThrScore as one of ten sprites. Update splits the
 * score into place values, each worth its digit times its place, by taking the score modulo the
 * next power of ten and subtracting the lower places already found. It then compares the hundreds
 * value against 0, 100, ..., 900. Start runs the same split and only puts the zero sprite on a
 * renderer that has none, leaving the first real selection to the first Update.
 */
using UnityEngine;

public class debugDisplayPlayerThrScoreHundreds : MonoBehaviour {
	public Sprite debugDisplayPlayerThrScoreHundredsZer;
	public Sprite debugDisplayPlayerThrScoreHundredsOne;
	public Sprite debugDisplayPlayerThrScoreHundredsTwo;
	public Sprite debugDisplayPlayerThrScoreHundredsThr;
	public Sprite debugDisplayPlayerThrScoreHundredsFor;
	public Sprite debugDisplayPlayerThrScoreHundredsFiv;
	public Sprite debugDisplayPlayerThrScoreHundredsSix;
	public Sprite debugDisplayPlayerThrScoreHundredsSev;
	public Sprite debugDisplayPlayerThrScoreHundredsEig;
	public Sprite debugDisplayPlayerThrScoreHundredsNin;
	
	/// <summary>
	/// Fetched in Start, which Unity calls before the first Update, so the selection method can
	/// write through it every frame.
	/// </summary>
	private SpriteRenderer debugDisplayPlayerThrScoreHundredsSelector;

	private int debugDisplayPlayerThrScoreOnes;
	private int debugDisplayPlayerThrScoreTens;
	/// <summary>
	/// Holds the digit times 100, such as 300 rather than 3, which is what the sprite tests compare
	/// against.
	/// </summary>
	private int debugDisplayPlayerThrScoreHunds;
	private int debugDisplayPlayerThrScoreThous;
	private int debugDisplayPlayerThrScoreTenThous;
	private int debugDisplayPlayerThrScoreHundredThous;
	private int debugDisplayPlayerThrScoreMillions;
	private int debugDisplayPlayerThrScoreTenMillions;
	
	// Use this for initialization
	void Start () {
		debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10; // Set 1s 
		debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes; // Set 10s
		debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 100s
		debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 1,000s
		debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 10,000s
		debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 100,000s
		debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 1,000,000s
		debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 10,000,000s
		debugDisplayPlayerThrScoreHundredsSelector = this.GetComponent<SpriteRenderer> (); // Set up empty sprite renderer
		// A sprite already set in the scene is kept until the first Update replaces it.
		if (debugDisplayPlayerThrScoreHundredsSelector.sprite == null) {debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsZer; // Set our default sprite
		}
	}
	
	// Update is called once per frame
	void Update () {
		// C# % keeps the dividend's sign, so a negative score turns every place value here
		// negative.
		debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10; // Set 1s 
		debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes; // Set 10s
		// With a score of 4,567,389: ones is 9, tens is 389 % 100 = 89 minus 9 = 80, and hundreds
		// is 389 minus 80 minus 9 = 300. Tens and ones must already hold this frame's values, so
		// this line can't move above them.
		debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 100s
		debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 1,000s
		debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 10,000s
		debugDisplayPlayerThrScoreHundredThous = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 100,000s
		debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 1,000,000s
		// The higher places follow the same pattern; for 4,567,389 the ten-millions line gives
		// 4567389 minus every lower place, which is 0.
		debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThous - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 10,000,000s
		// Called after the split so the hundreds value matches this frame's score.
		ChangeEntityScoreHundredsSprite ();
	}
	
	/// <summary>
	/// Exact equality is enough because a non-negative score always yields a whole multiple of 100
	/// below 1000, so exactly one branch matches; 4,567,389 shows the Thr sprite.
	/// </summary>
	void ChangeEntityScoreHundredsSprite () { // Run method for updating sprite
		// For a negative score no branch but possibly zero matches; -350 gives -300 here, and the
		// previous sprite stays.
		if (debugDisplayPlayerThrScoreHunds == 0) {
			debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsZer; // Selects new sprite if score reaches...
		}
		if (debugDisplayPlayerThrScoreHunds == 100) {
			debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsOne;
		}
		if (debugDisplayPlayerThrScoreHunds == 200) {
			debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsTwo;
		}
		if (debugDisplayPlayerThrScoreHunds == 300) {
			debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsThr;
		}
		if (debugDisplayPlayerThrScoreHunds == 400) {
			debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsFor;
		}
		if (debugDisplayPlayerThrScoreHunds == 500) {
			debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsFiv;
		}
		if (debugDisplayPlayerThrScoreHunds == 600) {
			debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsSix;
		}
		if (debugDisplayPlayerThrScoreHunds == 700) {
			debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsSev;
		}
		if (debugDisplayPlayerThrScoreHunds == 800) {
			debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsEig;
		}
		// The top digit: no branch is needed past 900 because the % 1000 keeps the value under
		// 1000.
		if (debugDisplayPlayerThrScoreHunds == 900) {
			debugDisplayPlayerThrScoreHundredsSelector.sprite = debugDisplayPlayerThrScoreHundredsNin;
		}
	}
}
