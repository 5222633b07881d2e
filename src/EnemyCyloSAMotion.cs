/*
 * Each frame, this steers an enemy around the board away from the players. It reads up to four
 * players' on-screen flags and positions from ScoreCount, works out which quarter of the board has
 * the most free room around them, and eases the object toward a point in that quarter. Start and
 * Update both rebuild the board's X limits, then, while the object is at or left of the right
 * limit, call CheckAreas before CheckAvgXY. That order matters because CheckAreas fills
 * activePlayers, which the count and the averages depend on. MoveCylo then moves the object using
 * the fields those calls left behind.
 */
using UnityEngine;

public class EnemyCyloSAMotion : MonoBehaviour {

	float cyloXpos;
	float cyloYpos;
	float cyloZpos;
	int saCyloMovementStyle;

	int activePlayerCount;
	float avgX;
	float avgY;
	float windowW;
	float windowH;

	/// <summary>
	/// Board extents in world units; the Y pair is fixed in Start, while the X pair is recomputed
	/// from the screen size.
	/// </summary>
	float negXLimit;
	float posXLimit;
	float negYLimit;
	float posYLimit;

	float destX;
	float destY;

	/// <summary>
	/// Holds 1 for each player slot that is on screen and 0 otherwise, so summing it gives the
	/// active count.
	/// </summary>
	int [] activePlayers = new int[4];
	bool saMoving = true;
	/// <summary>
	/// Indexed [player, quarter]: 0 upper-left, 1 upper-right, 2 lower-right, 3 lower-left
	/// rectangle between the player and that board corner.
	/// </summary>
	float[,] playerAreas = new float[4,4];
	float[] avgA = new float[4];
	/// <summary>
	/// Per player X and Y, zeroed for inactive slots so plain sums include only active players.
	/// </summary>
	float[,] activePlayerXY = new float[4,2];
	/// <summary>
	/// -1 matches none of MoveCylo's quarter branches, so nothing is steered until CheckAreas picks
	/// a quarter.
	/// </summary>
	int destQ = -1;
	/// <summary>
	/// Used as units per second with MoveTowards, and divided by 120 as a per-frame step when past
	/// the right limit.
	/// </summary>
	float cyloSAMovement = 0.5f;

	// Use this for initialization
	void Start () {

		windowW = Screen.width;
		windowH = Screen.height;

		cyloXpos = transform.position.x;
		cyloYpos = transform.position.y;
		cyloZpos = transform.position.z;
		
		negYLimit = -0.5f; 
		posYLimit = 2.75f;

		//I figured this formula out by doing simlpe algebra--find the pixel equivalent of the board extents with 2.5 m back plane separation, as above, the two equations intersect when the output is set to vertical
		//horizontal axis is y=0.00546875x
		//vertical axis output=0.4063y, so the two equations are equal at x=0.4063 times the half screen width, I suspect I don't understand half the math that went into this game
		negXLimit = (windowW / windowH) / -0.4063f - 0.4f;
		posXLimit = (windowW / windowH) / 0.4063f + 0.4f; 

		if(cyloXpos <= posXLimit)
		{
			CheckAreas();
			activePlayerCount = activePlayers[0] + activePlayers[1] + activePlayers[2] + activePlayers[3];
			CheckAvgXY();
		}

		
	}//void Start () {

	void Update () {

		windowW = Screen.width;
		windowH = Screen.height;

		cyloXpos = transform.position.x;
		cyloYpos = transform.position.y;
		cyloZpos = transform.position.z;

		// Width-based limits. Example: a 1280-pixel width gives 640 * 0.00546875 = 3.5, so the
		// limits are -3.9 and 3.9.
		negXLimit = (-1 * (0.00546875f * (windowW / 2f))) - 0.4f;
		posXLimit = (0.00546875f * (windowW / 2f)) + 0.4f;

		// The target is only recomputed while the object is inside the right limit; past it,
		// MoveCylo just slides it back.
		if(cyloXpos <= posXLimit)
		{
			CheckAreas();
			activePlayerCount = activePlayers[0] + activePlayers[1] + activePlayers[2] + activePlayers[3];
			CheckAvgXY();
		}

		// Runs after the recompute, so it uses this frame's destQ and averages and the position
		// read above.
		MoveCylo(destQ);

		if(ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true)
		{
			saMoving = false;
		}

		if(ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false)
		{
			saMoving = true;
		}


	}//void Update ()

