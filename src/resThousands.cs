/*
 * Shows the thousands digit of a score as a sprite on this object's SpriteRenderer, with the same
 * mode selection as resTens and resTenThousands. Start and Update pick a score array by
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked, then peel off the ones, tens and
 * hundreds to isolate the thousands place. ChangeSprite runs every frame and turns that place
 * value into a blank, zero or digit sprite.
 */
using UnityEngine;

public class resThousands : MonoBehaviour
{
	/// <summary>
	/// Blank sprite for scores under 1000, where no thousands digit is shown.
	/// </summary>
	public Sprite resThousN;

	public Sprite resThous0;

	public Sprite resThous1;

	public Sprite resThous2;

	public Sprite resThous3;

	public Sprite resThous4;

	public Sprite resThous5;

	public Sprite resThous6;

	public Sprite resThous7;

	public Sprite resThous8;

	public Sprite resThous9;

	/// <summary>
	/// Static, so every resThousands instance shares it; Start and each matching Update branch set
	/// it to this object's renderer.
	/// </summary>
	private static SpriteRenderer spriteRenderer;

	private int resOnesValue;

	private int resTensValue;

	private int resHundsValue;

	private int resThousValue;

    void Start()
    {
		resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
		resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
		// Each place subtracts the places already found. For 5203: ones 3, tens 0, hundreds 203 -
		// 0 - 3 = 200, thousands 5203 - 200 - 0 - 3 = 5000, which selects resThous5.
		resHundsValue = ScoreCount.colonyCampaignEntityScore[0] % 1000 - resTensValue - resOnesValue;
		resThousValue = ScoreCount.colonyCampaignEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
		// Start reads colonyCampaignEntityScore regardless of mode, and it gives an empty renderer
		// the 0 sprite.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = resThous0;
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
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = resThous0;
			}
		}

		if (ScoreCount.mainMenuDisplayScores == 20412)
		{
			resOnesValue = ScoreCount.colonyWarfareEntityScore[0] % 10;
			resTensValue = ScoreCount.colonyWarfareEntityScore[0] % 100 - resOnesValue;
			resHundsValue = ScoreCount.colonyWarfareEntityScore[0] % 1000 - resTensValue - resOnesValue;
			resThousValue = ScoreCount.colonyWarfareEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = resThous0;
			}
		}

		// Runs only when the mode matches neither value above and extraDebugUnlocked is true;
		// otherwise the place values stay as last computed.
		if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked == true)
		{
			resOnesValue = ScoreCount.debugEntityScore[0] % 10;
			resTensValue = ScoreCount.debugEntityScore[0] % 100 - resOnesValue;
			resHundsValue = ScoreCount.debugEntityScore[0] % 1000 - resTensValue - resOnesValue;
			resThousValue = ScoreCount.debugEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if (spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = resThous0;
			}
		}

		ChangeSprite();
    }

	/// <summary>
	/// Checks run blank, then zero, then digit, and later ones override earlier ones. Exactly 1000
	/// fails both the blank and zero tests and lands on resThous1. 12034 gives thousands 2000 and
	/// resThous2. 10500 gives 0 and, being over 1000, shows resThous0.
	/// </summary>
	private void ChangeSprite()
	{
		// ***** Blank Sprite ***** //

		if (ScoreCount.colonyCampaignEntityScore[0] < 1000 && ScoreCount.mainMenuDisplayScores == 20312)
		{
			spriteRenderer.sprite = resThousN;
		}

		if (ScoreCount.colonyWarfareEntityScore[0] < 1000 && ScoreCount.mainMenuDisplayScores == 20412)
		{
			spriteRenderer.sprite = resThousN;
		}

		if (ScoreCount.debugEntityScore[0] < 1000 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = resThousN;
		}

		// ***** 0 Sprite ***** //

		if (resThousValue == 0 && ScoreCount.colonyCampaignEntityScore[0] > 1000 && ScoreCount.mainMenuDisplayScores == 20312)
		{
			spriteRenderer.sprite = resThous0;
		}

		if (resThousValue == 0 && ScoreCount.colonyWarfareEntityScore[0] > 1000 && ScoreCount.mainMenuDisplayScores == 20412)
		{
			spriteRenderer.sprite = resThous0;
		}

		if (resThousValue == 0 && ScoreCount.debugEntityScore[0] > 1000 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = resThous0;
		}

		// ***** 1_9 Sprite ***** //

		if (resThousValue == 1000)
		{
			spriteRenderer.sprite = resThous1;
		}
		if (resThousValue == 2000)
		{
			spriteRenderer.sprite = resThous2;
		}
		if (resThousValue == 3000)
		{
			spriteRenderer.sprite = resThous3;
		}
		if (resThousValue == 4000)
		{
			spriteRenderer.sprite = resThous4;
		}
		if (resThousValue == 5000)
		{
			spriteRenderer.sprite = resThous5;
		}
		if (resThousValue == 6000)
		{
			spriteRenderer.sprite = resThous6;
		}
		if (resThousValue == 7000)
		{
			spriteRenderer.sprite = resThous7;
		}
		if (resThousValue == 8000)
		{
			spriteRenderer.sprite = resThous8;
		}
		if (resThousValue == 9000)
		{
			spriteRenderer.sprite = resThous9;
		}
	}
}
