/*
 * Shows the thousands digit of a high score as one of ten sprites. Start splits
 * ScoreCount.colonyCampaignHighScoreThr into four place values and gives an empty renderer the
 * zero sprite. Update repeats the split from the campaign score at mode 2031, or from
 * colonyWarfareHighScoreThr at 2041. ChangeSprite then maps the thousands value to a sprite each
 * frame.
 */
using UnityEngine;

public class hs3rdThousands : MonoBehaviour 
{
	public Sprite hs3rdThous0;
	public Sprite hs3rdThous1;
	public Sprite hs3rdThous2;
	public Sprite hs3rdThous3;
	public Sprite hs3rdThous4;
	public Sprite hs3rdThous5;
	public Sprite hs3rdThous6;
	public Sprite hs3rdThous7;
	public Sprite hs3rdThous8;
	public Sprite hs3rdThous9;
	
	/// <summary>
	/// Static, so every instance of this class shares the renderer fetched by the latest Start.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	int hs3rdOnesValue;
	int hs3rdTensValue;
	int hs3rdHundsValue;
	int hs3rdThousValue;
	
	void Start () 
	{
		//Determine sprite.
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		hs3rdTensValue = ScoreCount.colonyCampaignHighScoreThr % 100 - hs3rdOnesValue;
		hs3rdHundsValue = ScoreCount.colonyCampaignHighScoreThr % 1000 - hs3rdTensValue - hs3rdOnesValue;
		// For 2,917, the score % 10,000 is 2,917, and taking away 900, 10 and 7 leaves 2,000,
		// shown as digit 2. This depends on the three lines above running first.
		hs3rdThousValue = ScoreCount.colonyCampaignHighScoreThr % 10000 - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer>();
		// A sprite already set on the renderer is kept; the computed digit is drawn on the first
		// Update.
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs3rdThous0;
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
			hs3rdHundsValue = ScoreCount.colonyCampaignHighScoreThr % 1000 - hs3rdTensValue - hs3rdOnesValue;
			hs3rdThousValue = ScoreCount.colonyCampaignHighScoreThr % 10000 - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		}
		
		// If neither mode matches, the values from Start or an earlier frame stay in use.
		if(ScoreCount.mainMenuDisplayScores == 2041)
		{
			hs3rdOnesValue = ScoreCount.colonyWarfareHighScoreThr % 10;
			hs3rdTensValue = ScoreCount.colonyWarfareHighScoreThr % 100 - hs3rdOnesValue;
			hs3rdHundsValue = ScoreCount.colonyWarfareHighScoreThr % 1000 - hs3rdTensValue - hs3rdOnesValue;
			hs3rdThousValue = ScoreCount.colonyWarfareHighScoreThr % 10000 - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		}
		ChangeSprite();
	}
	/// <summary>
	/// Only exact multiples of 1,000 from 0 to 9,000 match, and at most one can. A negative score
	/// matches none and leaves the sprite unchanged.
	/// </summary>
	void ChangeSprite () //sets the sprite.
	{
		if (hs3rdThousValue == 0)
		{
			spriteRenderer.sprite = hs3rdThous0;
		}
		if (hs3rdThousValue == 1000)
		{
			spriteRenderer.sprite =  hs3rdThous1;
		}
		if (hs3rdThousValue == 2000)
		{
			spriteRenderer.sprite =  hs3rdThous2;
		}
		if (hs3rdThousValue == 3000)
		{
			spriteRenderer.sprite =  hs3rdThous3;
		}
		if (hs3rdThousValue == 4000)
		{
			spriteRenderer.sprite =  hs3rdThous4;
		}
		if (hs3rdThousValue == 5000)
		{
			spriteRenderer.sprite =  hs3rdThous5;
		}
		if (hs3rdThousValue == 6000)
		{
			spriteRenderer.sprite =  hs3rdThous6;
		}
		if (hs3rdThousValue == 7000)
		{
			spriteRenderer.sprite =  hs3rdThous7;
		}
		if (hs3rdThousValue == 8000)
		{
			spriteRenderer.sprite =  hs3rdThous8;
		}
		if (hs3rdThousValue == 9000)
		{
			spriteRenderer.sprite =  hs3rdThous9;
		}
	}
}
