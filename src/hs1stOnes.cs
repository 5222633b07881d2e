/*
 * Shows the ones digit of a high score as one of ten sprites. Start reads the colony campaign
 * score and sets a fallback sprite, then each Update picks a score by
 * ScoreCount.mainMenuDisplayScores and ChangeSprite shows its digit.
 */
using UnityEngine;

public class hs1stOnes : MonoBehaviour
{
	//Public
	public Sprite hs1stOnes0;
	public Sprite hs1stOnes1;
	public Sprite hs1stOnes2;
	public Sprite hs1stOnes3;
	public Sprite hs1stOnes4;
	public Sprite hs1stOnes5;
	public Sprite hs1stOnes6;
	public Sprite hs1stOnes7;
	public Sprite hs1stOnes8;
	public Sprite hs1stOnes9;

	//Private
	static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Holds score % 10, so 0 to 9 for a non-negative score; a negative score gives a negative
	/// remainder that no ChangeSprite branch matches, leaving the sprite unchanged.
	/// </summary>
	private int hs1stOnesValue;
	
	/// <summary>
	/// Needs a SpriteRenderer on the same GameObject, kept in a static field that every instance of
	/// this class shares.
	/// </summary>
	void Start()
	{
		//Set local
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;

		//Set default
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = hs1stOnes0;
	}

	/// <summary>
	/// When the value is 2031 the campaign score is used, and when it is 2041 the warfare score is
	/// used; any other value keeps the last digit, which is the campaign digit from Start if
	/// neither value has been seen.
	/// </summary>
	void Update()
	{
		//Update locals
		if (ScoreCount.mainMenuDisplayScores == 2031)
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;
		if (ScoreCount.mainMenuDisplayScores == 2041)
		hs1stOnesValue = ScoreCount.colonyWarfareHighScoreOne % 10;
		
		ChangeSprite();
	}

	//Change sprite
	void ChangeSprite()
	{
		//0 Ones
		if (hs1stOnesValue == 0)
			spriteRenderer.sprite = hs1stOnes0;

		//1 Ones
		if (hs1stOnesValue == 1)
			spriteRenderer.sprite = hs1stOnes1;

		//2 Ones
		if (hs1stOnesValue == 2)
			spriteRenderer.sprite = hs1stOnes2;

		//3 Ones
		if (hs1stOnesValue == 3)
			spriteRenderer.sprite = hs1stOnes3;

		//4 Ones
		if (hs1stOnesValue == 4)
			spriteRenderer.sprite = hs1stOnes4;

		//5 Ones
		if (hs1stOnesValue == 5)
			spriteRenderer.sprite = hs1stOnes5;

		//6 Ones
		if (hs1stOnesValue == 6)
			spriteRenderer.sprite = hs1stOnes6;

		//7 Ones
		if (hs1stOnesValue == 7)
			spriteRenderer.sprite = hs1stOnes7;

		//8 Ones
		if (hs1stOnesValue == 8)
			spriteRenderer.sprite = hs1stOnes8;

		//9 Ones
		if (hs1stOnesValue == 9)
			spriteRenderer.sprite = hs1stOnes9;
	}
}
