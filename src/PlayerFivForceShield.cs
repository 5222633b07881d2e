/*
 * Creates the forceShield prefab at this object's position, as its child, once
 * ScoreCount.PlayerFivShieldBool[0] is on and PlayerFivShieldCount[0] equals exactly 100. The
 * active flag keeps the shield from being spawned again each frame while the count holds at 100.
 */
using UnityEngine;

public class PlayerFivForceShield : MonoBehaviour {

	private GameObject playerFivForceShieldObject;
	private bool playerFivForceShieldActive;
	private float plFivShieldXpos;
	private float plFivShieldYpos;
	private float plFivShieldZpos;

	// Use this for initialization
	void Start () {
		plFivShieldXpos = transform.position.x;
		plFivShieldYpos = transform.position.y;
		plFivShieldZpos = transform.position.z;
	}
	
	// Update is called once per frame
	void Update () {
		plFivShieldXpos = transform.position.x;
		plFivShieldYpos = transform.position.y;
		plFivShieldZpos = transform.position.z;

		if (ScoreCount.PlayerFivShieldBool[0] && ScoreCount.PlayerFivShieldCount[0] == 100 && !playerFivForceShieldActive) {
			playerFivForceShieldObject = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/forceShield"), new Vector3(plFivShieldXpos, plFivShieldYpos, plFivShieldZpos), Quaternion.identity) as GameObject;
			playerFivForceShieldObject.transform.parent = transform;
			playerFivForceShieldActive = true;
		}
		// Clearing the flag re-arms the spawn for the next time the count returns to 100.
		if (ScoreCount.PlayerFivShieldCount [0] <= 0) {
			playerFivForceShieldActive = false;
		}
	}
}
