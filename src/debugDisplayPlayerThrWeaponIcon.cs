/*
 * Shows an icon for the active weapon. Each frame it checks ScoreCount.PlayerThrWeaponBool slots 0
 * to 13 in order and sets the sprite paired with each true slot. Later checks overwrite earlier
 * ones, so the highest-index active slot decides the icon. When no slot is true, the previous icon
 * stays.
 */
using UnityEngine;

public class debugDisplayPlayerThrWeaponIcon : MonoBehaviour {

	/// <summary>
	/// The field order matches the slot index checked below, from ShortRange at slot 0 to Fusion at
	/// slot 13.
	/// </summary>
	public Sprite debugDisplayPlayerThrWeaponShortRange;
	public Sprite debugDisplayPlayerThrWeaponAcute;
	public Sprite debugDisplayPlayerThrWeaponShards;
	public Sprite debugDisplayPlayerThrWeaponFlames;
	public Sprite debugDisplayPlayerThrWeaponGamma;
	public Sprite debugDisplayPlayerThrWeaponBlackHole;
	public Sprite debugDisplayPlayerThrWeaponXenon;
	public Sprite debugDisplayPlayerThrWeaponHoming;
	public Sprite debugDisplayPlayerThrWeaponHydrochloric;
	public Sprite debugDisplayPlayerThrWeaponMicronova;
	public Sprite debugDisplayPlayerThrWeaponHypernova;
	public Sprite debugDisplayPlayerThrWeaponKamik;
	public Sprite debugDisplayPlayerThrWeaponBursts;
	public Sprite debugDisplayPlayerThrWeaponFusion;

	static SpriteRenderer debugDisplayPlayerThrWeaponSelect;
		
	void Start(){
		debugDisplayPlayerThrWeaponSelect = GetComponent<SpriteRenderer>();
		
		// An empty renderer starts on the ShortRange icon, and a sprite set beforehand is kept.
		if (debugDisplayPlayerThrWeaponSelect.sprite == null){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponShortRange;
		}
	}
	
	void Update () {
		ChangeDebugDisplayPlayerThrWeaponSprite();
	}
	
	/// <summary>
	/// Slots 0 to 13 are indexed directly, so PlayerThrWeaponBool needs at least 14 entries.
	/// Example: with slots 0 and 5 both true, ShortRange is set first and BlackHole then replaces
	/// it in the same call.
	/// </summary>
	void ChangeDebugDisplayPlayerThrWeaponSprite(){
		
		if (ScoreCount.PlayerThrWeaponBool[0]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponShortRange;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[1]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponAcute;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[2]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponShards;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[3]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponFlames;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[4]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponGamma;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[5]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponBlackHole;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[6]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponXenon;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[7]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponHoming;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[8]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponHydrochloric;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[9]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponMicronova;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[10]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponHypernova;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[11]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponKamik;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[12]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponBursts;
		}
		
		if (ScoreCount.PlayerThrWeaponBool[13]){
			debugDisplayPlayerThrWeaponSelect.sprite = debugDisplayPlayerThrWeaponFusion;
		}
	}
}
