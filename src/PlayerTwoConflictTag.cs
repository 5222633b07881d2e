/*
 * Places and switches the sprites of player two's conflict-mode tag from cyloPlayerCount[1, …] and
 * ScoreCount, once in Start and then every frame. In mode 3 the tag sits above the parent ship,
 * higher for rotations 2 and 4 and higher still with shield 1 up. In other modes it sits over the
 * home cylo's position from conflictModeCount.cyloStats, shifted sideways by rank. Two child
 * renderers carry the tag, and both switch to the zero sprite when lives reach 0. The tag destroys
 * itself when no home cylo is left after conflict mode begins.
 */
using UnityEngine;

public class PlayerTwoConflictTag : MonoBehaviour {
	
	private Transform[] tagChar;

	/// <summary>
	/// Static, so all instances share whichever renderers the latest Start found.
	/// </summary>
	private static SpriteRenderer changeTagVisP;
	private static SpriteRenderer changeTagVisN;

	public Sprite conflictTagP2PW;
	public Sprite conflictTagP2PY;
	
	public Sprite conflictTagP2NW;
	public Sprite conflictTagP2NY;
	
	public Sprite conflictTagP2Zr;

	private float tagXpos;
	private float tagYpos;
	private float tagZpos;
	
	private float smallXpos;
	private float smallYpos;
	private float smallZpos;
	
	private int homeCylo;
	private float tagRank;
	
