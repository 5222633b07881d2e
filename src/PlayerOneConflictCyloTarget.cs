/*
 * Swaps player one's target sprite every frame to follow the shared cylo count at [0,1].
 */
using UnityEngine;


public class PlayerOneConflictCyloTarget : MonoBehaviour {

	public Sprite targetP1Active;
	public Sprite targetP1Inactive;
	/// <summary>
	/// Static, so every instance shares one renderer reference, and the last Start to run sets it.
	/// </summary>
	private static SpriteRenderer targetSprite;


	void Start () {

		targetSprite = this.GetComponent("SpriteRenderer") as SpriteRenderer;
		
		if(targetSprite.sprite == null ){
			targetSprite.sprite = targetP1Active;
		}
	}

	void Update () {
		ChangeTargetSprite(); 
	}

	void ChangeTargetSprite() {
		// A value of 1 shows the active sprite and 2 or 3 the inactive one; any other value leaves
		// the sprite as it is.
		if (conflictModeCount.cyloPlayerCount [0, 1] == 1) {
			targetSprite.sprite = targetP1Active;
		}
			
		if (conflictModeCount.cyloPlayerCount [0, 1] == 2 || conflictModeCount.cyloPlayerCount [0, 1] == 3) {
			targetSprite.sprite = targetP1Inactive; 
		}
	}
}
