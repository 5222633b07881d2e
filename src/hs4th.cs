/*
 * Draws one of two high scores from ScoreCount as a row of ten digit sprites, one SpriteRenderer
 * per decimal place from ones up to billions. Start finds the renderers among the child
 * transforms, splits the campaign score into place values and gives the zero sprite to any
 * renderer that has none. Each frame, Update re-splits the score that
 * ScoreCount.mainMenuDisplayScores selects: 2031 picks colonyCampaignHighScoreFor and 2041 picks
 * colonyWarfareHighScoreFor. ChangeSprite then maps each place value to a sprite. The place-value
 * fields carry the split from Update to ChangeSprite, and they keep their last values on frames
 * where neither mode is selected.
 */
using UnityEngine;

/// <summary>
/// Must sit on the parent of the digit objects. Start reads them by fixed position, so this
/// object's child layout decides which renderer each field gets.
/// </summary>
public class hs4th : MonoBehaviour
{
	/// <summary>
	/// Filled once in Start and used only there, to reach the digit renderers by index.
	/// GetComponentsInChildren puts this object's own transform at index 0, followed by its active
	/// descendants in hierarchy order. Adding, removing or disabling a child ahead of the digits
	/// before Start runs shifts every index used below.
	/// </summary>
	private Transform[] hs4thGroup;

	/// <summary>
	/// Used by ChangeSprite for a zero place that lies above the selected score's leading digit, so
	/// the row is drawn without leading zeros.
	/// </summary>
	public Sprite	hs4thNone;
	/// <summary>
	/// The digit sprites 0 to 9 are assigned in the Inspector. ChangeSprite gives a place the
	/// sprite hs4thN when that place's digit is N. Start also uses hs4th0 as the default for
	/// renderers that have no sprite.
	/// </summary>
	public Sprite	hs4th0;
	public Sprite	hs4th1;
	public Sprite	hs4th2;
	public Sprite	hs4th3;
	public Sprite	hs4th4;
	public Sprite	hs4th5;
	public Sprite hs4th6;
	public Sprite hs4th7;
	public Sprite hs4th8;
	public Sprite hs4th9;
	/// <summary>
	/// These fields are static, so every hs4th instance shares them. Each instance's Start
	/// overwrites them, and every instance's ChangeSprite draws into whichever set was assigned
	/// last.
	/// </summary>
	private static SpriteRenderer hs4thOnesChange;
	private static SpriteRenderer hs4thTensChange;
	private static SpriteRenderer hs4thHundsChange;
	private static SpriteRenderer hs4thThousChange;
	private static SpriteRenderer hs4thTenThousChange;
	private static SpriteRenderer hs4thHundThousChange;
	private static SpriteRenderer hs4thMillionsChange;
	private static SpriteRenderer hs4thTenMillionsChange;
	private static SpriteRenderer hs4thHundMillionsChange;
	private static SpriteRenderer hs4thBillionsChange;
	/// <summary>
	/// Each field holds a place value, not a bare digit: the digit times its place. For 4527 the
	/// ones field holds 7, tens holds 20, hundreds holds 500, thousands holds 4000, and every
	/// higher field holds 0. ChangeSprite compares against these exact multiples.
	/// </summary>
	private int hs4thOnesValue;
	private int hs4thTensValue;
	private int hs4thHundsValue;
	private int hs4thThousValue;
	private int hs4thTenThousValue;
	private int hs4thHundredThousValue;
	private int hs4thMillionsValue;
	private int hs4thTenMillionsValue;
	private int hs4thHundMillionsValue;
	/// <summary>
	/// The billions split is taken modulo the long literal 10000000000, which makes the whole
	/// expression long. The lower places are taken modulo values that fit in int.
	/// </summary>
	private long hs4thBillionsValue;


