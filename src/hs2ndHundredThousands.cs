/*
 * Shows the hundred-thousands digit of a second-place high score as a sprite. Start and each
 * Update split the score into place values, and ChangeSprite maps the hundred-thousands field to
 * one of ten sprites. ScoreCount.mainMenuDisplayScores picks the source, 2031 for the campaign
 * score and 2041 for the warfare score, and other values keep the last split. The renderer sits in
 * a static field shared by every instance of this class.
 */
using UnityEngine;

public class hs2ndHundredThousands : MonoBehaviour 
{
	public Sprite hs2ndHundredThous0, hs2ndHundredThous1, hs2ndHundredThous2, hs2ndHundredThous3, hs2ndHundredThous4, hs2ndHundredThous5, hs2ndHundredThous6, hs2ndHundredThous7, hs2ndHundredThous8, hs2ndHundredThous9;
	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Each field holds digit times place: for 345,678 the hundred-thousands field is 345678 -
	/// 45678 = 300000.
	/// </summary>
	private int hs2ndOnesValue,hs2ndTensValue,hs2ndHundsValue,hs2ndThousValue,hs2ndTenThousValue,hs2ndHundredThousValue;
	
	void Start () 
	{
		// Seeds the fields from the campaign score before any Update runs.
		hs2ndOnesValue = ScoreCount.colonyCampaignHighScoreTwo % 10; 
		hs2ndTensValue = ScoreCount.colonyCampaignHighScoreTwo % 100 - hs2ndOnesValue;
		hs2ndHundsValue = ScoreCount.colonyCampaignHighScoreTwo % 1000 - hs2ndTensValue - hs2ndOnesValue;
		hs2ndThousValue = ScoreCount.colonyCampaignHighScoreTwo % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndTenThousValue = ScoreCount.colonyCampaignHighScoreTwo % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndHundredThousValue = ScoreCount.colonyCampaignHighScoreTwo % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		
		// Fetched before the first Update, which calls ChangeSprite. An empty sprite gets the zero
		// digit, and an existing one is kept.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs2ndHundredThous0;
		}
	}
	
	void Update()
	{
		// 2031 reads the campaign score and 2041 the warfare score; with neither, the fields keep
		// their last values.
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
			hs2ndOnesValue = ScoreCount.colonyCampaignHighScoreTwo % 10; 
			hs2ndTensValue = ScoreCount.colonyCampaignHighScoreTwo % 100 - hs2ndOnesValue;
			hs2ndHundsValue = ScoreCount.colonyCampaignHighScoreTwo % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = ScoreCount.colonyCampaignHighScoreTwo % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenThousValue = ScoreCount.colonyCampaignHighScoreTwo % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndHundredThousValue = ScoreCount.colonyCampaignHighScoreTwo % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		
		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
			hs2ndOnesValue = ScoreCount.colonyWarfareHighScoreTwo % 10; 
			hs2ndTensValue = ScoreCount.colonyWarfareHighScoreTwo % 100 - hs2ndOnesValue;
			hs2ndHundsValue = ScoreCount.colonyWarfareHighScoreTwo % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = ScoreCount.colonyWarfareHighScoreTwo % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenThousValue = ScoreCount.colonyWarfareHighScoreTwo % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndHundredThousValue = ScoreCount.colonyWarfareHighScoreTwo % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		
		// Called every frame, whichever source ran.
		ChangeSprite();
	}
	
	void ChangeSprite() 
	{
		// Each branch matches one exact multiple of 100000; a value that matches none leaves the
		// sprite unchanged.
		if (hs2ndHundredThousValue == 0) 
		{
			spriteRenderer.sprite = hs2ndHundredThous0;
		}
		if (hs2ndHundredThousValue == 100000) 
		{
			spriteRenderer.sprite = hs2ndHundredThous1;
		}
		if (hs2ndHundredThousValue == 200000)
		{
			spriteRenderer.sprite = hs2ndHundredThous2;
		}
		if (hs2ndHundredThousValue == 300000)
		{
			spriteRenderer.sprite = hs2ndHundredThous3;
		}
		if (hs2ndHundredThousValue == 400000)
		{
			spriteRenderer.sprite = hs2ndHundredThous4;
		}
		if (hs2ndHundredThousValue == 500000)
		{
			spriteRenderer.sprite = hs2ndHundredThous5;
		}
		if (hs2ndHundredThousValue == 600000) 
		{
			spriteRenderer.sprite = hs2ndHundredThous6;
		}
		if (hs2ndHundredThousValue == 700000)
		{
			spriteRenderer.sprite = hs2ndHundredThous7;
		}
		if (hs2ndHundredThousValue == 800000)
		{
			spriteRenderer.sprite = hs2ndHundredThous8;
		}
		if (hs2ndHundredThousValue == 900000)
		{
			spriteRenderer.sprite = hs2ndHundredThous9;
		}
	}
}
