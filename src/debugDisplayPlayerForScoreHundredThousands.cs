/*
 * Shows the hundred-thousands digit of ScoreCount.PlayerForScore by swapping the sprite on this
 * object's SpriteRenderer. Start caches the renderer and gives it the zero sprite if it starts
 * with none. After that, Update reads the score every frame, splits it into place values and calls
 * ChangeEntityScoreHundredThousandsSprite. That method maps the hundred-thousands place value to
 * one of ten sprites assigned in the Inspector. The score is read fresh on every call, so the
 * display follows score changes without being told about them.
 */
using UnityEngine;

public class debugDisplayPlayerForScoreHundredThousands : MonoBehaviour {

	/// <summary>
	/// Digit sprites for zero through nine, in that order, set in the Inspector. A slot left empty
	/// makes that digit show nothing when it is selected.
	/// </summary>
	public Sprite debugDisplayPlayerForScoreHundredThousandsZer;
	public Sprite debugDisplayPlayerForScoreHundredThousandsOne;
	public Sprite debugDisplayPlayerForScoreHundredThousandsTwo;
	public Sprite debugDisplayPlayerForScoreHundredThousandsThr;
	public Sprite debugDisplayPlayerForScoreHundredThousandsFor;
	public Sprite debugDisplayPlayerForScoreHundredThousandsFiv;
	public Sprite debugDisplayPlayerForScoreHundredThousandsSix;
	public Sprite debugDisplayPlayerForScoreHundredThousandsSev;
	public Sprite debugDisplayPlayerForScoreHundredThousandsEig;
	public Sprite debugDisplayPlayerForScoreHundredThousandsNin;

	/// <summary>
	/// Set in Start. Every sprite change in this class goes through it, so the object needs a
	/// SpriteRenderer.
	/// </summary>
	SpriteRenderer debugDisplayPlayerForScoreHundredThousandsSelector;

	/// <summary>
	/// Each place field holds the digit times its place value, not the bare digit. For a score of
	/// 735,216 the hundred-thousands field is 700000, not 7.
	/// </summary>
	int debugDisplayPlayerForScoreOnes;
	int debugDisplayPlayerForScoreTens;
	int debugDisplayPlayerForScoreHunds;
	int debugDisplayPlayerForScoreThous;
	int debugDisplayPlayerForScoreTenThous;
	int debugDisplayPlayerForScoreHundredThousValue;
	int debugDisplayPlayerForScoreMillions;
	int debugDisplayPlayerForScoreTenMillions;

	void Start() {

        // Each line takes the remainder below the next power of ten and subtracts every lower
        // place already found, which leaves digit times place value. For 4,735,216: ones 6, tens
        // 16-6=10, hundreds 216-16=200, thousands 5216-216=5000, ten thousands 30000, hundred
        // thousands 735216-35216=700000. The lines depend on that top-down order because each one
        // reads the fields set above it.
        debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
        debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHundredThousValue = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThousValue - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillions - debugDisplayPlayerForScoreHundredThousValue - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;

        // Unity runs Start before the first Update, so the renderer is cached before the sprite
        // switch dereferences it.
        debugDisplayPlayerForScoreHundredThousandsSelector = GetComponent<SpriteRenderer>();

		// A sprite already set in the editor is kept here and is only replaced when Update first
		// picks a digit.
		if (debugDisplayPlayerForScoreHundredThousandsSelector.sprite == null) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsZer;
		}
	}

	/// <summary>
	/// Repeats the decomposition from Start every frame, so the digit tracks the live score. The
	/// sprite switch must come after it, because it reads the field set here.
	/// </summary>
	void Update() {

        debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
        debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreHundredThousValue = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThousValue - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
        debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillions - debugDisplayPlayerForScoreHundredThousValue - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;

        ChangeEntityScoreHundredThousandsSprite();

	}

	/// <summary>
	/// Compares the place value against the ten exact multiples of 100000. For a non-negative score
	/// the value is always one of them, so exactly one branch assigns. For a negative score, C#'s %
	/// gives a negative remainder, nothing matches, and the previous sprite stays.
	/// </summary>
	void ChangeEntityScoreHundredThousandsSprite() {

		if (debugDisplayPlayerForScoreHundredThousValue == 0) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsZer;
		}
		if (debugDisplayPlayerForScoreHundredThousValue == 100000) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsOne;
		}
		if (debugDisplayPlayerForScoreHundredThousValue == 200000) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsTwo;
		}
		if (debugDisplayPlayerForScoreHundredThousValue == 300000) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsThr;
		}
		if (debugDisplayPlayerForScoreHundredThousValue == 400000) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsFor;
		}
		if (debugDisplayPlayerForScoreHundredThousValue == 500000) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsFiv;
		}
		if (debugDisplayPlayerForScoreHundredThousValue == 600000) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsSix;
		}
		if (debugDisplayPlayerForScoreHundredThousValue == 700000) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsSev;
		}
		if (debugDisplayPlayerForScoreHundredThousValue == 800000) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsEig;
		}
		if (debugDisplayPlayerForScoreHundredThousValue == 900000) {
			debugDisplayPlayerForScoreHundredThousandsSelector.sprite = debugDisplayPlayerForScoreHundredThousandsNin;
		}

	}

}
