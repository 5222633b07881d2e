/*
 * Draws the hundred-millions digit of a score as a sprite. Update chooses the campaign, warfare or
 * debug score from ScoreCount.mainMenuDisplayScores and extraDebugUnlocked, and breaks that score
 * into place values. ChangeSprite then turns the hundred-millions place into one of eleven
 * sprites. Start performs one split from the campaign score and assigns the zero sprite if the
 * renderer is empty. The static renderer field is shared by every instance of this class.
 */
using UnityEngine;

public class resHundredMillions : MonoBehaviour
{
	/// <summary>
	/// Used while the active score is under one hundred million and so has no digit in this place.
	/// </summary>
	public Sprite	resHundMillionsN;

	/// <summary>
	/// Sprites for the digits 0 to 9. Each is matched against the place value, so resHundMillions5
	/// goes with 500000000.
	/// </summary>
	public Sprite	resHundMillions0;

	public Sprite	resHundMillions1;

	public Sprite	resHundMillions2;

	public Sprite	resHundMillions3;

	public Sprite	resHundMillions4;

	public Sprite	resHundMillions5;

	public Sprite	resHundMillions6;

	public Sprite	resHundMillions7;

	public Sprite	resHundMillions8;

	public Sprite	resHundMillions9;

	/// <summary>
	/// Being static, this field keeps the renderer most recently fetched by any instance of this
	/// class. Each Update block reassigns it from this object before ChangeSprite uses it.
	/// </summary>
	private static	SpriteRenderer spriteRenderer;

	/// <summary>
	/// These are place values rather than digits, for example 60 for a tens digit of 6. Only
	/// resHundMillionsValue decides the sprite; the others are kept so they can be subtracted out.
	/// </summary>
	private	int resOnesValue;

	private	int resTensValue;

	private	int resHundsValue;

	private	int resThousValue;

	private	int resTenThousValue;

	private	int resHundredThousValue;

	private	int resMillionsValue;

	private	int resTenMillionsValue;

	private	int resHundMillionsValue;

