/*
 * Shows the millions digit of a stored second-place high score as a sprite. Start and Update split
 * the score into place values from the ones upward by modulo and subtraction. ChangeSprite then
 * maps the millions place value to one of ten sprites assigned in the Inspector. Start must run
 * before ChangeSprite, because Start fetches the renderer that ChangeSprite writes to.
 */
using UnityEngine;

public class hs2ndMillions : MonoBehaviour {
	/// <summary>
	/// The sprite number matches the digit: hs2ndMillions3 is shown when the millions place value
	/// is 3000000.
	/// </summary>
	public Sprite hs2ndMillions0;
	public Sprite hs2ndMillions1;
	public Sprite hs2ndMillions2;
	public Sprite hs2ndMillions3;
	public Sprite hs2ndMillions4;
	public Sprite hs2ndMillions5;
	public Sprite hs2ndMillions6;
	public Sprite hs2ndMillions7;
	public Sprite hs2ndMillions8;
	public Sprite hs2ndMillions9;
	/// <summary>
	/// This field is static, so every instance of this class shares one renderer reference, and the
	/// last Start to run sets it for all of them.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Each field holds a place value, not a bare digit: for 4,735,218 the fields run 8, 10, 200,
	/// 5000, 30000, 700000, 4000000.
	/// </summary>
	private int hs2ndOnesValue = 0;
	private int hs2ndTensValue = 0;
	private int hs2ndHundsValue = 0;
	private int hs2ndThousValue = 0;
	private int hs2ndTenThousValue = 0;
	private int hs2ndHundredThousValue = 0;
	private int hs2ndMillionsValue = 0;

	void Start () {
		hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
		hs2ndTensValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100 - hs2ndOnesValue;
		hs2ndHundsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
		hs2ndThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndTenThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		hs2ndHundredThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		// The subtracted lower places sum to score % 1000000, so this is score % 10000000 minus
		// score % 1000000. For 4,735,218 that is 4735218 - 735218 = 4000000, and any digits above
		// the millions are cut off by the modulo.
		hs2ndMillionsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000000 - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		// This only fills an empty renderer; ChangeSprite on the first Update replaces it anyway.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = hs2ndMillions0;
		}
	}
	
	void Update () {
		// Mode 2031 reads the campaign score and 2041 the warfare score. With any other mode the
		// place values from the last matching frame, or from Start, stay in place, and
		// ChangeSprite still runs every frame.
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
			hs2ndTensValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100 - hs2ndOnesValue;
			hs2ndHundsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndHundredThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndMillionsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000000 - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs2ndOnesValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10;
			hs2ndTensValue = (ScoreCount.colonyWarfareHighScoreTwo) % 100 - hs2ndOnesValue;
			hs2ndHundsValue = (ScoreCount.colonyWarfareHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenThousValue = (ScoreCount.colonyWarfareHighScoreTwo) % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndHundredThousValue = (ScoreCount.colonyWarfareHighScoreTwo) % 1000000 - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndMillionsValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10000000 - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		ChangeSprite();
	}
	
	void ChangeSprite () {

		// Each check is exact and independent. A value that is not a multiple of 1000000 from 0 to
		// 9000000 leaves the current sprite unchanged, such as the negative value a negative score
		// gives, since C# % keeps the dividend's sign.
		if (hs2ndMillionsValue == 0) {
			spriteRenderer.sprite = hs2ndMillions0;
		}
		if (hs2ndMillionsValue == 1000000) {
			spriteRenderer.sprite = hs2ndMillions1;
		}
		if (hs2ndMillionsValue == 2000000) {
			spriteRenderer.sprite = hs2ndMillions2;
		}
		if (hs2ndMillionsValue == 3000000) {
			spriteRenderer.sprite = hs2ndMillions3;
		}
		if (hs2ndMillionsValue == 4000000) {
			spriteRenderer.sprite = hs2ndMillions4;
		}
		if (hs2ndMillionsValue == 5000000) {
			spriteRenderer.sprite = hs2ndMillions5;
		}
		if (hs2ndMillionsValue == 6000000) {
			spriteRenderer.sprite = hs2ndMillions6;
		}
		if (hs2ndMillionsValue == 7000000) {
			spriteRenderer.sprite = hs2ndMillions7;
		}
		if (hs2ndMillionsValue == 8000000) {
			spriteRenderer.sprite = hs2ndMillions8;
		}
		if (hs2ndMillionsValue == 9000000) {
			spriteRenderer.sprite = hs2ndMillions9;
		}
	}
}
