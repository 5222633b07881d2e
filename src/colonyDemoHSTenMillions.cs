using UnityEngine;

/// <summary>
/// The ten millions slot of the shown best score. It works out that place value each frame and
/// shows the matching digit picture on this object's SpriteRenderer. The score is taken %
/// 100000000, so any digits above ten millions never reach this slot. A score of 123456789 shows
/// the digit 2 here.
/// </summary>
public class colonyDemoHSTenMillions : MonoBehaviour {//This is the script for the tenmillionspot for the high score in the screen.  It takes the high score and subtracts it from itself multiple times for various powers of 10, to get the center spot, then assigns a special power to the spot value.  From there, if you take the power divide it by itself and then subtract the result from the power and then divide that by 10, you should have the front spot in question, ones, tens, hundredsy, etc.  You can use this to get any spot number, powers of ten, and changing it to modular arithmetic using the remainder instead of subtraction allows for triple digits or more to be placed on the screen.  The sprites here are the low chance mythical pulp thunderbird sprites to go with the black background and rogue alien entities on it.
	
	/// <summary>
	/// These are the digit pictures for 0 to 9, each picked when the place value equals that digit
	/// times 10000000. A slot left empty shows blank for that digit.
	/// </summary>
	public Sprite colonyDemoHighScoreTenMillionsZer;//These are the sprites of each number that the tenmillionsspot for the screen needs.
	public Sprite colonyDemoHighScoreTenMillionsOne;
	public Sprite colonyDemoHighScoreTenMillionsTwo;
	public Sprite colonyDemoHighScoreTenMillionsThr;
	public Sprite colonyDemoHighScoreTenMillionsFor;
	public Sprite colonyDemoHighScoreTenMillionsFiv;
	public Sprite colonyDemoHighScoreTenMillionsSix;
	public Sprite colonyDemoHighScoreTenMillionsSev;
	public Sprite colonyDemoHighScoreTenMillionsEig;
	public Sprite colonyDemoHighScoreTenMillionsNin;
	
	private SpriteRenderer colonyDemoHighScoreTenMillionsSelector;//The variable that assigns the spot sprites on the game screen.
	
	/// <summary>
	/// All eight places are kept because each higher place is found by taking the lower ones away
	/// from a larger remainder. The ten millions value depends on every field above it.
	/// </summary>
	private int colonyDemoHighScoreOnes;//As the spot we want is closest to the left corner of the score in question, only the high digits after it need to be eliminated.
	private int colonyDemoHighScoreTens;
	private int colonyDemoHighScoreHunds;
	private int colonyDemoHighScoreThous;
	private int colonyDemoHighScoreTenThous;
	private int colonyDemoHighScoreHundredThous;
	private int colonyDemoHighScoreMillions;
	private int colonyDemoHighScoreTenMillionsValue;
	
	void Start () {// the sprite is set on the variable, and the value of scores are set here, using the total number and the powers of 10 to scale down to the desired spot.
	
		// Work from the lowest place up. For 12345678 this gives ones 8, tens 70, hundreds 600 and
		// so on up to millions 2000000. Then 12345678 % 100000000, minus 2345678, leaves 10000000.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;//Use the total score and subtract out the powers of 10 from it, so only one of the ten spots are left, with a special flag at 10 raised to a power, which allows for the adjacents to be assigned in the same way through subtraction again, but it also allows for flagging specific spots if you want to do something and not others.  If you divide the score by the power of 10 itself, all spots to the right vanish,  and all spots to the left are subtracted out.

		colonyDemoHighScoreTens = ScoreCount.colonyHighScore % 100 - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = ScoreCount.colonyHighScore % 1000 - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = ScoreCount.colonyHighScore % 10000 - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThous = ScoreCount.colonyHighScore % 100000 - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThous = ScoreCount.colonyHighScore % 1000000 - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillions = ScoreCount.colonyHighScore % 10000000 - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillionsValue = ScoreCount.colonyHighScore % 100000000 - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
	
		// This needs a SpriteRenderer on the same object. Without one, this is null, and the null
		// check and every later sprite write throw.
		colonyDemoHighScoreTenMillionsSelector = GetComponent<SpriteRenderer>();//the sprite is assigned to the variable here.  
		// A sprite set in the editor is left alone here. Update overwrites it on the first frame.
		if (colonyDemoHighScoreTenMillionsSelector.sprite == null){//This script makes sure that the sprite is at least set to 0, so that the spot is never missing from showing on screen.
			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsZer;
		}
	}
	
	/// <summary>
	/// The value is rebuilt every frame from the stored best score, so a new best shows without
	/// restarting the screen.
	/// </summary>
	void Update () {//Most of these functions are done in either the start or update area of the script for unity, and as the high score is only destroyed and renewed at the end of the level or title screen, the potential to use this function in the start area of this script is there as well, but this is better because of when the potential high score thunderbird to appear spot needs to be revised.

		// The order matters as in Start. Each line uses the lower places found just before it in
		// this same frame.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;//these use modular aritmetic which is a smaller way to subtract powers of 10 from the total number, and also allows for 3 digits, 4 digits, etc, as possible far into the millions, even into the billions for spots, for a total with as much digits as you need.
		colonyDemoHighScoreTens = ScoreCount.colonyHighScore % 100 - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = ScoreCount.colonyHighScore % 1000 - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = ScoreCount.colonyHighScore % 10000 - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThous = ScoreCount.colonyHighScore % 100000 - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThous = ScoreCount.colonyHighScore % 1000000 - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillions = ScoreCount.colonyHighScore % 10000000 - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillionsValue = ScoreCount.colonyHighScore % 100000000 - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
	
		// This runs after all eight places are fresh, so the sprite never lags a frame behind the
		// score.
		ChangeEntityScoreTenMillionsSprite();//The two functions here are Update functions that are being used in Void Start to set the values, so they set the values for TenMillionsspot here as well.
		
	}

	/// <summary>
	/// This compares against whole place values, 0 to 90000000 in steps of 10000000, not against
	/// digits 0 to 9. Any other value, such as a negative result for a negative score, matches
	/// nothing, and the sprite from before stays.
	/// </summary>
	void ChangeEntityScoreTenMillionsSprite(){//This script takes the sprite just assigned from ones ten etc, and sets it to the variable that places it on the screen, in this test it's mostly just a text-in place set for each number.
	
  		if(colonyDemoHighScoreTenMillionsValue == 0){
  			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsZer;
  		}
  		if(colonyDemoHighScoreTenMillionsValue == 10000000){
  			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsOne;
  		}
  		if(colonyDemoHighScoreTenMillionsValue == 20000000){
  			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsTwo;
  		}
  		if(colonyDemoHighScoreTenMillionsValue == 30000000){
  			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsThr;
  		}
  		if(colonyDemoHighScoreTenMillionsValue == 40000000){
  			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsFor;
  		}
  		if(colonyDemoHighScoreTenMillionsValue == 50000000){
  			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsFiv;
  		}
  		if(colonyDemoHighScoreTenMillionsValue == 60000000){
  			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsSix;
  		}
  		if(colonyDemoHighScoreTenMillionsValue == 70000000){
  			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsSev;
  		}
  		if(colonyDemoHighScoreTenMillionsValue == 80000000){
  			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsEig;
  		}
  		if(colonyDemoHighScoreTenMillionsValue == 90000000){
  			colonyDemoHighScoreTenMillionsSelector.sprite = colonyDemoHighScoreTenMillionsNin;
  		} 
	}
}
