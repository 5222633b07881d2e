/*
 * Shows the tens digit of the first active shield slot's count as a sprite. Each frame it rescans
 * PlayerThrShieldBool, recomputes ones and tens from PlayerThrShieldCount, and sets the renderer
 * to the matching sprite, or to Non when slots 0 to 3 are all inactive. The tens value is kept as
 * a multiple of ten, such as 40 rather than 4, so the sprite branches compare against 0, 10 and so
 * on up to 90.
 */
using UnityEngine;

public class debugDisplayPlayerThrShieldTens : MonoBehaviour {

	public Sprite debugDisplayPlayerThrShieldTensNon;
	
	public Sprite debugDisplayPlayerThrShieldTensZer;
	public Sprite debugDisplayPlayerThrShieldTensOne;
	public Sprite debugDisplayPlayerThrShieldTensTwo;
	public Sprite debugDisplayPlayerThrShieldTensThr;
	public Sprite debugDisplayPlayerThrShieldTensFor;
	public Sprite debugDisplayPlayerThrShieldTensFiv;
	public Sprite debugDisplayPlayerThrShieldTensSix;
	public Sprite debugDisplayPlayerThrShieldTensSev;
	public Sprite debugDisplayPlayerThrShieldTensEig;
	public Sprite debugDisplayPlayerThrShieldTensNin;

	static SpriteRenderer debugDisplayPlayerThrShieldTensSelect;

	int debugDisplayPlayerThrShieldOnesValue;
	int debugDisplayPlayerThrShieldTensValue;
	/// <summary>
	/// Index into PlayerThrShieldCount for the shown slot. It starts at 0 and is kept while no slot
	/// is active.
	/// </summary>
	int debugDisplayPlayerThrShieldTensValueSelect;
	
	void Start(){
		
		// The first active slot wins because of the break; Update picks it again each frame.
		for (int i=0; i < ScoreCount.PlayerThrShieldBool.Length; i++){
			
			if (ScoreCount.PlayerThrShieldBool[i]){
				debugDisplayPlayerThrShieldTensValueSelect = i;
				debugDisplayPlayerThrShieldOnesValue = ScoreCount.PlayerThrShieldCount[i] % 10;
				// Subtracting the ones leaves a multiple of ten. For 58, 58 % 100 = 58 and 58 - 8
				// = 50, which selects Fiv. For 305, 5 - 5 = 0 selects Zer.
				debugDisplayPlayerThrShieldTensValue = ScoreCount.PlayerThrShieldCount[i] % 100 - debugDisplayPlayerThrShieldOnesValue;
				break;
			}
		}

		debugDisplayPlayerThrShieldTensSelect = GetComponent<SpriteRenderer>();
		
		// A renderer with no sprite starts on the zero digit, and any sprite set beforehand is
		// kept.
		if (debugDisplayPlayerThrShieldTensSelect.sprite == null){
			debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensZer;
		}
	}
	
	void Update () {

		for (int i=0; i < ScoreCount.PlayerThrShieldBool.Length; i++){
			if (ScoreCount.PlayerThrShieldBool[i]){
				debugDisplayPlayerThrShieldTensValueSelect = i;
				break;
			}
		}
		// These values are recomputed every frame, so a count change shows on the next frame even
		// when the slot stays the same.
		debugDisplayPlayerThrShieldOnesValue = ScoreCount.PlayerThrShieldCount[debugDisplayPlayerThrShieldTensValueSelect] % 10;
		debugDisplayPlayerThrShieldTensValue = ScoreCount.PlayerThrShieldCount[debugDisplayPlayerThrShieldTensValueSelect] % 100 - debugDisplayPlayerThrShieldOnesValue;
				
		ChangeDebugDisplayPlayerThrShieldTensSprite();
	}
	
	void ChangeDebugDisplayPlayerThrShieldTensSprite(){
		
		// Slots 0 to 3 must exist in the shield array.
		if (!ScoreCount.PlayerThrShieldBool[0] && !ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[2] && !ScoreCount.PlayerThrShieldBool[3]){
			debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensNon;
		}
		
		else {

			// Only exact tens from 0 to 90 match. Any other value, such as one from a negative
			// count, leaves the current sprite in place.
			if (debugDisplayPlayerThrShieldTensValue == 0){
				debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensZer;
			}
			
			if (debugDisplayPlayerThrShieldTensValue == 10){
				debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensOne;
			}
			
			if (debugDisplayPlayerThrShieldTensValue == 20){
				debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensTwo;
			}
			
			if (debugDisplayPlayerThrShieldTensValue == 30){
				debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensThr;
			}
			
			if (debugDisplayPlayerThrShieldTensValue == 40){
				debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensFor;
			}
			
			if (debugDisplayPlayerThrShieldTensValue == 50){
				debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensFiv;
			}
			
			if (debugDisplayPlayerThrShieldTensValue == 60){
				debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensSix;
			}
			
			if (debugDisplayPlayerThrShieldTensValue == 70){
				debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensSev;
			}
			
			if (debugDisplayPlayerThrShieldTensValue == 80){
				debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensEig;
			}
			
			if (debugDisplayPlayerThrShieldTensValue == 90){
				debugDisplayPlayerThrShieldTensSelect.sprite = debugDisplayPlayerThrShieldTensNin;
			}
		}
	}
}
