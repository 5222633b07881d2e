using UnityEngine;

public class hudPressToJoinP2 : MonoBehaviour {
	
	void Start () {
	}
	
	/// <summary>
	/// Any of player two's three fire buttons removes the prompt. GetButtonDown is true only on the
	/// frame of the press.
	/// </summary>
	void Update () {
		// Left Laser Player Two
		if(Input.GetButtonDown("LeftLaserP2")){
			Destroy(gameObject);
		}
		
		// Right Laser Player Two
		if(Input.GetButtonDown("RightLaserP2")){
			Destroy(gameObject);
		}
		
		// Power Up Laser Player Two
		if(Input.GetButtonDown("PowerUpLaserP2")){
			Destroy(gameObject);
		}
	}
}
