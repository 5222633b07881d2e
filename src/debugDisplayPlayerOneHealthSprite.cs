/*
 * Drives a player-one health meter from the shared ScoreCount.PlayerOneHealth value. Every frame,
 * Update picks one of three health bands and gives exactly one Animator layer full weight. A
 * separate path, changePlayerOneHealthState, sets the Animator integer parameter "state" and
 * remembers the last value it was asked for, so repeat requests are skipped.
 */
using UnityEngine;

public class debugDisplayPlayerOneHealthSprite : MonoBehaviour {

	Animator playerOneHealthMeterSpriteChange;

	bool isPlayerOneHealthHigh = true;
	bool isPlayerOneHealthLow;
	bool isPlayerOneHealthRefill;

	const int statePlayerOneHealthHigh = 0;
	const int statePlayerOneHealthLow = 1;
	const int statePlayerOneHealthRefill = 2;


	int currentHealthAnimState;


	// Use this for initialization
	void Start () {

		playerOneHealthMeterSpriteChange = GetComponent<Animator>();

	
	}
	
	// Update is called once per frame
	void Update () {

		// Bands are checked in turn: below 10, including negatives, shows layer 2; 10 to 24 shows
		// layer 1; 25 and up shows layer 0. Layer 3 is zeroed in every band. For example, health 9
		// gives layer 2 and health 10 gives layer 1.
		if (ScoreCount.PlayerOneHealth<10) {
			playerOneHealthMeterSpriteChange.SetLayerWeight (0, 0);
			playerOneHealthMeterSpriteChange.SetLayerWeight (1, 0);
			playerOneHealthMeterSpriteChange.SetLayerWeight (2, 1);
			playerOneHealthMeterSpriteChange.SetLayerWeight (3, 0);
		
		}
	
		if (ScoreCount.PlayerOneHealth >= 10 && ScoreCount.PlayerOneHealth < 25) {
			playerOneHealthMeterSpriteChange.SetLayerWeight (0, 0);
			playerOneHealthMeterSpriteChange.SetLayerWeight (1, 1);
			playerOneHealthMeterSpriteChange.SetLayerWeight (2, 0);
			playerOneHealthMeterSpriteChange.SetLayerWeight (3, 0);
		}


		if (ScoreCount.PlayerOneHealth>=25) {
			playerOneHealthMeterSpriteChange.SetLayerWeight (0, 1);
			playerOneHealthMeterSpriteChange.SetLayerWeight (1, 0);
			playerOneHealthMeterSpriteChange.SetLayerWeight (2, 0);
			playerOneHealthMeterSpriteChange.SetLayerWeight (3, 0);
		}
	}

	/// <summary>
	/// currentHealthAnimState starts at 0, the same value as statePlayerOneHealthHigh, so a first
	/// call with 0 returns without touching the Animator. A value outside 0 to 2 sets no parameter
	/// but is still stored.
	/// </summary>
	void changePlayerOneHealthState(int state) {
		// if we are in this state, we don't need to do anything
		if (currentHealthAnimState == state)
			return;

		switch(state) {
		case statePlayerOneHealthHigh: 
			playerOneHealthMeterSpriteChange.SetInteger("state", statePlayerOneHealthHigh); 
			break;
		case statePlayerOneHealthLow:
			playerOneHealthMeterSpriteChange.SetInteger("state", statePlayerOneHealthLow);
			break;
		case statePlayerOneHealthRefill:
			playerOneHealthMeterSpriteChange.SetInteger("state", statePlayerOneHealthRefill);
			break;
		}
		currentHealthAnimState = state;
	}

}
