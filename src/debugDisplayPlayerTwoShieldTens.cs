/*
 * Each frame, Update finds the first set shield flag in ScoreCount.PlayerTwoShieldBool, reads that
 * slot of ScoreCount.PlayerTwoShieldCount and splits it into ones and tens. The sprite method then
 * maps the tens value onto one of ten digit sprites. Start has to run first, since it fetches the
 * SpriteRenderer the sprite method writes through.
 */
using UnityEngine;

/// <summary>
/// Draws the tens digit of the active shield's remaining count, or a blank sprite when none of the
/// four shield flags is set.
/// </summary>
public class debugDisplayPlayerTwoShieldTens : MonoBehaviour {

	public Sprite debugDisplayPlayerTwoShieldTensNon;
	
	public Sprite debugDisplayPlayerTwoShieldTensZer;
	public Sprite debugDisplayPlayerTwoShieldTensOne;
	public Sprite debugDisplayPlayerTwoShieldTensTwo;
	public Sprite debugDisplayPlayerTwoShieldTensThr;
	public Sprite debugDisplayPlayerTwoShieldTensFor;
	public Sprite debugDisplayPlayerTwoShieldTensFiv;
	public Sprite debugDisplayPlayerTwoShieldTensSix;
	public Sprite debugDisplayPlayerTwoShieldTensSev;
	public Sprite debugDisplayPlayerTwoShieldTensEig;
	public Sprite debugDisplayPlayerTwoShieldTensNin;

	/// <summary>
	/// The ones value is only used to strip the ones digit out when deriving the tens value.
	/// </summary>
	int debugDisplayPlayerTwoShieldOnesValue;
	/// <summary>
	/// The tens value is kept as digit times ten, so 40 rather than 4.
	/// </summary>
	int debugDisplayPlayerTwoShieldTensValue;

	int debugDisplayPlayerTwoShieldTensValueSelect;

	/// <summary>
	/// Static, so it is shared by all instances of this class, and each Start overwrites it with
	/// its own object's renderer.
	/// </summary>
	static SpriteRenderer debugDisplayPlayerTwoShieldTensSelect;

	// Use this for initialization

	void Start () {

		// The shield index is picked here at start, and Update picks it again each frame, so a
		// later shield change moves this display to that slot.
		for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i ++)
			if (ScoreCount.PlayerTwoShieldBool[i] == true) {
				debugDisplayPlayerTwoShieldTensValueSelect = i;
				debugDisplayPlayerTwoShieldOnesValue = ScoreCount.PlayerTwoShieldCount[i] % 10;
				// For a count of 147: ones is 7, then 147 % 100 = 47, minus 7 gives 40, so the
				// four sprite shows and the hundreds digit is dropped.
				debugDisplayPlayerTwoShieldTensValue = ScoreCount.PlayerTwoShieldCount[i] % 100 - debugDisplayPlayerTwoShieldOnesValue;
				break;
			}
		
		debugDisplayPlayerTwoShieldTensSelect = GetComponent<SpriteRenderer>();
		
		// An empty renderer starts on the zero sprite until the first Update sets the right one.
		if (debugDisplayPlayerTwoShieldTensSelect.sprite == null)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensZer;
		
	}

	//-------------------------------------------------------------------------------------------------------
	
	void Update() {

		// Only the index is updated in the loop. If no flag is set it keeps its last value, which
		// is 0 if no flag was ever set.
		for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i ++)
			if (ScoreCount.PlayerTwoShieldBool[i] == true) {
				debugDisplayPlayerTwoShieldTensValueSelect = i;
				break;
			}
		// The chosen index must be valid for PlayerTwoShieldCount as well as for the flag array.
		debugDisplayPlayerTwoShieldOnesValue = ScoreCount.PlayerTwoShieldCount[debugDisplayPlayerTwoShieldTensValueSelect] % 10;
		debugDisplayPlayerTwoShieldTensValue = ScoreCount.PlayerTwoShieldCount[debugDisplayPlayerTwoShieldTensValueSelect] % 100 - debugDisplayPlayerTwoShieldOnesValue;
		
		ChangeDebugDisplayPlayerTwoShieldTensSprite();
		
	}
	
	//-------------------------------------------------------------------------------------------------------
	
	void ChangeDebugDisplayPlayerTwoShieldTensSprite() {
		
		// Flags 0 to 3 are read directly, so the flag array needs at least four entries.
		if (!ScoreCount.PlayerTwoShieldBool[0] && !ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[2] && !ScoreCount.PlayerTwoShieldBool[3]) {
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensNon;
		} else {
			
		// For a non-negative count, exactly one of these multiples of ten matches. A negative
		// count yields a negative remainder, matches none, and leaves the sprite unchanged.
		if (debugDisplayPlayerTwoShieldTensValue == 0)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensZer;
		
		if (debugDisplayPlayerTwoShieldTensValue == 10)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensOne;
		
		if (debugDisplayPlayerTwoShieldTensValue == 20)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensTwo;
		
		if (debugDisplayPlayerTwoShieldTensValue == 30)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensThr;
		
		if (debugDisplayPlayerTwoShieldTensValue == 40)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensFor;
		
		if (debugDisplayPlayerTwoShieldTensValue == 50)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensFiv;
		
		if (debugDisplayPlayerTwoShieldTensValue == 60)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensSix;
		
		if (debugDisplayPlayerTwoShieldTensValue == 70)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensSev;
		
		if (debugDisplayPlayerTwoShieldTensValue == 80)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensEig;
		
		if (debugDisplayPlayerTwoShieldTensValue == 90)
			debugDisplayPlayerTwoShieldTensSelect.sprite = debugDisplayPlayerTwoShieldTensNin;
		
		}
		
	}
	
	//-------------------------------------------------------------------------------------------------------
	
}
