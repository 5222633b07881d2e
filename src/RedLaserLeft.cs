/*
 * Moves a laser leftward each frame, removes it once it passes a left bound derived from the
 * window's aspect ratio, and on trigger contact charges damage to one of four players kept in
 * static ScoreCount fields. OnTriggerEnter first finds the player number from tags on the other
 * collider's child transforms, then branches on this laser's own tag. A "basic" laser deals 10 and
 * spawns a hurt glow. A "megaBasic" laser deals 35 and also drains shield count 0 when it touches
 * a "ShieldForce" collider. Damage goes to shield slot 0 or 1, or to health when slots 0 to 2 are
 * all off.
 */
using UnityEngine;

public class RedLaserLeft : MonoBehaviour {
	/// <summary>
	/// Written at the start of Update before the move, so the bound check below compares the
	/// position from before this frame's step.
	/// </summary>
	public float redLaserLeftXpos;
	private float redLaserLeftYpos;
	private float redLaserLeftZpos;
	/// <summary>
	/// Divided by 6.25 and scaled by Time.deltaTime * 60; with the default 0.00003 the laser moves
	/// 0.0000048 units per 1/60 s, about 0.000288 units per second. Being public, a value set in
	/// the Inspector may replace this default.
	/// </summary>
	public float redLaserLeftMovement = 0.00003f;
	/// <summary>
	/// Kept between trigger calls: if no child of the other collider carries a player tag, the
	/// number from an earlier contact (or 0 at first) is used, and 0 matches no branch.
	/// </summary>
	private int plNum;
	private float windowW, windowH;
	/// <summary>
	/// Left edge in world x, recomputed every frame so a window resize moves it: for 1920x1080,
	/// 1920/1080/-0.5805 is about -3.0625, and minus 0.5 gives about -3.5625; wider windows push it
	/// further left.
	/// </summary>
	private float negXLimit;

	void Start () {
		// Detects if larger than 1, if so destroy instance
		if (transform.localScale.x > 1.0f) {
			// Unity destroys the object at the end of the frame, so the sound below still starts
			// for a laser spawned with x scale above 1.
			Destroy(this.gameObject);
		}
		// Plays audio source
		gameObject.GetComponent <AudioSource> ().Play ();
	}

	// Update is called once per frame
	void Update () {
		// Updates bullet position for post instantiate assignments
		redLaserLeftXpos = transform.position.x;
		redLaserLeftYpos = transform.position.y;
		redLaserLeftZpos = transform.position.z;

		// Translates the bullet to the left -x axis, the same distance per 1/60 s at any frame rate
		transform.position += -transform.right * redLaserLeftMovement / 6.25f * Time.deltaTime * 60f;
		transform.Rotate(0, 0, 0);

		// Updates RESOLUTION
		windowW = Screen.width;
		windowH = Screen.height;

		// Calculates negative X limit
		negXLimit = (windowW / windowH / -0.5805f) - 0.5f;

		// Destroys bullet if past the negative X limit
		if (redLaserLeftXpos < negXLimit) {
			// Because x was read before the move, the laser is removed one frame after it crosses
			// the bound.
			Destroy(this.gameObject);
		}
	}

