/*
 * Shows the hundreds digit of a second-place high score as a sprite, reading the campaign score
 * when ScoreCount.mainMenuDisplayScores is 2031, the warfare score when it is 2041, and keeping
 * the last value otherwise.
 */
using UnityEngine;

public class hs2ndHundreds : MonoBehaviour 
{
	public Sprite hs2ndHunds0, hs2ndHunds1, hs2ndHunds2, hs2ndHunds3, hs2ndHunds4, hs2ndHunds5, hs2ndHunds6, hs2ndHunds7, hs2ndHunds8, hs2ndHunds9;
	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Place values: for 4,567 the ones field is 7, tens is 67 - 7 = 60, and hundreds is 567 - 60 -
	/// 7 = 500.
	/// </summary>
	private int hs2ndOnesValue,hs2ndTensValue,hs2ndHundsValue;
	
	void Start () 
	{
		hs2ndOnesValue = ScoreCount.colonyCampaignHighScoreTwo % 10; 
		hs2ndTensValue = ScoreCount.colonyCampaignHighScoreTwo % 100 - hs2ndOnesValue;
		hs2ndHundsValue = ScoreCount.colonyCampaignHighScoreTwo % 1000 - hs2ndTensValue - hs2ndOnesValue;
		
		// Set in Start so ChangeSprite has a renderer on the first Update; this static field is
		// shared by all instances.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs2ndHunds0;
		}
	}
	
	void Update()
	{
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
			hs2ndOnesValue = ScoreCount.colonyCampaignHighScoreTwo % 10; 
			hs2ndTensValue = ScoreCount.colonyCampaignHighScoreTwo % 100 - hs2ndOnesValue;
			hs2ndHundsValue = ScoreCount.colonyCampaignHighScoreTwo % 1000 - hs2ndTensValue - hs2ndOnesValue;
		}
		
		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
			hs2ndOnesValue = ScoreCount.colonyWarfareHighScoreTwo % 10; 
			hs2ndTensValue = ScoreCount.colonyWarfareHighScoreTwo % 100 - hs2ndOnesValue;
			hs2ndHundsValue = ScoreCount.colonyWarfareHighScoreTwo % 1000 - hs2ndTensValue - hs2ndOnesValue;
		}
		
		// Runs every frame and redraws from whichever split was last computed.
		ChangeSprite();
	}
	
	void ChangeSprite() 
	{
		// Only exact multiples of 100 match; an unmatched value keeps the current sprite.
		if (hs2ndHundsValue == 0) 
		{
			spriteRenderer.sprite = hs2ndHunds0;
		}
		if (hs2ndHundsValue == 100) 
		{
			spriteRenderer.sprite = hs2ndHunds1;
		}
		if (hs2ndHundsValue == 200)
		{
			spriteRenderer.sprite = hs2ndHunds2;
		}
		if (hs2ndHundsValue == 300)
		{
			spriteRenderer.sprite = hs2ndHunds3;
		}
		if (hs2ndHundsValue == 400)
		{
			spriteRenderer.sprite = hs2ndHunds4;
		}
		if (hs2ndHundsValue == 500)
		{
			spriteRenderer.sprite = hs2ndHunds5;
		}
		if (hs2ndHundsValue == 600) 
		{
			spriteRenderer.sprite = hs2ndHunds6;
		}
		if (hs2ndHundsValue == 700)
		{
			spriteRenderer.sprite = hs2ndHunds7;
		}
		if (hs2ndHundsValue == 800)
		{
			spriteRenderer.sprite = hs2ndHunds8;
		}
		if (hs2ndHundsValue == 900)
		{
			spriteRenderer.sprite = hs2ndHunds9;
		}
	}
}
