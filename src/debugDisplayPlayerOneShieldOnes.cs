/*
 * Shows the ones digit of player one's active shield count. Each frame it finds the first set flag
 * in ScoreCount.PlayerOneShieldBool, takes the matching entry of ScoreCount.PlayerOneShieldCount,
 * and maps its last digit to one of ten sprites. A separate None sprite covers the case where
 * flags 0 to 3 are all clear.
 */
using UnityEngine;

public class debugDisplayPlayerOneShieldOnes : MonoBehaviour {
	public Sprite debugDisplayPlayerOneShieldOnesNon; 
	public Sprite debugDisplayPlayerOneShieldOnesZer; 
	public Sprite debugDisplayPlayerOneShieldOnesOne; 
	public Sprite debugDisplayPlayerOneShieldOnesTwo; 
	public Sprite debugDisplayPlayerOneShieldOnesThr; 
	public Sprite debugDisplayPlayerOneShieldOnesFor; 
	public Sprite debugDisplayPlayerOneShieldOnesFiv; 
	public Sprite debugDisplayPlayerOneShieldOnesSix; 
	public Sprite debugDisplayPlayerOneShieldOnesSev; 
	public Sprite debugDisplayPlayerOneShieldOnesEig; 
	public Sprite debugDisplayPlayerOneShieldOnesNin; 
	/// <summary>
	/// Static, so every instance of this component shares one renderer reference, set by the last
	/// Start that ran.
	/// </summary>
	static SpriteRenderer debugDisplayPlayerOneShieldOnesSelect;
	
	int debugDisplayPlayerOneShieldOnesValue;
	int debugDisplayPlayerOneShieldTensValue;
	/// <summary>
	/// Index into the two ScoreCount shield arrays whose count is displayed.
	/// </summary>
	int debugDisplayPlayerOneShieldOnesValueSelect;
	// Use this for initialization
	void Start () {
		// Picks the shield index at start; Update looks it up again each frame so a different
		// shield becoming active later is followed.
		for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++)
		{
			if (ScoreCount.PlayerOneShieldBool[i] == true)
			{
				debugDisplayPlayerOneShieldOnesValueSelect = i;
				// For a count of 47 this gives 7, and the tens line gives 47 - 7 = 40.
				debugDisplayPlayerOneShieldOnesValue = ScoreCount.PlayerOneShieldCount[i]%10;
				debugDisplayPlayerOneShieldTensValue = ScoreCount.PlayerOneShieldCount[i] % 100 - debugDisplayPlayerOneShieldOnesValue;
				break;
			}
		}
		// The GameObject must carry a SpriteRenderer, or the null check below throws.
		debugDisplayPlayerOneShieldOnesSelect = GetComponent<SpriteRenderer>();
		if (debugDisplayPlayerOneShieldOnesSelect.sprite == null) 
		{
			debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesZer;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// This takes the first set flag in array order, which can lie beyond index 3. That count
		// is still computed, even though the selector below then shows None.
		for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++)
		{
			if (ScoreCount.PlayerOneShieldBool[i] == true)
			{
				debugDisplayPlayerOneShieldOnesValueSelect = i;
				break;
			}
		}
		// The last selected index is kept if no shield is flagged; index 0 if none ever was, since an int field defaults to zero.
		debugDisplayPlayerOneShieldOnesValue = ScoreCount.PlayerOneShieldCount[debugDisplayPlayerOneShieldOnesValueSelect]%10;
		debugDisplayPlayerOneShieldTensValue = ScoreCount.PlayerOneShieldCount[debugDisplayPlayerOneShieldOnesValueSelect] % 100 - debugDisplayPlayerOneShieldOnesValue;
		// The selector reads the ones value computed just above, so it has to run last.
		ChangeDebugDisplayPlayerOneShieldOnesSprite ();
	}

	/// <summary>
	/// Flags 0 to 3 are read directly, so PlayerOneShieldBool needs at least four entries or this
	/// throws IndexOutOfRangeException.
	/// </summary>
	void ChangeDebugDisplayPlayerOneShieldOnesSprite()
	{
		// Shields 0 to 3 count as active for this check; with none of them on, the None sprite shows.
		if (ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false && ScoreCount.PlayerOneShieldBool[2] == false && ScoreCount.PlayerOneShieldBool[3] == false)
		{
			debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesNon;
		}

		else
		{
			// A non-negative count always has a ones value from 0 to 9, so one branch fires. A
			// count of 0 shows the zero sprite while a shield flag is set. A negative count
			// matches nothing and keeps the previous sprite.
			if (debugDisplayPlayerOneShieldOnesValue == 0)
			{
				debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesZer;
			}
			
			if (debugDisplayPlayerOneShieldOnesValue == 1)
			{
				debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesOne;
			}
			
			if (debugDisplayPlayerOneShieldOnesValue == 2)
			{
				debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesTwo;
			}
			
			if (debugDisplayPlayerOneShieldOnesValue == 3)
			{
				debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesThr;
			}
			
			if (debugDisplayPlayerOneShieldOnesValue == 4)
			{
				debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesFor;
			}
			
			if (debugDisplayPlayerOneShieldOnesValue == 5)
			{
				debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesFiv;
			}
			
			if (debugDisplayPlayerOneShieldOnesValue == 6)
			{
				debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesSix;
			}
			
			if (debugDisplayPlayerOneShieldOnesValue == 7)
			{
				debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesSev;
			}
			
			if (debugDisplayPlayerOneShieldOnesValue == 8)
			{
				debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesEig;
			}
			
			if (debugDisplayPlayerOneShieldOnesValue == 9)
			{
				debugDisplayPlayerOneShieldOnesSelect.sprite = debugDisplayPlayerOneShieldOnesNin;
			}
		}
	}
}
