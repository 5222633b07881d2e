/*
 * Every frame, sets this object's sprite from player six's cylo state in
 * conflictModeCount.cyloPlayerCount[5, 1]: 1 shows the active sprite, 2 or 3 the inactive one, and
 * any other value leaves the sprite as it is.
 */
using UnityEngine;

public class PlayerSixConflictCyloTarget : MonoBehaviour {
	public Sprite targetP6Active;
	public Sprite targetP6Inactive;
	/// <summary>
	/// Static, so every instance shares one renderer reference; whichever instance runs Start last
	/// owns it.
	/// </summary>
	static SpriteRenderer targetSprite;

	// Use this for initialization
	void Start () {
		targetSprite = GetComponent<SpriteRenderer>();

		if (targetSprite.sprite == null){
			targetSprite.sprite = targetP6Active;
		}
	}
	
	// Update is called once per frame
	void Update () {
		ChangeTargetSprite();
	}

	void ChangeTargetSprite(){
		if (conflictModeCount.cyloPlayerCount[5, 1] == 1){
			targetSprite.sprite = targetP6Active;
		}

		if (conflictModeCount.cyloPlayerCount[5, 1] == 2 || conflictModeCount.cyloPlayerCount[5, 1] == 3){
			targetSprite.sprite = targetP6Inactive;
		}
	}
}
