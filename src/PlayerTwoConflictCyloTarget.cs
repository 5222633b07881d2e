/*
 * Each frame, sets this object's sprite from conflictModeCount.cyloPlayerCount[1,1]: 1 shows the
 * active target, 2 or 3 the inactive one, and any other value keeps the current sprite.
 */
using UnityEngine;

public class PlayerTwoConflictCyloTarget : MonoBehaviour {

	public Sprite targetP2Active;
	public Sprite targetP2Inactive;
	
	/// <summary>
	/// Static, so every instance shares the renderer fetched by whichever Start ran last.
	/// </summary>
	static SpriteRenderer targetSprite;

	void Start () {
		targetSprite = GetComponent<SpriteRenderer> ();
		if (targetSprite.sprite == null) {
			targetSprite.sprite = targetP2Active;
		}
	}

	void Update () {
		ChangeTargetSprite ();
	}

	void ChangeTargetSprite () {
		if (conflictModeCount.cyloPlayerCount[1,1] == 1) {
			targetSprite.sprite = targetP2Active;
		}
		if (conflictModeCount.cyloPlayerCount[1,1] == 2 || conflictModeCount.cyloPlayerCount[1,1] == 3) {
			targetSprite.sprite = targetP2Inactive;
		}
	}
}
