/*
 * Draws the billions digit of a score as a sprite. Each frame Update picks the score from
 * ScoreCount.mainMenuDisplayScores: 20312 reads colonyCampaignEntityScore[0], 20412 reads
 * colonyWarfareEntityScore[0], and any other value reads debugEntityScore[0], but only while
 * extraDebugUnlocked is true. It splits that score into place values, and ChangeSprite then maps
 * the billions place value to one of the assigned sprites. Start does the same split once, from
 * the campaign score, and gives the renderer a sprite if it has none. The renderer reference is a
 * static field, so all instances of this class share it.
 */
using UnityEngine;

public class resBillions : MonoBehaviour
{
	/// <summary>
	/// Shown when the active score is below one billion, because that score has no billions digit
	/// to draw.
	/// </summary>
	public Sprite	resBillionsN;

	/// <summary>
	/// The digit sprites 0 through 9 follow in order. ChangeSprite picks the one whose place value
	/// matches, for example resBillions3 for 3000000000.
	/// </summary>
	public Sprite	resBillions0;

	public Sprite	resBillions1;

	public Sprite	resBillions2;

	public Sprite	resBillions3;

	public Sprite	resBillions4;

	public Sprite	resBillions5;

	public Sprite	resBillions6;

	public Sprite	resBillions7;

	public Sprite	resBillions8;

	public Sprite	resBillions9;

	/// <summary>
	/// Because this field is static, it holds the renderer that any instance of this class fetched
	/// last. Update refetches it whenever a score block runs, so ChangeSprite then writes to this
	/// object's renderer.
	/// </summary>
	private static	SpriteRenderer spriteRenderer;

	/// <summary>
	/// Each field holds a digit times its place, for example 7000 for a thousands digit of 7, not
	/// the bare digit. ChangeSprite reads only resBillionsValue; the lower fields exist so they can
	/// be subtracted when the next place is derived.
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

	/// <summary>
	/// This field is long because its expression uses the literal 10000000000. That literal is past
	/// int range, so the whole subtraction is done in long.
	/// </summary>
	private	long resBillionsValue;

	// Use this for initialization
	private void Start ()
	{
		// Each place is the score modulo the next power of ten, minus all lower places already
		// found, which leaves the digit times its place. For 1234567890 this gives ones 0, tens
		// 90, hundreds 800, thousands 7000, and so on upward. Start always reads the campaign
		// score, whatever mode is active.
		resOnesValue = ScoreCount.colonyCampaignEntityScore [0] % 10;
		resTensValue = (ScoreCount.colonyCampaignEntityScore [0] % 100 - resOnesValue);
		resHundsValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000 - resTensValue - resOnesValue);
		resThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 10000 - resHundsValue - resTensValue - resOnesValue);
		resTenThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue);
		resHundredThousValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
		resMillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
		resTenMillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
		resHundMillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 1000000000 - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
		// Subtracting the nine lower places equals subtracting score % 1000000000. For 1234567890
		// that is 1234567890 - 234567890 = 1000000000, which ChangeSprite shows as resBillions1.
		resBillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 10000000000 - resHundMillionsValue - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
		// Start does not call ChangeSprite, so the digit sprite is first chosen on the first
		// Update.
		spriteRenderer = GetComponent<SpriteRenderer> ();
		// The zero sprite is set only when the renderer has none, so a sprite already on the
		// component stays until ChangeSprite replaces it.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = resBillions0;
		}
	}

	/// <summary>
	/// At most one of the three blocks below runs, since their tests on mainMenuDisplayScores
	/// exclude each other. ChangeSprite runs every frame either way.
	/// </summary>
	private void Update ()
	{
		// Mode 20312 selects the campaign score and redoes the split from Start.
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
			resBillionsValue = (ScoreCount.colonyCampaignEntityScore [0] % 10000000000 - resHundMillionsValue - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			// The renderer is fetched again here so the shared static field points at this
			// object's renderer before ChangeSprite writes to it.
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = resBillions0;
			}
		}
		// Mode 20412 does the same split on the warfare score.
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
			resBillionsValue = (ScoreCount.colonyWarfareEntityScore [0] % 10000000000 - resHundMillionsValue - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = resBillions0;
			}
		}
		// Any other mode uses the debug score, and only while extraDebugUnlocked is set. Otherwise
		// no score is read this frame, and the place values keep their last results.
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
			resBillionsValue = (ScoreCount.debugEntityScore [0] % 10000000000 - resHundMillionsValue - resTenMillionsValue - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue);
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = resBillions0;
			}
		}
		// This call is not guarded, so on a frame where no block ran it works from the stored
		// place values and whatever renderer the static field holds.
		ChangeSprite ();
	}

	/// <summary>
	/// The checks run top to bottom, and a later match overwrites an earlier one. The first group
	/// sets the N sprite below one billion, the second sets the 0 sprite when the place is zero
	/// above one billion, and the last group matches exact multiples of one billion.
	/// </summary>
	private void ChangeSprite ()
	{
		// A score of 999999999 in campaign mode lands here and shows resBillionsN.
		if (ScoreCount.colonyCampaignEntityScore [0] < 1000000000 && ScoreCount.mainMenuDisplayScores == 20312) {
			spriteRenderer.sprite = resBillionsN;
		}
		if (ScoreCount.colonyWarfareEntityScore [0] < 1000000000 && ScoreCount.mainMenuDisplayScores == 20412) {
			spriteRenderer.sprite = resBillionsN;
		}
		// This repeats the mode test from Update, so the debug score affects the sprite only when
		// it is the score in use.
		if (ScoreCount.debugEntityScore [0] < 1000000000 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412
			&& ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = resBillionsN;
		}
		// The test is strictly greater than, so a score of exactly 1000000000 skips this check and
		// is caught below as resBillions1.
		if (resBillionsValue == 0 && ScoreCount.colonyCampaignEntityScore [0] > 1000000000 && ScoreCount.mainMenuDisplayScores == 20312) {
			spriteRenderer.sprite = resBillions0;
		}
		if (resBillionsValue == 0 && ScoreCount.colonyWarfareEntityScore [0] > 1000000000 && ScoreCount.mainMenuDisplayScores == 20412) {
			spriteRenderer.sprite = resBillions0;
		}
		if (resBillionsValue == 0 && ScoreCount.debugEntityScore [0] > 1000000000 && ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412
			&& ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = resBillions0;
		}
		// The digit checks test only resBillionsValue, not the mode or the score, so they act on
		// whichever score was split last. A negative score yields a negative place value, matches
		// none of them, and keeps the N sprite in the active mode.
		if (resBillionsValue == 1000000000) {
			spriteRenderer.sprite = resBillions1;
		}
		if (resBillionsValue == 2000000000) {
			spriteRenderer.sprite = resBillions2;
		}
		// From 3000000000 up, these comparisons exceed int range and depend on resBillionsValue
		// being long.
		if (resBillionsValue == 3000000000) {
			spriteRenderer.sprite = resBillions3;
		}
		if (resBillionsValue == 4000000000) {
			spriteRenderer.sprite = resBillions4;
		}
		if (resBillionsValue == 5000000000) {
			spriteRenderer.sprite = resBillions5;
		}
		if (resBillionsValue == 6000000000) {
			spriteRenderer.sprite = resBillions6;
		}
		if (resBillionsValue == 7000000000) {
			spriteRenderer.sprite = resBillions7;
		}
		if (resBillionsValue == 8000000000) {
			spriteRenderer.sprite = resBillions8;
		}
		if (resBillionsValue == 9000000000) {
			spriteRenderer.sprite = resBillions9;
		}
	}
}
