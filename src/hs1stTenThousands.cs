/*
 * Shows the ten-thousands digit of a high score as one of ten sprites. Start splits the colony
 * campaign score into place values from the ones up to the ten thousands and sets a fallback
 * sprite. Each Update recomputes them from the campaign or warfare score, as
 * ScoreCount.mainMenuDisplayScores selects, and ChangeSprite shows the ten-thousands place.
 */
using UnityEngine;

public class hs1stTenThousands : MonoBehaviour
{
	//Public
	public Sprite hs1stTenThous0;
	public Sprite hs1stTenThous1;
	public Sprite hs1stTenThous2;
	public Sprite hs1stTenThous3;
	public Sprite hs1stTenThous4;
	public Sprite hs1stTenThous5;
	public Sprite hs1stTenThous6;
	public Sprite hs1stTenThous7;
	public Sprite hs1stTenThous8;
	public Sprite hs1stTenThous9;

	//Private
	static SpriteRenderer spriteRenderer;
	private int hs1stOnesValue;
	private int hs1stTensValue;
	private int hs1stHundsValue;
	private int hs1stThousValue;
	/// <summary>
	/// A multiple of 10,000 from 0 to 90,000 for a non-negative score; digits above the ten
	/// thousands are removed by % 100000.
	/// </summary>
	private int hs1stTenThousValue;
	
	/// <summary>
	/// Worked example for 83,204: ones 4, tens 4 - 4 = 0, hundreds 204 - 0 - 4 = 200, thousands
	/// 3204 - 204 = 3000, ten thousands 83204 - 3204 = 80,000, which selects sprite 8.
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
		
		//Set default
		spriteRenderer = GetComponent<SpriteRenderer>();
		// The fallback sprite applies only if the renderer has none. The renderer is held in a
		// static field that every instance of this class shares.
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = hs1stTenThous0;
	}

	/// <summary>
	/// Values other than 2031 and 2041 leave the place values untouched, so the sprite from the
	/// last run stays.
	/// </summary>
	void Update()
	{
		//Update locals
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
		// Each place subtracts the lower places already computed in this block, so the order from
		// the ones upward must be kept.
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;
		hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;
		hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stTenThousValue = ScoreCount.colonyCampaignHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		}

		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
		hs1stOnesValue = ScoreCount.colonyWarfareHighScoreOne % 10;
		hs1stTensValue = ScoreCount.colonyWarfareHighScoreOne % 100 - hs1stOnesValue;
		hs1stHundsValue = ScoreCount.colonyWarfareHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;
		hs1stThousValue = ScoreCount.colonyWarfareHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stTenThousValue = ScoreCount.colonyWarfareHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		}
		
		// A negative score yields negative place values that match no ChangeSprite branch, leaving
		// the current sprite.
		ChangeSprite();
	}

	//Change sprite
	void ChangeSprite()
	{
		//0 thous
		if (hs1stTenThousValue == 0)
			spriteRenderer.sprite = hs1stTenThous0;

		//10 thous
		if (hs1stTenThousValue == 10000)
			spriteRenderer.sprite = hs1stTenThous1;

		//20 thous
		if (hs1stTenThousValue == 20000)
			spriteRenderer.sprite = hs1stTenThous2;

		//30 thous
		if (hs1stTenThousValue == 30000)
			spriteRenderer.sprite = hs1stTenThous3;

		//40 thous
		if (hs1stTenThousValue == 40000)
			spriteRenderer.sprite = hs1stTenThous4;

		//50 thous
		if (hs1stTenThousValue == 50000)
			spriteRenderer.sprite = hs1stTenThous5;

		//60 thous
		if (hs1stTenThousValue == 60000)
			spriteRenderer.sprite = hs1stTenThous6;

		//70 thous
		if (hs1stTenThousValue == 70000)
			spriteRenderer.sprite = hs1stTenThous7;

		//80 thous
		if (hs1stTenThousValue == 80000)
			spriteRenderer.sprite = hs1stTenThous8;

		//90 thous
		if (hs1stTenThousValue == 90000)
			spriteRenderer.sprite = hs1stTenThous9;
	}
}
