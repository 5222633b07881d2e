/*
 * Shows the hundreds digit of a high score as one of ten sprites on this object's SpriteRenderer.
 * Start derives the ones, tens and hundreds place values from the campaign high score and fills an
 * empty renderer with the zero image. Each frame, Update derives them again from the campaign or
 * the warfare score chosen by ScoreCount.mainMenuDisplayScores, and ChangeSprite shows the image
 * for the hundreds place through the static, shared renderer field that Start sets.
 */
using UnityEngine;

public class hs1stHundreds : MonoBehaviour
{
	public Sprite hs1stHunds0;
	public Sprite hs1stHunds1;
	public Sprite hs1stHunds2;
	public Sprite hs1stHunds3;
	public Sprite hs1stHunds4;
	public Sprite hs1stHunds5;
	public Sprite hs1stHunds6;
	public Sprite hs1stHunds7;
	public Sprite hs1stHunds8;
	public Sprite hs1stHunds9;
	
	/// <summary>
	/// Shared by all instances; the last Start to run decides which renderer is drawn into.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	int hs1stOnesValue;
	int hs1stTensValue;
	int hs1stHundsValue;

    void Start()
    {
	    // The hundreds place is the score modulo 1000, minus tens and ones: for 5,827 it is 827 -
	    // 20 - 7 = 800, which selects sprite 8.
	    hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;
		hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs1stHunds0;
		}
    }

    void Update()
    {
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
		    hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;
			hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;
			hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;
		}
		
		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
		    hs1stOnesValue = ScoreCount.colonyWarfareHighScoreOne % 10;
			hs1stTensValue = ScoreCount.colonyWarfareHighScoreOne % 100 - hs1stOnesValue;
			hs1stHundsValue = ScoreCount.colonyWarfareHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;		
		}
		ChangeSprite();
	}
	
	void ChangeSprite()
	{
		// Equality against 0, 100, ... 900; an unmatched value keeps the current sprite.
		if (hs1stHundsValue == 000)
		{
			spriteRenderer.sprite = hs1stHunds0;
		}
		if (hs1stHundsValue == 100)
		{
			spriteRenderer.sprite = hs1stHunds1;
		}
		if (hs1stHundsValue == 200)
		{
			spriteRenderer.sprite = hs1stHunds2;
		}
		if (hs1stHundsValue == 300)
		{
			spriteRenderer.sprite = hs1stHunds3;
		}
		if (hs1stHundsValue == 400)
		{
			spriteRenderer.sprite = hs1stHunds4;
		}
		if (hs1stHundsValue == 500)
		{
			spriteRenderer.sprite = hs1stHunds5;
		}
		if (hs1stHundsValue == 600)
		{
			spriteRenderer.sprite = hs1stHunds6;
		}
		if (hs1stHundsValue == 700)
		{
			spriteRenderer.sprite = hs1stHunds7;
		}
		if (hs1stHundsValue == 800)
		{
			spriteRenderer.sprite = hs1stHunds8;
		}
		if (hs1stHundsValue == 900)
		{
			spriteRenderer.sprite = hs1stHunds9;
		}
	}
}
