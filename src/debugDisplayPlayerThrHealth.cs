/*
 * Shows a health meter as one of twenty-one sprites, each covering a 5-point band of the player
 * health value kept in ScoreCount. Start fetches this object's SpriteRenderer and gives it the 75
 * sprite only when the scene left it empty. Every frame, Update first picks the sprite from
 * ScoreCount.debugPlayerThrHealth and only then copies ScoreCount.PlayerThrHealth into that field.
 * Each frame therefore draws the value copied on the frame before.
 */
using UnityEngine;

public class debugDisplayPlayerThrHealth : MonoBehaviour {
	/// <summary>
	/// Assigned in the Inspector. The number in each name is the lower bound of the band it shows,
	/// and a field left empty hands the renderer null when its band is chosen, so nothing is drawn.
	/// </summary>
	public Sprite debugDisplayPlayerThrHealth100;
	public Sprite debugDisplayPlayerThrHealth095;
	public Sprite debugDisplayPlayerThrHealth090;
	public Sprite debugDisplayPlayerThrHealth085;
	public Sprite debugDisplayPlayerThrHealth080;
	public Sprite debugDisplayPlayerThrHealth075;
	public Sprite debugDisplayPlayerThrHealth070;
	public Sprite debugDisplayPlayerThrHealth065;
	public Sprite debugDisplayPlayerThrHealth060;
	public Sprite debugDisplayPlayerThrHealth055;
	public Sprite debugDisplayPlayerThrHealth050;
	public Sprite debugDisplayPlayerThrHealth045;
	public Sprite debugDisplayPlayerThrHealth040;
	public Sprite debugDisplayPlayerThrHealth035;
	public Sprite debugDisplayPlayerThrHealth030;
	public Sprite debugDisplayPlayerThrHealth025;
	public Sprite debugDisplayPlayerThrHealth020;
	public Sprite debugDisplayPlayerThrHealth015;
	public Sprite debugDisplayPlayerThrHealth010;
	public Sprite debugDisplayPlayerThrHealth005;
	public Sprite debugDisplayPlayerThrHealth000;
	
	/// <summary>
	/// Static, so every instance of this component shares one renderer; the instance whose Start
	/// runs last decides which object's renderer all of them write to.
	/// </summary>
	private static SpriteRenderer debugDisplayPlayerThrHealthSelect;
	
	// Use this for initialization
	void Start () {
		debugDisplayPlayerThrHealthSelect = this.GetComponent<SpriteRenderer> (); // Set up empty sprite renderer
		// The default only stays when the health value matches no band, for example a value above
		// 100; otherwise the first Update replaces it.
		if (debugDisplayPlayerThrHealthSelect.sprite == null) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth075; // Set our default sprite
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Selection runs before the copy below, so on the very first frame it reads whatever
		// debugPlayerThrHealth held before this script ever wrote to it.
		ChangeDebugDisplayPlayerThrHealthMeterSprite ();
		ScoreCount.debugPlayerThrHealth = ScoreCount.PlayerThrHealth; // Our debug source is fetched from the scorecount script
	}
	
	/// <summary>
	/// Bands are half-open and don't overlap, so at most one branch assigns per call. For example,
	/// 72.4 fails every test until &gt;= 70 and &lt; 75 and gets the 070 sprite. Values above 100,
	/// or NaN, match no branch and leave the previous sprite showing.
	/// </summary>
	void ChangeDebugDisplayPlayerThrHealthMeterSprite () { // Run method for updating sprite
		// Exact float equality, so only a value of exactly 100 shows the full sprite; 99.99 falls
		// into the 95 band below.
		if (ScoreCount.debugPlayerThrHealth == 100.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth100; // Selects new sprite if score reaches...
		}
		if (ScoreCount.debugPlayerThrHealth >= 95.000f && ScoreCount.debugPlayerThrHealth < 100.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth095;
		}
		if (ScoreCount.debugPlayerThrHealth >= 90.000f && ScoreCount.debugPlayerThrHealth < 95.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth090;
		}
		if (ScoreCount.debugPlayerThrHealth >= 85.000f && ScoreCount.debugPlayerThrHealth < 90.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth085;
		}
		if (ScoreCount.debugPlayerThrHealth >= 80.000f && ScoreCount.debugPlayerThrHealth < 85.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth080;
		}
		if (ScoreCount.debugPlayerThrHealth >= 75.000f && ScoreCount.debugPlayerThrHealth < 80.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth075;
		}
		if (ScoreCount.debugPlayerThrHealth >= 70.000f && ScoreCount.debugPlayerThrHealth < 75.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth070;
		}
		if (ScoreCount.debugPlayerThrHealth >= 65.000f && ScoreCount.debugPlayerThrHealth < 70.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth065;
		}
		if (ScoreCount.debugPlayerThrHealth >= 60.000f && ScoreCount.debugPlayerThrHealth < 65.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth060;
		}
		if (ScoreCount.debugPlayerThrHealth >= 55.000f && ScoreCount.debugPlayerThrHealth < 60.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth055;
		}
		if (ScoreCount.debugPlayerThrHealth >= 50.000f && ScoreCount.debugPlayerThrHealth < 55.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth050;
		}
		if (ScoreCount.debugPlayerThrHealth >= 45.000f && ScoreCount.debugPlayerThrHealth < 50.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth045;
		}
		if (ScoreCount.debugPlayerThrHealth >= 40.000f && ScoreCount.debugPlayerThrHealth < 45.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth040;
		}
		if (ScoreCount.debugPlayerThrHealth >= 35.000f && ScoreCount.debugPlayerThrHealth < 40.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth035;
		}
		if (ScoreCount.debugPlayerThrHealth >= 30.000f && ScoreCount.debugPlayerThrHealth < 35.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth030;
		}
		if (ScoreCount.debugPlayerThrHealth >= 25.000f && ScoreCount.debugPlayerThrHealth < 30.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth025;
		}
		if (ScoreCount.debugPlayerThrHealth >= 20.000f && ScoreCount.debugPlayerThrHealth < 25.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth020;
		}
		if (ScoreCount.debugPlayerThrHealth >= 15.000f && ScoreCount.debugPlayerThrHealth < 20.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth015;
		}
		if (ScoreCount.debugPlayerThrHealth >= 10.000f && ScoreCount.debugPlayerThrHealth < 15.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth010;
		}
		if (ScoreCount.debugPlayerThrHealth >= 5.000f && ScoreCount.debugPlayerThrHealth < 10.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth005;
		}
		// No lower bound, so anything under 5, negatives included, shows the empty sprite.
		if (ScoreCount.debugPlayerThrHealth < 5.000f) {
			debugDisplayPlayerThrHealthSelect.sprite = debugDisplayPlayerThrHealth000;
		}
	}
}
