/*
 * Shows the tens digit of player one's score by swapping the sprite on this object's
 * SpriteRenderer. Start caches the renderer and gives it the zero sprite if it has none. Update
 * then reads the static ScoreCount.PlayerOneScore every frame, splits it into place values and
 * calls ChangeEntityScoreTensSprite. Only the tens place value picks the sprite.
 */
using UnityEngine;

public class debugDisplayPlayerOneScoreTens : MonoBehaviour {

	/// <summary>
	/// ChangeEntityScoreTensSprite maps tens values 0, 10, 20 up to 90 to these fields in the order
	/// listed. A field left unassigned makes that digit render no sprite.
	/// </summary>
	public Sprite debugDisplayPlayerOneScoreTensZer; 
	public Sprite debugDisplayPlayerOneScoreTensOne; 
	public Sprite debugDisplayPlayerOneScoreTensTwo; 
	public Sprite debugDisplayPlayerOneScoreTensThr; 
	public Sprite debugDisplayPlayerOneScoreTensFor; 
	public Sprite debugDisplayPlayerOneScoreTensFiv; 
	public Sprite debugDisplayPlayerOneScoreTensSix; 
	public Sprite debugDisplayPlayerOneScoreTensSev; 
	public Sprite debugDisplayPlayerOneScoreTensEig; 
	public Sprite debugDisplayPlayerOneScoreTensNin; 

	/// <summary>
	/// Filled by GetComponent in Start, so the GameObject needs a SpriteRenderer. Without one, the
	/// sprite check in Start throws.
	/// </summary>
	SpriteRenderer debugDisplayPlayerOneScoreTensSelector;

	/// <summary>
	/// Each field holds a digit multiplied by its place value, not the bare digit. For a score of
	/// 4567 they are 7, 60, 500 and 4000, and 0 for every higher place.
	/// </summary>
	int debugDisplayPlayerOneScoreOnes;
	int debugDisplayPlayerOneScoreTensValue;

	int debugDisplayPlayerOneScoreHunds;
	int debugDisplayPlayerOneScoreThous;

	int debugDisplayPlayerOneScoreTenThous;
	int debugDisplayPlayerOneScoreHundredThous;
	int debugDisplayPlayerOneScoreMillions;
	int debugDisplayPlayerOneScoreTenMillions;

	// Use this for initialization
	void Start () {
		// Each line takes the remainder by the next power of ten and subtracts the lower places
		// already found, so the order of these lines matters. Tracing 4567: ones 4567 % 10 = 7,
		// tens 67 - 7 = 60, hundreds 567 - 60 - 7 = 500.
		debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
		debugDisplayPlayerOneScoreTensValue = ScoreCount.PlayerOneScore % 100 - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHunds = ScoreCount.PlayerOneScore % 1000 - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreThous = ScoreCount.PlayerOneScore % 10000 - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenThous = ScoreCount.PlayerOneScore % 100000 - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHundredThous = ScoreCount.PlayerOneScore % 1000000 - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreMillions = ScoreCount.PlayerOneScore % 10000000 - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		// Places above ten millions are cut off by the modulus. A score of 123456789 gives
		// 23456789 - 3456789 = 20000000 here, and the leading 1 appears nowhere.
		debugDisplayPlayerOneScoreTenMillions = ScoreCount.PlayerOneScore % 100000000 - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTensSelector = GetComponent<SpriteRenderer>();
		// Start only supplies the zero sprite. The digit for the actual score first shows when
		// Update runs the selector.
		if (debugDisplayPlayerOneScoreTensSelector.sprite == null) 
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensZer;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// The same derivation as in Start, redone every frame so that score changes made elsewhere
		// appear without any notification.
		debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
		debugDisplayPlayerOneScoreTensValue = ScoreCount.PlayerOneScore % 100 - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHunds = ScoreCount.PlayerOneScore % 1000 - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreThous = ScoreCount.PlayerOneScore % 10000 - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenThous = ScoreCount.PlayerOneScore % 100000 - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHundredThous = ScoreCount.PlayerOneScore % 1000000 - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreMillions = ScoreCount.PlayerOneScore % 10000000 - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenMillions = ScoreCount.PlayerOneScore % 100000000 - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTensValue - debugDisplayPlayerOneScoreOnes;
		// This call must come after the lines above, since it reads the tens value computed this
		// frame.
		ChangeEntityScoreTensSprite ();
	}

	void ChangeEntityScoreTensSprite()
	{
		// The ifs are independent, but a non-negative score yields exactly one of these ten
		// multiples, so one branch fires. A negative score gives negative remainders in C#: -35
		// yields -5 and -30, no branch matches, and the previous sprite stays.
		if (debugDisplayPlayerOneScoreTensValue == 0)
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensZer;
		}
		
		if (debugDisplayPlayerOneScoreTensValue == 10)
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensOne;
		}
		
		if (debugDisplayPlayerOneScoreTensValue == 20)
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensTwo;
		}
		
		if (debugDisplayPlayerOneScoreTensValue == 30)
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensThr;
		}
		
		if (debugDisplayPlayerOneScoreTensValue == 40)
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensFor;
		}
		
		if (debugDisplayPlayerOneScoreTensValue == 50)
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensFiv;
		}
		
		if (debugDisplayPlayerOneScoreTensValue == 60)
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensSix;
		}
		
		if (debugDisplayPlayerOneScoreTensValue == 70)
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensSev;
		}
		
		if (debugDisplayPlayerOneScoreTensValue == 80)
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensEig;
		}
		
		if (debugDisplayPlayerOneScoreTensValue == 90)
		{
			debugDisplayPlayerOneScoreTensSelector.sprite = debugDisplayPlayerOneScoreTensNin;
		}
	}
}
