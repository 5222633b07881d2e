/*
 * Shows player one's current weapon as a sprite on this object's SpriteRenderer. Each frame,
 * Update reads the shared ScoreCount.PlayerOneWeaponBool flags and assigns the matching sprite
 * field, so the icon follows whichever weapon flag is set. Start only caches the renderer and
 * gives it a default sprite.
 */
using UnityEngine;

public class debugDisplayPlayerOneWeaponIcon : MonoBehaviour
{
	/// <summary>
	/// The sprite fields pair with PlayerOneWeaponBool by order: this field goes with index 0 and
	/// the Fusion field with index 13.
	/// </summary>
	public Sprite debugDisplayPlayerOneWeaponShortRange;
	public Sprite debugDisplayPlayerOneWeaponAcute;
	public Sprite debugDisplayPlayerOneWeaponShards;
	public Sprite debugDisplayPlayerOneWeaponFlames;
	public Sprite debugDisplayPlayerOneWeaponGamma;
	public Sprite debugDisplayPlayerOneWeaponBlackHole;
	public Sprite debugDisplayPlayerOneWeaponXenon;
	public Sprite debugDisplayPlayerOneWeaponHoming;
	public Sprite debugDisplayPlayerOneWeaponHydrochloric;
	public Sprite debugDisplayPlayerOneWeaponMicronova;
	public Sprite debugDisplayPlayerOneWeaponHypernova;
	public Sprite debugDisplayPlayerOneWeaponKamik;
	public Sprite debugDisplayPlayerOneWeaponBursts;
	public Sprite debugDisplayPlayerOneWeaponFusion;
	
	// variables
	private static SpriteRenderer debugDisplayPlayerOneWeaponSelect;

	// start
	private void Start()
	{
		// The renderer field is static, so every instance of this component writes to one shared
		// field; whichever instance runs Start last decides which renderer all instances update.
		debugDisplayPlayerOneWeaponSelect = GetComponent<SpriteRenderer>();
		// The default is set only when the renderer starts with no sprite, so a sprite assigned in
		// the editor is kept until the first Update changes it.
		if(debugDisplayPlayerOneWeaponSelect.sprite == null)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponShortRange;
		}
	}

	// update
	private void Update()
	{
		ChangeDebugDisplayPlayerOneWeaponSprite();
	}

	// change sprite
	private void ChangeDebugDisplayPlayerOneWeaponSprite()
	{
		// The checks are independent ifs, so if several flags are true the highest index wins:
		// with flags 2 and 5 set, the Black Hole sprite is shown. If no flag is true, the sprite
		// stays as it was. PlayerOneWeaponBool needs at least 14 entries, or index 13 throws.
		if(ScoreCount.PlayerOneWeaponBool[0] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponShortRange;
		}
		if(ScoreCount.PlayerOneWeaponBool[1] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponAcute;
		}
		if(ScoreCount.PlayerOneWeaponBool[2] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponShards;
		}
		if(ScoreCount.PlayerOneWeaponBool[3] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponFlames;
		}
		if(ScoreCount.PlayerOneWeaponBool[4] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponGamma;
		}
		if(ScoreCount.PlayerOneWeaponBool[5] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponBlackHole;
		}
		if(ScoreCount.PlayerOneWeaponBool[6] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponXenon;
		}
		if(ScoreCount.PlayerOneWeaponBool[7] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponHoming;
		}
		if(ScoreCount.PlayerOneWeaponBool[8] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponHydrochloric;
		}
		if(ScoreCount.PlayerOneWeaponBool[9] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponMicronova;
		}
		if(ScoreCount.PlayerOneWeaponBool[10] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponHypernova;
		}
		if(ScoreCount.PlayerOneWeaponBool[11] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponKamik;
		}
		if(ScoreCount.PlayerOneWeaponBool[12] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponBursts;
		}
		if(ScoreCount.PlayerOneWeaponBool[13] == true)
		{
			debugDisplayPlayerOneWeaponSelect.sprite = debugDisplayPlayerOneWeaponFusion;
		}
	}
}
