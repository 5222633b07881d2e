/*
 * Shows the ten-thousands digit of ScoreCount.PlayerTwoScore on this object's SpriteRenderer,
 * using one of ten sprites assigned in the inspector. Start fetches the renderer and fills in the
 * zero sprite if it has none. Each frame, Update recomputes every place value from the live score,
 * then ChangeEntityScoreTenThousandsSprite compares the ten-thousands value with 0, 10000 and so
 * on up to 90000 to choose the sprite.
 */
using UnityEngine;

public class debugDisplayPlayerTwoScoreTenThousands : MonoBehaviour {

	/// <summary>
	/// Zer through Nin stand for digits 0 to 9 and are matched against 0, 10000, up to 90000. A
	/// slot left empty clears the renderer's sprite when its digit comes up.
	/// </summary>
	public Sprite debugDisplayPlayerTwoScoreTenThousandsZer;
	public Sprite debugDisplayPlayerTwoScoreTenThousandsOne;
	public Sprite debugDisplayPlayerTwoScoreTenThousandsTwo;
	public Sprite debugDisplayPlayerTwoScoreTenThousandsThr;
	public Sprite debugDisplayPlayerTwoScoreTenThousandsFor;
	public Sprite debugDisplayPlayerTwoScoreTenThousandsFiv;
	public Sprite debugDisplayPlayerTwoScoreTenThousandsSix;
	public Sprite debugDisplayPlayerTwoScoreTenThousandsSev;
	public Sprite debugDisplayPlayerTwoScoreTenThousandsEig;
	public Sprite debugDisplayPlayerTwoScoreTenThousandsNin;

	/// <summary>
	/// Set in Start and used by every later sprite change, so Start has to run before
	/// ChangeEntityScoreTenThousandsSprite is called.
	/// </summary>
	SpriteRenderer debugDisplayPlayerTwoScoreTenThousandsSelector;

	int debugDisplayPlayerTwoScoreOnes;
	int debugDisplayPlayerTwoScoreTens;
	int debugDisplayPlayerTwoScoreHunds;
	int debugDisplayPlayerTwoScoreThous;
	/// <summary>
	/// This is the only place value the sprite choice reads. It holds the digit times 10000, so a
	/// score of 12345678 gives 40000.
	/// </summary>
	int debugDisplayPlayerTwoScoreTenThousValue;
	int debugDisplayPlayerTwoScoreHundredThous;
	int debugDisplayPlayerTwoScoreMillions;
	int debugDisplayPlayerTwoScoreTenMillions;

	void Start () {
		// Each line takes the score modulo a power of ten and subtracts all lower places, leaving
		// one digit times its place. For 12345678, the line for 100000 gives 45678 minus 5678,
		// which is 40000.
		debugDisplayPlayerTwoScoreOnes = ScoreCount.PlayerTwoScore % 10;
		debugDisplayPlayerTwoScoreTens = ScoreCount.PlayerTwoScore % 100 - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreHunds = ScoreCount.PlayerTwoScore % 1000 - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;		
		debugDisplayPlayerTwoScoreThous = ScoreCount.PlayerTwoScore % 10000 - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		// Depends on Thous, Hunds, Tens and Ones, which are computed first. Moving this line above
		// them would subtract stale or zero values.
		debugDisplayPlayerTwoScoreTenThousValue = ScoreCount.PlayerTwoScore % 100000 - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreHundredThous = ScoreCount.PlayerTwoScore % 1000000 - debugDisplayPlayerTwoScoreTenThousValue - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreMillions = ScoreCount.PlayerTwoScore % 10000000 - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThousValue - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreTenMillions = ScoreCount.PlayerTwoScore % 100000000 - debugDisplayPlayerTwoScoreMillions - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThousValue - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		// A SpriteRenderer must be on this GameObject, or GetComponent yields null and the next
		// line throws.
		debugDisplayPlayerTwoScoreTenThousandsSelector = GetComponent<SpriteRenderer> ();
			// A renderer that already has a sprite keeps it until Update replaces it with the
			// digit for the current score.
			if (debugDisplayPlayerTwoScoreTenThousandsSelector.sprite == null) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsZer;
		}

	}

	void Update () {
			// The same split as in Start, redone each frame so the shown digit follows the score
			// as it changes.
			debugDisplayPlayerTwoScoreOnes = ScoreCount.PlayerTwoScore % 10;
			debugDisplayPlayerTwoScoreTens = ScoreCount.PlayerTwoScore % 100 - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreHunds = ScoreCount.PlayerTwoScore % 1000 - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;		
			debugDisplayPlayerTwoScoreThous = ScoreCount.PlayerTwoScore % 10000 - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreTenThousValue = ScoreCount.PlayerTwoScore % 100000 - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreHundredThous = ScoreCount.PlayerTwoScore % 1000000 - debugDisplayPlayerTwoScoreTenThousValue - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreMillions = ScoreCount.PlayerTwoScore % 10000000 - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThousValue - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreTenMillions = ScoreCount.PlayerTwoScore % 100000000 - debugDisplayPlayerTwoScoreMillions - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThousValue - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTens - debugDisplayPlayerTwoScoreOnes;
		// Called only after the split above, since it reads TenThousValue as set in this frame.
		ChangeEntityScoreTenThousandsSprite ();
	}

	void ChangeEntityScoreTenThousandsSprite() {

		// Independent ifs, of which at most one matches a given multiple of 10000. A score of 5000
		// gives 0 and shows Zer. A negative score with a nonzero ten-thousands digit yields a
		// negative value that matches no test, so the sprite is left as it was.
		if (debugDisplayPlayerTwoScoreTenThousValue == 0) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsZer;
		}
		if (debugDisplayPlayerTwoScoreTenThousValue == 10000) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsOne;
		}
		if (debugDisplayPlayerTwoScoreTenThousValue == 20000) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsTwo;
		}
		if (debugDisplayPlayerTwoScoreTenThousValue == 30000) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsThr;
		}
		if (debugDisplayPlayerTwoScoreTenThousValue == 40000) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsFor;
		}
		if (debugDisplayPlayerTwoScoreTenThousValue == 50000) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsFiv;
		}
		if (debugDisplayPlayerTwoScoreTenThousValue == 60000) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsSix;
		}
		if (debugDisplayPlayerTwoScoreTenThousValue == 70000) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsSev;
		}
		if (debugDisplayPlayerTwoScoreTenThousValue == 80000) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsEig;
		}
		if (debugDisplayPlayerTwoScoreTenThousValue == 90000) {
			debugDisplayPlayerTwoScoreTenThousandsSelector.sprite = debugDisplayPlayerTwoScoreTenThousandsNin;
		}
	}
}
