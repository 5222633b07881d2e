/*
 * Shows an icon for player one's shield type, read from the static ScoreCount.PlayerOneShieldBool
 * flags every frame. The sprite is None when flags 0 to 3 are all clear; otherwise it is the
 * sprite for the lowest set index among them.
 */
using UnityEngine;

public class debugDisplayPlayerOneShieldIcon : MonoBehaviour {

	public Sprite debugDisplayPlayerOneShieldNone;
	public Sprite debugDisplayPlayerOneShieldForce; 
	public Sprite debugDisplayPlayerOneShieldMega; 
	public Sprite debugDisplayPlayerOneShieldPhase; 
	public Sprite debugDisplayPlayerOneShieldAbsorb; 
	/// <summary>
	/// Static, so all instances of this component share one renderer reference, set by whichever
	/// Start ran last.
	/// </summary>
	static SpriteRenderer debugDisplayPlayerOneShieldSelect;

	int debugDisplayPlayerOneShieldValue;
	int debugDisplayPlayerOneShieldValueSelect;
	// Use this for initialization
	void Start () {

		for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++)
		{
			if (ScoreCount.PlayerOneShieldBool[i] == true)
			{
				debugDisplayPlayerOneShieldValueSelect = i;
				debugDisplayPlayerOneShieldValue = ScoreCount.PlayerOneShieldCount[i];
				break;
			}
		}
		debugDisplayPlayerOneShieldSelect = GetComponent<SpriteRenderer>();
		if (debugDisplayPlayerOneShieldSelect.sprite == null) 
		{
			// An empty renderer starts on the Force sprite until the first Update chooses the real
			// icon.
			debugDisplayPlayerOneShieldSelect.sprite = debugDisplayPlayerOneShieldForce;
		}
	}
	
	// Update is called once per frame
	void Update () {
		for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++)
		{
			if (ScoreCount.PlayerOneShieldBool[i] == true)
			{
				debugDisplayPlayerOneShieldValueSelect = i;
				debugDisplayPlayerOneShieldValue = ScoreCount.PlayerOneShieldCount[i];
				break;
			}
		}
		ChangeDebugDisplayPlayerOneShieldSprite ();
	}

	void ChangeDebugDisplayPlayerOneShieldSprite()
	{
		// Indexes 0 to 3 decide "no shield", so with index 3 alone set the Absorb sprite is
		// shown.
		if (ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false && ScoreCount.PlayerOneShieldBool[2] == false && ScoreCount.PlayerOneShieldBool[3] == false)
		{
			debugDisplayPlayerOneShieldSelect.sprite = debugDisplayPlayerOneShieldNone;
		}

		else

		{	
			// The tests use fixed indexes rather than i. Because the else branch is reached only
			// when one of flags 0 to 3 is set, the first pass always breaks. With flags 1 and 3
			// both set, for example, Mega is shown.
			for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++)
			{
				if (ScoreCount.PlayerOneShieldBool[0] == true)
				{
					debugDisplayPlayerOneShieldSelect.sprite = debugDisplayPlayerOneShieldForce;
					break;
				}
				
				if (ScoreCount.PlayerOneShieldBool[1] == true)
				{
					debugDisplayPlayerOneShieldSelect.sprite = debugDisplayPlayerOneShieldMega;
					break;
				}
				
				if (ScoreCount.PlayerOneShieldBool[2] == true)
				{
					debugDisplayPlayerOneShieldSelect.sprite = debugDisplayPlayerOneShieldPhase;
					break;
				}

				if (ScoreCount.PlayerOneShieldBool[3] == true)
				{
					debugDisplayPlayerOneShieldSelect.sprite = debugDisplayPlayerOneShieldAbsorb;
					break;
				}
			}
		}
	}
}
