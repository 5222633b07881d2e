/*
 * Shows the billions digit of a stored high score as one of ten assigned sprites. Start splits the
 * campaign score into place values and gives the renderer the zero sprite if it has none. Each
 * Update then recomputes the place values from the campaign or the warfare score, depending on the
 * menu value in ScoreCount, and calls ChangeSprite. Each place is found by taking the score modulo
 * the next power of ten and subtracting the lower places already stored, so the places must be
 * computed lowest first.
 */
using UnityEngine;

public class hs3rdBillions : MonoBehaviour {

	public Sprite hs3rdBillions0, hs3rdBillions1, hs3rdBillions2,
	hs3rdBillions3, hs3rdBillions4, hs3rdBillions5,
	hs3rdBillions6, hs3rdBillions7, hs3rdBillions8,
	hs3rdBillions9;
	/// <summary>
	/// Static, so every instance of this class shares one reference; each Start replaces it with
	/// its own object's renderer, and every ChangeSprite call writes to the one stored last.
	/// </summary>
	static SpriteRenderer spriteRenderer;

  /// <summary>
  /// Each field holds a digit times its place, not the bare digit: for 4567890, hs3rdThousValue is
  /// 7000 and hs3rdMillionsValue is 4000000.
  /// </summary>
  int hs3rdOnesValue, hs3rdTensValue, hs3rdHundsValue,
    hs3rdThousValue, hs3rdTenThousValue, hs3rdHundredThousValue,
    hs3rdMillionsValue, hs3rdTenMillionsValue, hs3rdHundMillionsValue;

  /// <summary>
  /// Declared long because the modulus 10000000000 is too large for int, which makes that
  /// expression and its result long.
  /// </summary>
  long hs3rdBillionsValue;

	void Start (){
		// Every later line subtracts the lower places held in these fields, so moving a line ahead
		// of one it depends on would subtract zero or last frame's values.
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		hs3rdTensValue = (ScoreCount.colonyCampaignHighScoreThr % 100) - (hs3rdOnesValue);
		hs3rdHundsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdThousValue = (ScoreCount.colonyCampaignHighScoreThr % 10000) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdTenThousValue = (ScoreCount.colonyCampaignHighScoreThr % 100000) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdHundredThousValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 10000000) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdTenMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 100000000) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		hs3rdHundMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000000) - (hs3rdTenMillionsValue) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		// Example with 2147483647: modulo 10000000000 leaves 2147483647, and subtracting the lower
		// places (147483647 in total) leaves 2000000000, which selects hs3rdBillions2.
		hs3rdBillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 10000000000) - (hs3rdHundMillionsValue) - (hs3rdTenMillionsValue) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		
		// The zero sprite goes in only when the renderer is empty, so a sprite set in the scene
		// shows until the first Update.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null){
			spriteRenderer.sprite = hs3rdBillions0;
		}
	}
	
	/// <summary>
	/// The place values change only for the two handled menu values; for any other value the fields
	/// keep their last results and ChangeSprite still reapplies that digit.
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
			hs3rdBillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 10000000000) - (hs3rdHundMillionsValue) - (hs3rdTenMillionsValue) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		}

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
			hs3rdBillionsValue = (ScoreCount.colonyWarfareHighScoreThr % 10000000000) - (hs3rdHundMillionsValue) - (hs3rdTenMillionsValue) - (hs3rdMillionsValue) - (hs3rdHundredThousValue) - (hs3rdTenThousValue) - (hs3rdThousValue) - (hs3rdHundsValue) - (hs3rdTensValue) - (hs3rdOnesValue);
		}
		// Called unconditionally, so the renderer is written every frame.
		ChangeSprite();
	}

	/// <summary>
	/// For a non-negative score the value is an exact multiple of 1000000000, so at most one test
	/// matches. A negative score gives negative place values, because C# % keeps the dividend's
	/// sign, and those match no test, which leaves the current sprite unchanged.
	/// </summary>
	void ChangeSprite () {
		if (hs3rdBillionsValue == 0) {
			spriteRenderer.sprite = hs3rdBillions0;}
		if (hs3rdBillionsValue == 1000000000) {
			spriteRenderer.sprite = hs3rdBillions1;}
		if (hs3rdBillionsValue == 2000000000) {
			spriteRenderer.sprite = hs3rdBillions2;}
		if (hs3rdBillionsValue == 3000000000) {
			spriteRenderer.sprite = hs3rdBillions3;}
		if (hs3rdBillionsValue == 4000000000) {
			spriteRenderer.sprite = hs3rdBillions4;}
		if (hs3rdBillionsValue == 5000000000) {
			spriteRenderer.sprite = hs3rdBillions5;}
		if (hs3rdBillionsValue == 6000000000) {
			spriteRenderer.sprite = hs3rdBillions6;}
		if (hs3rdBillionsValue == 7000000000) {
			spriteRenderer.sprite = hs3rdBillions7;}
		if (hs3rdBillionsValue == 8000000000) {
			spriteRenderer.sprite = hs3rdBillions8;}
		if (hs3rdBillionsValue == 9000000000) {
			spriteRenderer.sprite = hs3rdBillions9;
		}
	}
}
