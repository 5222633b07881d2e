/*
 * Shows the hundreds digit of a stored high score as a sprite. Start and Update split the score
 * into ones, tens and hundreds values, and ChangeSprite maps the hundreds value to one of the ten
 * sprites.
 */
using UnityEngine;

public class hs3rdHundreds : MonoBehaviour {

	public Sprite hs3rdHunds0, hs3rdHunds1, hs3rdHunds2, hs3rdHunds3,
	hs3rdHunds4, hs3rdHunds5, hs3rdHunds6, hs3rdHunds7, hs3rdHunds8,
	hs3rdHunds9;
	/// <summary>
	/// Shared by every instance of this class; each Start overwrites it with its own renderer.
	/// </summary>
	static SpriteRenderer spriteRenderer;

  int hs3rdOnesValue, hs3rdTensValue, hs3rdHundsValue;

	void Start (){
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		hs3rdTensValue = (ScoreCount.colonyCampaignHighScoreThr % 100) - (hs3rdOnesValue);
		// Example with 12345: ones is 5, tens is 45 - 5 = 40, and hundreds is 345 - 40 - 5 = 300,
		// which selects hs3rdHunds3.
		hs3rdHundsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000) - (hs3rdTensValue) - (hs3rdOnesValue);
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null){
			spriteRenderer.sprite = hs3rdHunds0;
		}
	}
	
	void Update () {
		
		if (ScoreCount.mainMenuDisplayScores == 2031) { //Highscore 3 Campaign
			hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
			hs3rdTensValue = (ScoreCount.colonyCampaignHighScoreThr % 100) - (hs3rdOnesValue);
			hs3rdHundsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000) - (hs3rdTensValue) - (hs3rdOnesValue);
		}
		
		if (ScoreCount.mainMenuDisplayScores == 2041) { //Highscore 3 Warfare
			hs3rdOnesValue = ScoreCount.colonyWarfareHighScoreThr % 10;
			hs3rdTensValue = (ScoreCount.colonyWarfareHighScoreThr % 100) - (hs3rdOnesValue);
			hs3rdHundsValue = (ScoreCount.colonyWarfareHighScoreThr % 1000) - (hs3rdTensValue) - (hs3rdOnesValue);
		}
		ChangeSprite();
	}

	/// <summary>
	/// Tests exact multiples of 100. A negative score gives a negative value that matches none of
	/// them, so the sprite stays as it was.
	/// </summary>
	void ChangeSprite () {
		if (hs3rdHundsValue == 0) {
			spriteRenderer.sprite = hs3rdHunds0;}
		if (hs3rdHundsValue == 100) {
			spriteRenderer.sprite = hs3rdHunds1;}
		if (hs3rdHundsValue == 200) {
			spriteRenderer.sprite = hs3rdHunds2;}
		if (hs3rdHundsValue == 300) {
			spriteRenderer.sprite = hs3rdHunds3;}
		if (hs3rdHundsValue == 400) {
			spriteRenderer.sprite = hs3rdHunds4;}
		if (hs3rdHundsValue == 500) {
			spriteRenderer.sprite = hs3rdHunds5;}
		if (hs3rdHundsValue == 600) {
			spriteRenderer.sprite = hs3rdHunds6;}
		if (hs3rdHundsValue == 700) {
			spriteRenderer.sprite = hs3rdHunds7;}
		if (hs3rdHundsValue == 800) {
			spriteRenderer.sprite = hs3rdHunds8;}
		if (hs3rdHundsValue == 900) {
			spriteRenderer.sprite = hs3rdHunds9;
		}
	}
}
