/*
 * Shows the millions digit of ScoreCount.colonyHighScore by choosing one of ten digit sprites for
 * this object's SpriteRenderer. Start and Update both split the score into place values, each
 * stored as the digit times its power of ten. Update recomputes them each frame, so the shown
 * digit follows changes to the shared score. Only the millions value decides the sprite.
 */
using UnityEngine;

public class colonyDemoHSMillions : MonoBehaviour 
{
	
	/// <summary>
	/// These are the sprites for digits 0 to 9 in order, set in the Inspector. If one is left
	/// unset, the renderer shows nothing for that digit.
	/// </summary>
	public Sprite colonyDemoHighScoreMillionsZer;
	public Sprite colonyDemoHighScoreMillionsOne;
	public Sprite colonyDemoHighScoreMillionsTwo;
	public Sprite colonyDemoHighScoreMillionsThr;
	public Sprite colonyDemoHighScoreMillionsFor;
	public Sprite colonyDemoHighScoreMillionsFiv;
	public Sprite colonyDemoHighScoreMillionsSix;
	public Sprite colonyDemoHighScoreMillionsSev;
	public Sprite colonyDemoHighScoreMillionsEig;
	public Sprite colonyDemoHighScoreMillionsNin;
	
	private SpriteRenderer colonyDemoHighScoreMillionsSelector;
	
	/// <summary>
	/// These fields hold place values, not digits. For 12,345,678 they are 8, 70, 600, 5000, 40000,
	/// 300000, 2000000 and 10000000.
	/// </summary>
	private int colonyDemoHighScoreOnes;
	private int colonyDemoHighScoreTens;
	private int colonyDemoHighScoreHunds;
	private int colonyDemoHighScoreThous;
	private int colonyDemoHighScoreTenThous;
	private int colonyDemoHighScoreHundredThous;
	private int colonyDemoHighScoreMillionsValue;
	private int colonyDemoHighScoreTenMillions;
	
	void Start () 
	{
		// Each step takes the score modulo the next power of ten and removes the lower places
		// already found. For 12,345,678, the millions step is 2,345,678 minus 345,678, which gives
		// 2,000,000.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;
		colonyDemoHighScoreTens = (ScoreCount.colonyHighScore % 100) - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = (ScoreCount.colonyHighScore % 1000) - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = (ScoreCount.colonyHighScore % 10000) - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThous = (ScoreCount.colonyHighScore % 100000) - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThous = (ScoreCount.colonyHighScore % 1000000) - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillionsValue = (ScoreCount.colonyHighScore % 10000000) - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillions = (ScoreCount.colonyHighScore % 100000000) - colonyDemoHighScoreMillionsValue - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		
		// This needs a SpriteRenderer on the same GameObject. A sprite already set in the scene is
		// kept, and the zero sprite is applied only when none was set, until Update replaces it.
		colonyDemoHighScoreMillionsSelector = GetComponent<SpriteRenderer>();
		
		if(colonyDemoHighScoreMillionsSelector.sprite == null)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsZer;
		}
		
	}
	
	void Update () 
	{
		// This repeats the split every frame, so ChangeEntityScoreMillionsSprite sees the current
		// score.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;
		colonyDemoHighScoreTens = (ScoreCount.colonyHighScore % 100) - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = (ScoreCount.colonyHighScore % 1000) - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = (ScoreCount.colonyHighScore % 10000) - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThous = (ScoreCount.colonyHighScore % 100000) - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThous = (ScoreCount.colonyHighScore % 1000000) - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillionsValue = (ScoreCount.colonyHighScore % 10000000) - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillions = (ScoreCount.colonyHighScore % 100000000) - colonyDemoHighScoreMillionsValue - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		
		ChangeEntityScoreMillionsSprite();
	}
	
	void ChangeEntityScoreMillionsSprite()
	{
		// 000000 is plain decimal 0. Matches run from 0 to 9,000,000 in steps of one million and
		// exclude each other, so at most one branch fires. The ten-millions digit has already been
		// stripped by the modulus, so 12,345,678 still gives 2,000,000 and the Two sprite.
		// Negative scores give negative values, which match nothing.
		if (colonyDemoHighScoreMillionsValue == 000000)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsZer;
		}
		
		if (colonyDemoHighScoreMillionsValue == 1000000)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsOne;
		}
		
		if (colonyDemoHighScoreMillionsValue == 2000000)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsTwo;
		}
		
		if (colonyDemoHighScoreMillionsValue == 3000000)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsThr;
		}
		
		if (colonyDemoHighScoreMillionsValue == 4000000)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsFor;
		}
		
		if (colonyDemoHighScoreMillionsValue == 5000000)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsFiv;
		}
		
		if (colonyDemoHighScoreMillionsValue == 6000000)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsSix;
		}
		
		if (colonyDemoHighScoreMillionsValue == 7000000)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsSev;
		}
		
		if (colonyDemoHighScoreMillionsValue == 8000000)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsEig;
		}
		
		if (colonyDemoHighScoreMillionsValue == 9000000)
		{
			colonyDemoHighScoreMillionsSelector.sprite = colonyDemoHighScoreMillionsNin;
		}
		
	}

}
