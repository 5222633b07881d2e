/*
 * Draws the tens digit of the use count of the currently flagged weapon. It uses the same index
 * choice as the ones display: the last true entry of ScoreCount.PlayerForWeaponBool. Start finds
 * the index and caches the renderer, and Update rescans whenever flag 0 is false. Each frame it
 * derives the tens value as count % 100 minus the ones digit, then maps multiples of ten to the
 * digit sprites. Counts of 100 or more wrap, so hundreds are not shown.
 */
using UnityEngine;

public class debugDisplayPlayerForWeaponTens : MonoBehaviour {

	/// <summary>
	/// The sprites follow tens digits 0 to 9, matched against the values 0, 10, …, 90.
	/// </summary>
	public Sprite debugDisplayPlayerForWeaponTensZer;
	public Sprite debugDisplayPlayerForWeaponTensOne;
	public Sprite debugDisplayPlayerForWeaponTensTwo;
	public Sprite debugDisplayPlayerForWeaponTensThr;
	public Sprite debugDisplayPlayerForWeaponTensFor;
	public Sprite debugDisplayPlayerForWeaponTensFiv;
	public Sprite debugDisplayPlayerForWeaponTensSix;
	public Sprite debugDisplayPlayerForWeaponTensSev;
	public Sprite debugDisplayPlayerForWeaponTensEig;
	public Sprite debugDisplayPlayerForWeaponTensNin;

	private int debugDisplayPlayerForWeaponOnesValue;
	private int debugDisplayPlayerForWeaponTensValue;
	private int debugDisplayPlayerForWeaponTensValueSelect;
	/// <summary>
	/// Being static, this renderer is shared by all instances, so only the last instance's Start
	/// decides which renderer is drawn to.
	/// </summary>
	static private SpriteRenderer debugDisplayPlayerForWeaponTensSelect;

	// Use this for initialization
	void Start () {

		for(int i=0; i<ScoreCount.PlayerForWeaponBool.Length;i++)
		{
			if(ScoreCount.PlayerForWeaponBool[i])
			{
				// The loop keeps overwriting the index, so the highest true flag wins.
				debugDisplayPlayerForWeaponTensValueSelect = i;
				
				debugDisplayPlayerForWeaponOnesValue = ScoreCount.PlayerForWeaponCount[debugDisplayPlayerForWeaponTensValueSelect] % 10;
				debugDisplayPlayerForWeaponTensValue = ScoreCount.PlayerForWeaponCount[debugDisplayPlayerForWeaponTensValueSelect] %100 - debugDisplayPlayerForWeaponOnesValue;
			}
		}

		debugDisplayPlayerForWeaponTensSelect = GetComponent<SpriteRenderer>();

		if (debugDisplayPlayerForWeaponTensSelect.sprite == null)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensZer;
		}
	}

	/// <summary>
	/// The stored index is left alone when no flag is true.
	/// </summary>
	void CheckWeaponCount ()
	{
		for(int i=0; i<ScoreCount.PlayerForWeaponBool.Length;i++)
		{
			if(ScoreCount.PlayerForWeaponBool[i])
			{
				debugDisplayPlayerForWeaponTensValueSelect = i;
			}
		}
	}

	// Update is called once per frame
	void Update () {


		// Rescanning happens only while flag 0 is false. While it is true, the earlier index keeps
		// being read.
		if (ScoreCount.PlayerForWeaponBool[0] == false)
		{
			CheckWeaponCount ();
		}

		debugDisplayPlayerForWeaponOnesValue = ScoreCount.PlayerForWeaponCount[debugDisplayPlayerForWeaponTensValueSelect] %10;
		// For example, 137 gives 37 − 7 = 30, which shows TensThr, and 105 gives 5 − 5 = 0, which
		// shows TensZer. With −13, C# gives −13 − (−3) = −10, which matches no case.
		debugDisplayPlayerForWeaponTensValue = ScoreCount.PlayerForWeaponCount[debugDisplayPlayerForWeaponTensValueSelect] %100 - debugDisplayPlayerForWeaponOnesValue;

		ChangeDebugDisplayPlayerForWeaponTensSprite();
	}
	
	/// <summary>
	/// The value is compared with exact multiples of ten because the subtraction above always
	/// leaves the tens part times ten.
	/// </summary>
	void ChangeDebugDisplayPlayerForWeaponTensSprite ()
	{
		if (debugDisplayPlayerForWeaponTensValue == 0)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensZer;
		}
		
		if (debugDisplayPlayerForWeaponTensValue == 10)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensOne;
		}
		
		if (debugDisplayPlayerForWeaponTensValue == 20)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensTwo;
		}
		
		if (debugDisplayPlayerForWeaponTensValue == 30)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensThr;
		}
		
		if (debugDisplayPlayerForWeaponTensValue == 40)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensFor;
		}
		
		if (debugDisplayPlayerForWeaponTensValue == 50)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensFiv;
		}
		
		if (debugDisplayPlayerForWeaponTensValue == 60)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensSix;
		}
		
		if (debugDisplayPlayerForWeaponTensValue == 70)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensSev;
		}
		
		if (debugDisplayPlayerForWeaponTensValue == 80)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensEig;
		}
		
		if (debugDisplayPlayerForWeaponTensValue == 90)
		{
			debugDisplayPlayerForWeaponTensSelect.sprite = debugDisplayPlayerForWeaponTensNin;
		}
	}
}
