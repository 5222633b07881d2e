/*
 * Moves an asteroid left each frame and destroys it once x drops below -7. Entering a trigger
 * tagged blackHoleGravityWell switches it to pulling toward (1, 1), and leaving that trigger
 * switches it back. Two static pause flags in ScoreCount stop all movement and also block these
 * switches.
 */
using UnityEngine;

public class ForwardAsteroid : MonoBehaviour {

	float adsXpos;
    float adsYpos;
    float adsZpos;
    public float adsmovement = 0.45f;
	int astMovementStyle = 0;
	bool astMoving = true;

	void Start () {
	
	}
	
	void Update () {
        adsXpos = transform.position.x;
        adsYpos = transform.position.y;
        adsZpos = transform.position.z;
        if (astMovementStyle == 0 && astMoving == true) {
            // Moves adsmovement units per frame along local left, not scaled by frame time.
            transform.position = transform.position + -transform.right * adsmovement;
        }
		
		if (astMovementStyle == 2 && astMoving == true) {
            if (adsXpos != 1 || adsYpos != 1) {
                // Moves toward (1, 1) at 8 units per second on each axis; z is left unchanged.
                adsXpos = Mathf.MoveTowards (adsXpos, 1f, 8 * Time.deltaTime);
                adsYpos = Mathf.MoveTowards (adsYpos, 1f, 8 * Time.deltaTime);
                transform.position = new Vector3 (adsXpos, adsYpos, adsZpos);
            }
            transform.position = new Vector3 (adsXpos, adsYpos, adsZpos);
        }
        // This check reads x from the start of the frame in style 0, and the pulled value in style
        // 2.
        if (adsXpos < -7f) {
			Destroy (gameObject);
		}
		if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true) {
			astMoving = false;
		}
		if (ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false) {
			astMoving = true;
		}
	}
	
	void OnTriggerEnter (Collider other) {
    	if (other.tag == "blackHoleGravityWell" && astMovementStyle != 2  && astMoving == true) {
			astMovementStyle = 2;
		}
	} 

	void OnTriggerExit (Collider other) {
    	if (other.tag == "blackHoleGravityWell" && astMovementStyle != 0  && astMoving == true) {
			astMovementStyle = 0;
		}
	}
}
