/*
 * Draws the ones digit of the use count of the currently flagged weapon. The weapon index comes
 * from the last true entry of ScoreCount.PlayerForWeaponBool and is used to read
 * ScoreCount.PlayerForWeaponCount. Start finds the index, works out the digits and caches the
 * renderer. Update rescans the flags whenever flag 0 is false, recomputes the digits and then
 * picks one of ten digit sprites. Both digit fields are worked out, but only the ones value
 * chooses the sprite here.
 */
using UnityEngine;

public class debugDisplayPlayerForWeaponOnes : MonoBehaviour {

	/// <summary>
	/// The sprites follow digits 0 to 9 in the order they are declared.
	/// </summary>
	public Sprite debugDisplayPlayerForWeaponOnesZer;
	public Sprite debugDisplayPlayerForWeaponOnesOne;
	public Sprite debugDisplayPlayerForWeaponOnesTwo;
	public Sprite debugDisplayPlayerForWeaponOnesThr;
	public Sprite debugDisplayPlayerForWeaponOnesFor;
	public Sprite debugDisplayPlayerForWeaponOnesFiv;
	public Sprite debugDisplayPlayerForWeaponOnesSix;
	public Sprite debugDisplayPlayerForWeaponOnesSev;
	public Sprite debugDisplayPlayerForWeaponOnesEig;
	public Sprite debugDisplayPlayerForWeaponOnesNin;

	private int debugDisplayPlayerForWeaponOnesValue;
	private int debugDisplayPlayerForWeaponTensValue;
	/// <summary>
	/// This is the index into PlayerForWeaponCount. It starts at 0 and keeps its old value when no
	/// flag is true.
	/// </summary>
	private int debugDisplayPlayerForWeaponOnesValueSelect;
	/// <summary>
	/// Being static, this renderer is shared by all instances, so the one that ran Start last is
	/// the one they all update.
	/// </summary>
	static private SpriteRenderer debugDisplayPlayerForWeaponOnesSelect;

	// Use this for initialization
	void Start () {

		// The loop keeps overwriting the index, so the last true flag is the one that counts.
		for(int i=0; i<ScoreCount.PlayerForWeaponBool.Length;i++)
		{
			if(ScoreCount.PlayerForWeaponBool[i])
			{
				debugDisplayPlayerForWeaponOnesValueSelect = i;

				// For example, a count of 137 gives 137 % 10 = 7.
				debugDisplayPlayerForWeaponOnesValue = ScoreCount.PlayerForWeaponCount[debugDisplayPlayerForWeaponOnesValueSelect] % 10;
				// Here 137 % 100 = 37, and 37 − 7 = 30, which is the tens part as a multiple of
				// ten.
				debugDisplayPlayerForWeaponTensValue = ScoreCount.PlayerForWeaponCount[debugDisplayPlayerForWeaponOnesValueSelect] %100 - debugDisplayPlayerForWeaponOnesValue;
			}
		}

		debugDisplayPlayerForWeaponOnesSelect = GetComponent<SpriteRenderer>();

		if (debugDisplayPlayerForWeaponOnesSelect.sprite == null)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesZer;
		}
	}

	/// <summary>
	/// This rescans the flags the same way Start does. The highest true index wins, and the stored
	/// index is left alone if every flag is false.
	/// </summary>
	void CheckWeaponCount ()
	{
		for(int i=0; i<ScoreCount.PlayerForWeaponBool.Length;i++)
		{
			if(ScoreCount.PlayerForWeaponBool[i])
			{
				debugDisplayPlayerForWeaponOnesValueSelect = i;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {

		// The scan runs only while flag 0 is false. Otherwise the index from the previous scan, or
		// from Start, stays in place.
		if (ScoreCount.PlayerForWeaponBool[0] == false)
		{
			CheckWeaponCount ();
		}

		// C# % keeps the sign of the dividend, so a count of −3 gives −3. That value matches no
		// digit case, and the sprite stays unchanged.
		debugDisplayPlayerForWeaponOnesValue = ScoreCount.PlayerForWeaponCount[debugDisplayPlayerForWeaponOnesValueSelect] % 10;
		debugDisplayPlayerForWeaponTensValue = ScoreCount.PlayerForWeaponCount[debugDisplayPlayerForWeaponOnesValueSelect] %100 - debugDisplayPlayerForWeaponOnesValue;

		ChangeDebugDisplayPlayerForWeaponOnesSprite();
	}
	
	/// <summary>
	/// For a non-negative count exactly one of the ten cases matches, since the value is always 0
	/// to 9.
	/// </summary>
	void ChangeDebugDisplayPlayerForWeaponOnesSprite ()
	{
		if (debugDisplayPlayerForWeaponOnesValue == 0)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesZer;
		}
		
		if (debugDisplayPlayerForWeaponOnesValue == 1)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesOne;
		}
		
		if (debugDisplayPlayerForWeaponOnesValue == 2)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesTwo;
		}
		
		if (debugDisplayPlayerForWeaponOnesValue == 3)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesThr;
		}
		
		if (debugDisplayPlayerForWeaponOnesValue == 4)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesFor;
		}
		
		if (debugDisplayPlayerForWeaponOnesValue == 5)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesFiv;
		}
		
		if (debugDisplayPlayerForWeaponOnesValue == 6)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesSix;
		}
		
		if (debugDisplayPlayerForWeaponOnesValue == 7)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesSev;
		}
		
		if (debugDisplayPlayerForWeaponOnesValue == 8)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesEig;
		}
		
		if (debugDisplayPlayerForWeaponOnesValue == 9)
		{
			debugDisplayPlayerForWeaponOnesSelect.sprite = debugDisplayPlayerForWeaponOnesNin;
		}
	}
}
