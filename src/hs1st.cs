/*
 * Draws a high score as a row of up to ten digit sprites, choosing a digit image for each decimal
 * place from billions down to ones. Start finds ten child SpriteRenderers by their position in the
 * hierarchy, splits the campaign high score into place values, and gives any renderer that has no
 * sprite the zero image. Each frame, Update re-splits either the campaign or the warfare high
 * score, depending on ScoreCount.mainMenuDisplayScores, and ChangeSprite then turns each place
 * value into a sprite. Leading zeros are blanked with hs1stNone, while zeros inside the number
 * show hs1st0, so for a non-negative score the ones place always gets a digit.
 */
using UnityEngine;

public class hs1st : MonoBehaviour {

	/// <summary>
	/// Every Transform under this object in hierarchy order, with the object's own Transform first.
	/// Start reads only entries 4 through 13, so adding, removing or reordering children before or
	/// among the digit objects changes which renderer each place gets.
	/// </summary>
	Transform[] hs1stGroup;
	/// <summary>
	/// Shown in place of a leading zero, so a short score isn't drawn with a row of zeros in front
	/// of it.
	/// </summary>
	public Sprite hs1stNone;
	/// <summary>
	/// hs1st0 to hs1st9 are the digit images. ChangeSprite picks one per place by matching the
	/// place value against the digit times that place's power of ten.
	/// </summary>
	public Sprite hs1st0;
	public Sprite hs1st1;
	public Sprite hs1st2;
	public Sprite hs1st3;
	public Sprite hs1st4;
	public Sprite hs1st5;
	public Sprite hs1st6;
	public Sprite hs1st7;
	public Sprite hs1st8;
	public Sprite hs1st9;
	/// <summary>
	/// These ten renderer references are static, so they belong to the class rather than to one
	/// object. If more than one hs1st runs, every instance draws into the renderers found by
	/// whichever Start ran last.
	/// </summary>
	static SpriteRenderer hs1stOnesChange;
	static SpriteRenderer hs1stTensChange;
	static SpriteRenderer hs1stHundsChange;
	static SpriteRenderer hs1stThousChange;
	static SpriteRenderer hs1stTenThousChange;
	static SpriteRenderer hs1stHundThousChange;
	static SpriteRenderer hs1stMillionsChange;
	static SpriteRenderer hs1stTenMillionsChange;
	static SpriteRenderer hs1stHundMillionsChange;
	static SpriteRenderer hs1stBillionsChange;
	/// <summary>
	/// These hold place values, not bare digits: each is the digit multiplied by its place. For
	/// 4,730 the thousands field holds 4000 and the tens field holds 30, and ChangeSprite compares
	/// against these multiples.
	/// </summary>
	int hs1stOnesValue;
	int hs1stTensValue;
	int hs1stHundsValue;
	int hs1stThousValue;
	int hs1stTenThousValue;
	int hs1stHundredThousValue;
	int hs1stMillionsValue;
	int hs1stTenMillionsValue;
	int hs1stHundMillionsValue;
	/// <summary>
	/// This one is long because it can go past the int range, up to 9,000,000,000, and because its
	/// modulus 10000000000 is itself a long literal.
	/// </summary>
	long hs1stBillionsValue;