	/**
	* On trigger enter for health reduction if hit ship box collider
	*/
	void OnTriggerEnter(Collider other) {
		// Scans every child transform of the hit collider, its own transform included; when
		// several carry player tags, the last one in the array decides plNum.
		Transform[] childTransforms = other.GetComponentsInChildren<Transform> ();
		for (int c = 0; c < childTransforms.Length; c++) {
			if (childTransforms [c].transform.gameObject.tag == "playerOne") {
				plNum = 1;
			}
			if (childTransforms [c].transform.gameObject.tag == "playerTwo") {
				plNum = 2;
			}
			if (childTransforms [c].transform.gameObject.tag == "playerThr") {
				plNum = 3;
			}
			if (childTransforms [c].transform.gameObject.tag == "playerFor") {
				plNum = 4;
			}
		}

		// Each per-player block needs the hit collider tagged "playerShip", the matching plNum and
		// that player's HealthSwitch; if the switch is off the laser is not destroyed here and
		// keeps flying.
		if (tag == "basic") {
			if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch) {
				// Destroy only takes effect at the end of the frame, so the shield and health
				// updates after it still run.
				Destroy (this.gameObject);

				// With shield slot 2 set, the hit is absorbed entirely: nothing is changed but the
				// laser is still removed.
				if (ScoreCount.PlayerOneShieldBool [2] == false) {
					if (ScoreCount.PlayerOneShieldBool [0] == true) {
						ScoreCount.PlayerOneShieldCount [0] -= 10;
					}
					// Slot 1 is charged only when slot 0 is off, so at most one shield count loses
					// 10 per hit.
					if (ScoreCount.PlayerOneShieldBool [1] == true && ScoreCount.PlayerOneShieldBool [0] == false) {
						ScoreCount.PlayerOneShieldCount [1] -= 10;
					}
			
					// Health changes only when slots 0 to 2 are all off; slot 3 then chooses the
					// sign, subtracting 10 when off and adding 10 when on.
					if (ScoreCount.PlayerOneShieldBool [0] == false && ScoreCount.PlayerOneShieldBool [1] == false && ScoreCount.PlayerOneShieldBool [2] == false) {
						if (ScoreCount.PlayerOneShieldBool [3] == false) {
							ScoreCount.PlayerOneHealth -= 10f;
							// The glow is placed at the player position stored in ScoreCount, not
							// at the laser, and is spawned only on the basic damage path.
							GameObject playerOneHurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3 (ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
						}
						if (ScoreCount.PlayerOneShieldBool [3] == true) {
							ScoreCount.PlayerOneHealth += 10f;
						}
					}
				}
			}
			// Players two to four repeat player one's rules with their own ScoreCount fields and
			// glow prefabs.
			if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch) {
				Destroy (this.gameObject);

				if (ScoreCount.PlayerTwoShieldBool [2] == false) {
					if (ScoreCount.PlayerTwoShieldBool [0] == true) {
						ScoreCount.PlayerTwoShieldCount [0] -= 10;
					}
					if (ScoreCount.PlayerTwoShieldBool [1] == true && ScoreCount.PlayerTwoShieldBool [0] == false) {
						ScoreCount.PlayerTwoShieldCount [1] -= 10;
					}

					if (ScoreCount.PlayerTwoShieldBool [0] == false && ScoreCount.PlayerTwoShieldBool [1] == false && ScoreCount.PlayerTwoShieldBool [2] == false) {
						if (ScoreCount.PlayerTwoShieldBool [3] == false) {
							ScoreCount.PlayerTwoHealth -= 10f;
							GameObject playerTwoHurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3 (ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
						}
						if (ScoreCount.PlayerTwoShieldBool [3] == true) {
							ScoreCount.PlayerTwoHealth += 10f;
						}
					}
				}
			}
			if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch) {
				Destroy (this.gameObject);

				if (ScoreCount.PlayerThrShieldBool [2] == false) {
					if (ScoreCount.PlayerThrShieldBool [0] == true) {
						ScoreCount.PlayerThrShieldCount [0] -= 10;
					}
					if (ScoreCount.PlayerThrShieldBool [1] == true && ScoreCount.PlayerThrShieldBool [0] == false) {
						ScoreCount.PlayerThrShieldCount [1] -= 10;
					}

					if (ScoreCount.PlayerThrShieldBool [0] == false && ScoreCount.PlayerThrShieldBool [1] == false && ScoreCount.PlayerThrShieldBool [2] == false) {
						if (ScoreCount.PlayerThrShieldBool [3] == false) {
							ScoreCount.PlayerThrHealth -= 10f;
							GameObject playerThrHurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3 (ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
						}
						if (ScoreCount.PlayerThrShieldBool [3] == true) {
							ScoreCount.PlayerThrHealth += 10f;
						}
					}
				}
			}
			if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch) {
				Destroy (this.gameObject);

				if (ScoreCount.PlayerForShieldBool [2] == false) {
					if (ScoreCount.PlayerForShieldBool [0] == true) {
						ScoreCount.PlayerForShieldCount [0] -= 10;
					}
					if (ScoreCount.PlayerForShieldBool [1] == true && ScoreCount.PlayerForShieldBool [0] == false) {
						ScoreCount.PlayerForShieldCount [1] -= 10;
					}

					if (ScoreCount.PlayerForShieldBool [0] == false && ScoreCount.PlayerForShieldBool [1] == false && ScoreCount.PlayerForShieldBool [2] == false) {
						if (ScoreCount.PlayerForShieldBool [3] == false) {
							ScoreCount.PlayerForHealth -= 10f;
							GameObject playerForHurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3 (ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
						}
						if (ScoreCount.PlayerForShieldBool [3] == true) {
							ScoreCount.PlayerForHealth += 10f;
						}
					}
				}
			}
		}

		// Same rules as "basic" with 35 instead of 10, and no hurt glow is spawned.
		if (tag == "megaBasic") {
			if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch) {
				Destroy (this.gameObject);

				if (ScoreCount.PlayerOneShieldBool [2] == false) {
					if (ScoreCount.PlayerOneShieldBool [0] == true) {
						ScoreCount.PlayerOneShieldCount [0] -= 35;
					}
					if (ScoreCount.PlayerOneShieldBool [1] == true && ScoreCount.PlayerOneShieldBool [0] == false) {
						ScoreCount.PlayerOneShieldCount [1] -= 35;
					}

					if (ScoreCount.PlayerOneShieldBool [0] == false && ScoreCount.PlayerOneShieldBool [1] == false && ScoreCount.PlayerOneShieldBool [2] == false) {
						if (ScoreCount.PlayerOneShieldBool [3] == false) {
							ScoreCount.PlayerOneHealth -= 35f;
						}
						if (ScoreCount.PlayerOneShieldBool [3] == true) {
							ScoreCount.PlayerOneHealth += 35f;
						}
					}
				}
			}
			if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch) {
				Destroy (this.gameObject);

				if (ScoreCount.PlayerTwoShieldBool [2] == false) {
					if (ScoreCount.PlayerTwoShieldBool [0] == true) {
						ScoreCount.PlayerTwoShieldCount [0] -= 35;
					}
					if (ScoreCount.PlayerTwoShieldBool [1] == true && ScoreCount.PlayerTwoShieldBool [0] == false) {
						ScoreCount.PlayerTwoShieldCount [1] -= 35;
					}

					if (ScoreCount.PlayerTwoShieldBool [0] == false && ScoreCount.PlayerTwoShieldBool [1] == false && ScoreCount.PlayerTwoShieldBool [2] == false){
						if (ScoreCount.PlayerTwoShieldBool [3] == false) {
							ScoreCount.PlayerTwoHealth -= 35f;
						}
						if(ScoreCount.PlayerTwoShieldBool[3] == true){
							ScoreCount.PlayerTwoHealth += 35f;
						}
					}
				}
			}
			if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch) {
				Destroy (this.gameObject);

				if (ScoreCount.PlayerThrShieldBool [2] == false) {
					if (ScoreCount.PlayerThrShieldBool [0] == true) {
						ScoreCount.PlayerThrShieldCount [0] -= 35;
					}
					if (ScoreCount.PlayerThrShieldBool [1] == true && ScoreCount.PlayerThrShieldBool [0] == false) {
						ScoreCount.PlayerThrShieldCount [1] -= 35;
					}
			
					if (ScoreCount.PlayerThrShieldBool [0] == false && ScoreCount.PlayerThrShieldBool [1] == false && ScoreCount.PlayerThrShieldBool [2] == false) {
						if (ScoreCount.PlayerThrShieldBool [3] == false) {
							ScoreCount.PlayerThrHealth -= 35f;
						}
						if (ScoreCount.PlayerThrShieldBool [3] == true) {
							ScoreCount.PlayerThrHealth += 35f;
						}
					}
				}
			}
			if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch) {
				Destroy (this.gameObject);

				if (ScoreCount.PlayerForShieldBool [2] == false) {
					if (ScoreCount.PlayerForShieldBool [0] == true) {
						ScoreCount.PlayerForShieldCount [0] -= 35;
					}
					if (ScoreCount.PlayerForShieldBool [1] == true && ScoreCount.PlayerForShieldBool [0] == false) {
						ScoreCount.PlayerForShieldCount [1] -= 35;
					}
			
					if (ScoreCount.PlayerForShieldBool [0] == false && ScoreCount.PlayerForShieldBool [1] == false && ScoreCount.PlayerForShieldBool [2] == false) {
						if (ScoreCount.PlayerForShieldBool [3] == false) {
							ScoreCount.PlayerForHealth -= 35f;
						}
						if (ScoreCount.PlayerForShieldBool [3] == true) {
							ScoreCount.PlayerForHealth += 35f;
						}
					}
				}
			}
			// A "ShieldForce" hit takes 35 from shield count 0 of the player in plNum with no
			// check of the ShieldBool flags or HealthSwitch; "basic" lasers have no branch for
			// this tag and are not destroyed by it here.
			if (other.tag == "ShieldForce" && plNum == 1) {
				Destroy (this.gameObject);
				ScoreCount.PlayerOneShieldCount [0] -= 35;
			}
			if (other.tag == "ShieldForce" && plNum == 2) {
				Destroy (this.gameObject);
				ScoreCount.PlayerTwoShieldCount [0] -= 35;
			}
			if (other.tag == "ShieldForce" && plNum == 3) {
				Destroy (this.gameObject);
				ScoreCount.PlayerThrShieldCount [0] -= 35;
			}
			if (other.tag == "ShieldForce" && plNum == 4) {
				Destroy (this.gameObject);
				ScoreCount.PlayerForShieldCount [0] -= 35;
			}
		}
	}
}
