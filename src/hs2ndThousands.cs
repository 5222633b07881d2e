/*
 * Shows the thousands digit of a stored second-place high score as a sprite. Start reads the
 * campaign score, and Update reads the campaign or warfare score by display mode, each computing
 * place values up to the thousands. ChangeSprite turns the thousands place value into one of ten
 * Inspector sprites, using the renderer that Start fetched.
 */
using UnityEngine;

public class hs2ndThousands : MonoBehaviour {
	public Sprite hs2ndThous0;
	public Sprite hs2ndThous1;
	public Sprite hs2ndThous2;
	public Sprite hs2ndThous3;
	public Sprite hs2ndThous4;
	public Sprite hs2ndThous5;
	public Sprite hs2ndThous6;
	public Sprite hs2ndThous7;
	public Sprite hs2ndThous8;
	public Sprite hs2ndThous9;
	/// <summary>
	/// This field is static, so all instances of this class share one renderer, and the last Start
	/// to run sets it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	private int hs2ndOnesValue = 0;
	private int hs2ndTensValue = 0;
	private int hs2ndHundsValue = 0;
	private int hs2ndThousValue = 0;

	void Start () {
		hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
		hs2ndTensValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100 - hs2ndOnesValue;
		hs2ndHundsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
		// Subtracting the lower places removes score % 1000 and leaves the thousands place value.
		// For example, for 5218 this is 5218 - 200 - 10 - 8 = 5000.
		hs2ndThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = hs2ndThous0;
		}
	}
	
	void Update () {
		// The score source follows the display mode, with 2031 for the campaign score and 2041 for
		// the warfare score. Other modes keep the last computed values.
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
			hs2ndTensValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100 - hs2ndOnesValue;
			hs2ndHundsValue = (ScoreCount.colonyCampaignHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs2ndOnesValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10;
			hs2ndTensValue = (ScoreCount.colonyWarfareHighScoreTwo) % 100 - hs2ndOnesValue;
			hs2ndHundsValue = (ScoreCount.colonyWarfareHighScoreTwo) % 1000 - hs2ndTensValue - hs2ndOnesValue;
			hs2ndThousValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10000 - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue;
		}
		ChangeSprite();
	}
	
	void ChangeSprite () {

		// These are exact checks on multiples of 1000. A negative place value from a negative
		// score matches none of them and leaves the sprite unchanged.
		if (hs2ndThousValue == 0) {
			spriteRenderer.sprite = hs2ndThous0;
		}
		if (hs2ndThousValue == 1000) {
			spriteRenderer.sprite = hs2ndThous1;
		}
		if (hs2ndThousValue == 2000) {
			spriteRenderer.sprite = hs2ndThous2;
		}
		if (hs2ndThousValue == 3000) {
			spriteRenderer.sprite = hs2ndThous3;
		}
		if (hs2ndThousValue == 4000) {
			spriteRenderer.sprite = hs2ndThous4;
		}
		if (hs2ndThousValue == 5000) {
			spriteRenderer.sprite = hs2ndThous5;
		}
		if (hs2ndThousValue == 6000) {
			spriteRenderer.sprite = hs2ndThous6;
		}
		if (hs2ndThousValue == 7000) {
			spriteRenderer.sprite = hs2ndThous7;
		}
		if (hs2ndThousValue == 8000) {
			spriteRenderer.sprite = hs2ndThous8;
		}
		if (hs2ndThousValue == 9000) {
			spriteRenderer.sprite = hs2ndThous9;
		}
	}
}
