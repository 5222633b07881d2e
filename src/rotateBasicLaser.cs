using UnityEngine;

public class rotateBasicLaser : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// 1.5 turns per second, 540 degrees, scaled by frame time.
		transform.Rotate (0, 0, 360 * 1.5f * Time.deltaTime);
	}
}
