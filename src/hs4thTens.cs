/*
 * Shows the tens digit of a ScoreCount high score as a sprite. Start takes the campaign score,
 * Update takes the campaign or warfare score each frame according to
 * ScoreCount.mainMenuDisplayScores, and ChangeSprite maps the result to one of ten sprites.
 */
using UnityEngine;

public class hs4thTens: MonoBehaviour
{
	public Sprite hs4thTens0;
	public Sprite hs4thTens1;
	public Sprite hs4thTens2;
	public Sprite hs4thTens3;
	public Sprite hs4thTens4;
	public Sprite hs4thTens5;
	public Sprite hs4thTens6;
	public Sprite hs4thTens7;
	public Sprite hs4thTens8;
	public Sprite hs4thTens9;
	
	/// <summary>
	/// This is static, so all instances of this class share one renderer reference, set by
	/// whichever Start ran last.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	private int hs4thOnesValue = 0;
	private int hs4thTensValue = 0;
	
	
	void Start()
	{
		hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
		// A score of 1234 gives 34 − 4 = 30, so the field holds the tens digit times ten, which is
		// why ChangeSprite tests 0, 10 … 90.
		hs4thTensValue = (ScoreCount.colonyCampaignHighScoreFor % 100) - hs4thOnesValue;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = hs4thTens0;
	}
	
	void Update()
	{
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
			hs4thTensValue = (ScoreCount.colonyCampaignHighScoreFor % 100) - hs4thOnesValue;
		}
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs4thOnesValue = ScoreCount.colonyWarfareHighScoreFor % 10;
			hs4thTensValue = (ScoreCount.colonyWarfareHighScoreFor % 100) - hs4thOnesValue;
		}
		ChangeSprite();
	}
	
	void ChangeSprite()
	{
		if (hs4thTensValue == 0) {
			spriteRenderer.sprite = hs4thTens0;
		}
		if (hs4thTensValue == 10) {
			spriteRenderer.sprite = hs4thTens1;
		}
		if (hs4thTensValue == 20) {
			spriteRenderer.sprite = hs4thTens2;
		}
		if (hs4thTensValue == 30) {
			spriteRenderer.sprite = hs4thTens3;
		}
		if (hs4thTensValue == 40) {
			spriteRenderer.sprite = hs4thTens4;
		}
		if (hs4thTensValue == 50) {
			spriteRenderer.sprite = hs4thTens5;
		}
		if (hs4thTensValue == 60) {
			spriteRenderer.sprite = hs4thTens6;
		}
		if (hs4thTensValue == 70) {
			spriteRenderer.sprite = hs4thTens7;
		}
		if (hs4thTensValue == 80) {
			spriteRenderer.sprite = hs4thTens8;
		}
		if (hs4thTensValue == 90) {
			spriteRenderer.sprite = hs4thTens9;
		}
	}
}
