/*
 * Shows the millions digit of a high score as one of ten sprites on this object's SpriteRenderer.
 * Start derives the place values from the campaign high score, caches the renderer and gives it
 * the zero image if it has none. Every frame, Update derives them again from the campaign or the
 * warfare high score according to ScoreCount.mainMenuDisplayScores, then ChangeSprite maps the
 * millions place value to its image. The renderer field is static and shared by every instance,
 * and it must be set by Start before ChangeSprite writes through it.
 */
using UnityEngine;

public class hs1stMillions : MonoBehaviour
{
	public Sprite hs1stMillions0;
	public Sprite hs1stMillions1;
	public Sprite hs1stMillions2;
	public Sprite hs1stMillions3;
	public Sprite hs1stMillions4;
	public Sprite hs1stMillions5;
	public Sprite hs1stMillions6;
	public Sprite hs1stMillions7;
	public Sprite hs1stMillions8;
	public Sprite hs1stMillions9;
	
	/// <summary>
	/// Static, so each Start overwrites the one reference shared by every instance, and all of them
	/// draw into the last renderer cached.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	int hs1stOnesValue;
	int hs1stTensValue;
	int hs1stHundsValue;
	int hs1stThousValue;
	int hs1stTenThousValue;
	int hs1stHundredThousValue;
	int hs1stMillionsValue;

    void Start()
    {
	    // Each line subtracts all lower places from the score modulo the next power of ten. For
	    // 12,345,678: 12,345,678 % 10,000,000 = 2,345,678, minus 345,678, gives 2,000,000, so
	    // sprite 2 is shown; the ten-millions digit 1 is removed by the modulus.
	    hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;//1s
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;//10s
		hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;//100s
		hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000s
		hs1stTenThousValue = ScoreCount.colonyCampaignHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000s
		hs1stHundredThousValue = ScoreCount.colonyCampaignHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000s
		hs1stMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 10000000 - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000000s
		
		// The object needs a SpriteRenderer, or the following null check throws.
		spriteRenderer = GetComponent<SpriteRenderer>();
		
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs1stMillions0;
		}
    }

    void Update()
    {
		// When the value is 2031, the campaign high score is reread on every frame.
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
		    hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;//1s
			hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;//10s
			hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;//100s
			hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000s
			hs1stTenThousValue = ScoreCount.colonyCampaignHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000s
			hs1stHundredThousValue = ScoreCount.colonyCampaignHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000s
			hs1stMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 10000000 - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000000s
		}
		
		// When it is 2041, the warfare high score is used; for any other value the fields keep
		// their last contents and the same digit is shown again.
		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
		    hs1stOnesValue = ScoreCount.colonyWarfareHighScoreOne % 10;//1s
			hs1stTensValue = ScoreCount.colonyWarfareHighScoreOne % 100 - hs1stOnesValue;//10s
			hs1stHundsValue = ScoreCount.colonyWarfareHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;//100s
			hs1stThousValue = ScoreCount.colonyWarfareHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000s
			hs1stTenThousValue = ScoreCount.colonyWarfareHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000s
			hs1stHundredThousValue = ScoreCount.colonyWarfareHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000s
			hs1stMillionsValue = ScoreCount.colonyWarfareHighScoreOne % 10000000 - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000000s
		}
		ChangeSprite();
	}
	
	/// <summary>
	/// Exact comparison with each multiple of 1,000,000; the targets differ, so at most one branch
	/// assigns, and a value matching none, such as a negative place value from a negative score,
	/// leaves the sprite unchanged. The leading zeros in the first literal do not change its value
	/// in C#.
	/// </summary>
	void ChangeSprite()
	{
		if (hs1stMillionsValue == 0000000)
		{
			spriteRenderer.sprite = hs1stMillions0;
		}
		if (hs1stMillionsValue == 1000000)
		{
			spriteRenderer.sprite = hs1stMillions1;
		}
		if (hs1stMillionsValue == 2000000)
		{
			spriteRenderer.sprite = hs1stMillions2;
		}
		if (hs1stMillionsValue == 3000000)
		{
			spriteRenderer.sprite = hs1stMillions3;
		}
		if (hs1stMillionsValue == 4000000)
		{
			spriteRenderer.sprite = hs1stMillions4;
		}
		if (hs1stMillionsValue == 5000000)
		{
			spriteRenderer.sprite = hs1stMillions5;
		}
		if (hs1stMillionsValue == 6000000)
		{
			spriteRenderer.sprite = hs1stMillions6;
		}
		if (hs1stMillionsValue == 7000000)
		{
			spriteRenderer.sprite = hs1stMillions7;
		}
		if (hs1stMillionsValue == 8000000)
		{
			spriteRenderer.sprite = hs1stMillions8;
		}
		if (hs1stMillionsValue == 9000000)
		{
			spriteRenderer.sprite = hs1stMillions9;
		}
	}
}
