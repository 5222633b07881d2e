/*
 * Shows the hundred-thousands digit of ScoreCount.colonyHighScore by choosing one of ten digit
 * sprites for this object's SpriteRenderer. Start and Update both split the score into place
 * values, each held as the digit times its power of ten rather than as a bare digit. Update
 * recomputes them every frame, so the display follows any change to the shared score. Only the
 * hundred-thousands value decides the sprite.
 */
using UnityEngine;

public class colonyDemoHSHundredThousands : MonoBehaviour 
{
	
	/// <summary>
	/// These are the sprites for digits 0 to 9 in order, set in the Inspector. If one is left
	/// unset, the renderer shows no sprite whenever that digit comes up.
	/// </summary>
	public Sprite colonyDemoHighScoreHundredThousandsZer;
	public Sprite colonyDemoHighScoreHundredThousandsOne;
	public Sprite colonyDemoHighScoreHundredThousandsTwo;
	public Sprite colonyDemoHighScoreHundredThousandsThr;
	public Sprite colonyDemoHighScoreHundredThousandsFor;
	public Sprite colonyDemoHighScoreHundredThousandsFiv;
	public Sprite colonyDemoHighScoreHundredThousandsSix;
	public Sprite colonyDemoHighScoreHundredThousandsSev;
	public Sprite colonyDemoHighScoreHundredThousandsEig;
	public Sprite colonyDemoHighScoreHundredThousandsNin;
	
	private SpriteRenderer colonyDemoHighScoreHundredThousandsSelector;
	
	/// <summary>
	/// Each field holds a place value, not a digit. For a score of 1,234,567 the fields are 7, 60,
	/// 500, 4000, 30000, 200000, 1000000 and 0.
	/// </summary>
	private int colonyDemoHighScoreOnes;
	private int colonyDemoHighScoreTens;
	private int colonyDemoHighScoreHunds;
	private int colonyDemoHighScoreThous;
	private int colonyDemoHighScoreTenThous;
	private int colonyDemoHighScoreHundredThousValue;
	private int colonyDemoHighScoreMillions;
	private int colonyDemoHighScoreTenMillions;
	
	void Start () 
	{
		// Each line takes the score modulo the next power of ten and subtracts every lower place
		// value already found, which leaves only this place. Digits of 100,000,000 and above are
		// lost to the last modulus.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;
		colonyDemoHighScoreTens = (ScoreCount.colonyHighScore % 100) - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = (ScoreCount.colonyHighScore % 1000) - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = (ScoreCount.colonyHighScore % 10000) - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThous = (ScoreCount.colonyHighScore % 100000) - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThousValue = (ScoreCount.colonyHighScore % 1000000) - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillions = (ScoreCount.colonyHighScore % 10000000) - colonyDemoHighScoreHundredThousValue - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillions = (ScoreCount.colonyHighScore % 100000000) - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThousValue - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		
		// This needs a SpriteRenderer on the same GameObject. A sprite already set in the scene is
		// kept until the first Update, and the zero sprite is applied only when none was set.
		colonyDemoHighScoreHundredThousandsSelector = GetComponent<SpriteRenderer>();
		
		if(colonyDemoHighScoreHundredThousandsSelector.sprite == null)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsZer;
		}
		
	}
	
	void Update () 
	{
		// This repeats the split from Start every frame, so
		// ChangeEntityScoreHundredThousandsSprite reads a current value.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;
		colonyDemoHighScoreTens = (ScoreCount.colonyHighScore % 100) - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = (ScoreCount.colonyHighScore % 1000) - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = (ScoreCount.colonyHighScore % 10000) - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThous = (ScoreCount.colonyHighScore % 100000) - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThousValue = (ScoreCount.colonyHighScore % 1000000) - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillions = (ScoreCount.colonyHighScore % 10000000) - colonyDemoHighScoreHundredThousValue - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillions = (ScoreCount.colonyHighScore % 100000000) - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThousValue - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		
		ChangeEntityScoreHundredThousandsSprite();
	}
	
	void ChangeEntityScoreHundredThousandsSprite()
	{
		// 000000 is plain decimal 0, since C# has no octal literals. The ten tests are separate
		// ifs, but their values exclude each other, so at most one matches. A negative score gives
		// negative place values under C#'s sign-keeping %, which match none and leave the previous
		// sprite in place.
		if (colonyDemoHighScoreHundredThousValue == 000000)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsZer;
		}
		
		if (colonyDemoHighScoreHundredThousValue == 100000)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsOne;
		}
		
		if (colonyDemoHighScoreHundredThousValue == 200000)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsTwo;
		}
		
		if (colonyDemoHighScoreHundredThousValue == 300000)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsThr;
		}
		
		if (colonyDemoHighScoreHundredThousValue == 400000)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsFor;
		}
		
		if (colonyDemoHighScoreHundredThousValue == 500000)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsFiv;
		}
		
		if (colonyDemoHighScoreHundredThousValue == 600000)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsSix;
		}
		
		if (colonyDemoHighScoreHundredThousValue == 700000)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsSev;
		}
		
		if (colonyDemoHighScoreHundredThousValue == 800000)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsEig;
		}
		
		if (colonyDemoHighScoreHundredThousValue == 900000)
		{
			colonyDemoHighScoreHundredThousandsSelector.sprite = colonyDemoHighScoreHundredThousandsNin;
		}
		
	}

}
