/*
 * Shows the hundreds digit of ScoreCount.colonyHighScore by choosing one of ten digit sprites for
 * this object's SpriteRenderer. Start and Update both split the score into place values, each held
 * as the digit times its power of ten. Update repeats the split every frame, so the display tracks
 * the shared score as it changes. Only the hundreds value decides which sprite is shown.
 */
using UnityEngine;

public class colonyDemoHSHundreds : MonoBehaviour 
{
	
	/// <summary>
	/// These are the sprites for digits 0 to 9 in order, set in the Inspector. If one is left
	/// unset, the renderer shows nothing for that digit.
	/// </summary>
	public Sprite colonyDemoHighScoreHundredsZer;
	public Sprite colonyDemoHighScoreHundredsOne;
	public Sprite colonyDemoHighScoreHundredsTwo;
	public Sprite colonyDemoHighScoreHundredsThr;
	public Sprite colonyDemoHighScoreHundredsFor;
	public Sprite colonyDemoHighScoreHundredsFiv;
	public Sprite colonyDemoHighScoreHundredsSix;
	public Sprite colonyDemoHighScoreHundredsSev;
	public Sprite colonyDemoHighScoreHundredsEig;
	public Sprite colonyDemoHighScoreHundredsNin;
	
	private SpriteRenderer colonyDemoHighScoreHundredsSelector;
	
	/// <summary>
	/// Each field is a place value rather than a bare digit. For a score of 4,807 they are 7, 0,
	/// 800 and 4000, and 0 for every higher place.
	/// </summary>
	private int colonyDemoHighScoreOnes;
	private int colonyDemoHighScoreTens;
	private int colonyDemoHighScoreHunds;
	private int colonyDemoHighScoreThous;
	private int colonyDemoHighScoreTenThous;
	private int colonyDemoHighScoreHundredThous;
	private int colonyDemoHighScoreMillions;
	private int colonyDemoHighScoreTenMillions;
	
	void Start () 
	{
		// Each step takes the score modulo the next power of ten and subtracts the lower places
		// already found. For 4,807, the hundreds step is 807 minus 0 minus 7, which gives 800.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;
		colonyDemoHighScoreTens = (ScoreCount.colonyHighScore % 100) - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = (ScoreCount.colonyHighScore % 1000) - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = (ScoreCount.colonyHighScore % 10000) - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThous = (ScoreCount.colonyHighScore % 100000) - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThous = (ScoreCount.colonyHighScore % 1000000) - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillions = (ScoreCount.colonyHighScore % 10000000) - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillions = (ScoreCount.colonyHighScore % 100000000) - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		
		// This needs a SpriteRenderer on the same GameObject. A sprite already set in the scene is
		// kept, and the zero sprite is applied only when none was set, until Update replaces it.
		colonyDemoHighScoreHundredsSelector = GetComponent<SpriteRenderer>();
		
		if(colonyDemoHighScoreHundredsSelector.sprite == null)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsZer;
		}
		
	}
	
	void Update () 
	{
		// This repeats the split from Start every frame, so the hundreds value stays current.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;
		colonyDemoHighScoreTens = (ScoreCount.colonyHighScore % 100) - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = (ScoreCount.colonyHighScore % 1000) - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = (ScoreCount.colonyHighScore % 10000) - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThous = (ScoreCount.colonyHighScore % 100000) - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThous = (ScoreCount.colonyHighScore % 1000000) - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillions = (ScoreCount.colonyHighScore % 10000000) - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillions = (ScoreCount.colonyHighScore % 100000000) - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		
		ChangeEntityScoreHundredsSprite();
	}
	
	void ChangeEntityScoreHundredsSprite()
	{
		// 000 is plain decimal 0. The values 0 to 900 in steps of 100 exclude each other, so at
		// most one if matches; 4,807 gives 800 and the Eig sprite. A negative score yields
		// negative values under C#'s %, which match none and leave the sprite unchanged.
		if (colonyDemoHighScoreHunds == 000)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsZer;
		}
		
		if (colonyDemoHighScoreHunds == 100)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsOne;
		}
		
		if (colonyDemoHighScoreHunds == 200)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsTwo;
		}
		
		if (colonyDemoHighScoreHunds == 300)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsThr;
		}
		
		if (colonyDemoHighScoreHunds == 400)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsFor;
		}
		
		if (colonyDemoHighScoreHunds == 500)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsFiv;
		}
		
		if (colonyDemoHighScoreHunds == 600)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsSix;
		}
		
		if (colonyDemoHighScoreHunds == 700)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsSev;
		}
		
		if (colonyDemoHighScoreHunds == 800)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsEig;
		}
		
		if (colonyDemoHighScoreHunds == 900)
		{
			colonyDemoHighScoreHundredsSelector.sprite = colonyDemoHighScoreHundredsNin;
		}
		
	}

}
