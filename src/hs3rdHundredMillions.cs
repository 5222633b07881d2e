/*
 * Shows the hundred-millions digit of a stored high score as one of ten assigned sprites. Start
 * derives the place values from the campaign score and sets the zero sprite if the renderer has
 * none. Each frame, Update rebuilds the place values from the campaign or warfare score chosen by
 * ScoreCount's menu value and calls ChangeSprite. Taking the score modulo 1000000000 drops the
 * billions place and everything above it, so only the ninth digit from the right reaches the
 * sprite.
 */
using UnityEngine;

public class hs3rdHundredMillions : MonoBehaviour {

	public Sprite hs3rdHundMillions0, hs3rdHundMillions1, hs3rdHundMillions2,
	hs3rdHundMillions3, hs3rdHundMillions4, hs3rdHundMillions5,
	hs3rdHundMillions6, hs3rdHundMillions7, hs3rdHundMillions8,
	hs3rdHundMillions9;
	/// <summary>
	/// One reference is shared by all instances of this class; it holds the renderer fetched by the
	/// Start that ran last.
	/// </summary>
	static SpriteRenderer spriteRenderer;

  /// <summary>
  /// There is no billions field, because the highest step stops at modulo 1000000000. Each field
  /// holds its digit times its place, for example 80000000 in the ten-millions field for 87654321.
  /// </summary>
  int hs3rdOnesValue, hs3rdTensValue, hs3rdHundsValue,
    hs3rdThousValue, hs3rdTenThousValue, hs3rdHundredThousValue,
    hs3rdMillionsValue, hs3rdTenMillionsValue, hs3rdHundMillionsValue;

	void Start (){
		// The ones place goes first, because each next line subtracts every place computed before
		// it.
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		hs3rdTensValue = (ScoreCount.colonyCampaignHighScoreThr % 100) - (hs3rdOnesValue);
		hs3rdHundsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdThousValue = (ScoreCount.colonyCampaignHighScoreThr % 10000) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdTenThousValue = (ScoreCount.colonyCampaignHighScoreThr % 100000) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdHundredThousValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 10000000) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdTenMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 100000000) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		// Example with 987654321: modulo 1000000000 keeps 987654321, and subtracting the lower
		// places (87654321) leaves 900000000, which ChangeSprite maps to hs3rdHundMillions9.
		hs3rdHundMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000000) - (hs3rdTenMillionsValue) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		
		// ChangeSprite is not called here, so the first frame's Update decides the digit shown;
		// until then the scene's sprite, or the zero sprite, stays.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null){
			spriteRenderer.sprite = hs3rdHundMillions0;
		}
	}
	
	/// <summary>
	/// Which score is read depends only on ScoreCount.mainMenuDisplayScores; with neither value
	/// set, the last computed hundred-millions value is redrawn unchanged.
	/// </summary>
	void Update () {

		if (ScoreCount.mainMenuDisplayScores == 2031) { //Highscore 3 Campaign
			hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
			hs3rdTensValue = (ScoreCount.colonyCampaignHighScoreThr % 100) - (hs3rdOnesValue);
			hs3rdHundsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdThousValue = (ScoreCount.colonyCampaignHighScoreThr % 10000) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdTenThousValue = (ScoreCount.colonyCampaignHighScoreThr % 100000) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdHundredThousValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 10000000) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdTenMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 100000000) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdHundMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000000) - (hs3rdTenMillionsValue) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		}

		// This condition tests a different value from the campaign one, so at most one of the two
		// branches runs in a frame.
		if (ScoreCount.mainMenuDisplayScores == 2041) { //Highscore 3 Warfare
			hs3rdOnesValue = ScoreCount.colonyWarfareHighScoreThr % 10;
			hs3rdTensValue = (ScoreCount.colonyWarfareHighScoreThr % 100) - (hs3rdOnesValue);
			hs3rdHundsValue = (ScoreCount.colonyWarfareHighScoreThr % 1000) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdThousValue = (ScoreCount.colonyWarfareHighScoreThr % 10000) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdTenThousValue = (ScoreCount.colonyWarfareHighScoreThr % 100000) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdHundredThousValue = (ScoreCount.colonyWarfareHighScoreThr % 1000000) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdMillionsValue = (ScoreCount.colonyWarfareHighScoreThr % 10000000) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdTenMillionsValue = (ScoreCount.colonyWarfareHighScoreThr % 100000000) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
			hs3rdHundMillionsValue = (ScoreCount.colonyWarfareHighScoreThr % 1000000000) - (hs3rdTenMillionsValue) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		}
		ChangeSprite();
	}

	/// <summary>
	/// The ten separate tests compare against exact multiples of 100000000, so one matches for any
	/// non-negative score. A negative score yields no match and the sprite stays as it was.
	/// </summary>
	void ChangeSprite () {
		if (hs3rdHundMillionsValue == 0) {
			spriteRenderer.sprite = hs3rdHundMillions0;}
		if (hs3rdHundMillionsValue == 100000000) {
			spriteRenderer.sprite = hs3rdHundMillions1;}
		if (hs3rdHundMillionsValue == 200000000) {
			spriteRenderer.sprite = hs3rdHundMillions2;}
		if (hs3rdHundMillionsValue == 300000000) {
			spriteRenderer.sprite = hs3rdHundMillions3;}
		if (hs3rdHundMillionsValue == 400000000) {
			spriteRenderer.sprite = hs3rdHundMillions4;}
		if (hs3rdHundMillionsValue == 500000000) {
			spriteRenderer.sprite = hs3rdHundMillions5;}
		if (hs3rdHundMillionsValue == 600000000) {
			spriteRenderer.sprite = hs3rdHundMillions6;}
		if (hs3rdHundMillionsValue == 700000000) {
			spriteRenderer.sprite = hs3rdHundMillions7;}
		if (hs3rdHundMillionsValue == 800000000) {
			spriteRenderer.sprite = hs3rdHundMillions8;}
		if (hs3rdHundMillionsValue == 900000000) {
			spriteRenderer.sprite = hs3rdHundMillions9;
		}
	}
}
