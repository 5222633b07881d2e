/*
 * Each frame, spawns a force-shield prefab at this object's position as its child when ScoreCount
 * shield slot 0 is enabled and its count is exactly 100. A local flag stops repeat spawns until
 * that count falls to zero or below.
 */
using UnityEngine;

public class playerThrForceShield : MonoBehaviour {

    private GameObject playerThrForceShieldObject;

    private bool playerThrForceShieldActive;

    private float plThrShieldXpos;
    private float plThrShieldYpos;
    private float plThrShieldZpos;

	// Use this for initialization
	void Start () {
        plThrShieldXpos = transform.position.x;
        plThrShieldYpos = transform.position.y;
        plThrShieldZpos = transform.position.z;
    }
	
	// Update is called once per frame
	void Update () {
        plThrShieldXpos = transform.position.x;
        plThrShieldYpos = transform.position.y;
        plThrShieldZpos = transform.position.z;

        if (ScoreCount.PlayerThrShieldBool[0] && ScoreCount.PlayerThrShieldCount[0] == 100 && !playerThrForceShieldActive) {
            (Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/forceShield"),
                new Vector3(plThrShieldXpos, plThrShieldYpos, plThrShieldZpos), Quaternion.identity) as GameObject).transform.parent = transform;
            playerThrForceShieldActive = true;
        }

        // Clearing the flag re-arms the spawn, so a new shield appears only after the count drops
        // to 0 or below and later reads exactly 100 again.
        if (ScoreCount.PlayerThrShieldCount[0] <= 0) {
            playerThrForceShieldActive = false;
        }
    }
}