	/// <summary>
	/// Sums each axis over all four slots and divides by the count the caller set from
	/// activePlayers. Example: active players at x 1 and 3 with two empty slots give (1 + 3 + 0 +
	/// 0) / 2 = 2.
	/// </summary>
	void CheckAvgXY()
	{
		if(activePlayers[0] == 1)
		{
			activePlayerXY[0,0] = ScoreCount.PlayerOneXpos;
			activePlayerXY[0,1] = ScoreCount.PlayerOneYpos;
		}
		if(activePlayers[0] == 0)
		{
			activePlayerXY[0,0] = 0f;
			activePlayerXY[0,1] = 0f;
		}
		if(activePlayers[1] == 1)
		{
			activePlayerXY[1,0] = ScoreCount.PlayerTwoXpos;
			activePlayerXY[1,1] = ScoreCount.PlayerTwoYpos;
		}
		if(activePlayers[1] == 0)
		{
			activePlayerXY[1,0] = 0f;
			activePlayerXY[1,1] = 0f;
		}
		if(activePlayers[2] == 1)
		{
			activePlayerXY[2,0] = ScoreCount.PlayerThrXpos;
			activePlayerXY[2,1] = ScoreCount.PlayerThrYpos;
		}
		if(activePlayers[2] == 0)
		{
			activePlayerXY[2,0] = 0f;
			activePlayerXY[2,1] = 0f;
		}
		if(activePlayers[3] == 1)
		{
			activePlayerXY[3,0] = ScoreCount.PlayerForXpos;
			activePlayerXY[3,1] = ScoreCount.PlayerForYpos;
		}
		if(activePlayers[3] == 0)
		{
			activePlayerXY[3,0] = 0f;
			activePlayerXY[3,1] = 0f;
		}

		avgX = (activePlayerXY[0,0] + activePlayerXY[1,0] + activePlayerXY[2,0] + activePlayerXY[3,0]) / activePlayerCount;
		avgY = (activePlayerXY[0,1] + activePlayerXY[1,1] + activePlayerXY[2,1] + activePlayerXY[3,1]) / activePlayerCount;


	}//void CheckAvgXY()

