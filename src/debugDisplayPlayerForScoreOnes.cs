/*
 * Shows the ones digit of ScoreCount.PlayerForScore as a sprite on this object's SpriteRenderer.
 * Each frame, Update splits the score into place values, from ones up to ten millions.
 * ChangeEntityScoreOnesSprite then picks one of ten inspector-assigned sprites using the ones
 * value. Start fetches the renderer from the same GameObject and gives it the zero sprite when it
 * has none. The renderer must therefore exist before the first Update writes to it.
 */
using UnityEngine;

public class debugDisplayPlayerForScoreOnes : MonoBehaviour
{
	/// <summary>
	/// Ten digit sprites, zero through nine in field order, set in the inspector. Choosing a digit
	/// whose sprite is unassigned sets the renderer's sprite to null, so it draws nothing.
	/// </summary>
	public Sprite debugDisplayPlayerForScoreOnesZer;
	public Sprite debugDisplayPlayerForScoreOnesOne;
	public Sprite debugDisplayPlayerForScoreOnesTwo;
	public Sprite debugDisplayPlayerForScoreOnesThr;
	public Sprite debugDisplayPlayerForScoreOnesFor;
	public Sprite debugDisplayPlayerForScoreOnesFiv;
	public Sprite debugDisplayPlayerForScoreOnesSix;
	public Sprite debugDisplayPlayerForScoreOnesSev;
	public Sprite debugDisplayPlayerForScoreOnesEig;
	public Sprite debugDisplayPlayerForScoreOnesNin;
	/// <summary>
	/// Cached once in Start and written by ChangeEntityScoreOnesSprite on every frame.
	/// </summary>
	SpriteRenderer debugDisplayPlayerForScoreOnesSelector;

	/// <summary>
	/// Each of these holds a place value, meaning the digit times its power of ten, not the bare
	/// digit. For the ones place the two are the same, 0 to 9.
	/// </summary>
	int debugDisplayPlayerForScoreOnesValue;
	int debugDisplayPlayerForScoreTens;

	int debugDisplayPlayerForScoreHunds;
	int debugDisplayPlayerForScoreThous;
	int debugDisplayPlayerForScoreTenThous;
	int debugDisplayPlayerForScoreHundredThous; 
	int debugDisplayPlayerForScoreMillions;
	int debugDisplayPlayerForScoreTenMillions;



	void Start ()
	{
		// Each step takes the score modulo the next power of ten and subtracts the lower places
		// already found, leaving only that place's value. For 4725: ones 5, tens 25-5=20, hundreds
		// 725-20-5=700, thousands 4725-700-20-5=4000, ten thousands 0. The order matters because
		// each line reads the fields set above it.
		debugDisplayPlayerForScoreOnesValue = ScoreCount.PlayerForScore % 10;
		debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnesValue; 
		debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue;
		debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue; 
		debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue;
		debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue; 
		debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue; 
		debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillions - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue;

		// Looked up once here and reused by every Update, so the component expects the renderer to
		// stay on this GameObject.
		debugDisplayPlayerForScoreOnesSelector = GetComponent <SpriteRenderer> ();

		// Only fills a renderer left empty in the scene. A sprite already set there stays until
		// the first Update replaces it.
		if (debugDisplayPlayerForScoreOnesSelector.sprite == null) {
			
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesZer;
		}
	}



	void Update ()
	{
		// Recomputed every frame so the sprite follows score changes made elsewhere. This must run
		// before ChangeEntityScoreOnesSprite, which reads the ones field.
		debugDisplayPlayerForScoreOnesValue = ScoreCount.PlayerForScore % 10;
		debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnesValue; 
		debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue;
		debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue; 
		debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue;
		debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue; 
		debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue; 
		debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillions - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnesValue;

		ChangeEntityScoreOnesSprite();
	}

	/// <summary>
	/// Maps the ones value 0 to 9 to the matching sprite. The checks are independent, and at most
	/// one can match. If none matches, as with a negative score whose remainder in C# is negative,
	/// the renderer keeps its current sprite.
	/// </summary>
	void ChangeEntityScoreOnesSprite(){

		if (debugDisplayPlayerForScoreOnesValue == 0) {
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesZer; 
		} 
		if (debugDisplayPlayerForScoreOnesValue == 1) {
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesOne; 
		} 
		if (debugDisplayPlayerForScoreOnesValue == 2) {
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesTwo; 
		} 
		if (debugDisplayPlayerForScoreOnesValue == 3) {
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesThr; 
		} 
		if (debugDisplayPlayerForScoreOnesValue == 4) {
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesFor; 
		} 
		if (debugDisplayPlayerForScoreOnesValue == 5) {
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesFiv; 
		} 
		if (debugDisplayPlayerForScoreOnesValue == 6) {
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesSix; 
		} 
		if (debugDisplayPlayerForScoreOnesValue == 7) {
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesSev; 
		} 
		if (debugDisplayPlayerForScoreOnesValue == 8) {
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesEig; 
		} 
		if (debugDisplayPlayerForScoreOnesValue == 9) {
			debugDisplayPlayerForScoreOnesSelector.sprite = debugDisplayPlayerForScoreOnesNin; 
		}
}
}
