/*
 * Instantiates the forceShield prefab at this object's position and makes it a child here when
 * ScoreCount.PlayerNinShieldBool[0] is set and PlayerNinShieldCount[0] reads exactly 100. The
 * active flag limits this to one spawn per charge-up and clears when the count falls to zero or
 * below.
 */
using UnityEngine;

public class PlayerNinForceShield : MonoBehaviour {

	private GameObject playerNinForceShieldObject;
	private bool playerNinForceShieldActive;
	private float plNinShieldXpos;
	private float plNinShieldYpos;
	private float plNinShieldZpos;

	// Use this for initialization
	void Start () {
		plNinShieldXpos = transform.position.x;
		plNinShieldYpos = transform.position.y;
		plNinShieldZpos = transform.position.z;
	}
	
	// Update is called once per frame
	void Update () {
		plNinShieldXpos = transform.position.x;
		plNinShieldYpos = transform.position.y;
		plNinShieldZpos = transform.position.z;

		if (ScoreCount.PlayerNinShieldBool[0] && ScoreCount.PlayerNinShieldCount[0] == 100 && !playerNinForceShieldActive) {
			playerNinForceShieldObject = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/forceShield"), new Vector3(plNinShieldXpos, plNinShieldYpos, plNinShieldZpos), Quaternion.identity) as GameObject;
			// Parenting keeps the shield on this object wherever it moves.
			playerNinForceShieldObject.transform.parent = transform;
			playerNinForceShieldActive = true;
		}
		if (ScoreCount.PlayerNinShieldCount [0] <= 0) {
			playerNinForceShieldActive = false;
		}
	}
}