	/// <summary>
	/// Adding 0.5 to a player's Y gives its height above negYLimit (-0.5), and posYLimit minus that
	/// gives the room above. Example: with limits ±3.9, a player at (0, 0) gets 3.9 * 2.25 = 8.775
	/// for quarter 0 and 3.9 * 0.5 = 1.95 for quarter 3.
	/// </summary>
	void CheckAreas()
	{

		if(ScoreCount.PlayerOneOnScreen == true)
		{
			activePlayers[0] = 1;
			playerAreas[0,0] = (ScoreCount.PlayerOneXpos - negXLimit) * (posYLimit - (ScoreCount.PlayerOneYpos + 0.5f));
			playerAreas[0,1] = (posXLimit - ScoreCount.PlayerOneXpos) * (posYLimit - (ScoreCount.PlayerOneYpos + 0.5f));
			playerAreas[0,2] = (posXLimit - ScoreCount.PlayerOneXpos) * (ScoreCount.PlayerOneYpos + 0.5f);
			playerAreas[0,3] = (ScoreCount.PlayerOneXpos - negXLimit) * (ScoreCount.PlayerOneYpos + 0.5f);	
		}

		else if (ScoreCount.PlayerOneOnScreen == false)
		{
			activePlayers[0] = 0;
			playerAreas[0,0] = 1000f;
			playerAreas[0,1] = 1000f;
			playerAreas[0,2] = 1000f;
			playerAreas[0,3] = 1000f;
		}


		if(ScoreCount.PlayerTwoOnScreen == true)
		{
			activePlayers[1] = 1;
			playerAreas[1,0] = (ScoreCount.PlayerTwoXpos - negXLimit) * (posYLimit - (ScoreCount.PlayerTwoYpos + 0.5f));
			playerAreas[1,1] = (posXLimit - ScoreCount.PlayerTwoXpos) * (posYLimit - (ScoreCount.PlayerTwoYpos + 0.5f));
			playerAreas[1,2] = (posXLimit - ScoreCount.PlayerTwoXpos) * (ScoreCount.PlayerTwoYpos + 0.5f);
			playerAreas[1,3] = (ScoreCount.PlayerTwoXpos - negXLimit) * (ScoreCount.PlayerTwoYpos + 0.5f);
		}

		else if (ScoreCount.PlayerTwoOnScreen == false)
		{
			activePlayers[1] = 0;
			playerAreas[1,0] = 1000f;
			playerAreas[1,1] = 1000f;
			playerAreas[1,2] = 1000f;
			playerAreas[1,3] = 1000f;
		}
		if(ScoreCount.PlayerThrOnScreen == true)
		{
			activePlayers[2] = 1;
			playerAreas[2,0] = (ScoreCount.PlayerThrXpos - negXLimit) * (posYLimit - (ScoreCount.PlayerThrYpos + 0.5f));
			playerAreas[2,1] = (posXLimit - ScoreCount.PlayerThrXpos) * (posYLimit - (ScoreCount.PlayerThrYpos + 0.5f));
			playerAreas[2,2] = (posXLimit - ScoreCount.PlayerThrXpos) * (ScoreCount.PlayerThrYpos + 0.5f);
			playerAreas[2,3] = (ScoreCount.PlayerThrXpos - negXLimit) * (ScoreCount.PlayerThrYpos + 0.5f);
		}

		else if (ScoreCount.PlayerThrOnScreen == false)
		{
			activePlayers[2] = 0;
			playerAreas[2,0] = 1000f;
			playerAreas[2,1] = 1000f;
			playerAreas[2,2] = 1000f;
			playerAreas[2,3] = 1000f;
		}
		if(ScoreCount.PlayerForOnScreen == true)
		{
			activePlayers[3] = 1;
			playerAreas[3,0] = (ScoreCount.PlayerForXpos - negXLimit) * (posYLimit - (ScoreCount.PlayerForYpos + 0.5f));
			playerAreas[3,1] = (posXLimit - ScoreCount.PlayerForXpos) * (posYLimit - (ScoreCount.PlayerForYpos + 0.5f));
			playerAreas[3,2] = (posXLimit - ScoreCount.PlayerForXpos) * (ScoreCount.PlayerForYpos + 0.5f);
			playerAreas[3,3] = (ScoreCount.PlayerForXpos - negXLimit) * (ScoreCount.PlayerForYpos + 0.5f);
		}

		else if (ScoreCount.PlayerForOnScreen == false)
		{
			activePlayers[3] = 0;
			playerAreas[3,0] = 1000f;
			playerAreas[3,1] = 1000f;
			playerAreas[3,2] = 1000f;
			playerAreas[3,3] = 1000f;
		}
		
		
		// The divisor is always 4. An off-screen player's 1000 therefore adds the same 250 to
		// every quarter and leaves their ranking unchanged.
		avgA[0] = (playerAreas[0,0] + playerAreas[1,0] + playerAreas[2,0] + playerAreas[3,0]) / 4f;
		avgA[1] = (playerAreas[0,1] + playerAreas[1,1] + playerAreas[2,1] + playerAreas[3,1]) / 4f;
		avgA[2] = (playerAreas[0,2] + playerAreas[1,2] + playerAreas[2,2] + playerAreas[3,2]) / 4f;
		avgA[3] = (playerAreas[0,3] + playerAreas[1,3] + playerAreas[2,3] + playerAreas[3,3]) / 4f;
		
		// The comparison is strict and starts from 0, so a tie keeps the lower index. If no
		// average is above 0, destQ keeps its previous value.
		float maxArea = 0f;

			for(int i = 0; i < 4; i++ )
			{
				
				if(maxArea < avgA[i])
				{
					maxArea = avgA[i];
					destQ = i;
				}
				
			}//for(int i = 0; i < 4; i++ )
		

	}//void CheckAreas()

