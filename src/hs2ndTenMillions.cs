/*
 * Shows the ten-millions digit of a stored second-place high score as a sprite. Start reads the
 * campaign score, and Update rereads the campaign or warfare score depending on the display mode,
 * splitting it into place values from the ones upward. ChangeSprite then picks one of ten
 * Inspector sprites by the ten-millions place value. Start must run before ChangeSprite, because
 * Start fetches the renderer.
 */
using UnityEngine;

public class hs2ndTenMillions : MonoBehaviour {
	public Sprite hs2ndTenMillions0;
	public Sprite hs2ndTenMillions1;
	public Sprite hs2ndTenMillions2;
	public Sprite hs2ndTenMillions3;
	public Sprite hs2ndTenMillions4;
	public Sprite hs2ndTenMillions5;
	public Sprite hs2ndTenMillions6;
	public Sprite hs2ndTenMillions7;
	public Sprite hs2ndTenMillions8;
	public Sprite hs2ndTenMillions9;
	/// <summary>
	/// This field is static, so every instance of this class shares one renderer reference, and
	/// whichever Start runs last sets it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// These fields hold place values rather than digits: for 64,735,218 they are 8, 10, 200, 5000,
	/// 30000, 700000, 4000000 and 60000000.
	/// </summary>
	private int hs2ndOnesValue = 0;
	private int hs2ndTensValue = 0;
	private int hs2ndHundsValue = 0;
	private int hs2ndThousValue = 0;
	private int hs2ndTenThousValue = 0;
	private int hs2ndHundredThousValue = 0;
	private int hs2ndMillionsValue = 0;
	private int hs2ndTenMillionsValue = 0;

	void Start () {
		hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
		hs2ndTensValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100 - hs2ndOnesValue;
		hs2ndHundsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
		hs2ndThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndTenThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndHundredThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndMillionsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000000 - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		// The seven subtracted places sum to score % 10000000, so this equals score % 100000000
		// minus score % 10000000, for example 64735218 - 4735218 = 60000000. A score of
		// 100,000,000 or more loses its higher digits to the modulo, so 123,456,789 gives 23456789
		// - 3456789 = 20000000 and shows sprite 2.
		hs2ndTenMillionsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100000000 - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		// This sets digit 0 only on an empty renderer, and ChangeSprite on the first Update
		// overwrites it.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = hs2ndTenMillions0;
		}
	}
	
	void Update () {
		// Mode 2031 selects the campaign score and 2041 the warfare score. Any other mode keeps
		// the previous place values, so the shown digit stays fixed while ChangeSprite keeps
		// running each frame.
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
			hs2ndTensValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100 - hs2ndOnesValue;
			hs2ndHundsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndHundredThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndMillionsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000000 - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenMillionsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100000000 - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs2ndOnesValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10;
			hs2ndTensValue = (ScoreCount.colonyWarfareHighScoreTwo) % 100 - hs2ndOnesValue;
			hs2ndHundsValue = (ScoreCount.colonyWarfareHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenThousValue = (ScoreCount.colonyWarfareHighScoreTwo) % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndHundredThousValue = (ScoreCount.colonyWarfareHighScoreTwo) % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndMillionsValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10000000 - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenMillionsValue = (ScoreCount.colonyWarfareHighScoreTwo) % 100000000 - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}	
		ChangeSprite();
	}
	
	void ChangeSprite () {

		// The matches are exact and independent, so only multiples of 10000000 from 0 to 90000000
		// change the sprite. Negative values from a negative score match none of them, since C# %
		// keeps the dividend's sign.
		if (hs2ndTenMillionsValue == 0) {
			spriteRenderer.sprite = hs2ndTenMillions0;
		}
		if (hs2ndTenMillionsValue == 10000000) {
			spriteRenderer.sprite = hs2ndTenMillions1;
		}
		if (hs2ndTenMillionsValue == 20000000) {
			spriteRenderer.sprite = hs2ndTenMillions2;
		}
		if (hs2ndTenMillionsValue == 30000000) {
			spriteRenderer.sprite = hs2ndTenMillions3;
		}
		if (hs2ndTenMillionsValue == 40000000) {
			spriteRenderer.sprite = hs2ndTenMillions4;
		}
		if (hs2ndTenMillionsValue == 50000000) {
			spriteRenderer.sprite = hs2ndTenMillions5;
		}
		if (hs2ndTenMillionsValue == 60000000) {
			spriteRenderer.sprite = hs2ndTenMillions6;
		}
		if (hs2ndTenMillionsValue == 70000000) {
			spriteRenderer.sprite = hs2ndTenMillions7;
		}
		if (hs2ndTenMillionsValue == 80000000) {
			spriteRenderer.sprite = hs2ndTenMillions8;
		}
		if (hs2ndTenMillionsValue == 90000000) {
			spriteRenderer.sprite = hs2ndTenMillions9;
		}
	}
}
