using UnityEngine;

/// <summary>
/// Moves a fighter left or toward the black hole, despawns it off the left edge and runs the
/// kamikaze countdown and nova.
/// </summary>
public class EnemyFSMotion : MonoBehaviour {

	public float fsMovement = 0.02f;
	public float fsXpos;
	public float fsYpos;
	public float fsZpos;
	private int fsMovementStyle;
	private GameObject largeExplosionHot;
	private float fsKamikTimer = 5.5f;
	public float fsPlayerDistance;
	public int fsPlayerDistanceInt;
	private bool kamikNovaActive;
	private bool isKamikShip;
	private float fsPlayerOneDistance;
	private float fsPlayerTwoDistance;
	private float fsPlayerThrDistance;
	private float fsPlayerForDistance;
	private float windowW;
	private float windowH;
	private float negXLimit;

	private bool fsMoving = true;
		// Use this for initialization
	void Start () {

		// Any tagged descendant, at any depth, marks the whole ship as kamikaze; this is decided
		// once at spawn.
		Transform[] allChildren = gameObject.GetComponentsInChildren<Transform>();
		foreach (Transform child in allChildren) {
			if (child != null && child.tag == "Kamik"){
				isKamikShip = true;
			}
		}
	}

	// Update is called once per frame
	void Update () {

		fsXpos = transform.position.x;
		fsYpos = transform.position.y;
		fsZpos = transform.position.z;

		// Planar distances to all four players, used by the proximity checks in OnTriggerEnter; z
		// is ignored.
		fsPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(fsXpos - ScoreCount.PlayerOneXpos, 2f) + Mathf.Pow(fsYpos - ScoreCount.PlayerOneYpos, 2f));
		fsPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(fsXpos - ScoreCount.PlayerTwoXpos, 2f) + Mathf.Pow(fsYpos - ScoreCount.PlayerTwoYpos, 2f));
		fsPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(fsXpos - ScoreCount.PlayerThrXpos, 2f) + Mathf.Pow(fsYpos - ScoreCount.PlayerThrYpos, 2f));
		fsPlayerForDistance = Mathf.Sqrt(Mathf.Pow(fsXpos - ScoreCount.PlayerForXpos, 2f) + Mathf.Pow(fsYpos - ScoreCount.PlayerForYpos, 2f));

		// Style 0 scrolls along the ship's own right axis, so a rotated ship drifts in its facing
		// direction, at a fixed step per frame rather than per second.
		if (fsMovementStyle == 0){
			if (fsMoving){
				transform.position += -transform.right * fsMovement; //Move to the left, relativiely
			}
		}
		// Style 2 pulls x and y separately at 8 units per second, so the path bends once one axis
		// reaches 1 before the other.
		if (fsMovementStyle == 2){
			if (fsMoving) {
				if (fsXpos != 1 || fsYpos != 1) {// Move enemy towards center (1, 1) of black hole for Afterburner spawns
					fsXpos = Mathf.MoveTowards (fsXpos, 1, 8 * Time.deltaTime);
					fsYpos = Mathf.MoveTowards (fsYpos, 1, 8 * Time.deltaTime);
					transform.position = new Vector3 (fsXpos, fsYpos, fsZpos);
				}
				transform.position = new Vector3 (fsXpos, fsYpos, fsZpos);
			}
		}

		// Pause flags are read after moving, so the frame that sets a pause still moves once.
		if (ScoreCount.colonyModePaused || ScoreCount.debugPause){
			fsMoving = false;
		}

		if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause){
			fsMoving = true;
		}

		windowW = Screen.width;
		windowH = Screen.height;
		// Left despawn edge scales with aspect ratio: 16:9 gives 1.778 / -0.4063 - 0.4, about
		// -4.78 world units.
		negXLimit = windowW/windowH/-0.4063f - 0.4f;

		if (fsXpos < negXLimit){
			Destroy (gameObject); //Destroy if beyond left of screen
		}

		fsPlayerDistance = Mathf.Sqrt(Mathf.Pow(fsXpos - PlayerControl.playerXpos, 2f) + Mathf.Pow(fsYpos - PlayerControl.playerYpos, 2f));
		fsPlayerDistanceInt = (int)fsPlayerDistance;

		if (isKamikShip){ //For kamik ships
			// The kamikaze timer holds during pause, since it is gated by fsMoving.
			if (fsMoving){
				fsKamikTimer -= Time.deltaTime;
			}
			// The nova spawns once, 1.75 seconds before expiry, and is parented so it follows the
			// ship and is destroyed with it.
			if (fsKamikTimer <= 1.75f){
				if (kamikNovaActive == false){
					GameObject kamikNova = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyKamikNova"), new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity);// Instantiate Kamik nova 1.75 seconds from expiring
					kamikNova.transform.parent = gameObject.transform;
					kamikNovaActive = true;
				}
			}
			// Destroy is deferred to the end of the frame, so the explosion loop after it still
			// runs with the current position.
			if (fsKamikTimer <= 0){
				Destroy (gameObject);// Destroy if Kamik kamikker timer expires
				for (int i = 0; i <10; i++) {
					GameObject largeExplosionHot = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity);
				}
			}
		}
	}

	/// <summary>
	/// Called by Unity physics; this object or the other needs a Rigidbody for trigger events to
	/// arrive.
	/// </summary>
	void OnTriggerEnter (Collider other){
		if (other.tag == "blackHoleGravityWell"){//If in black hole gravity well, set to Afterburner
			if (fsMovementStyle != 2){
				fsMovementStyle = 2;
			}
		}

		// Contact alone is not enough: the ship must be armed with its nova and within 0.25 units
		// by the distance computed in Update, which may be one frame old.
		if (other.tag == "playerOne" && fsPlayerOneDistance <= 0.25f && kamikNovaActive == true){
			Destroy(gameObject); //Destroy gameobject
			for (int i = 0; i <10; i++) {//Create explosion, randomize particle effect
				GameObject largeExplosionHot = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity);
				// The upper bound is exclusive, giving 0 to 3, one per colour branch below.
				int particleSelect = Random.Range(0, 4);
				if (particleSelect == 0){
					GameObject particlePlayerOne = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 1){
					GameObject particlePlayerTwo = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 2){
					GameObject particlePlayerThr = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 3){
					GameObject particlePlayerFor = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
			}
		}
		if (other.tag == "playerTwo" && fsPlayerTwoDistance <= 0.25f && kamikNovaActive == true){
			Destroy(gameObject); //Destroy gameobject
			for (int i = 0; i <10; i++) {//Create explosion, randomize particle effect
				GameObject largeExplosionHot = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity);
				int particleSelect = Random.Range(0, 4);
				if (particleSelect == 0){
					GameObject particlePlayerOne = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 1){
					GameObject particlePlayerTwo = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 2){
					GameObject particlePlayerThr = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 3){
					GameObject particlePlayerFor = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
			}
		}
		if (other.tag == "playerThr" && fsPlayerThrDistance <= 0.25f && kamikNovaActive == true){
			Destroy(gameObject); //Destroy gameobject
			for (int i = 0; i <10; i++) {//Create explosion, randomize particle effect
				GameObject largeExplosionHot = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity);
				int particleSelect = Random.Range(0, 4);
				if (particleSelect == 0){
					GameObject particlePlayerOne = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 1){
					GameObject particlePlayerTwo = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 2){
					GameObject particlePlayerThr = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 3){
					GameObject particlePlayerFor = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
			}
		}
		if (other.tag == "playerFor" && fsPlayerForDistance <= 0.25f && kamikNovaActive == true){
			Destroy(gameObject); //Destroy gameobject
			for (int i = 0; i <10; i++) {//Create explosion, randomize particle effect
				GameObject largeExplosionHot = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity);
				int particleSelect = Random.Range(0, 4);
				if (particleSelect == 0){
					GameObject particlePlayerOne = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 1){
					GameObject particlePlayerTwo = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 2){
					GameObject particlePlayerThr = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
				if (particleSelect == 3){
					GameObject particlePlayerFor = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3 (fsXpos, fsYpos, fsZpos), Quaternion.identity); // Instantiate a particle of particular color
				}
			}
		}
	}

	void OnTriggerExit(Collider other){
		// Leaving the well always returns the ship to normal scrolling, even while still
		// overlapping another well trigger.
		if (other.tag == "blackHoleGravityWell"){//If in black hole gravity well still, stay. Otherwise set to normal scrolling movement.
			if (fsMovementStyle != 0){
				fsMovementStyle = 0;
			}
		}
	}
}
