/*
 * Shows the millions digit of player one's score as a sprite. Each frame, Update breaks
 * ScoreCount.PlayerOneScore into place values kept in the int fields.
 * ChangeEntityScoreMillionsSprite then maps the millions value to one of ten Inspector-assigned
 * digit sprites on this object's SpriteRenderer. Start does the same breakdown once and falls back
 * to the zero sprite if the renderer has none. The breakdown has to precede the sprite choice in
 * each frame, because the choice reads only the stored field.
 */
using UnityEngine;

public class debugDisplayPlayerOneScoreMillions : MonoBehaviour {

	public Sprite debugDisplayPlayerOneScoreMillionsZer;
	public Sprite debugDisplayPlayerOneScoreMillionsOne;
	public Sprite debugDisplayPlayerOneScoreMillionsTwo;
	public Sprite debugDisplayPlayerOneScoreMillionsThr;
	public Sprite debugDisplayPlayerOneScoreMillionsFor;
	public Sprite debugDisplayPlayerOneScoreMillionsFiv;
	public Sprite debugDisplayPlayerOneScoreMillionsSix;
	public Sprite debugDisplayPlayerOneScoreMillionsSev;
	public Sprite debugDisplayPlayerOneScoreMillionsEig;
	public Sprite debugDisplayPlayerOneScoreMillionsNin;

	SpriteRenderer debugDisplayPlayerOneScoreMillionsSelector;

	/// <summary>
	/// Each field holds a digit times its place value rather than the bare digit, for example
	/// 2000000 rather than 2 for the millions. Only the millions value is read by this class.
	/// </summary>
	int debugDisplayPlayerOneScoreOnes;
	int debugDisplayPlayerOneScoreTens;
	int debugDisplayPlayerOneScoreHunds;
	int debugDisplayPlayerOneScoreThous;
	int debugDisplayPlayerOneScoreTenThous;
	int debugDisplayPlayerOneScoreHundredThous;
	int debugDisplayPlayerOneScoreMillionsValue;
	int debugDisplayPlayerOneScoreTenMillions;


	// Use this for initialization
	void Start () 
	{
		// Nothing in Start reads these values. Update recomputes them before its first sprite
		// choice, so the only effect of Start that lasts is the fallback sprite below.
		debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
		debugDisplayPlayerOneScoreTens = (ScoreCount.PlayerOneScore % 100) - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHunds = (ScoreCount.PlayerOneScore % 1000) - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreThous = (ScoreCount.PlayerOneScore % 10000) - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenThous = (ScoreCount.PlayerOneScore % 100000) - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHundredThous = (ScoreCount.PlayerOneScore % 1000000) - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		// The millions value is the score modulo 10,000,000, minus every lower place value. For
		// 12,345,678, the remainder 2345678 minus 345678 leaves 2000000, and the ten-millions line
		// then gives 12345678 - 2345678 = 10000000.
		debugDisplayPlayerOneScoreMillionsValue = (ScoreCount.PlayerOneScore % 10000000) - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenMillions = (ScoreCount.PlayerOneScore % 100000000) - debugDisplayPlayerOneScoreMillionsValue - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds  - debugDisplayPlayerOneScoreTens  - debugDisplayPlayerOneScoreOnes;

		debugDisplayPlayerOneScoreMillionsSelector = GetComponent<SpriteRenderer>(); if (debugDisplayPlayerOneScoreMillionsSelector.sprite == null) debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsZer;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The breakdown is recomputed every frame so the digit follows score changes made
		// elsewhere. The modulo by 100,000,000 limits it to eight digits, and anything higher is
		// dropped. A negative score yields negative C# remainders, so no sprite check matches.
		debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
		debugDisplayPlayerOneScoreTens = (ScoreCount.PlayerOneScore % 100) - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHunds = (ScoreCount.PlayerOneScore % 1000) - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreThous = (ScoreCount.PlayerOneScore % 10000) - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenThous = (ScoreCount.PlayerOneScore % 100000) - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHundredThous = (ScoreCount.PlayerOneScore % 1000000) - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		// This is the value the sprite choice reads. The ten-millions line after it does not
		// affect this display.
		debugDisplayPlayerOneScoreMillionsValue = (ScoreCount.PlayerOneScore % 10000000) - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenMillions = (ScoreCount.PlayerOneScore % 100000000) - debugDisplayPlayerOneScoreMillionsValue - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds  - debugDisplayPlayerOneScoreTens  - debugDisplayPlayerOneScoreOnes;

		ChangeEntityScoreMillionsSprite();
	}

	/// <summary>
	/// The checks compare against exact multiples of 1,000,000, which is what the subtraction
	/// produces for a non-negative score, so exactly one branch sets the sprite. For a negative
	/// score none matches, and the sprite is left as it was.
	/// </summary>
	void ChangeEntityScoreMillionsSprite()
	{
		// Zero covers every score below 1,000,000, and also scores such as 10,500,000 whose
		// millions digit is 0.
		if (debugDisplayPlayerOneScoreMillionsValue == 0) 		{debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsZer;	}
		if (debugDisplayPlayerOneScoreMillionsValue == 1000000) 	{debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsOne;}
		if (debugDisplayPlayerOneScoreMillionsValue == 2000000) 	{debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsTwo;}
		if (debugDisplayPlayerOneScoreMillionsValue == 3000000) 	{debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsThr;}
		if (debugDisplayPlayerOneScoreMillionsValue == 4000000) 	{debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsFor;}
		if (debugDisplayPlayerOneScoreMillionsValue == 5000000) 	{debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsFiv;}
		if (debugDisplayPlayerOneScoreMillionsValue == 6000000) 	{debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsSix;}
		if (debugDisplayPlayerOneScoreMillionsValue == 7000000) 	{debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsSev;}
		if (debugDisplayPlayerOneScoreMillionsValue == 8000000) 	{debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsEig;}
		if (debugDisplayPlayerOneScoreMillionsValue == 9000000) 	{debugDisplayPlayerOneScoreMillionsSelector.sprite = debugDisplayPlayerOneScoreMillionsNin;}
	}
}
