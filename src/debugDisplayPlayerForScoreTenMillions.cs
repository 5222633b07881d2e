/*
 * Shows the ten-millions digit of ScoreCount.PlayerForScore as a sprite on this object's
 * SpriteRenderer. Each frame, Update recomputes the score's place values from ones upward.
 * ChangeEntityScoreTenMillionsSprite then compares the ten-millions place value, a multiple of
 * 10,000,000, against ten inspector-assigned sprites. Start caches the renderer and gives it the
 * zero sprite when it starts empty, so the renderer must be on the same GameObject.
 */
using UnityEngine;

public class debugDisplayPlayerForScoreTenMillions : MonoBehaviour
{
	/// <summary>
	/// Ten digit sprites, zero through nine in field order. They are selected by the place values
	/// 0, 10,000,000 and so on up to 90,000,000, not by bare digits.
	/// </summary>
	public Sprite debugDisplayPlayerForScoreTenMillionsZer;
	public Sprite debugDisplayPlayerForScoreTenMillionsOne;
	public Sprite debugDisplayPlayerForScoreTenMillionsTwo;
	public Sprite debugDisplayPlayerForScoreTenMillionsThr;
	public Sprite debugDisplayPlayerForScoreTenMillionsFor;
	public Sprite debugDisplayPlayerForScoreTenMillionsFiv;
	public Sprite debugDisplayPlayerForScoreTenMillionsSix;
	public Sprite debugDisplayPlayerForScoreTenMillionsSev;
	public Sprite debugDisplayPlayerForScoreTenMillionsEig;
	public Sprite debugDisplayPlayerForScoreTenMillionsNin;
	/// <summary>
	/// Cached in Start and written by ChangeEntityScoreTenMillionsSprite on every frame.
	/// </summary>
	SpriteRenderer debugDisplayPlayerForScoreTenMillionsSelector;

	/// <summary>
	/// Place values of the score from ones upward. Only debugDisplayPlayerForScoreTenMillionsValue
	/// decides the sprite here, and it holds the digit times 10,000,000, for example 30,000,000 for
	/// a digit of 3.
	/// </summary>
	int debugDisplayPlayerForScoreOnes;       
	int debugDisplayPlayerForScoreTens;
	int debugDisplayPlayerForScoreHunds;
	int debugDisplayPlayerForScoreThous;
	int debugDisplayPlayerForScoreTenThous;
	int debugDisplayPlayerForScoreHundredThous; 
	int debugDisplayPlayerForScoreMillions;
	int debugDisplayPlayerForScoreTenMillionsValue;



	void Start ()
	{
		// Each line takes the score modulo the next power of ten and subtracts all lower places
		// found so far, leaving one place value. For 57,000,123: ones 3, tens 20, hundreds 100,
		// thousands through hundred thousands 0, millions 7,000,000, ten millions 50,000,000. Each
		// line depends on the fields set before it.
		debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
		debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
		debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
		debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		// Modulo 100,000,000 drops every digit above ten millions. A score of 123,456,789 gives
		// 23,456,789-3,456,789 = 20,000,000 here, which shows the Two sprite.
		debugDisplayPlayerForScoreTenMillionsValue = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillions - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;

		// Looked up once and reused by every Update.
		debugDisplayPlayerForScoreTenMillionsSelector = GetComponent <SpriteRenderer> ();

		// Only fills a renderer with no sprite. An existing sprite stays until Update's first
		// match replaces it.
		if (debugDisplayPlayerForScoreTenMillionsSelector.sprite == null) {
			
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsZer;
		}
	}



	void Update ()
	{
		// Recomputed every frame so the display follows score changes made elsewhere. This must
		// come before ChangeEntityScoreTenMillionsSprite, which reads the result.
		debugDisplayPlayerForScoreOnes = ScoreCount.PlayerForScore % 10;
		debugDisplayPlayerForScoreTens = ScoreCount.PlayerForScore % 100 - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreHunds = ScoreCount.PlayerForScore % 1000 - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
		debugDisplayPlayerForScoreThous = ScoreCount.PlayerForScore % 10000 - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreTenThous = ScoreCount.PlayerForScore % 100000 - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;
		debugDisplayPlayerForScoreHundredThous = ScoreCount.PlayerForScore % 1000000 - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreMillions = ScoreCount.PlayerForScore % 10000000 - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes; 
		debugDisplayPlayerForScoreTenMillionsValue = ScoreCount.PlayerForScore % 100000000 - debugDisplayPlayerForScoreMillions - debugDisplayPlayerForScoreHundredThous - debugDisplayPlayerForScoreTenThous - debugDisplayPlayerForScoreThous - debugDisplayPlayerForScoreHunds - debugDisplayPlayerForScoreTens - debugDisplayPlayerForScoreOnes;

		ChangeEntityScoreTenMillionsSprite();
	}

	/// <summary>
	/// Picks the sprite whose multiple of 10,000,000 equals the ten-millions place value. The
	/// checks are independent, and at most one can match. If none matches, as with a negative score
	/// whose C# remainder is negative, the current sprite stays.
	/// </summary>
	void ChangeEntityScoreTenMillionsSprite(){

		if (debugDisplayPlayerForScoreTenMillionsValue == 0) {
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsZer; 
		} 
		if (debugDisplayPlayerForScoreTenMillionsValue == 10000000) {
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsOne; 
		} 
		if (debugDisplayPlayerForScoreTenMillionsValue == 20000000) {
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsTwo; 
		} 
		if (debugDisplayPlayerForScoreTenMillionsValue == 30000000) {
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsThr; 
		} 
		if (debugDisplayPlayerForScoreTenMillionsValue == 40000000) {
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsFor; 
		} 
		if (debugDisplayPlayerForScoreTenMillionsValue == 50000000) {
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsFiv; 
		} 
		if (debugDisplayPlayerForScoreTenMillionsValue == 60000000) {
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsSix; 
		} 
		if (debugDisplayPlayerForScoreTenMillionsValue == 70000000) {
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsSev; 
		} 
		if (debugDisplayPlayerForScoreTenMillionsValue == 80000000) {
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsEig; 
		} 
		if (debugDisplayPlayerForScoreTenMillionsValue == 90000000) {
			debugDisplayPlayerForScoreTenMillionsSelector.sprite = debugDisplayPlayerForScoreTenMillionsNin; 
		}
}
}
