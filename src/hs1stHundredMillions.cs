/*
 * Shows the hundred-millions digit of a high score as one of ten sprites on this object's
 * SpriteRenderer. Start derives the place values from the campaign high score in ScoreCount,
 * caches the renderer and fills it with the zero image if it is empty. Every frame, Update derives
 * the values again from the campaign or the warfare high score, depending on
 * ScoreCount.mainMenuDisplayScores, and ChangeSprite then swaps in the image for the
 * hundred-millions place. The renderer reference is static and shared by all instances, and
 * ChangeSprite depends on Start having set it.
 */
using UnityEngine;

public class hs1stHundredMillions : MonoBehaviour
{
	/// <summary>
	/// Ten digit images set in the Inspector; suffix N is shown when the hundred-millions place
	/// value equals N times 100,000,000.
	/// </summary>
	public Sprite hs1stHundMillions0;
	public Sprite hs1stHundMillions1;
	public Sprite hs1stHundMillions2;
	public Sprite hs1stHundMillions3;
	public Sprite hs1stHundMillions4;
	public Sprite hs1stHundMillions5;
	public Sprite hs1stHundMillions6;
	public Sprite hs1stHundMillions7;
	public Sprite hs1stHundMillions8;
	public Sprite hs1stHundMillions9;
	
	/// <summary>
	/// Shared across every instance of this class; whichever Start runs last decides which renderer
	/// all instances write to.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Each field stores a digit multiplied by its power of ten; only hs1stHundMillionsValue is
	/// read by ChangeSprite, and the rest feed the next subtraction.
	/// </summary>
	int hs1stOnesValue;
	int hs1stTensValue;
	int hs1stHundsValue;
	int hs1stThousValue;
	int hs1stTenThousValue;
	int hs1stHundredThousValue;
	int hs1stMillionsValue;
	int hs1stTenMillionsValue;
	int hs1stHundMillionsValue;

    void Start()
    {
	    // Each step takes the score modulo the next power of ten and subtracts the lower places.
	    // For 456,789,012 the hundreds place is 12 - 10 - 2 = 0, and the hundred-millions place is
	    // 456,789,012 - 56,789,012 = 400,000,000, which selects sprite 4; any billions digit is
	    // removed by the final modulus.
	    hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;//1s
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;//10s
		hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;//100s
		hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000s
		hs1stTenThousValue = ScoreCount.colonyCampaignHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000s
		hs1stHundredThousValue = ScoreCount.colonyCampaignHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000s
		hs1stMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 10000000 - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000000s
		hs1stTenMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 100000000 - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000000s
		hs1stHundMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 1000000000 - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000000s
		
		// Needs a SpriteRenderer on the same object, or the null check below throws.
		spriteRenderer = GetComponent<SpriteRenderer>();
		
		// Sets the zero image only when the renderer starts empty; the first Update overwrites it
		// in any case when a branch matches.
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs1stHundMillions0;
		}
    }

    void Update()
    {
		// Recomputed from the campaign high score when the value is 2031, on every frame.
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
		    hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;//1s
			hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;//10s
			hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;//100s
			hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000s
			hs1stTenThousValue = ScoreCount.colonyCampaignHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000s
			hs1stHundredThousValue = ScoreCount.colonyCampaignHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000s
			hs1stMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 10000000 - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000000s
			hs1stTenMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 100000000 - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000000s
			hs1stHundMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 1000000000 - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000000s			
		}
		
		// Recomputed from the warfare high score when the value is 2041; for other values the
		// previous fields remain and the same digit is shown again.
		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
		    hs1stOnesValue = ScoreCount.colonyWarfareHighScoreOne % 10;//1s
			hs1stTensValue = ScoreCount.colonyWarfareHighScoreOne % 100 - hs1stOnesValue;//10s
			hs1stHundsValue = ScoreCount.colonyWarfareHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;//100s
			hs1stThousValue = ScoreCount.colonyWarfareHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000s
			hs1stTenThousValue = ScoreCount.colonyWarfareHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000s
			hs1stHundredThousValue = ScoreCount.colonyWarfareHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000s
			hs1stMillionsValue = ScoreCount.colonyWarfareHighScoreOne % 10000000 - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000000s
			hs1stTenMillionsValue = ScoreCount.colonyWarfareHighScoreOne % 100000000 - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000000s
			hs1stHundMillionsValue = ScoreCount.colonyWarfareHighScoreOne % 1000000000 - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000000s		
		}
		// Called unconditionally, after whichever block ran, if any.
		ChangeSprite();
	}
	
	/// <summary>
	/// Picks the sprite by exact equality with each multiple of 100,000,000. At most one branch can
	/// match; a value matching none, such as a negative place value from a negative score, leaves
	/// the current sprite in place.
	/// </summary>
	void ChangeSprite()
	{
		// The leading zeros are only decoration; C# reads this as decimal 0.
		if (hs1stHundMillionsValue == 000000000)
		{
			spriteRenderer.sprite = hs1stHundMillions0;
		}
		if (hs1stHundMillionsValue == 100000000)
		{
			spriteRenderer.sprite = hs1stHundMillions1;
		}
		if (hs1stHundMillionsValue == 200000000)
		{
			spriteRenderer.sprite = hs1stHundMillions2;
		}
		if (hs1stHundMillionsValue == 300000000)
		{
			spriteRenderer.sprite = hs1stHundMillions3;
		}
		if (hs1stHundMillionsValue == 400000000)
		{
			spriteRenderer.sprite = hs1stHundMillions4;
		}
		if (hs1stHundMillionsValue == 500000000)
		{
			spriteRenderer.sprite = hs1stHundMillions5;
		}
		if (hs1stHundMillionsValue == 600000000)
		{
			spriteRenderer.sprite = hs1stHundMillions6;
		}
		if (hs1stHundMillionsValue == 700000000)
		{
			spriteRenderer.sprite = hs1stHundMillions7;
		}
		if (hs1stHundMillionsValue == 800000000)
		{
			spriteRenderer.sprite = hs1stHundMillions8;
		}
		if (hs1stHundMillionsValue == 900000000)
		{
			spriteRenderer.sprite = hs1stHundMillions9;
		}
	}
}
