/*
 * Shows the millions digit of a high score as one of ten sprites. Start splits
 * ScoreCount.colonyCampaignHighScoreThr into place values, lowest first, and gives the renderer
 * the zero sprite if it has none. Each frame, Update redoes the split from the campaign score when
 * ScoreCount.mainMenuDisplayScores is 2031, or from colonyWarfareHighScoreThr when it is 2041, and
 * otherwise keeps the old values. ChangeSprite then maps the millions place value to its sprite.
 * The lower place values are kept only so that each higher one can be found by subtraction.
 */
using UnityEngine;

public class hs3rdMillions : MonoBehaviour 
{
	/// <summary>
	/// Sprites for the digits 0 to 9 in order; ChangeSprite shows hs3rdMillionsN when the millions
	/// place value is N × 1,000,000.
	/// </summary>
	public Sprite hs3rdMillions0;
	public Sprite hs3rdMillions1;
	public Sprite hs3rdMillions2;
	public Sprite hs3rdMillions3;
	public Sprite hs3rdMillions4;
	public Sprite hs3rdMillions5;
	public Sprite hs3rdMillions6;
	public Sprite hs3rdMillions7;
	public Sprite hs3rdMillions8;
	public Sprite hs3rdMillions9;
	
	/// <summary>
	/// Static, so every instance of this class shares the renderer fetched by the latest Start, and
	/// ChangeSprite writes to that one renderer.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// These hold place values, not digits: each is the digit times its power of ten. For a score
	/// of 3,482,917 the ones value is 7 and the millions value is 3,000,000.
	/// </summary>
	int hs3rdOnesValue;
	int hs3rdTensValue;
	int hs3rdHundsValue;
	int hs3rdThousValue;
	int hs3rdTenThousValue;
	int hs3rdHundredThousValue;
	int hs3rdMillionsValue;
	
	void Start () 
	{
		//Determine sprite.
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		// The score mod 10^k keeps the last k digits, and subtracting every lower place value
		// leaves only the k-th digit's place value: 3,482,917 % 100 = 17, and 17 − 7 = 10. Each
		// line relies on the lines above it, so this order must stay.
		hs3rdTensValue = ScoreCount.colonyCampaignHighScoreThr % 100 - hs3rdOnesValue;
		hs3rdHundsValue = ScoreCount.colonyCampaignHighScoreThr % 1000 - hs3rdTensValue - hs3rdOnesValue;
		hs3rdThousValue = ScoreCount.colonyCampaignHighScoreThr % 10000 - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		hs3rdTenThousValue = ScoreCount.colonyCampaignHighScoreThr % 100000 - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		hs3rdHundredThousValue = ScoreCount.colonyCampaignHighScoreThr % 1000000 - hs3rdTenThousValue -hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		// For 3,482,917, the score % 10,000,000 is 3,482,917, and taking away 482,917 from the
		// lower places leaves 3,000,000. Digits above the millions place are dropped by the
		// modulo.
		hs3rdMillionsValue = ScoreCount.colonyCampaignHighScoreThr % 10000000 - hs3rdHundredThousValue -hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		// A sprite already on the renderer is kept, and only an empty renderer gets the zero
		// sprite. The values computed above are not drawn until the first Update calls
		// ChangeSprite.
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs3rdMillions0;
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
		}
		
		// Both checks run every frame. For any other value of mainMenuDisplayScores, the fields
		// keep what Start or an earlier frame computed.
		if(ScoreCount.mainMenuDisplayScores == 2041)
		{
			hs3rdOnesValue = ScoreCount.colonyWarfareHighScoreThr % 10;
			hs3rdTensValue = ScoreCount.colonyWarfareHighScoreThr % 100 - hs3rdOnesValue;
			hs3rdHundsValue = ScoreCount.colonyWarfareHighScoreThr % 1000 - hs3rdTensValue - hs3rdOnesValue;
			hs3rdThousValue = ScoreCount.colonyWarfareHighScoreThr % 10000 - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdTenThousValue = ScoreCount.colonyWarfareHighScoreThr % 100000 - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdHundredThousValue = ScoreCount.colonyWarfareHighScoreThr % 1000000 - hs3rdTenThousValue -hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdMillionsValue = ScoreCount.colonyWarfareHighScoreThr % 10000000 - hs3rdHundredThousValue -hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		}
		
		// This runs every frame even when neither mode matched, so the last computed value is
		// applied again.
		ChangeSprite();
	}
	
	/// <summary>
	/// Ten separate checks against exact multiples of 1,000,000; the values are distinct, so at
	/// most one assigns. A negative score gives a negative remainder in C#, which matches no check,
	/// so the sprite stays as it was.
	/// </summary>
	void ChangeSprite () //sets the sprite.
	{
		if (hs3rdMillionsValue == 0)
		{
			spriteRenderer.sprite = hs3rdMillions0;
		}
		if (hs3rdMillionsValue == 1000000)
		{
			spriteRenderer.sprite =  hs3rdMillions1;
		}
		if (hs3rdMillionsValue == 2000000)
		{
			spriteRenderer.sprite =  hs3rdMillions2;
		}
		if (hs3rdMillionsValue == 3000000)
		{
			spriteRenderer.sprite =  hs3rdMillions3;
		}
		if (hs3rdMillionsValue == 4000000)
		{
			spriteRenderer.sprite =  hs3rdMillions4;
		}
		if (hs3rdMillionsValue == 5000000)
		{
			spriteRenderer.sprite =  hs3rdMillions5;
		}
		if (hs3rdMillionsValue == 6000000)
		{
			spriteRenderer.sprite =  hs3rdMillions6;
		}
		if (hs3rdMillionsValue == 7000000)
		{
			spriteRenderer.sprite =  hs3rdMillions7;
		}
		if (hs3rdMillionsValue == 8000000)
		{
			spriteRenderer.sprite =  hs3rdMillions8;
		}
		if (hs3rdMillionsValue == 9000000)
		{
			spriteRenderer.sprite =  hs3rdMillions9;
		}
	}
}