	/// <summary>
	/// Runs once before the first Update. It only binds renderers, seeds the values and fills empty
	/// sprites; the real choice of digit is made by ChangeSprite on the first frame.
	/// </summary>
	void Start () {
		// With no argument, inactive children are skipped, so deactivating one of these child
		// objects shifts the fixed indices used below.
		hs1stGroup = GetComponentsInChildren<Transform> ( );
		// Index 13 is the ones digit, and the indices count down to 4 for billions. The digit
		// objects must therefore follow index 3 in this order, with the highest place first.
		hs1stOnesChange = hs1stGroup [13].GetComponent<SpriteRenderer> ( );
		hs1stTensChange = hs1stGroup [12].GetComponent<SpriteRenderer> ( );
		hs1stHundsChange = hs1stGroup [11].GetComponent<SpriteRenderer> ( );
		hs1stThousChange = hs1stGroup [10].GetComponent<SpriteRenderer> ( );
		hs1stTenThousChange = hs1stGroup [9].GetComponent<SpriteRenderer> ( );
		hs1stHundThousChange = hs1stGroup [8].GetComponent<SpriteRenderer> ( );
		hs1stMillionsChange = hs1stGroup [7].GetComponent<SpriteRenderer> ( );
		hs1stTenMillionsChange = hs1stGroup [6].GetComponent<SpriteRenderer> ( );
		hs1stHundMillionsChange = hs1stGroup [5].GetComponent<SpriteRenderer> ( );
		hs1stBillionsChange = hs1stGroup [4].GetComponent<SpriteRenderer> ( );
		// Seeds the place values from the campaign score whatever the mode is. Update overwrites
		// them on any frame where the mode is 2031 or 2041.
		hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;
		// Each place is the score modulo the next power of ten, minus all the lower places already
		// found. For 4,730: 4730 % 100 = 30, minus ones 0, gives tens 30; 4730 % 1000 = 730, minus
		// 30 and 0, gives hundreds 700; 4730 % 10000 = 4730, minus 730, gives thousands 4000. The
		// lines must run from ones upward because each one uses the results before it.
		hs1stTensValue = (ScoreCount.colonyCampaignHighScoreOne % 100) - hs1stOnesValue;
		hs1stHundsValue = (ScoreCount.colonyCampaignHighScoreOne % 1000) - hs1stTensValue - hs1stOnesValue;
		hs1stThousValue = (ScoreCount.colonyCampaignHighScoreOne % 10000) - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stTenThousValue = (ScoreCount.colonyCampaignHighScoreOne % 100000) - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue ;
		hs1stHundredThousValue = (ScoreCount.colonyCampaignHighScoreOne % 1000000) - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stMillionsValue = (ScoreCount.colonyCampaignHighScoreOne % 10000000) - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stTenMillionsValue = (ScoreCount.colonyCampaignHighScoreOne % 100000000) - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		hs1stHundMillionsValue = (ScoreCount.colonyCampaignHighScoreOne % 1000000000) - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		// The modulus is a long literal, so this expression is computed in long arithmetic and
		// stored in the long field.
		hs1stBillionsValue = (ScoreCount.colonyCampaignHighScoreOne % 10000000000)- hs1stHundMillionsValue - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;

		// Gives any digit renderer that has no sprite the zero image, so nothing is empty before
		// the first ChangeSprite. A renderer that already has a sprite from the scene keeps it
		// until then.
		if (hs1stBillionsChange.sprite == null) {
			hs1stBillionsChange.sprite = hs1st0;
		}
		if (hs1stHundMillionsChange.sprite == null) {
			hs1stHundMillionsChange.sprite = hs1st0;
		}
		if (hs1stTenMillionsChange.sprite == null) {
			hs1stTenMillionsChange.sprite = hs1st0;
		}
		if (hs1stMillionsChange.sprite == null) {
			hs1stMillionsChange.sprite = hs1st0;
		}
		if (hs1stHundThousChange.sprite == null) {
			hs1stHundThousChange.sprite = hs1st0;
		}
		if (hs1stTenThousChange.sprite == null) {
			hs1stTenThousChange.sprite = hs1st0;
		}
		if (hs1stThousChange.sprite == null) {
			hs1stThousChange.sprite = hs1st0;
		}
		if (hs1stHundsChange.sprite == null) {
			hs1stHundsChange.sprite = hs1st0;
		}
		if (hs1stTensChange.sprite == null) {
			hs1stTensChange.sprite = hs1st0;
		}
		if (hs1stOnesChange.sprite == null) {
			hs1stOnesChange.sprite = hs1st0;
		}
	}

