using UnityEngine;

/// <summary>
/// Drives the third player's health meter animator by switching which of its layers is fully
/// weighted each frame.
/// </summary>
public class debugDisplayPlayerThrHealthSprite : MonoBehaviour {
	private Animator playerThrHealthMeterSpriteChange; // Animator to update player's health meter
	/// <summary>
	/// These three flags are only declared; nothing shown reads or writes them.
	/// </summary>
	private bool isPlayerThrHealthLow; // Is player's health low?
	private bool isPlayerThrHealthRefill; // Is player's health refilling
	private bool isPlayerThrHealthHigh = true; // Is player's health high
	
	private const int statePlayerThrHealthHigh = 0;
	private const int statePlayerThrHealthLow = 1;
	private const int statePlayerThrHealthRefill = 2;
	/// <summary>
	/// Starts at 0, the same as statePlayerThrHealthHigh, so a first request for the high state is
	/// skipped as already current.
	/// </summary>
	private int currentHealthAnimState;
	
	// Use this for initialization
	void Start () {
		playerThrHealthMeterSpriteChange = GetComponent<Animator> (); // Set up the player's health meter animator
	}
	
	// Update is called once per frame
	void Update () {
		// Critical band: only layer 2 is weighted. Layer 3 is always set to 0 in every band here.
		if (ScoreCount.PlayerThrHealth < 10f) { // If the player's health is VERY low (0-9/99)
			playerThrHealthMeterSpriteChange.SetLayerWeight (0, 0f);
			playerThrHealthMeterSpriteChange.SetLayerWeight (1, 0f);
			playerThrHealthMeterSpriteChange.SetLayerWeight (2, 1f);
			playerThrHealthMeterSpriteChange.SetLayerWeight (3, 0f);
		}
		// Low band covers 10 up to but not including 25, e.g. 24.9 is low, 25 is high.
		if (ScoreCount.PlayerThrHealth >= 10f && ScoreCount.PlayerThrHealth < 25f) { // If the player's health is low (10-24/99)
			playerThrHealthMeterSpriteChange.SetLayerWeight (0, 0f);
			playerThrHealthMeterSpriteChange.SetLayerWeight (1, 1f);
			playerThrHealthMeterSpriteChange.SetLayerWeight (2, 0f);
			playerThrHealthMeterSpriteChange.SetLayerWeight (3, 0f);
		}
		// No upper bound, so any value of 25 or more, including above 99, uses layer 0.
		if (ScoreCount.PlayerThrHealth >= 25f) { // If the player's health is high (25-99/99)
			playerThrHealthMeterSpriteChange.SetLayerWeight (0, 1f);
			playerThrHealthMeterSpriteChange.SetLayerWeight (1, 0f);
			playerThrHealthMeterSpriteChange.SetLayerWeight (2, 0f);
			playerThrHealthMeterSpriteChange.SetLayerWeight (3, 0f);
		}
	}

	/// <summary>
	/// Sends the animator's integer "state" parameter only when the requested state differs from
	/// the last one sent, so a repeated state costs nothing. An unknown state value sends nothing
	/// but is still stored as current. Nothing shown calls this method.
	/// </summary>
	void changePlayerThrHealthState(int state) { // Method for updating animation states in Mecanim
		if (currentHealthAnimState == state) {
			return;
		}
		switch (state) { // Takes the value of <state> and passes it to the animator's "state" parameter
		case statePlayerThrHealthHigh:
			playerThrHealthMeterSpriteChange.SetInteger ("state", statePlayerThrHealthHigh);
			break;
		case statePlayerThrHealthLow:
			playerThrHealthMeterSpriteChange.SetInteger ("state", statePlayerThrHealthLow);
			break;
		case statePlayerThrHealthRefill:
			playerThrHealthMeterSpriteChange.SetInteger ("state", statePlayerThrHealthRefill);
			break;
		}
		currentHealthAnimState = state;
	}
}
