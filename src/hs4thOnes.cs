/*
 * Shows the last decimal digit of a high score held in ScoreCount as a sprite. Start reads the
 * campaign score's digit and sets the zero sprite on the renderer if it has none. Update then
 * rereads the digit every frame, from the campaign or warfare score depending on
 * ScoreCount.mainMenuDisplayScores, and ChangeSprite picks the matching one of the ten sprites
 * assigned in the inspector.
 */
using UnityEngine;

public class hs4thOnes: MonoBehaviour
{
	public Sprite hs4thOnes0;
	public Sprite hs4thOnes1;
	public Sprite hs4thOnes2;
	public Sprite hs4thOnes3;
	public Sprite hs4thOnes4;
	public Sprite hs4thOnes5;
	public Sprite hs4thOnes6;
	public Sprite hs4thOnes7;
	public Sprite hs4thOnes8;
	public Sprite hs4thOnes9;
	
	/// <summary>
	/// This is static, so every instance of this class shares one renderer reference, and the most
	/// recent Start decides which renderer all of them draw on.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	private int hs4thOnesValue = 0;
	
	
	void Start()
	{
		hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
		
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = hs4thOnes0;
	}
	
	void Update()
	{
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
		}
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs4thOnesValue = ScoreCount.colonyWarfareHighScoreFor % 10;
		}
		ChangeSprite();
	}
	
	void ChangeSprite()
	{
		if (hs4thOnesValue == 0) {
			spriteRenderer.sprite = hs4thOnes0;
		}
		if (hs4thOnesValue == 1) {
			spriteRenderer.sprite = hs4thOnes1;
		}
		if (hs4thOnesValue == 2) {
			spriteRenderer.sprite = hs4thOnes2;
		}
		if (hs4thOnesValue == 3) {
			spriteRenderer.sprite = hs4thOnes3;
		}
		if (hs4thOnesValue == 4) {
			spriteRenderer.sprite = hs4thOnes4;
		}
		if (hs4thOnesValue == 5) {
			spriteRenderer.sprite = hs4thOnes5;
		}
		if (hs4thOnesValue == 6) {
			spriteRenderer.sprite = hs4thOnes6;
		}
		if (hs4thOnesValue == 7) {
			spriteRenderer.sprite = hs4thOnes7;
		}
		if (hs4thOnesValue == 8) {
			spriteRenderer.sprite = hs4thOnes8;
		}
		if (hs4thOnesValue == 9) {
			spriteRenderer.sprite = hs4thOnes9;
		}
	}
}
