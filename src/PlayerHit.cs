/*
 * Reacts to trigger contacts by tag: ship and health box contacts destroy the other object, and
 * red lasers also spawn a small explosion.
 */
using UnityEngine;

public class PlayerHit : MonoBehaviour {
	GameObject smallExplosion;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "ESSSDark") {
			print ("Ships Collide!");
			Destroy (other.gameObject);
		}

		//ENEMY LASER DIMENSION ONE
		if (other.tag == "RedLaser") {
		print ("Target Acquired");
		// Places the explosion at the position PlayerControl publishes, not at this object's
		// transform.
		smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"), 
		                             new Vector3(PlayerControl.playerXpos, PlayerControl.playerYpos, PlayerControl.playerZpos), 
		                             Quaternion.identity) as GameObject;
		Destroy (other.gameObject);
		}

		if (other.tag == "Healthbox") {
		print ("Item Acquired");
		Destroy (other.gameObject);
		}

		if (other.tag == "ESSSDark") {
			print ("Ships Collide!");
			Destroy (other.gameObject);
		}
	}
}
