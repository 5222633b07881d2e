/*
 * Shows the hundred-thousands digit of a stored high score as a sprite. Start computes place
 * values up to the hundred-thousands from the campaign score and gives an empty renderer the zero
 * sprite. Update recomputes them each frame from the campaign or warfare score chosen by
 * ScoreCount's menu value, then ChangeSprite picks the sprite from the hundred-thousands value.
 */
using UnityEngine;

public class hs3rdHundredThousands : MonoBehaviour {

	public Sprite hs3rdHundredThous0, hs3rdHundredThous1, hs3rdHundredThous2,
	hs3rdHundredThous3, hs3rdHundredThous4, hs3rdHundredThous5,
	hs3rdHundredThous6, hs3rdHundredThous7, hs3rdHundredThous8,
	hs3rdHundredThous9;
	/// <summary>
	/// Static: all instances share this field, and the last Start to run sets which renderer gets
	/// the sprite.
	/// </summary>
	static SpriteRenderer spriteRenderer;

  /// <summary>
  /// Each field holds a digit times its place; the hundred-thousands field can only hold 0, 100000,
  /// and so on up to 900000 for a non-negative score.
  /// </summary>
  int hs3rdOnesValue, hs3rdTensValue, hs3rdHundsValue,
    hs3rdThousValue, hs3rdTenThousValue, hs3rdHundredThousValue;

	void Start (){
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		hs3rdTensValue = (ScoreCount.colonyCampaignHighScoreThr % 100) - (hs3rdOnesValue);
		hs3rdHundsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdThousValue = (ScoreCount.colonyCampaignHighScoreThr % 10000) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdTenThousValue = (ScoreCount.colonyCampaignHighScoreThr % 100000) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		// Example with 1234567: modulo 1000000 gives 234567, and subtracting 34567 (the lower
		// places) leaves 200000, so hs3rdHundredThous2 is shown.
		hs3rdHundredThousValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		
		// The zero sprite is only a fallback for an empty renderer; a scene-assigned sprite stays
		// until Update calls ChangeSprite.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null){
			spriteRenderer.sprite = hs3rdHundredThous0;
		}
	}
	
	/// <summary>
	/// When neither handled menu value is set, the fields keep their last results and the same
	/// sprite is assigned again.
	/// </summary>
	void Update () {

		if (ScoreCount.mainMenuDisplayScores == 2031) { //Highscore 3 Campaign
			hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
			hs3rdTensValue = (ScoreCount.colonyCampaignHighScoreThr % 100) - (hs3rdOnesValue);
			hs3rdHundsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdThousValue = (ScoreCount.colonyCampaignHighScoreThr % 10000) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdTenThousValue = (ScoreCount.colonyCampaignHighScoreThr % 100000) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdHundredThousValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		}

		if (ScoreCount.mainMenuDisplayScores == 2041) { //Highscore 3 Warfare
			hs3rdOnesValue = ScoreCount.colonyWarfareHighScoreThr % 10;
			hs3rdTensValue = (ScoreCount.colonyWarfareHighScoreThr % 100) - (hs3rdOnesValue);
			hs3rdHundsValue = (ScoreCount.colonyWarfareHighScoreThr % 1000) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdThousValue = (ScoreCount.colonyWarfareHighScoreThr % 10000) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdTenThousValue = (ScoreCount.colonyWarfareHighScoreThr % 100000) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdHundredThousValue = (ScoreCount.colonyWarfareHighScoreThr % 1000000) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		}
		ChangeSprite();
	}

	/// <summary>
	/// At most one test matches. Negative place values come from a negative score, since C# % keeps
	/// the sign, and they match none, so the sprite stays unchanged.
	/// </summary>
	void ChangeSprite () {
		if (hs3rdHundredThousValue == 0) {
			spriteRenderer.sprite = hs3rdHundredThous0;}
		if (hs3rdHundredThousValue == 100000) {
			spriteRenderer.sprite = hs3rdHundredThous1;}
		if (hs3rdHundredThousValue == 200000) {
			spriteRenderer.sprite = hs3rdHundredThous2;}
		if (hs3rdHundredThousValue == 300000) {
			spriteRenderer.sprite = hs3rdHundredThous3;}
		if (hs3rdHundredThousValue == 400000) {
			spriteRenderer.sprite = hs3rdHundredThous4;}
		if (hs3rdHundredThousValue == 500000) {
			spriteRenderer.sprite = hs3rdHundredThous5;}
		if (hs3rdHundredThousValue == 600000) {
			spriteRenderer.sprite = hs3rdHundredThous6;}
		if (hs3rdHundredThousValue == 700000) {
			spriteRenderer.sprite = hs3rdHundredThous7;}
		if (hs3rdHundredThousValue == 800000) {
			spriteRenderer.sprite = hs3rdHundredThous8;}
		if (hs3rdHundredThousValue == 900000) {
			spriteRenderer.sprite = hs3rdHundredThous9;
		}
	}
}
