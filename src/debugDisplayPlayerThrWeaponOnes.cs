/*
 * Shows the ones digit of a weapon count as a sprite. A true slot in
 * ScoreCount.PlayerThrWeaponBool picks an entry in PlayerThrWeaponCount. Each frame that count is
 * split into ones and tens, and the ones digit selects one of ten sprites. The slot scan has no
 * break, so the last active slot is used, and Update repeats the scan only while slot 0 is false.
 */
using UnityEngine;

public class debugDisplayPlayerThrWeaponOnes : MonoBehaviour {

	public Sprite debugDisplayPlayerThrWeaponOnesZer;
	public Sprite debugDisplayPlayerThrWeaponOnesOne;
	public Sprite debugDisplayPlayerThrWeaponOnesTwo;
	public Sprite debugDisplayPlayerThrWeaponOnesThr;
	public Sprite debugDisplayPlayerThrWeaponOnesFor;
	public Sprite debugDisplayPlayerThrWeaponOnesFiv;
	public Sprite debugDisplayPlayerThrWeaponOnesSix;
	public Sprite debugDisplayPlayerThrWeaponOnesSev;
	public Sprite debugDisplayPlayerThrWeaponOnesEig;
	public Sprite debugDisplayPlayerThrWeaponOnesNin;
	
	static SpriteRenderer debugDisplayPlayerThrWeaponOnesSelect;

	int debugDisplayPlayerThrWeaponOnesValue;
	int debugDisplayPlayerThrWeaponTensValue;
	int debugDisplayPlayerThrWeaponOnesValueSelect;
	
	void Start(){
		// There is no break, so each active slot overwrites the choice. With slots 2 and 6 true,
		// slot 6's count is used.
		for (int i=0; i < ScoreCount.PlayerThrWeaponBool.Length; i++){
			
			if (ScoreCount.PlayerThrWeaponBool[i]){
				debugDisplayPlayerThrWeaponOnesValueSelect = i;
				debugDisplayPlayerThrWeaponOnesValue = ScoreCount.PlayerThrWeaponCount[debugDisplayPlayerThrWeaponOnesValueSelect] % 10;
				debugDisplayPlayerThrWeaponTensValue = ScoreCount.PlayerThrWeaponCount[debugDisplayPlayerThrWeaponOnesValueSelect] % 100 - debugDisplayPlayerThrWeaponOnesValue;
			}
		}

		debugDisplayPlayerThrWeaponOnesSelect = GetComponent<SpriteRenderer>();

		if (debugDisplayPlayerThrWeaponOnesSelect.sprite == null){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesZer;
		}
	}
	
	/// <summary>
	/// Uses the same last-wins scan as Start. If no slot is true, the index keeps its previous
	/// value.
	/// </summary>
	void CheckWeaponCount(){
		
		for (int i=0; i < ScoreCount.PlayerThrWeaponBool.Length; i++){
			
			if (ScoreCount.PlayerThrWeaponBool[i]){
				debugDisplayPlayerThrWeaponOnesValueSelect = i;
			}
		}		
	}

	void Update () {
		
		// While slot 0 is true, the scan is skipped and the index from the last scan stays in use.
		if (!ScoreCount.PlayerThrWeaponBool[0]){
			CheckWeaponCount();
		}
		
		// Example: a count of 36 gives 36 % 10 = 6, which selects the Six sprite, and the tens
		// line gives 30.
		debugDisplayPlayerThrWeaponOnesValue = ScoreCount.PlayerThrWeaponCount[debugDisplayPlayerThrWeaponOnesValueSelect] % 10;
		debugDisplayPlayerThrWeaponTensValue = ScoreCount.PlayerThrWeaponCount[debugDisplayPlayerThrWeaponOnesValueSelect] % 100 - debugDisplayPlayerThrWeaponOnesValue;
				
		ChangeDebugDisplayPlayerThrWeaponOnesSprite();
	}
	
	void ChangeDebugDisplayPlayerThrWeaponOnesSprite(){
				
		// Only values 0 to 9 match. A negative count yields a negative remainder, and the sprite
		// is left unchanged.
		if (debugDisplayPlayerThrWeaponOnesValue == 0){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesZer;
		}
		
		if (debugDisplayPlayerThrWeaponOnesValue == 1){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesOne;
		}
		
		if (debugDisplayPlayerThrWeaponOnesValue == 2){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesTwo;
		}
		
		if (debugDisplayPlayerThrWeaponOnesValue == 3){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesThr;
		}
		
		if (debugDisplayPlayerThrWeaponOnesValue == 4){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesFor;
		}
		
		if (debugDisplayPlayerThrWeaponOnesValue == 5){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesFiv;
		}
		
		if (debugDisplayPlayerThrWeaponOnesValue == 6){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesSix;
		}
		
		if (debugDisplayPlayerThrWeaponOnesValue == 7){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesSev;
		}
		
		if (debugDisplayPlayerThrWeaponOnesValue == 8){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesEig;
		}
		
		if (debugDisplayPlayerThrWeaponOnesValue == 9){
			debugDisplayPlayerThrWeaponOnesSelect.sprite = debugDisplayPlayerThrWeaponOnesNin;
		}
	}
}
