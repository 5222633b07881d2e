using UnityEngine;

public class PlayerFivConflictCyloTarget : MonoBehaviour {

	//assign P5  Sprites to this GameObject.
	public Sprite targetP5Active; 
	public Sprite targetP5Inactive; 
	
	//current Sprite
	static SpriteRenderer targetSprite; 
	
	// Use this for initialization
	void Start () {
	
		// targetSprite is static, so every instance shares it; the last Start to run decides which
		// renderer all instances update.
		targetSprite = this.GetComponent<SpriteRenderer> (); //get the sprite for this object
		if (targetSprite.sprite == null) {
			
			targetSprite.sprite = targetP5Active; 
		
		}
		
	}
	
	// Update is called once per frame
	void Update () {
	
		ChangeTargetSprite ();
	
	}
	
	void ChangeTargetSprite(){
	
		// Values other than 1, 2 or 3 leave the sprite as it is.
		if (conflictModeCount.cyloPlayerCount [4, 1] == 1) {
			
			targetSprite.sprite = targetP5Active;
			
		}
	
		if (conflictModeCount.cyloPlayerCount [4, 1] == 2 ||
			conflictModeCount.cyloPlayerCount [4, 1] == 3) {
			
			targetSprite.sprite = targetP5Inactive;
			
		}
		
	}
	
}
