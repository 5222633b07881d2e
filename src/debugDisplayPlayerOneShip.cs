/*
 * Shows player one's ship sprite, chosen every frame from the static value
 * ScoreCount.debugPlayerOneShip.
 */
using UnityEngine;

public class debugDisplayPlayerOneShip : MonoBehaviour {

	public Sprite debugDisplayPlayerOneShipSmall;
	public Sprite debugDisplayPlayerOneShipMega; 
	public Sprite debugDisplayPlayerOneShipCylo; 
	public Sprite debugDisplayPlayerOneShipMrSummer; 
	/// <summary>
	/// Static, so all instances share one renderer, cached by the last Start to run.
	/// </summary>
	static SpriteRenderer debugDisplayPlayerOneShipSelect;

	// Use this for initialization
	void Start () {

		debugDisplayPlayerOneShipSelect = GetComponent<SpriteRenderer>();
		// An empty renderer starts on the Small sprite.
		if (debugDisplayPlayerOneShipSelect.sprite == null) 
		{
			debugDisplayPlayerOneShipSelect.sprite = debugDisplayPlayerOneShipSmall;
		}
	}
	
	// Update is called once per frame
	void Update () {

		ChangeDebugDisplayPlayerOneShipSprite ();
	}

	void ChangeDebugDisplayPlayerOneShipSprite()
	{
		// Values 1 to 4 map to Small, Mega, Cylo and MrSummer. Any other value, including 0,
		// leaves the current sprite in place.
		if (ScoreCount.debugPlayerOneShip == 1)
		{
			debugDisplayPlayerOneShipSelect.sprite = debugDisplayPlayerOneShipSmall;
		}
		
		if (ScoreCount.debugPlayerOneShip == 2)
		{
			debugDisplayPlayerOneShipSelect.sprite = debugDisplayPlayerOneShipMega;
		}
		
		if (ScoreCount.debugPlayerOneShip == 3)
		{
			debugDisplayPlayerOneShipSelect.sprite = debugDisplayPlayerOneShipCylo;
		}

		if (ScoreCount.debugPlayerOneShip == 4)
		{
			debugDisplayPlayerOneShipSelect.sprite = debugDisplayPlayerOneShipMrSummer;
		}
	}
}
