/*
 * Moves an enemy toward whichever of four screen quadrants has the most open space around the
 * on-screen players. Each frame, Update recomputes the horizontal limits, CheckAreas scores the
 * quadrants and picks destQ, CheckAvgXY averages the active players' positions, and MoveCylo steps
 * the transform toward a target built from both. Player positions and on-screen flags are read
 * from static ScoreCount fields. While the enemy sits right of posXLimit, it only drifts left
 * until it enters range.
 */
using UnityEngine;

public class EnemyCyloFAMotion : MonoBehaviour {
	float cyloXpos;
	float cyloYpos;
	float cyloZpos;

	int faCyloMovementStyle;
	bool faMoving = true;

	int activePlayerCount;
	float avgX;
	float avgY;
	/// <summary>
	/// activePlayers holds 1 or 0 per player slot; playerAreas rows are players and columns are
	/// quadrants 0 to 3, avgA holds each column's mean, and activePlayerXY stores X and Y per slot.
	/// </summary>
	int[] activePlayers = new int[4];
	float [,] playerAreas = new float[4,4];
	float[] avgA = new float[4];
	float[,] activePlayerXY = new float[4,2];
	/// <summary>
	/// Starts at -1, which matches no branch in MoveCylo, so the enemy holds still in range until
	/// CheckAreas finds a quadrant with a positive mean.
	/// </summary>
	int destQ = -1;

	float windowW;
	float windowH;
	float negXLimit;
	float posXLimit;
	float negYLimit;
	float posYLimit;
	float destX;
	float destY;
	float cyloFAMovement = 0.8f;

	void Start () {
		windowW = Screen.width;
		windowH = Screen.height;

		cyloXpos = transform.position.x;
		cyloYpos = transform.position.y;
		cyloZpos = transform.position.z;

		negYLimit = -0.5f;
		posYLimit = 2.75f;

		// Limits grow with half the pixel width: a width of 800 gives 0.00546875 * 400 = 2.1875,
		// so the limits are about ±2.5875; Update replaces them with an aspect-ratio formula.
		negXLimit = -1 * (0.00546875f * (windowW / 2.0f)) - 0.4f;
		posXLimit =      (0.00546875f * (windowW / 2.0f)) + 0.4f;

		if(cyloXpos <= posXLimit){
			CheckAreas();
			activePlayerCount = activePlayers[0] + activePlayers[1] + activePlayers[2] + activePlayers[3];
			CheckAvgXY();
		}
	}

