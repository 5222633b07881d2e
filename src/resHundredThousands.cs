/*
 * Draws the hundred-thousands digit of a score. Update splits the score selected by
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked into place values, and ChangeSprite
 * chooses the sprite from the hundred-thousands value. Start performs one split from the campaign
 * score. The renderer reference is static and shared by all instances of this class.
 */
using UnityEngine;

public class resHundredThousands : MonoBehaviour
{
	/// <summary>
	/// Displayed while the active score is less than 100000.
	/// </summary>
	public Sprite	resHundThousN;

	/// <summary>
	/// Digit sprites 0 to 9, matched against the place value, so resHundThous4 pairs with 400000.
	/// </summary>
	public Sprite	resHundThous0;

	public Sprite	resHundThous1;

	public Sprite	resHundThous2;

	public Sprite	resHundThous3;

	public Sprite	resHundThous4;

	public Sprite	resHundThous5;

	public Sprite	resHundThous6;

	public Sprite	resHundThous7;

	public Sprite	resHundThous8;

	public Sprite	resHundThous9;

	/// <summary>
	/// This static field holds the renderer fetched most recently by any instance of this class,
	/// and each Update block refreshes it before ChangeSprite uses it.
	/// </summary>
	private static	SpriteRenderer spriteRenderer;

	/// <summary>
	/// Each field is a digit times its place. Only resHundredThousValue chooses the sprite.
	/// </summary>
	private	int resOnesValue;

	private	int resTensValue;

	private	int resHundsValue;

	private	int resThousValue;

	private	int resTenThousValue;

	private	int resHundredThousValue;

	// Use this for initialization
	private void Start ()
	{
		// The campaign score is read here whatever mode is active.
		resOnesValue = ScoreCount.colonyCampaignEntityScore [0] % 10;
		resTensValue = (ScoreCount.colonyCampaignEntityScore [0] % 100 - resOnesValue);
		resHundsValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000 - resTensValue - resOnesValue);
		resThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 10000 - resHundsValue - resTensValue - resOnesValue);
		resTenThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue);
		// For 3456789 the lower places are 9, 80, 700, 6000 and 50000, so this gives 456789 -
		// 56789 = 400000, shown as resHundThous4.
		resHundredThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
		// No sprite is chosen from the digit until the first Update calls ChangeSprite.
		spriteRenderer = GetComponent<SpriteRenderer> ();
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = resHundThous0;
		}
	}

	/// <summary>
	/// At most one block below runs, since their mode tests are mutually exclusive. ChangeSprite
	/// runs every frame.
	/// </summary>
	private void Update ()
	{
		// Campaign mode (20312).
		if (ScoreCount.mainMenuDisplayScores == 20312) {
			resOnesValue = ScoreCount.colonyCampaignEntityScore [0] % 10;
			resTensValue = (ScoreCount.colonyCampaignEntityScore [0] % 100 - resOnesValue);
			resHundsValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000 - resTensValue - resOnesValue);
			resThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 10000 - resHundsValue - resTensValue - resOnesValue);
			resTenThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resHundredThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = resHundThous0;
			}
		}
		// Warfare mode (20412) applies the same split to the warfare score.
		if (ScoreCount.mainMenuDisplayScores == 20412) {
			resOnesValue = ScoreCount.colonyWarfareEntityScore [0] % 10;
			resTensValue = (ScoreCount.colonyWarfareEntityScore [0] % 100 - resOnesValue);
			resHundsValue = (ScoreCount.colonyWarfareEntityScore [0] % 1000 - resTensValue - resOnesValue);
			resThousValue = (ScoreCount.colonyWarfareEntityScore [0] % 10000 - resHundsValue - resTensValue - resOnesValue);
			resTenThousValue = (ScoreCount.colonyWarfareEntityScore [0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resHundredThousValue = (ScoreCount.colonyWarfareEntityScore [0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = resHundThous0;
			}
		}
		// Other modes show the debug score only while extraDebugUnlocked. Otherwise the earlier
		// place values stand.
		if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked) {
			resOnesValue = ScoreCount.debugEntityScore [0] % 10;
			resTensValue = (ScoreCount.debugEntityScore [0] % 100 - resOnesValue);
			resHundsValue = (ScoreCount.debugEntityScore [0] % 1000 - resTensValue - resOnesValue);
			resThousValue = (ScoreCount.debugEntityScore [0] % 10000 - resHundsValue - resTensValue - resOnesValue);
			resTenThousValue = (ScoreCount.debugEntityScore [0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resHundredThousValue = (ScoreCount.debugEntityScore [0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			// Reassigned so the shared field targets this object's renderer for ChangeSprite.
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = resHundThous0;
			}
		}
		// This runs even when no block ran, working from the stored values and the stored
		// renderer.
		ChangeSprite ();
	}

	/// <summary>
	/// Checks run in order, and a later match overwrites an earlier one. The digit checks ignore
	/// the mode and read only resHundredThousValue.
	/// </summary>
	private void ChangeSprite ()
	{
		// A score of 99999 sets resHundThousN.
		if (ScoreCount.colonyCampaignEntityScore [0] < 100000 && ScoreCount.mainMenuDisplayScores == 20312) {
			spriteRenderer.sprite = resHundThousN;
		}
		if (ScoreCount.colonyWarfareEntityScore [0] < 100000 && ScoreCount.mainMenuDisplayScores == 20412) {
			spriteRenderer.sprite = resHundThousN;
		}
		if (ScoreCount.debugEntityScore [0] < 100000 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412
			&& ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = resHundThousN;
		}
		// A score of 1000000 has a zero in this place and is above 100000, so it shows
		// resHundThous0.
		if (resHundredThousValue == 0 && ScoreCount.colonyCampaignEntityScore [0] > 100000 && ScoreCount.mainMenuDisplayScores == 20312) {
			spriteRenderer.sprite = resHundThous0;
		}
		if (resHundredThousValue == 0 && ScoreCount.colonyWarfareEntityScore [0] > 100000 && ScoreCount.mainMenuDisplayScores == 20412) {
			spriteRenderer.sprite = resHundThous0;
		}
		if (resHundredThousValue == 0 && ScoreCount.debugEntityScore [0] > 100000 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412
			&& ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = resHundThous0;
		}
		// A score of exactly 100000 fails the N and zero tests and lands here as resHundThous1. A
		// negative score matches no digit and keeps the N sprite.
		if (resHundredThousValue == 100000) {
			spriteRenderer.sprite = resHundThous1;
		}
		if (resHundredThousValue == 200000) {
			spriteRenderer.sprite = resHundThous2;
		}
		if (resHundredThousValue == 300000) {
			spriteRenderer.sprite = resHundThous3;
		}
		if (resHundredThousValue == 400000) {
			spriteRenderer.sprite = resHundThous4;
		}
		if (resHundredThousValue == 500000) {
			spriteRenderer.sprite = resHundThous5;
		}
		if (resHundredThousValue == 600000) {
			spriteRenderer.sprite = resHundThous6;
		}
		if (resHundredThousValue == 700000) {
			spriteRenderer.sprite = resHundThous7;
		}
		if (resHundredThousValue == 800000) {
			spriteRenderer.sprite = resHundThous8;
		}
		if (resHundredThousValue == 900000) {
			spriteRenderer.sprite = resHundThous9;
		}
	}
}
