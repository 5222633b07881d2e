using UnityEngine;

/// <summary>
/// Draws the ones digit of the active shield's remaining count, or a blank sprite when no shield
/// among the four flags is active.
/// </summary>
public class debugDisplayPlayerTwoShieldOnes : MonoBehaviour {

	public Sprite debugDisplayPlayerTwoShieldOnesNon;
	
	public Sprite debugDisplayPlayerTwoShieldOnesZer;
	public Sprite debugDisplayPlayerTwoShieldOnesOne;
	public Sprite debugDisplayPlayerTwoShieldOnesTwo;
	public Sprite debugDisplayPlayerTwoShieldOnesThr;
	public Sprite debugDisplayPlayerTwoShieldOnesFor;
	public Sprite debugDisplayPlayerTwoShieldOnesFiv;
	public Sprite debugDisplayPlayerTwoShieldOnesSix;
	public Sprite debugDisplayPlayerTwoShieldOnesSev;
	public Sprite debugDisplayPlayerTwoShieldOnesEig;
	public Sprite debugDisplayPlayerTwoShieldOnesNin;

	int debugDisplayPlayerTwoShieldOnesValue;
	int debugDisplayPlayerTwoShieldTensValue;

	int debugDisplayPlayerTwoShieldOnesValueSelect;

	/// <summary>
	/// Static and shared across instances, like the other debug renderers, so only one ones digit
	/// can be shown at a time.
	/// </summary>
	static SpriteRenderer debugDisplayPlayerTwoShieldOnesSelect;

	// Use this for initialization

	void Start () {

		// The shield index is chosen in Start; Update chooses it again each frame, so a later
		// switch of shields is followed.
		for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i ++)
			if (ScoreCount.PlayerTwoShieldBool[i] == true) {
				debugDisplayPlayerTwoShieldOnesValueSelect = i;
				debugDisplayPlayerTwoShieldOnesValue = ScoreCount.PlayerTwoShieldCount[i] % 10;
				// The tens value keeps its zero, so a count of 47 gives ones 7 and tens 40; this
				// class only draws the ones part.
				debugDisplayPlayerTwoShieldTensValue = ScoreCount.PlayerTwoShieldCount[i] % 100 - debugDisplayPlayerTwoShieldOnesValue;
				break;
			}

		debugDisplayPlayerTwoShieldOnesSelect = GetComponent<SpriteRenderer>();
		
		if (debugDisplayPlayerTwoShieldOnesSelect.sprite == null)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesZer;

	}

	//-------------------------------------------------------------------------------------------------------
	
	void Update() {

		for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i ++)
			if (ScoreCount.PlayerTwoShieldBool[i] == true) {
				debugDisplayPlayerTwoShieldOnesValueSelect = i;
				break;
			}
		// Reads the count at the index of the first active shield, keeping the last one if no
		// shield is active.
		debugDisplayPlayerTwoShieldOnesValue = ScoreCount.PlayerTwoShieldCount[debugDisplayPlayerTwoShieldOnesValueSelect] % 10;
		debugDisplayPlayerTwoShieldTensValue = ScoreCount.PlayerTwoShieldCount[debugDisplayPlayerTwoShieldOnesValueSelect] % 100 - debugDisplayPlayerTwoShieldOnesValue;

		ChangeDebugDisplayPlayerTwoShieldOnesSprite();
		
	}

	//-------------------------------------------------------------------------------------------------------

	void ChangeDebugDisplayPlayerTwoShieldOnesSprite() {

		// Matches the icon's "none" test: all four shield flags decide whether a digit
		// is shown at all.
		if (!ScoreCount.PlayerTwoShieldBool[0] && !ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[2] && !ScoreCount.PlayerTwoShieldBool[3]) {
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesNon;
		} else {

		// Count modulo 10 is 0 to 9 for a non-negative count; a negative count gives a negative
		// remainder in C#, matches no branch and leaves the old sprite.
		if (debugDisplayPlayerTwoShieldOnesValue == 0)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesZer;
	
		if (debugDisplayPlayerTwoShieldOnesValue == 1)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesOne;

		if (debugDisplayPlayerTwoShieldOnesValue == 2)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesTwo;

		if (debugDisplayPlayerTwoShieldOnesValue == 3)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesThr;

		if (debugDisplayPlayerTwoShieldOnesValue == 4)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesFor;

		if (debugDisplayPlayerTwoShieldOnesValue == 5)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesFiv;

		if (debugDisplayPlayerTwoShieldOnesValue == 6)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesSix;

		if (debugDisplayPlayerTwoShieldOnesValue == 7)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesSev;

		if (debugDisplayPlayerTwoShieldOnesValue == 8)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesEig;

		if (debugDisplayPlayerTwoShieldOnesValue == 9)
			debugDisplayPlayerTwoShieldOnesSelect.sprite = debugDisplayPlayerTwoShieldOnesNin;

		}

	}
	
	//-------------------------------------------------------------------------------------------------------

}
