/*
 * Draws the hundred-thousands digit of ScoreCount.PlayerThrScore as one of ten sprites. Each
 * frame, Update splits the score into place values, each equal to its digit times its place, by
 * taking the score modulo the next power of ten and subtracting every lower place already found.
 * It then picks the sprite whose place value matches. Start runs the same split and sets the zero
 * sprite only if the renderer had none; it selects nothing itself, so the first real choice
 * happens in the first Update.
 */
using UnityEngine;

public class debugDisplayPlayerThrScoreHundredThousands : MonoBehaviour {
	public Sprite debugDisplayPlayerThrScoreHundredThousandsZer;
	public Sprite debugDisplayPlayerThrScoreHundredThousandsOne;
	public Sprite debugDisplayPlayerThrScoreHundredThousandsTwo;
	public Sprite debugDisplayPlayerThrScoreHundredThousandsThr;
	public Sprite debugDisplayPlayerThrScoreHundredThousandsFor;
	public Sprite debugDisplayPlayerThrScoreHundredThousandsFiv;
	public Sprite debugDisplayPlayerThrScoreHundredThousandsSix;
	public Sprite debugDisplayPlayerThrScoreHundredThousandsSev;
	public Sprite debugDisplayPlayerThrScoreHundredThousandsEig;
	public Sprite debugDisplayPlayerThrScoreHundredThousandsNin;

	/// <summary>
	/// Fetched in Start, which Unity calls before the first Update, so the selection method can
	/// write through it every frame.
	/// </summary>
	private SpriteRenderer debugDisplayPlayerThrScoreHundredThousandsSelector;

	private int debugDisplayPlayerThrScoreOnes;
	private int debugDisplayPlayerThrScoreTens;
	private int debugDisplayPlayerThrScoreHunds;
	private int debugDisplayPlayerThrScoreThous;
	private int debugDisplayPlayerThrScoreTenThous;
	/// <summary>
	/// Holds the digit multiplied by 100000, not the bare digit, so for a non-negative score it is
	/// one of 0, 100000, ..., 900000; the sprite tests compare against those multiples.
	/// </summary>
	private int debugDisplayPlayerThrScoreHundredThousValue;
	private int debugDisplayPlayerThrScoreMillions;
	private int debugDisplayPlayerThrScoreTenMillions;
	
	// Use this for initialization
	void Start () {
		// C# % keeps the sign of the dividend, so a negative score gives negative place values
		// throughout this chain.
		debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10; // Set 1s 
		debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes; // Set 10s
		debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 100s
		debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 1,000s
		debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 10,000s
		debugDisplayPlayerThrScoreHundredThousValue = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 100,000s
		debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThousValue - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 1,000,000s
		debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThousValue - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 10,000,000s
		debugDisplayPlayerThrScoreHundredThousandsSelector = this.GetComponent<SpriteRenderer> (); // Set up empty sprite renderer
		if (debugDisplayPlayerThrScoreHundredThousandsSelector.sprite == null) {
			// Only a placeholder until the first Update, which overwrites it whenever the score is
			// non-negative.
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsZer; // Set our default sprite
		}
	}
	
	// Update is called once per frame
	void Update () {
		debugDisplayPlayerThrScoreOnes = ScoreCount.PlayerThrScore % 10; // Set 1s 
		debugDisplayPlayerThrScoreTens = ScoreCount.PlayerThrScore % 100 - debugDisplayPlayerThrScoreOnes; // Set 10s
		debugDisplayPlayerThrScoreHunds = ScoreCount.PlayerThrScore % 1000 - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 100s
		debugDisplayPlayerThrScoreThous = ScoreCount.PlayerThrScore % 10000 - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 1,000s
		debugDisplayPlayerThrScoreTenThous = ScoreCount.PlayerThrScore % 100000 - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 10,000s
		// With a score of 1,234,567: 1234567 % 1000000 is 234567, and subtracting 30000, 4000,
		// 500, 60 and 7 leaves 200000.
		debugDisplayPlayerThrScoreHundredThousValue = ScoreCount.PlayerThrScore % 1000000 - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 100,000s
		debugDisplayPlayerThrScoreMillions = ScoreCount.PlayerThrScore % 10000000 - debugDisplayPlayerThrScoreHundredThousValue - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 1,000,000s
		// Each line reads only places computed above it in this frame, so the lines must stay in
		// this order; a line moved up would subtract the previous frame's values.
		debugDisplayPlayerThrScoreTenMillions = ScoreCount.PlayerThrScore % 100000000 - debugDisplayPlayerThrScoreMillions - debugDisplayPlayerThrScoreHundredThousValue - debugDisplayPlayerThrScoreTenThous - debugDisplayPlayerThrScoreThous - debugDisplayPlayerThrScoreHunds - debugDisplayPlayerThrScoreTens - debugDisplayPlayerThrScoreOnes; // Set 10,000,000s
		// Runs after the split so the sprite reflects this frame's score.
		ChangeEntityScoreHundredThousandsSprite ();
	}
	
	/// <summary>
	/// Digits above this place are dropped by the % 1000000, so 1,234,567 shows the Two sprite and
	/// nothing for the millions. Exact equality works because the value is always a whole multiple
	/// of 100000, and for a non-negative score exactly one branch matches.
	/// </summary>
	void ChangeEntityScoreHundredThousandsSprite () { // Run method for updating sprite
		// A negative score such as -250000 gives -200000 here, matches no branch, and leaves the
		// previous sprite in place.
		if (debugDisplayPlayerThrScoreHundredThousValue == 0) {
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsZer; // Selects new sprite if score reaches...
		}
		if (debugDisplayPlayerThrScoreHundredThousValue == 100000) {
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsOne;
		}
		if (debugDisplayPlayerThrScoreHundredThousValue == 200000) {
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsTwo;
		}
		if (debugDisplayPlayerThrScoreHundredThousValue == 300000) {
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsThr;
		}
		if (debugDisplayPlayerThrScoreHundredThousValue == 400000) {
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsFor;
		}
		if (debugDisplayPlayerThrScoreHundredThousValue == 500000) {
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsFiv;
		}
		if (debugDisplayPlayerThrScoreHundredThousValue == 600000) {
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsSix;
		}
		if (debugDisplayPlayerThrScoreHundredThousValue == 700000) {
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsSev;
		}
		if (debugDisplayPlayerThrScoreHundredThousValue == 800000) {
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsEig;
		}
		if (debugDisplayPlayerThrScoreHundredThousValue == 900000) {
			debugDisplayPlayerThrScoreHundredThousandsSelector.sprite = debugDisplayPlayerThrScoreHundredThousandsNin;
		}
	}
}
