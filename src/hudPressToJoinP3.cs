using UnityEngine;

public class hudPressToJoinP3 : MonoBehaviour {
	
	void Start () {
	}
	
	/// <summary>
	/// Any of player three's three fire buttons removes the prompt. GetButtonDown is true only on
	/// the frame of the press.
	/// </summary>
	void Update () {
		// Left Laser Player Three
		if(Input.GetButtonDown("LeftLaserP3")){
			Destroy(gameObject);
		}
		
		// Right Laser Player Three
		if(Input.GetButtonDown("RightLaserP3")){
			Destroy(gameObject);
		}
		
		// Power Up Laser Player Three
		if(Input.GetButtonDown("PowerUpLaserP3")){
			Destroy(gameObject);
		}
	}
}
