/*
 * Shows the tens digit of a score as a sprite, using the same mode selection as resTenThousands.
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked choose which score array's first element
 * is read. Update recomputes the ones and tens place values, and ChangeSprite swaps the sprite on
 * this object's SpriteRenderer.
 */
using UnityEngine;

public class resTens : MonoBehaviour
{
	/// <summary>
	/// Blank sprite for scores under 10, which have no tens digit to show.
	/// </summary>
	public Sprite resTensN;

	public Sprite resTens0;

	public Sprite resTens1;

	public Sprite resTens2;

	public Sprite resTens3;

	public Sprite resTens4;

	public Sprite resTens5;

	public Sprite resTens6;

	public Sprite resTens7;

	public Sprite resTens8;

	public Sprite resTens9;

	/// <summary>
	/// Static, so it is shared by every resTens instance, though separate from the fields of the
	/// other digit classes; Start and each matching Update branch reassign it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;

	private int resOnesValue;

	private int resTensValue;

    void Start()
    {
		resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
		// The tens value keeps its magnitude: for 47 the ones are 7 and the tens are 47 - 7 = 40,
		// which ChangeSprite matches as resTens4.
		resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = resTens0;
		}
    }

    void Update()
    {
		// ***** Set Int Data to Get Sprite ***** //

		if (ScoreCount.mainMenuDisplayScores == 20312)
		{
			resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
			resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = resTens0;
			}
		}

		if (ScoreCount.mainMenuDisplayScores == 20412)
		{
			resOnesValue = ScoreCount.colonyWarfareEntityScore[0] % 10;
			resTensValue = ScoreCount.colonyWarfareEntityScore[0] % 100 - resOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = resTens0;
			}
		}

		if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked == true)
		{
			resOnesValue = ScoreCount.debugEntityScore[0] % 10;
			resTensValue = ScoreCount.debugEntityScore[0] % 100 - resOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = resTens0;
			}
		}

		ChangeSprite();
    }

	/// <summary>
	/// Later assignments overwrite earlier ones, and the digit checks ignore the mode. A score of
	/// exactly 10 passes neither the blank test (&lt; 10) nor the zero test (&gt; 10), so it shows
	/// resTens1. Scores of 100 or 105 give resTensValue 0 and show resTens0.
	/// </summary>
	private void ChangeSprite()
	{
		// ***** Blank Sprite ***** //

		if (ScoreCount.colonyCampaignEntityScore[0] < 10 && ScoreCount.mainMenuDisplayScores == 20312)
		{
			spriteRenderer.sprite = resTensN;
		}

		if (ScoreCount.colonyWarfareEntityScore[0] < 10 && ScoreCount.mainMenuDisplayScores == 20412)
		{
			spriteRenderer.sprite = resTensN;
		}

		if (ScoreCount.debugEntityScore[0] < 10 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = resTensN;
		}

		// ***** 0 Sprite ***** //

		if (resTensValue == 0 && ScoreCount.colonyCampaignEntityScore[0] > 10 && ScoreCount.mainMenuDisplayScores == 20312)
		{
			spriteRenderer.sprite = resTens0;
		}

		if (resTensValue == 0 && ScoreCount.colonyWarfareEntityScore[0] > 10 && ScoreCount.mainMenuDisplayScores == 20412)
		{
			spriteRenderer.sprite = resTens0;
		}

		if (resTensValue == 0 && ScoreCount.debugEntityScore[0] > 10 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = resTens0;
		}

		// ***** 1_9 Sprite ***** //

		if (resTensValue == 10)
		{
			spriteRenderer.sprite = resTens1;
		}
		if (resTensValue == 20)
		{
			spriteRenderer.sprite = resTens2;
		}
		if (resTensValue == 30)
		{
			spriteRenderer.sprite = resTens3;
		}
		if (resTensValue == 40)
		{
			spriteRenderer.sprite = resTens4;
		}
		if (resTensValue == 50)
		{
			spriteRenderer.sprite = resTens5;
		}
		if (resTensValue == 60)
		{
			spriteRenderer.sprite = resTens6;
		}
		if (resTensValue == 70)
		{
			spriteRenderer.sprite = resTens7;
		}
		if (resTensValue == 80)
		{
			spriteRenderer.sprite = resTens8;
		}
		if (resTensValue == 90)
		{
			spriteRenderer.sprite = resTens9;
		}
	}
}
