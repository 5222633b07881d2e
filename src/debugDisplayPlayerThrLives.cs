/*
 * Shows the player's remaining lives as one sprite per count from zero to nine, with a single
 * shared sprite for any count above nine. Start takes this object's SpriteRenderer and falls back
 * to the three-lives sprite only when the scene left it empty. Each Update then picks the sprite
 * straight from ScoreCount.PlayerThrLives.
 */
using UnityEngine;

public class debugDisplayPlayerThrLives : MonoBehaviour {
	public Sprite debugDisplayPlayerThrLivesZer;
	public Sprite debugDisplayPlayerThrLivesOne;
	public Sprite debugDisplayPlayerThrLivesTwo;
	public Sprite debugDisplayPlayerThrLivesThr;
	public Sprite debugDisplayPlayerThrLivesFor;
	public Sprite debugDisplayPlayerThrLivesFiv;
	public Sprite debugDisplayPlayerThrLivesSix;
	public Sprite debugDisplayPlayerThrLivesSev;
	public Sprite debugDisplayPlayerThrLivesEig;
	public Sprite debugDisplayPlayerThrLivesNin;
	public Sprite debugDisplayPlayerThrLivesTen;

	/// <summary>
	/// Static, so all instances share it, and the one whose Start runs last owns the renderer they
	/// all write to.
	/// </summary>
	private static SpriteRenderer debugDisplayPlayerThrLivesSelect;
	
	// Use this for initialization
	void Start () {
		debugDisplayPlayerThrLivesSelect = this.GetComponent<SpriteRenderer> (); // Set up empty sprite renderer
		if (debugDisplayPlayerThrLivesSelect.sprite == null) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesThr; // Set our default sprite
		}
	}
	
	// Update is called once per frame
	void Update () {
		ChangeDebugDisplayPlayerThrLivesSprite ();
	}
	
	/// <summary>
	/// The tests are disjoint, so at most one assigns per call. For example, 12 lives fails every
	/// equality and lands in the above-nine branch, showing the Ten sprite. A negative count
	/// matches nothing, and the last sprite stays on screen.
	/// </summary>
	void ChangeDebugDisplayPlayerThrLivesSprite () { // Run method for updating sprite
		if (ScoreCount.PlayerThrLives == 0) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesZer; // Selects new sprite if score reaches...
		}
		if (ScoreCount.PlayerThrLives == 1) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesOne;
		}
		if (ScoreCount.PlayerThrLives == 2) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesTwo;
		}
		if (ScoreCount.PlayerThrLives == 3) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesThr;
		}
		if (ScoreCount.PlayerThrLives == 4) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesFor;
		}
		if (ScoreCount.PlayerThrLives == 5) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesFiv;
		}
		if (ScoreCount.PlayerThrLives == 6) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesSix;
		}
		if (ScoreCount.PlayerThrLives == 7) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesSev;
		}
		if (ScoreCount.PlayerThrLives == 8) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesEig;
		}
		if (ScoreCount.PlayerThrLives == 9) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesNin;
		}
		if (ScoreCount.PlayerThrLives > 9) {
			debugDisplayPlayerThrLivesSelect.sprite = debugDisplayPlayerThrLivesTen;
		}
	}
}
