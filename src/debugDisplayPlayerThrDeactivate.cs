/*
 * Each frame, places this object horizontally from the screen's aspect ratio and destroys it when
 * its player is no longer in play. The checks depend on ScoreCount.gameMode: modes 10, 8 and 9
 * each watch their own active flag, and mode 1 waits 20 seconds after lives reach 0. Before each
 * destroy, debugDisplayActivate.debugDisplayPlayerThrActive is cleared.
 */
using UnityEngine;

public class debugDisplayPlayerThrDeactivate : MonoBehaviour {

	private float playerThrReset = 0;
	private bool playerThrResetBool;

	private float windowH;
	private float windowW;
	
	private float posZ;
	private float posY;
	private float posX;

	// Use this for initialization
	void Start () {

		windowW = Screen.width;
		windowH = Screen.height;
		
		// Y is captured only once, so vertical position is fixed from Start on, while Z is re-read
		// every frame.
		posY = this.transform.position.y;
		posZ = this.transform.position.z;

	}
	
	// Update is called once per frame
	void Update () {

		windowW = Screen.width;
		windowH = Screen.height;
		
		posZ = this.transform.position.z;
		
		// For example, a 1920×1080 window gives 1.7778 / −0.7 + 0.075 ≈ −2.465, which keeps the
		// object pinned to the left edge as the aspect ratio changes.
		posX = windowW/windowH/-0.7f + 0.075f;
		
		this.transform.position = new Vector3 (posX, posY, posZ);
		
		if (ScoreCount.debugPlayerThrActive == false && ScoreCount.gameMode == 10)
		{
			// Unity carries out Destroy at the end of the frame, so the rest of Update still runs
			// this frame.
			Destroy(this.gameObject);

			debugDisplayActivate.debugDisplayPlayerThrActive = false;
		}

		// This countdown runs every frame, but it only matters once the mode-1 timer below has
		// been armed.
		playerThrReset -= Time.deltaTime;

		// The bool arms the 20-second timer only once, so it does not restart each frame while
		// lives stay at 0.
		if (ScoreCount.PlayerThrLives == 0 && !playerThrResetBool && ScoreCount.gameMode == 1)
		{
			playerThrReset = 20;

			playerThrResetBool = true;
		}

		if (playerThrResetBool == true && playerThrReset <= 0 && ScoreCount.gameMode == 1)
		{
			debugDisplayActivate.debugDisplayPlayerThrActive = false;

			Destroy(this.gameObject);
		}

		if (ScoreCount.colonyModePlayerThrActive == false && ScoreCount.gameMode == 8)
		{
			debugDisplayActivate.debugDisplayPlayerThrActive = false;
			
			Destroy(this.gameObject);
		}
		
		if (ScoreCount.battleModePlayerThrActive == false && ScoreCount.gameMode == 9)
		{
			debugDisplayActivate.debugDisplayPlayerThrActive = false;
			
			Destroy(this.gameObject);
		}
	}
}