	void Update () {
		windowW = Screen.width;
		windowH = Screen.height;

		cyloXpos = transform.position.x;
		cyloYpos = transform.position.y;
		cyloZpos = transform.position.z;

		// A 1920x1080 screen gives 1.7778 / 0.4063 ≈ 4.376, so the limits are about ±4.776.
		negXLimit = windowW / windowH / -0.4063f - 0.4f;
		posXLimit = windowW / windowH / 0.4063f + 0.4f;

		// CheckAreas must fill activePlayers before they are summed, and the count must exist
		// before CheckAvgXY divides by it.
		if(cyloXpos <= posXLimit){
			CheckAreas();
			activePlayerCount = activePlayers[0] + activePlayers[1] + activePlayers[2] + activePlayers[3];
			CheckAvgXY();
		}

		MoveCylo(destQ);

		if (ScoreCount.colonyModePaused || ScoreCount.debugPause){
			faMoving = false;
		}
		
		if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause){
			faMoving = true;
		}
	}

	void CheckAvgXY(){
		if (activePlayers[0] == 1){activePlayerXY[0,0] = ScoreCount.PlayerOneXpos; activePlayerXY[0,1] = ScoreCount.PlayerOneYpos;}
		if (activePlayers[0] == 0){activePlayerXY[0,0] = 0; activePlayerXY[0,1] = 0;}

		if (activePlayers[1] == 1){activePlayerXY[1,0] = ScoreCount.PlayerTwoXpos; activePlayerXY[1,1] = ScoreCount.PlayerTwoYpos;}
		if (activePlayers[1] == 0){activePlayerXY[1,0] = 0; activePlayerXY[1,1] = 0;}

		if (activePlayers[2] == 1){activePlayerXY[2,0] = ScoreCount.PlayerThrXpos; activePlayerXY[2,1] = ScoreCount.PlayerThrYpos;}
		if (activePlayers[2] == 0){activePlayerXY[2,0] = 0; activePlayerXY[2,1] = 0;}

		if (activePlayers[3] == 1){activePlayerXY[3,0] = ScoreCount.PlayerForXpos; activePlayerXY[3,1] = ScoreCount.PlayerForYpos;}
		if (activePlayers[3] == 0){activePlayerXY[3,0] = 0; activePlayerXY[3,1] = 0;}

		// Inactive slots hold zeros, so the sums cover only active players; for example, players
		// at X 1 and 3 give avgX 2.
		avgX = (activePlayerXY[0,0] + activePlayerXY[1,0] + activePlayerXY[2,0] + activePlayerXY[3,0]) / activePlayerCount;
		avgY = (activePlayerXY[0,1] + activePlayerXY[1,1] + activePlayerXY[2,1] + activePlayerXY[3,1]) / activePlayerCount;
	}

	void CheckAreas(){

		if (ScoreCount.PlayerOneOnScreen){
			activePlayers[0] = 1;
			// Columns are corner-rectangle areas: 0 is left times above, 1 is right times above, 2
			// is right times below, 3 is left times below. Y is shifted by 0.5 so the bottom limit
			// of -0.5 maps to height zero. Example: a player at (0,0) with X limits ±2.5 gives 2.5
			// * 2.25 = 5.625 in column 0 and 2.5 * 0.5 = 1.25 in column 2.
			playerAreas[0,0] = (ScoreCount.PlayerOneXpos - negXLimit) * (posYLimit - (ScoreCount.PlayerOneYpos + 0.5f));
			playerAreas[0,1] = (posXLimit - ScoreCount.PlayerOneXpos) * (posYLimit - (ScoreCount.PlayerOneYpos + 0.5f));
			playerAreas[0,2] = (posXLimit - ScoreCount.PlayerOneXpos) * (ScoreCount.PlayerOneYpos + 0.5f);
			playerAreas[0,3] = (ScoreCount.PlayerOneXpos - negXLimit) * (ScoreCount.PlayerOneYpos + 0.5f);
		}
		else if (!ScoreCount.PlayerOneOnScreen){
			activePlayers[0] = 0;
			// An absent player adds 1000 to every column, lifting each mean by 250, so the ranking
			// among quadrants is unchanged; with no players present, all means tie.
			playerAreas[0,0] = 1000;
			playerAreas[0,1] = 1000;
			playerAreas[0,2] = 1000;
			playerAreas[0,3] = 1000;
		}

		if (ScoreCount.PlayerTwoOnScreen){
			activePlayers[1] = 1;
			playerAreas[1,0] = (ScoreCount.PlayerTwoXpos - negXLimit) * (posYLimit - (ScoreCount.PlayerTwoYpos + 0.5f));
			playerAreas[1,1] = (posXLimit - ScoreCount.PlayerTwoXpos) * (posYLimit - (ScoreCount.PlayerTwoYpos + 0.5f));
			playerAreas[1,2] = (posXLimit - ScoreCount.PlayerTwoXpos) * (ScoreCount.PlayerTwoYpos + 0.5f);
			playerAreas[1,3] = (ScoreCount.PlayerTwoXpos - negXLimit) * (ScoreCount.PlayerTwoYpos + 0.5f);
		}
		else if (!ScoreCount.PlayerTwoOnScreen){
			activePlayers[1] = 0;
			playerAreas[1,0] = 1000;
			playerAreas[1,1] = 1000;
			playerAreas[1,2] = 1000;
			playerAreas[1,3] = 1000;
		}

		if (ScoreCount.PlayerThrOnScreen){
			activePlayers[2] = 1;
			playerAreas[2,0] = (ScoreCount.PlayerThrXpos - negXLimit) * (posYLimit - (ScoreCount.PlayerThrYpos + 0.5f));
			playerAreas[2,1] = (posXLimit - ScoreCount.PlayerThrXpos) * (posYLimit - (ScoreCount.PlayerThrYpos + 0.5f));
			playerAreas[2,2] = (posXLimit - ScoreCount.PlayerThrXpos) * (ScoreCount.PlayerThrYpos + 0.5f);
			playerAreas[2,3] = (ScoreCount.PlayerThrXpos - negXLimit) * (ScoreCount.PlayerThrYpos + 0.5f);
		}
		else if (!ScoreCount.PlayerThrOnScreen){
			activePlayers[2] = 0;
			playerAreas[2,0] = 1000;
			playerAreas[2,1] = 1000;
			playerAreas[2,2] = 1000;
			playerAreas[2,3] = 1000;
		}

		if (ScoreCount.PlayerForOnScreen){
			activePlayers[3] = 1;
			playerAreas[3,0] = (ScoreCount.PlayerForXpos - negXLimit) * (posYLimit - (ScoreCount.PlayerForYpos + 0.5f));
			playerAreas[3,1] = (posXLimit - ScoreCount.PlayerForXpos) * (posYLimit - (ScoreCount.PlayerForYpos + 0.5f));
			playerAreas[3,2] = (posXLimit - ScoreCount.PlayerForXpos) * (ScoreCount.PlayerForYpos + 0.5f);
			playerAreas[3,3] = (ScoreCount.PlayerForXpos - negXLimit) * (ScoreCount.PlayerForYpos + 0.5f);
		}
		else if (!ScoreCount.PlayerForOnScreen){
			activePlayers[3] = 0;
			playerAreas[3,0] = 1000;
			playerAreas[3,1] = 1000;
			playerAreas[3,2] = 1000;
			playerAreas[3,3] = 1000;
		}

		avgA[0] = (playerAreas[0,0] + playerAreas[1,0] + playerAreas[2,0] + playerAreas[3,0])/4;
		avgA[1] = (playerAreas[0,1] + playerAreas[1,1] + playerAreas[2,1] + playerAreas[3,1])/4;
		avgA[2] = (playerAreas[0,2] + playerAreas[1,2] + playerAreas[2,2] + playerAreas[3,2])/4;
		avgA[3] = (playerAreas[0,3] + playerAreas[1,3] + playerAreas[2,3] + playerAreas[3,3])/4;

		// The strict comparison keeps the first maximum, so ties resolve to the lowest quadrant.
		// If every mean is zero or below, destQ keeps its earlier value.
		float temp = 0;

		for (int q = 0; q < 4; q++){
			if (temp < avgA[q]){temp = avgA[q]; destQ = q;}
		}
	}

	void MoveCylo(int destQ){

		// The destQ parameter shadows the field of the same name.
		if (cyloXpos <= posXLimit){
			if (destQ == 0){
				// Quadrants 0 and 3 share this left-side X target. Example: negXLimit -2.2, avgX 0
				// gives -1.1.
				destX = (negXLimit + avgX) / 2f;
				// With avgY 0.75 this gives 1 + 0.75 = 1.75; the lower quadrants subtract 1
				// instead, giving 0.
				destY = ((posYLimit - avgY) / 2f) + 0.75f;
				
				// Each axis moves at most 0.8 units per second on its own, so a diagonal step can
				// be longer than 0.8.
				cyloXpos = Mathf.MoveTowards(cyloXpos, destX, cyloFAMovement * Time.deltaTime);
				cyloYpos = Mathf.MoveTowards(cyloYpos, destY, cyloFAMovement * Time.deltaTime);
				
				transform.position = new Vector3(cyloXpos, cyloYpos, cyloZpos);
			}

			else if (destQ == 1){
				// Right-side quadrants aim at the midpoint between the right limit and the
				// players' mean X.
				destX = (posXLimit + avgX) / 2f;
				destY = ((posYLimit - avgY) / 2f) + 0.75f;
				
				cyloXpos = Mathf.MoveTowards(cyloXpos, destX, cyloFAMovement * Time.deltaTime);
				cyloYpos = Mathf.MoveTowards(cyloYpos, destY, cyloFAMovement * Time.deltaTime);
				
				transform.position = new Vector3(cyloXpos, cyloYpos, cyloZpos);
			}

			else if (destQ == 2){
				destX = (posXLimit + avgX) / 2f;
				destY = ((posYLimit - avgY) / 2f) - 1f;
				
				cyloXpos = Mathf.MoveTowards(cyloXpos, destX, cyloFAMovement * Time.deltaTime);
				cyloYpos = Mathf.MoveTowards(cyloYpos, destY, cyloFAMovement * Time.deltaTime);
				
				transform.position = new Vector3(cyloXpos, cyloYpos, cyloZpos);
			}

			else if (destQ == 3){
				destX = (negXLimit + avgX) / 2f;
				destY = ((posYLimit - avgY) / 2f) - 1f;
				
				cyloXpos = Mathf.MoveTowards(cyloXpos, destX, cyloFAMovement * Time.deltaTime);
				cyloYpos = Mathf.MoveTowards(cyloYpos, destY, cyloFAMovement * Time.deltaTime);
				
				transform.position = new Vector3(cyloXpos, cyloYpos, cyloZpos);
			}
		}

		if (cyloXpos > posXLimit){
			// This step is a fixed 0.8 / 120 units per frame, not scaled by Time.deltaTime, so the
			// speed depends on frame rate; 60 fps gives about 0.4 units per second.
			transform.position += -transform.right * cyloFAMovement / 120;
		}
	}
}
