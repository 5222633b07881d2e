/*
 * Shows the tens digit of a weapon count as a sprite. The slot is found as for the ones digit: the
 * last true entry in PlayerThrWeaponBool picks an entry in PlayerThrWeaponCount, and Update
 * rescans only while slot 0 is false. The tens value is kept as a multiple of ten and mapped each
 * frame to one of ten digit sprites.
 */
using UnityEngine;

public class debugDisplayPlayerThrWeaponTens : MonoBehaviour {
	
	public Sprite debugDisplayPlayerThrWeaponTensZer;
	public Sprite debugDisplayPlayerThrWeaponTensOne;
	public Sprite debugDisplayPlayerThrWeaponTensTwo;
	public Sprite debugDisplayPlayerThrWeaponTensThr;
	public Sprite debugDisplayPlayerThrWeaponTensFor;
	public Sprite debugDisplayPlayerThrWeaponTensFiv;
	public Sprite debugDisplayPlayerThrWeaponTensSix;
	public Sprite debugDisplayPlayerThrWeaponTensSev;
	public Sprite debugDisplayPlayerThrWeaponTensEig;
	public Sprite debugDisplayPlayerThrWeaponTensNin;
	
	static SpriteRenderer debugDisplayPlayerThrWeaponTensSelect;

	int debugDisplayPlayerThrWeaponOnesValue;
	int debugDisplayPlayerThrWeaponTensValue;
	int debugDisplayPlayerThrWeaponTensValueSelect;
	
	void Start(){
		// Each active slot overwrites the choice, so the last true slot is used. If none is true,
		// the index stays 0.
		for (int i=0; i < ScoreCount.PlayerThrWeaponBool.Length; i++){
			
			if (ScoreCount.PlayerThrWeaponBool[i]){
				debugDisplayPlayerThrWeaponTensValueSelect = i;
				debugDisplayPlayerThrWeaponOnesValue = ScoreCount.PlayerThrWeaponCount[debugDisplayPlayerThrWeaponTensValueSelect] % 10;
				debugDisplayPlayerThrWeaponTensValue = ScoreCount.PlayerThrWeaponCount[debugDisplayPlayerThrWeaponTensValueSelect] % 100 - debugDisplayPlayerThrWeaponOnesValue;
			}
		}

		debugDisplayPlayerThrWeaponTensSelect = GetComponent<SpriteRenderer>();

		// An empty renderer starts on the zero digit, and a sprite set beforehand is kept.
		if (debugDisplayPlayerThrWeaponTensSelect.sprite == null){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensZer;
		}
	}
	
	/// <summary>
	/// Runs the same last-wins scan as Start. With no true slot, the previous index is kept.
	/// </summary>
	void CheckWeaponCount(){
		
		for (int i=0; i < ScoreCount.PlayerThrWeaponBool.Length; i++){
			
			if (ScoreCount.PlayerThrWeaponBool[i]){
				debugDisplayPlayerThrWeaponTensValueSelect = i;
			}
		}		
	}

	void Update () {

		// While slot 0 is true, the index from the last scan stays in use.
		if (!ScoreCount.PlayerThrWeaponBool[0]){
			CheckWeaponCount();
		}
		
		debugDisplayPlayerThrWeaponOnesValue = ScoreCount.PlayerThrWeaponCount[debugDisplayPlayerThrWeaponTensValueSelect] % 10;
		// For 247, 247 % 100 = 47 and 47 - 7 = 40, which selects For, so the hundreds digit is
		// dropped.
		debugDisplayPlayerThrWeaponTensValue = ScoreCount.PlayerThrWeaponCount[debugDisplayPlayerThrWeaponTensValueSelect] % 100 - debugDisplayPlayerThrWeaponOnesValue;
		
		ChangeDebugDisplayPlayerThrWeaponTensSprite();
	}
	
	void ChangeDebugDisplayPlayerThrWeaponTensSprite(){

		// Only exact tens from 0 to 90 match. Other values leave the current sprite.
		if (debugDisplayPlayerThrWeaponTensValue == 0){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensZer;
		}
		
		if (debugDisplayPlayerThrWeaponTensValue == 10){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensOne;
		}
		
		if (debugDisplayPlayerThrWeaponTensValue == 20){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensTwo;
		}
		
		if (debugDisplayPlayerThrWeaponTensValue == 30){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensThr;
		}
		
		if (debugDisplayPlayerThrWeaponTensValue == 40){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensFor;
		}
		
		if (debugDisplayPlayerThrWeaponTensValue == 50){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensFiv;
		}
		
		if (debugDisplayPlayerThrWeaponTensValue == 60){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensSix;
		}
		
		if (debugDisplayPlayerThrWeaponTensValue == 70){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensSev;
		}
		
		if (debugDisplayPlayerThrWeaponTensValue == 80){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensEig;
		}
		
		if (debugDisplayPlayerThrWeaponTensValue == 90){
			debugDisplayPlayerThrWeaponTensSelect.sprite = debugDisplayPlayerThrWeaponTensNin;
		}
	}
}
