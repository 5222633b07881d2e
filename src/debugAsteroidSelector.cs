/*
 * Shows, on this object's SpriteRenderer, the image matching the index held in
 * debugSpawns.debugSelectorAsteroid. Start records scene number 9 in ScoreCount.gameScene, caches
 * the renderer and gives a blank renderer ads_green. After that, Update re-reads the shared index
 * every frame and swaps the sprite to match.
 */
using UnityEngine;

public class debugAsteroidSelector : MonoBehaviour {

	public Sprite ads_green;
	public Sprite adf_red;
	public Sprite ais_orange;
	public Sprite aif_orange;
	public Sprite ads_ice;
	public Sprite adf_ice;
	public Sprite ads_xenon;
	public Sprite uca_comet;
	public Sprite uca_solar;
	public Sprite uca_neutron;
	public Sprite uca_life;

	/// <summary>
	/// Static, so every instance shares it, and it holds the renderer of whichever instance ran
	/// Start last.
	/// </summary>
	private static SpriteRenderer asteroidSelector;

	// Use this for initialization
	void Start () {
		ScoreCount.gameScene = 9;
		asteroidSelector = GetComponent<SpriteRenderer> ();
		if (asteroidSelector.sprite == null) {
			asteroidSelector.sprite = ads_green;
		}
	}
	
	// Update is called once per frame
	void Update () {
		ChangeDebugAsteroidSprite ();
	}

	/// <summary>
	/// Indexes 1 to 11 map to the eleven sprite fields in declaration order, e.g. 8 shows
	/// uca_comet; any other value matches no branch, so the current sprite stays.
	/// </summary>
	void ChangeDebugAsteroidSprite () {
		if (debugSpawns.debugSelectorAsteroid == 1) {
			asteroidSelector.sprite = ads_green;
		}
	
		if (debugSpawns.debugSelectorAsteroid == 2) {
			asteroidSelector.sprite = adf_red;
		}
		if (debugSpawns.debugSelectorAsteroid == 3) {
			asteroidSelector.sprite = ais_orange;
		} 
		if (debugSpawns.debugSelectorAsteroid == 4) {
			asteroidSelector.sprite = aif_orange;
		}
		if (debugSpawns.debugSelectorAsteroid == 5) {
			asteroidSelector.sprite = ads_ice;
		}
		if (debugSpawns.debugSelectorAsteroid == 6) {
			asteroidSelector.sprite = adf_ice;
		}
		if (debugSpawns.debugSelectorAsteroid == 7) {
			asteroidSelector.sprite = ads_xenon;
		}
		if (debugSpawns.debugSelectorAsteroid == 8) {
			asteroidSelector.sprite = uca_comet;
		}
		if (debugSpawns.debugSelectorAsteroid == 9) {
			asteroidSelector.sprite = uca_solar;
		}
		if (debugSpawns.debugSelectorAsteroid == 10) {
			asteroidSelector.sprite = uca_neutron;
		}
		if (debugSpawns.debugSelectorAsteroid == 11) {
			asteroidSelector.sprite = uca_life;
		}
	}
}
