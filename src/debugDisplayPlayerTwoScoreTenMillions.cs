/*
 * Shows the ten-millions digit of ScoreCount.PlayerTwoScore by swapping the sprite on this
 * object's SpriteRenderer among ten digit sprites set in the inspector. Start caches the renderer
 * and puts the zero sprite in place if the renderer has none. Every frame, Update splits the live
 * score into place values and then calls ChangeEntityScoreTenMillionsSprite, which maps the
 * ten-millions value to one of the sprites. The component reads the static score each frame rather
 * than being told when it changes.
 */
using UnityEngine;

public class debugDisplayPlayerTwoScoreTenMillions : MonoBehaviour {

	/// <summary>
	/// Digit sprites from 0 to 9 in order: Zer matches a value of 0, One matches 10000000, and so
	/// on up to Nin for 90000000. An empty slot sets the renderer's sprite to null, so nothing is
	/// drawn for that digit.
	/// </summary>
	public Sprite debugDisplayPlayerTwoScoreTenMillionsZer;
	public Sprite debugDisplayPlayerTwoScoreTenMillionsOne;
	public Sprite debugDisplayPlayerTwoScoreTenMillionsTwo;
	public Sprite debugDisplayPlayerTwoScoreTenMillionsThr;
	public Sprite debugDisplayPlayerTwoScoreTenMillionsFor;
	public Sprite debugDisplayPlayerTwoScoreTenMillionsFiv;
	public Sprite debugDisplayPlayerTwoScoreTenMillionsSix;
	public Sprite debugDisplayPlayerTwoScoreTenMillionsSev;
	public Sprite debugDisplayPlayerTwoScoreTenMillionsEig;
	public Sprite debugDisplayPlayerTwoScoreTenMillionsNin;

	/// <summary>
	/// Cached in Start and written by ChangeEntityScoreTenMillionsSprite, so Start must run before
	/// the first Update; Unity's call order ensures this.
	/// </summary>
	SpriteRenderer debugDisplayPlayerTwoScoreTenMillionsSelector;

	/// <summary>
	/// These hold place values rather than bare digits. For a score of 12345678, Ones is 8, Tens is
	/// 70, Hunds is 600, and TenMillionsValue is 10000000.
	/// </summary>
	int debugDisplayPlayerTwoScoreOnes;
	int debugDisplayPlayerTwoScoreTens;
	int debugDisplayPlayerTwoScoreHunds;
	int debugDisplayPlayerTwoScoreThous;
	int debugDisplayPlayerTwoScoreTenThous;
	int debugDisplayPlayerTwoScoreHundredThous;
	int debugDisplayPlayerTwoScoreMillions;
	int debugDisplayPlayerTwoScoreTenMillionsValue;

	void Start () {
		// Each place is the score modulo the next power of ten, minus every lower place already
		// found. The lines must run from ones upward because each one subtracts the results of the
		// lines above it.
		debugDisplayPlayerTwoScoreOnes = ScoreCount.PlayerTwoScore % 10;
		debugDisplayPlayerTwoScoreTens = ScoreCount.PlayerTwoScore % 100 - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreHunds = ScoreCount.PlayerTwoScore % 1000 - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;		
		debugDisplayPlayerTwoScoreThous = ScoreCount.PlayerTwoScore % 10000 - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreTenThous = ScoreCount.PlayerTwoScore % 100000 - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreHundredThous = ScoreCount.PlayerTwoScore % 1000000 - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreMillions = ScoreCount.PlayerTwoScore % 10000000 - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		// The modulo by 100000000 drops any higher digits. A score of 123456789 gives 23456789
		// minus 3456789, which is 20000000, so Two is shown.
		debugDisplayPlayerTwoScoreTenMillionsValue = ScoreCount.PlayerTwoScore % 100000000 - debugDisplayPlayerTwoScoreMillions - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		// With no SpriteRenderer on this object, GetComponent returns null and the sprite access
		// below throws.
		debugDisplayPlayerTwoScoreTenMillionsSelector = GetComponent<SpriteRenderer> ();
			// Only an empty renderer gets the zero sprite here. A sprite already set in the scene
			// stays until the first Update picks the real digit.
			if (debugDisplayPlayerTwoScoreTenMillionsSelector.sprite == null) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsZer;
		}

	}

	void Update () {
			debugDisplayPlayerTwoScoreOnes = ScoreCount.PlayerTwoScore % 10;
			debugDisplayPlayerTwoScoreTens = ScoreCount.PlayerTwoScore % 100 - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreHunds = ScoreCount.PlayerTwoScore % 1000 - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;		
			debugDisplayPlayerTwoScoreThous = ScoreCount.PlayerTwoScore % 10000 - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreTenThous = ScoreCount.PlayerTwoScore % 100000 - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreHundredThous = ScoreCount.PlayerTwoScore % 1000000 - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreMillions = ScoreCount.PlayerTwoScore % 10000000 - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreTenMillionsValue = ScoreCount.PlayerTwoScore % 100000000 - debugDisplayPlayerTwoScoreMillions - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		// Runs after the recomputation above, so it reads this frame's TenMillionsValue.
		ChangeEntityScoreTenMillionsSprite ();
	}

	void ChangeEntityScoreTenMillionsSprite() {

		// These are separate ifs, and at most one can match because the value is a single multiple
		// of 10000000. With a negative score, C#'s remainder keeps the sign, so the value is zero
		// or negative. Zero picks Zer, and a value like -10000000 matches nothing, leaving the
		// previous sprite in place.
		if (debugDisplayPlayerTwoScoreTenMillionsValue == 0) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsZer;
		}
		if (debugDisplayPlayerTwoScoreTenMillionsValue == 10000000) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsOne;
		}
		if (debugDisplayPlayerTwoScoreTenMillionsValue == 20000000) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsTwo;
		}
		if (debugDisplayPlayerTwoScoreTenMillionsValue == 30000000) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsThr;
		}
		if (debugDisplayPlayerTwoScoreTenMillionsValue == 40000000) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsFor;
		}
		if (debugDisplayPlayerTwoScoreTenMillionsValue == 50000000) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsFiv;
		}
		if (debugDisplayPlayerTwoScoreTenMillionsValue == 60000000) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsSix;
		}
		if (debugDisplayPlayerTwoScoreTenMillionsValue == 70000000) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsSev;
		}
		if (debugDisplayPlayerTwoScoreTenMillionsValue == 80000000) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsEig;
		}
		if (debugDisplayPlayerTwoScoreTenMillionsValue == 90000000) {
			debugDisplayPlayerTwoScoreTenMillionsSelector.sprite = debugDisplayPlayerTwoScoreTenMillionsNin;
		}
	}
}
