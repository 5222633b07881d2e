/*
 * Shows the ones digit of a high score as one of ten sprites. Start reads the digit from
 * ScoreCount.colonyCampaignHighScoreThr. Update reads it again from the campaign score or the
 * warfare score when ScoreCount.mainMenuDisplayScores is 2031 or 2041, and then ChangeSprite turns
 * the digit into a sprite each frame.
 */
using UnityEngine;

public class hs3rdOnes : MonoBehaviour 
{
	public Sprite hs3rdOnes0;
	public Sprite hs3rdOnes1;
	public Sprite hs3rdOnes2;
	public Sprite hs3rdOnes3;
	public Sprite hs3rdOnes4;
	public Sprite hs3rdOnes5;
	public Sprite hs3rdOnes6;
	public Sprite hs3rdOnes7;
	public Sprite hs3rdOnes8;
	public Sprite hs3rdOnes9;
	
	/// <summary>
	/// Static, so every instance of this class writes to the renderer fetched by the most recent
	/// Start.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	int hs3rdOnesValue;
	
	void Start () 
	{
		//Determine sprite.
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs3rdOnes0;
		}
	}
	// Update is called once per frame
	void Update () 
	{
		//Determine sprite.
		if(ScoreCount.mainMenuDisplayScores == 2031)
		{
			hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		}
		
		if(ScoreCount.mainMenuDisplayScores == 2041)
		{
			hs3rdOnesValue = ScoreCount.colonyWarfareHighScoreThr % 10;
		}
		ChangeSprite();
	}
	/// <summary>
	/// Matches the digit 0 to 9 directly. A negative score gives a negative remainder that matches
	/// no check, so the sprite is left unchanged.
	/// </summary>
	void ChangeSprite () //sets the sprite.
	{
		if (hs3rdOnesValue == 0)
		{
			spriteRenderer.sprite = hs3rdOnes0;
		}
		if (hs3rdOnesValue == 1)
		{
			spriteRenderer.sprite =  hs3rdOnes1;
		}
		if (hs3rdOnesValue == 2)
		{
			spriteRenderer.sprite =  hs3rdOnes2;
		}
		if (hs3rdOnesValue == 3)
		{
			spriteRenderer.sprite =  hs3rdOnes3;
		}
		if (hs3rdOnesValue == 4)
		{
			spriteRenderer.sprite =  hs3rdOnes4;
		}
		if (hs3rdOnesValue == 5)
		{
			spriteRenderer.sprite =  hs3rdOnes5;
		}
		if (hs3rdOnesValue == 6)
		{
			spriteRenderer.sprite =  hs3rdOnes6;
		}
		if (hs3rdOnesValue == 7)
		{
			spriteRenderer.sprite =  hs3rdOnes7;
		}
		if (hs3rdOnesValue == 8)
		{
			spriteRenderer.sprite =  hs3rdOnes8;
		}
		if (hs3rdOnesValue == 9)
		{
			spriteRenderer.sprite =  hs3rdOnes9;
		}
	}
}
