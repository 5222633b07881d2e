/*
 * Renders the millions digit of ScoreCount.PlayerForScore as a sprite on this object's
 * SpriteRenderer. Start caches the renderer and sets the zero sprite when the renderer has none.
 * Update splits the live score into place values every frame. It then hands off to
 * ChangeEntityScoreMillionsSprite, which chooses among ten Inspector-assigned sprites by the
 * millions place value. No other code has to notify this component, because it polls the score
 * itself.
 */
using UnityEngine;

public class debugDisplayPlayerForScoreMillions : MonoBehaviour {

	/// <summary>
	/// Zero-through-nine sprites for the millions digit, filled in from the Inspector.
	/// </summary>
	public Sprite debugDisplayPlayerForScoreMillionsZer;
	public Sprite debugDisplayPlayerForScoreMillionsOne;
	public Sprite debugDisplayPlayerForScoreMillionsTwo;
	public Sprite debugDisplayPlayerForScoreMillionsThr;
	public Sprite debugDisplayPlayerForScoreMillionsFor;
	public Sprite debugDisplayPlayerForScoreMillionsFiv;
	public Sprite debugDisplayPlayerForScoreMillionsSix;
	public Sprite debugDisplayPlayerForScoreMillionsSev;
	public Sprite debugDisplayPlayerForScoreMillionsEig;
	public Sprite debugDisplayPlayerForScoreMillionsNin;

	/// <summary>
	/// Every sprite change in this class writes through this reference. Start assigns it from the
	/// component on this GameObject.
	/// </summary>
	SpriteRenderer debugDisplayPlayerForScoreMillionsSelector;

	/// <summary>
	/// Each field stores a place value, such as 2000000 for a millions digit of 2, so the
	/// comparisons below use full multiples of a million.
	/// </summary>
	int debugDisplayPlayerForScoreOnes;
	int debugDisplayPlayerForScoreTens;
	int debugDisplayPlayerForScoreHunds;
	int debugDisplayPlayerForScoreThous;
	int debugDisplayPlayerForScoreTenThous;
	int debugDisplayPlayerForScoreHundredThous;
	int debugDisplayPlayerForScoreMillionsValue;
	int debugDisplayPlayerForScoreTenMillions;

	void Start() {

        // Each step takes the score modulo the next power of ten and removes the lower places
        // found before it. For 12,345,678: 12345678 % 10000000 = 2345678, and subtracting the
        // hundred thousands and below (345678) leaves 2000000. The ten-millions line gives
        // 12345678 - 2345678 = 10000000. The order matters because each line reuses the ones above
        // it.
        debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
        debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreMillionsValue = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillionsValue - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;

        // Assigned here because Start runs before Update, which dereferences it inside the sprite
        // switch.
        debugDisplayPlayerForScoreMillionsSelector = GetComponent<SpriteRenderer>();

		// Leaves any editor-assigned sprite in place. The zero sprite is used only when the
		// renderer starts empty.
		if (debugDisplayPlayerForScoreMillionsSelector.sprite == null) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsZer;
		}
	}

	/// <summary>
	/// Per-frame refresh. The place values are rebuilt from the current score before the switch
	/// reads the millions field.
	/// </summary>
	void Update() {

        debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
        debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreMillionsValue = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillionsValue - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;

        ChangeEntityScoreMillionsSprite();

	}

	/// <summary>
	/// Matches the millions place value against 0 through 9000000 in steps of a million. Any
	/// non-negative score hits exactly one case. With a negative score the remainder is negative,
	/// nothing matches, and the last sprite remains.
	/// </summary>
	void ChangeEntityScoreMillionsSprite() {

		if (debugDisplayPlayerForScoreMillionsValue == 0) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsZer;
		}
		if (debugDisplayPlayerForScoreMillionsValue == 1000000) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsOne;
		}
		if (debugDisplayPlayerForScoreMillionsValue == 2000000) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsTwo;
		}
		if (debugDisplayPlayerForScoreMillionsValue == 3000000) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsThr;
		}
		if (debugDisplayPlayerForScoreMillionsValue == 4000000) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsFor;
		}
		if (debugDisplayPlayerForScoreMillionsValue == 5000000) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsFiv;
		}
		if (debugDisplayPlayerForScoreMillionsValue == 6000000) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsSix;
		}
		if (debugDisplayPlayerForScoreMillionsValue == 7000000) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsSev;
		}
		if (debugDisplayPlayerForScoreMillionsValue == 8000000) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsEig;
		}
		if (debugDisplayPlayerForScoreMillionsValue == 9000000) {
			debugDisplayPlayerForScoreMillionsSelector.sprite = debugDisplayPlayerForScoreMillionsNin;
		}

	}

}
