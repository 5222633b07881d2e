using UnityEngine;

public class hudRemoveP1 : MonoBehaviour {
	
	float playerOneReset;
	bool playerOneResetBool = false;
	
	void Start () {
	}

	void Update () {
		// The timer counts down in seconds of frame time, so the removal delay does not depend on
		// frame rate.
		playerOneReset -= Time.deltaTime;
		
		if(playerOneResetBool == false && ScoreCount.PlayerOneLives == 0){
			// Twenty seconds after player one's lives reach zero, this element is removed.
			playerOneReset = 20; // Value Given For Time After GAME OVER For Player One's Chair
			playerOneResetBool = true;
		}
		
		// Controls Player One's Chair Reset
		if(playerOneResetBool && playerOneReset <= 0){
			Destroy (gameObject);
		}
	}
}
