/*
 * Shows the ones digit of a shield count as a sprite. Each frame it finds the first true entry in
 * ScoreCount.PlayerThrShieldBool, reads that slot's PlayerThrShieldCount, splits the count into
 * ones and tens, and sets the SpriteRenderer to the matching digit sprite. When none of slots 0 to
 * 3 is active, the Non sprite is shown instead. Start makes a first pick and caches the renderer
 * that Update and the sprite method then use.
 */
using UnityEngine;

public class debugDisplayPlayerThrShieldOnes : MonoBehaviour {
	/// <summary>
	/// Shown instead of a digit while none of shield slots 0 to 3 is active.
	/// </summary>
	public Sprite debugDisplayPlayerThrShieldOnesNon;
    
	public Sprite debugDisplayPlayerThrShieldOnesZer;
	public Sprite debugDisplayPlayerThrShieldOnesOne;
	public Sprite debugDisplayPlayerThrShieldOnesTwo;
	public Sprite debugDisplayPlayerThrShieldOnesThr;
	public Sprite debugDisplayPlayerThrShieldOnesFor;
	public Sprite debugDisplayPlayerThrShieldOnesFiv;
	public Sprite debugDisplayPlayerThrShieldOnesSix;
	public Sprite debugDisplayPlayerThrShieldOnesSev;
	public Sprite debugDisplayPlayerThrShieldOnesEig;
	public Sprite debugDisplayPlayerThrShieldOnesNin;

	static SpriteRenderer debugDisplayPlayerThrShieldOnesSelect;

	int debugDisplayPlayerThrShieldOnesValue;
	int debugDisplayPlayerThrShieldTensValue;
	/// <summary>
	/// Index into PlayerThrShieldCount for the slot being shown. It starts at 0 and keeps its last
	/// value while no slot is active.
	/// </summary>
	int debugDisplayPlayerThrShieldOnesValueSelect;
	

	void Start(){
		
		for (int i=0; i < ScoreCount.PlayerThrShieldBool.Length; i++){
			
			if (ScoreCount.PlayerThrShieldBool[i]){
				debugDisplayPlayerThrShieldOnesValueSelect = i;
				// Example: a count of 47 gives 47 % 10 = 7 here and 47 % 100 - 7 = 40 on the next
				// line. A count of 123 gives 3 and 20, so the hundreds are dropped.
				debugDisplayPlayerThrShieldOnesValue = ScoreCount.PlayerThrShieldCount[i] % 10;
				debugDisplayPlayerThrShieldTensValue = ScoreCount.PlayerThrShieldCount[i] % 100 - debugDisplayPlayerThrShieldOnesValue;
				break;
			}
		}
		
		debugDisplayPlayerThrShieldOnesSelect = GetComponent<SpriteRenderer>();
		
		// A sprite already set on the renderer is kept, and only an empty renderer gets the zero
		// digit before the first Update.
		if (debugDisplayPlayerThrShieldOnesSelect.sprite == null){
			debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesZer;
		}
	}
	
	

	/// <summary>
	/// Recomputed every frame from the first active slot, chosen again each frame; it stays 0 if
	/// none was ever active.
	/// </summary>
	void Update () {
		for (int i=0; i < ScoreCount.PlayerThrShieldBool.Length; i++){
			if (ScoreCount.PlayerThrShieldBool[i]){
				debugDisplayPlayerThrShieldOnesValueSelect = i;
				break;
			}
		}
		
		// The count is read even when no slot is active, so PlayerThrShieldCount needs an entry at
		// the kept index.
		debugDisplayPlayerThrShieldOnesValue = ScoreCount.PlayerThrShieldCount[debugDisplayPlayerThrShieldOnesValueSelect] % 10;
		debugDisplayPlayerThrShieldTensValue = ScoreCount.PlayerThrShieldCount[debugDisplayPlayerThrShieldOnesValueSelect] % 100 - debugDisplayPlayerThrShieldOnesValue;
		
		ChangeDebugDisplayPlayerThrShieldOnesSprite();
	}
	
	void ChangeDebugDisplayPlayerThrShieldOnesSprite(){
		
		// Slots 0 to 3 are checked, so the shield array needs at least four entries.
		if (!ScoreCount.PlayerThrShieldBool[0] && !ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[2] && !ScoreCount.PlayerThrShieldBool[3]){
			debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesNon;
		}
		else {
		
			// These are separate ifs, and a single digit matches at most one of them. A negative
			// count gives a negative remainder, such as -3 % 10 = -3, so no branch matches and the
			// previous sprite stays.
			if (debugDisplayPlayerThrShieldOnesValue == 0){
				debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesZer;
			}
			
			if (debugDisplayPlayerThrShieldOnesValue == 1){
				debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesOne;
			}
			
			if (debugDisplayPlayerThrShieldOnesValue == 2){
				debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesTwo;
			}
			
			if (debugDisplayPlayerThrShieldOnesValue == 3){
				debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesThr;
			}
			
			if (debugDisplayPlayerThrShieldOnesValue == 4){
				debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesFor;
			}
			
			if (debugDisplayPlayerThrShieldOnesValue == 5){
				debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesFiv;
			}
			
			if (debugDisplayPlayerThrShieldOnesValue == 6){
				debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesSix;
			}
			
			if (debugDisplayPlayerThrShieldOnesValue == 7){
				debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesSev;
			}
			
			if (debugDisplayPlayerThrShieldOnesValue == 8){
				debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesEig;
			}
			
			if (debugDisplayPlayerThrShieldOnesValue == 9){
				debugDisplayPlayerThrShieldOnesSelect.sprite = debugDisplayPlayerThrShieldOnesNin;
			}
		}
	}
}
