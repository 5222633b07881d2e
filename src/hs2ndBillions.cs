/*
 * Shows the billions digit of a second-place high score as a sprite. Start and each Update split
 * the chosen score into place values, with each field holding its digit times its power of ten,
 * and ChangeSprite maps the billions field to one of ten digit sprites.
 * ScoreCount.mainMenuDisplayScores picks the source: 2031 reads the campaign score, 2041 reads the
 * warfare score, and any other value keeps the last split. The SpriteRenderer sits in a static
 * field, so all instances of this class share whichever renderer the most recent Start fetched.
 */
using UnityEngine;

public class hs2ndBillions : MonoBehaviour 
{
	/// <summary>
	/// Digit sprites assigned in the Inspector; the number ending each name is the digit
	/// ChangeSprite shows with it.
	/// </summary>
	public Sprite hs2ndBillions0, hs2ndBillions1, hs2ndBillions2, hs2ndBillions3, hs2ndBillions4, hs2ndBillions5, hs2ndBillions6, hs2ndBillions7, hs2ndBillions8, hs2ndBillions9;
	private static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Each field holds a place value, not a bare digit: for a score of 4,567 the ones field is 7,
	/// tens is 60, hundreds is 500, and every higher field is 0.
	/// </summary>
	private int hs2ndOnesValue,hs2ndTensValue,hs2ndHundsValue,hs2ndThousValue,hs2ndTenThousValue,hs2ndHundredThousValue,hs2ndMillionsValue,hs2ndTenMillionsValue,hs2ndHundMillionsValue;
	/// <summary>
	/// Kept as long because the 10000000000 modulus in its formula is a long literal, which makes
	/// the whole expression long; ChangeSprite's multiples above int range, such as 3000000000,
	/// also need it.
	/// </summary>
	private long hs2ndBillionsValue;
	
	void Start () 
	{
		// Seeds the fields from the campaign score so ChangeSprite has values before Update
		// chooses a source. Each step takes the score modulo the next power of ten and subtracts
		// the lower places already found, so for 1,234,567,890 the hundred-millions field becomes
		// 234567890 - 34567890 = 200000000.
		hs2ndOnesValue = ScoreCount.colonyCampaignHighScoreTwo % 10; 
		hs2ndTensValue = ScoreCount.colonyCampaignHighScoreTwo % 100 - hs2ndOnesValue;
		hs2ndHundsValue = ScoreCount.colonyCampaignHighScoreTwo % 1000 - hs2ndTensValue - hs2ndOnesValue;
		hs2ndThousValue = ScoreCount.colonyCampaignHighScoreTwo % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndTenThousValue = ScoreCount.colonyCampaignHighScoreTwo % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndHundredThousValue = ScoreCount.colonyCampaignHighScoreTwo % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndMillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 10000000 - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndTenMillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 100000000 - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndHundMillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 1000000000 - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		// Billions place: 1,234,567,890 % 10000000000 is the score itself, and subtracting the
		// 234567890 below it leaves 1000000000, which ChangeSprite shows as hs2ndBillions1.
		hs2ndBillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 10000000000 - hs2ndHundMillionsValue - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		
		// ChangeSprite uses this renderer on every Update; Unity runs Start before the first
		// Update, so the field is set in time.
		spriteRenderer = GetComponent<SpriteRenderer>();
		// A sprite already on the renderer is kept; only an empty one gets the zero sprite.
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = hs2ndBillions0;
		}
	}
	
	void Update()
	{
		// 2031 selects the campaign score. The full split is recomputed every frame, so a score
		// that changes while shown updates the digit at once.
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
			hs2ndBillionsValue = ScoreCount.colonyCampaignHighScoreTwo % 10000000000 - hs2ndHundMillionsValue - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		
		// 2041 selects the warfare score. For any other value neither block runs, and the fields
		// keep the last split, which ChangeSprite shows again.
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
			hs2ndBillionsValue = ScoreCount.colonyWarfareHighScoreTwo % 10000000000 - hs2ndHundMillionsValue - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		
		// Runs every frame, whether or not a block above ran.
		ChangeSprite();
	}
	
	void ChangeSprite() 
	{
		// Each test compares against an exact multiple of one billion, so at most one branch
		// matches. A value that matches none, such as a negative remainder from a negative score
		// under C# %, leaves the sprite as it was.
		if (hs2ndBillionsValue == 0) 
		{
			spriteRenderer.sprite = hs2ndBillions0;
		}
		if (hs2ndBillionsValue == 1000000000) 
		{
			spriteRenderer.sprite = hs2ndBillions1;
		}
		if (hs2ndBillionsValue == 2000000000)
		{
			spriteRenderer.sprite = hs2ndBillions2;
		}
		if (hs2ndBillionsValue == 3000000000)
		{
			spriteRenderer.sprite = hs2ndBillions3;
		}
		if (hs2ndBillionsValue == 4000000000)
		{
			spriteRenderer.sprite = hs2ndBillions4;
		}
		if (hs2ndBillionsValue == 5000000000)
		{
			spriteRenderer.sprite = hs2ndBillions5;
		}
		if (hs2ndBillionsValue == 6000000000) 
		{
			spriteRenderer.sprite = hs2ndBillions6;
		}
		if (hs2ndBillionsValue == 7000000000)
		{
			spriteRenderer.sprite = hs2ndBillions7;
		}
		if (hs2ndBillionsValue == 8000000000)
		{
			spriteRenderer.sprite = hs2ndBillions8;
		}
		if (hs2ndBillionsValue == 9000000000)
		{
			spriteRenderer.sprite = hs2ndBillions9;
		}
	}
}
