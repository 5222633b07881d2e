/*
 * Shows the ten-millions digit of a high score as one of ten sprites. Start splits
 * ScoreCount.colonyCampaignHighScoreThr into eight place values, lowest first, and sets the zero
 * sprite if the renderer is empty. Update redoes the split from the campaign score when
 * ScoreCount.mainMenuDisplayScores is 2031, or from colonyWarfareHighScoreThr when it is 2041, and
 * otherwise keeps the previous values. ChangeSprite then maps the ten-millions place value to a
 * sprite every frame. The seven lower values serve only as terms in the subtraction that isolates
 * the top one.
 */
using UnityEngine;

public class hs3rdTenMillions : MonoBehaviour 
{
	/// <summary>
	/// Digit sprites 0 to 9; hs3rdTenMillionsN is shown when the ten-millions place value equals N
	/// × 10,000,000.
	/// </summary>
	public Sprite hs3rdTenMillions0;
	public Sprite hs3rdTenMillions1;
	public Sprite hs3rdTenMillions2;
	public Sprite hs3rdTenMillions3;
	public Sprite hs3rdTenMillions4;
	public Sprite hs3rdTenMillions5;
	public Sprite hs3rdTenMillions6;
	public Sprite hs3rdTenMillions7;
	public Sprite hs3rdTenMillions8;
	public Sprite hs3rdTenMillions9;
	
	/// <summary>
	/// Static, so every instance of this class shares the renderer set by the most recent Start.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Each field holds a digit times its place. A score of 45,000,321 gives ones 1, tens 20,
	/// hundreds 300, millions 5,000,000 and ten millions 40,000,000, and only the last one is
	/// displayed.
	/// </summary>
	int hs3rdOnesValue;
	int hs3rdTensValue;
	int hs3rdHundsValue;
	int hs3rdThousValue;
	int hs3rdTenThousValue;
	int hs3rdHundredThousValue;
	int hs3rdMillionsValue;
	int hs3rdTenMillionsValue;
	
	void Start () 
	{
		//Determine sprite.
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		hs3rdTensValue = ScoreCount.colonyCampaignHighScoreThr % 100 - hs3rdOnesValue;
		hs3rdHundsValue = ScoreCount.colonyCampaignHighScoreThr % 1000 - hs3rdTensValue - hs3rdOnesValue;
		hs3rdThousValue = ScoreCount.colonyCampaignHighScoreThr % 10000 - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		hs3rdTenThousValue = ScoreCount.colonyCampaignHighScoreThr % 100000 - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		hs3rdHundredThousValue = ScoreCount.colonyCampaignHighScoreThr % 1000000 - hs3rdTenThousValue -hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		hs3rdMillionsValue = ScoreCount.colonyCampaignHighScoreThr % 10000000 - hs3rdHundredThousValue -hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		// The score mod 100,000,000 keeps its lowest eight digits, and subtracting the seven lower
		// place values leaves only the ten-millions part: 45,000,321 − 5,000,321 = 40,000,000. A
		// score of 100,000,000 or more loses its higher digits here, so only this digit is shown.
		hs3rdTenMillionsValue = ScoreCount.colonyCampaignHighScoreThr % 100000000 - hs3rdMillionsValue - hs3rdHundredThousValue -hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		// A sprite already set on the renderer is kept. The computed value is drawn only when
		// Update first calls ChangeSprite.
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs3rdTenMillions0;
		}
	}
	// Update is called once per frame
	void Update () 
	{
		//Determine sprite.
		if(ScoreCount.mainMenuDisplayScores == 2031)
		{
			hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
			hs3rdTensValue = ScoreCount.colonyCampaignHighScoreThr % 100 - hs3rdOnesValue;
			hs3rdHundsValue = ScoreCount.colonyCampaignHighScoreThr % 1000 - hs3rdTensValue - hs3rdOnesValue;
			hs3rdThousValue = ScoreCount.colonyCampaignHighScoreThr % 10000 - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdTenThousValue = ScoreCount.colonyCampaignHighScoreThr % 100000 - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdHundredThousValue = ScoreCount.colonyCampaignHighScoreThr % 1000000 - hs3rdTenThousValue -hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdMillionsValue = ScoreCount.colonyCampaignHighScoreThr % 10000000 - hs3rdHundredThousValue -hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdTenMillionsValue = ScoreCount.colonyCampaignHighScoreThr % 100000000 - hs3rdMillionsValue - hs3rdHundredThousValue -hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		}
		
		// When neither 2031 nor 2041 matches, the fields keep the values from Start or an earlier
		// frame.
		if(ScoreCount.mainMenuDisplayScores == 2041)
		{
			hs3rdOnesValue = ScoreCount.colonyWarfareHighScoreThr % 10;
			hs3rdTensValue = ScoreCount.colonyWarfareHighScoreThr % 100 - hs3rdOnesValue;
			hs3rdHundsValue = ScoreCount.colonyWarfareHighScoreThr % 1000 - hs3rdTensValue - hs3rdOnesValue;
			hs3rdThousValue = ScoreCount.colonyWarfareHighScoreThr % 10000 - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdTenThousValue = ScoreCount.colonyWarfareHighScoreThr % 100000 - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdHundredThousValue = ScoreCount.colonyWarfareHighScoreThr % 1000000 - hs3rdTenThousValue -hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdMillionsValue = ScoreCount.colonyWarfareHighScoreThr % 10000000 - hs3rdHundredThousValue -hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdTenMillionsValue = ScoreCount.colonyWarfareHighScoreThr % 100000000 - hs3rdMillionsValue - hs3rdHundredThousValue -hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		}
		// This is called every frame whatever the mode, so the last computed value is applied
		// again.
		ChangeSprite();
	}
	/// <summary>
	/// Only exact multiples of 10,000,000 from 0 to 90,000,000 match. A negative score yields a
	/// negative value here, and the sprite stays unchanged.
	/// </summary>
	void ChangeSprite () //sets the sprite.
	{
		if (hs3rdTenMillionsValue == 0)
		{
			spriteRenderer.sprite = hs3rdTenMillions0;
		}
		if (hs3rdTenMillionsValue == 10000000)
		{
			spriteRenderer.sprite =  hs3rdTenMillions1;
		}
		if (hs3rdTenMillionsValue == 20000000)
		{
			spriteRenderer.sprite =  hs3rdTenMillions2;
		}
		if (hs3rdTenMillionsValue == 30000000)
		{
			spriteRenderer.sprite =  hs3rdTenMillions3;
		}
		if (hs3rdTenMillionsValue == 40000000)
		{
			spriteRenderer.sprite =  hs3rdTenMillions4;
		}
		if (hs3rdTenMillionsValue == 50000000)
		{
			spriteRenderer.sprite =  hs3rdTenMillions5;
		}
		if (hs3rdTenMillionsValue == 60000000)
		{
			spriteRenderer.sprite =  hs3rdTenMillions6;
		}
		if (hs3rdTenMillionsValue == 70000000)
		{
			spriteRenderer.sprite =  hs3rdTenMillions7;
		}
		if (hs3rdTenMillionsValue == 80000000)
		{
			spriteRenderer.sprite =  hs3rdTenMillions8;
		}
		if (hs3rdTenMillionsValue == 90000000)
		{
			spriteRenderer.sprite =  hs3rdTenMillions9;
		}
	}
}
