/*
 * Shows an icon for player two's active shield type, or a "none" icon when no shield flag is set.
 * Each frame, Update scans ScoreCount.PlayerTwoShieldBool for the first set flag.
 * ChangeDebugDisplayPlayerTwoShieldSprite then picks the sprite from flags 0 to 3 in a fixed
 * priority.
 */
using UnityEngine;

public class debugDisplayPlayerTwoShieldIcon : MonoBehaviour {

	public Sprite debugDisplayPlayerTwoShieldNone;
	public Sprite debugDisplayPlayerTwoShieldForce;
	public Sprite debugDisplayPlayerTwoShieldMega;
	public Sprite debugDisplayPlayerTwoShieldPhase;
	public Sprite debugDisplayPlayerTwoShieldAbsorb;

	int debugDisplayPlayerTwoShieldValue;
	int debugDisplayPlayerTwoShieldValueSelect;

	/// <summary>
	/// Static, so every instance of this class shares one renderer reference, and the latest Start
	/// to run sets it.
	/// </summary>
	static SpriteRenderer debugDisplayPlayerTwoShieldSelect;

	// Use this for initialization

	void Start () {

		// Records the first set flag's index and its entry in ScoreCount.PlayerTwoShieldCount. If
		// no flag is set, the previous values stay.
		for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i ++)
			if (ScoreCount.PlayerTwoShieldBool[i] == true) {
				debugDisplayPlayerTwoShieldValueSelect = i;
				debugDisplayPlayerTwoShieldValue = ScoreCount.PlayerTwoShieldCount[i];
				break;
			}
		
		debugDisplayPlayerTwoShieldSelect = GetComponent<SpriteRenderer>();
		
		// An empty renderer starts with the force shield sprite, not the none sprite, and the
		// first Update replaces it as needed.
		if (debugDisplayPlayerTwoShieldSelect.sprite == null)
			debugDisplayPlayerTwoShieldSelect.sprite = debugDisplayPlayerTwoShieldForce;
		
	}

	//-------------------------------------------------------------------------------------------------------

	void Update() {

		for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i ++)
			if (ScoreCount.PlayerTwoShieldBool[i] == true) {
				debugDisplayPlayerTwoShieldValueSelect = i;
				debugDisplayPlayerTwoShieldValue = ScoreCount.PlayerTwoShieldCount[i];
				break;
			}
		
		ChangeDebugDisplayPlayerTwoShieldSprite();
		
	}

	//-------------------------------------------------------------------------------------------------------

	void ChangeDebugDisplayPlayerTwoShieldSprite() {

		// Indices 0 to 3 are tested here, so a player with only flag 3 set gets the absorb
		// sprite through the loop below, not the "none" sprite.
		if (!ScoreCount.PlayerTwoShieldBool[0] && !ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[2] && !ScoreCount.PlayerTwoShieldBool[3]) {
			debugDisplayPlayerTwoShieldSelect.sprite = debugDisplayPlayerTwoShieldNone;
		} else
		
		for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i ++) {
			// Once one of flags 0 to 3 is known to be set, the first pass of the loop always
			// reaches a break. The priority is therefore flag 0, then 1, 2 and 3, so flags 1 and 3
			// both set show the mega sprite.
			if (ScoreCount.PlayerTwoShieldBool[0]) {
				debugDisplayPlayerTwoShieldSelect.sprite = debugDisplayPlayerTwoShieldForce;
				break;
			}
					
			if (ScoreCount.PlayerTwoShieldBool[1]) {
				debugDisplayPlayerTwoShieldSelect.sprite = debugDisplayPlayerTwoShieldMega;
				break;
			}
					
			if (ScoreCount.PlayerTwoShieldBool[2]) {
				debugDisplayPlayerTwoShieldSelect.sprite = debugDisplayPlayerTwoShieldPhase;
				break;
			}

			if (ScoreCount.PlayerTwoShieldBool[3]) {
				debugDisplayPlayerTwoShieldSelect.sprite = debugDisplayPlayerTwoShieldAbsorb;
				break;
			}

		}
	}

	//-------------------------------------------------------------------------------------------------------

}
