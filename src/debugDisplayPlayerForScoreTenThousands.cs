/*
 * Shows the ten-thousands digit of ScoreCount.PlayerForScore as a sprite on this object's
 * SpriteRenderer. Each frame, Update splits the score into place values from ones to ten millions.
 * ChangeEntityScoreTenThousandsSprite then matches the ten-thousands place value, a multiple of
 * 10,000, against ten inspector-assigned sprites. Start caches the renderer from the same
 * GameObject and gives it the zero sprite if it begins empty.
 */
using UnityEngine;

public class debugDisplayPlayerForScoreTenThousands : MonoBehaviour
{
	/// <summary>
	/// Ten digit sprites, zero through nine in field order. They are chosen by the place values 0,
	/// 10,000 and so on up to 90,000, not by bare digits.
	/// </summary>
	public Sprite debugDisplayPlayerForScoreTenThousandsZer;
	public Sprite debugDisplayPlayerForScoreTenThousandsOne;
	public Sprite debugDisplayPlayerForScoreTenThousandsTwo;
	public Sprite debugDisplayPlayerForScoreTenThousandsThr;
	public Sprite debugDisplayPlayerForScoreTenThousandsFor;
	public Sprite debugDisplayPlayerForScoreTenThousandsFiv;
	public Sprite debugDisplayPlayerForScoreTenThousandsSix;
	public Sprite debugDisplayPlayerForScoreTenThousandsSev;
	public Sprite debugDisplayPlayerForScoreTenThousandsEig;
	public Sprite debugDisplayPlayerForScoreTenThousandsNin;
	/// <summary>
	/// Cached in Start and written by ChangeEntityScoreTenThousandsSprite each frame.
	/// </summary>
	SpriteRenderer debugDisplayPlayerForScoreTenThousandsSelector;

	/// <summary>
	/// Each field holds a place value, meaning the digit times its power of ten.
	/// debugDisplayPlayerForScoreTenThousValue is the one that selects the sprite, for example
	/// 80,000 for a digit of 8.
	/// </summary>
	int debugDisplayPlayerForScoreOnes;       
	int debugDisplayPlayerForScoreTens;
	int debugDisplayPlayerForScoreHunds;
	int debugDisplayPlayerForScoreThous;
	int debugDisplayPlayerForScoreTenThousValue;
	int debugDisplayPlayerForScoreHundredThous; 
	int debugDisplayPlayerForScoreMillions;
	int debugDisplayPlayerForScoreTenMillions;



	void Start ()
	{
		// Each line takes the score modulo the next power of ten and subtracts the lower places
		// already found. For 86,402: ones 2, tens 2-2=0, hundreds 402-0-2=400, thousands
		// 6402-400-0-2=6000, ten thousands 86,402-6000-400-0-2=80,000. The order matters, since
		// later lines read earlier fields.
		debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
		debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
		debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		// Only digits at or below ten thousands reach this value. A score of 186,402 also gives
		// 80,000, because modulo 100,000 removes the hundred-thousands digit first.
		debugDisplayPlayerForScoreTenThousValue = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
		debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThousValue - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThousValue - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillions - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThousValue - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;

		// Looked up once here and reused by every Update.
		debugDisplayPlayerForScoreTenThousandsSelector = GetComponent <SpriteRenderer> ();

		// Only fills a renderer that has no sprite. A sprite set in the scene stays until Update
		// replaces it.
		if (debugDisplayPlayerForScoreTenThousandsSelector.sprite == null) {
			
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsZer;
		}
	}



	void Update ()
	{
		// Recomputed every frame so the sprite follows score changes made elsewhere. This must run
		// before ChangeEntityScoreTenThousandsSprite, which reads the ten-thousands field.
		debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
		debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
		debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreTenThousValue = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
		debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThousValue - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThousValue - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreTenMillions = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillions - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThousValue - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;

		ChangeEntityScoreTenThousandsSprite();
	}

	/// <summary>
	/// Picks the sprite whose multiple of 10,000 equals the ten-thousands place value, so 80,000
	/// shows the Eig sprite. The checks are independent, and at most one matches. With no match, as
	/// for a negative score, the renderer keeps its current sprite.
	/// </summary>
	void ChangeEntityScoreTenThousandsSprite(){

		if (debugDisplayPlayerForScoreTenThousValue == 0) {
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsZer; 
		} 
		if (debugDisplayPlayerForScoreTenThousValue == 10000) {
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsOne; 
		} 
		if (debugDisplayPlayerForScoreTenThousValue == 20000) {
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsTwo; 
		} 
		if (debugDisplayPlayerForScoreTenThousValue == 30000) {
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsThr; 
		} 
		if (debugDisplayPlayerForScoreTenThousValue == 40000) {
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsFor; 
		} 
		if (debugDisplayPlayerForScoreTenThousValue == 50000) {
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsFiv; 
		} 
		if (debugDisplayPlayerForScoreTenThousValue == 60000) {
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsSix; 
		} 
		if (debugDisplayPlayerForScoreTenThousValue == 70000) {
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsSev; 
		} 
		if (debugDisplayPlayerForScoreTenThousValue == 80000) {
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsEig; 
		} 
		if (debugDisplayPlayerForScoreTenThousValue == 90000) {
			debugDisplayPlayerForScoreTenThousandsSelector.sprite = debugDisplayPlayerForScoreTenThousandsNin; 
		}
}
}
