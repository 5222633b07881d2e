using UnityEngine;

public class hudPressToJoinP4 : MonoBehaviour {
	
	void Start () {
	}
	
	/// <summary>
	/// Any of player four's three fire buttons removes the prompt. GetButtonDown is true only on
	/// the frame of the press.
	/// </summary>
	void Update () {
		// Left Laser Player Four
		if(Input.GetButtonDown("LeftLaserP4")){
			Destroy(gameObject);
		}
		
		// Right Laser Player Four
		if(Input.GetButtonDown("RightLaserP4")){
			Destroy(gameObject);
		}
		
		// Power Up Laser Player Four
		if(Input.GetButtonDown("PowerUpLaserP4")){
			Destroy(gameObject);
		}
	}
}
