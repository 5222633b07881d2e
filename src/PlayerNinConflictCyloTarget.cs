/*
 * Swaps this object's sprite between an active and an inactive image according to the shared
 * conflictModeCount.cyloPlayerCount[8, 1] value, and falls back to the active image when no sprite
 * was assigned.
 */
using UnityEngine;

public class PlayerNinConflictCyloTarget : MonoBehaviour {

	public Sprite targetP9Active;
	public Sprite targetP9Inactive;
	private static SpriteRenderer targetSprite;

	// Use this for initialization
	void Start () {
	targetSprite = GetComponent<SpriteRenderer> ();
		if (targetSprite.sprite == null) {
			targetSprite.sprite = targetP9Active;
		}
	}
	
	// Update is called once per frame
	void Update () {

		ChangeTargetSprite ();
	
	}

	void ChangeTargetSprite(){
		// Value 1 shows the active image, 2 or 3 shows the inactive one, and any other value
		// leaves the current sprite as it is.
		if (conflictModeCount.cyloPlayerCount [8, 1] == 1) {
			targetSprite.sprite = targetP9Active;
		}
		if (conflictModeCount.cyloPlayerCount [8, 1] == 2 ||
		    conflictModeCount.cyloPlayerCount [8, 1] == 3) {
			targetSprite.sprite = targetP9Inactive;
		}
	}
}
