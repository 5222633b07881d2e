/*
 * Moves this object each frame to a horizontal position derived from the screen's aspect ratio.
 * Once the current game mode reports its player gone, it destroys the object and clears
 * debugDisplayActivate.debugDisplayPlayerForActive.
 */
using UnityEngine;

public class debugDisplayPlayerForDeactivate : MonoBehaviour {

    private float playerForReset;
    private bool playerForResetBool;

    private float windowH;
    private float windowW;

    private float posZ;
    private float posY;
    private float posX;

    // Use this for initialization
    void Start () {

        windowW = Screen.width;
        windowH = Screen.height;

        // Y is captured once here, while Z is read again every frame in Update.
        posY = transform.position.y;
        posZ = transform.position.z;
    }
	
	// Update is called once per frame
	void Update () {

        windowW = Screen.width;
        windowH = Screen.height;

        posZ = transform.position.z;

        // Example: a 1920 by 1080 screen gives 1.778 / 0.7 - 0.075, about 2.465.
        posX = (windowW / windowH) / 0.7f - 0.075f;

        transform.position = new Vector3(posX, posY, posZ);

        if (ScoreCount.debugPlayerForActive == false && ScoreCount.gameMode == 10) {

            // Destroy takes effect at the end of the frame, so the flag assignment and the checks
            // below still run.
            Destroy(gameObject);

            debugDisplayActivate.debugDisplayPlayerForActive = false;
        }

        playerForReset -= Time.deltaTime;

        // In mode 1, losing the last life starts one 20-second countdown. The bool stops later
        // frames from restarting it.
        if (playerForResetBool == false && ScoreCount.PlayerForLives == 0 && ScoreCount.gameMode == 1) {

            playerForReset = 20f;
            playerForResetBool = true;
        }

        if (playerForResetBool == true && playerForReset <= 0f && ScoreCount.gameMode == 1) {

            debugDisplayActivate.debugDisplayPlayerForActive = false;
            Destroy(gameObject);
        }

        if (ScoreCount.colonyModePlayerForActive == false && ScoreCount.gameMode == 8) {

            debugDisplayActivate.debugDisplayPlayerForActive = false;

            Destroy(gameObject);
        }

        if (ScoreCount.battleModePlayerForActive == false && ScoreCount.gameMode == 9) {

            debugDisplayActivate.debugDisplayPlayerForActive = false;

            Destroy(gameObject);
        }
    }
}
