/*
 * Places player one's debug display near the left edge and removes it when player one is no longer
 * active in the current game mode. Each removal path also clears
 * debugDisplayActivate.debugDisplayPlayerOneActive.
 */
using UnityEngine;

public class debugPlayerOneDisplayDeactivate : MonoBehaviour
{	
	// variables
	private float playerOneReset;
	private bool playerOneResetBool;
	private float windowH;	
	private float windowW;
	private float posZ;
	private float posY;
	private float posX;

	// start
	private void Start()
	{
		windowW = Screen.width;
		windowH = Screen.height;
		posY = transform.position.y;
		posZ = transform.position.z;
	}

	// update
	private void Update()
	{
		//update
		windowW = Screen.width;
		windowH = Screen.height;
		posZ = transform.position.z;
		// X follows the aspect ratio: at 1920 by 1080, 1.778 / -0.7 + 0.075 gives about -2.465. Y
		// stays at its value from Start, while Z is read again each frame.
		posX = ((windowW / windowH) / -0.7f) + 0.075f;
		transform.position = new Vector3(posX, posY, posZ);

		if(ScoreCount.debugPlayerOneActive == false && ScoreCount.gameMode == 10)
		{
			Destroy(gameObject);
			debugDisplayActivate.debugDisplayPlayerOneActive = false;
		}
		// The timer counts down every frame, but the gate below prevents it from being used until
		// it has been armed.
		playerOneReset -= Time.deltaTime;
		// In mode 1, when lives first reach 0, the timer is armed once for 20 seconds. The object
		// is destroyed after the timer reaches zero.
		if (playerOneResetBool == false && ScoreCount.PlayerOneLives == 0 && ScoreCount.gameMode == 1)
		{
			playerOneReset = 20.0f;
			playerOneResetBool = true;
		}
		if (playerOneResetBool == true && playerOneReset <= 0 && ScoreCount.gameMode == 1)
		{
			debugDisplayActivate.debugDisplayPlayerOneActive = false;
			Destroy(gameObject);
		}

		//colony mode
		if(ScoreCount.colonyModePlayerOneActive == false && ScoreCount.gameMode == 8)
		{
			debugDisplayActivate.debugDisplayPlayerOneActive = false;
			Destroy(gameObject);
		}

		//battle mode
		if(ScoreCount.battleModePlayerOneActive == false && ScoreCount.gameMode == 9)
		{
			debugDisplayActivate.debugDisplayPlayerOneActive = false;
			Destroy(gameObject);
		}
	}
}
