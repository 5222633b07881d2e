/*
 * Gives an enemy's glow collider two jobs. It turns to match a player's flip state on a timer, and
 * it damages a player ship it touches, then removes itself. Start reads the tags of the third,
 * fourth and fifth ancestors to pick a mode, hyperGlowSpeedNum, and Update branches on that mode
 * every frame. OnTriggerEnter sets plNum from the tags under the touching collider, and Update
 * uses plNum to choose whose flip state to copy, so nothing rotates until a trigger has fired.
 * Player positions, flip states, health and shields all live in static ScoreCount fields, which
 * this class reads and writes directly.
 */
using UnityEngine;

public class EnemyKamikGlowCollider : MonoBehaviour {

	private int hyperGlowPlayerNum;
	private int hyperGlowFlipRotation;
	/// <summary>
	/// Mode chosen in Start from ancestor tags: 1 for SS, 2 for FS, 3 for SA and 4 for FA, each
	/// only under a Small parent of a Kamik. It stays 0 when no pattern matches, and then Update
	/// calls DetermineFollow every frame.
	/// </summary>
	private int hyperGlowSpeedNum;
	/// <summary>
	/// Player number 1 to 4, taken from tags in OnTriggerEnter. It is 0 until the first trigger,
	/// and it keeps its old value when a later trigger finds no player tag.
	/// </summary>
	private int plNum;

	private int enemyKamikGlowFlipRotationCurrent;
	/// <summary>
	/// Time.time at which the next flip check is due. It starts at 0 and grows by one period per
	/// check; it is never reset to the current time.
	/// </summary>
	private float enemyKamikGlowFlipRotationTimer;
	/// <summary>
	/// Seconds between flip checks. Update overwrites it with 2.0 in mode 3 and 0.75 in mode 4.
	/// </summary>
	private float enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

	private int followedPlayer;
	private bool isPlayerFollowed;

	private float ehgXpos;
	private float ehgYpos;

	/// <summary>
	/// Planar distances to each player, refreshed in Start and in every Update only while that
	/// player's debug flag is set. A player whose flag is off keeps the previous value, or 0 if
	/// none was ever set.
	/// </summary>
	private float ehgPlayerOneDistance;
	private float ehgPlayerTwoDistance;
	private float ehgPlayerThrDistance;
	private float ehgPlayerForDistance;

