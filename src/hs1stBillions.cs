/*
 * Shows the billions digit of a high score as one of ten sprites on this object's SpriteRenderer.
 * Start derives every place value from ScoreCount.colonyCampaignHighScoreOne, caches the renderer
 * and gives it the zero sprite if it has none. Each frame, Update derives the place values again
 * from the campaign or the warfare high score, picked by ScoreCount.mainMenuDisplayScores, and
 * then ChangeSprite maps the billions place value to its image. The renderer field is static, so
 * all instances of this class share it, and Start has to run before the first ChangeSprite call
 * because that call writes through it.
 */
using UnityEngine;

public class hs1stBillions : MonoBehaviour
{
	/// <summary>
	/// Digit images 0 through 9, assigned in the Inspector; ChangeSprite shows hs1stBillionsN when
	/// the billions place value equals N times 1,000,000,000.
	/// </summary>
	public Sprite hs1stBillions0;
	public Sprite hs1stBillions1;
	public Sprite hs1stBillions2;
	public Sprite hs1stBillions3;
	public Sprite hs1stBillions4;
	public Sprite hs1stBillions5;
	public Sprite hs1stBillions6;
	public Sprite hs1stBillions7;
	public Sprite hs1stBillions8;
	public Sprite hs1stBillions9;
	
	/// <summary>
	/// Static, so every instance of this class reads and writes one shared reference; each Start
	/// overwrites it with its own component, and every instance draws into the renderer cached by
	/// the last Start to run.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Each field holds a place value, the digit times its power of ten, not a bare digit; the
	/// lower places serve only as intermediates for the next place up.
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
	/// <summary>
	/// Declared long because the modulus 10000000000 is a long literal, which makes the whole
	/// billions expression long; the lower places fit in int.
	/// </summary>
	long hs1stBillionsValue;

    void Start()
    {
		// Each place is the score modulo the next power of ten, minus every lower place found
		// before it. For 1,234,567,890: ones 0, tens 90 - 0 = 90, hundreds 890 - 90 - 0 = 800, and
		// so on up to billions 1,234,567,890 - 234,567,890 = 1,000,000,000.
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;//1s
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;//10s
		hs1stHundsValue = ScoreCount.colonyCampaignHighScoreOne % 1000 - hs1stTensValue - hs1stOnesValue;//100s
		hs1stThousValue = ScoreCount.colonyCampaignHighScoreOne % 10000 - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000s
		hs1stTenThousValue = ScoreCount.colonyCampaignHighScoreOne % 100000 - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000s
		hs1stHundredThousValue = ScoreCount.colonyCampaignHighScoreOne % 1000000 - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000s
		hs1stMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 10000000 - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000000s
		hs1stTenMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 100000000 - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//10000000s
		hs1stHundMillionsValue = ScoreCount.colonyCampaignHighScoreOne % 1000000000 - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//100000000s
		hs1stBillionsValue = ScoreCount.colonyCampaignHighScoreOne % 10000000000 - hs1stHundMillionsValue - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000000000s	
		
		// The object needs a SpriteRenderer; without one GetComponent returns null and the check
		// below throws.
		spriteRenderer = GetComponent<SpriteRenderer>();
		
		// Fills only an empty renderer, so a sprite set in the editor stays until the first
		// Update's ChangeSprite replaces it.
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs1stBillions0;
		}
    }

    void Update()
    {
		// With 2031 the campaign high score is the source; the two checks are separate ifs, but a
		// single value can pass at most one of them.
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
			hs1stBillionsValue = ScoreCount.colonyCampaignHighScoreOne % 10000000000 - hs1stHundMillionsValue - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000000000s
		}
		
		// With 2041 the warfare high score is used instead; for any other value neither block
		// runs, the fields keep their last values, and ChangeSprite shows the same digit again.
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
			hs1stBillionsValue = ScoreCount.colonyWarfareHighScoreOne % 10000000000 - hs1stHundMillionsValue - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;//1000000000s
		}
		// Runs every frame even when nothing was recomputed, so the renderer is set again from the
		// current fields on each frame.
		ChangeSprite();
	}
	
	/// <summary>
	/// Compares the billions place value exactly against each multiple of 1,000,000,000. The
	/// targets are distinct, so at most one branch assigns; when none matches, for example with a
	/// negative score, whose C# remainders are negative, the renderer keeps its current sprite.
	/// </summary>
	void ChangeSprite()
	{
		// Leading zeros do not make an octal literal in C#; this is plain zero and matches any
		// score below one billion.
		if (hs1stBillionsValue == 0000000000)
		{
			spriteRenderer.sprite = hs1stBillions0;
		}
		if (hs1stBillionsValue == 1000000000)
		{
			spriteRenderer.sprite = hs1stBillions1;
		}
		if (hs1stBillionsValue == 2000000000)
		{
			spriteRenderer.sprite = hs1stBillions2;
		}
		if (hs1stBillionsValue == 3000000000)
		{
			spriteRenderer.sprite = hs1stBillions3;
		}
		if (hs1stBillionsValue == 4000000000)
		{
			spriteRenderer.sprite = hs1stBillions4;
		}
		if (hs1stBillionsValue == 5000000000)
		{
			spriteRenderer.sprite = hs1stBillions5;
		}
		if (hs1stBillionsValue == 6000000000)
		{
			spriteRenderer.sprite = hs1stBillions6;
		}
		if (hs1stBillionsValue == 7000000000)
		{
			spriteRenderer.sprite = hs1stBillions7;
		}
		if (hs1stBillionsValue == 8000000000)
		{
			spriteRenderer.sprite = hs1stBillions8;
		}
		if (hs1stBillionsValue == 9000000000)
		{
			spriteRenderer.sprite = hs1stBillions9;
		}
	}
}
