using UnityEngine;

public class hudRemoveP3 : MonoBehaviour {
	
	float playerThrReset;
	bool playerThrResetBool = false;
	
	void Start () {
	}
	
	void Update () {
		// The timer counts down in seconds of frame time, so the removal delay does not depend on
		// frame rate.
		playerThrReset -= Time.deltaTime;
		
		if(playerThrResetBool == false && ScoreCount.PlayerThrLives == 0){
			// Twenty seconds after player three's lives reach zero, this element is removed.
			playerThrReset = 20; // Value Given For Time After GAME OVER For Player Three's Chair
			playerThrResetBool = true;
		}
		
		// Controls Player Three's Chair Reset
		if(playerThrResetBool && playerThrReset <= 0){
			Destroy (gameObject);
		}
	}
}
