/*
 * Places player five's name tag and picks its two sprites from the shared conflictModeCount and
 * ScoreCount state, in Start and again every frame with the same rules. When cyloPlayerCount[4,1]
 * is 3 the tag sits just above its parent ship, lifted more for flip rotations 2 and 4 and when
 * shield slot 1 is on. Otherwise it parks over the home cylo taken from cyloStats, shifted
 * sideways by rank. Update also destroys the tag once column 0 drops to 0 after conflict mode has
 * begun, and shows conflictTagP5Zr on both renderers when lives reach 0.
 */
using UnityEngine;

public class PlayerFivConflictTag : MonoBehaviour {
	
	
	/// <summary>
	/// Static, so all tags of this type share these two renderers, and the Start that ran last
	/// decides which children they point to.
	/// </summary>
	static SpriteRenderer changeTagVisP;
	static SpriteRenderer changeTagVisN;
	
	Transform[] tagChar;
	
	public Sprite conflictTagP5PW;
	public Sprite conflictTagP5PY;
	public Sprite conflictTagP5NW;
	public Sprite conflictTagP5NY;
	public Sprite conflictTagP5Zr;
	
	float tagXpos, tagYpos, tagZpos, smallXpos, smallYpos, smallZpos;
	int homeCylo;
	float tagRank;
	
	void Start () {
	
	// GetComponentsInChildren includes this object's own transform at index 0, so indexes 1 and 2
	// are the first two descendants in hierarchy order; with fewer than two, Start throws.
	tagChar = GetComponentsInChildren<Transform>();
	
	changeTagVisP = tagChar[1].GetComponent<SpriteRenderer>();
	changeTagVisN = tagChar[2].GetComponent<SpriteRenderer>();
	
	tagXpos = transform.position.x;
	tagYpos = transform.position.y;
	tagZpos = transform.position.z;
	
	smallXpos = transform.gameObject.transform.parent.position.x;
	smallYpos = transform.gameObject.transform.parent.position.y;
	smallZpos = transform.gameObject.transform.parent.position.z;
	
	// Column 0 holds a 1-based cylo number, and subtracting 1 gives the row into cyloStats; it is
	// read only here, so Update keeps the Start value.
	homeCylo = conflictModeCount.cyloPlayerCount[4,0] -1;
	
	// Rank 1 to 5 maps to a sideways offset of (rank - 3) * 0.2, e.g. rank 4 gives 0.2; any other
	// rank leaves tagRank at its previous value, 0 at first.
	if(conflictModeCount.cyloPlayerCount[4,3] == 1){
	
	tagRank = -0.4f;
	
	}
	if(conflictModeCount.cyloPlayerCount[4,3] == 2){
	
	tagRank = -0.2f;
	
	}
	if(conflictModeCount.cyloPlayerCount[4,3] == 3){
	
	tagRank = 0f;
	
	}
	if(conflictModeCount.cyloPlayerCount[4,3] == 4){
	
	tagRank = 0.2f;
	
	}
	if(conflictModeCount.cyloPlayerCount[4,3] == 5){
	
	tagRank = 0.4f;
	
	}
	
	// Only a tag whose parent is named PlayerFivConflictShip and whose player has lives left is
	// moved or re-skinned.
	if(conflictModeCount.cyloPlayerCount[4,1] == 3 && (gameObject.transform.parent).name == "PlayerFivConflictShip" && ScoreCount.PlayerFivLives > 0){
	
		if(ScoreCount.PlayerFivFlipRotation == 1 || ScoreCount.PlayerFivFlipRotation == 3){
			
			if(!ScoreCount.PlayerFivShieldBool[1]){
			
		    transform.position = new Vector3(smallXpos, smallYpos + 0.2f, smallZpos);
			
			}
			
			if(ScoreCount.PlayerFivShieldBool[1]){
			
		    transform.position = new Vector3(smallXpos, smallYpos + 0.3f, smallZpos);
			
			}
			
	}
	
	// Rotations 2 and 4 get a larger lift than 1 and 3; e.g. a parent at y 1.0 with shield slot 1
	// on puts the tag at y 1.5.
	if(ScoreCount.PlayerFivFlipRotation == 2 || ScoreCount.PlayerFivFlipRotation == 4){
			
		    if(!ScoreCount.PlayerFivShieldBool[1]){
			
		    transform.position = new Vector3(smallXpos, smallYpos + 0.35f, smallZpos);
			
			}
			
			if(ScoreCount.PlayerFivShieldBool[1]){
			
		    transform.position = new Vector3(smallXpos, smallYpos + 0.5f, smallZpos);
			
			}
			
	}
		
		changeTagVisP.sprite = conflictTagP5PW;
		changeTagVisN.sprite = conflictTagP5NW;
	
	}
	
	if(conflictModeCount.cyloPlayerCount[4,1] != 3 && (gameObject.transform.parent).name == "PlayerFivConflictShip" && ScoreCount.PlayerFivLives > 0){
	
		    // x is the cylo's x plus tagRank, y sits 0.25 above the cylo, and z is copied
		    // unchanged.
		    transform.position = new Vector3(conflictModeCount.cyloStats[homeCylo,1] + tagRank, conflictModeCount.cyloStats[homeCylo,2] + 0.25f, conflictModeCount.cyloStats[homeCylo,3]);
			
			if(conflictModeCount.cyloPlayerCount[4,1] == 1){
			
		    changeTagVisP.sprite = conflictTagP5PW;
		    changeTagVisN.sprite = conflictTagP5NW;
			
			}
			
			// Column 1 value 2 swaps in the Y sprite pair; value 1 keeps the W pair that is also
			// used while following the ship.
			if(conflictModeCount.cyloPlayerCount[4,1] == 2){
			
		    changeTagVisP.sprite = conflictTagP5PY;
		    changeTagVisN.sprite = conflictTagP5NY;
			
			}
	
	}
	
	}
	
