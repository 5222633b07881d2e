using UnityEngine;

/// <summary>
/// The ten thousands slot of the shown best score. Each frame it finds the ten thousands place
/// value of ScoreCount.colonyHighScore and shows the matching digit picture on this object's
/// SpriteRenderer.
/// </summary>
public class colonyDemoHSTenThousands : MonoBehaviour {//This is the script for the tenthousandspot for the high score in the screen.  It takes the high score and subtracts it from itself multiple times for various powers of 10, to get the center spot, then assigns a special power to the spot value.  From there, if you take the power divide it by itself and then subtract the result from the power and then divide that by 10, you should have the front spot in question, ones, tens, hundredsy, etc.  You can use this to get any spot number, powers of ten, and changing it to modular arithmetic using the remainder instead of subtraction allows for triple digits or more to be placed on the screen.  The sprites here are the low chance mythical pulp thunderbird sprites to go with the black background and rogue alien entities on it.
	
	/// <summary>
	/// These are the digit pictures for 0 to 9, each chosen when the place value equals that digit
	/// times 10000. An empty slot shows blank for its digit.
	/// </summary>
	public Sprite colonyDemoHighScoreTenThousandsZer;//These are the sprites of each number that the tenthousandsspot for the screen needs.
	public Sprite colonyDemoHighScoreTenThousandsOne;
	public Sprite colonyDemoHighScoreTenThousandsTwo;
	public Sprite colonyDemoHighScoreTenThousandsThr;
	public Sprite colonyDemoHighScoreTenThousandsFor;
	public Sprite colonyDemoHighScoreTenThousandsFiv;
	public Sprite colonyDemoHighScoreTenThousandsSix;
	public Sprite colonyDemoHighScoreTenThousandsSev;
	public Sprite colonyDemoHighScoreTenThousandsEig;
	public Sprite colonyDemoHighScoreTenThousandsNin;

	private SpriteRenderer colonyDemoHighScoreTenThousandsSelector;//The variable that assigns the spot sprites on the game screen.

	/// <summary>
	/// The ten thousands value needs only the four places below it. The higher fields are filled in
	/// the same way but are not read when the sprite is chosen.
	/// </summary>
	private int colonyDemoHighScoreOnes;//As the spot we want is closest to the left corner of the score in question, only the high digits after it need to be eliminated.
	private int colonyDemoHighScoreTens;
	private int colonyDemoHighScoreHunds;
	private int colonyDemoHighScoreThous;
	private int colonyDemoHighScoreTenThousValue;
	private int colonyDemoHighScoreHundredThous;
	private int colonyDemoHighScoreMillions;
	private int colonyDemoHighScoreTenMillions;
	
	void Start () {// the sprite is set on the variable, and the value of scores are set here, using the total number and the powers of 10 to scale down to the desired spot.
	
		// Places must be filled from ones upward, since each subtracts the ones below it. For
		// 12345: ones 5, tens 40, hundreds 300, thousands 2000. Then 12345 % 100000 minus those
		// gives 10000, which means the digit 1.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;//Use the total score and subtract out the powers of 10 from it, so only one of the ten spots are left, with a special flag at 10 raised to a power, which allows for the adjacents to be assigned in the same way through subtraction again, but it also allows for flagging specific spots if you want to do something and not others.  If you divide the score by the power of 10 itself, all spots to the right vanish,  and all spots to the left are subtracted out.

		colonyDemoHighScoreTens = ScoreCount.colonyHighScore % 100 - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = ScoreCount.colonyHighScore % 1000 - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = ScoreCount.colonyHighScore % 10000 - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThousValue = ScoreCount.colonyHighScore % 100000 - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThous = ScoreCount.colonyHighScore % 1000000 - colonyDemoHighScoreTenThousValue - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillions = ScoreCount.colonyHighScore % 10000000 - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThousValue - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillions = ScoreCount.colonyHighScore % 100000000 - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThousValue - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
	
		// A SpriteRenderer must sit on this object. Without one, this is null, and the sprite
		// writes that follow throw.
		colonyDemoHighScoreTenThousandsSelector = GetComponent<SpriteRenderer>();//the sprite is assigned to the variable here.  
		// An editor-set sprite is kept here. The first Update then replaces it with the worked-out
		// digit.
		if (colonyDemoHighScoreTenThousandsSelector.sprite == null){//This script makes sure that the sprite is at least set to 0, so that the spot is never missing from showing on screen.
			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsZer;
		}
	}
	
	/// <summary>
	/// The digit is worked out again every frame, so a new stored best score appears at once.
	/// </summary>
	void Update () {//Most of these functions are done in either the start or update area of the script for unity, and as the high score is only destroyed and renewed at the end of the level or title screen, the potential to use this function in the start area of this script is there as well, but this is better because of when the thunderbird appears and needs to be revised.

		// This is the same low-to-high order as in Start. A line moved above one it subtracts
		// would read last frame's value.
		colonyDemoHighScoreOnes = ScoreCount.colonyHighScore % 10;//these use modular aritmetic which is a smaller way to subtract powers of 10 from the total number, and also allows for 3 digits, 4 digits, etc, as possible far into the millions, even into the billions for spots, for a total with as much digits as you need.
		colonyDemoHighScoreTens = ScoreCount.colonyHighScore % 100 - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHunds = ScoreCount.colonyHighScore % 1000 - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreThous = ScoreCount.colonyHighScore % 10000 - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenThousValue = ScoreCount.colonyHighScore % 100000 - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreHundredThous = ScoreCount.colonyHighScore % 1000000 - colonyDemoHighScoreTenThousValue - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreMillions = ScoreCount.colonyHighScore % 10000000 - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThousValue - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
		colonyDemoHighScoreTenMillions = ScoreCount.colonyHighScore % 100000000 - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThousValue - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnes;
	
		// This is called only after the ten thousands value is fresh for this frame.
		ChangeEntityScoreTenThousandsSprite();//The two functions here are Update functions that are being used in Void Start to set the values, so they set the values for TenThousaundsspot here as well.
		
	}

	/// <summary>
	/// This matches whole place values, 0 to 90000 in steps of 10000. Digits above ten thousands
	/// are cut off by the % 100000, so 123456 shows 2 here. A negative score gives a negative value
	/// that matches nothing, and the last sprite stays.
	/// </summary>
	void ChangeEntityScoreTenThousandsSprite(){//This script takes the sprite just assigned from ones ten etc, and sets it to the variable that places it on the screen, in this test it's mostly just a text-in place set for each number.
	
  		if(colonyDemoHighScoreTenThousValue == 0){
  			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsZer;
  		}
  		if(colonyDemoHighScoreTenThousValue == 10000){
  			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsOne;
  		}
  		if(colonyDemoHighScoreTenThousValue == 20000){
  			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsTwo;
  		}
  		if(colonyDemoHighScoreTenThousValue == 30000){
  			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsThr;
  		}
  		if(colonyDemoHighScoreTenThousValue == 40000){
  			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsFor;
  		}
  		if(colonyDemoHighScoreTenThousValue == 50000){
  			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsFiv;
  		}
  		if(colonyDemoHighScoreTenThousValue == 60000){
  			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsSix;
  		}
  		if(colonyDemoHighScoreTenThousValue == 70000){
  			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsSev;
  		}
  		if(colonyDemoHighScoreTenThousValue == 80000){
  			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsEig;
  		}
  		if(colonyDemoHighScoreTenThousValue == 90000){
  			colonyDemoHighScoreTenThousandsSelector.sprite = colonyDemoHighScoreTenThousandsNin;
  		} 
	}
}
