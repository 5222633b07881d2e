/*
 * Makes a forceShield prefab instance at this object's position and parents it here once
 * ScoreCount.PlayerSixShieldBool[0] is set and PlayerSixShieldCount[0] equals exactly 100. The
 * active flag keeps this to a single spawn while the count stays at 100.
 */
using UnityEngine;

public class PlayerSixForceShield : MonoBehaviour {
	
	private GameObject playerSixForceShieldObject;
	private bool playerSixForceShieldActive;
	private float plSixShieldXpos;
	private float plSixShieldYpos;
	private float plSixShieldZpos;
	
	// Use this for initialization
	void Start () {
		plSixShieldXpos = transform.position.x;
		plSixShieldYpos = transform.position.y;
		plSixShieldZpos = transform.position.z;
	}
	
	// Update is called once per frame
	void Update () {
		plSixShieldXpos = transform.position.x;
		plSixShieldYpos = transform.position.y;
		plSixShieldZpos = transform.position.z;
		
		if (ScoreCount.PlayerSixShieldBool[0] && ScoreCount.PlayerSixShieldCount[0] == 100 && !playerSixForceShieldActive) {
			playerSixForceShieldObject = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/forceShield"), new Vector3(plSixShieldXpos, plSixShieldYpos, plSixShieldZpos), Quaternion.identity) as GameObject;
			playerSixForceShieldObject.transform.parent = transform;
			playerSixForceShieldActive = true;
		}
		// Resetting the flag here lets the next return of the count to 100 spawn another shield.
		if (ScoreCount.PlayerSixShieldCount [0] <= 0) {
			playerSixForceShieldActive = false;
		}
	}
}
