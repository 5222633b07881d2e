/*
 * Shows the tens digit of player one's active shield count. The index of the first set flag in
 * ScoreCount.PlayerOneShieldBool chooses an entry of ScoreCount.PlayerOneShieldCount. That entry's
 * tens value is then mapped to a sprite, or to the None sprite when flags 0 to 3 are all clear.
 */
using UnityEngine;

public class debugDisplayPlayerOneShieldTens : MonoBehaviour {
	public Sprite debugDisplayPlayerOneShieldTensNon; 
	public Sprite debugDisplayPlayerOneShieldTensZer; 
	public Sprite debugDisplayPlayerOneShieldTensOne; 
	public Sprite debugDisplayPlayerOneShieldTensTwo; 
	public Sprite debugDisplayPlayerOneShieldTensThr; 
	public Sprite debugDisplayPlayerOneShieldTensFor; 
	public Sprite debugDisplayPlayerOneShieldTensFiv; 
	public Sprite debugDisplayPlayerOneShieldTensSix; 
	public Sprite debugDisplayPlayerOneShieldTensSev; 
	public Sprite debugDisplayPlayerOneShieldTensEig; 
	public Sprite debugDisplayPlayerOneShieldTensNin; 
	/// <summary>
	/// Static, so all instances of this component write to the one renderer cached by the last
	/// Start to run.
	/// </summary>
	static SpriteRenderer debugDisplayPlayerOneShieldTensSelect;
	int debugDisplayPlayerOneShieldOnesValue;
	int debugDisplayPlayerOneShieldTensValue;
	/// <summary>
	/// Index of the shield whose count is shown. It stays at its last value, or 0, when no flag is
	/// set.
	/// </summary>
	int debugDisplayPlayerOneShieldTensValueSelect;
	// Use this for initialization
	void Start () {
		// The shield index is picked here, and Update picks it again each frame.
		for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++)
		{
			if (ScoreCount.PlayerOneShieldBool[i] == true)
			{
				debugDisplayPlayerOneShieldTensValueSelect = i;
				// For a count of 135 this gives 5, then 35 - 5 = 30. The hundreds are dropped by
				// the modulus.
				debugDisplayPlayerOneShieldOnesValue = ScoreCount.PlayerOneShieldCount[i]%10;
				debugDisplayPlayerOneShieldTensValue = ScoreCount.PlayerOneShieldCount[i] % 100 - debugDisplayPlayerOneShieldOnesValue;
				break;
			}
		}
		// The object needs a SpriteRenderer, or the null check below throws.
		debugDisplayPlayerOneShieldTensSelect = GetComponent<SpriteRenderer>();
		if (debugDisplayPlayerOneShieldTensSelect.sprite == null) 
		{
			debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensZer;
		}
	}
	
	// Update is called once per frame
	void Update () {
		for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++)
		{
			if (ScoreCount.PlayerOneShieldBool[i] == true)
			{
				debugDisplayPlayerOneShieldTensValueSelect = i;
				break;
			}
		}
		// When no flag is set, the index from an earlier frame is used, so PlayerOneShieldCount
		// must have an entry at that index.
		debugDisplayPlayerOneShieldOnesValue = ScoreCount.PlayerOneShieldCount[debugDisplayPlayerOneShieldTensValueSelect]%10;
		debugDisplayPlayerOneShieldTensValue = ScoreCount.PlayerOneShieldCount[debugDisplayPlayerOneShieldTensValueSelect] % 100 - debugDisplayPlayerOneShieldOnesValue;
		ChangeDebugDisplayPlayerOneShieldTensSprite ();
	}

	/// <summary>
	/// Indexes 0 to 3 are read without a length check, so PlayerOneShieldBool needs at least four
	/// entries.
	/// </summary>
	void ChangeDebugDisplayPlayerOneShieldTensSprite()
	{
		// Index 3 is part of this test, so it alone counts as an active shield here.
		if (ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false && ScoreCount.PlayerOneShieldBool[2] == false && ScoreCount.PlayerOneShieldBool[3] == false)
		{
			debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensNon;
		}
		else
		{
			// The tens value is a multiple of ten from 0 to 90. A count below 10, such as 7, shows
			// the zero sprite. A negative count matches no branch, and the sprite stays unchanged.
			if (debugDisplayPlayerOneShieldTensValue == 0)
			{
				debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensZer;
			}
			
			if (debugDisplayPlayerOneShieldTensValue == 10)
			{
				debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensOne;
			}
			
			if (debugDisplayPlayerOneShieldTensValue == 20)
			{
				debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensTwo;
			}
			
			if (debugDisplayPlayerOneShieldTensValue == 30)
			{
				debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensThr;
			}
			
			if (debugDisplayPlayerOneShieldTensValue == 40)
			{
				debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensFor;
			}
			
			if (debugDisplayPlayerOneShieldTensValue == 50)
			{
				debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensFiv;
			}
			
			if (debugDisplayPlayerOneShieldTensValue == 60)
			{
				debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensSix;
			}
			
			if (debugDisplayPlayerOneShieldTensValue == 70)
			{
				debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensSev;
			}
			
			if (debugDisplayPlayerOneShieldTensValue == 80)
			{
				debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensEig;
			}
			
			if (debugDisplayPlayerOneShieldTensValue == 90)
			{
				debugDisplayPlayerOneShieldTensSelect.sprite = debugDisplayPlayerOneShieldTensNin;
			}
		}
	}
}
