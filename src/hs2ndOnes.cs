/*
 * Shows the ones digit of a stored second-place high score as a sprite. Update takes the score
 * from the campaign or warfare field according to the display mode, and ChangeSprite maps score %
 * 10 to one of ten Inspector sprites.
 */
using UnityEngine;

public class hs2ndOnes : MonoBehaviour {
	public Sprite hs2ndOnes0;
	public Sprite hs2ndOnes1;
	public Sprite hs2ndOnes2;
	public Sprite hs2ndOnes3;
	public Sprite hs2ndOnes4;
	public Sprite hs2ndOnes5;
	public Sprite hs2ndOnes6;
	public Sprite hs2ndOnes7;
	public Sprite hs2ndOnes8;
	public Sprite hs2ndOnes9;
	/// <summary>
	/// This field is static, so every instance of this class shares one renderer, and the last
	/// Start to run sets it for all of them.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	private int hs2ndOnesValue = 0;

	void Start () {
		hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = hs2ndOnes0;
		}
	}
	
	void Update () {
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo) % 10;
		}
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs2ndOnesValue = (ScoreCount.colonyWarfareHighScoreTwo) % 10;
		}		
		ChangeSprite();
	}
	
	void ChangeSprite () {

		// Values outside 0 to 9, which a negative score gives, match no branch and leave the
		// sprite unchanged.
		if (hs2ndOnesValue == 0) {
			spriteRenderer.sprite = hs2ndOnes0;
		}
		if (hs2ndOnesValue == 1) {
			spriteRenderer.sprite = hs2ndOnes1;
		}
		if (hs2ndOnesValue == 2) {
			spriteRenderer.sprite = hs2ndOnes2;
		}
		if (hs2ndOnesValue == 3) {
			spriteRenderer.sprite = hs2ndOnes3;
		}
		if (hs2ndOnesValue == 4) {
			spriteRenderer.sprite = hs2ndOnes4;
		}
		if (hs2ndOnesValue == 5) {
			spriteRenderer.sprite = hs2ndOnes5;
		}
		if (hs2ndOnesValue == 6) {
			spriteRenderer.sprite = hs2ndOnes6;
		}
		if (hs2ndOnesValue == 7) {
			spriteRenderer.sprite = hs2ndOnes7;
		}
		if (hs2ndOnesValue == 8) {
			spriteRenderer.sprite = hs2ndOnes8;
		}
		if (hs2ndOnesValue == 9) {
			spriteRenderer.sprite = hs2ndOnes9;
		}
	}
}
