/*
 * Places player eight's conflict-mode tag and picks its two sprites from the shared counters in
 * conflictModeCount and ScoreCount. Start and Update run the same placement logic, so the tag is
 * right from its first frame. When cyloPlayerCount[7,1] is 3 the tag follows the parent ship,
 * offset by the ship's flip rotation and shield. Otherwise it sits above a home cylo taken from
 * cyloStats, shifted sideways by rank. Update also destroys the tag once conflict mode has begun
 * and the player's count reaches zero, and shows the zero sprite when no lives remain.
 */
using UnityEngine;

public class PlayerEigConflictTag : MonoBehaviour {
	
	/// <summary>
	/// GetComponentsInChildren includes this object's own Transform at index 0, so indices 1 and 2
	/// are the first two child transforms, which must each carry a SpriteRenderer.
	/// </summary>
	private Transform[] tagChar;
	private static SpriteRenderer changeTagVisP;
	private static SpriteRenderer changeTagVisN;
	public Sprite conflictTagP8PW;
	public Sprite conflictTagP8PY;
	public Sprite conflictTagP8NW;
	public Sprite conflictTagP8NY;
	public Sprite conflictTagP8Zr;

	private float tagXpos;
	private float tagYpos;
	private float tagZpos;
	
	private float smallXpos;
	private float smallYpos;
	private float smallZpos;
	
	/// <summary>
	/// Row index into conflictModeCount.cyloStats, from the 1-based value in cyloPlayerCount[7,0];
	/// for example 3 gives row 2. It is set only in Start.
	/// </summary>
	private int homeCylo;
	/// <summary>
	/// Sideways offset from cyloPlayerCount[7,3]: ranks 1 to 5 map to -0.4, -0.2, 0, 0.2 and 0.4.
	/// Any other rank leaves the previous value, which starts at 0.
	/// </summary>
	private float tagRank;

