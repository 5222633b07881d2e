/*
 * Shows the last digit of player two's score as a sprite, updated every frame. Start and Update
 * both break the shared static ScoreCount.PlayerTwoScore into place values from ones to ten
 * millions. Each higher place subtracts the lower places already worked out. Start caches the
 * SpriteRenderer and gives it the zero sprite if it is empty. Update then calls
 * ChangeEntityScoreOnesSprite, which picks one of ten sprites from the ones value.
 */
using UnityEngine;

public class debugDisplayPlayerTwoScoreOnes : MonoBehaviour {

	/// <summary>
	/// Taken from this GameObject in Start and used without a null check afterwards, so a
	/// SpriteRenderer component is required.
	/// </summary>
	private SpriteRenderer debugDisplayPlayerTwoScoreOnesSelector;

	/// <summary>
	/// Digit sprites for 0 through 9, assigned in the Inspector. A missing one leaves that digit
	/// blank on screen.
	/// </summary>
	public Sprite debugDisplayPlayerTwoScoreOnesZer;
	public Sprite debugDisplayPlayerTwoScoreOnesOne;
	public Sprite debugDisplayPlayerTwoScoreOnesTwo;
	public Sprite debugDisplayPlayerTwoScoreOnesThr;
	public Sprite debugDisplayPlayerTwoScoreOnesFor;
	public Sprite debugDisplayPlayerTwoScoreOnesFiv;
	public Sprite debugDisplayPlayerTwoScoreOnesSix;
	public Sprite debugDisplayPlayerTwoScoreOnesSev;
	public Sprite debugDisplayPlayerTwoScoreOnesEig;
	public Sprite debugDisplayPlayerTwoScoreOnesNin;

	/// <summary>
	/// For the ones place, the place value equals the digit itself: 0 to 9 for a non-negative
	/// score. The higher fields hold multiples of their power of ten, such as 40 or 300.
	/// </summary>
	private int debugDisplayPlayerTwoScoreOnesValue;
	private int debugDisplayPlayerTwoScoreTens;
	private int debugDisplayPlayerTwoScoreHunds;
	private int debugDisplayPlayerTwoScoreThous;
	private int debugDisplayPlayerTwoScoreTenThous;
	private int debugDisplayPlayerTwoScoreHundredThous;
	private int debugDisplayPlayerTwoScoreMillions;
	private int debugDisplayPlayerTwoScoreTenMillions;

	// Use this for initialization
	void Start () {		
		// For a score of 1347 this gives 7. The remainder by 10 needs no subtraction, and every
		// line below depends on it, so it must come first.
		debugDisplayPlayerTwoScoreOnesValue 			= (ScoreCount.PlayerTwoScore)% 10;
		debugDisplayPlayerTwoScoreTens 			= (ScoreCount.PlayerTwoScore)% 100 - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreHunds	 		= (ScoreCount.PlayerTwoScore)% 1000 - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreThous			= (ScoreCount.PlayerTwoScore)% 10000 - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreTenThous		= (ScoreCount.PlayerTwoScore)% 100000 - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreHundredThous	= (ScoreCount.PlayerTwoScore)% 1000000 - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreMillions 		= (ScoreCount.PlayerTwoScore)% 10000000 - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreTenMillions 	= (ScoreCount.PlayerTwoScore)% 100000000 - (debugDisplayPlayerTwoScoreMillions) - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		
		// The digit sprite is not chosen here; that waits for the first Update. The zero sprite is
		// only a placeholder for a renderer that begins with none, and an existing sprite is left
		// in place.
		debugDisplayPlayerTwoScoreOnesSelector = GetComponent<SpriteRenderer>();
		if (debugDisplayPlayerTwoScoreOnesSelector.sprite == null){
		debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesZer;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// Recalculated each frame so the shown digit tracks the shared score with a delay of at
		// most one frame.
		debugDisplayPlayerTwoScoreOnesValue 			= (ScoreCount.PlayerTwoScore)% 10;
		debugDisplayPlayerTwoScoreTens 			= (ScoreCount.PlayerTwoScore)% 100 - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreHunds 		= (ScoreCount.PlayerTwoScore)% 1000 - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreThous			= (ScoreCount.PlayerTwoScore)% 10000 - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreTenThous		= (ScoreCount.PlayerTwoScore)% 100000 - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreHundredThous	= (ScoreCount.PlayerTwoScore)% 1000000 - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreMillions 		= (ScoreCount.PlayerTwoScore)% 10000000 - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);
		debugDisplayPlayerTwoScoreTenMillions 	= (ScoreCount.PlayerTwoScore)% 100000000 - (debugDisplayPlayerTwoScoreMillions) - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnesValue);

		// Called once the values are refreshed, so it reads the current ones digit.
		ChangeEntityScoreOnesSprite ();
    }

    /// <summary>
    /// Compares directly with 0 through 9. A score of 1347 selects the seven sprite, and a score of
    /// 1350 selects zero. At most one test matches per call. A negative score gives a remainder
    /// between -9 and -1 in C#, which matches nothing, so the sprite shown last frame remains.
    /// </summary>
    void ChangeEntityScoreOnesSprite (){

			if (debugDisplayPlayerTwoScoreOnesValue == 0){
				debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesZer;
			}

			if (debugDisplayPlayerTwoScoreOnesValue == 1){
				debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesOne;
			}

			if (debugDisplayPlayerTwoScoreOnesValue == 2){
				debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesTwo;
			}

			if (debugDisplayPlayerTwoScoreOnesValue == 3){
				debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesThr;
			}

			if (debugDisplayPlayerTwoScoreOnesValue == 4){
				debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesFor;
			}

			if (debugDisplayPlayerTwoScoreOnesValue == 5){
				debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesFiv;
			}

			if (debugDisplayPlayerTwoScoreOnesValue == 6){
				debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesSix;
			}

			if (debugDisplayPlayerTwoScoreOnesValue == 7){
				debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesSev;
			}

			if (debugDisplayPlayerTwoScoreOnesValue == 8){
				debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesEig;
			}
	 
			if (debugDisplayPlayerTwoScoreOnesValue == 9){
				debugDisplayPlayerTwoScoreOnesSelector.sprite = debugDisplayPlayerTwoScoreOnesNin;
			}
    }
}
