/*
 * Shows the ten-thousands digit of a score as a sprite on this object's SpriteRenderer.
 * ScoreCount.mainMenuDisplayScores picks which array's first element is read:
 * colonyCampaignEntityScore on 20312, colonyWarfareEntityScore on 20412, and debugEntityScore on
 * any other value while extraDebugUnlocked is true. Start and Update split that score into place
 * values. Each frame ChangeSprite maps the ten-thousands place to one of the inspector sprites.
 * resTens and resThousands follow the same pattern for their own place.
 */
using UnityEngine;

public class resTenThousands : MonoBehaviour
{
	/// <summary>
	/// Used while the score is below 10000, so no leading digit is drawn; like the ten digit
	/// sprites below, it is assigned in the inspector.
	/// </summary>
	public Sprite resTenThousN;

	public Sprite resTenThous0;

	public Sprite resTenThous1;

	public Sprite resTenThous2;

	public Sprite resTenThous3;

	public Sprite resTenThous4;

	public Sprite resTenThous5;

	public Sprite resTenThous6;

	public Sprite resTenThous7;

	public Sprite resTenThous8;

	public Sprite resTenThous9;

	/// <summary>
	/// Static, so every resTenThousands instance shares one reference; Start and each matching
	/// Update branch reassign it to this object's own SpriteRenderer.
	/// </summary>
	private static SpriteRenderer spriteRenderer;

	private int resOnesValue;

	private int resTensValue;

	private int resHundsValue;

	private int resThousValue;

	private int resTenThousValue;

    void Start()
    {
		// Each place value keeps its magnitude instead of a single digit. For 47385 this gives
		// ones 5, tens 80, hundreds 300, thousands 7000 and ten-thousands 40000, which
		// ChangeSprite compares against multiples of 10000.
		resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
		resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
		resHundsValue = ScoreCount.colonyCampaignEntityScore[0] % 1000 - resTensValue - resOnesValue;
		resThousValue = ScoreCount.colonyCampaignEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
		resTenThousValue = ScoreCount.colonyCampaignEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
		// Start reads colonyCampaignEntityScore whatever the display mode is, and the null check
		// gives an empty renderer the 0 sprite before ChangeSprite first runs.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = resTenThous0;
		}
    }

    void Update()
    {
		// ***** Set Int Data to Get Sprite ***** //

		if (ScoreCount.mainMenuDisplayScores == 20312)
		{
			resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
			resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
			resHundsValue = ScoreCount.colonyCampaignEntityScore[0] % 1000 - resTensValue - resOnesValue;
			resThousValue = ScoreCount.colonyCampaignEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
			resTenThousValue = ScoreCount.colonyCampaignEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = resTenThous0;
			}
		}

		if (ScoreCount.mainMenuDisplayScores == 20412)
		{
			resOnesValue = ScoreCount.colonyWarfareEntityScore[0] % 10;
			resTensValue = ScoreCount.colonyWarfareEntityScore[0] % 100 - resOnesValue;
			resHundsValue = ScoreCount.colonyWarfareEntityScore[0] % 1000 - resTensValue - resOnesValue;
			resThousValue = ScoreCount.colonyWarfareEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
			resTenThousValue = ScoreCount.colonyWarfareEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = resTenThous0;
			}
		}

		if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked == true)
		{
			resOnesValue = ScoreCount.debugEntityScore[0] % 10;
			resTensValue = ScoreCount.debugEntityScore[0] % 100 - resOnesValue;
			resHundsValue = ScoreCount.debugEntityScore[0] % 1000 - resTensValue - resOnesValue;
			resThousValue = ScoreCount.debugEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
			resTenThousValue = ScoreCount.debugEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = resTenThous0;
			}
		}

		// Called every frame whether or not a branch ran, so the sprite tracks the latest computed
		// place value.
		ChangeSprite();
    }

	/// <summary>
	/// Order matters because later assignments overwrite earlier ones. The blank and zero checks
	/// depend on the mode, but the digit checks look only at resTenThousValue. A negative score is
	/// below 10000 and its place values come out zero or negative, so the blank sprite stays.
	/// </summary>
	private void ChangeSprite()
	{
		// ***** Blank Sprite ***** //

		if (ScoreCount.colonyCampaignEntityScore[0] < 10000 && ScoreCount.mainMenuDisplayScores == 20312)
		{
			spriteRenderer.sprite = resTenThousN;
		}

		if (ScoreCount.colonyWarfareEntityScore[0] < 10000 && ScoreCount.mainMenuDisplayScores == 20412)
		{
			spriteRenderer.sprite = resTenThousN;
		}

		if (ScoreCount.debugEntityScore[0] < 10000 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = resTenThousN;
		}

		// ***** 0 Sprite ***** //

		if (resTenThousValue == 0 && ScoreCount.colonyCampaignEntityScore[0] > 10000 && ScoreCount.mainMenuDisplayScores == 20312)
		{
			spriteRenderer.sprite = resTenThous0;
		}

		if (resTenThousValue == 0 && ScoreCount.colonyWarfareEntityScore[0] > 10000 && ScoreCount.mainMenuDisplayScores == 20412)
		{
			spriteRenderer.sprite = resTenThous0;
		}

		if (resTenThousValue == 0 && ScoreCount.debugEntityScore[0] > 10000 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = resTenThous0;
		}

		// ***** 1_9 Sprite ***** //

		if (resTenThousValue == 10000)
		{
			spriteRenderer.sprite = resTenThous1;
		}
		if (resTenThousValue == 20000)
		{
			spriteRenderer.sprite = resTenThous2;
		}
		if (resTenThousValue == 30000)
		{
			spriteRenderer.sprite = resTenThous3;
		}
		if (resTenThousValue == 40000)
		{
			spriteRenderer.sprite = resTenThous4;
		}
		if (resTenThousValue == 50000)
		{
			spriteRenderer.sprite = resTenThous5;
		}
		if (resTenThousValue == 60000)
		{
			spriteRenderer.sprite = resTenThous6;
		}
		if (resTenThousValue == 70000)
		{
			spriteRenderer.sprite = resTenThous7;
		}
		if (resTenThousValue == 80000)
		{
			spriteRenderer.sprite = resTenThous8;
		}
		if (resTenThousValue == 90000)
		{
			spriteRenderer.sprite = resTenThous9;
		}
	}
}
