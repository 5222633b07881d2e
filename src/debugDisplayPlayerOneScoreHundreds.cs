/*
 * Shows the hundreds digit of player one's score as a sprite. Each frame, Update splits
 * ScoreCount.PlayerOneScore into place values stored in the int fields.
 * ChangeEntityScoreHundredsSprite then picks one of ten Inspector-assigned digit sprites for this
 * object's SpriteRenderer from the hundreds value. Start performs the same split once and gives
 * the renderer the zero sprite if it has none. The split has to run before the sprite choice in
 * each frame, because the choice reads only the stored field.
 */
using UnityEngine;

public class debugDisplayPlayerOneScoreHundreds : MonoBehaviour {

	public Sprite debugDisplayPlayerOneScoreHundredsZer;
	public Sprite debugDisplayPlayerOneScoreHundredsOne;
	public Sprite debugDisplayPlayerOneScoreHundredsTwo;
	public Sprite debugDisplayPlayerOneScoreHundredsThr;
	public Sprite debugDisplayPlayerOneScoreHundredsFor;
	public Sprite debugDisplayPlayerOneScoreHundredsFiv;
	public Sprite debugDisplayPlayerOneScoreHundredsSix;
	public Sprite debugDisplayPlayerOneScoreHundredsSev;
	public Sprite debugDisplayPlayerOneScoreHundredsEig;
	public Sprite debugDisplayPlayerOneScoreHundredsNin;

	SpriteRenderer debugDisplayPlayerOneScoreHundredsSelector;

	/// <summary>
	/// Each field stores a digit times its place, such as 800 rather than 8 for the hundreds. Only
	/// the hundreds value is used to choose the sprite here.
	/// </summary>
	int debugDisplayPlayerOneScoreOnes;
	int debugDisplayPlayerOneScoreTens;
	int debugDisplayPlayerOneScoreHunds;
	int debugDisplayPlayerOneScoreThous;
	int debugDisplayPlayerOneScoreTenThous;
	int debugDisplayPlayerOneScoreHundredThous;
	int debugDisplayPlayerOneScoreMillions;
	int debugDisplayPlayerOneScoreTenMillions;




	// Use this for initialization
	void Start () 
	{
		// Nothing in Start reads these values. Update recomputes them before choosing a sprite, so
		// only the fallback sprite set below carries over from Start.
		debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
		debugDisplayPlayerOneScoreTens = (ScoreCount.PlayerOneScore % 100) - debugDisplayPlayerOneScoreOnes;
		// The hundreds value is the score modulo 1000, minus the tens and ones values already
		// found. For 4,825: ones is 5, tens is 25 - 5 = 20, and hundreds is 825 - 20 - 5 = 800.
		debugDisplayPlayerOneScoreHunds = (ScoreCount.PlayerOneScore % 1000) - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreThous = (ScoreCount.PlayerOneScore % 10000) - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenThous = (ScoreCount.PlayerOneScore % 100000) - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHundredThous = (ScoreCount.PlayerOneScore % 1000000) - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreMillions = (ScoreCount.PlayerOneScore % 10000000) - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenMillions = (ScoreCount.PlayerOneScore % 100000000) - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds  - debugDisplayPlayerOneScoreTens  - debugDisplayPlayerOneScoreOnes;

		debugDisplayPlayerOneScoreHundredsSelector = GetComponent<SpriteRenderer>(); if (debugDisplayPlayerOneScoreHundredsSelector.sprite == null) debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsZer;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The split is redone every frame so the digit tracks score changes made elsewhere. For a
		// negative score, C# remainders are negative, so no sprite check below matches.
		debugDisplayPlayerOneScoreOnes = ScoreCount.PlayerOneScore % 10;
		debugDisplayPlayerOneScoreTens = (ScoreCount.PlayerOneScore % 100) - debugDisplayPlayerOneScoreOnes;
		// This is the value the sprite choice reads. The higher place values computed after it do
		// not change this display.
		debugDisplayPlayerOneScoreHunds = (ScoreCount.PlayerOneScore % 1000) - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreThous = (ScoreCount.PlayerOneScore % 10000) - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenThous = (ScoreCount.PlayerOneScore % 100000) - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreHundredThous = (ScoreCount.PlayerOneScore % 1000000) - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreMillions = (ScoreCount.PlayerOneScore % 10000000) - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens - debugDisplayPlayerOneScoreOnes;
		debugDisplayPlayerOneScoreTenMillions = (ScoreCount.PlayerOneScore % 100000000) - debugDisplayPlayerOneScoreMillions - debugDisplayPlayerOneScoreHundredThous - debugDisplayPlayerOneScoreTenThous - debugDisplayPlayerOneScoreThous - debugDisplayPlayerOneScoreHunds - debugDisplayPlayerOneScoreTens  - debugDisplayPlayerOneScoreOnes;

		ChangeEntityScoreHundredsSprite();
	}

	/// <summary>
	/// The checks compare against exact multiples of 100, which is what the subtraction yields for
	/// a non-negative score, so exactly one branch sets the sprite. For a negative score none
	/// matches, and the sprite from the previous frame stays.
	/// </summary>
	void ChangeEntityScoreHundredsSprite()
	{
		// Zero covers scores below 100, and also any score whose hundreds digit is 0, such as
		// 1,050 or 2,000.
		if (debugDisplayPlayerOneScoreHunds == 0) 		{debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsZer;	}
		if (debugDisplayPlayerOneScoreHunds == 100) 	{debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsOne;}
		if (debugDisplayPlayerOneScoreHunds == 200) 	{debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsTwo;}
		if (debugDisplayPlayerOneScoreHunds == 300) 	{debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsThr;}
		if (debugDisplayPlayerOneScoreHunds == 400) 	{debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsFor;}
		if (debugDisplayPlayerOneScoreHunds == 500) 	{debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsFiv;}
		if (debugDisplayPlayerOneScoreHunds == 600) 	{debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsSix;}
		if (debugDisplayPlayerOneScoreHunds == 700) 	{debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsSev;}
		if (debugDisplayPlayerOneScoreHunds == 800) 	{debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsEig;}
		if (debugDisplayPlayerOneScoreHunds == 900) 	{debugDisplayPlayerOneScoreHundredsSelector.sprite = debugDisplayPlayerOneScoreHundredsNin;}
	}
}
