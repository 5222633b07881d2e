/*
 * Shows the tens digit of a high score as one of ten sprites. Start and then Update, in the mode
 * given by ScoreCount.mainMenuDisplayScores, compute the tens place value from the campaign or
 * warfare high score. ChangeSprite maps that value to a sprite each frame.
 */
using UnityEngine;

public class hs3rdTens : MonoBehaviour 
{
	public Sprite hs3rdTens0;
	public Sprite hs3rdTens1;
	public Sprite hs3rdTens2;
	public Sprite hs3rdTens3;
	public Sprite hs3rdTens4;
	public Sprite hs3rdTens5;
	public Sprite hs3rdTens6;
	public Sprite hs3rdTens7;
	public Sprite hs3rdTens8;
	public Sprite hs3rdTens9;
	
	/// <summary>
	/// Static, so every instance of this class writes to the renderer from the most recent Start.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	int hs3rdOnesValue;
	int hs3rdTensValue;
	
	void Start () 
	{
		//Determine sprite.
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		// The score mod 100 minus the ones digit leaves the tens place value: 917 % 100 = 17, and
		// 17 − 7 = 10, which ChangeSprite shows as 1.
		hs3rdTensValue = ScoreCount.colonyCampaignHighScoreThr % 100 - hs3rdOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs3rdTens0;
		}
	}
	// Update is called once per frame
	void Update () 
	{
		//Determine sprite.
		if(ScoreCount.mainMenuDisplayScores == 2031)
		{
			hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
			hs3rdTensValue = ScoreCount.colonyCampaignHighScoreThr % 100 - hs3rdOnesValue;

		}
		
		// For mode values other than 2031 and 2041, the previous values remain and are drawn again
		// below.
		if(ScoreCount.mainMenuDisplayScores == 2041)
		{
			hs3rdOnesValue = ScoreCount.colonyWarfareHighScoreThr % 10;
			hs3rdTensValue = ScoreCount.colonyWarfareHighScoreThr % 100 - hs3rdOnesValue;

		}
		
		ChangeSprite();
	}
	/// <summary>
	/// Compares against multiples of ten rather than digits, because the field holds the place
	/// value. A negative score matches no check and leaves the sprite as it was.
	/// </summary>
	void ChangeSprite () //sets the sprite.
	{
		if (hs3rdTensValue == 0)
		{
			spriteRenderer.sprite = hs3rdTens0;
		}
		if (hs3rdTensValue == 10)
		{
			spriteRenderer.sprite =  hs3rdTens1;
		}
		if (hs3rdTensValue== 20)
		{
			spriteRenderer.sprite =  hs3rdTens2;
		}
		if (hs3rdTensValue == 30)
		{
			spriteRenderer.sprite =  hs3rdTens3;
		}
		if (hs3rdTensValue == 40)
		{
			spriteRenderer.sprite =  hs3rdTens4;
		}
		if (hs3rdTensValue == 50)
		{
			spriteRenderer.sprite =  hs3rdTens5;
		}
		if (hs3rdTensValue == 60)
		{
			spriteRenderer.sprite =  hs3rdTens6;
		}
		if (hs3rdTensValue == 70)
		{
			spriteRenderer.sprite =  hs3rdTens7;
		}
		if (hs3rdTensValue == 80)
		{
			spriteRenderer.sprite =  hs3rdTens8;
		}
		if (hs3rdTensValue == 90)
		{
			spriteRenderer.sprite =  hs3rdTens9;
		}
	}
}