	// Use this for initialization
	void Start () {
		
		tagChar = GetComponentsInChildren<Transform> ();
		changeTagVisP = tagChar[1].GetComponent<SpriteRenderer> ();
		changeTagVisN = tagChar[2].GetComponent<SpriteRenderer> ();
		
		tagXpos = transform.position.x;
		tagYpos = transform.position.y;
		tagZpos = transform.position.z;
		
		smallXpos = transform.gameObject.transform.parent.position.x;
		smallYpos = transform.gameObject.transform.parent.position.y;
		smallZpos = transform.gameObject.transform.parent.position.z;
		
		homeCylo = ( conflictModeCount.cyloPlayerCount[7,0] -1);
		
		if (conflictModeCount.cyloPlayerCount [7, 3] == 1) {
			tagRank = -0.4f;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 3] == 2) {
			tagRank = -0.2f;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 3] == 3) {
			tagRank = 0;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 3] == 4) {
			tagRank = 0.2f;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 3] == 5) {
			tagRank = 0.4f;
		}
		
		// Both placement blocks also need the parent to be named "PlayerEigConflictShip" and lives
		// above zero. In mode 3 the tag rides above the ship: rotations 1 or 3 lift it 0.2, or 0.3
		// with shield slot 1. Rotations 2 or 4 lift it 0.35, or 0.5 with the shield. Any other
		// rotation leaves the position unchanged.
		if (conflictModeCount.cyloPlayerCount [7, 1] == 3 && transform.gameObject.transform.parent.name == "PlayerEigConflictShip" && ScoreCount.PlayerEigLives > 0) {
			if (ScoreCount.PlayerEigFlipRotation == 1 || ScoreCount.PlayerEigFlipRotation == 3) {
				if (ScoreCount.PlayerEigShieldBool [1] == false) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.2f, smallZpos);
				}
				
				if (ScoreCount.PlayerEigShieldBool [1] == true) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.3f, smallZpos);
				}
			}
			
			if (ScoreCount.PlayerEigFlipRotation == 2 || ScoreCount.PlayerEigFlipRotation == 4) {
				if (ScoreCount.PlayerEigShieldBool [1] == false) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.35f, smallZpos);
				}
				
				if (ScoreCount.PlayerEigShieldBool [1] == true) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.5f, smallZpos);
				}
			}
			
			changeTagVisP.sprite = conflictTagP8PW;
			changeTagVisN.sprite = conflictTagP8NW;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 1] != 3 && transform.gameObject.transform.parent.name == "PlayerEigConflictShip" && ScoreCount.PlayerEigLives > 0) {
			// Position is the home cylo's stored x, y and z from columns 1 to 3, with x shifted by
			// tagRank and y raised 0.25. For example, rank 4 puts the tag 0.2 right of the cylo.
			transform.position = new Vector3 (conflictModeCount.cyloStats [homeCylo, 1] + tagRank, conflictModeCount.cyloStats [homeCylo, 2] + 0.25f, conflictModeCount.cyloStats [homeCylo, 3]);
			
			// A player value of 1 gives the W sprites and 2 gives the Y sprites; any other value
			// keeps the previous sprites.
			if (conflictModeCount.cyloPlayerCount [7, 1] == 1) {
				changeTagVisP.sprite = conflictTagP8PW;
				changeTagVisN.sprite = conflictTagP8NW;
			}
			
			if (conflictModeCount.cyloPlayerCount [7, 1] == 2) {
				changeTagVisP.sprite = conflictTagP8PY;
				changeTagVisN.sprite = conflictTagP8NY;
			}
		}
	}
	// Update is called once per frame
	void Update () {

		// Destroy takes effect after this frame's update, so the rest of this method still runs
		// once more.
		if (conflictModeCount.cyloPlayerCount [7, 0] == 0 && conflictModeCount.conflictModeBegin) {
			Destroy (gameObject);
		}
		
		// The parent's position is re-read every frame so the mode-3 placement tracks the moving
		// ship.
		smallXpos = transform.gameObject.transform.parent.position.x;
		smallYpos = transform.gameObject.transform.parent.position.y;
		smallZpos = transform.gameObject.transform.parent.position.z;
		
		if (conflictModeCount.cyloPlayerCount [7, 3] == 1) {
			tagRank = -0.4f;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 3] == 2) {
			tagRank = -0.2f;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 3] == 3) {
			tagRank = 0;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 3] == 4) {
			tagRank = 0.2f;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 3] == 5) {
			tagRank = 0.4f;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 1] == 3 && transform.gameObject.transform.parent.name == "PlayerEigConflictShip" && ScoreCount.PlayerEigLives > 0) {
			if (ScoreCount.PlayerEigFlipRotation == 1 || ScoreCount.PlayerEigFlipRotation == 3) {
				if (ScoreCount.PlayerEigShieldBool [1] == false) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.2f, smallZpos);
				}
				
				if (ScoreCount.PlayerEigShieldBool [1] == true) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.3f, smallZpos);
				}
			}
			
			if (ScoreCount.PlayerEigFlipRotation == 2 || ScoreCount.PlayerEigFlipRotation == 4) {
				if (ScoreCount.PlayerEigShieldBool [1] == false) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.35f, smallZpos);
				}
				
				if (ScoreCount.PlayerEigShieldBool [1] == true) {
					transform.position = new Vector3 (smallXpos, smallYpos + 0.5f, smallZpos);
				}
			}
			
			changeTagVisP.sprite = conflictTagP8PW;
			changeTagVisN.sprite = conflictTagP8NW;
		}
		
		if (conflictModeCount.cyloPlayerCount [7, 1] != 3 && transform.gameObject.transform.parent.name == "PlayerEigConflictShip" && ScoreCount.PlayerEigLives > 0) {
			// homeCylo is not recomputed here, so the tag stays with the cylo chosen in Start even
			// if cyloPlayerCount[7,0] later changes.
			transform.position = new Vector3 (conflictModeCount.cyloStats [homeCylo, 1] + tagRank, conflictModeCount.cyloStats [homeCylo, 2] + 0.25f, conflictModeCount.cyloStats [homeCylo, 3]);
			
			if (conflictModeCount.cyloPlayerCount [7, 1] == 1) {
				changeTagVisP.sprite = conflictTagP8PW;
				changeTagVisN.sprite = conflictTagP8NW;
			}
			
			if (conflictModeCount.cyloPlayerCount [7, 1] == 2) {
				changeTagVisP.sprite = conflictTagP8PY;
				changeTagVisN.sprite = conflictTagP8NY;
			}
		}
		
		// Placed last so it overrides both sprite choices. Because both placement blocks need
		// lives above zero, the tag stays where it was last put.
		if (ScoreCount.PlayerEigLives == 0) {
			changeTagVisP.sprite = conflictTagP8Zr;
			changeTagVisN.sprite = conflictTagP8Zr;
		}
	}
}
