/*
 * Destroys its own game object 0.15 seconds after Start runs.
 */
using UnityEngine;

public class smallExplosionDestroy : MonoBehaviour {

	void Start () {
		Invoke ("EndSmallExplosion", 0.15f);
	}
	
	void Update () {
		
	}
	
	void EndSmallExplosion () {
		Destroy (gameObject);
	}
}
