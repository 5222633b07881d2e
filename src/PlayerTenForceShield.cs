/*
 * Instantiates the forceShield prefab at this object's position and makes it a child here when
 * ScoreCount.PlayerTenShieldBool[0] is set and PlayerTenShieldCount[0] reads exactly 100. The
 * active flag blocks repeat spawns while the count holds at 100 and clears when the count falls to
 * zero or below.
 */
using UnityEngine;

public class PlayerTenForceShield : MonoBehaviour {

	private GameObject playerTenForceShieldObject;
	private bool playerTenForceShieldActive;
	private float plTenShieldXpos;
	private float plTenShieldYpos;
	private float plTenShieldZpos;

	// Use this for initialization
	void Start () {
		plTenShieldXpos = transform.position.x;
		plTenShieldYpos = transform.position.y;
		plTenShieldZpos = transform.position.z;
	}
	
	// Update is called once per frame
	void Update () {
		plTenShieldXpos = transform.position.x;
		plTenShieldYpos = transform.position.y;
		plTenShieldZpos = transform.position.z;

		if (ScoreCount.PlayerTenShieldBool[0] && ScoreCount.PlayerTenShieldCount[0] == 100 && !playerTenForceShieldActive) {
			playerTenForceShieldObject = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/forceShield"), new Vector3(plTenShieldXpos, plTenShieldYpos, plTenShieldZpos), Quaternion.identity) as GameObject;
			// Parenting keeps the shield following this object.
			playerTenForceShieldObject.transform.parent = transform;
			playerTenForceShieldActive = true;
		}
		if (ScoreCount.PlayerTenShieldCount [0] <= 0) {
			playerTenForceShieldActive = false;
		}
	}
}
