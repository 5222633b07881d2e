/*
 * Keeps this object's SpriteRenderer showing the icon of the weapon flagged in
 * ScoreCount.PlayerForWeaponBool. Start caches the renderer and sets a default sprite, and Update
 * then re-checks the flags every frame through ChangeDebugDisplayPlayerForWeaponSprite. The flags
 * are tested in index order with separate ifs, so when several are true the highest index wins.
 * When none is true the current sprite is left as it is.
 */
using UnityEngine;

public class debugDisplayPlayerForWeaponIcon : MonoBehaviour {

	/// <summary>
	/// The fourteen sprites below line up with flag indices 0 to 13 in the order they are declared.
	/// </summary>
	public Sprite debugDisplayPlayerForWeaponShortRange; 
	public Sprite debugDisplayPlayerForWeaponAcute;
	public Sprite debugDisplayPlayerForWeaponShards;
	public Sprite debugDisplayPlayerForWeaponFlames;
	public Sprite debugDisplayPlayerForWeaponGamma;
	public Sprite debugDisplayPlayerForWeaponBlackHole;
	public Sprite debugDisplayPlayerForWeaponXenon;
	public Sprite debugDisplayPlayerForWeaponHoming;
	public Sprite debugDisplayPlayerForWeaponHydrochloric;
	public Sprite debugDisplayPlayerForWeaponMicronova;
	public Sprite debugDisplayPlayerForWeaponHypernova;
	public Sprite debugDisplayPlayerForWeaponKamik;
	public Sprite debugDisplayPlayerForWeaponBursts;
	public Sprite debugDisplayPlayerForWeaponFusion;

	/// <summary>
	/// Being static, this renderer is shared by every instance, so the last one to run Start
	/// decides which renderer all of them write to.
	/// </summary>
	static private SpriteRenderer debugDisplayPlayerForWeaponSelect;
	// Use this for initialization
	void Start () {
	
		debugDisplayPlayerForWeaponSelect = GetComponent<SpriteRenderer>();

		// A sprite already set on the renderer is kept, and ShortRange fills in only when it is
		// empty.
		if (debugDisplayPlayerForWeaponSelect.sprite == null)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponShortRange;
		}
	}
	
	// Update is called once per frame
	void Update () {
		ChangeDebugDisplayPlayerForWeaponSprite();
	}

	/// <summary>
	/// No flag clears the sprite, so the last icon set stays until a later flag overrides it. For
	/// example, if flags 2 and 7 are both true, Shards is set first and then replaced by Homing.
	/// </summary>
	void ChangeDebugDisplayPlayerForWeaponSprite ()
	{
		// These booleans confirm which weapon the player is flying with.

		if (ScoreCount.PlayerForWeaponBool[0] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponShortRange;
		}

		if (ScoreCount.PlayerForWeaponBool[1] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponAcute;
		}

		if (ScoreCount.PlayerForWeaponBool[2] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponShards;
		}

		if (ScoreCount.PlayerForWeaponBool[3] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponFlames;
		}

		if (ScoreCount.PlayerForWeaponBool[4] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponGamma;
		}
		
		if (ScoreCount.PlayerForWeaponBool[5] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponBlackHole;
		}

		if (ScoreCount.PlayerForWeaponBool[6] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponXenon;
		}

		if (ScoreCount.PlayerForWeaponBool[7] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponHoming;
		}

		if (ScoreCount.PlayerForWeaponBool[8] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponHydrochloric;
		}

		if (ScoreCount.PlayerForWeaponBool[9] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponMicronova;
		}
		
		if (ScoreCount.PlayerForWeaponBool[10] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponHypernova;
		}
		
		if (ScoreCount.PlayerForWeaponBool[11] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponKamik;
		}

		if (ScoreCount.PlayerForWeaponBool[12] == true)
		{
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponBursts;
		}

		if (ScoreCount.PlayerForWeaponBool[13] == true)
		{
			// Index 13 is checked last, so Fusion overrides any lower flag that is also true.
			debugDisplayPlayerForWeaponSelect.sprite = debugDisplayPlayerForWeaponFusion;
		}
	}
}
