/*
 * Sets up one drifting background nebula. Start picks a random sprite and, when the nebula's tag
 * matches the current nebula detail level, scatters a chain of coloured spread prefabs around it.
 * The colours come from a fixed cycle of seven, and the sprite type chooses three neighbours in
 * it. Update drifts the nebula along its negative local X axis each frame. It destroys the nebula,
 * together with its parented spread children, once it passes the negative X limit or the detail
 * level drops below what its tag needs.
 */
using UnityEngine;

public class nebulae : MonoBehaviour {
	
	private float nebulaX;
	private float nebulaY;
	private float nebulaZ;
	/// <summary>
	/// Distance moved per frame, set once in Start and not scaled by frame time.
	/// </summary>
	private float nebulaMovement;
	private int nebulaType;
	private int nebulaChildren;
	
	/// <summary>
	/// This field is static, so every nebula shares it. Each Start reassigns it to its own renderer
	/// before using it.
	/// </summary>
	private static SpriteRenderer changeNebula;	
	public Sprite nebula1;
	public Sprite nebula2;
	public Sprite nebula3;
	public Sprite nebula4;
	public Sprite nebula5;
	public Sprite nebula6;
	/// <summary>
	/// Sprites chosen by nebulaType, numbered to match its values.
	/// </summary>
	public Sprite nebula7;
	
	private GameObject nebulaSpread;
	private float nebulaSpreadX;
	private float nebulaSpreadY;
	private float nebulaSpreadZ;
	
	// Use this for initialization
	void Start () {
	
		// Random drift speed for each nebula. It is ten times the range used by galaxies, so
		// nebulae pass faster.
		nebulaMovement = Random.Range(0.0005f, 0.005f);
		nebulaX = transform.position.x;
		nebulaY = transform.position.y;
		nebulaZ = transform.position.z;

		// Keeps nebula1 as a fallback sprite when the renderer starts without one.
		changeNebula = GetComponent<SpriteRenderer> ();	
		if (changeNebula.sprite == null) {
			changeNebula.sprite = nebula1;
		}	
		
		// Integer Range excludes the maximum, so the type is 2 to 7, and the matching sprite below
		// replaces the fallback.
		nebulaType = Random.Range(2, 8);
		if (nebulaType == 1) {
			changeNebula.sprite = nebula1;
		}
		if (nebulaType == 2) {
			changeNebula.sprite = nebula2;
		}
		if (nebulaType == 3) {
			changeNebula.sprite = nebula3;
		}
		if (nebulaType == 4) {
			changeNebula.sprite = nebula4;
		}
		if (nebulaType == 5) {
			changeNebula.sprite = nebula5;
		}
		if (nebulaType == 6) {
			changeNebula.sprite = nebula6;
		}
		if (nebulaType == 7) {
			changeNebula.sprite = nebula7;
		}
		
		// Spread children start at the nebula's centre and walk outward from there.
		nebulaSpreadX = nebulaX;
		nebulaSpreadY = nebulaY;
		nebulaSpreadZ = nebulaZ;
		
		// A local count that stays 0, so no spread is added, unless the tag matches the detail
		// level exactly.
		int nebulaChildren = 0;
		
		// Upper bounds are exclusive: nebulaFew gets 1 to 15 children, nebulaSome 1 to 63 and
		// nebulaMany 1 to 127.
		if ((tag == "nebulaFew") && (ScoreCount.debugNebulae == 1)) {
			nebulaChildren = Random.Range(1, 16);
		}
		if ((tag == "nebulaSome") && (ScoreCount.debugNebulae == 2)) {
			nebulaChildren = Random.Range(1, 64);
		}
		if ((tag == "nebulaMany") && (ScoreCount.debugNebulae == 3)) {
			nebulaChildren = Random.Range(1, 128);
		}
		
		for(int i = 0; i < nebulaChildren; i++) {
			
			// Offsets accumulate, so each child lies within 0.25 on each axis of the previous one.
			// The chain drifts as a random walk rather than forming a cloud around the centre.
			nebulaSpreadX += Random.Range(-0.25f, 0.25f);
			nebulaSpreadY += Random.Range(-0.25f, 0.25f);
			nebulaSpreadZ += Random.Range(-0.25f, 0.25f);			
			
			// Each type draws one of three neighbouring colours from the cycle violet, red,
			// orange, yellow, green, teal, blue, starting at the colour whose position equals
			// nebulaType. Random.Range(1, 4) gives 1, 2 or 3.
			if (nebulaType == 1) {
				int nebulaSpreadType = Random.Range(1, 4);
				if(nebulaSpreadType == 1) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadViolet"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					// Parenting makes each child move with the nebula and be destroyed with it.
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 2) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadRed"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 3) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadOrange"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
			}
			// Type 2 shifts one colour along the cycle: red, orange or yellow.
			if (nebulaType == 2) {
				int nebulaSpreadType = Random.Range(1, 4);
				if(nebulaSpreadType == 1) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadRed"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 2) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadOrange"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 3) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadYellow"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
			}
			if (nebulaType == 3) {
				int nebulaSpreadType = Random.Range(1, 4);
				if(nebulaSpreadType == 1) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadOrange"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 2) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadYellow"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 3) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadGreen"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
			}
			if (nebulaType == 4) {
				int nebulaSpreadType = Random.Range(1, 4);
				if(nebulaSpreadType == 1) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadYellow"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 2) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadGreen"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 3) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadTeal"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
			}
			// Type 5 starts at the fifth colour, so it picks green, teal or blue.
			if (nebulaType == 5) {
				int nebulaSpreadType = Random.Range(1, 4);
				if(nebulaSpreadType == 1) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadGreen"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 2) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadTeal"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 3) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadBlue"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
			}
			if (nebulaType == 6) {
				int nebulaSpreadType = Random.Range(1, 4);
				if(nebulaSpreadType == 1) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadTeal"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 2) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadBlue"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 3) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadViolet"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
			}
			// The cycle wraps here: type 7 picks blue, then violet or red from the start of the
			// list.
			if (nebulaType == 7) {
				int nebulaSpreadType = Random.Range(1, 4);
				if(nebulaSpreadType == 1) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadBlue"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 2) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadViolet"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
				if(nebulaSpreadType == 3) {
					var nebulaSpread = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSpreadRed"),
					                           new Vector3(nebulaSpreadX, nebulaSpreadY, nebulaSpreadZ),
					                           Quaternion.identity) as GameObject;
					nebulaSpread.transform.parent = transform;
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
		// Position is read before this frame's move, so the limit check uses last frame's X.
		nebulaX = transform.position.x;
		nebulaY = transform.position.y;
		
		if(nebulaX < ScoreCount.gNegXLimit - 25) {
			Destroy(this.gameObject);
		}
		// Tag thresholds match the spawn detail levels: nebulaFew goes at level 0, nebulaSome
		// below 1 and nebulaMany below 2.
		if((tag == "nebulaFew") && (ScoreCount.debugNebulae == 0)) {
			Destroy(this.gameObject);
		}
		if((tag == "nebulaSome") && (ScoreCount.debugNebulae < 1)) {
			Destroy(this.gameObject);
		}
		if((tag == "nebulaMany") && (ScoreCount.debugNebulae < 2)) {
			Destroy(this.gameObject);
		}
		
		// Destroy takes effect after the current update, so this move still runs on a nebula just
		// marked for removal.
		transform.position += - transform.right * nebulaMovement;
	}
}
