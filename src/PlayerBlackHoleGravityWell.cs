/*
 * Destroys this object once 15 seconds of game time pass, or earlier when it leaves a trigger
 * tagged blackHole.
 */
using UnityEngine;

public class PlayerBlackHoleGravityWell : MonoBehaviour {

	private float playerBlackHoleGravityWellTime = 15f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			// Time.deltaTime is scaled, so the countdown stops while Time.timeScale is zero.
			playerBlackHoleGravityWellTime -= Time.deltaTime;	

			endBlackHoleGravity();

			if(playerBlackHoleGravityWellTime <= 0f)
			{	
			Destroy (gameObject);
			}	
			
	}

	void OnTriggerExit(Collider other)
	{
				// Leaving any collider with another tag is ignored.
				if(other.tag == "blackHole")
		{
			Destroy (gameObject);
		}
	}

	void endBlackHoleGravity()
	{
				if(playerBlackHoleGravityWellTime <= 0f)
			{	
			Destroy (gameObject);
			}	
	}

}
