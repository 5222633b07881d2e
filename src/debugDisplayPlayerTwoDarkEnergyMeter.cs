/*
 * Fades a fixed sprite in or out from ScoreCount.PlayerTwoEnergySwitch. It is fully transparent
 * below 2 and half opaque at exactly 2.
 */
using UnityEngine;

public class debugDisplayPlayerTwoDarkEnergyMeter : MonoBehaviour {
	public Sprite debugDisplayPlayerTwoDarkEnergyMeterSprite;
	
	static SpriteRenderer debugDisplayPlayerTwoDarkEnergyMeterSelect;
	
	void Start(){
		debugDisplayPlayerTwoDarkEnergyMeterSelect = GetComponent<SpriteRenderer>();
		
		if (debugDisplayPlayerTwoDarkEnergyMeterSelect.sprite == null){
			debugDisplayPlayerTwoDarkEnergyMeterSelect.sprite = debugDisplayPlayerTwoDarkEnergyMeterSprite;
		}
	}
	
	void Update () {
		
		DebugDisplayPlayerTwoDarkEnergyMeterChange();

	}
	
	void DebugDisplayPlayerTwoDarkEnergyMeterChange(){
		
		// Values above 2 match neither branch, so the last alpha set stays.
		if (ScoreCount.PlayerTwoEnergySwitch < 2){
			debugDisplayPlayerTwoDarkEnergyMeterSelect.color = new Color (1, 1, 1, 0);
		}
		
		if (ScoreCount.PlayerTwoEnergySwitch == 2){
			debugDisplayPlayerTwoDarkEnergyMeterSelect.color = new Color (1, 1, 1, 0.5f);
		}
	}

}
