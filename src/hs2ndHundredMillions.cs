/*
 * Shows the hundred-millions digit of a second-place high score as a sprite. Start and each Update
 * split the chosen score into place values, with each field holding its digit times its power of
 * ten, and ChangeSprite maps the hundred-millions field to one of ten sprites.
 * ScoreCount.mainMenuDisplayScores picks the source: 2031 reads the campaign score, 2041 reads the
 * warfare score, and other values keep the last split. The static SpriteRenderer field is shared
 * by all instances of this class and holds the renderer fetched by the most recent Start.
 */
using UnityEngine;

public class hs2ndHundredMillions : MonoBehaviour 
{
	/// <summary>
	/// Digit sprites set in the Inspector, matched to the digit that ends each name.
	/// </summary>
	public Sprite hs2ndHundMillions0, hs2ndHundMillions1, hs2ndHundMillions2, hs2ndHundMillions3, hs2ndHundMillions4, hs2ndHundMillions5, hs2ndHundMillions6, hs2ndHundMillions7, hs2ndHundMillions8, hs2ndHundMillions9;
	/// <summary>
	/// Static, so it belongs to the class rather than to one object: a second instance's Start
	/// replaces the reference the first one set.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// These are place values, not digits: for 987,654,321 the hundred-millions field is 900000000
	/// and the tens field is 20.
	/// </summary>
	private int hs2ndOnesValue,hs2ndTensValue,hs2ndHundsValue,hs2ndThousValue,hs2ndTenThousValue,hs2ndHundredThousValue,hs2ndMillionsValue,hs2ndTenMillionsValue,hs2ndHundMillionsValue;
	
	void Start () 
	{
		// Initial split from the campaign score, so the fields hold a value before Update chooses
		// a source.
		hs2ndOnesValue = ScoreCount.colonyCampaignHighScoreTwo % 10; 
		hs2ndTensValue = ScoreCount.colonyCampaignHighScoreTwo % 100 - hs2ndOnesValue;
		hs2ndHundsValue = ScoreCount.colonyCampaignHighScoreTwo % 1000 - hs2ndTensValue - hs2ndOnesValue;
		hs2ndThousValue = ScoreCount.colonyCampaignHighScoreTwo % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndTenThousValue = ScoreCount.colonyCampaignHighScoreTwo % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndHundredThousValue = ScoreCount.colonyCampaignHighScoreTwo % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndMillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 10000000 - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndTenMillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 100000000 - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		// Modulo one billion drops every higher digit, and subtracting the eight lower places
		// leaves the hundred-millions place alone; for example, 1,234,567,890 gives 234567890 -
		// 34567890 = 200000000.
		hs2ndHundMillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 1000000000 - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		
		// Must be set before ChangeSprite runs in Update; Unity calls Start first.
		spriteRenderer = GetComponent<SpriteRenderer>();
		// Keeps any sprite the renderer already has and fills only an empty one.
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs2ndHundMillions0;
		}
	}
	
	void Update()
	{
		// 2031: recompute from the campaign score every frame, so a change shows at once.
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
			hs2ndOnesValue = ScoreCount.colonyCampaignHighScoreTwo % 10; 
			hs2ndTensValue = ScoreCount.colonyCampaignHighScoreTwo % 100 - hs2ndOnesValue;
			hs2ndHundsValue = ScoreCount.colonyCampaignHighScoreTwo % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = ScoreCount.colonyCampaignHighScoreTwo % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenThousValue = ScoreCount.colonyCampaignHighScoreTwo % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndHundredThousValue = ScoreCount.colonyCampaignHighScoreTwo % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndMillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 10000000 - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenMillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 100000000 - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndHundMillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 1000000000 - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		
		// 2041: the same split from the warfare score. For any other value the fields stay as last
		// computed.
		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
			hs2ndOnesValue = ScoreCount.colonyWarfareHighScoreTwo % 10; 
			hs2ndTensValue = ScoreCount.colonyWarfareHighScoreTwo % 100 - hs2ndOnesValue;
			hs2ndHundsValue = ScoreCount.colonyWarfareHighScoreTwo % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = ScoreCount.colonyWarfareHighScoreTwo % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenThousValue = ScoreCount.colonyWarfareHighScoreTwo % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndHundredThousValue = ScoreCount.colonyWarfareHighScoreTwo % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndMillionsValue = ScoreCount.colonyWarfareHighScoreTwo % 10000000 - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenMillionsValue = ScoreCount.colonyWarfareHighScoreTwo % 100000000 - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndHundMillionsValue = ScoreCount.colonyWarfareHighScoreTwo % 1000000000 - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		
		// Runs every frame, even when no source was selected, and redraws the last value.
		ChangeSprite();
	}
	
	void ChangeSprite() 
	{
		// Exact matches against the ten multiples of 100000000; a value that matches none leaves
		// the current sprite.
		if (hs2ndHundMillionsValue == 0) 
		{
			spriteRenderer.sprite = hs2ndHundMillions0;
		}
		if (hs2ndHundMillionsValue == 100000000) 
		{
			spriteRenderer.sprite = hs2ndHundMillions1;
		}
		if (hs2ndHundMillionsValue == 200000000)
		{
			spriteRenderer.sprite = hs2ndHundMillions2;
		}
		if (hs2ndHundMillionsValue == 300000000)
		{
			spriteRenderer.sprite = hs2ndHundMillions3;
		}
		if (hs2ndHundMillionsValue == 400000000)
		{
			spriteRenderer.sprite = hs2ndHundMillions4;
		}
		if (hs2ndHundMillionsValue == 500000000)
		{
			spriteRenderer.sprite = hs2ndHundMillions5;
		}
		if (hs2ndHundMillionsValue == 600000000) 
		{
			spriteRenderer.sprite = hs2ndHundMillions6;
		}
		if (hs2ndHundMillionsValue == 700000000)
		{
			spriteRenderer.sprite = hs2ndHundMillions7;
		}
		if (hs2ndHundMillionsValue == 800000000)
		{
			spriteRenderer.sprite = hs2ndHundMillions8;
		}
		if (hs2ndHundMillionsValue == 900000000)
		{
			spriteRenderer.sprite = hs2ndHundMillions9;
		}
	}
}
