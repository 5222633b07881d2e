/*
 * Shows the ten-millions digit of a high score as one of ten sprites. Start splits the colony
 * campaign score into place values, from the ones up to the ten millions, and sets a fallback
 * sprite. Each Update then chooses the campaign or warfare score by
 * ScoreCount.mainMenuDisplayScores and repeats the split. ChangeSprite maps the ten-millions place
 * value to its sprite. Only the ten-millions value reaches the screen; the lower places exist so
 * it can be found by subtraction.
 */
using UnityEngine;

public class hs1stTenMillions : MonoBehaviour
{
	//Public
	public Sprite hs1stTenMillions0;
	public Sprite hs1stTenMillions1;
	public Sprite hs1stTenMillions2;
	public Sprite hs1stTenMillions3;
	public Sprite hs1stTenMillions4;
	public Sprite hs1stTenMillions5;
	public Sprite hs1stTenMillions6;
	public Sprite hs1stTenMillions7;
	public Sprite hs1stTenMillions8;
	public Sprite hs1stTenMillions9;

	//Private
	static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Each field holds a place value rather than a bare digit: for 12,345,678 the tens field holds
	/// 70 and the millions field holds 2,000,000.
	/// </summary>
	private int hs1stOnesValue;
	private int hs1stTensValue;
	private int hs1stHundsValue;
	private int hs1stThousValue;
	private int hs1stTenThousValue;
	private int hs1stHundredThousValue;
	private int hs1stMillionsValue;
	/// <summary>
	/// A multiple of 10,000,000 from 0 to 90,000,000 for a non-negative score, matching one
	/// ChangeSprite branch.
	/// </summary>
	private int hs1stTenMillionsValue;
	
	/// <summary>
	/// Worked example for 12,345,678: ones 8, tens 78 - 8 = 70, hundreds 678 - 78 = 600, and so on
	/// until the ten millions field gets 12,345,678 - 2,345,678 = 10,000,000, which selects sprite
	/// 1.
	/// </summary>
	void Start()
	{
		//Local ones
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;

		//Local tens
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;
		
		//Local hunds
		hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;
		
		//Local thous
		hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		
		//Local ten thous
		hs1stTenThousValue = ScoreCount.colonyCampaignHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;

		//Local hyn thous
		hs1stHundredThousValue = ScoreCount.colonyCampaignHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		
		//Local mil
		hs1stMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 10000000 - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		
		//Local ten mil
		hs1stTenMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 100000000 - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		
		//Set default
		spriteRenderer = GetComponent<SpriteRenderer>();
		// The fallback sprite is set only when the renderer starts with no sprite. The renderer
		// sits in a static field that every instance of this class shares.
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = hs1stTenMillions0;
	}

	/// <summary>
	/// With no match for 2031 or 2041, the place values from the last run stay in place and the
	/// same sprite is shown again.
	/// </summary>
	void Update()
	{
		//Update locals
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
		// Each line subtracts the place values of every lower place, so these lines must run from
		// the ones upward; moving one out of order would subtract a stale value.
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;
		hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;
		hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stTenThousValue = ScoreCount.colonyCampaignHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stHundredThousValue = ScoreCount.colonyCampaignHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 10000000 - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		// The % 100000000 keeps only the lowest eight digits, so 123,456,789 becomes 23,456,789
		// and gives 20,000,000, which shows sprite 2 and drops the hundred-millions digit.
		hs1stTenMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 100000000 - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		}

		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
		hs1stOnesValue = ScoreCount.colonyWarfareHighScoreOne % 10;
		hs1stTensValue = ScoreCount.colonyWarfareHighScoreOne % 100 - hs1stOnesValue;
		hs1stHundsValue = ScoreCount.colonyWarfareHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;
		hs1stThousValue = ScoreCount.colonyWarfareHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stTenThousValue = ScoreCount.colonyWarfareHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stHundredThousValue = ScoreCount.colonyWarfareHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stMillionsValue = ScoreCount.colonyWarfareHighScoreOne % 10000000 - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stTenMillionsValue = ScoreCount.colonyWarfareHighScoreOne % 100000000 - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		}

		// ChangeSprite needs an exact multiple; a negative score gives negative remainders that
		// match no branch, so the sprite stays as it was.
		ChangeSprite();
	}

	//Change sprite
	void ChangeSprite()
	{
		//0 millions
		if (hs1stTenMillionsValue == 0)
			spriteRenderer.sprite = hs1stTenMillions0;

		//10 millions
		if (hs1stTenMillionsValue == 10000000)
			spriteRenderer.sprite = hs1stTenMillions1;

		//20 millions
		if (hs1stTenMillionsValue == 20000000)
			spriteRenderer.sprite = hs1stTenMillions2;

		//30 millions
		if (hs1stTenMillionsValue == 30000000)
			spriteRenderer.sprite = hs1stTenMillions3;

		//40 millions
		if (hs1stTenMillionsValue == 40000000)
			spriteRenderer.sprite = hs1stTenMillions4;

		//50 millions
		if (hs1stTenMillionsValue == 50000000)
			spriteRenderer.sprite = hs1stTenMillions5;

		//60 millions
		if (hs1stTenMillionsValue == 60000000)
			spriteRenderer.sprite = hs1stTenMillions6;

		//70 millions
		if (hs1stTenMillionsValue == 70000000)
			spriteRenderer.sprite = hs1stTenMillions7;

		//80 millions
		if (hs1stTenMillionsValue == 80000000)
			spriteRenderer.sprite = hs1stTenMillions8;

		//90 millions
		if (hs1stTenMillionsValue == 90000000)
			spriteRenderer.sprite = hs1stTenMillions9;
	}
}
