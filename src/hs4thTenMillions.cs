/*
 * Shows the ten-millions digit of a ScoreCount high score as a sprite, following the same Start,
 * Update and ChangeSprite path as the other digit displays. Each digit field holds its place value
 * rather than the bare digit. Every step takes the score modulo the next power of ten and
 * subtracts all lower place values, which leaves the digit times that power. ChangeSprite
 * therefore tests the ten-millions field against multiples of 10,000,000. Update recomputes the
 * fields from the campaign or warfare score depending on ScoreCount.mainMenuDisplayScores.
 */
using UnityEngine;

public class hs4thTenMillions: MonoBehaviour
{
	public Sprite hs4thTenMillions0;
	public Sprite hs4thTenMillions1;
	public Sprite hs4thTenMillions2;
	public Sprite hs4thTenMillions3;
	public Sprite hs4thTenMillions4;
	public Sprite hs4thTenMillions5;
	public Sprite hs4thTenMillions6;
	public Sprite hs4thTenMillions7;
	public Sprite hs4thTenMillions8;
	public Sprite hs4thTenMillions9;
	
	/// <summary>
	/// This is static, so all instances of this class share one renderer, and whichever ran Start
	/// last owns it.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	/// <summary>
	/// These are intermediate place values. Only the ten-millions field feeds ChangeSprite; the
	/// others exist to be subtracted in the next step.
	/// </summary>
	private int hs4thOnesValue = 0;
	private int hs4thTensValue = 0;
	private int hs4thHundsValue = 0;
	private int hs4thThousValue = 0;
	private int hs4thTenThousValue = 0;
	private int hs4thHundredThousValue = 0;
	private int hs4thMillionsValue = 0;
	private int hs4thTenMillionsValue = 0;
	
	
	void Start()
	{
		hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
		hs4thTensValue = (ScoreCount.colonyCampaignHighScoreFor % 100) - hs4thOnesValue;
		hs4thHundsValue = (ScoreCount.colonyCampaignHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue;
		hs4thThousValue = (ScoreCount.colonyCampaignHighScoreFor % 10000) - hs4thHundsValue -
			hs4thTensValue - hs4thOnesValue;
		hs4thTenThousValue = (ScoreCount.colonyCampaignHighScoreFor % 100000) - hs4thThousValue -
			hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
		hs4thHundredThousValue = (ScoreCount.colonyCampaignHighScoreFor % 1000000) - hs4thTenThousValue -
			hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
		hs4thMillionsValue = (ScoreCount.colonyCampaignHighScoreFor % 10000000) - hs4thHundredThousValue -
			hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
		// For 12345678 the fields are: ones 8, tens 78−8=70, hundreds 678−78=600, and so on up to
		// millions 2345678−345678=2000000. This line then gives 12345678−2345678=10000000, so
		// ChangeSprite shows sprite 1. The modulo by 100,000,000 drops any higher digits, so
		// 123456789 shows sprite 2.
		hs4thTenMillionsValue = (ScoreCount.colonyCampaignHighScoreFor % 100000000) - hs4thMillionsValue -
			hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;


		spriteRenderer = GetComponent<SpriteRenderer>();
		// The zero sprite is only a placeholder until the first Update, after which ChangeSprite
		// overwrites it every frame.
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = hs4thTenMillions0;
	}
	
	void Update()
	{
		// Selector value 2031 reads the campaign score and 2041 the warfare score. For any other
		// value the fields keep the last computed place values.
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
			hs4thTensValue = (ScoreCount.colonyCampaignHighScoreFor % 100) - hs4thOnesValue;
			hs4thHundsValue = (ScoreCount.colonyCampaignHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue;
			hs4thThousValue = (ScoreCount.colonyCampaignHighScoreFor % 10000) - hs4thHundsValue -
				hs4thTensValue - hs4thOnesValue;
			hs4thTenThousValue = (ScoreCount.colonyCampaignHighScoreFor % 100000) - hs4thThousValue -
				hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
			hs4thHundredThousValue = (ScoreCount.colonyCampaignHighScoreFor % 1000000) - hs4thTenThousValue -
				hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
			hs4thMillionsValue = (ScoreCount.colonyCampaignHighScoreFor % 10000000) - hs4thHundredThousValue -
				hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
			hs4thTenMillionsValue = (ScoreCount.colonyCampaignHighScoreFor % 100000000) - hs4thMillionsValue -
				hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
		}
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs4thOnesValue = ScoreCount.colonyWarfareHighScoreFor % 10;
			hs4thTensValue = (ScoreCount.colonyWarfareHighScoreFor % 100) - hs4thOnesValue;
			hs4thHundsValue = (ScoreCount.colonyWarfareHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue;
			hs4thThousValue = (ScoreCount.colonyWarfareHighScoreFor % 10000) - hs4thHundsValue -
				hs4thTensValue - hs4thOnesValue;
			hs4thTenThousValue = (ScoreCount.colonyWarfareHighScoreFor % 100000) - hs4thThousValue -
				hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
			hs4thHundredThousValue = (ScoreCount.colonyWarfareHighScoreFor % 1000000) - hs4thTenThousValue -
				hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
			hs4thMillionsValue = (ScoreCount.colonyWarfareHighScoreFor % 10000000) - hs4thHundredThousValue -
				hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
			hs4thTenMillionsValue = (ScoreCount.colonyWarfareHighScoreFor % 100000000) - hs4thMillionsValue -
				hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
		}
		ChangeSprite();
	}
	
	void ChangeSprite()
	{
		// The ten tests are independent ifs. A value that is not one of these exact multiples,
		// such as the negative result a negative score gives, matches none of them and leaves the
		// current sprite in place.
		if (hs4thTenMillionsValue == 0) {
			spriteRenderer.sprite = hs4thTenMillions0;
		}
		if (hs4thTenMillionsValue == 10000000) {
			spriteRenderer.sprite = hs4thTenMillions1;
		}
		if (hs4thTenMillionsValue == 20000000) {
			spriteRenderer.sprite = hs4thTenMillions2;
		}
		if (hs4thTenMillionsValue == 30000000) {
			spriteRenderer.sprite = hs4thTenMillions3;
		}
		if (hs4thTenMillionsValue == 40000000) {
			spriteRenderer.sprite = hs4thTenMillions4;
		}
		if (hs4thTenMillionsValue == 50000000) {
			spriteRenderer.sprite = hs4thTenMillions5;
		}
		if (hs4thTenMillionsValue == 60000000) {
			spriteRenderer.sprite = hs4thTenMillions6;
		}
		if (hs4thTenMillionsValue == 70000000) {
			spriteRenderer.sprite = hs4thTenMillions7;
		}
		if (hs4thTenMillionsValue == 80000000) {
			spriteRenderer.sprite = hs4thTenMillions8;
		}
		if (hs4thTenMillionsValue == 90000000) {
			spriteRenderer.sprite = hs4thTenMillions9;
		}
	}
}
