/*
 * Shows the tens digit of a stored second-place high score as a sprite. Update picks the campaign
 * or warfare score by display mode and derives the tens place value from it. ChangeSprite then
 * swaps in the matching one of ten Inspector sprites.
 */
using UnityEngine;

public class hs2ndTens : MonoBehaviour {
	public Sprite hs2ndTens0;
	public Sprite hs2ndTens1;
	public Sprite hs2ndTens2;
	public Sprite hs2ndTens3;
	public Sprite hs2ndTens4;
	public Sprite hs2ndTens5;
	public Sprite hs2ndTens6;
	public Sprite hs2ndTens7;
	public Sprite hs2ndTens8;
	public Sprite hs2ndTens9;
	/// <summary>
	/// This field is static, so every instance of this class shares one renderer, set by whichever
	/// Start runs last.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	private int hs2ndOnesValue = 0;
	private int hs2ndTensValue = 0;

	void Start () {
		hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
		// score % 100 minus the ones digit leaves the tens place value. For example, 218 % 100 =
		// 18, and 18 - 8 = 10, which ChangeSprite matches as 10.
		hs2ndTensValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100 - hs2ndOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = hs2ndTens0;
		}
	}
	
	void Update () {
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
			hs2ndTensValue = (ScoreCount.colonyCampaignHighScoreTwo) % 100 - hs2ndOnesValue;
		}
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs2ndOnesValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10;
			hs2ndTensValue = (ScoreCount.colonyWarfareHighScoreTwo) % 100 - hs2ndOnesValue;
		}
		ChangeSprite();
	}
	
	void ChangeSprite () {

		// This compares against the place values 0, 10 and so on up to 90, not against digits. Any
		// other value, as from a negative score, keeps the current sprite.
		if (hs2ndTensValue == 0) {
			spriteRenderer.sprite = hs2ndTens0;
		}
		if (hs2ndTensValue == 10) {
			spriteRenderer.sprite = hs2ndTens1;
		}
		if (hs2ndTensValue == 20) {
			spriteRenderer.sprite = hs2ndTens2;
		}
		if (hs2ndTensValue == 30) {
			spriteRenderer.sprite = hs2ndTens3;
		}
		if (hs2ndTensValue == 40) {
			spriteRenderer.sprite = hs2ndTens4;
		}
		if (hs2ndTensValue == 50) {
			spriteRenderer.sprite = hs2ndTens5;
		}
		if (hs2ndTensValue == 60) {
			spriteRenderer.sprite = hs2ndTens6;
		}
		if (hs2ndTensValue == 70) {
			spriteRenderer.sprite = hs2ndTens7;
		}
		if (hs2ndTensValue == 80) {
			spriteRenderer.sprite = hs2ndTens8;
		}
		if (hs2ndTensValue == 90) {
			spriteRenderer.sprite = hs2ndTens9;
		}
	}
}
