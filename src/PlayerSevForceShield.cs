/*
 * Spawns the forceShield prefab at this object's position, parented to it, when
 * ScoreCount.PlayerSevShieldBool[0] is on and PlayerSevShieldCount[0] is exactly 100. The active
 * flag prevents a fresh spawn every frame the count stays at 100 and clears once the count reaches
 * zero or below.
 */
using UnityEngine;

public class PlayerSevForceShield : MonoBehaviour {

	private GameObject playerSevForceShieldObject;
	private bool playerSevForceShieldActive;
	private float plSevShieldXpos;
	private float plSevShieldYpos;
	private float plSevShieldZpos;

	// Use this for initialization
	void Start () {
		plSevShieldXpos = transform.position.x;
		plSevShieldYpos = transform.position.y;
		plSevShieldZpos = transform.position.z;
	}
	
	// Update is called once per frame
	void Update () {
		plSevShieldXpos = transform.position.x;
		plSevShieldYpos = transform.position.y;
		plSevShieldZpos = transform.position.z;

		if (ScoreCount.PlayerSevShieldBool[0] && ScoreCount.PlayerSevShieldCount[0] == 100 && !playerSevForceShieldActive) {
			playerSevForceShieldObject = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/forceShield"), new Vector3(plSevShieldXpos, plSevShieldYpos, plSevShieldZpos), Quaternion.identity) as GameObject;
			// The shield, as a child, moves along with this object.
			playerSevForceShieldObject.transform.parent = transform;
			playerSevForceShieldActive = true;
		}
		if (ScoreCount.PlayerSevShieldCount [0] <= 0) {
			playerSevForceShieldActive = false;
		}
	}
}
