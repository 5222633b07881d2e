/*
 * Shows the tens digit of a high score as one of ten sprites. Start reads the colony campaign
 * score and sets a fallback sprite, then each Update takes the campaign or warfare score by
 * ScoreCount.mainMenuDisplayScores and ChangeSprite picks the sprite.
 */
using UnityEngine;

public class hs1stTens : MonoBehaviour
{
	//Public
	public Sprite hs1stTens0;
	public Sprite hs1stTens1;
	public Sprite hs1stTens2;
	public Sprite hs1stTens3;
	public Sprite hs1stTens4;
	public Sprite hs1stTens5;
	public Sprite hs1stTens6;
	public Sprite hs1stTens7;
	public Sprite hs1stTens8;
	public Sprite hs1stTens9;

	//Private
	static SpriteRenderer spriteRenderer;
	private int hs1stOnesValue;
	/// <summary>
	/// Holds the tens place value, score % 100 minus the ones digit, so 0, 10 and so on up to 90;
	/// for 47 this is 47 - 7 = 40, which selects sprite 4.
	/// </summary>
	private int hs1stTensValue;
	
	/// <summary>
	/// The renderer goes into a static field shared by every instance of this class, and the
	/// fallback sprite applies only if it has none.
	/// </summary>
	void Start()
	{
		//Set local ones
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;

		//Set local tens
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;
		
		//Set default
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = hs1stTens0;
	}

	void Update()
	{
		//Update locals
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;
		hs1stTensValue = ScoreCount.colonyCampaignHighScoreOne % 100 - hs1stOnesValue;
		}
		// With neither 2031 nor 2041, the last values stay; a negative score matches no branch and
		// keeps the current sprite.
		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
		hs1stOnesValue = ScoreCount.colonyWarfareHighScoreOne % 10;
		hs1stTensValue = ScoreCount.colonyWarfareHighScoreOne % 100 - hs1stOnesValue;
		}
		
		ChangeSprite();
	}

	//Change sprite
	void ChangeSprite()
	{
		//0 tens
		if (hs1stTensValue == 0)
			spriteRenderer.sprite = hs1stTens0;

		//10 ones
		if (hs1stTensValue == 10)
			spriteRenderer.sprite = hs1stTens1;

		//20 ones
		if (hs1stTensValue == 20)
			spriteRenderer.sprite = hs1stTens2;

		//30 ones
		if (hs1stTensValue == 30)
			spriteRenderer.sprite = hs1stTens3;

		//40 ones
		if (hs1stTensValue == 40)
			spriteRenderer.sprite = hs1stTens4;

		//50 ones
		if (hs1stTensValue == 50)
			spriteRenderer.sprite = hs1stTens5;

		//60 ones
		if (hs1stTensValue == 60)
			spriteRenderer.sprite = hs1stTens6;

		//70 ones
		if (hs1stTensValue == 70)
			spriteRenderer.sprite = hs1stTens7;

		//80 ones
		if (hs1stTensValue == 80)
			spriteRenderer.sprite = hs1stTens8;

		//90 ones
		if (hs1stTensValue == 90)
			spriteRenderer.sprite = hs1stTens9;
	}
}
