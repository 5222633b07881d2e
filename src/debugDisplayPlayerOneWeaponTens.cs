/*
 * Shows the tens digit of player one's count for the selected weapon as a digit sprite. It finds
 * the selected weapon by scanning ScoreCount.PlayerOneWeaponBool for a true flag, then uses that
 * index into ScoreCount.PlayerOneWeaponCount. Start does a first scan and caches the renderer;
 * Update rescans when needed, recomputes the digits and swaps the sprite each frame.
 */
using UnityEngine;

public class debugDisplayPlayerOneWeaponTens : MonoBehaviour
{
	public Sprite debugDisplayPlayerOneWeaponTensZer;
	public Sprite debugDisplayPlayerOneWeaponTensOne;
	public Sprite debugDisplayPlayerOneWeaponTensTwo;
	public Sprite debugDisplayPlayerOneWeaponTensThr;
	public Sprite debugDisplayPlayerOneWeaponTensFor;
	public Sprite debugDisplayPlayerOneWeaponTensFiv;
	public Sprite debugDisplayPlayerOneWeaponTensSix;
	public Sprite debugDisplayPlayerOneWeaponTensSev;
	public Sprite debugDisplayPlayerOneWeaponTensEig;
	public Sprite debugDisplayPlayerOneWeaponTensNin;

	// variables
	private static SpriteRenderer debugDisplayPlayerOneWeaponTensSelect;
	private int debugDisplayPlayerOneWeaponOnesValue;
	/// <summary>
	/// Holds the tens digit times ten, such as 40, not 4; the sprite branches test for multiples of
	/// ten.
	/// </summary>
	private int debugDisplayPlayerOneWeaponTensValue;
	/// <summary>
	/// Index into both weapon arrays; it starts at 0 and keeps its last value whenever no flag is
	/// true.
	/// </summary>
	private int debugDisplayPlayerOneWeaponTensValueSelect;
	
	// start
	private void Start()
	{
		// The loop does not stop at the first match, so the last true flag, the highest index, is
		// the one kept.
		for(int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
		{
			if(ScoreCount.PlayerOneWeaponBool[i] == true)
			{
				debugDisplayPlayerOneWeaponTensValueSelect = i;
				debugDisplayPlayerOneWeaponOnesValue = ScoreCount.PlayerOneWeaponCount[debugDisplayPlayerOneWeaponTensValueSelect] % 10;
				// For a count of 47: 47 % 100 is 47, minus the ones digit 7 gives 40.
				debugDisplayPlayerOneWeaponTensValue = (ScoreCount.PlayerOneWeaponCount[debugDisplayPlayerOneWeaponTensValueSelect] % 100) - debugDisplayPlayerOneWeaponOnesValue;
			}
		}
		
		debugDisplayPlayerOneWeaponTensSelect = GetComponent<SpriteRenderer>();
		// A missing sprite is replaced with zero so the digit is never blank before the first
		// Update.
		if(debugDisplayPlayerOneWeaponTensSelect.sprite == null)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensZer;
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
				debugDisplayPlayerOneWeaponTensValueSelect = i;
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
		debugDisplayPlayerOneWeaponOnesValue = ScoreCount.PlayerOneWeaponCount[debugDisplayPlayerOneWeaponTensValueSelect] % 10;
		// Hundreds are dropped before the subtraction: 147 % 100 gives 47, so the tens value is
		// 40, the same as for 47.
		debugDisplayPlayerOneWeaponTensValue = (ScoreCount.PlayerOneWeaponCount[debugDisplayPlayerOneWeaponTensValueSelect] % 100) - debugDisplayPlayerOneWeaponOnesValue;
		ChangeDebugDisplayPlayerOneWeaponTensSprite();
	}

	//change sprite
	private void ChangeDebugDisplayPlayerOneWeaponTensSprite()
	{
		// Only the values 0, 10, ..., 90 match a branch. A negative count gives a negative result
		// in C#, which matches none and leaves the sprite unchanged.
		if(debugDisplayPlayerOneWeaponTensValue == 0)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensZer;
		}
		if(debugDisplayPlayerOneWeaponTensValue == 10)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensOne;
		}
		if(debugDisplayPlayerOneWeaponTensValue == 20)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensTwo;
		}
		if(debugDisplayPlayerOneWeaponTensValue == 30)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensThr;
		}
		if(debugDisplayPlayerOneWeaponTensValue == 40)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensFor;
		}
		if(debugDisplayPlayerOneWeaponTensValue == 50)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensFiv;
		}
		if(debugDisplayPlayerOneWeaponTensValue == 60)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensSix;
		}
		if(debugDisplayPlayerOneWeaponTensValue == 70)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensSev;
		}
		if(debugDisplayPlayerOneWeaponTensValue == 80)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensEig;
		}
		if(debugDisplayPlayerOneWeaponTensValue == 90)
		{
			debugDisplayPlayerOneWeaponTensSelect.sprite = debugDisplayPlayerOneWeaponTensNin;
		}
		
	}
}
