/*
 * Shows the hundreds digit of player two's score as a sprite and refreshes it every frame. Start
 * and Update both split the shared static ScoreCount.PlayerTwoScore into place values, from ones
 * up to ten millions. Each place is the remainder at that power of ten minus every lower place
 * already found. Start also caches the SpriteRenderer and shows the zero sprite if the renderer
 * starts empty. Update then calls ChangeEntityScoreHundredsSprite, which maps the hundreds place
 * value (0, 100, … 900) to one of ten sprites.
 */
using UnityEngine;

public class debugDisplayPlayerTwoScoreHundreds : MonoBehaviour {

	/// <summary>
	/// Renderer on this same GameObject, fetched in Start. Start, Update and the sprite switch all
	/// use it without a null check, so the object needs a SpriteRenderer component or the first
	/// access throws.
	/// </summary>
	private SpriteRenderer debugDisplayPlayerTwoScoreHundredsSelector;

	/// <summary>
	/// One sprite per digit 0 to 9. They are public, so Unity serializes them and they are assigned
	/// in the Inspector. A field left empty makes that digit draw no sprite.
	/// </summary>
	public Sprite debugDisplayPlayerTwoScoreHundredsZer;
	public Sprite debugDisplayPlayerTwoScoreHundredsOne;
	public Sprite debugDisplayPlayerTwoScoreHundredsTwo;
	public Sprite debugDisplayPlayerTwoScoreHundredsThr;
	public Sprite debugDisplayPlayerTwoScoreHundredsFor;
	public Sprite debugDisplayPlayerTwoScoreHundredsFiv;
	public Sprite debugDisplayPlayerTwoScoreHundredsSix;
	public Sprite debugDisplayPlayerTwoScoreHundredsSev;
	public Sprite debugDisplayPlayerTwoScoreHundredsEig;
	public Sprite debugDisplayPlayerTwoScoreHundredsNin;

	/// <summary>
	/// These hold place values, not single digits. For a score of 1347 they hold 7, 40, 300 and
	/// 1000, with zeros above. Only the hundreds value decides the sprite here.
	/// </summary>
	private int debugDisplayPlayerTwoScoreOnes;
	private int debugDisplayPlayerTwoScoreTens;
	private int debugDisplayPlayerTwoScoreHunds;
	private int debugDisplayPlayerTwoScoreThous;
	private int debugDisplayPlayerTwoScoreTenThous;
	private int debugDisplayPlayerTwoScoreHundredThous;
	private int debugDisplayPlayerTwoScoreMillions;
	private int debugDisplayPlayerTwoScoreTenMillions;

	// Use this for initialization
	void Start () {		
		// Lower places must be computed first because each higher place subtracts them. With a
		// score of 1347: ones is 7, tens is 47 - 7 = 40, and hundreds is 347 - 40 - 7 = 300.
		debugDisplayPlayerTwoScoreOnes 			= (ScoreCount.PlayerTwoScore)% 10;
		debugDisplayPlayerTwoScoreTens 			= (ScoreCount.PlayerTwoScore)% 100 - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreHunds	 		= (ScoreCount.PlayerTwoScore)% 1000 - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreThous			= (ScoreCount.PlayerTwoScore)% 10000 - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreTenThous		= (ScoreCount.PlayerTwoScore)% 100000 - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreHundredThous	= (ScoreCount.PlayerTwoScore)% 1000000 - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreMillions 		= (ScoreCount.PlayerTwoScore)% 10000000 - debugDisplayPlayerTwoScoreHundredThous - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreTenMillions 	= (ScoreCount.PlayerTwoScore)% 100000000 - (debugDisplayPlayerTwoScoreMillions) - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		
		// Start does not pick a digit sprite; the first Update does. This step only avoids a blank
		// renderer until then, and it keeps any sprite already set on the component.
		debugDisplayPlayerTwoScoreHundredsSelector = GetComponent<SpriteRenderer>();
		if (debugDisplayPlayerTwoScoreHundredsSelector.sprite == null){
		debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsZer;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// Recomputed every frame, so the display follows changes to the shared score without
		// needing an event or callback.
		debugDisplayPlayerTwoScoreOnes 			= (ScoreCount.PlayerTwoScore)% 10;
		debugDisplayPlayerTwoScoreTens 			= (ScoreCount.PlayerTwoScore)% 100 - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreHunds 		= (ScoreCount.PlayerTwoScore)% 1000 - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreThous			= (ScoreCount.PlayerTwoScore)% 10000 - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreTenThous		= (ScoreCount.PlayerTwoScore)% 100000 - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreHundredThous	= (ScoreCount.PlayerTwoScore)% 1000000 - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreMillions 		= (ScoreCount.PlayerTwoScore)% 10000000 - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
		debugDisplayPlayerTwoScoreTenMillions 	= (ScoreCount.PlayerTwoScore)% 100000000 - (debugDisplayPlayerTwoScoreMillions) - (debugDisplayPlayerTwoScoreHundredThous) - (debugDisplayPlayerTwoScoreTenThous) - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);

		// Runs after all places are recomputed, so it reads this frame's hundreds value.
		ChangeEntityScoreHundredsSprite ();
    }

    /// <summary>
    /// The tests use multiples of 100 because the place value keeps its magnitude. A score of
    /// 12,345 gives 345 - 40 - 5 = 300 and selects the three sprite. Only one test can match per
    /// call. A negative score gives negative remainders in C#, so no test matches and the previous
    /// sprite stays.
    /// </summary>
    void ChangeEntityScoreHundredsSprite (){

			if (debugDisplayPlayerTwoScoreHunds == 0){
				debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsZer;
			}

			if (debugDisplayPlayerTwoScoreHunds == 100){
				debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsOne;
			}

			if (debugDisplayPlayerTwoScoreHunds == 200){
				debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsTwo;
			}

			if (debugDisplayPlayerTwoScoreHunds == 300){
				debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsThr;
			}

			if (debugDisplayPlayerTwoScoreHunds == 400){
				debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsFor;
			}

			if (debugDisplayPlayerTwoScoreHunds == 500){
				debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsFiv;
			}

			if (debugDisplayPlayerTwoScoreHunds == 600){
				debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsSix;
			}

			if (debugDisplayPlayerTwoScoreHunds == 700){
				debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsSev;
			}

			if (debugDisplayPlayerTwoScoreHunds == 800){
				debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsEig;
			}
	 
			if (debugDisplayPlayerTwoScoreHunds == 900){
				debugDisplayPlayerTwoScoreHundredsSelector.sprite = debugDisplayPlayerTwoScoreHundredsNin;
			}
    }
}
