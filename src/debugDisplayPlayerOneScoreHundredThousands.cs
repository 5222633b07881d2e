/*
 * Shows the hundred-thousands digit of player one's score as a sprite. Each frame, Update splits
 * ScoreCount.PlayerOneScore into place values held in the int fields.
 * ChangeEntityScoreHundredThousandsSprite then maps the hundred-thousands value to one of ten
 * Inspector-assigned digit sprites on this object's SpriteRenderer. Start runs the same split once
 * and sets the zero sprite if the renderer has none. The split must run before the sprite choice
 * in each frame, because the choice reads only the stored field.
 */
using UnityEngine;

public class debugDisplayPlayerOneScoreHundredThousands : MonoBehaviour {

	public Sprite debugDisplayPlayerOneScoreHundredThousandsZer;
	public Sprite debugDisplayPlayerOneScoreHundredThousandsOne;
	public Sprite debugDisplayPlayerOneScoreHundredThousandsTwo;
	public Sprite debugDisplayPlayerOneScoreHundredThousandsThr;
	public Sprite debugDisplayPlayerOneScoreHundredThousandsFor;
	public Sprite debugDisplayPlayerOneScoreHundredThousandsFiv;
	public Sprite debugDisplayPlayerOneScoreHundredThousandsSix;
	public Sprite debugDisplayPlayerOneScoreHundredThousandsSev;
	public Sprite debugDisplayPlayerOneScoreHundredThousandsEig;
	public Sprite debugDisplayPlayerOneScoreHundredThousandsNin;

	SpriteRenderer debugDisplayPlayerOneScoreHundredThousandsSelector;

	/// <summary>
	/// Each field holds a digit multiplied by its place rather than the bare digit, for example 300
	/// rather than 3 for the hundreds. Only the hundred-thousands value is read by this class.
	/// </summary>
	int debugDisplayPlayerOneScoreOnes;
	int debugDisplayPlayerOneScoreTens;
	int debugDisplayPlayerOneScoreHunds;
	int debugDisplayPlayerOneScoreThous;
	int debugDisplayPlayerOneScoreTenThous;
	int debugDisplayPlayerOneScoreHundredThousValue;
	int debugDisplayPlayerOneScoreMillions;
	int debugDisplayPlayerOneScoreTenMillions;




	// Use this for initialization
	void Start () 
	{
		// Nothing in Start reads these values. Update recomputes them before its first sprite
		// choice, so the only lasting effect of Start is the fallback sprite set below.
		debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
		debugDisplayPlayerOneScoreTens = (ScoreCount.PlayerOneScore % 100) - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHunds = (ScoreCount.PlayerOneScore % 1000) - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreThous = (ScoreCount.PlayerOneScore % 10000) - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenThous = (ScoreCount.PlayerOneScore % 100000) - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		// Each place value is the score modulo the next power of ten, minus all lower place
		// values. For 1,234,567, the remainder 234567 minus 30000, 4000, 500, 60 and 7 leaves
		// 200000.
		debugDisplayPlayerOneScoreHundredThousValue = (ScoreCount.PlayerOneScore % 1000000) - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreMillions = (ScoreCount.PlayerOneScore % 10000000) - debugDisplayPlayerOneScoreHundredThousValue - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenMillions = (ScoreCount.PlayerOneScore % 100000000) - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThousValue - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds  - debugDisplayPlayerOneScoreTens  - debugDisplayPlayerOneScoreOnes;

		debugDisplayPlayerOneScoreHundredThousandsSelector = GetComponent<SpriteRenderer>(); if (debugDisplayPlayerOneScoreHundredThousandsSelector.sprite == null) debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsZer;
	}

	
	// Update is called once per frame
	void Update () 
	{
		// These values are recomputed every frame so the digit follows score changes made
		// elsewhere. The modulo by 100,000,000 caps the split at eight digits, and higher digits
		// are dropped. A negative score gives negative remainders in C#, so none of the sprite
		// checks match.
		debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
		debugDisplayPlayerOneScoreTens = (ScoreCount.PlayerOneScore % 100) - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHunds = (ScoreCount.PlayerOneScore % 1000) - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreThous = (ScoreCount.PlayerOneScore % 10000) - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenThous = (ScoreCount.PlayerOneScore % 100000) - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		// Only this value feeds the sprite choice. The millions and ten-millions lines that follow
		// do not affect this display.
		debugDisplayPlayerOneScoreHundredThousValue = (ScoreCount.PlayerOneScore % 1000000) - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreMillions = (ScoreCount.PlayerOneScore % 10000000) - debugDisplayPlayerOneScoreHundredThousValue - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenMillions = (ScoreCount.PlayerOneScore % 100000000) - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThousValue - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens  - debugDisplayPlayerOneScoreOnes;

		ChangeEntityScoreHundredThousandsSprite();
	}

	/// <summary>
	/// The checks compare against exact multiples of 100,000, which is what the subtraction yields
	/// for a non-negative score, so exactly one branch sets the sprite. With a negative score no
	/// branch matches, and the previous sprite remains.
	/// </summary>
	void ChangeEntityScoreHundredThousandsSprite()
	{
		// Zero covers any score below 100,000, and also scores such as 1,050,000 whose
		// hundred-thousands digit is 0.
		if (debugDisplayPlayerOneScoreHundredThousValue == 0) 	{debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsZer;	}
		if (debugDisplayPlayerOneScoreHundredThousValue == 100000) 	{debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsOne;}
		if (debugDisplayPlayerOneScoreHundredThousValue == 200000) 	{debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsTwo;}
		if (debugDisplayPlayerOneScoreHundredThousValue == 300000) 	{debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsThr;}
		if (debugDisplayPlayerOneScoreHundredThousValue == 400000) 	{debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsFor;}
		if (debugDisplayPlayerOneScoreHundredThousValue == 500000) 	{debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsFiv;}
		if (debugDisplayPlayerOneScoreHundredThousValue == 600000) 	{debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsSix;}
		if (debugDisplayPlayerOneScoreHundredThousValue == 700000) 	{debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsSev;}
		if (debugDisplayPlayerOneScoreHundredThousValue == 800000) 	{debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsEig;}
		if (debugDisplayPlayerOneScoreHundredThousValue == 900000) 	{debugDisplayPlayerOneScoreHundredThousandsSelector.sprite = debugDisplayPlayerOneScoreHundredThousandsNin;}
	}
}