	/// <summary>
	/// Unity runs Start once, before the first Update, so the renderer fields are set before
	/// ChangeSprite first uses them. Each place is the score modulo the next power of ten minus
	/// every lower place value already found, so the split lines must run from ones upward. For
	/// 4527: 4527 % 10 = 7; 27 - 7 = 20; 527 - 20 - 7 = 500; 4527 - 527 = 4000; at ten thousands,
	/// 4527 - 4527 = 0. This split always uses the campaign score, whatever mode is selected.
	/// </summary>
	void Start()
	{
		//array for all the children in hs4th
		hs4thGroup = GetComponentsInChildren<Transform> ();

		//Get the access to the sprite renderer for all the children in hs4th
		hs4thOnesChange = hs4thGroup [13].GetComponent<SpriteRenderer> ();
		// The indices fall as the place rises. Index 13 feeds the ones renderer above, and index 4
		// feeds the billions renderer, so the hierarchy must hold the digits from billions down to
		// ones at positions 4 through 13.
		hs4thTensChange = hs4thGroup [12].GetComponent<SpriteRenderer> ();
		hs4thHundsChange = hs4thGroup [11].GetComponent<SpriteRenderer> ();
		hs4thThousChange = hs4thGroup [10].GetComponent<SpriteRenderer> ();
		hs4thTenThousChange = hs4thGroup [9].GetComponent<SpriteRenderer> ();
		hs4thHundThousChange = hs4thGroup [8].GetComponent<SpriteRenderer> ();
		hs4thMillionsChange = hs4thGroup [7].GetComponent<SpriteRenderer> ();
		hs4thTenMillionsChange = hs4thGroup [6].GetComponent<SpriteRenderer> ();
		hs4thHundMillionsChange = hs4thGroup [5].GetComponent<SpriteRenderer> ();
		hs4thBillionsChange = hs4thGroup [4].GetComponent<SpriteRenderer> (); 

		//Spliting the Ones for the high score
		hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
		//Spliting the Tens for the high score
		hs4thTensValue = ((ScoreCount.colonyCampaignHighScoreFor % 100) - hs4thOnesValue);
		//Spliting the Hundreds for the high score
		hs4thHundsValue = ((ScoreCount.colonyCampaignHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue);
		//Spliting the Thousands for the high score
		hs4thThousValue = ((ScoreCount.colonyCampaignHighScoreFor % 10000) - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
		//Spliting the Ten Thousands for the high score
		hs4thTenThousValue = ((ScoreCount.colonyCampaignHighScoreFor % 100000) - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
		//Spliting the Hundred Thousands for the high score
		hs4thHundredThousValue = ((ScoreCount.colonyCampaignHighScoreFor % 1000000) - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
		//Spliting the Millions for the high score
		hs4thMillionsValue = ((ScoreCount.colonyCampaignHighScoreFor % 10000000) - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
		//Spliting the Ten Millions for the high score
		hs4thTenMillionsValue = ((ScoreCount.colonyCampaignHighScoreFor % 100000000) - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
		//Spliting the Hundred Millions for the high score
		hs4thHundMillionsValue = ((ScoreCount.colonyCampaignHighScoreFor % 1000000000) - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
		//Spliting the Billions for the high score
		hs4thBillionsValue = ((ScoreCount.colonyCampaignHighScoreFor % 10000000000) - hs4thHundMillionsValue - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);



		//Base sprite for Billions (zero) when game is loaded.
		if (hs4thBillionsChange.sprite == null) {
			// Only renderers that start with no sprite get zero. When mainMenuDisplayScores is
			// neither 2031 nor 2041, ChangeSprite leaves zero places untouched, so this default is
			// what those places keep showing.
			hs4thBillionsChange.sprite = hs4th0;
		}

		//Base sprite for Hundreds of Millions(zero) when game is loaded.
		if (hs4thHundMillionsChange.sprite == null) {
			hs4thHundMillionsChange.sprite = hs4th0;
		}

		//Base sprite for Ten Millions(zero) when game is loaded.
		if (hs4thTenMillionsChange.sprite == null) {
			hs4thTenMillionsChange.sprite = hs4th0;
		}

		//Base sprite for Millions (zero) when game is loaded.
		if (hs4thMillionsChange.sprite == null) {
			hs4thMillionsChange.sprite = hs4th0;
		}

		//Base sprite for Hundred Thousands (zero) when game is loaded.
		if (hs4thHundThousChange.sprite == null) {
			hs4thHundThousChange.sprite = hs4th0;
		}

		//Base sprite for Ten Thousands (zero) when game is loaded.
		if (hs4thTenThousChange.sprite == null) {
			hs4thTenThousChange.sprite = hs4th0;
		}
		
		//Base sprite for Thousands (zero) when game is loaded.
		if (hs4thThousChange.sprite == null) {
			hs4thThousChange.sprite = hs4th0;
		}

		//Base sprite for Hundreds (zero) when game is loaded.
		if (hs4thHundsChange.sprite == null) {
			hs4thHundsChange.sprite = hs4th0;
		}

		//Base sprite for Tens (zero) when game is loaded.
		if (hs4thTensChange.sprite == null) {
			hs4thTensChange.sprite = hs4th0;
		}

		//Base sprite for Ones (zero) when game is loaded.
		if (hs4thOnesChange.sprite == null) {
			hs4thOnesChange.sprite = hs4th0;
		}
	}


	/// <summary>
	/// The two mode checks are separate ifs on the same field, so at most one of them runs per
	/// frame. For any other mode value, the place fields keep the last split, whether from Start or
	/// from an earlier frame.
	/// </summary>
	void Update()
	{
		//Split the Scores for individual score values based on Main Menu Campaign selection and score.
		if (ScoreCount.mainMenuDisplayScores == 2031) {
			//Spliting the Ones for the high score
			hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
			//Spliting the Tens for the high score
			hs4thTensValue = ((ScoreCount.colonyCampaignHighScoreFor % 100) - hs4thOnesValue);
			//Spliting the Hundreds for the high score
			hs4thHundsValue = ((ScoreCount.colonyCampaignHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue);
			//Spliting the Thousands for the high score
			hs4thThousValue = ((ScoreCount.colonyCampaignHighScoreFor % 10000) - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Ten Thousands for the high score
			hs4thTenThousValue = ((ScoreCount.colonyCampaignHighScoreFor % 100000) - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Hundred Thousands for the high score
			hs4thHundredThousValue = ((ScoreCount.colonyCampaignHighScoreFor % 1000000) - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Millions for the high score
			hs4thMillionsValue = ((ScoreCount.colonyCampaignHighScoreFor % 10000000) - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Ten Millions for the high score
			hs4thTenMillionsValue = ((ScoreCount.colonyCampaignHighScoreFor % 100000000) - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Hundred Millions for the high score
			hs4thHundMillionsValue = ((ScoreCount.colonyCampaignHighScoreFor % 1000000000) - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Billions for the high score
			hs4thBillionsValue = ((ScoreCount.colonyCampaignHighScoreFor % 10000000000) - hs4thHundMillionsValue - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
		}

		// This is the same ordered split as the campaign branch, applied to
		// colonyWarfareHighScoreFor. The lower places must still be computed before the higher
		// ones subtract them.
		if (ScoreCount.mainMenuDisplayScores == 2041) {
			//Spliting the Ones for the high score
			hs4thOnesValue = ScoreCount.colonyWarfareHighScoreFor % 10;
			//Spliting the Tens for the high score
			hs4thTensValue = ((ScoreCount.colonyWarfareHighScoreFor % 100) - hs4thOnesValue);
			//Spliting the Hundreds for the high score
			hs4thHundsValue = ((ScoreCount.colonyWarfareHighScoreFor % 1000) - hs4thTensValue - hs4thOnesValue);
			//Spliting the Thousands for the high score
			hs4thThousValue = ((ScoreCount.colonyWarfareHighScoreFor % 10000) - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Ten Thousands for the high score
			hs4thTenThousValue = ((ScoreCount.colonyWarfareHighScoreFor % 100000) - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Hundred Thousands for the high score
			hs4thHundredThousValue = ((ScoreCount.colonyWarfareHighScoreFor % 1000000) - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Millions for the high score
			hs4thMillionsValue = ((ScoreCount.colonyWarfareHighScoreFor % 10000000) - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Ten Millions for the high score
			hs4thTenMillionsValue = ((ScoreCount.colonyWarfareHighScoreFor % 100000000) - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Hundred Millions for the high score
			hs4thHundMillionsValue = ((ScoreCount.colonyWarfareHighScoreFor % 1000000000) - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
			//Spliting the Billions for the high score
			hs4thBillionsValue = ((ScoreCount.colonyWarfareHighScoreFor % 10000000000) - hs4thHundMillionsValue - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue);
		}
		
		// ChangeSprite runs every frame, even when no mode matched, so the sprites are always
		// redrawn from the current place-value fields.
		ChangeSprite();
	}


	/// <summary>
	/// Works from billions down to ones. Each place is set on its own by a run of ifs, and at most
	/// one of its digit tests matches its place value. A zero place is resolved against the
	/// selected score. If the score is above the largest number with fewer digits than this place,
	/// the zero is inside the number and draws hs4th0. If the score is below the place's own unit,
	/// the place is a leading position and draws hs4thNone.
	/// </summary>
	void ChangeSprite()
	{
		//Change the Sprite for the Billions
		if (hs4thBillionsValue == 0) {
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor > 9999999999) {
				hs4thBillionsChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor < 1000000000) {
				hs4thBillionsChange.sprite = hs4thNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor > 9999999999) {
				hs4thBillionsChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor < 1000000000) {
				hs4thBillionsChange.sprite = hs4thNone;
			}
		}
		// The billions value is its digit times 1000000000, so 1000000000 draws 1, 2000000000
		// draws 2, and so on.
		if (hs4thBillionsValue == 1000000000) {
			hs4thBillionsChange.sprite = hs4th1;
		}
		if (hs4thBillionsValue == 2000000000) {
			hs4thBillionsChange.sprite = hs4th2;
		}
		if (hs4thBillionsValue == 3000000000) {
			hs4thBillionsChange.sprite = hs4th3;
		}
		if (hs4thBillionsValue == 4000000000) {
			hs4thBillionsChange.sprite = hs4th4;
		}
		if (hs4thBillionsValue == 5000000000) {
			hs4thBillionsChange.sprite = hs4th5;
		}
		if (hs4thBillionsValue == 6000000000) {
			hs4thBillionsChange.sprite = hs4th6;
		}
		if (hs4thBillionsValue == 7000000000) {
			hs4thBillionsChange.sprite = hs4th7;
		}
		if (hs4thBillionsValue == 8000000000) {
			hs4thBillionsChange.sprite = hs4th8;
		}
		if (hs4thBillionsValue == 9000000000) {
			hs4thBillionsChange.sprite = hs4th9;
		}

		//Change the Sprite for the HundMillions
		if (hs4thHundMillionsValue == 0) {
			// For a zero hundred-millions place, a score above 999999999 means a higher digit
			// exists, so the place shows hs4th0. A score under 100000000 has fewer than nine
			// digits, so the place is left as hs4thNone.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor > 999999999) {
				hs4thHundMillionsChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor < 100000000) {
				hs4thHundMillionsChange.sprite = hs4thNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor > 999999999) {
				hs4thHundMillionsChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor < 100000000) {
				hs4thHundMillionsChange.sprite = hs4thNone;
			}
		}
		// The tests match exact multiples of 100000000. The split always yields one of these for a
		// nonnegative score, because the lower digits have already been subtracted.
		if (hs4thHundMillionsValue == 100000000) {
			hs4thHundMillionsChange.sprite = hs4th1;
		}
		if (hs4thHundMillionsValue == 200000000) {
			hs4thHundMillionsChange.sprite = hs4th2;
		}
		if (hs4thHundMillionsValue == 300000000) {
			hs4thHundMillionsChange.sprite = hs4th3;
		}
		if (hs4thHundMillionsValue == 400000000) {
			hs4thHundMillionsChange.sprite = hs4th4;
		}
		if (hs4thHundMillionsValue == 500000000) {
			hs4thHundMillionsChange.sprite = hs4th5;
		}
		if (hs4thHundMillionsValue == 600000000) {
			hs4thHundMillionsChange.sprite = hs4th6;
		}
		if (hs4thHundMillionsValue == 700000000) {
			hs4thHundMillionsChange.sprite = hs4th7;
		}
		if (hs4thHundMillionsValue == 800000000) {
			hs4thHundMillionsChange.sprite = hs4th8;
		}
		if (hs4thHundMillionsValue == 900000000) {
			hs4thHundMillionsChange.sprite = hs4th9;
		}
	
		//Change the Sprite for the TenMillions
		if (hs4thTenMillionsValue == 0) {
			// For a 150000000 score, the ten-millions value is 0 and the score exceeds 99999999,
			// so this place draws hs4th0 between the 1 and the 5.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor > 99999999) {
				hs4thTenMillionsChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor < 10000000) {
				hs4thTenMillionsChange.sprite = hs4thNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor > 99999999) {
				hs4thTenMillionsChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor < 10000000) {
				hs4thTenMillionsChange.sprite = hs4thNone;
			}
		}
		if (hs4thTenMillionsValue == 10000000) {
			hs4thTenMillionsChange.sprite = hs4th1;
		}
		if (hs4thTenMillionsValue == 20000000) {
			hs4thTenMillionsChange.sprite = hs4th2;
		}
		if (hs4thTenMillionsValue == 30000000) {
			hs4thTenMillionsChange.sprite = hs4th3;
		}
		if (hs4thTenMillionsValue == 40000000) {
			hs4thTenMillionsChange.sprite = hs4th4;
		}
		if (hs4thTenMillionsValue == 50000000) {
			hs4thTenMillionsChange.sprite = hs4th5;
		}
		if (hs4thTenMillionsValue == 60000000) {
			hs4thTenMillionsChange.sprite = hs4th6;
		}
		if (hs4thTenMillionsValue == 70000000) {
			hs4thTenMillionsChange.sprite = hs4th7;
		}
		if (hs4thTenMillionsValue == 80000000) {
			hs4thTenMillionsChange.sprite = hs4th8;
		}
		if (hs4thTenMillionsValue == 90000000) {
			hs4thTenMillionsChange.sprite = hs4th9;
		}
	
		//Change the Sprite for the Millions
		if (hs4thMillionsValue == 0) {
			// Scores from 1000000 to 9999999 fall between the two tests because such a score
			// always has a nonzero millions digit. A zero millions place therefore always gets one
			// of the two outcomes when a mode is selected.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor > 9999999) {
				hs4thMillionsChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor < 1000000) {
				hs4thMillionsChange.sprite = hs4thNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor > 9999999) {
				hs4thMillionsChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor < 1000000) {
				hs4thMillionsChange.sprite = hs4thNone;
			}
		}
		if (hs4thMillionsValue == 1000000) {
			hs4thMillionsChange.sprite = hs4th1;
		}
		if (hs4thMillionsValue == 2000000) {
			hs4thMillionsChange.sprite = hs4th2;
		}
		if (hs4thMillionsValue == 3000000) {
			hs4thMillionsChange.sprite = hs4th3;
		}
		if (hs4thMillionsValue == 4000000) {
			hs4thMillionsChange.sprite = hs4th4;
		}
		if (hs4thMillionsValue == 5000000) {
			hs4thMillionsChange.sprite = hs4th5;
		}
		if (hs4thMillionsValue == 6000000) {
			hs4thMillionsChange.sprite = hs4th6;
		}
		if (hs4thMillionsValue == 7000000) {
			hs4thMillionsChange.sprite = hs4th7;
		}
		if (hs4thMillionsValue == 8000000) {
			hs4thMillionsChange.sprite = hs4th8;
		}
		if (hs4thMillionsValue == 9000000) {
			hs4thMillionsChange.sprite = hs4th9;
		}
	
		//Change the Sprite for the HundThous
		if (hs4thHundredThousValue == 0) {
			// This place reads hs4thHundredThousValue but draws into hs4thHundThousChange. The
			// inside-zero test is above 999999 and the leading test is below 100000.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor > 999999) {
				hs4thHundThousChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor < 100000) {
				hs4thHundThousChange.sprite = hs4thNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor > 999999) {
				hs4thHundThousChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor < 100000) {
				hs4thHundThousChange.sprite = hs4thNone;
			}
		}

		// The hundred-thousands value is a multiple of 100000 after the split, for example 300000
		// for any score whose sixth digit from the right is 3.
		if (hs4thHundredThousValue == 100000) {
			hs4thHundThousChange.sprite = hs4th1;
		}
		if (hs4thHundredThousValue == 200000) {
			hs4thHundThousChange.sprite = hs4th2;
		}
		if (hs4thHundredThousValue == 300000) {
			hs4thHundThousChange.sprite = hs4th3;
		}
		if (hs4thHundredThousValue == 400000) {
			hs4thHundThousChange.sprite = hs4th4;
		}
		if (hs4thHundredThousValue == 500000) {
			hs4thHundThousChange.sprite = hs4th5;
		}
		if (hs4thHundredThousValue == 600000) {
			hs4thHundThousChange.sprite = hs4th6;
		}
		if (hs4thHundredThousValue == 700000) {
			hs4thHundThousChange.sprite = hs4th7;
		}
		if (hs4thHundredThousValue == 800000) {
			hs4thHundThousChange.sprite = hs4th8;
		}
		if (hs4thHundredThousValue == 900000) {
			hs4thHundThousChange.sprite = hs4th9;
		}
	
		//Change the Sprite for the TenThous
		if (hs4thTenThousValue == 0) {
			// A score of 10500 gives a ten-thousands value of 10000, so it never reaches this zero
			// case. A score of 100500 gives 0 here, and 100500 > 99999 draws hs4th0.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor > 99999) {
				hs4thTenThousChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor < 10000) {
				hs4thTenThousChange.sprite = hs4thNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor > 99999) {
				hs4thTenThousChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor < 10000) {
				hs4thTenThousChange.sprite = hs4thNone;
			}
		}
		if (hs4thTenThousValue == 10000) {
			hs4thTenThousChange.sprite = hs4th1;
		}
		if (hs4thTenThousValue == 20000) {
			hs4thTenThousChange.sprite = hs4th2;
		}
		if (hs4thTenThousValue == 30000) {
			hs4thTenThousChange.sprite = hs4th3;
		}
		if (hs4thTenThousValue == 40000) {
			hs4thTenThousChange.sprite = hs4th4;
		}
		if (hs4thTenThousValue == 50000) {
			hs4thTenThousChange.sprite = hs4th5;
		}
		if (hs4thTenThousValue == 60000) {
			hs4thTenThousChange.sprite = hs4th6;
		}
		if (hs4thTenThousValue == 70000) {
			hs4thTenThousChange.sprite = hs4th7;
		}
		if (hs4thTenThousValue == 80000) {
			hs4thTenThousChange.sprite = hs4th8;
		}
		if (hs4thTenThousValue == 90000) {
			hs4thTenThousChange.sprite = hs4th9;
		}
	
		//Change the Sprite for the Thous
		if (hs4thThousValue == 0) {
			// A score of 999 is under 1000, so the thousands place gets hs4thNone. A score of
			// 10999 has a thousands value of 0 and is above 9999, so the place draws hs4th0.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor > 9999) {
				hs4thThousChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor < 1000) {
				hs4thThousChange.sprite = hs4thNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor > 9999) {
				hs4thThousChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor < 1000) {
				hs4thThousChange.sprite = hs4thNone;
			}
		}
		if (hs4thThousValue == 1000) {
			hs4thThousChange.sprite = hs4th1;
		}
		if (hs4thThousValue == 2000) {
			hs4thThousChange.sprite = hs4th2;
		}
		if (hs4thThousValue == 3000) {
			hs4thThousChange.sprite = hs4th3;
		}
		if (hs4thThousValue == 4000) {
			hs4thThousChange.sprite = hs4th4;
		}
		if (hs4thThousValue == 5000) {
			hs4thThousChange.sprite = hs4th5;
		}
		if (hs4thThousValue == 6000) {
			hs4thThousChange.sprite = hs4th6;
		}
		if (hs4thThousValue == 7000) {
			hs4thThousChange.sprite = hs4th7;
		}
		if (hs4thThousValue == 8000) {
			hs4thThousChange.sprite = hs4th8;
		}
		if (hs4thThousValue == 9000) {
			hs4thThousChange.sprite = hs4th9;
		}
	
		//Change the Sprite for the Huns
		if (hs4thHundsValue == 0) {
			// For 4027 in either mode, the hundreds value is 0 and 4027 > 999, so this draws
			// hs4th0 and the row reads 4027. For 27, the score is under 100, so hundreds gets
			// hs4thNone. Scores from 100 to 999 never arrive here with a zero hundreds value.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor > 999) {
				hs4thHundsChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor < 100) {
				hs4thHundsChange.sprite = hs4thNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor > 999) {
				hs4thHundsChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor < 100) {
				hs4thHundsChange.sprite = hs4thNone;
			}
		}
		// The hundreds value is the hundreds digit times 100, so 4527 gives 500 and selects hs4th5
		// below.
		if (hs4thHundsValue == 100) {
			hs4thHundsChange.sprite = hs4th1;
		}
		if (hs4thHundsValue == 200) {
			hs4thHundsChange.sprite = hs4th2;
		}
		if (hs4thHundsValue == 300) {
			hs4thHundsChange.sprite = hs4th3;
		}
		if (hs4thHundsValue == 400) {
			hs4thHundsChange.sprite = hs4th4;
		}
		if (hs4thHundsValue == 500) {
			hs4thHundsChange.sprite = hs4th5;
		}
		if (hs4thHundsValue == 600) {
			hs4thHundsChange.sprite = hs4th6;
		}
		if (hs4thHundsValue == 700) {
			hs4thHundsChange.sprite = hs4th7;
		}
		if (hs4thHundsValue == 800) {
			hs4thHundsChange.sprite = hs4th8;
		}
		if (hs4thHundsValue == 900) {
			hs4thHundsChange.sprite = hs4th9;
		}
	
		//Change the Sprite for the Tens
		if (hs4thTensValue == 0) {
			// A score of 5 is under 10, so tens gets hs4thNone and only the ones digit shows. A
			// score of 105 is over 99, so tens draws hs4th0.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor > 99) {
				hs4thTensChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreFor < 10) {
				hs4thTensChange.sprite = hs4thNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor > 99) {
				hs4thTensChange.sprite = hs4th0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreFor < 10) {
				hs4thTensChange.sprite = hs4thNone;
			}
		}
		if (hs4thTensValue == 10) {
			hs4thTensChange.sprite = hs4th1;
		}
		if (hs4thTensValue == 20) {
			hs4thTensChange.sprite = hs4th2;
		}
		if (hs4thTensValue == 30) {
			hs4thTensChange.sprite = hs4th3;
		}
		if (hs4thTensValue == 40) {
			hs4thTensChange.sprite = hs4th4;
		}
		if (hs4thTensValue == 50) {
			hs4thTensChange.sprite = hs4th5;
		}
		if (hs4thTensValue == 60) {
			hs4thTensChange.sprite = hs4th6;
		}
		if (hs4thTensValue == 70) {
			hs4thTensChange.sprite = hs4th7;
		}
		if (hs4thTensValue == 80) {
			hs4thTensChange.sprite = hs4th8;
		}
		if (hs4thTensValue == 90) {
			hs4thTensChange.sprite = hs4th9;
		}
	
		//Change the Sprite for the Ones
		if (hs4thOnesValue == 0) {
			// The ones place is never blanked. A score of 0 shows a single 0 here, while in either
			// mode every higher place gets hs4thNone. A negative score gives a negative remainder
			// in C#, so none of the tests below match and the ones sprite keeps its previous
			// value.
			hs4thOnesChange.sprite = hs4th0;
		}
		if (hs4thOnesValue == 1) {
			hs4thOnesChange.sprite = hs4th1;
		}
		if (hs4thOnesValue == 2) {
			hs4thOnesChange.sprite = hs4th2;
		}
		if (hs4thOnesValue == 3) {
			hs4thOnesChange.sprite = hs4th3;
		}
		if (hs4thOnesValue == 4) {
			hs4thOnesChange.sprite = hs4th4;
		}
		if (hs4thOnesValue == 5) {
			hs4thOnesChange.sprite = hs4th5;
		}
		if (hs4thOnesValue == 6) {
			hs4thOnesChange.sprite = hs4th6;
		}
		if (hs4thOnesValue == 7) {
			hs4thOnesChange.sprite = hs4th7;
		}
		if (hs4thOnesValue == 8) {
			hs4thOnesChange.sprite = hs4th8;
		}
		if (hs4thOnesValue == 9) {
			hs4thOnesChange.sprite = hs4th9;
		}
	}
}