	void MoveCylo (int destQ) {

		if(cyloXpos <= posXLimit)
		{

			if(destQ == 0)
			{
				// Quarters 0 and 3 share this left-side X target and quarters 1 and 2 share the
				// right-side one; the Y offsets of +0.75 and -0.5 set upper and lower. Example:
				// negXLimit -2.6, posXLimit 2.6 and avgX 0 give -1.3 here and 1.3 for the right
				// side.
				destX = (negXLimit + avgX) / 2f;
				// The Y target sits halfway between the average Y and the top limit, shifted up
				// for upper quarters. Example: avgY 0.25 gives (2.75 - 0.25) / 2 + 0.75 = 2.0, or
				// 0.75 with the -0.5 lower offset.
				destY = ((posYLimit - avgY) / 2f) + 0.75f;
				// Each axis moves at most 0.5 * deltaTime and stops exactly on the target without
				// overshooting.
				cyloXpos = Mathf.MoveTowards(cyloXpos, destX, (cyloSAMovement * Time.deltaTime));
				cyloYpos = Mathf.MoveTowards(cyloYpos, destY, (cyloSAMovement * Time.deltaTime));
				// Only X and Y change; Z keeps the value read this frame.
				transform.position = new Vector3(cyloXpos, cyloYpos, cyloZpos);
			}

			else if(destQ == 1)
			{
				destX = (posXLimit + avgX) / 2f;
				destY = ((posYLimit - avgY) / 2f) + 0.75f;
				cyloXpos = Mathf.MoveTowards(cyloXpos, destX, (cyloSAMovement * Time.deltaTime));
				cyloYpos = Mathf.MoveTowards(cyloYpos, destY, (cyloSAMovement * Time.deltaTime));
				transform.position = new Vector3(cyloXpos, cyloYpos, cyloZpos);
			}

			else if(destQ == 2)
			{
				destX = (posXLimit + avgX) / 2f;
				destY = ((posYLimit - avgY) / 2f) - 0.5f;
				cyloXpos = Mathf.MoveTowards(cyloXpos, destX, (cyloSAMovement * Time.deltaTime));
				cyloYpos = Mathf.MoveTowards(cyloYpos, destY, (cyloSAMovement * Time.deltaTime));
				transform.position = new Vector3(cyloXpos, cyloYpos, cyloZpos);
			}

			else if(destQ == 3)
			{
				destX = (negXLimit + avgX) / 2f;
				destY = ((posYLimit - avgY) / 2f) - 0.5f;
				cyloXpos = Mathf.MoveTowards(cyloXpos, destX, (cyloSAMovement * Time.deltaTime));
				cyloYpos = Mathf.MoveTowards(cyloYpos, destY, (cyloSAMovement * Time.deltaTime));
				transform.position = new Vector3(cyloXpos, cyloYpos, cyloZpos);
			}
		}

		// Checked after the steering step. Past the limit, the object moves 0.5 / 120 ≈ 0.0042
		// units per frame along its own left direction; this step is not scaled by deltaTime.
		if(cyloXpos > posXLimit)
		{
			transform.position += -transform.right * cyloSAMovement/120f;
		}

	}//void MoveCylo ()

}//public class EnemyCyloSAMotion : MonoBehaviour 
