/*
 * Shows the thousands digit of ScoreCount.colonyHighScore as a sprite on the SpriteRenderer of the
 * same GameObject. Start caches that renderer and gives it the zero sprite if it has none. Every
 * frame, Update splits the score into place values, and ChangeEntityScoreThousandsSprite maps the
 * thousands value to one of ten sprites assigned in the Inspector. Update relies on Start having
 * run first, because the cached renderer is only set there.
 */
using UnityEngine;

public class colonyDemoHSThousands : MonoBehaviour {
	/// <summary>
	/// Sprites for the digits zero to nine, assigned in the Inspector; which one shows depends on
	/// colonyDemoHighScoreThous in steps of 1000.
	/// </summary>
	public Sprite colonyDemoHighScoreThousandsZer;
	public Sprite colonyDemoHighScoreThousandsOne;
	public Sprite colonyDemoHighScoreThousandsTwo;
	public Sprite colonyDemoHighScoreThousandsThr;
	public Sprite colonyDemoHighScoreThousandsFor;
	public Sprite colonyDemoHighScoreThousandsFiv;
	public Sprite colonyDemoHighScoreThousandsSix;
	public Sprite colonyDemoHighScoreThousandsSev;
	public Sprite colonyDemoHighScoreThousandsEig;
	public Sprite colonyDemoHighScoreThousandsNin;
	
	SpriteRenderer colonyDemoHighScoreThousandsSelector;
	int colonyDemoHighScoreOnes;
	int colonyDemoHighScoreTens;
	int colonyDemoHighScoreHunds;
	/// <summary>
	/// Holds the place value, not the bare digit: a score of 12345 gives 2000 here, which is why
	/// the sprite checks compare against multiples of 1000.
	/// </summary>
	int colonyDemoHighScoreThous;
	int colonyDemoHighScoreTenThous;
	int colonyDemoHighScoreHundredThous;
	int colonyDemoHighScoreMillions;
	int colonyDemoHighScoreTenMillions;
	
	// Use this for initialization
	void Start () {
		// Ones
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore%10;
		// Tens
		colonyDemoHighScoreTens = ScoreCount.colonyHighScore%100-(colonyDemoHighScoreOnes);
		// Hundreds
		colonyDemoHighScoreHunds = ScoreCount.colonyHighScore%1000-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		// Thousands
		colonyDemoHighScoreThous = ScoreCount.colonyHighScore%10000-(colonyDemoHighScoreHunds)-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		// Tens Of Thousands
		colonyDemoHighScoreTenThous = ScoreCount.colonyHighScore%100000-(colonyDemoHighScoreThous)-(colonyDemoHighScoreHunds)-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		// Hundreds Of Thousands
		colonyDemoHighScoreHundredThous = ScoreCount.colonyHighScore%1000000-(colonyDemoHighScoreTenThous)-(colonyDemoHighScoreThous)-(colonyDemoHighScoreHunds)-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		// Millions
		colonyDemoHighScoreMillions = ScoreCount.colonyHighScore%10000000-(colonyDemoHighScoreHundredThous)-(colonyDemoHighScoreTenThous)-(colonyDemoHighScoreThous)-(colonyDemoHighScoreHunds)-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		// Tens Of Millions
		colonyDemoHighScoreTenMillions = ScoreCount.colonyHighScore%100000000-(colonyDemoHighScoreMillions)-(colonyDemoHighScoreHundredThous)-(colonyDemoHighScoreTenThous)-(colonyDemoHighScoreThous)-(colonyDemoHighScoreHunds)-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		
		// Cached once and written through every frame, so without a SpriteRenderer on this object
		// the null check below and every Update would throw.
		colonyDemoHighScoreThousandsSelector = GetComponent<SpriteRenderer>();
		// Keeps any sprite already set in the editor; only when none is set does the zero digit
		// show until the first Update picks the real one.
		if(colonyDemoHighScoreThousandsSelector.sprite == null){colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsZer;}
	}
	
	// Update is called once per frame
	void Update () {
		// Ones
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore%10;
		// Tens
		colonyDemoHighScoreTens = ScoreCount.colonyHighScore%100-(colonyDemoHighScoreOnes);
		// Hundreds
		colonyDemoHighScoreHunds = ScoreCount.colonyHighScore%1000-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		// Thousands
		colonyDemoHighScoreThous = ScoreCount.colonyHighScore%10000-(colonyDemoHighScoreHunds)-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		// Tens Of Thousands
		colonyDemoHighScoreTenThous = ScoreCount.colonyHighScore%100000-(colonyDemoHighScoreThous)-(colonyDemoHighScoreHunds)-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		// Hundreds Of Thousands
		colonyDemoHighScoreHundredThous = ScoreCount.colonyHighScore%1000000-(colonyDemoHighScoreTenThous)-(colonyDemoHighScoreThous)-(colonyDemoHighScoreHunds)-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		// Millions
		colonyDemoHighScoreMillions = ScoreCount.colonyHighScore%10000000-(colonyDemoHighScoreHundredThous)-(colonyDemoHighScoreTenThous)-(colonyDemoHighScoreThous)-(colonyDemoHighScoreHunds)-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		// Tens Of Millions
		colonyDemoHighScoreTenMillions = ScoreCount.colonyHighScore%100000000-(colonyDemoHighScoreMillions)-(colonyDemoHighScoreHundredThous)-(colonyDemoHighScoreTenThous)-(colonyDemoHighScoreThous)-(colonyDemoHighScoreHunds)-(colonyDemoHighScoreTens)-(colonyDemoHighScoreOnes);
		
		// Runs after the place values are refreshed, so the sprite follows the high score in the
		// same frame that it changes.
		ChangeEntityScoreThousandsSprite();
	}
	
	/// <summary>
	/// The ten checks exclude each other, so at most one sets the sprite. A value other than 0,
	/// 1000, …, 9000 matches none and leaves the previous sprite; a negative score gives such a
	/// value, since C# % keeps the sign of the dividend.
	/// </summary>
	void ChangeEntityScoreThousandsSprite () {
		// Thousands
		if (colonyDemoHighScoreThous == 0) {
			colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsZer;
		}
		// For a score of 12345 the thousands value is 12345%10000 - 345 = 2000, so this check is
		// skipped and the Two sprite is chosen below.
		if (colonyDemoHighScoreThous == 1000) {
			colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsOne;
		}
		if (colonyDemoHighScoreThous == 2000) {
			colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsTwo;
		}
		if (colonyDemoHighScoreThous == 3000) {
			colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsThr;
		}
		if (colonyDemoHighScoreThous == 4000) {
			colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsFor;
		}
		if (colonyDemoHighScoreThous == 5000) {
			colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsFiv;
		}
		if (colonyDemoHighScoreThous == 6000) {
			colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsSix;
		}
		if (colonyDemoHighScoreThous == 7000) {
			colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsSev;
		}
		if (colonyDemoHighScoreThous == 8000) {
			colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsEig;
		}
		if (colonyDemoHighScoreThous == 9000) {
			colonyDemoHighScoreThousandsSelector.sprite = colonyDemoHighScoreThousandsNin;
		}
	}
}
