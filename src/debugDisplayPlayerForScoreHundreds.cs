/*
 * Drives a single hundreds digit of ScoreCount.PlayerForScore on this object's SpriteRenderer. The
 * Start, Update and sprite-switch pattern matches the other digit displays; only the place value
 * that is tested differs. Start stores the renderer and falls back to the zero sprite if it has
 * none. Each frame, Update rebuilds the place values from the score and then calls
 * ChangeEntityScoreHundredsSprite, which picks the sprite for the hundreds place.
 */
using UnityEngine;

public class debugDisplayPlayerForScoreHundreds : MonoBehaviour {

	/// <summary>
	/// Ten Inspector slots, zero through nine. Whichever matches the hundreds place is put on the
	/// renderer each frame.
	/// </summary>
	public Sprite debugDisplayPlayerForScoreHundredsZer;
	public Sprite debugDisplayPlayerForScoreHundredsOne;
	public Sprite debugDisplayPlayerForScoreHundredsTwo;
	public Sprite debugDisplayPlayerForScoreHundredsThr;
	public Sprite debugDisplayPlayerForScoreHundredsFor;
	public Sprite debugDisplayPlayerForScoreHundredsFiv;
	public Sprite debugDisplayPlayerForScoreHundredsSix;
	public Sprite debugDisplayPlayerForScoreHundredsSev;
	public Sprite debugDisplayPlayerForScoreHundredsEig;
	public Sprite debugDisplayPlayerForScoreHundredsNin;

	/// <summary>
	/// Cached by Start and written by ChangeEntityScoreHundredsSprite. The component must exist on
	/// the same GameObject.
	/// </summary>
	SpriteRenderer debugDisplayPlayerForScoreHundredsSelector;

	/// <summary>
	/// These hold place values, meaning the digit already multiplied out. A score of 58,347 gives
	/// ones 7, tens 40 and hundreds 300.
	/// </summary>
	int debugDisplayPlayerForScoreOnes;
	int debugDisplayPlayerForScoreTens;
	int debugDisplayPlayerForScoreHunds;
	int debugDisplayPlayerForScoreThous;
	int debugDisplayPlayerForScoreTenThous;
	int debugDisplayPlayerForScoreHundredThous;
	int debugDisplayPlayerForScoreMillions;
	int debugDisplayPlayerForScoreTenMillions;

	void Start() {

        // Peels off each place by taking the score modulo the next power of ten and subtracting
        // the smaller places. Worked for 58,347: 58347 % 1000 = 347, and 347 - 40 - 7 = 300. That
        // is why the switch below tests 300 rather than 3. Each line relies on the lines above
        // having run first.
        debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
        debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillions - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;

        // Start precedes every Update in Unity, so this field is ready before the per-frame switch
        // uses it.
        debugDisplayPlayerForScoreHundredsSelector = GetComponent<SpriteRenderer>();

		// Only fills an empty renderer. A preset sprite survives until the first frame's switch
		// chooses a digit.
		if (debugDisplayPlayerForScoreHundredsSelector.sprite == null) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsZer;
		}
	}

	/// <summary>
	/// Runs once per frame. It recomputes all places from the current score, then updates the
	/// sprite from the freshly computed hundreds value.
	/// </summary>
	void Update() {

        debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
        debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillions - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;

        ChangeEntityScoreHundredsSprite();

	}

	/// <summary>
	/// Exact-match lookup over the multiples of 100 from 0 to 900. Any non-negative score yields
	/// one of these, so one sprite is applied per frame. A negative score makes % negative, no case
	/// matches, and the renderer keeps its previous sprite.
	/// </summary>
	void ChangeEntityScoreHundredsSprite() {

		if (debugDisplayPlayerForScoreHunds == 0) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsZer;
		}
		if (debugDisplayPlayerForScoreHunds == 100) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsOne;
		}
		if (debugDisplayPlayerForScoreHunds == 200) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsTwo;
		}
		if (debugDisplayPlayerForScoreHunds == 300) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsThr;
		}
		if (debugDisplayPlayerForScoreHunds == 400) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsFor;
		}
		if (debugDisplayPlayerForScoreHunds == 500) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsFiv;
		}
		if (debugDisplayPlayerForScoreHunds == 600) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsSix;
		}
		if (debugDisplayPlayerForScoreHunds == 700) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsSev;
		}
		if (debugDisplayPlayerForScoreHunds == 800) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsEig;
		}
		if (debugDisplayPlayerForScoreHunds == 900) {
			debugDisplayPlayerForScoreHundredsSelector.sprite = debugDisplayPlayerForScoreHundredsNin;
		}

	}

}
