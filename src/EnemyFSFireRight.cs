/*
 * Counts down each frame and spawns a blue laser prefab at this object's position once it is left
 * of an aspect-ratio-based limit. Tags on the parent, grandparent and great-grandparent choose the
 * prefab and the reload time. ScoreCount pause flags stop firing.
 */
using UnityEngine;

public class EnemyFSFireRight : MonoBehaviour {

	public GameObject blueLaserRight;
	private float nextFire;
	private float nextFirePeriod = 0.75f;
	private float esfsXpos;
	private float esfsYpos;
	private float esfsZpos;
	private float windowW;
	private float windowH;
	private float posXLimit;

	private bool fsFiring = true;

	void Start(){
		if (transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small"){
			nextFirePeriod = 0.75f;
		}
		if (transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega"){
			nextFirePeriod = 1.25f;
		}
	}

	// Update is called once per frame
	void Update () {

		esfsXpos = transform.position.x;
		esfsYpos = transform.position.y;
		esfsZpos = transform.position.z;

		windowW = Screen.width;
		windowH = Screen.height;

		// The limit scales with aspect ratio: 1920x1080 gives 1.778 / 0.5805 + 1.5 ≈ 4.56.
		posXLimit = windowW / windowH / 0.5805f + 1.5f;

		if (esfsXpos < posXLimit){
			if (fsFiring){
				FireRight();
			}
		}

		// Pause state is applied after the firing check, so it takes effect on the next frame.
		if (ScoreCount.colonyModePaused || ScoreCount.debugPause){
			fsFiring = false;
		}

		if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause){
			fsFiring = true;
		}
	}

	void FireRight(){
		if (esfsXpos < posXLimit - 0.5f){
			// nextFirePeriod acts as a countdown, reset to 0.75 or 1.25 after each shot.
			nextFirePeriod -= Time.deltaTime;
			// If no tag combination matches, the countdown stays at or below zero and nothing
			// fires.
			if (nextFirePeriod <= 0){
				if (transform.parent.transform.parent.transform.parent.tag == "FS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "White"){
					blueLaserRight = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicLaserBlue"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity); //Instantiate small blue laser for right fighter if laser is white
					nextFirePeriod = 0.75f;
				}
				if (transform.parent.transform.parent.transform.parent.tag == "FS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "White"){
					blueLaserRight = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Weaponry/megaLaserBlue"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity); //Instantiate mega blue laser for right fighter if laser is white
					nextFirePeriod = 1.25f;
				}
			}
		}
	}
}
