/*
 * Keeps this object at a horizontal position derived from the screen's aspect ratio. It destroys
 * the object and clears debugDisplayActivate.debugDisplayPlayerTwoActive when player two is gone
 * in game mode 10, 1, 8 or 9.
 */
using UnityEngine;

public class debugDisplayPlayerTwoDeactivate : MonoBehaviour {

	float playerTwoReset;
	bool playerTwoResetBool;
	
	float windowH;
	float windowW;
	
	float posZ;
	float posY;
	float posX;
			
	void Start(){
		windowW = Screen.width;
		windowH = Screen.height;
		
		posY = transform.position.y;
		posZ = transform.position.z;
	}

	void Update () {
		
		windowW = Screen.width;
		windowH = Screen.height;
		
		posZ = transform.position.z;
		
		// Example: a 1920 by 1080 screen gives 1.778 / 0.7 - 0.075 ≈ 2.465. The y position stays
		// at its Start value.
		posX = (((windowW/windowH)/0.7f)-0.075f);
		
		transform.position = new Vector3(posX,posY,posZ);
		
		if (!ScoreCount.debugPlayerTwoActive && ScoreCount.gameMode == 10){
			// Unity's Destroy takes effect after the current frame's updates, so the flag on the
			// next line is still cleared.
			Destroy(gameObject);
			debugDisplayActivate.debugDisplayPlayerTwoActive = false;
		}

		// Counts down every frame, but it is only checked after being set to 20 seconds once lives
		// reach 0 in mode 1.
		playerTwoReset -= Time.deltaTime;
		
		if (!playerTwoResetBool && ScoreCount.PlayerTwoLives == 0 && ScoreCount.gameMode == 1){
			playerTwoReset = 20;
			playerTwoResetBool = true;
		}
		
		if (playerTwoResetBool && playerTwoReset <= 0 && ScoreCount.gameMode == 1){
			debugDisplayActivate.debugDisplayPlayerTwoActive = false;
			Destroy(gameObject);
		}

		if (!ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives == 0 && ScoreCount.gameMode == 1){
			debugDisplayActivate.debugDisplayPlayerTwoActive = false;
			Destroy(gameObject);
		}
		
		if (!ScoreCount.colonyModePlayerTwoActive && ScoreCount.gameMode == 8){
			debugDisplayActivate.debugDisplayPlayerTwoActive = false;
			Destroy(gameObject);
		}
		
		if (!ScoreCount.battleModePlayerTwoActive && ScoreCount.gameMode == 9){
			debugDisplayActivate.debugDisplayPlayerTwoActive = false;
			Destroy(gameObject);
		}
	}
}
