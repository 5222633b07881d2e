using UnityEngine;

public class RotateAsteroid : MonoBehaviour {
	public float adsRotation;
	private float expRotation;
	private float adsXpos, adsYpos, adsZpos;
	private bool astRotating = true;
	private GameObject smallExplosion, largeExplosionHot, largeExplosionFrost, largeExplosionXenon;

	// Use this for initialization
	void Awake () {
		// The integer Range excludes 150, so this gives -74..74 halved: -37 to 37 degrees per
		// second, and 0 is possible.
		adsRotation = ((Random.Range (1, 150) - 75) * 0.5f);
		expRotation = ((Random.Range (1, 150) - 75) * 0.5f);
	}
	
	// Update is called once per frame
	void Update () {
		// DEBUG PAUSE //
		if (ScoreCount.colonyModePaused || ScoreCount.debugPause) {
			astRotating = false;
		} else {
			astRotating = true;
		}
		
		if (astRotating) {
			transform.Rotate (0, 0, (adsRotation * -Time.deltaTime));
			
			// Updates RotateGameObject position for post finding where it should go due to weapon trigger collision
			adsXpos = transform.position.x;
			adsYpos = transform.position.y;
			adsZpos = transform.position.z;
		}
	}
}
