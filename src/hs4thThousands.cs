/*
 * Shows the thousands digit of a ScoreCount high score as a sprite. Start computes the place
 * values of the campaign score, and Update recomputes them every frame from the campaign or
 * warfare score selected by ScoreCount.mainMenuDisplayScores. ChangeSprite compares the thousands
 * place value against 0, 1000 … 9000 to choose a sprite.
 */
using UnityEngine;

public class hs4thThousands: MonoBehaviour
{
	public Sprite hs4thThous0;
	public Sprite hs4thThous1;
	public Sprite hs4thThous2;
	public Sprite hs4thThous3;
	public Sprite hs4thThous4;
	public Sprite hs4thThous5;
	public Sprite hs4thThous6;
	public Sprite hs4thThous7;
	public Sprite hs4thThous8;
	public Sprite hs4thThous9;
	
	/// <summary>
	/// This is static, so one renderer reference is shared across every instance of this class, and
	/// each Start overwrites it.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	private int hs4thOnesValue = 0;
	private int hs4thTensValue = 0;
	private int hs4thHundsValue = 0;
	private int hs4thThousValue = 0;
	
	
	void Start()
	{
		hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
		hs4thTensValue = (ScoreCount.colonyCampaignHighScoreFor % 100) - hs4thOnesValue;
		hs4thHundsValue = (ScoreCount.colonyCampaignHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue;
		// For 56789: 6789 − 700 − 80 − 9 = 6000, so ChangeSprite shows sprite 6. The lower fields
		// serve only as the values subtracted here.
		hs4thThousValue = (ScoreCount.colonyCampaignHighScoreFor % 10000) - hs4thHundsValue -
			hs4thTensValue - hs4thOnesValue;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = hs4thThous0;
	}
	
	void Update()
	{
		// 2031 selects the campaign score and 2041 the warfare score. Other values leave the
		// fields unchanged, while ChangeSprite still runs every frame.
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
			hs4thTensValue = (ScoreCount.colonyCampaignHighScoreFor % 100) - hs4thOnesValue;
			hs4thHundsValue = (ScoreCount.colonyCampaignHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue;
			hs4thThousValue = (ScoreCount.colonyCampaignHighScoreFor % 10000) - hs4thHundsValue -
				hs4thTensValue - hs4thOnesValue;
		}
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs4thOnesValue = ScoreCount.colonyWarfareHighScoreFor % 10;
			hs4thTensValue = (ScoreCount.colonyWarfareHighScoreFor % 100) - hs4thOnesValue;
			hs4thHundsValue = (ScoreCount.colonyWarfareHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue;
			hs4thThousValue = (ScoreCount.colonyWarfareHighScoreFor % 10000) - hs4thHundsValue -
				hs4thTensValue - hs4thOnesValue;
		}
		ChangeSprite();
	}
	
	void ChangeSprite()
	{
		// Values that are not one of the ten multiples assign nothing, so the previous sprite
		// stays.
		if (hs4thThousValue == 0) {
			spriteRenderer.sprite = hs4thThous0;
		}
		if (hs4thThousValue == 1000) {
			spriteRenderer.sprite = hs4thThous1;
		}
		if (hs4thThousValue == 2000) {
			spriteRenderer.sprite = hs4thThous2;
		}
		if (hs4thThousValue == 3000) {
			spriteRenderer.sprite = hs4thThous3;
		}
		if (hs4thThousValue == 4000) {
			spriteRenderer.sprite = hs4thThous4;
		}
		if (hs4thThousValue == 5000) {
			spriteRenderer.sprite = hs4thThous5;
		}
		if (hs4thThousValue == 6000) {
			spriteRenderer.sprite = hs4thThous6;
		}
		if (hs4thThousValue == 7000) {
			spriteRenderer.sprite = hs4thThous7;
		}
		if (hs4thThousValue == 8000) {
			spriteRenderer.sprite = hs4thThous8;
		}
		if (hs4thThousValue == 9000) {
			spriteRenderer.sprite = hs4thThous9;
		}
	}
}
