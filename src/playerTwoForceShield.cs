/*
 * Spawns a force-shield prefab as a child of this object when the shared player-two shield flag is
 * set and the count is exactly 100. It spawns again only after the count falls to zero or below.
 */
using UnityEngine;


public class playerTwoForceShield : MonoBehaviour  {

	private GameObject playerTwoForceShieldObject;

	private bool playerTwoForceShieldActive;

	private float plTwoShieldXpos;
	private float plTwoShieldYpos;
	private float plTwoShieldZpos;

	// Use this for initialization
	void Start () {

		plTwoShieldXpos = transform.position.x;
		plTwoShieldYpos = transform.position.y;
		plTwoShieldZpos = transform.position.z;
	}
	
	// Update is called once per frame
	void Update () {

		plTwoShieldXpos = transform.position.x;
		plTwoShieldYpos = transform.position.y;
		plTwoShieldZpos = transform.position.z;

		if (ScoreCount.PlayerTwoShieldBool[0] == true) {

			if (ScoreCount.PlayerTwoShieldCount[0] == 100) {
				
				// This flag stops a new shield from spawning on every frame that the count stays
				// at 100. It clears only when the count reaches zero or below.
				if (playerTwoForceShieldActive != true) {
					(Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/forceShield"), new Vector3 (plTwoShieldXpos, plTwoShieldYpos, plTwoShieldZpos), Quaternion.identity)as GameObject).transform.parent = this.transform;

					playerTwoForceShieldActive = true;
				}


			}

		} 
		if (ScoreCount.PlayerTwoShieldCount[0] <= 0) {
			playerTwoForceShieldActive = false;
		}
	}
}
