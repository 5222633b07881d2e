using UnityEngine;

/// <summary>
/// Carries no behaviour; ADF_Red asteroids are handled by Asteroid_Movement through their tag.
/// </summary>
public class ADF_Red : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
