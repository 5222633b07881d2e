using UnityEngine;

/// <summary>
/// One digit slot of the shown best score. Each frame it reads ScoreCount.colonyHighScore, works
/// out the ones place, and swaps this object's sprite to the matching digit picture. The object
/// needs a SpriteRenderer on it, because Start looks one up and every later step writes through it.
/// </summary>
public class colonyDemoHSOnes : MonoBehaviour {//This is the script for the onesspot for the high score in the game.  It takes the high score and subtracts it from itself multiple times for various powers of 10, to get the center spot, then assigns a special power to the spot value.  From there, if you take the power divide it by itself and then subtract the result from the power and then divide that by 10, you should have the front spot in question, ones, tens, hundredsy, etc.  You can use this to get any spot number, powers of ten, and changing it to modular arithmetic using the remainder instead of subtraction allows for triple digits or more to be placed on the screen.  The sprites here are the low chance mythical pulp thunderbird sprites to go with the black background and rogue alien entities on it.
	
	/// <summary>
	/// Fill all ten slots in the inspector. A digit whose slot is left empty sets the renderer to
	/// no sprite, and the spot shows blank for that digit.
	/// </summary>
	public Sprite colonyDemoHighScoreOnesZer;//These are the sprites of each number that the onesspot for the screen needs.
	public Sprite colonyDemoHighScoreOnesOne;
	public Sprite colonyDemoHighScoreOnesTwo;
	public Sprite colonyDemoHighScoreOnesThr;
	public Sprite colonyDemoHighScoreOnesFor;
	public Sprite colonyDemoHighScoreOnesFiv;
	public Sprite colonyDemoHighScoreOnesSix;
	public Sprite colonyDemoHighScoreOnesSev;
	public Sprite colonyDemoHighScoreOnesEig;
	public Sprite colonyDemoHighScoreOnesNin;
	
	private SpriteRenderer colonyDemoHighScoreOnesSelector;//The variable that assigns the spot sprites on the game screen.
	
	/// <summary>
	/// Each field holds a place value, not a bare digit, except the ones value, where the two are
	/// the same. For a score of 12345 they come out as 5, 40, 300, 2000 and 10000, and 0 for the
	/// higher places.
	/// </summary>
	private int colonyDemoHighScoreOnesValue;//These are the assigned values of the score.
	private int colonyDemoHighScoreTens;
	private int colonyDemoHighScoreHunds;
	private int colonyDemoHighScoreThous;
	private int colonyDemoHighScoreTenThous;
	private int colonyDemoHighScoreHundredThous;
	private int colonyDemoHighScoreMillions;
	private int colonyDemoHighScoreTenMillions;
	
	void Start () {// the sprite is set on the variable, and the value of scores are set here, using the total number and the powers of 10 to scale down to the desired spot.
	
	// This first pass fills the fields before the first frame. The order must run from low places
	// to high, because each line subtracts the lower places already worked out. For 12345, the
	// tens are 45 - 5 = 40 and the hundreds are 345 - 40 - 5 = 300.
	colonyDemoHighScoreOnesValue = ScoreCount.colonyHighScore % 10;//Use the total score and subtract out the powers of 10 from it, so only one of the ten spots are left, with a special flag at 10 raised to a power, which allows for the adjacents to be assigned in the same way through subtraction again, but it also allows for flagging specific spots if you want to do something and not others.  If you divide the score by the power of 10 itself, all spots to the right vanish,  and all spots to the left are subtracted out.
	colonyDemoHighScoreTens = ScoreCount.colonyHighScore % 100 - colonyDemoHighScoreOnesValue;// I should note that for the score in question, the tenmillion spot is going to be the leftmost spot on the score, which means that for a field between 0 and 9 you will use the exact same sprite assigning script as with the ones spot, as at that point the first spot would be the ones spot on the field.
	colonyDemoHighScoreHunds = ScoreCount.colonyHighScore % 1000 - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
	colonyDemoHighScoreThous = ScoreCount.colonyHighScore % 10000 - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
	colonyDemoHighScoreTenThous = ScoreCount.colonyHighScore % 100000 - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
	colonyDemoHighScoreHundredThous = ScoreCount.colonyHighScore % 1000000 - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
	colonyDemoHighScoreMillions = ScoreCount.colonyHighScore % 10000000 - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
	colonyDemoHighScoreTenMillions = ScoreCount.colonyHighScore % 100000000 - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
	
	
		// GetComponent gives null when there is no SpriteRenderer on this object. The next line
		// would then throw, and so would every write in ChangeEntityScoreOnesSprite.
		colonyDemoHighScoreOnesSelector = GetComponent<SpriteRenderer>();//the sprite is assigned to the variable here.  
		// A sprite already set in the editor is kept here. Update replaces it on the first frame
		// anyway, so this only covers what shows before that.
		if (colonyDemoHighScoreOnesSelector.sprite == null){//This script makes sure that the sprite is at least set to 0, so that the spot is never missing from showing on screen.
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesZer;
		}
	}
	