	/// <summary>
	/// On every frame, picks which high score to split from the mode value, then redraws all ten
	/// places. For any other mode, the place values from the last split are kept.
	/// </summary>
	void Update () {
		// Mode 2031 selects the campaign high score, split the same way as in Start.
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			hs1stOnesValue = ScoreCount.colonyCampaignHighScoreOne % 10;
			hs1stTensValue = (ScoreCount.colonyCampaignHighScoreOne % 100) - hs1stOnesValue;
			hs1stHundsValue = (ScoreCount.colonyCampaignHighScoreOne % 1000) - hs1stTensValue - hs1stOnesValue;
			hs1stThousValue = (ScoreCount.colonyCampaignHighScoreOne % 10000) - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
			hs1stTenThousValue = (ScoreCount.colonyCampaignHighScoreOne % 100000) - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue ;
			hs1stHundredThousValue = (ScoreCount.colonyCampaignHighScoreOne % 1000000) - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
			hs1stMillionsValue = (ScoreCount.colonyCampaignHighScoreOne % 10000000) - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
			hs1stTenMillionsValue = (ScoreCount.colonyCampaignHighScoreOne % 100000000) - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
			hs1stHundMillionsValue = (ScoreCount.colonyCampaignHighScoreOne % 1000000000) - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
			hs1stBillionsValue = (ScoreCount.colonyCampaignHighScoreOne % 10000000000)- hs1stHundMillionsValue - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		}
		// Mode 2041 selects the warfare high score, split the same way. The two checks are
		// separate ifs, but on any one frame the mode can equal only one of them.
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			hs1stOnesValue = ScoreCount.colonyWarfareHighScoreOne % 10;
			hs1stTensValue = (ScoreCount.colonyWarfareHighScoreOne % 100) - hs1stOnesValue;
			hs1stHundsValue = (ScoreCount.colonyWarfareHighScoreOne % 1000) - hs1stTensValue - hs1stOnesValue;
			hs1stThousValue = (ScoreCount.colonyWarfareHighScoreOne % 10000) - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
			hs1stTenThousValue = (ScoreCount.colonyWarfareHighScoreOne % 100000) - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue ;
			hs1stHundredThousValue = (ScoreCount.colonyWarfareHighScoreOne % 1000000) - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
			hs1stMillionsValue = (ScoreCount.colonyWarfareHighScoreOne % 10000000) - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
			hs1stTenMillionsValue = (ScoreCount.colonyWarfareHighScoreOne % 100000000) - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
			hs1stHundMillionsValue = (ScoreCount.colonyWarfareHighScoreOne % 1000000000) - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
			hs1stBillionsValue = (ScoreCount.colonyWarfareHighScoreOne % 10000000000)- hs1stHundMillionsValue - hs1stTenMillionsValue - hs1stMillionsValue - hs1stHundredThousValue - hs1stTenThousValue - hs1stThousValue - hs1stHundsValue - hs1stTensValue - hs1stOnesValue;
		}
		// Called on every frame, even when neither mode matched. In that case nonzero places are
		// redrawn from the stored values, while zero places keep their sprite, because the zero
		// rule in ChangeSprite checks the mode.
		ChangeSprite ( );
	}

	/// <summary>
	/// Maps each stored place value to a sprite, billions first and ones last, with one if for each
	/// possible digit. A value that matches no branch leaves that renderer's sprite as it was. A
	/// negative score produces negative remainders, which match no branch.
	/// </summary>
	void ChangeSprite ( ) {
		// A zero place is either a leading zero or a zero inside the number. If the score is above
		// 9,999,999,999, a higher digit exists and hs1st0 is shown. If the score is below this
		// place's power of ten, the place lies in front of the number and is blanked. A score in
		// between would make this place the top digit, which cannot be zero, so for a non-negative
		// score in a matched mode one of the two cases always applies.
		if (hs1stBillionsValue == 0) {
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne > 9999999999) {
				hs1stBillionsChange.sprite = hs1st0;
			}
			// The blanking bound is always the place's own power of ten; here it is 1,000,000,000
			// for billions.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne < 1000000000) {
				hs1stBillionsChange.sprite = hs1stNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne > 9999999999) {
				hs1stBillionsChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne < 1000000000) {
				hs1stBillionsChange.sprite = hs1stNone;
			}
		}
		// Nonzero billions digits are matched by their full place value, from 1,000,000,000 for
		// hs1st1 up to 9,000,000,000 for hs1st9. These checks don't depend on the mode.
		if (hs1stBillionsValue == 1000000000) {
			hs1stBillionsChange.sprite = hs1st1;
		}
		if (hs1stBillionsValue == 2000000000) {
			hs1stBillionsChange.sprite = hs1st2;
		}
		if (hs1stBillionsValue == 3000000000) {
			hs1stBillionsChange.sprite = hs1st3;
		}
		if (hs1stBillionsValue == 4000000000) {
			hs1stBillionsChange.sprite = hs1st4;
		}
		if (hs1stBillionsValue == 5000000000) {
			hs1stBillionsChange.sprite = hs1st5;
		}
		if (hs1stBillionsValue == 6000000000) {
			hs1stBillionsChange.sprite = hs1st6;
		}
		if (hs1stBillionsValue == 7000000000) {
			hs1stBillionsChange.sprite = hs1st7;
		}
		if (hs1stBillionsValue == 8000000000) {
			hs1stBillionsChange.sprite = hs1st8;
		}
		if (hs1stBillionsValue == 9000000000) {
			hs1stBillionsChange.sprite = hs1st9;
		}
		// The same zero rule applies one place down. A score above 999,999,999 shows hs1st0, and a
		// score below 100,000,000 shows hs1stNone. Both bounds shrink by a factor of ten for each
		// following place.
		if (hs1stHundMillionsValue == 0) {
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne > 999999999) {
				hs1stHundMillionsChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne < 100000000) {
				hs1stHundMillionsChange.sprite = hs1stNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne > 999999999) {
				hs1stHundMillionsChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne < 100000000) {
				hs1stHundMillionsChange.sprite = hs1stNone;
			}
		}
		if (hs1stHundMillionsValue == 100000000) {
			hs1stHundMillionsChange.sprite = hs1st1;
		}
		if (hs1stHundMillionsValue == 200000000) {
			hs1stHundMillionsChange.sprite = hs1st2;
		}
		if (hs1stHundMillionsValue == 300000000) {
			hs1stHundMillionsChange.sprite = hs1st3;
		}
		if (hs1stHundMillionsValue == 400000000) {
			hs1stHundMillionsChange.sprite = hs1st4;
		}
		if (hs1stHundMillionsValue == 500000000) {
			hs1stHundMillionsChange.sprite = hs1st5;
		}
		if (hs1stHundMillionsValue == 600000000) {
			hs1stHundMillionsChange.sprite = hs1st6;
		}
		if (hs1stHundMillionsValue == 700000000) {
			hs1stHundMillionsChange.sprite = hs1st7;
		}
		if (hs1stHundMillionsValue == 800000000) {
			hs1stHundMillionsChange.sprite = hs1st8;
		}
		if (hs1stHundMillionsValue == 900000000) {
			hs1stHundMillionsChange.sprite = hs1st9;
		}
		// Worked case for the ten-millions place with a score of 5,000,000: the value is 0 and the
		// score is under 10,000,000, so the place is blanked, as are all places above it.
		if (hs1stTenMillionsValue == 0) {
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne > 99999999) {
				hs1stTenMillionsChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne < 10000000) {
				hs1stTenMillionsChange.sprite = hs1stNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne > 99999999) {
				hs1stTenMillionsChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne < 10000000) {
				hs1stTenMillionsChange.sprite = hs1stNone;
			}
		}
		if (hs1stTenMillionsValue == 10000000) {
			hs1stTenMillionsChange.sprite = hs1st1;
		}
		if (hs1stTenMillionsValue == 20000000) {
			hs1stTenMillionsChange.sprite = hs1st2;
		}
		if (hs1stTenMillionsValue == 30000000) {
			hs1stTenMillionsChange.sprite = hs1st3;
		}
		if (hs1stTenMillionsValue == 40000000) {
			hs1stTenMillionsChange.sprite = hs1st4;
		}
		if (hs1stTenMillionsValue == 50000000) {
			hs1stTenMillionsChange.sprite = hs1st5;
		}
		if (hs1stTenMillionsValue == 60000000) {
			hs1stTenMillionsChange.sprite = hs1st6;
		}
		if (hs1stTenMillionsValue == 70000000) {
			hs1stTenMillionsChange.sprite = hs1st7;
		}
		if (hs1stTenMillionsValue == 80000000) {
			hs1stTenMillionsChange.sprite = hs1st8;
		}
		if (hs1stTenMillionsValue == 90000000) {
			hs1stTenMillionsChange.sprite = hs1st9;
		}
		// For 10,500,000 the millions value is 0, but the score is above 9,999,999, so this place
		// draws hs1st0 between the 1 and the 5.
		if (hs1stMillionsValue == 0) {
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne > 9999999) {
				hs1stMillionsChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne < 1000000) {
				hs1stMillionsChange.sprite = hs1stNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne > 9999999) {
				hs1stMillionsChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne < 1000000) {
				hs1stMillionsChange.sprite = hs1stNone;
			}
		}
		if (hs1stMillionsValue == 1000000) {
			hs1stMillionsChange.sprite = hs1st1;
		}
		if (hs1stMillionsValue == 2000000) {
			hs1stMillionsChange.sprite = hs1st2;
		}
		if (hs1stMillionsValue == 3000000) {
			hs1stMillionsChange.sprite = hs1st3;
		}
		if (hs1stMillionsValue == 4000000) {
			hs1stMillionsChange.sprite = hs1st4;
		}
		if (hs1stMillionsValue == 5000000) {
			hs1stMillionsChange.sprite = hs1st5;
		}
		if (hs1stMillionsValue == 6000000) {
			hs1stMillionsChange.sprite = hs1st6;
		}
		if (hs1stMillionsValue == 7000000) {
			hs1stMillionsChange.sprite = hs1st7;
		}
		if (hs1stMillionsValue == 8000000) {
			hs1stMillionsChange.sprite = hs1st8;
		}
		if (hs1stMillionsValue == 9000000) {
			hs1stMillionsChange.sprite = hs1st9;
		}
		// Hundred-thousands place: a zero shows hs1st0 when the score is above 999,999 and
		// hs1stNone when it is below 100,000.
		if (hs1stHundredThousValue == 0) {
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne > 999999) {
				hs1stHundThousChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne < 100000) {
				hs1stHundThousChange.sprite = hs1stNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne > 999999) {
				hs1stHundThousChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne < 100000) {
				hs1stHundThousChange.sprite = hs1stNone;
			}
		}
		if (hs1stHundredThousValue == 100000) {
			hs1stHundThousChange.sprite = hs1st1;
		}
		if (hs1stHundredThousValue == 200000) {
			hs1stHundThousChange.sprite = hs1st2;
		}
		if (hs1stHundredThousValue == 300000) {
			hs1stHundThousChange.sprite = hs1st3;
		}
		if (hs1stHundredThousValue == 400000) {
			hs1stHundThousChange.sprite = hs1st4;
		}
		if (hs1stHundredThousValue == 500000) {
			hs1stHundThousChange.sprite = hs1st5;
		}
		if (hs1stHundredThousValue == 600000) {
			hs1stHundThousChange.sprite = hs1st6;
		}
		if (hs1stHundredThousValue == 700000) {
			hs1stHundThousChange.sprite = hs1st7;
		}
		if (hs1stHundredThousValue == 800000) {
			hs1stHundThousChange.sprite = hs1st8;
		}
		if (hs1stHundredThousValue == 900000) {
			hs1stHundThousChange.sprite = hs1st9;
		}
		// Ten-thousands place: the same pattern, with 99,999 and 10,000 as the bounds.
		if (hs1stTenThousValue == 0) {
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne > 99999) {
				hs1stTenThousChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne < 10000) {
				hs1stTenThousChange.sprite = hs1stNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne > 99999) {
				hs1stTenThousChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne < 10000) {
				hs1stTenThousChange.sprite = hs1stNone;
			}
		}
		if (hs1stTenThousValue == 10000) {
			hs1stTenThousChange.sprite = hs1st1;
		}
		if (hs1stTenThousValue == 20000) {
			hs1stTenThousChange.sprite = hs1st2;
		}
		if (hs1stTenThousValue == 30000) {
			hs1stTenThousChange.sprite = hs1st3;
		}
		if (hs1stTenThousValue == 40000) {
			hs1stTenThousChange.sprite = hs1st4;
		}
		if (hs1stTenThousValue == 50000) {
			hs1stTenThousChange.sprite = hs1st5;
		}
		if (hs1stTenThousValue == 60000) {
			hs1stTenThousChange.sprite = hs1st6;
		}
		if (hs1stTenThousValue == 70000) {
			hs1stTenThousChange.sprite = hs1st7;
		}
		if (hs1stTenThousValue == 80000) {
			hs1stTenThousChange.sprite = hs1st8;
		}
		if (hs1stTenThousValue == 90000) {
			hs1stTenThousChange.sprite = hs1st9;
		}
		// For 4,005 the thousands value is 4000 and draws hs1st4. The hundreds and tens below it
		// are 0, and the score is above 999 and 99, so both draw hs1st0. The result reads 4005,
		// with the higher places blank.
		if (hs1stThousValue == 0) {
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne > 9999) {
				hs1stThousChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne < 1000) {
				hs1stThousChange.sprite = hs1stNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne > 9999) {
				hs1stThousChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne < 1000) {
				hs1stThousChange.sprite = hs1stNone;
			}
		}
		if (hs1stThousValue == 1000) {
			hs1stThousChange.sprite = hs1st1;
		}
		if (hs1stThousValue == 2000) {
			hs1stThousChange.sprite = hs1st2;
		}
		if (hs1stThousValue == 3000) {
			hs1stThousChange.sprite = hs1st3;
		}
		if (hs1stThousValue == 4000) {
			hs1stThousChange.sprite = hs1st4;
		}
		if (hs1stThousValue == 5000) {
			hs1stThousChange.sprite = hs1st5;
		}
		if (hs1stThousValue == 6000) {
			hs1stThousChange.sprite = hs1st6;
		}
		if (hs1stThousValue == 7000) {
			hs1stThousChange.sprite = hs1st7;
		}
		if (hs1stThousValue == 8000) {
			hs1stThousChange.sprite = hs1st8;
		}
		if (hs1stThousValue == 9000) {
			hs1stThousChange.sprite = hs1st9;
		}
		// Hundreds place: the bounds are 999 and 100.
		if (hs1stHundsValue == 0) {
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne > 999) {
				hs1stHundsChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne < 100) {
				hs1stHundsChange.sprite = hs1stNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne > 999) {
				hs1stHundsChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne < 100) {
				hs1stHundsChange.sprite = hs1stNone;
			}
		}
		if (hs1stHundsValue == 100) {
			hs1stHundsChange.sprite = hs1st1;
		}
		if (hs1stHundsValue == 200) {
			hs1stHundsChange.sprite = hs1st2;
		}
		if (hs1stHundsValue == 300) {
			hs1stHundsChange.sprite = hs1st3;
		}
		if (hs1stHundsValue == 400) {
			hs1stHundsChange.sprite = hs1st4;
		}
		if (hs1stHundsValue == 500) {
			hs1stHundsChange.sprite = hs1st5;
		}
		if (hs1stHundsValue == 600) {
			hs1stHundsChange.sprite = hs1st6;
		}
		if (hs1stHundsValue == 700) {
			hs1stHundsChange.sprite = hs1st7;
		}
		if (hs1stHundsValue == 800) {
			hs1stHundsChange.sprite = hs1st8;
		}
		if (hs1stHundsValue == 900) {
			hs1stHundsChange.sprite = hs1st9;
		}
		// Tens place: a zero here is blanked only for a score under 10, so a single-digit score
		// shows just the ones digit.
		if (hs1stTensValue == 0) {
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne > 99) {
				hs1stTensChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreOne < 10) {
				hs1stTensChange.sprite = hs1stNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne > 99) {
				hs1stTensChange.sprite = hs1st0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreOne < 10) {
				hs1stTensChange.sprite = hs1stNone;
			}
		}
		if (hs1stTensValue == 10) {
			hs1stTensChange.sprite = hs1st1;
		}
		if (hs1stTensValue == 20) {
			hs1stTensChange.sprite = hs1st2;
		}
		if (hs1stTensValue == 30) {
			hs1stTensChange.sprite = hs1st3;
		}
		if (hs1stTensValue == 40) {
			hs1stTensChange.sprite = hs1st4;
		}
		if (hs1stTensValue == 50) {
			hs1stTensChange.sprite = hs1st5;
		}
		if (hs1stTensValue == 60) {
			hs1stTensChange.sprite = hs1st6;
		}
		if (hs1stTensValue == 70) {
			hs1stTensChange.sprite = hs1st7;
		}
		if (hs1stTensValue == 80) {
			hs1stTensChange.sprite = hs1st8;
		}
		if (hs1stTensValue == 90) {
			hs1stTensChange.sprite = hs1st9;
		}
		// The ones place has no blank case: a value of 0 always draws hs1st0, so a score of 0
		// shows a single zero rather than an empty row.
		if (hs1stOnesValue == 0) {
			hs1stOnesChange.sprite = hs1st0;
		}
		if (hs1stOnesValue == 1) {
			hs1stOnesChange.sprite = hs1st1;
		}
		if (hs1stOnesValue == 2) {
			hs1stOnesChange.sprite = hs1st2;
		}
		if (hs1stOnesValue == 3) {
			hs1stOnesChange.sprite = hs1st3;
		}
		if (hs1stOnesValue == 4) {
			hs1stOnesChange.sprite = hs1st4;
		}
		if (hs1stOnesValue == 5) {
			hs1stOnesChange.sprite = hs1st5;
		}
		if (hs1stOnesValue == 6) {
			hs1stOnesChange.sprite = hs1st6;
		}
		if (hs1stOnesValue == 7) {
			hs1stOnesChange.sprite = hs1st7;
		}
		if (hs1stOnesValue == 8) {
			hs1stOnesChange.sprite = hs1st8;
		}
		if (hs1stOnesValue == 9) {
			hs1stOnesChange.sprite = hs1st9;
		}
	}
}