	void Start () {

		// Only x and y are cached, so every distance here is measured in the x-y plane and z is
		// ignored.
		ehgXpos = transform.position.x;
		ehgYpos = transform.position.y;

		if (ScoreCount.debugPlayerOneActive) {
			ehgPlayerOneDistance = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerOneXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerOneYpos, 2.0f));
		}
		if (ScoreCount.debugPlayerTwoActive) {
			ehgPlayerTwoDistance = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerTwoXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerTwoYpos, 2.0f));
		}
		if (ScoreCount.debugPlayerThrActive) {
			ehgPlayerThrDistance = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerThrXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerThrYpos, 2.0f));
		}
		if (ScoreCount.debugPlayerForActive) {
			ehgPlayerForDistance = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerForXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerForYpos, 2.0f));
		}

		// Each test walks up the hierarchy: the fifth ancestor gives the variant, the fourth must
		// be tagged Small and the third Kamik. If any of these parents is missing, the access
		// throws, so the object must sit at least five levels deep. At most one test can match,
		// since the fifth ancestor has a single tag.
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik") {

			hyperGlowSpeedNum = 1;

		}
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FS" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik") {

			hyperGlowSpeedNum = 2;
		}
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik") {

			hyperGlowSpeedNum = 3;
		}
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Kamik") {

			hyperGlowSpeedNum = 4;
		}
	}

	/// <summary>
	/// Checks players one to four in that order and stops at the first one whose planar distance is
	/// under 100. Players are not compared with each other, because distanceRecorder is reset to
	/// 100 on every pass and each hit returns at once. For example, with player one at 80 and
	/// player two at 10, player one is chosen. If no player is within 100, followedPlayer and
	/// isPlayerFollowed keep their earlier values. Active flags are not checked here.
	/// </summary>
	void DetermineFollow () {
		for (int counter = 0; counter < 4; counter++) {

			float distanceRecorder = 100.0f;

			if (counter == 0) {

				float distanceUpdate = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerOneXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerOneYpos, 2.0f));

				if (distanceUpdate < distanceRecorder) {

					distanceRecorder = distanceUpdate;

					followedPlayer = 1;
					isPlayerFollowed = true;

					return;
				}
			}
			if (counter == 1) {

				float distanceUpdate = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerTwoXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerTwoYpos, 2.0f));

				if (distanceUpdate < distanceRecorder) {

					distanceRecorder = distanceUpdate;

					followedPlayer = 2;
					isPlayerFollowed = true;

					return;
				}
			}
			if (counter == 2) {

				float distanceUpdate = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerThrXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerThrYpos, 2.0f));

				if (distanceUpdate < distanceRecorder) {

					distanceRecorder = distanceUpdate;

					followedPlayer = 3;
					isPlayerFollowed = true;

					return;
				}
			}
			if (counter == 3) {

				float distanceUpdate = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerForXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerForYpos, 2.0f));

				if (distanceUpdate < distanceRecorder) {

					distanceRecorder = distanceUpdate;

					followedPlayer = 4;
					isPlayerFollowed = true;

					return;
				}
			}
		}
	}

	void Update () {

		// Refreshed before DetermineFollow runs, so the search measures from this frame's
		// position.
		ehgXpos = transform.position.x;
		ehgYpos = transform.position.y;

		if (ScoreCount.debugPlayerOneActive) {
			ehgPlayerOneDistance = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerOneXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerOneYpos, 2.0f));
		}
		if (ScoreCount.debugPlayerTwoActive) {
			ehgPlayerTwoDistance = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerTwoXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerTwoYpos, 2.0f));
		}
		if (ScoreCount.debugPlayerThrActive) {
			ehgPlayerThrDistance = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerThrXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerThrYpos, 2.0f));
		}
		if (ScoreCount.debugPlayerForActive) {
			ehgPlayerForDistance = Mathf.Sqrt (Mathf.Pow (ehgXpos - ScoreCount.PlayerForXpos, 2.0f) + Mathf.Pow (ehgYpos - ScoreCount.PlayerForYpos, 2.0f));
		}

		if (hyperGlowSpeedNum == 0) {
			DetermineFollow ();
		}

		// Modes 1 and 2 only set the flip value to 1; they never touch the transform.
		if (hyperGlowSpeedNum == 1) {

			hyperGlowFlipRotation = 1;
		}

		if (hyperGlowSpeedNum == 2) {

			hyperGlowFlipRotation = 1;
		}

		// Mode 3 copies the flip state of player plNum every 2 seconds. While plNum is still 0,
		// none of the four branches runs.
		if (hyperGlowSpeedNum == 3) {

			if (plNum == 1) {

				enemyKamikGlowFlipRotationTimerPeriod = 2.0f;

				// The timer starts at 0 and gains one period per passing check. So for a glow
				// created at Time.time 10, the check passes on six successive frames while the
				// timer climbs 0, 2, 4, 6, 8, 10 to 12. After that it passes once every 2 seconds.
				if (Time.time > enemyKamikGlowFlipRotationTimer) {

					enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

					hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;

					// Flip states 1 and 3 reset the rotation to zero, and 2 and 4 tilt it 90
					// degrees about x. Any other value leaves the rotation unchanged, though the
					// current value is still stored.
					if (hyperGlowFlipRotation == 1 || hyperGlowFlipRotation == 3) {
						transform.eulerAngles = new Vector3 (0.0f, 0.0f, 0.0f);
					}
					if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) {
						transform.eulerAngles = new Vector3 (90.0f, 0.0f, 0.0f);
					}

					enemyKamikGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}

			if (plNum == 2) {

				enemyKamikGlowFlipRotationTimerPeriod = 2.0f;

				if (Time.time > enemyKamikGlowFlipRotationTimer) {

					enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

					// Same steps as the player one branch, reading player two's flip state.
					hyperGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;

					if (hyperGlowFlipRotation == 1 || hyperGlowFlipRotation == 3) {
						transform.eulerAngles = new Vector3 (0.0f, 0.0f, 0.0f);
					}
					if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) {
						transform.eulerAngles = new Vector3 (90.0f, 0.0f, 0.0f);
					}

					enemyKamikGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}

			if (plNum == 3) {

				enemyKamikGlowFlipRotationTimerPeriod = 2.0f;

				if (Time.time > enemyKamikGlowFlipRotationTimer) {

					enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

					hyperGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;

					if (hyperGlowFlipRotation == 1 || hyperGlowFlipRotation == 3) {
						transform.eulerAngles = new Vector3 (0.0f, 0.0f, 0.0f);
					}
					if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) {
						transform.eulerAngles = new Vector3 (90.0f, 0.0f, 0.0f);
					}

					enemyKamikGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}

			if (plNum == 4) {
				
				enemyKamikGlowFlipRotationTimerPeriod = 2.0f;

				if (Time.time > enemyKamikGlowFlipRotationTimer) {

					enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

					hyperGlowFlipRotation = ScoreCount.PlayerForFlipRotation;

					if (hyperGlowFlipRotation == 1 || hyperGlowFlipRotation == 3) {
						transform.eulerAngles = new Vector3 (0.0f, 0.0f, 0.0f);
					}
					if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) {
						transform.eulerAngles = new Vector3 (90.0f, 0.0f, 0.0f);
					}

					enemyKamikGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
		}

		// Mode 4 repeats mode 3 with a 0.75 second period, so flip changes are picked up more
		// often.
		if (hyperGlowSpeedNum == 4) {

			if (plNum == 1) {
				enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

				if (Time.time > enemyKamikGlowFlipRotationTimer) {

					enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

					hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;

					if (hyperGlowFlipRotation == 1 || hyperGlowFlipRotation == 3) {
						transform.eulerAngles = new Vector3 (0.0f, 0.0f, 0.0f);
					}
					if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) {
						transform.eulerAngles = new Vector3 (90.0f, 0.0f, 0.0f);
					}

					enemyKamikGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}

			if (plNum == 2) {
				enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

				if (Time.time > enemyKamikGlowFlipRotationTimer) {

					enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

					hyperGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;

					if (hyperGlowFlipRotation == 1 || hyperGlowFlipRotation == 3) {
						transform.eulerAngles = new Vector3 (0.0f, 0.0f, 0.0f);
					}
					if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) {
						transform.eulerAngles = new Vector3 (90.0f, 0.0f, 0.0f);
					}

					enemyKamikGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}

			if (plNum == 3) {
				enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

				if (Time.time > enemyKamikGlowFlipRotationTimer) {

					enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

					hyperGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;

					if (hyperGlowFlipRotation == 1 || hyperGlowFlipRotation == 3) {
						transform.eulerAngles = new Vector3 (0.0f, 0.0f, 0.0f);
					}
					if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) {
						transform.eulerAngles = new Vector3 (90.0f, 0.0f, 0.0f);
					}

					enemyKamikGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}

			if (plNum == 4) {
				enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

				if (Time.time > enemyKamikGlowFlipRotationTimer) {

					enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

					hyperGlowFlipRotation = ScoreCount.PlayerForFlipRotation;

					if (hyperGlowFlipRotation == 1 || hyperGlowFlipRotation == 3) {
						transform.eulerAngles = new Vector3 (0.0f, 0.0f, 0.0f);
					}
					if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) {
						transform.eulerAngles = new Vector3 (90.0f, 0.0f, 0.0f);
					}

					enemyKamikGlowFlipRotationCurrent = hyperGlowFlipRotation;
				}
			}
		}
	}

	void OnTriggerEnter(Collider other) {

		// GetComponentsInChildren returns the other object's own transform plus its active
		// descendants. The loop never stops early, so when several player tags appear, the last
		// one in array order sets plNum.
		Transform[] colliderChildren = other.GetComponentsInChildren <Transform> ();

		for (int counter = 0; counter < colliderChildren.Length; counter++) {

			if (colliderChildren [counter].transform.gameObject.tag == "playerOne") {
				plNum = 1;
			}
			if (colliderChildren [counter].transform.gameObject.tag == "playerTwo") {

				plNum = 2;
			}
			if (colliderChildren [counter].transform.gameObject.tag == "playerThr") {

				plNum = 3;
			}
			if (colliderChildren [counter].transform.gameObject.tag == "playerFor") {

				plNum = 4;
			}
		}

		// Damage applies only when the touched object is tagged playerShip, the tags below it gave
		// player one, and player one's health switch is on.
		if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch == true) {
			
			// Unity defers Destroy to the end of the frame, so the shield and health changes below
			// still run in this call.
			Destroy (gameObject);

			// Shield slot 2 blocks every effect. When slot 0 is on, its count drops by 60 and
			// health is untouched, because the health step needs slots 0, 1 and 2 all off. With
			// those three off, slot 3 sets the sign: off takes 60 health and spawns a hurt glow,
			// on adds 60 instead. With only slot 1 on, nothing changes.
			if (ScoreCount.PlayerOneShieldBool[2] == false) {

				if (ScoreCount.PlayerOneShieldBool [0] == true) {

					ScoreCount.PlayerOneShieldCount[0] -= 60;
				}

				if (ScoreCount.PlayerOneShieldBool [0] == false && ScoreCount.PlayerOneShieldBool [1] == false && ScoreCount.PlayerOneShieldBool [2] == false) {

					if (ScoreCount.PlayerOneShieldBool [3] == false) {
						ScoreCount.PlayerOneHealth -= 60.0f;

						// The hurt glow prefab is loaded by path from Resources on each hit and
						// placed at the player's stored position. The returned instance is not
						// used further.
						GameObject hurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3 (ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
					}
					if (ScoreCount.PlayerOneShieldBool [3] == true) {
						ScoreCount.PlayerOneHealth += 60.0f;
					}
				}
			}
		}

		// Same rule for player two, using its own ScoreCount fields and hurt glow prefab.
		if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch == true) {
			
			Destroy (gameObject);

			if (ScoreCount.PlayerTwoShieldBool[2] == false) {

				if (ScoreCount.PlayerTwoShieldBool [0] == true) {

					ScoreCount.PlayerTwoShieldCount[0] -= 60;
				}

				if (ScoreCount.PlayerTwoShieldBool [0] == false && ScoreCount.PlayerTwoShieldBool [1] == false && ScoreCount.PlayerTwoShieldBool [2] == false) {

					if (ScoreCount.PlayerTwoShieldBool [3] == false) {
						ScoreCount.PlayerTwoHealth -= 60.0f;

						GameObject hurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3 (ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
					}
					if (ScoreCount.PlayerTwoShieldBool [3] == true) {
						ScoreCount.PlayerTwoHealth += 60.0f;
					}
				}
			}
		}

		// Same rule for player three, using its own ScoreCount fields and hurt glow prefab.
		if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch == true) {
			
			Destroy (gameObject);

			if (ScoreCount.PlayerThrShieldBool[2] == false) {

				if (ScoreCount.PlayerThrShieldBool [0] == true) {

					ScoreCount.PlayerThrShieldCount[0] -= 60;
				}

				if (ScoreCount.PlayerThrShieldBool [0] == false && ScoreCount.PlayerThrShieldBool [1] == false && ScoreCount.PlayerThrShieldBool [2] == false) {

					if (ScoreCount.PlayerThrShieldBool [3] == false) {
						ScoreCount.PlayerThrHealth -= 60.0f;

						GameObject hurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3 (ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
					}
					if (ScoreCount.PlayerThrShieldBool [3] == true) {
						ScoreCount.PlayerThrHealth += 60.0f;
					}
				}
			}
		}

		// Same rule for player four, using its own ScoreCount fields and hurt glow prefab.
		if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch == true) {
			
			Destroy (gameObject);

			if (ScoreCount.PlayerForShieldBool[2] == false) {

				if (ScoreCount.PlayerForShieldBool [0] == true) {

					ScoreCount.PlayerForShieldCount[0] -= 60;
				}

				if (ScoreCount.PlayerForShieldBool [0] == false && ScoreCount.PlayerForShieldBool [1] == false && ScoreCount.PlayerForShieldBool [2] == false) {

					if (ScoreCount.PlayerForShieldBool [3] == false) {
						ScoreCount.PlayerForHealth -= 60.0f;

						GameObject hurtGlow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3 (ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
					}
					if (ScoreCount.PlayerForShieldBool [3] == true) {
						ScoreCount.PlayerForHealth += 60.0f;
					}
				}
			}
		}
	}
}
