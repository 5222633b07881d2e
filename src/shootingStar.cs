/*
 * Moves one shooting star in a straight line at a random per-frame velocity. It destroys the star
 * once it leaves a fixed box of ±30 by ±20, or once ScoreCount turns all star levels off.
 */
using UnityEngine;

public class shootingStar : MonoBehaviour {

	// Private floats
	private float shootingStarXpos;
	private float shootingStarXmovement;
	private float shootingStarYpos;
	private float shootingStarYmovement;
	
	void Start () {
		// Shooting star type
		shootingStarXpos = transform.position.x;
		shootingStarYpos = transform.position.y;
		// An integer roll of 1–9 minus 5 gives -4 to 4, which is then scaled by 0.03–0.09. For
		// example, 7 and 0.05 give 0.1 units per frame toward -right. A roll of 5 gives zero,
		// which Update re-rolls each frame until it is nonzero.
		shootingStarXmovement = (Random.Range (1, 10) - 5) * Random.Range (0.03f, 0.09f);
		shootingStarYmovement = (Random.Range (1, 10) - 5) * Random.Range (0.03f, 0.09f);
	}
	
	void Update () {
		
		// Current X pos
		shootingStarXpos = transform.position.x;
		shootingStarYpos = transform.position.y;
		
		// Shooting star movement
		if (shootingStarXmovement == 0) {shootingStarXmovement = (Random.Range (1, 10) - 5) * Random.Range (0.03f, 0.09f);}
		if (shootingStarYmovement == 0) {shootingStarYmovement = (Random.Range (1, 10) - 5) * Random.Range (0.03f, 0.09f);}
		
		// Destroy if out of bounds
		transform.position += -transform.right * shootingStarXmovement;
		transform.position += -transform.up * shootingStarYmovement;
		if (shootingStarXpos < -30.00f || shootingStarXpos > 30.00f || shootingStarYpos < -20.00f || shootingStarYpos > 20.00f) {Destroy(gameObject);}
		
		// Destroy if debug
		if (ScoreCount.starsFew == false && ScoreCount.starsSome == false && ScoreCount.starsMany == false) {Destroy(gameObject);}
		
	}
}
