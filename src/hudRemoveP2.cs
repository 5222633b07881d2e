using UnityEngine;

public class hudRemoveP2 : MonoBehaviour {
	
	float playerTwoReset;
	bool playerTwoResetBool = false;
	
	void Start () {
	}
	
	void Update () {
		// The timer counts down in seconds of frame time, so the removal delay does not depend on
		// frame rate.
		playerTwoReset -= Time.deltaTime;
		
		if(playerTwoResetBool == false && ScoreCount.PlayerTwoLives == 0){
			// Twenty seconds after player two's lives reach zero, this element is removed.
			playerTwoReset = 20; // Value Given For Time After GAME OVER For Player Two's Chair
			playerTwoResetBool = true;
		}
		
		// Controls Player Two's Chair Reset
		if(playerTwoResetBool && playerTwoReset <= 0){
			Destroy (gameObject);
		}
	}
}
