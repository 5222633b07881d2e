using UnityEngine;

/// <summary>
/// The tens slot of the shown best score. Each frame it works out the tens place value of
/// ScoreCount.colonyHighScore and shows the matching digit picture through this object's
/// SpriteRenderer.
/// </summary>
public class colonyDemoHSTens : MonoBehaviour {//This is the script for the tensspot for the high score in the screen.  It takes the high score and subtracts it from itself multiple times for various powers of 10, to get the center spot, then assigns a special power to the spot value.  From there, if you take the power divide it by itself and then subtract the result from the power and then divide that by 10, you should have the front spot in question, ones, tens, hundredsy, etc.  You can use this to get any spot number, powers of ten, and changing it to modular arithmetic using the remainder instead of subtraction allows for triple digits or more to be placed on the screen.  The sprites here are the low chance mythical pulp thunderbird sprites to go with the black background and rogue alien entities on it.
	
	/// <summary>
	/// These are the pictures for digits 0 to 9, each chosen when the tens value equals that digit
	/// times 10. An empty slot leaves the spot blank for that digit.
	/// </summary>
	public Sprite colonyDemoHighScoreTensZer;//These are the sprites of each number that the tensspot for the screen needs.
	public Sprite colonyDemoHighScoreTensOne;
	public Sprite colonyDemoHighScoreTensTwo;
	public Sprite colonyDemoHighScoreTensThr;
	public Sprite colonyDemoHighScoreTensFor;
	public Sprite colonyDemoHighScoreTensFiv;
	public Sprite colonyDemoHighScoreTensSix;
	public Sprite colonyDemoHighScoreTensSev;
	public Sprite colonyDemoHighScoreTensEig;
	public Sprite colonyDemoHighScoreTensNin;

	private SpriteRenderer colonyDemoHighScoreTensSelector;//The variable that assigns the spot sprites on the game screen.

	/// <summary>
	/// The tens value is what picks the sprite. It rests only on the ones field, since score % 100
	/// minus the ones leaves just the tens.
	/// </summary>
	private int colonyDemoHighScoreOnes;//As the spot we want is closest to the left corner of the score in question, only the high digits after it need to be eliminated.
	private int colonyDemoHighScoreTensValue;
	private int colonyDemoHighScoreHunds;
	private int colonyDemoHighScoreThous;
	private int colonyDemoHighScoreTenThous;
	private int colonyDemoHighScoreHundredThous;
	private int colonyDemoHighScoreMillions;
	private int colonyDemoHighScoreTenMillions;
	
	void Start () {// the sprite is set on the variable, and the value of scores are set here, using the total number and the powers of 10 to scale down to the desired spot.
	
		// The ones must be found before the tens, which subtract them. For 12345, 12345 % 100 is
		// 45, and 45 - 5 leaves 40, which is the digit 4.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10; //Use the total score and subtract out the powers of 10 from it, so only one of the ten spots are left, with a special flag at 10 raised to a power, which allows for the adjacents to be assigned in the same way through subtraction again, but it also allows for flagging specific spots if you want to do something and not others.  If you divide the score by the power of 10 itself, all spots to the right vanish,  and all spots to the left are subtracted out.
		colonyDemoHighScoreTensValue = ScoreCount.colonyHighScore % 100 - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = ScoreCount.colonyHighScore % 1000 - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = ScoreCount.colonyHighScore % 10000 - colonyDemoHighScoreHunds - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThous = ScoreCount.colonyHighScore % 100000 - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThous = ScoreCount.colonyHighScore % 1000000 - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillions = ScoreCount.colonyHighScore % 10000000 - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillions = ScoreCount.colonyHighScore % 100000000 - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
	
		// The object must carry a SpriteRenderer. If it does not, this is null, and the check
		// below throws.
		colonyDemoHighScoreTensSelector = GetComponent<SpriteRenderer>();//the sprite is assigned to the variable here.  
		// A sprite set in the editor is kept until the first Update, which then replaces it.
		if (colonyDemoHighScoreTensSelector.sprite == null){//This script makes sure that the sprite is at least set to 0, so that the spot is never missing from showing on screen.
			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensZer;
		}
	}
	
	/// <summary>
	/// The digit is rebuilt every frame, so a change to the stored best score shows right away.
	/// </summary>
	void Update () {//Most of these functions are done in either the start or update area of the script for unity, and as the high score is only destroyed and renewed at the end of the level or title screen, the potential to use this function in the start area of this script is there as well, but this is better because of when the thunderbird appears and needs to be revised.

		// The ones line must stay above the tens line in this frame, or the tens would subtract an
		// old ones value.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;//these use modular aritmetic which is a smaller way to subtract powers of 10 from the total number, and also allows for 3 digits, 4 digits, etc, as possible far into the millions, even into the billions for spots, for a total with as much digits as you need.
		colonyDemoHighScoreTensValue = ScoreCount.colonyHighScore % 100 - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = ScoreCount.colonyHighScore % 1000 - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = ScoreCount.colonyHighScore % 10000 - colonyDemoHighScoreHunds - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThous = ScoreCount.colonyHighScore % 100000 - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThous = ScoreCount.colonyHighScore % 1000000 - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillions = ScoreCount.colonyHighScore % 10000000 - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillions = ScoreCount.colonyHighScore % 100000000 - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTensValue - colonyDemoHighScoreOnes;
	
		// This is called after the tens value is fresh, so the picture matches this frame's score.
		ChangeEntityScoreTensSprite();//The two functions here are Update functions that are being used in Void Start to set the values, so they set the values for tensspot here as well.
		
	}

	/// <summary>
	/// This compares against 0 to 90 in steps of 10, not against digits 0 to 9. A negative score
	/// gives a negative tens value that matches no branch, so the sprite from before stays.
	/// </summary>
	void ChangeEntityScoreTensSprite(){//This script takes the sprite just assigned from ones ten etc, and sets it to the variable that places it on the screen, in this test it's mostly just a text-in place set for each number.
	
  		if(colonyDemoHighScoreTensValue == 0){
  			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensZer;
  		}
  		if(colonyDemoHighScoreTensValue == 10){
  			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensOne;
  		}
  		if(colonyDemoHighScoreTensValue == 20){
  			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensTwo;
  		}
  		if(colonyDemoHighScoreTensValue == 30){
  			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensThr;
  		}
  		if(colonyDemoHighScoreTensValue == 40){
  			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensFor;
  		}
  		if(colonyDemoHighScoreTensValue == 50){
  			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensFiv;
  		}
  		if(colonyDemoHighScoreTensValue == 60){
  			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensSix;
  		}
  		if(colonyDemoHighScoreTensValue == 70){
  			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensSev;
  		}
  		if(colonyDemoHighScoreTensValue == 80){
  			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensEig;
  		}
  		if(colonyDemoHighScoreTensValue == 90){
  			colonyDemoHighScoreTensSelector.sprite = colonyDemoHighScoreTensNin;
  		} 
	}
}