	void Update () {
		
		// Destroy takes effect at the end of the frame, so the rest of this Update still runs
		// once.
		if(conflictModeCount.cyloPlayerCount[4,0] == 0 && conflictModeCount.conflictModeBegin){
		
		Destroy(gameObject);
		
		}
		
		// Read again each frame so the tag follows the moving parent ship.
		smallXpos = transform.gameObject.transform.parent.position.x;
	    smallYpos = transform.gameObject.transform.parent.position.y;
	    smallZpos = transform.gameObject.transform.parent.position.z;
		
		if(conflictModeCount.cyloPlayerCount[4,3] == 1){
	
	    tagRank = -0.4f;
	
	     }
	     if(conflictModeCount.cyloPlayerCount[4,3] == 2){
	
	    tagRank = -0.2f;
	
	     }
	     if(conflictModeCount.cyloPlayerCount[4,3] == 3){
	
	    tagRank = 0f;
	
	     }
	    if(conflictModeCount.cyloPlayerCount[4,3] == 4){
	
	    tagRank = 0.2f;
	
	     }
	    if(conflictModeCount.cyloPlayerCount[4,3] == 5){
	
	    tagRank = 0.4f;
	
	     }
	
	if(conflictModeCount.cyloPlayerCount[4,1] == 3 && (gameObject.transform.parent).name == "PlayerFivConflictShip" && ScoreCount.PlayerFivLives > 0){
	
		if(ScoreCount.PlayerFivFlipRotation == 1 || ScoreCount.PlayerFivFlipRotation == 3){
			
			if(!ScoreCount.PlayerFivShieldBool[1]){
			
		    transform.position = new Vector3(smallXpos, smallYpos + 0.2f, smallZpos);
			
			}
			
			if(ScoreCount.PlayerFivShieldBool[1]){
			
		    transform.position = new Vector3(smallXpos, smallYpos + 0.3f, smallZpos);
			
			}
			
	}
	
	if(ScoreCount.PlayerFivFlipRotation == 2 || ScoreCount.PlayerFivFlipRotation == 4){
			
		    if(!ScoreCount.PlayerFivShieldBool[1]){
			
		    transform.position = new Vector3(smallXpos, smallYpos + 0.35f, smallZpos);
			
			}
			
			if(ScoreCount.PlayerFivShieldBool[1]){
			
		    transform.position = new Vector3(smallXpos, smallYpos + 0.5f, smallZpos);
			
			}
			
	}
		
		    changeTagVisP.sprite = conflictTagP5PW;
			changeTagVisN.sprite = conflictTagP5NW;
	
	}
	
	if(conflictModeCount.cyloPlayerCount[4,1] != 3 && (gameObject.transform.parent).name == "PlayerFivConflictShip" && ScoreCount.PlayerFivLives > 0){
	
		    transform.position = new Vector3(conflictModeCount.cyloStats[homeCylo,1] + tagRank, conflictModeCount.cyloStats[homeCylo,2] + 0.25f, conflictModeCount.cyloStats[homeCylo,3]);
			
			if(conflictModeCount.cyloPlayerCount[4,1] == 1){
			
		    changeTagVisP.sprite = conflictTagP5PW;
		    changeTagVisN.sprite = conflictTagP5NW;
			
			}
			
			if(conflictModeCount.cyloPlayerCount[4,1] == 2){
			
		    changeTagVisP.sprite = conflictTagP5PY;
		    changeTagVisN.sprite = conflictTagP5NY;
			
			}
	
	}
	
	// Checked last, so the zero sprites win; with no lives both positioning blocks above are
	// skipped and the tag stays where it was.
	if(ScoreCount.PlayerFivLives == 0){
		
		changeTagVisP.sprite = conflictTagP5Zr;
		changeTagVisN.sprite = conflictTagP5Zr;
		
	}
	
	}
	
}
