using UnityEngine;

public class hudRemoveP4 : MonoBehaviour {
	
	float playerForReset;
	bool playerForResetBool = false;
	
	void Start () {
	}
	
	void Update () {
		// The timer counts down in seconds of frame time, so the removal delay does not depend on
		// frame rate.
		playerForReset -= Time.deltaTime;
		
		if(playerForResetBool == false && ScoreCount.PlayerForLives == 0){
			// Twenty seconds after player four's lives reach zero, this element is removed.
			playerForReset = 20; // Value Given For Time After GAME OVER For Player Four's Chair
			playerForResetBool = true;
		}
		
		// Controls Player Four's Chair Reset
		if(playerForResetBool && playerForReset <= 0){
			Destroy (gameObject);
		}
	}
}
