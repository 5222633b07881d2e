/*
 * Moves an enemy left each frame, removes it once it passes x = -5, and tracks its distance in the
 * XY plane to the player. A contact with an object tagged GreenLaser spawns an explosion, destroys
 * the laser and lowers a health count set in Start from the enemy's tag. On the killing hit it
 * adds a per-tag award to the static ScoreCount tallies and calls RuleofDeath, which spawns a
 * final explosion and destroys the enemy.
 */
using UnityEngine;

public class ESSSMotion : MonoBehaviour {
	
	public float ss2DXpos;
	public float ss2DYpos;
	public float ss2DZpos;
	/// <summary>
	/// Holds the latest explosion instance and is overwritten by each hit.
	/// </summary>
	private GameObject largeExplosionHot;
	public float ss2Dmovement = 0.0125f;
	/// <summary>
	/// A hit that finds this at 1 is the killing hit, so an enemy left at the default of 1 dies on
	/// its first laser hit.
	/// </summary>
	private int ss2DHealth = 1;
	public GameObject dropOne;
	public GameObject dropTwo;
	public GameObject dropThree;
	public GameObject dropFour;
	public GameObject dropFive;
	public GameObject dropSix;
	public GameObject dropSeven;
	public GameObject dropEight;
	public float ss2DPlayerDistance;
	public int ss2DPlayerDistanceInt;
	
	// Use this for initialization
	void Start () {
		
		// With 4, the hits take it to 3, 2 and then 1, so the third hit kills; with 10, the ninth
		// hit kills.
		if (tag == "ESSSBlue") {
			ss2DHealth = 4;
		}
		
		if (tag == "EMSSDark") {
			ss2DHealth = 10;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// Captured before the move below, so the distance and the explosion placement use the
		// position from before this frame's step.
		ss2DXpos = transform.position.x;
		ss2DYpos = transform.position.y;
		ss2DZpos = transform.position.z;
		
		// Moves a fixed distance each frame along the object's own left, so the speed depends on
		// the frame rate and the direction depends on its rotation.
		transform.position += -transform.right * ss2Dmovement;
		
		// Unity defers Destroy to the end of the frame, so the rest of this Update still runs.
		if (ss2DXpos < -5) {
			Destroy(this.gameObject);
		}
		
		// Distance in the XY plane only: offsets of 3 and 4 give 5. The int copy truncates toward
		// zero, so 4.9 becomes 4.
		ss2DPlayerDistance = Mathf.Sqrt(Mathf.Pow((ss2DXpos - PlayerControl.playerXpos),2) + Mathf.Pow((ss2DYpos - PlayerControl.playerYpos),2));
		
		ss2DPlayerDistanceInt = (int)ss2DPlayerDistance;
	}
	
	void OnTriggerEnter(Collider other) {
		if (other.tag == "GreenLaser") {
			print("laser hit!");
			
			// Every laser hit, lethal or not, spawns an explosion at the cached position.
			largeExplosionHot = (GameObject)Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (ss2DXpos, ss2DYpos, ss2DZpos), Quaternion.identity);
			
			// The decrement runs before the kill check, so a hit that takes health from 2 to 1
			// also kills in the same call.
			if (ss2DHealth > 1) {
				ss2DHealth = ss2DHealth - 1;
			}

			if (ss2DHealth == 1) {
				ss2DHealth = 0;
	
				// Each tag adds a fixed award. ESSSMicronova and ESSSHypernova also add 50 to
				// Tens, and a tag not listed adds nothing but still dies.
				if (tag == "ESSSDark") {
					ScoreCount.Hundreds += 100;
					print ("esssDark");
				}
				if (tag == "ESSSBlue") {
					ScoreCount.Hundreds += 400;
				}
				if (tag == "ESSSYellowRed") {
					ScoreCount.Hundreds += 300;
				}
				if (tag == "ESSSBrown") {
					ScoreCount.Thousands += 1000;
				}
				if (tag == "ESSSWhite") {
					ScoreCount.Hundreds += 100;
				}
				if (tag == "ESSSYellow") {
					ScoreCount.Hundreds += 500;
				}
				if (tag == "ESSSIcicle") {
					ScoreCount.Hundreds += 600;
				}
				if (tag == "ESSSXenon") {
					ScoreCount.Hundreds += 600;
				}
				if (tag == "ESSSHydrochloric") {
					ScoreCount.Hundreds += 200;
				}
				if (tag == "ESSSMicronova") {
					ScoreCount.Hundreds += 700;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESSSHypernova") {
					ScoreCount.Hundreds += 800;
					ScoreCount.Tens += 50;
				}
				if (tag == "ESSSKamik") {
					ScoreCount.Thousands += 1000;
				}
				if (tag == "EMSSDark") {
					ScoreCount.Hundreds += 500;
				}
			
				RuleofDeath ();
			}
			
			// The laser is destroyed on every GreenLaser contact, whether or not the enemy dies.
			Destroy(other.gameObject);
		
		}
	}
	
	/// <summary>
	/// Called only from the killing hit. Whatever the tag, it ends by spawning an explosion at the
	/// cached position and destroying this enemy.
	/// </summary>
	void RuleofDeath() {
		if (tag == "ESSSDark") {
			int randomMod = Random.Range (1, 200);
			if (randomMod == 197) {
			}
		}
		if (tag == "ESSSBlue") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 4) {
			}
		}
		if (tag == "ESSSYellowRed") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 4) {
			}
		}
		if (tag == "ESSSBrown") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 4) {
			}
		}
		if (tag == "ESSSWhite") {
			int randomMod = Random.Range (1, 30);
			if (randomMod == 15) {
			}
		}
		if (tag == "ESSSIcicle") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 4) {
			}
		}
		if (tag == "ESSSXenon") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 4) {
			}
		}
		if (tag == "ESSSYellow") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 4) {
			}
		}
		if (tag == "ESSSHydrochloric") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 4) {
			}
		}
		if (tag == "ESSSMicronova") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 4) {
			}
		}
		if (tag == "ESSSHypernova") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 4) {
			}
		}
		if (tag == "ESSSSelfDestruct") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 4) {
			}
		}
		if (tag == "EMSSDark") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 1) {
			}
			if (randomMod == 2) {
			}
			if (randomMod == 3) {
			}
			if (randomMod == 4) {
			}
			if (randomMod == 7) {
			}
		}
		if (tag == "EMSSBlue") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 5) {
			}
			if (randomMod == 2) {
			}
			if (randomMod == 3) {
			}
			if (randomMod == 4) {
			}
		}
		if (tag == "EMSSBrown") {
			int randomMod = Random.Range (1, 7);
			if (randomMod == 1) {
			}
			if (randomMod == 2) {
			}
			if (randomMod == 3) {
			}
			if (randomMod == 7) {
			}
		}
		if (tag == "EMSSWhite") {
			int randomMod = Random.Range (1, 56);
			if (randomMod > 20 && randomMod >= 17) {
			}
			if (randomMod == 21) {
			}
			if (randomMod < 22 && randomMod <= 30) {
			}
		}
	
		largeExplosionHot = (GameObject)Instantiate (Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (ss2DXpos, ss2DYpos, ss2DZpos), Quaternion.identity);
		print ("destroyed!");
		Destroy(this.gameObject);
		Destroy (this.gameObject);
	} 
	}
