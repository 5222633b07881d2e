using UnityEngine;

/// <summary>
/// Removes a homing laser part when it touches anything tagged Player.
/// </summary>
public class EnemyHomingLaserCollider : MonoBehaviour {

	void Start () 
	{
	
	}

	void Update () 
	{
	
	}

	void OnTriggerEnter (Collider other) //if object collides with something..
	{
		//used for 2D objects
		if (other.tag == "Player")
		{
			Destroy (gameObject);
		}
	}
}
