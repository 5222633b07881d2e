/*
 * Shows which of two shield slots player five holds by swapping this renderer's sprite, once in
 * Start and again every frame: slot 3 alone shows PlFivCHUDAbShieldIcon, slot 2 alone shows
 * PlFivCHUDPhShieldIcon, and neither shows PlFivCHUDAbShieldNone.
 */
using UnityEngine;

public class PlayerFivConflictHUDAbsorber : MonoBehaviour {

	
	/// <summary>
	/// Static, so every instance of this class writes through the renderer fetched by whichever
	/// Start ran last.
	/// </summary>
	static SpriteRenderer PlFivCHUDAbS;
	
	public Sprite PlFivCHUDAbShieldNone;
	public Sprite PlFivCHUDAbShieldIcon;
	public Sprite PlFivCHUDPhShieldIcon;
	
	void Start () {
		
		PlFivCHUDAbS = GetComponent<SpriteRenderer>();
		
		if(!ScoreCount.PlayerFivShieldBool[3] && !ScoreCount.PlayerFivShieldBool[2]){
		
		PlFivCHUDAbS.sprite = PlFivCHUDAbShieldNone;
		
		}
		
		if(ScoreCount.PlayerFivShieldBool[3] && !ScoreCount.PlayerFivShieldBool[2]){
		
		PlFivCHUDAbS.sprite = PlFivCHUDAbShieldIcon;
		
		}
		
		if(ScoreCount.PlayerFivShieldBool[2] && !ScoreCount.PlayerFivShieldBool[3]){
		
		PlFivCHUDAbS.sprite = PlFivCHUDPhShieldIcon;
		
		}
		
	}
	
	void Update () {
		
		// When slots 2 and 3 are both true no branch matches, so the sprite from the previous
		// frame stays.
		if(!ScoreCount.PlayerFivShieldBool[3] && !ScoreCount.PlayerFivShieldBool[2]){
		
		PlFivCHUDAbS.sprite = PlFivCHUDAbShieldNone;
		
		}
		
		if(ScoreCount.PlayerFivShieldBool[3] && !ScoreCount.PlayerFivShieldBool[2]){
		
		PlFivCHUDAbS.sprite = PlFivCHUDAbShieldIcon;
		
		}
		
		if(ScoreCount.PlayerFivShieldBool[2] && !ScoreCount.PlayerFivShieldBool[3]){
		
		PlFivCHUDAbS.sprite = PlFivCHUDPhShieldIcon;
		
		}
		
	}
	
}
