using UnityEngine;

/// <summary>
/// An empty component with no behaviour in either callback.
/// </summary>
public class BoxTest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
