/*
 * Shows the ones digit of player one's count for the selected weapon as a digit sprite. It finds
 * the selected weapon by scanning ScoreCount.PlayerOneWeaponBool for a true flag, then uses that
 * index into ScoreCount.PlayerOneWeaponCount. Start does a first scan and caches the renderer;
 * Update rescans when needed, recomputes the digits and swaps the sprite each frame.
 */
using UnityEngine;

public class debugDisplayPlayerOneWeaponOnes : MonoBehaviour
{
	public Sprite debugDisplayPlayerOneWeaponOnesZer;
	public Sprite debugDisplayPlayerOneWeaponOnesOne;
	public Sprite debugDisplayPlayerOneWeaponOnesTwo;
	public Sprite debugDisplayPlayerOneWeaponOnesThr;
	public Sprite debugDisplayPlayerOneWeaponOnesFor;
	public Sprite debugDisplayPlayerOneWeaponOnesFiv;
	public Sprite debugDisplayPlayerOneWeaponOnesSix;
	public Sprite debugDisplayPlayerOneWeaponOnesSev;
	public Sprite debugDisplayPlayerOneWeaponOnesEig;
	public Sprite debugDisplayPlayerOneWeaponOnesNin;

	// variables
	private static SpriteRenderer debugDisplayPlayerOneWeaponOnesSelect;
	/// <summary>
	/// For a count of zero or more this stays in 0 to 9, which is the range the sprite branches
	/// cover.
	/// </summary>
	private int debugDisplayPlayerOneWeaponOnesValue;
	private int debugDisplayPlayerOneWeaponTensValue;
	/// <summary>
	/// Index into both weapon arrays; it starts at 0 and keeps its last value whenever no flag is
	/// true.
	/// </summary>
	private int debugDisplayPlayerOneWeaponOnesValueSelect;
	
	// start
	private void Start()
	{
		// The loop does not stop at the first match, so the last true flag, the highest index, is
		// the one kept.
		for(int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
		{
			if(ScoreCount.PlayerOneWeaponBool[i] == true)
			{
				debugDisplayPlayerOneWeaponOnesValueSelect = i;
				// For a count of 47, 47 % 10 gives 7, which later selects the seven sprite.
				debugDisplayPlayerOneWeaponOnesValue = ScoreCount.PlayerOneWeaponCount[debugDisplayPlayerOneWeaponOnesValueSelect] % 10;
				debugDisplayPlayerOneWeaponTensValue = (ScoreCount.PlayerOneWeaponCount[debugDisplayPlayerOneWeaponOnesValueSelect] % 100) - debugDisplayPlayerOneWeaponOnesValue;
			}
		}
		
		debugDisplayPlayerOneWeaponOnesSelect = GetComponent<SpriteRenderer>();
		// A missing sprite is replaced with zero so the digit is never blank before the first
		// Update.
		if(debugDisplayPlayerOneWeaponOnesSelect.sprite == null)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesZer;
		}
	}

	// check weapon count
	private void CheckWeaponCount()
	{
		// Picks the highest index whose flag is true; if none is true the index from before is
		// kept.
		for(int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
		{
			if(ScoreCount.PlayerOneWeaponBool[i] == true)
			{
				debugDisplayPlayerOneWeaponOnesValueSelect = i;
			}
		}
	}

	// update
	private void Update()
	{
		// The rescan runs only while slot 0 is false; while slot 0 is true, the index chosen
		// earlier is reused as it is.
		if(ScoreCount.PlayerOneWeaponBool[0] == false)
		{
			CheckWeaponCount();
		}
		// Digits above the tens are dropped: a count of 147 also gives 7 here.
		debugDisplayPlayerOneWeaponOnesValue = ScoreCount.PlayerOneWeaponCount[debugDisplayPlayerOneWeaponOnesValueSelect] % 10;
		debugDisplayPlayerOneWeaponTensValue = (ScoreCount.PlayerOneWeaponCount[debugDisplayPlayerOneWeaponOnesValueSelect] % 100) - debugDisplayPlayerOneWeaponOnesValue;
		ChangeDebugDisplayPlayerOneWeaponOnesSprite();
	}

	// change sprite
	private void ChangeDebugDisplayPlayerOneWeaponOnesSprite()
	{
		// A negative count gives a negative remainder in C#, which matches no branch and leaves
		// the sprite unchanged.
		if(debugDisplayPlayerOneWeaponOnesValue == 0)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesZer;
		}
		if(debugDisplayPlayerOneWeaponOnesValue == 1)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesOne;
		}
		if(debugDisplayPlayerOneWeaponOnesValue == 2)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesTwo;
		}
		if(debugDisplayPlayerOneWeaponOnesValue == 3)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesThr;
		}
		if(debugDisplayPlayerOneWeaponOnesValue == 4)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesFor;
		}
		if(debugDisplayPlayerOneWeaponOnesValue == 5)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesFiv;
		}
		if(debugDisplayPlayerOneWeaponOnesValue == 6)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesSix;
		}
		if(debugDisplayPlayerOneWeaponOnesValue == 7)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesSev;
		}
		if(debugDisplayPlayerOneWeaponOnesValue == 8)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesEig;
		}
		if(debugDisplayPlayerOneWeaponOnesValue == 9)
		{
			debugDisplayPlayerOneWeaponOnesSelect.sprite = debugDisplayPlayerOneWeaponOnesNin;
		}
		
	}
}