	void Start () {
		
		// GetComponentsInChildren includes this object's own Transform at index 0, so indices 1
		// and 2 are the first two descendants in hierarchy order; the tag needs at least two.
		tagChar = GetComponentsInChildren<Transform> ();
		changeTagVisP = tagChar [1].GetComponent<SpriteRenderer>();
		changeTagVisN = tagChar [2].GetComponent<SpriteRenderer>();

		tagXpos = transform.position.x;
		tagYpos = transform.position.y;
		tagZpos = transform.position.z;

		smallXpos = gameObject.transform.parent.position.x;
		smallYpos = gameObject.transform.parent.position.y;
		smallZpos = gameObject.transform.parent.position.z;

		// cyloPlayerCount[1, 0] is one-based; a value of 0 gives -1.
		homeCylo = conflictModeCount.cyloPlayerCount [1, 0] - 1;

		// Rank 1 to 5 maps to an x offset from -0.4 to 0.4 in steps of 0.2; other values keep the
		// previous offset, which is 0 at first.
		if (conflictModeCount.cyloPlayerCount [1, 3] == 1) {tagRank = -0.4f;}
		if (conflictModeCount.cyloPlayerCount [1, 3] == 2) {tagRank = -0.2f;}
		if (conflictModeCount.cyloPlayerCount [1, 3] == 3) {tagRank =  0.0f;}
		if (conflictModeCount.cyloPlayerCount [1, 3] == 4) {tagRank =  0.2f;}
		if (conflictModeCount.cyloPlayerCount [1, 3] == 5) {tagRank =  0.4f;}


		// In mode 3, with lives left and the expected parent, the lift above the ship is 0.2 for
		// rotations 1 and 3 and 0.35 for 2 and 4. It rises to 0.3 and 0.5 while shield 1 is on.
		if ((conflictModeCount.cyloPlayerCount [1, 1] == 3) && (gameObject.transform.parent.name == "PlayerTwoConflictShip") && (ScoreCount.PlayerTwoLives > 0)) 
		{
			if ((ScoreCount.PlayerTwoFlipRotation == 1) || (ScoreCount.PlayerTwoFlipRotation == 3)) 
			{
				if (!ScoreCount.PlayerTwoShieldBool [1]) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.2f, smallZpos); 
				}

				if (ScoreCount.PlayerTwoShieldBool [1]) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.3f, smallZpos); 
				}
			}

			if ((ScoreCount.PlayerTwoFlipRotation == 2) || (ScoreCount.PlayerTwoFlipRotation == 4)) 
			{
				if (!ScoreCount.PlayerTwoShieldBool [1]) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.35f, smallZpos);
				}

				if (ScoreCount.PlayerTwoShieldBool [1]) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.5f, smallZpos); 
				}
			}

			changeTagVisP.sprite = conflictTagP2PW;
			changeTagVisN.sprite = conflictTagP2NW;

		}

		if ((conflictModeCount.cyloPlayerCount [1, 1] != 3) && (gameObject.transform.parent.name == "PlayerTwoConflictShip") && (ScoreCount.PlayerTwoLives > 0)) {

			// cyloStats columns 1–3 are used as the home cylo's x, y and z. For example, rank 4
			// over a cylo at x 3.0 puts the tag at x 3.2, 0.25 above it.
			transform.position = new Vector3 (conflictModeCount.cyloStats[homeCylo,1] + tagRank, 
			                                  conflictModeCount.cyloStats[homeCylo,2] + 0.25f, 
			                                  conflictModeCount.cyloStats[homeCylo,3]);
			
			// In Start, conflictCyloGreenRedPlayerModes[1] picks the sprites: 1 the W pair, 2 the
			// Y pair.
			if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes [1] == 1) {
				changeTagVisP.sprite = conflictTagP2PW;
				changeTagVisN.sprite = conflictTagP2NW;
			}

			if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes [1] == 2) {
				changeTagVisP.sprite = conflictTagP2PY;
				changeTagVisN.sprite = conflictTagP2NY;
			}
			
		}
	}
	

	void Update () {

		// Destroy takes effect at the end of the frame, so the rest of Update still runs once.
		// homeCylo then becomes -1, and the guard on the cyloStats branch keeps it from being used
		// as an index.
		if ((conflictModeCount.cyloPlayerCount [1, 0] == 0) && (conflictModeCount.conflictModeBegin)) {
			Destroy (gameObject);
		}

		homeCylo = conflictModeCount.cyloPlayerCount [1, 0] - 1;
		
		smallXpos = gameObject.transform.parent.position.x;
		smallYpos = gameObject.transform.parent.position.y;
		smallZpos = gameObject.transform.parent.position.z;

		if (conflictModeCount.cyloPlayerCount [1, 3] == 1) {tagRank = -0.4f;}
		if (conflictModeCount.cyloPlayerCount [1, 3] == 2) {tagRank = -0.2f;}
		if (conflictModeCount.cyloPlayerCount [1, 3] == 3) {tagRank =  0.0f;}
		if (conflictModeCount.cyloPlayerCount [1, 3] == 4) {tagRank =  0.2f;}
		if (conflictModeCount.cyloPlayerCount [1, 3] == 5) {tagRank =  0.4f;} 

		
		if ((conflictModeCount.cyloPlayerCount [1, 1] == 3) && (gameObject.transform.parent.name == "PlayerTwoConflictShip") && (ScoreCount.PlayerTwoLives > 0)) 
		{
			if ((ScoreCount.PlayerTwoFlipRotation == 1) || (ScoreCount.PlayerTwoFlipRotation == 3)) 
			{
				if (!ScoreCount.PlayerTwoShieldBool [1]) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.2f, smallZpos); 
				}
				
				if (ScoreCount.PlayerTwoShieldBool [1]) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.3f, smallZpos); 
				}
			}
			
			if ((ScoreCount.PlayerTwoFlipRotation == 2) || (ScoreCount.PlayerTwoFlipRotation == 4)) 
			{
				if (!ScoreCount.PlayerTwoShieldBool [1]) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.35f, smallZpos);
				}
				
				if (ScoreCount.PlayerTwoShieldBool [1]) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.5f, smallZpos); 
				}
			}
			
			changeTagVisP.sprite = conflictTagP2PW;
			changeTagVisN.sprite = conflictTagP2NW;
			
		}

		// Here the sprite pair is chosen from cyloPlayerCount[1, 1], 1 or 2, rather than the value
		// Start reads.
		if ((conflictModeCount.cyloPlayerCount [1, 1] != 3) && (gameObject.transform.parent.name == "PlayerTwoConflictShip") && (ScoreCount.PlayerTwoLives > 0) && (homeCylo != -1)) {
			
			transform.position = new Vector3 (conflictModeCount.cyloStats[homeCylo,1] + tagRank, 
			                                  conflictModeCount.cyloStats[homeCylo,2] + 0.25f, 
			                                  conflictModeCount.cyloStats[homeCylo,3]);
			
			if (conflictModeCount.cyloPlayerCount [1, 1] == 1) {
				changeTagVisP.sprite = conflictTagP2PW;
				changeTagVisN.sprite = conflictTagP2NW;
			}
			
			if (conflictModeCount.cyloPlayerCount [1, 1] == 2) {
				changeTagVisP.sprite = conflictTagP2PY;
				changeTagVisN.sprite = conflictTagP2NY;
			}		

		}

		// Checked last, so the zero sprite overrides any choice above. With no lives left, neither
		// placement branch runs and the tag stays where it was.
		if (ScoreCount.PlayerTwoLives == 0) {
			changeTagVisP.sprite = conflictTagP2Zr;
			changeTagVisN.sprite = conflictTagP2Zr;
		}
	}
}
