/*
 * Shows the ten-thousands digit of a high score as one of ten sprites. Start splits
 * ScoreCount.colonyCampaignHighScoreThr into five place values and gives an empty renderer the
 * zero sprite. Each frame, Update redoes the split from the campaign score when
 * ScoreCount.mainMenuDisplayScores is 2031, or from colonyWarfareHighScoreThr when it is 2041, and
 * ChangeSprite maps the ten-thousands value to a sprite.
 */
using UnityEngine;

public class hs3rdTenThousands : MonoBehaviour 
{
	/// <summary>
	/// Sprites for the digits 0 to 9; hs3rdTenThousN is chosen when the place value is N × 10,000.
	/// </summary>
	public Sprite hs3rdTenThous0;
	public Sprite hs3rdTenThous1;
	public Sprite hs3rdTenThous2;
	public Sprite hs3rdTenThous3;
	public Sprite hs3rdTenThous4;
	public Sprite hs3rdTenThous5;
	public Sprite hs3rdTenThous6;
	public Sprite hs3rdTenThous7;
	public Sprite hs3rdTenThous8;
	public Sprite hs3rdTenThous9;
	
	/// <summary>
	/// Static, so every instance of this class shares the renderer fetched by the latest Start.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	int hs3rdOnesValue;
	int hs3rdTensValue;
	int hs3rdHundsValue;
	int hs3rdThousValue;
	int hs3rdTenThousValue;
	
	void Start () 
	{
		//Determine sprite.
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		hs3rdTensValue = ScoreCount.colonyCampaignHighScoreThr % 100 - hs3rdOnesValue;
		hs3rdHundsValue = ScoreCount.colonyCampaignHighScoreThr % 1000 - hs3rdTensValue - hs3rdOnesValue;
		hs3rdThousValue = ScoreCount.colonyCampaignHighScoreThr % 10000 - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		// For 82,917, the score % 100,000 is 82,917, and taking away 2,917 from the four lower
		// places leaves 80,000, shown as digit 8. The lower values must be computed first because
		// this line subtracts them.
		hs3rdTenThousValue = ScoreCount.colonyCampaignHighScoreThr % 100000 - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		// An existing sprite is kept; the computed digit first appears when Update calls
		// ChangeSprite.
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs3rdTenThous0;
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
			hs3rdTenThousValue = ScoreCount.colonyCampaignHighScoreThr % 100000 - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		}
		
		// For any other mode value, the place values from Start or the last matching frame remain.
		if(ScoreCount.mainMenuDisplayScores == 2041)
		{
			hs3rdOnesValue = ScoreCount.colonyWarfareHighScoreThr % 10;
			hs3rdTensValue = ScoreCount.colonyWarfareHighScoreThr % 100 - hs3rdOnesValue;
			hs3rdHundsValue = ScoreCount.colonyWarfareHighScoreThr % 1000 - hs3rdTensValue - hs3rdOnesValue;
			hs3rdThousValue = ScoreCount.colonyWarfareHighScoreThr % 10000 - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdTenThousValue = ScoreCount.colonyWarfareHighScoreThr % 100000 - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		}
		ChangeSprite();
	}
	void ChangeSprite () //sets the sprite.
	{
		// Checks against exact multiples of 10,000, because the field holds the place value. A
		// negative score matches no check and leaves the sprite unchanged.
		if (hs3rdTenThousValue == 0)
		{
			spriteRenderer.sprite = hs3rdTenThous0;
		}
		if (hs3rdTenThousValue == 10000)
		{
			spriteRenderer.sprite =  hs3rdTenThous1;
		}
		if (hs3rdTenThousValue == 20000)
		{
			spriteRenderer.sprite =  hs3rdTenThous2;
		}
		if (hs3rdTenThousValue == 30000)
		{
			spriteRenderer.sprite =  hs3rdTenThous3;
		}
		if (hs3rdTenThousValue == 40000)
		{
			spriteRenderer.sprite =  hs3rdTenThous4;
		}
		if (hs3rdTenThousValue == 50000)
		{
			spriteRenderer.sprite =  hs3rdTenThous5;
		}
		if (hs3rdTenThousValue == 60000)
		{
			spriteRenderer.sprite =  hs3rdTenThous6;
		}
		if (hs3rdTenThousValue == 70000)
		{
			spriteRenderer.sprite =  hs3rdTenThous7;
		}
		if (hs3rdTenThousValue == 80000)
		{
			spriteRenderer.sprite =  hs3rdTenThous8;
		}
		if (hs3rdTenThousValue == 90000)
		{
			spriteRenderer.sprite =  hs3rdTenThous9;
		}
	}
}
