/*
 * Places and colours player four's conflict-mode tag. When cyloPlayerCount[3,1] is 3, the tag
 * rides above the parent ship at a height set by flip rotation and the slot-1 shield. In other
 * modes it sits over the home cylo's position from cyloStats, shifted sideways by rank. Start and
 * Update run the same checks, so the tag is placed before the first Update. Both branches act only
 * while the parent is named PlayerForConflictShip and lives remain.
 */
using UnityEngine;

public class PlayerForConflictTag : MonoBehaviour
{
/// <summary>
/// Static, so all instances share these two renderers, and the latest Start sets them.
/// </summary>
static SpriteRenderer changeTagVisP;
static SpriteRenderer changeTagVisN;
public Sprite conflictTagP4PW;
public Sprite conflictTagP4PY;
public Sprite conflictTagP4NW;
public Sprite conflictTagP4NY;
public Sprite conflictTagP4Zr;
Transform[] tagChar;

	float tagXpos;
	float tagYpos;
	float tagZpos;

	float smallXpos;
	float smallYpos;
	float smallZpos;

	int homeCylo;

	float tagRank;

	void Start ()
	{
		// Unity puts this object's own transform first in the array, so indices 1 and 2 are
		// descendants. With fewer than two descendants, the indexing below throws.
		tagChar = GetComponentsInChildren<Transform>();
		changeTagVisP = tagChar[1].GetComponent<SpriteRenderer> ();
		changeTagVisN = tagChar[2].GetComponent<SpriteRenderer> ();

		tagXpos = transform.position.x;
		tagYpos = transform.position.y;
		tagZpos = transform.position.z;

		smallXpos = gameObject.transform.parent.position.x;
		smallYpos = gameObject.transform.parent.position.y;
		smallZpos = gameObject.transform.parent.position.z;

		// Turns cyloPlayerCount[3,0] into a zero-based row of cyloStats, whose columns 1 to 3 are
		// used as x, y and z. It is computed only here, in Start.
		homeCylo = conflictModeCount.cyloPlayerCount [3, 0] -1;

// Ranks 1 to 5 map to x offsets from -0.4 to 0.4 in steps of 0.2, so rank 4 gives 0.2. Any other
// rank keeps the last offset, which starts at 0.
if (conflictModeCount.cyloPlayerCount [3, 3] == 1) {tagRank = -0.4f;}
if (conflictModeCount.cyloPlayerCount [3, 3] == 2) {tagRank = -0.2f;}
if (conflictModeCount.cyloPlayerCount [3, 3] == 3) {tagRank = 0f;}
if (conflictModeCount.cyloPlayerCount [3, 3] == 4) {tagRank = 0.2f;}
if (conflictModeCount.cyloPlayerCount [3, 3] == 5) {tagRank = 0.4f;}

		if (conflictModeCount.cyloPlayerCount [3, 1] == 3 && gameObject.transform.parent.name == "PlayerForConflictShip" && ScoreCount.PlayerForLives > 0) {
			// Rotations 1 and 3 lift the tag 0.2 above the ship, or 0.3 with the slot-1 shield.
			// Rotations 2 and 4 lift it 0.35, or 0.5 with the shield.
			if (ScoreCount.PlayerForFlipRotation == 1 || ScoreCount.PlayerForFlipRotation == 3) { if (!ScoreCount.PlayerForShieldBool [1]) { transform.position = new Vector3 (smallXpos, smallYpos + 0.2f, smallZpos); } if (ScoreCount.PlayerForShieldBool [1]) { transform.position = new Vector3 (smallXpos, smallYpos + 0.3f, smallZpos); } }
			if (ScoreCount.PlayerForFlipRotation == 2 || ScoreCount.PlayerForFlipRotation == 4) { if (!ScoreCount.PlayerForShieldBool [1]) { transform.position = new Vector3 (smallXpos, smallYpos + 0.35f, smallZpos); } if (ScoreCount.PlayerForShieldBool [1]) { transform.position = new Vector3 (smallXpos, smallYpos + 0.5f, smallZpos); } }

			changeTagVisP.sprite = conflictTagP4PW;
			changeTagVisN.sprite = conflictTagP4NW;

		}
			
		if (conflictModeCount.cyloPlayerCount [3, 1] != 3 && gameObject.transform.parent.name == "PlayerForConflictShip" && ScoreCount.PlayerForLives > 0) {
			transform.position = new Vector3 (conflictModeCount.cyloStats [homeCylo, 1]+tagRank, conflictModeCount.cyloStats [homeCylo, 2]+0.25f, conflictModeCount.cyloStats [homeCylo, 3]);
 
// A value of 1 selects the W sprites and 2 the Y sprites; any other value leaves the sprites as
// they were.
if (conflictModeCount.cyloPlayerCount [3, 1] == 1) {
changeTagVisP.sprite = conflictTagP4PW;
			changeTagVisN.sprite = conflictTagP4NW;
}
if (conflictModeCount.cyloPlayerCount [3, 1] == 2) {
changeTagVisP.sprite = conflictTagP4PY;
			changeTagVisN.sprite = conflictTagP4NY;
}

		}
	}

