/*
 * Shows player two's current weapon as one of fourteen sprites set in the Inspector. Each frame,
 * Update reads ScoreCount.PlayerTwoWeaponBool, and the sprite method assigns the sprite of each
 * set flag in index order. Start fetches the SpriteRenderer the method writes to and shows the
 * short range sprite if the renderer starts empty.
 */
using UnityEngine;

public class debugDisplayPlayerTwoWeaponIcon : MonoBehaviour {

	/// <summary>
	/// Sprite fields in the same order as the flag indices 0 to 13 checked below.
	/// </summary>
	public Sprite debugDisplayPlayerTwoWeaponShortRange;
	public Sprite debugDisplayPlayerTwoWeaponAcute;
	public Sprite debugDisplayPlayerTwoWeaponShards;
	public Sprite debugDisplayPlayerTwoWeaponFlames;
	public Sprite debugDisplayPlayerTwoWeaponGamma;
	public Sprite debugDisplayPlayerTwoWeaponBlackHole;
	public Sprite debugDisplayPlayerTwoWeaponXenon;
	public Sprite debugDisplayPlayerTwoWeaponHoming;
	public Sprite debugDisplayPlayerTwoWeaponHydrochloric;
	public Sprite debugDisplayPlayerTwoWeaponMicronova;
	public Sprite debugDisplayPlayerTwoWeaponHypernova;
	public Sprite debugDisplayPlayerTwoWeaponKamik;
	public Sprite debugDisplayPlayerTwoWeaponBursts;
	public Sprite debugDisplayPlayerTwoWeaponFusion;

	/// <summary>
	/// Static and shared by every instance, and each Start overwrites it with its own renderer.
	/// </summary>
	static SpriteRenderer debugDisplayPlayerTwoWeaponSelect;

	// Use this for initialization

	void Start () {
		
		debugDisplayPlayerTwoWeaponSelect = GetComponent<SpriteRenderer>();
		
		if (debugDisplayPlayerTwoWeaponSelect.sprite == null)
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponShortRange;

	}

	//-------------------------------------------------------------------------------------------------------

	void Update() {

		// Called every frame, so a weapon change shows on the next frame.
		ChangeDebugDisplayPlayerTwoWeaponSprite();
			
	}

	//-------------------------------------------------------------------------------------------------------

	void ChangeDebugDisplayPlayerTwoWeaponSprite() {

		// Each set flag overwrites the sprite in turn, so when several are set the highest index
		// wins: flags 2 and 7 both set show the homing sprite. With no flag set, the sprite is
		// left as it was. Indices up to 13 are read, so the array needs at least fourteen entries.
		if (ScoreCount.PlayerTwoWeaponBool[0])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponShortRange;

		if (ScoreCount.PlayerTwoWeaponBool[1])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponAcute;

		if (ScoreCount.PlayerTwoWeaponBool[2])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponShards;

		if (ScoreCount.PlayerTwoWeaponBool[3])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponFlames;

		if (ScoreCount.PlayerTwoWeaponBool[4])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponGamma;

		if (ScoreCount.PlayerTwoWeaponBool[5])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponBlackHole;

		if (ScoreCount.PlayerTwoWeaponBool[6])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponXenon;

		if (ScoreCount.PlayerTwoWeaponBool[7])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponHoming;

		if (ScoreCount.PlayerTwoWeaponBool[8])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponHydrochloric;

		if (ScoreCount.PlayerTwoWeaponBool[9])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponMicronova;

		if (ScoreCount.PlayerTwoWeaponBool[10])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponHypernova;

		if (ScoreCount.PlayerTwoWeaponBool[11])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponKamik;

		if (ScoreCount.PlayerTwoWeaponBool[12])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponBursts;

		if (ScoreCount.PlayerTwoWeaponBool[13])
			debugDisplayPlayerTwoWeaponSelect.sprite = debugDisplayPlayerTwoWeaponFusion;

	}

	//-------------------------------------------------------------------------------------------------------

}
