/*
 * Shows the tens digit of ScoreCount.PlayerTwoScore by setting this object's SpriteRenderer to one
 * of ten digit sprites from the inspector. Start caches the renderer and supplies the zero sprite
 * if the renderer is empty. Update recomputes the place values from the live score every frame and
 * then calls ChangeEntityScoreTensSprite, which turns TensValue into the matching sprite.
 */
using UnityEngine;

public class debugDisplayPlayerTwoScoreTens : MonoBehaviour {

	/// <summary>
	/// Ordered from 0 to 9: Zer goes with a tens value of 0, One with 10, and so on up to Nin with
	/// 90. An unassigned slot makes the renderer draw nothing for that digit.
	/// </summary>
	public Sprite debugDisplayPlayerTwoScoreTensZer;
	public Sprite debugDisplayPlayerTwoScoreTensOne;
	public Sprite debugDisplayPlayerTwoScoreTensTwo;
	public Sprite debugDisplayPlayerTwoScoreTensThr;
	public Sprite debugDisplayPlayerTwoScoreTensFor;
	public Sprite debugDisplayPlayerTwoScoreTensFiv;
	public Sprite debugDisplayPlayerTwoScoreTensSix;
	public Sprite debugDisplayPlayerTwoScoreTensSev;
	public Sprite debugDisplayPlayerTwoScoreTensEig;
	public Sprite debugDisplayPlayerTwoScoreTensNin;

	/// <summary>
	/// Filled in Start and written by ChangeEntityScoreTensSprite, so it must be set before that
	/// method first runs from Update.
	/// </summary>
	SpriteRenderer debugDisplayPlayerTwoScoreTensSelector;

	int debugDisplayPlayerTwoScoreOnes;
	/// <summary>
	/// Holds the tens digit times ten. For a score of 1234 it is 30, which selects Thr.
	/// </summary>
	int debugDisplayPlayerTwoScoreTensValue;
	int debugDisplayPlayerTwoScoreHunds;
	int debugDisplayPlayerTwoScoreThous;
	int debugDisplayPlayerTwoScoreTenThous;
	int debugDisplayPlayerTwoScoreHundredThous;
	int debugDisplayPlayerTwoScoreMillions;
	int debugDisplayPlayerTwoScoreTenMillions;

	void Start () {
		// The ones digit has to be found first because TensValue and every higher place subtract
		// it.
		debugDisplayPlayerTwoScoreOnes = ScoreCount.PlayerTwoScore % 10;
		// Remainder by 100 minus the ones digit leaves just the tens share. For 1234 this is 34
		// minus 4, which is 30. For a score of 7 it is 7 minus 7, which is 0, so Zer is shown.
		debugDisplayPlayerTwoScoreTensValue = ScoreCount.PlayerTwoScore % 100 - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreHunds = ScoreCount.PlayerTwoScore % 1000 - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;		
		debugDisplayPlayerTwoScoreThous = ScoreCount.PlayerTwoScore % 10000 - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreTenThous = ScoreCount.PlayerTwoScore % 100000 - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreHundredThous = ScoreCount.PlayerTwoScore % 1000000 - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreMillions = ScoreCount.PlayerTwoScore % 10000000 - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;
		debugDisplayPlayerTwoScoreTenMillions = ScoreCount.PlayerTwoScore % 100000000 - debugDisplayPlayerTwoScoreMillions - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;
		// GetComponent returns null if no SpriteRenderer is attached, and the sprite test below
		// would then throw.
		debugDisplayPlayerTwoScoreTensSelector = GetComponent<SpriteRenderer> ();
			// Only fills an empty renderer. Otherwise the scene's sprite remains until Update sets
			// the correct digit.
			if (debugDisplayPlayerTwoScoreTensSelector.sprite == null) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensZer;
		}

	}

	void Update () {
			debugDisplayPlayerTwoScoreOnes = ScoreCount.PlayerTwoScore % 10;
			// Recomputed from the live score each frame. The higher places on the following lines
			// are built from it the same way.
			debugDisplayPlayerTwoScoreTensValue = ScoreCount.PlayerTwoScore % 100 - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreHunds = ScoreCount.PlayerTwoScore % 1000 - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;		
			debugDisplayPlayerTwoScoreThous = ScoreCount.PlayerTwoScore % 10000 - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreTenThous = ScoreCount.PlayerTwoScore % 100000 - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreHundredThous = ScoreCount.PlayerTwoScore % 1000000 - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreMillions = ScoreCount.PlayerTwoScore % 10000000 - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;
			debugDisplayPlayerTwoScoreTenMillions = ScoreCount.PlayerTwoScore % 100000000 - debugDisplayPlayerTwoScoreMillions - debugDisplayPlayerTwoScoreHundredThous - debugDisplayPlayerTwoScoreTenThous - debugDisplayPlayerTwoScoreThous - debugDisplayPlayerTwoScoreHunds - debugDisplayPlayerTwoScoreTensValue - debugDisplayPlayerTwoScoreOnes;
		// Called after the recomputation so it uses this frame's TensValue.
		ChangeEntityScoreTensSprite ();
	}

	void ChangeEntityScoreTensSprite() {

		// Separate ifs, with at most one match because TensValue is one multiple of 10 from 0 to
		// 90. A negative score such as -34 gives -30, which matches nothing, so the previous
		// sprite stays.
		if (debugDisplayPlayerTwoScoreTensValue == 0) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensZer;
		}
		if (debugDisplayPlayerTwoScoreTensValue == 10) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensOne;
		}
		if (debugDisplayPlayerTwoScoreTensValue == 20) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensTwo;
		}
		if (debugDisplayPlayerTwoScoreTensValue == 30) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensThr;
		}
		if (debugDisplayPlayerTwoScoreTensValue == 40) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensFor;
		}
		if (debugDisplayPlayerTwoScoreTensValue == 50) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensFiv;
		}
		if (debugDisplayPlayerTwoScoreTensValue == 60) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensSix;
		}
		if (debugDisplayPlayerTwoScoreTensValue == 70) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensSev;
		}
		if (debugDisplayPlayerTwoScoreTensValue == 80) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensEig;
		}
		if (debugDisplayPlayerTwoScoreTensValue == 90) {
			debugDisplayPlayerTwoScoreTensSelector.sprite = debugDisplayPlayerTwoScoreTensNin;
		}
	}
}