	// Update is called once per frame
	void Update ()
	{
		// Destroy takes effect at the end of the frame, so the rest of this Update still runs
		// once.
		if (conflictModeCount.cyloPlayerCount [3, 0] == 0 && conflictModeCount.conflictModeBegin) { Destroy (gameObject); }

		smallXpos = gameObject.transform.parent.position.x;
		smallYpos = gameObject.transform.parent.position.y;
		smallZpos = gameObject.transform.parent.position.z;

if (conflictModeCount.cyloPlayerCount [3, 3] == 1) {tagRank = -0.4f;}
if (conflictModeCount.cyloPlayerCount [3, 3] == 2) {tagRank = -0.2f;}
if (conflictModeCount.cyloPlayerCount [3, 3] == 3) {tagRank = 0f;}
if (conflictModeCount.cyloPlayerCount [3, 3] == 4) {tagRank = 0.2f;}
if (conflictModeCount.cyloPlayerCount [3, 3] == 5) {tagRank = 0.4f;}

		if (conflictModeCount.cyloPlayerCount [3, 1] == 3 && gameObject.transform.parent.name == "PlayerForConflictShip" && ScoreCount.PlayerForLives > 0) {
			if (ScoreCount.PlayerForFlipRotation == 1 || ScoreCount.PlayerForFlipRotation == 3) { if (!ScoreCount.PlayerForShieldBool [1]) { transform.position = new Vector3 (smallXpos, smallYpos + 0.2f, smallZpos); } if (ScoreCount.PlayerForShieldBool [1]) { transform.position = new Vector3 (smallXpos, smallYpos + 0.3f, smallZpos); } }
			if (ScoreCount.PlayerForFlipRotation == 2 || ScoreCount.PlayerForFlipRotation == 4) { if (!ScoreCount.PlayerForShieldBool [1]) { transform.position = new Vector3 (smallXpos, smallYpos + 0.35f, smallZpos); } if (ScoreCount.PlayerForShieldBool [1]) { transform.position = new Vector3 (smallXpos, smallYpos + 0.5f, smallZpos); } }

			changeTagVisP.sprite = conflictTagP4PW;
			changeTagVisN.sprite = conflictTagP4NW;

		}

		if (conflictModeCount.cyloPlayerCount [3, 1] != 3 && gameObject.transform.parent.name == "PlayerForConflictShip" && ScoreCount.PlayerForLives > 0) {
			transform.position = new Vector3 (conflictModeCount.cyloStats [homeCylo, 1]+tagRank, conflictModeCount.cyloStats [homeCylo, 2]+0.25f, conflictModeCount.cyloStats [homeCylo, 3]);
 
if (conflictModeCount.cyloPlayerCount [3, 1] == 1) {
changeTagVisP.sprite = conflictTagP4PW;
			changeTagVisN.sprite = conflictTagP4NW;
}
if (conflictModeCount.cyloPlayerCount [3, 1] == 2) {
changeTagVisP.sprite = conflictTagP4PY;
			changeTagVisN.sprite = conflictTagP4NY;
}

		}

// Zero lives skips both branches above, and both renderers show the Zr sprite instead.
if (ScoreCount.PlayerForLives == 0){
changeTagVisP.sprite = conflictTagP4Zr;
			changeTagVisN.sprite = conflictTagP4Zr;
}

	}
}
