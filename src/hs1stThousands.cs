/*
 * Shows the thousands digit of a high score as one of ten sprites. Start splits the colony
 * campaign score into place values from the ones up to the thousands and sets a fallback sprite.
 * Each Update redoes the split for the campaign or warfare score, as
 * ScoreCount.mainMenuDisplayScores selects, and ChangeSprite shows the thousands place.
 */
using UnityEngine;

public class hs1stThousands : MonoBehaviour
{
	//Public
	public Sprite hs1stThous0;
	public Sprite hs1stThous1;
	public Sprite hs1stThous2;
	public Sprite hs1stThous3;
	public Sprite hs1stThous4;
	public Sprite hs1stThous5;
	public Sprite hs1stThous6;
	public Sprite hs1stThous7;
	public Sprite hs1stThous8;
	public Sprite hs1stThous9;

	//Private
	static SpriteRenderer spriteRenderer;
	private int hs1stOnesValue;
	private int hs1stTensValue;
	private int hs1stHundsValue;
	/// <summary>
	/// A multiple of 1,000 from 0 to 9,000 for a non-negative score, the form ChangeSprite compares
	/// against.
	/// </summary>
	private int hs1stThousValue;
	
	/// <summary>
	/// Worked example for 4,567: ones 7, tens 67 - 7 = 60, hundreds 567 - 60 - 7 = 500, thousands
	/// 4567 - 500 - 60 - 7 = 4,000, which selects sprite 4. The lower places must be computed
	/// first.
	/// </summary>
	void Start()
	{
		//Set local ones
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;

		//Set local tens
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;
		
		//Set local hunds
		hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;
		
		//Set local thous
		hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		
		//Set default
		spriteRenderer = GetComponent<SpriteRenderer>();
		// The fallback applies only when the renderer has no sprite; the renderer sits in a static
		// field shared by every instance of this class.
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = hs1stThous0;
	}

	void Update()
	{
		//Update locals
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;
		hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;
		hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		}

		// Other display values leave the place values from the last run unchanged.
		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
		hs1stOnesValue = ScoreCount.colonyWarfareHighScoreOne % 10;
		hs1stTensValue = ScoreCount.colonyWarfareHighScoreOne % 100 - hs1stOnesValue;
		hs1stHundsValue = ScoreCount.colonyWarfareHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;
		hs1stThousValue = ScoreCount.colonyWarfareHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		}
		
		// A negative score gives negative place values that match no ChangeSprite branch, leaving
		// the sprite as it was.
		ChangeSprite();
	}

	//Change sprite
	void ChangeSprite()
	{
		//0K
		if (hs1stThousValue == 0)
			spriteRenderer.sprite = hs1stThous0;

		//1K
		if (hs1stThousValue == 1000)
			spriteRenderer.sprite = hs1stThous1;

		//2K
		if (hs1stThousValue == 2000)
			spriteRenderer.sprite = hs1stThous2;

		//3K
		if (hs1stThousValue == 3000)
			spriteRenderer.sprite = hs1stThous3;

		//4K
		if (hs1stThousValue == 4000)
			spriteRenderer.sprite = hs1stThous4;

		//5K
		if (hs1stThousValue == 5000)
			spriteRenderer.sprite = hs1stThous5;

		//6K
		if (hs1stThousValue == 6000)
			spriteRenderer.sprite = hs1stThous6;

		//7K
		if (hs1stThousValue == 7000)
			spriteRenderer.sprite = hs1stThous7;

		//8K
		if (hs1stThousValue == 8000)
			spriteRenderer.sprite = hs1stThous8;

		//9K
		if (hs1stThousValue == 9000)
			spriteRenderer.sprite = hs1stThous9;
	}
}
