/*
 * Spawns the forceShield prefab at this object's position and parents it here when
 * ScoreCount.PlayerEigShieldBool[0] is set and PlayerEigShieldCount[0] is exactly 100. The active
 * flag stops a spawn on every frame that the count stays at 100. It is cleared once the count
 * drops to zero or below.
 */
using UnityEngine;

public class PlayerEigForceShield : MonoBehaviour {

	private GameObject playerEigForceShieldObject;
	private bool playerEigForceShieldActive;
	private float plEigShieldXpos;
	private float plEigShieldYpos;
	private float plEigShieldZpos;

	// Use this for initialization
	void Start () {
		plEigShieldXpos = transform.position.x;
		plEigShieldYpos = transform.position.y;
		plEigShieldZpos = transform.position.z;
	}
	
	// Update is called once per frame
	void Update () {
		plEigShieldXpos = transform.position.x;
		plEigShieldYpos = transform.position.y;
		plEigShieldZpos = transform.position.z;

		if (ScoreCount.PlayerEigShieldBool[0] && ScoreCount.PlayerEigShieldCount[0] == 100 && !playerEigForceShieldActive) {
			playerEigForceShieldObject = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/forceShield"), new Vector3(plEigShieldXpos, plEigShieldYpos, plEigShieldZpos), Quaternion.identity) as GameObject;
			// As a child, the shield follows this object as it moves.
			playerEigForceShieldObject.transform.parent = transform;
			playerEigForceShieldActive = true;
		}
		if (ScoreCount.PlayerEigShieldCount [0] <= 0) {
			playerEigForceShieldActive = false;
		}
	}
}
