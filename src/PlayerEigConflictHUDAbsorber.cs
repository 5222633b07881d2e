/*
 * Sets this object's sprite to show which of two shields player eight has active, read each frame
 * from ScoreCount.PlayerEigShieldBool slots 3 and 2: neither gives the empty icon, slot 3 alone
 * the absorber icon and slot 2 alone the phase icon.
 */
using UnityEngine;

public class PlayerEigConflictHUDAbsorber : MonoBehaviour {
	
	private static SpriteRenderer PlEigCHUDAbS;
	public Sprite PlEigCHUDAbShieldNone;
	public Sprite PlEigCHUDAbShieldIcon;
	public Sprite PlEigCHUDPhShieldIcon;
	
	// Use this for initialization
	void Start (){
		
		PlEigCHUDAbS = GetComponent<SpriteRenderer> ();
		
		if	(!ScoreCount.PlayerEigShieldBool[3] && !ScoreCount.PlayerEigShieldBool[2]) {
			PlEigCHUDAbS.sprite = PlEigCHUDAbShieldNone;
		}
		
		if	(ScoreCount.PlayerEigShieldBool[3] && !ScoreCount.PlayerEigShieldBool[2]) {
			PlEigCHUDAbS.sprite = PlEigCHUDAbShieldIcon;
		}
		
		if	(ScoreCount.PlayerEigShieldBool[2] && !ScoreCount.PlayerEigShieldBool[3]) {
			PlEigCHUDAbS.sprite = PlEigCHUDPhShieldIcon;
		}
	}
	// Update is called once per frame
	void Update (){
		
		// When slots 2 and 3 are both true, none of these three branches matches and the sprite
		// keeps whatever it showed last frame.
		if	(!ScoreCount.PlayerEigShieldBool[3] && !ScoreCount.PlayerEigShieldBool[2]) {
			PlEigCHUDAbS.sprite = PlEigCHUDAbShieldNone;
		}
		
		if	(ScoreCount.PlayerEigShieldBool[3] && !ScoreCount.PlayerEigShieldBool[2]) {
			PlEigCHUDAbS.sprite = PlEigCHUDAbShieldIcon;
		}
		
		if	(ScoreCount.PlayerEigShieldBool[2] && !ScoreCount.PlayerEigShieldBool[3]) {
			PlEigCHUDAbS.sprite = PlEigCHUDPhShieldIcon;
		}
	}
}
