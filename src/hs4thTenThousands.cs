/*
 * Shows the ten-thousands digit of a ScoreCount high score as a sprite. Start and Update compute
 * each place value from the ones upward, each being the score modulo the next power of ten minus
 * all lower place values. The ten-thousands field therefore ends as the digit times 10,000, and
 * ChangeSprite matches it against 0, 10000 … 90000. Update picks the campaign or warfare score by
 * the value of ScoreCount.mainMenuDisplayScores.
 */
using UnityEngine;

public class hs4thTenThousands: MonoBehaviour
{
	public Sprite hs4thTenThous0;
	public Sprite hs4thTenThous1;
	public Sprite hs4thTenThous2;
	public Sprite hs4thTenThous3;
	public Sprite hs4thTenThous4;
	public Sprite hs4thTenThous5;
	public Sprite hs4thTenThous6;
	public Sprite hs4thTenThous7;
	public Sprite hs4thTenThous8;
	public Sprite hs4thTenThous9;
	
	/// <summary>
	/// This is static, so one renderer reference is shared by every instance of this class, and
	/// each Start replaces it.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	private int hs4thOnesValue = 0;
	private int hs4thTensValue = 0;
	private int hs4thHundsValue = 0;
	private int hs4thThousValue = 0;
	private int hs4thTenThousValue = 0;
	
	
	void Start()
	{
		hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
		hs4thTensValue = (ScoreCount.colonyCampaignHighScoreFor % 100) - hs4thOnesValue;
		hs4thHundsValue = (ScoreCount.colonyCampaignHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue;
		hs4thThousValue = (ScoreCount.colonyCampaignHighScoreFor % 10000) - hs4thHundsValue -
			hs4thTensValue - hs4thOnesValue;
		// For 345678: 45678 − 5000 − 600 − 70 − 8 = 40000, so sprite 4 is shown. Digits above the
		// ten-thousands place are removed by the modulo.
		hs4thTenThousValue = (ScoreCount.colonyCampaignHighScoreFor % 100000) - hs4thThousValue -
			hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = hs4thTenThous0;
	}
	
	void Update()
	{
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
			hs4thTensValue = (ScoreCount.colonyCampaignHighScoreFor % 100) - hs4thOnesValue;
			hs4thHundsValue = (ScoreCount.colonyCampaignHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue;
			hs4thThousValue = (ScoreCount.colonyCampaignHighScoreFor % 10000) - hs4thHundsValue -
				hs4thTensValue - hs4thOnesValue;
			hs4thTenThousValue = (ScoreCount.colonyCampaignHighScoreFor % 100000) - hs4thThousValue -
				hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
		}
		// 2041 switches the source to the warfare score. Other selector values keep the previous
		// place values.
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs4thOnesValue = ScoreCount.colonyWarfareHighScoreFor % 10;
			hs4thTensValue = (ScoreCount.colonyWarfareHighScoreFor % 100) - hs4thOnesValue;
			hs4thHundsValue = (ScoreCount.colonyWarfareHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue;
			hs4thThousValue = (ScoreCount.colonyWarfareHighScoreFor % 10000) - hs4thHundsValue -
				hs4thTensValue - hs4thOnesValue;
			hs4thTenThousValue = (ScoreCount.colonyWarfareHighScoreFor % 100000) - hs4thThousValue -
				hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
		}
		ChangeSprite();
	}
	
	void ChangeSprite()
	{
		// A value outside the ten listed multiples sets no sprite and keeps whichever sprite was
		// shown before.
		if (hs4thTenThousValue == 0) {
			spriteRenderer.sprite = hs4thTenThous0;
		}
		if (hs4thTenThousValue == 10000) {
			spriteRenderer.sprite = hs4thTenThous1;
		}
		if (hs4thTenThousValue == 20000) {
			spriteRenderer.sprite = hs4thTenThous2;
		}
		if (hs4thTenThousValue == 30000) {
			spriteRenderer.sprite = hs4thTenThous3;
		}
		if (hs4thTenThousValue == 40000) {
			spriteRenderer.sprite = hs4thTenThous4;
		}
		if (hs4thTenThousValue == 50000) {
			spriteRenderer.sprite = hs4thTenThous5;
		}
		if (hs4thTenThousValue == 60000) {
			spriteRenderer.sprite = hs4thTenThous6;
		}
		if (hs4thTenThousValue == 70000) {
			spriteRenderer.sprite = hs4thTenThous7;
		}
		if (hs4thTenThousValue == 80000) {
			spriteRenderer.sprite = hs4thTenThous8;
		}
		if (hs4thTenThousValue == 90000) {
			spriteRenderer.sprite = hs4thTenThous9;
		}
	}
}
