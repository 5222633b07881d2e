/*
 * Shows the ten-thousands digit of a stored second-place high score as a sprite. Start and Update
 * break the selected score into ones, tens, hundreds, thousands and ten-thousands place values.
 * ChangeSprite then picks one of ten Inspector sprites from the ten-thousands value. Start must
 * run first, because it assigns the renderer that ChangeSprite uses.
 */
using UnityEngine;

public class hs2ndTenThousands : MonoBehaviour {
	public Sprite hs2ndTenThous0;
	public Sprite hs2ndTenThous1;
	public Sprite hs2ndTenThous2;
	public Sprite hs2ndTenThous3;
	public Sprite hs2ndTenThous4;
	public Sprite hs2ndTenThous5;
	public Sprite hs2ndTenThous6;
	public Sprite hs2ndTenThous7;
	public Sprite hs2ndTenThous8;
	public Sprite hs2ndTenThous9;
	/// <summary>
	/// This field is static, so all instances of this class share one renderer, and the last Start
	/// to run sets it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// These are place values, not digits: for 35,218 they hold 8, 10, 200, 5000 and 30000.
	/// </summary>
	private int hs2ndOnesValue = 0;
	private int hs2ndTensValue = 0;
	private int hs2ndHundsValue = 0;
	private int hs2ndThousValue = 0;
	private int hs2ndTenThousValue = 0;

	void Start () {
		hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
		hs2ndTensValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100 - hs2ndOnesValue;
		hs2ndHundsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
		hs2ndThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		// The lower places sum to score % 10000, so this is score % 100000 minus score % 10000.
		// For 35218 that gives 35218 - 5218 = 30000, which is shown as sprite 3.
		hs2ndTenThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = hs2ndTenThous0;
		}
	}
	
	void Update () {
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
			hs2ndTensValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100 - hs2ndOnesValue;
			hs2ndHundsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		// Mode 2041 swaps in the warfare score. If neither 2031 nor 2041 is set, the last computed
		// values are kept.
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs2ndOnesValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10;
			hs2ndTensValue = (ScoreCount.colonyWarfareHighScoreTwo) % 100 - hs2ndOnesValue;
			hs2ndHundsValue = (ScoreCount.colonyWarfareHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
			hs2ndTenThousValue = (ScoreCount.colonyWarfareHighScoreTwo) % 100000 - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		ChangeSprite();
	}
	
	void ChangeSprite () {

		// Only exact multiples of 10000 up to 90000 set a sprite; any other value, such as a
		// negative one, leaves it as it is.
		if (hs2ndTenThousValue == 0) {
			spriteRenderer.sprite = hs2ndTenThous0;
		}
		if (hs2ndTenThousValue == 10000) {
			spriteRenderer.sprite = hs2ndTenThous1;
		}
		if (hs2ndTenThousValue == 20000) {
			spriteRenderer.sprite = hs2ndTenThous2;
		}
		if (hs2ndTenThousValue == 30000) {
			spriteRenderer.sprite = hs2ndTenThous3;
		}
		if (hs2ndTenThousValue == 40000) {
			spriteRenderer.sprite = hs2ndTenThous4;
		}
		if (hs2ndTenThousValue == 50000) {
			spriteRenderer.sprite = hs2ndTenThous5;
		}
		if (hs2ndTenThousValue == 60000) {
			spriteRenderer.sprite = hs2ndTenThous6;
		}
		if (hs2ndTenThousValue == 70000) {
			spriteRenderer.sprite = hs2ndTenThous7;
		}
		if (hs2ndTenThousValue == 80000) {
			spriteRenderer.sprite = hs2ndTenThous8;
		}
		if (hs2ndTenThousValue == 90000) {
			spriteRenderer.sprite = hs2ndTenThous9;
		}
	}
}
