/*
 * Shows which ship player two has by mapping ScoreCount.debugPlayerTwoShip onto one of four
 * sprites each frame. Start first fetches the SpriteRenderer and gives it the small ship sprite if
 * it is empty.
 */
using UnityEngine;

public class debugDisplayPlayerTwoShip : MonoBehaviour {

	public Sprite debugDisplayPlayerTwoShipSmall;
	public Sprite debugDisplayPlayerTwoShipMega;
	public Sprite debugDisplayPlayerTwoShipCylo;
	public Sprite debugDisplayPlayerTwoShipMrSummer;

	/// <summary>
	/// Static, so all instances share it, and each instance's Start overwrites it.
	/// </summary>
	static SpriteRenderer debugDisplayPlayerTwoShipSelect;

	// Use this for initialization

	void Start () {

		debugDisplayPlayerTwoShipSelect = GetComponent<SpriteRenderer>();

		if (debugDisplayPlayerTwoShipSelect.sprite == null)
			debugDisplayPlayerTwoShipSelect.sprite = debugDisplayPlayerTwoShipSmall;
	}

	//-------------------------------------------------------------------------------------------------------

	void Update() {

		// Runs every frame, so a change to the ship value shows on the next frame.
		ChangeDebugDisplayPlayerTwoShipSprite();

	}

	//-------------------------------------------------------------------------------------------------------

	void ChangeDebugDisplayPlayerTwoShipSprite() {

		// Values 1 to 4 each pick a sprite. Any other value, including 0, matches none and the
		// current sprite stays.
		if (ScoreCount.debugPlayerTwoShip == 1)
			debugDisplayPlayerTwoShipSelect.sprite = debugDisplayPlayerTwoShipSmall;
		
		if (ScoreCount.debugPlayerTwoShip == 2)
			debugDisplayPlayerTwoShipSelect.sprite = debugDisplayPlayerTwoShipMega;
		
		if (ScoreCount.debugPlayerTwoShip == 3)
			debugDisplayPlayerTwoShipSelect.sprite = debugDisplayPlayerTwoShipCylo;
		
		if (ScoreCount.debugPlayerTwoShip == 4)
			debugDisplayPlayerTwoShipSelect.sprite = debugDisplayPlayerTwoShipMrSummer;

	}

	//-------------------------------------------------------------------------------------------------------


}
