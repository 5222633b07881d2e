/*
 * Shows the millions digit of player two's score as a sprite, refreshed every frame. Start and
 * Update both rebuild every place value of the shared static ScoreCount.PlayerTwoScore. Each place
 * is the remainder by the next power of ten minus all the lower places, worked upward from the
 * ones. Start caches the SpriteRenderer and shows the zero sprite if the renderer has none. Each
 * Update then calls ChangeEntityScoreMillionsSprite, which turns the millions place value into one
 * of the ten digit sprites.
 */
using UnityEngine;

public class debugDisplayPlayerTwoScoreMillions : MonoBehaviour {

	/// <summary>
	/// Set once in Start from this GameObject. No null check is made, so the component must exist
	/// or Start throws when reading its sprite.
	/// </summary>
	private SpriteRenderer debugDisplayPlayerTwoScoreMillionsSelector;

	/// <summary>
	/// Ten sprites indexed by digit, from zero to nine, set in the Inspector. If one is left empty,
	/// that digit shows nothing.
	/// </summary>
	public Sprite debugDisplayPlayerTwoScoreMillionsZer;
	public Sprite debugDisplayPlayerTwoScoreMillionsOne;
	public Sprite debugDisplayPlayerTwoScoreMillionsTwo;
	public Sprite debugDisplayPlayerTwoScoreMillionsThr;
	public Sprite debugDisplayPlayerTwoScoreMillionsFor;
	public Sprite debugDisplayPlayerTwoScoreMillionsFiv;
	public Sprite debugDisplayPlayerTwoScoreMillionsSix;
	public Sprite debugDisplayPlayerTwoScoreMillionsSev;
	public Sprite debugDisplayPlayerTwoScoreMillionsEig;
	public Sprite debugDisplayPlayerTwoScoreMillionsNin;

	private int debugDisplayPlayerTwoScoreOnes;
	private int debugDisplayPlayerTwoScoreTens;
	private int debugDisplayPlayerTwoScoreHunds;
	private int debugDisplayPlayerTwoScoreThous;
	private int debugDisplayPlayerTwoScoreTenThous;
	private int debugDisplayPlayerTwoScoreHundredThous;
	/// <summary>
	/// Holds the millions place value rather than a digit, for example 3,000,000 for a score of
	/// 23,456,789. It is the only place this component reads when choosing a sprite.
	/// </summary>
	private int debugDisplayPlayerTwoScoreMillionsValue;
	private int debugDisplayPlayerTwoScoreTenMillions;

	// Use this for initialization
	void Start () {		
		debugDisplayPlayerTwoScoreOnes 			= (ScoreCount.PlayerTwoScore)% 10;
		debugDisplayPlayerTwoScoreTens 			= (ScoreCount.PlayerTwoScore)% 100 - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreHunds	 		= (ScoreCount.PlayerTwoScore)% 1000 - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreThous			= (ScoreCount.PlayerTwoScore)% 10000 - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreTenThous		= (ScoreCount.PlayerTwoScore)% 100000 - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreHundredThous	= (ScoreCount.PlayerTwoScore)% 1000000 - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		// Worked through for 23,456,789: the remainder by 10,000,000 is 3,456,789. Subtracting
		// 400,000 hundred thousands and the lower places, 56,789 in total, leaves 3,000,000.
		debugDisplayPlayerTwoScoreMillionsValue 	= (ScoreCount.PlayerTwoScore)% 10000000 - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		// Reads the millions value computed just above, so this line must stay after it.
		debugDisplayPlayerTwoScoreTenMillions 	= (ScoreCount.PlayerTwoScore)% 100000000 - (debugDisplayPlayerTwoScoreMillionsValue) - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		
		// No digit sprite is chosen here; the first Update does that. Filling in the zero sprite
		// only covers a renderer that starts empty, and a sprite already set on the component is
		// kept.
		debugDisplayPlayerTwoScoreMillionsSelector = GetComponent<SpriteRenderer>();
		if (debugDisplayPlayerTwoScoreMillionsSelector.sprite == null){
		debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsZer;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// Repeats the same chain as Start each frame, so a change in the shared score appears on
		// the next frame.
		debugDisplayPlayerTwoScoreOnes 			= (ScoreCount.PlayerTwoScore)% 10;
		debugDisplayPlayerTwoScoreTens 			= (ScoreCount.PlayerTwoScore)% 100 - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreHunds 		= (ScoreCount.PlayerTwoScore)% 1000 - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreThous			= (ScoreCount.PlayerTwoScore)% 10000 - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreTenThous		= (ScoreCount.PlayerTwoScore)% 100000 - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreHundredThous	= (ScoreCount.PlayerTwoScore)% 1000000 - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreMillionsValue    		= (ScoreCount.PlayerTwoScore)% 10000000 - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreTenMillions 	= (ScoreCount.PlayerTwoScore)% 100000000 - (debugDisplayPlayerTwoScoreMillionsValue) - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);

		// Must follow the recomputation so it compares this frame's millions value.
		ChangeEntityScoreMillionsSprite ();
    }

    /// <summary>
    /// The tests use whole millions because the place value keeps its magnitude. A score below
    /// 1,000,000 gives 0 and shows zero. A score of ten million or more drops its higher digits
    /// through the remainder, so 23,456,789 still shows 3. Exactly one test matches for a
    /// non-negative score. A negative score produces negative values that match none, which leaves
    /// the sprite unchanged.
    /// </summary>
    void ChangeEntityScoreMillionsSprite (){

			if (debugDisplayPlayerTwoScoreMillionsValue == 0){
				debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsZer;
			}

			if (debugDisplayPlayerTwoScoreMillionsValue == 1000000){
				debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsOne;
			}

			if (debugDisplayPlayerTwoScoreMillionsValue == 2000000){
				debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsTwo;
			}

			if (debugDisplayPlayerTwoScoreMillionsValue == 3000000){
				debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsThr;
			}

			if (debugDisplayPlayerTwoScoreMillionsValue == 4000000){
				debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsFor;
			}

			if (debugDisplayPlayerTwoScoreMillionsValue == 5000000){
				debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsFiv;
			}

			if (debugDisplayPlayerTwoScoreMillionsValue == 6000000){
				debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsSix;
			}

			if (debugDisplayPlayerTwoScoreMillionsValue == 7000000){
				debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsSev;
			}

			if (debugDisplayPlayerTwoScoreMillionsValue == 8000000){
				debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsEig;
			}
	 
			if (debugDisplayPlayerTwoScoreMillionsValue == 9000000){
				debugDisplayPlayerTwoScoreMillionsSelector.sprite = debugDisplayPlayerTwoScoreMillionsNin;
			}
    }
}