	// Use this for initialization
	private void Start ()
	{
		// Start reads the campaign score regardless of the current mode, and the first Update
		// redoes the split with the selected score.
		resOnesValue = ScoreCount.colonyCampaignEntityScore [0] % 10;
		resTensValue = (ScoreCount.colonyCampaignEntityScore [0] % 100 - resOnesValue);
		resHundsValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000 - resTensValue - resOnesValue);
		resThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 10000 - resHundsValue - resTensValue - resOnesValue);
		resTenThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue);
		resHundredThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
		resMillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
		resTenMillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
		// The score modulo 1000000000, less all lower places, keeps only the hundred-millions
		// part. For 987654321: 987654321 - 87654321 = 900000000, which ChangeSprite maps to
		// resHundMillions9. For 1234567890: 234567890 - 34567890 = 200000000.
		resHundMillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000000000 - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
		// The renderer is stored in the shared field, and ChangeSprite is not called until the
		// first Update.
		spriteRenderer = GetComponent<SpriteRenderer> ();
		// The zero sprite is assigned only when the renderer has no sprite at all.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = resHundMillions0;
		}
	}

	/// <summary>
	/// The three mode conditions exclude one another, so at most one block runs per frame.
	/// ChangeSprite is called after them every time.
	/// </summary>
	private void Update ()
	{
		// Campaign mode (20312) repeats the split from Start on the campaign score.
		if (ScoreCount.mainMenuDisplayScores == 20312) {
			resOnesValue = ScoreCount.colonyCampaignEntityScore [0] % 10;
			resTensValue = (ScoreCount.colonyCampaignEntityScore [0] % 100 - resOnesValue);
			resHundsValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000 - resTensValue - resOnesValue);
			resThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 10000 - resHundsValue - resTensValue - resOnesValue);
			resTenThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resHundredThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resMillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resTenMillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resHundMillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000000000 - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			// Fetching here makes the shared static field point at this component's renderer
			// before ChangeSprite assigns to it.
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = resHundMillions0;
			}
		}
		// Warfare mode (20412) uses the same digit extraction on the warfare score.
		if (ScoreCount.mainMenuDisplayScores == 20412) {
			resOnesValue = ScoreCount.colonyWarfareEntityScore [0] % 10;
			resTensValue = (ScoreCount.colonyWarfareEntityScore [0] % 100 - resOnesValue);
			resHundsValue = (ScoreCount.colonyWarfareEntityScore [0] % 1000 - resTensValue - resOnesValue);
			resThousValue = (ScoreCount.colonyWarfareEntityScore [0] % 10000 - resHundsValue - resTensValue - resOnesValue);
			resTenThousValue = (ScoreCount.colonyWarfareEntityScore [0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resHundredThousValue = (ScoreCount.colonyWarfareEntityScore [0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resMillionsValue = (ScoreCount.colonyWarfareEntityScore [0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resTenMillionsValue = (ScoreCount.colonyWarfareEntityScore [0] % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resHundMillionsValue = (ScoreCount.colonyWarfareEntityScore [0] % 1000000000 - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = resHundMillions0;
			}
		}
		// All other modes fall back to the debug score, but only when extraDebugUnlocked holds. If
		// it does not, the values from the last split remain.
		if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked) {
			resOnesValue = ScoreCount.debugEntityScore [0] % 10;
			resTensValue = (ScoreCount.debugEntityScore [0] % 100 - resOnesValue);
			resHundsValue = (ScoreCount.debugEntityScore [0] % 1000 - resTensValue - resOnesValue);
			resThousValue = (ScoreCount.debugEntityScore [0] % 10000 - resHundsValue - resTensValue - resOnesValue);
			resTenThousValue = (ScoreCount.debugEntityScore [0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resHundredThousValue = (ScoreCount.debugEntityScore [0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resMillionsValue = (ScoreCount.debugEntityScore [0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resTenMillionsValue = (ScoreCount.debugEntityScore [0] % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			resHundMillionsValue = (ScoreCount.debugEntityScore [0] % 1000000000 - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = resHundMillions0;
			}
		}
		// This call runs even when no block ran this frame, using the previous place values and
		// the renderer last stored in the static field.
		ChangeSprite ();
	}

	/// <summary>
	/// Later assignments overwrite earlier ones. The N checks come first, then the zero checks for
	/// scores above one hundred million, then the digit checks, which look only at
	/// resHundMillionsValue and not at the mode.
	/// </summary>
	private void ChangeSprite ()
	{
		// A campaign score of 99999999 is below the threshold, so this sets resHundMillionsN.
		if (ScoreCount.colonyCampaignEntityScore [0] < 100000000 && ScoreCount.mainMenuDisplayScores == 20312) {
			spriteRenderer.sprite = resHundMillionsN;
		}
		if (ScoreCount.colonyWarfareEntityScore [0] < 100000000 && ScoreCount.mainMenuDisplayScores == 20412) {
			spriteRenderer.sprite = resHundMillionsN;
		}
		// The debug case needs the same mode and unlock test as Update, so it fires only when the
		// debug score is the one being displayed.
		if (ScoreCount.debugEntityScore [0] < 100000000 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412
			&& ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = resHundMillionsN;
		}
		// This covers larger scores whose hundred-millions digit is zero. For 1000000000 the place
		// value is 0 and the score exceeds 100000000, so the sprite is resHundMillions0.
		if (resHundMillionsValue == 0 && ScoreCount.colonyCampaignEntityScore [0] > 100000000 && ScoreCount.mainMenuDisplayScores == 20312) {
			spriteRenderer.sprite = resHundMillions0;
		}
		if (resHundMillionsValue == 0 && ScoreCount.colonyWarfareEntityScore [0] > 100000000 && ScoreCount.mainMenuDisplayScores == 20412) {
			spriteRenderer.sprite = resHundMillions0;
		}
		// The debug version of the zero check, under the same mode and unlock test as Update.
		if (resHundMillionsValue == 0 && ScoreCount.debugEntityScore [0] > 100000000 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412
			&& ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = resHundMillions0;
		}
		// A score of exactly 100000000 fails both the N and zero tests and is matched here.
		if (resHundMillionsValue == 100000000) {
			spriteRenderer.sprite = resHundMillions1;
		}
		if (resHundMillionsValue == 200000000) {
			spriteRenderer.sprite = resHundMillions2;
		}
		if (resHundMillionsValue == 300000000) {
			spriteRenderer.sprite = resHundMillions3;
		}
		if (resHundMillionsValue == 400000000) {
			spriteRenderer.sprite = resHundMillions4;
		}
		if (resHundMillionsValue == 500000000) {
			spriteRenderer.sprite = resHundMillions5;
		}
		if (resHundMillionsValue == 600000000) {
			spriteRenderer.sprite = resHundMillions6;
		}
		if (resHundMillionsValue == 700000000) {
			spriteRenderer.sprite = resHundMillions7;
		}
		if (resHundMillionsValue == 800000000) {
			spriteRenderer.sprite = resHundMillions8;
		}
		// A negative score gives a negative place value and matches no digit here, so in the
		// active mode the N sprite set earlier remains.
		if (resHundMillionsValue == 900000000) {
			spriteRenderer.sprite = resHundMillions9;
		}
	}
}
