/*
 * Sets this object's sprite each frame to one of four ship images chosen by
 * ScoreCount.debugPlayerThrShip, which is checked for the values 1 to 4.
 */
using UnityEngine;

public class debugDisplayPlayerThrShip : MonoBehaviour {
		
	public Sprite debugDisplayPlayerThrShipSmall;
	public Sprite debugDisplayPlayerThrShipMega;
	public Sprite debugDisplayPlayerThrShipCylo;
	public Sprite debugDisplayPlayerThrShipMrSummer;
	
	static SpriteRenderer debugDisplayPlayerThrShipSelect;
	
	void Start(){
		debugDisplayPlayerThrShipSelect = GetComponent<SpriteRenderer>();

		// An empty renderer starts on the Small sprite until Update applies the current value.
		if (debugDisplayPlayerThrShipSelect.sprite == null){
			debugDisplayPlayerThrShipSelect.sprite = debugDisplayPlayerThrShipSmall;
		}
	}
	
	void Update () {

		ChangeDebugDisplayPlayerThrShipSprite();
	}
	
	void ChangeDebugDisplayPlayerThrShipSprite(){
		
		// Values outside 1 to 4, including 0, match no branch and leave the sprite as it was.
		if (ScoreCount.debugPlayerThrShip == 1){
			debugDisplayPlayerThrShipSelect.sprite = debugDisplayPlayerThrShipSmall;
		}
		
		if (ScoreCount.debugPlayerThrShip == 2){
			debugDisplayPlayerThrShipSelect.sprite = debugDisplayPlayerThrShipMega;
		}
		
		if (ScoreCount.debugPlayerThrShip == 3){
			debugDisplayPlayerThrShipSelect.sprite = debugDisplayPlayerThrShipCylo;
		}
		
		if (ScoreCount.debugPlayerThrShip == 4){
			debugDisplayPlayerThrShipSelect.sprite = debugDisplayPlayerThrShipMrSummer;
		}
	}
}
