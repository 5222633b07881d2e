using UnityEngine;

public class hudPressToJoinP1 : MonoBehaviour {
	
	void Start () {
	}
	
	/// <summary>
	/// Any of player one's three fire buttons removes the prompt. GetButtonDown is true only on the
	/// frame of the press.
	/// </summary>
	void Update () {
		// Left Laser Player One
		if(Input.GetButtonDown("LeftLaser")){
			Destroy(gameObject);
		}
		
		// Right Laser Player One
		if(Input.GetButtonDown("RightLaser")){
			Destroy(gameObject);
		}
		
		// Power Up Laser Player One
		if(Input.GetButtonDown("PowerUpLaser")){
			Destroy(gameObject);
		}
	}
}