	/// <summary>
	/// The digit is worked out again every frame, so a change to the stored best score shows up
	/// without reloading the screen.
	/// </summary>
	void Update () {//Most of these functions are done in either the start or update area of the script for unity, and as the high score is only destroyed and renewed at the end of the level or title screen, the potential to use this function in the start area of this script is there as well, but this is better because of when the thunderbird appears and needs to be revised.

		// For the ones place, score % 10 is already the digit 0 to 9. For 12345 it gives 5.
		colonyDemoHighScoreOnesValue = ScoreCount.colonyHighScore % 10;//these use modular aritmetic which is a smaller way to subtract powers of 10 from the total number, and also allows for 3 digits, 4 digits, etc, as possible far into the millions, even into the billions for spots, for a total with as much digits as you need.
		colonyDemoHighScoreTens = ScoreCount.colonyHighScore % 100 - colonyDemoHighScoreOnesValue;
		colonyDemoHighScoreHunds = ScoreCount.colonyHighScore % 1000 - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
		colonyDemoHighScoreThous = ScoreCount.colonyHighScore % 10000 - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
		colonyDemoHighScoreTenThous = ScoreCount.colonyHighScore % 100000 - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
		colonyDemoHighScoreHundredThous = ScoreCount.colonyHighScore % 1000000 - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
		colonyDemoHighScoreMillions = ScoreCount.colonyHighScore % 10000000 - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
		colonyDemoHighScoreTenMillions = ScoreCount.colonyHighScore % 100000000 - colonyDemoHighScoreMillions - colonyDemoHighScoreHundredThous - colonyDemoHighScoreTenThous - colonyDemoHighScoreThous - colonyDemoHighScoreHunds - colonyDemoHighScoreTens - colonyDemoHighScoreOnesValue;
	
		// This must run after the fields above, or it would show the digit from the frame before.
		ChangeEntityScoreOnesSprite();//The two functions here are Update functions that are being used in Void Start to set the values, so they set the values for Onesspot here as well.
		
	}

	/// <summary>
	/// Maps the ones value to its picture. A C# remainder keeps the sign of the score, so a
	/// negative best score gives -1 to -9. None of those match, and the last sprite stays on
	/// screen.
	/// </summary>
	void ChangeEntityScoreOnesSprite(){//This script takes the sprite just assigned from ones ten etc, and sets it to the variable that places it on the screen, in this test it's mostly just a text-in place set for each number.
	
		if(colonyDemoHighScoreOnesValue == 0){
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesZer;
		}
		if(colonyDemoHighScoreOnesValue == 1){
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesOne;
		}
		if(colonyDemoHighScoreOnesValue == 2){
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesTwo;
		}
		if(colonyDemoHighScoreOnesValue == 3){
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesThr;
		}
		if(colonyDemoHighScoreOnesValue == 4){
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesFor;
		}
		if(colonyDemoHighScoreOnesValue == 5){
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesFiv;
		}
		if(colonyDemoHighScoreOnesValue == 6){
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesSix;
		}
		if(colonyDemoHighScoreOnesValue == 7){
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesSev;
		}
		if(colonyDemoHighScoreOnesValue == 8){
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesEig;
		}
		if(colonyDemoHighScoreOnesValue == 9){
			colonyDemoHighScoreOnesSelector.sprite = colonyDemoHighScoreOnesNin;
		} 
	}
}
