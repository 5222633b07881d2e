/*
 * Shows the hundred-thousands digit of a high score as one of ten sprites on this object's
 * SpriteRenderer. Start derives the place values from the campaign high score and gives an empty
 * renderer the zero image, and Update derives them again each frame from the campaign or the
 * warfare score chosen by ScoreCount.mainMenuDisplayScores before ChangeSprite picks the image.
 * The static renderer field is shared by every instance and must be set by Start before
 * ChangeSprite runs.
 */
using UnityEngine;

public class hs1stHundredThousands : MonoBehaviour
{
	public Sprite hs1stHundredThous0;
	public Sprite hs1stHundredThous1;
	public Sprite hs1stHundredThous2;
	public Sprite hs1stHundredThous3;
	public Sprite hs1stHundredThous4;
	public Sprite hs1stHundredThous5;
	public Sprite hs1stHundredThous6;
	public Sprite hs1stHundredThous7;
	public Sprite hs1stHundredThous8;
	public Sprite hs1stHundredThous9;
	
	/// <summary>
	/// Static, so all instances share the renderer cached by the most recent Start.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	int hs1stOnesValue;
	int hs1stTensValue;
	int hs1stHundsValue;
	int hs1stThousValue;
	int hs1stTenThousValue;
	int hs1stHundredThousValue;

    void Start()
    {
	    // Score modulo the next power of ten, minus the lower places. For 2,940,615: 2,940,615 %
	    // 1,000,000 = 940,615, minus the lower places 40,615, gives 900,000, so sprite 9 is shown;
	    // the millions digit is removed by the modulus.
	    hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;//1s
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;//10s
		hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;//100s
		hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000s
		hs1stTenThousValue = ScoreCount.colonyCampaignHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000s
		hs1stHundredThousValue = ScoreCount.colonyCampaignHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000s
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		
		// Only an empty renderer receives the zero image here.
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs1stHundredThous0;
		}
    }

    void Update()
    {
		// With 2031 the campaign high score is reread every frame.
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
		    hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;//1s
			hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;//10s
			hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;//100s
			hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000s
			hs1stTenThousValue = ScoreCount.colonyCampaignHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000s
			hs1stHundredThousValue = ScoreCount.colonyCampaignHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000s
		}
		
		// With 2041 the warfare high score is used; any other value leaves the fields unchanged.
		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
		    hs1stOnesValue = ScoreCount.colonyWarfareHighScoreOne % 10;//1s
			hs1stTensValue = ScoreCount.colonyWarfareHighScoreOne % 100 - hs1stOnesValue;//10s
			hs1stHundsValue = ScoreCount.colonyWarfareHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;//100s
			hs1stThousValue = ScoreCount.colonyWarfareHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000s
			hs1stTenThousValue = ScoreCount.colonyWarfareHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000s
			hs1stHundredThousValue = ScoreCount.colonyWarfareHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000s		
		}
		ChangeSprite();
	}
	
	/// <summary>
	/// Exact match against each multiple of 100,000; the targets are distinct, so at most one
	/// branch assigns, and an unmatched value, such as one from a negative score, keeps the current
	/// sprite.
	/// </summary>
	void ChangeSprite()
	{
		if (hs1stHundredThousValue == 000000)
		{
			spriteRenderer.sprite = hs1stHundredThous0;
		}
		if (hs1stHundredThousValue == 100000)
		{
			spriteRenderer.sprite = hs1stHundredThous1;
		}
		if (hs1stHundredThousValue == 200000)
		{
			spriteRenderer.sprite = hs1stHundredThous2;
		}
		if (hs1stHundredThousValue == 300000)
		{
			spriteRenderer.sprite = hs1stHundredThous3;
		}
		if (hs1stHundredThousValue == 400000)
		{
			spriteRenderer.sprite = hs1stHundredThous4;
		}
		if (hs1stHundredThousValue == 500000)
		{
			spriteRenderer.sprite = hs1stHundredThous5;
		}
		if (hs1stHundredThousValue == 600000)
		{
			spriteRenderer.sprite = hs1stHundredThous6;
		}
		if (hs1stHundredThousValue == 700000)
		{
			spriteRenderer.sprite = hs1stHundredThous7;
		}
		if (hs1stHundredThousValue == 800000)
		{
			spriteRenderer.sprite = hs1stHundredThous8;
		}
		if (hs1stHundredThousValue == 900000)
		{
			spriteRenderer.sprite = hs1stHundredThous9;
		}
	}
}
