/*
 * Shows the second-place colony high score as a row of digit sprites, one SpriteRenderer per
 * decimal place from ones up to billions. Start finds the ten renderers by their position among
 * the transforms in this object's hierarchy, splits the campaign score into place values, and
 * gives any renderer without a sprite the zero sprite. Each frame, Update re-splits whichever
 * score ScoreCount.mainMenuDisplayScores selects (2031 for campaign, 2041 for stand-alone) and
 * then calls ChangeSprite. ChangeSprite maps every place value to its digit sprite and blanks
 * leading zeros with hs2ndNone. The place-value fields are the only state passed from the tally to
 * ChangeSprite.
 */
using UnityEngine;

public class hs2nd : MonoBehaviour
{
	/// <summary>
	/// Start reads indices 4 to 13 of this array, so the hierarchy must hold at least fourteen
	/// transforms; with fewer, those reads throw IndexOutOfRangeException.
	/// </summary>
	private Transform[]	hs2ndGroup;
	/// <summary>
	/// Sprite for an empty place. ChangeSprite uses it for leading zeros so that a short score is
	/// not padded with zeros on the left.
	/// </summary>
	public Sprite		hs2ndNone;
	/// <summary>
	/// Digit sprites 0 through 9. For each place, ChangeSprite picks one by matching the place
	/// value against the digit times that place's power of ten.
	/// </summary>
	public Sprite		hs2nd0;
	public Sprite		hs2nd1;
	public Sprite		hs2nd2;
	public Sprite		hs2nd3;
	public Sprite		hs2nd4;
	public Sprite		hs2nd5;
	public Sprite		hs2nd6;
	public Sprite		hs2nd7;
	public Sprite		hs2nd8;
	public Sprite		hs2nd9;
	/// <summary>
	/// These renderers are static, so every instance of hs2nd shares one set. Whichever instance
	/// runs Start last decides which child objects they point to, and every instance's ChangeSprite
	/// then writes to those objects.
	/// </summary>
	private static SpriteRenderer		hs2ndOnesChange;
	private static SpriteRenderer		hs2ndTensChange;
	private static SpriteRenderer		hs2ndHundsChange;
	private static SpriteRenderer		hs2ndThousChange;
	private static SpriteRenderer		hs2ndTenThousChange;
	private static SpriteRenderer		hs2ndHundThousChange;
	private static SpriteRenderer		hs2ndMillionsChange;
	private static SpriteRenderer		hs2ndTenMillionsChange;
	private static SpriteRenderer		hs2ndHundMillionsChange;
	private static SpriteRenderer		hs2ndBillionsChange;
	/// <summary>
	/// Each place field holds its digit times the place's power of ten, not the bare digit: for
	/// 4527, ones is 7, tens is 20, hundreds is 500 and thousands is 4000. Only the ones field
	/// holds a plain digit.
	/// </summary>
	private int					hs2ndOnesValue;
	private int					hs2ndTensValue;
	private int					hs2ndHundsValue;
	private int					hs2ndThousValue;
	private int					hs2ndTenThousValue;
	private int					hs2ndHundredThousValue;
	private int					hs2ndMillionsValue;
	private int					hs2ndTenMillionsValue;
	private int					hs2ndHundMillionsValue;
	/// <summary>
	/// The billions place is a long because it is computed modulo 10000000000, a long literal, and
	/// the multiples it is compared against, up to 9000000000, are beyond the int range.
	/// </summary>
	private long				hs2ndBillionsValue;


	void Start ()
	{
		// GetComponentsInChildren puts this object's own transform at index 0 and then the
		// descendants in hierarchy order. Reordering the children in the scene therefore changes
		// which renderer shows which place.
		hs2ndGroup = GetComponentsInChildren<Transform>();
		// Index 13 becomes the ones place and index 4 the billions place, so the digit objects
		// must appear in the hierarchy in order from billions down to ones.
		hs2ndOnesChange = hs2ndGroup[13].GetComponent<SpriteRenderer>();
		hs2ndTensChange = hs2ndGroup[12].GetComponent<SpriteRenderer>();
		hs2ndHundsChange = hs2ndGroup[11].GetComponent<SpriteRenderer>();
		hs2ndThousChange = hs2ndGroup[10].GetComponent<SpriteRenderer>();
		hs2ndTenThousChange = hs2ndGroup[9].GetComponent<SpriteRenderer>();
		hs2ndHundThousChange = hs2ndGroup[8].GetComponent<SpriteRenderer>();
		hs2ndMillionsChange = hs2ndGroup[7].GetComponent<SpriteRenderer>();
		hs2ndTenMillionsChange = hs2ndGroup[6].GetComponent<SpriteRenderer>();
		hs2ndHundMillionsChange = hs2ndGroup[5].GetComponent<SpriteRenderer>();
		hs2ndBillionsChange = hs2ndGroup[4].GetComponent<SpriteRenderer>();
		
		// SCORE TALLYING
		hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo % 10);
		// Each place takes the score modulo the next power of ten and subtracts the lower places
		// already found. For 4527: 4527 % 100 = 27, minus 7 gives 20; 4527 % 1000 = 527, minus 20
		// and 7 gives 500. The order of these lines matters, because each one reads the fields set
		// above it.
		hs2ndTensValue = ((ScoreCount.colonyCampaignHighScoreTwo % 100) - hs2ndOnesValue);
		hs2ndHundsValue = ((ScoreCount.colonyCampaignHighScoreTwo % 1000) - hs2ndTensValue - hs2ndOnesValue);
		hs2ndThousValue = ((ScoreCount.colonyCampaignHighScoreTwo % 10000) - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
		// When the score is smaller than the modulus, the remainder is the whole score. Every
		// place above the highest digit therefore works out to 0, which ChangeSprite treats as a
		// leading zero.
		hs2ndTenThousValue = ((ScoreCount.colonyCampaignHighScoreTwo % 100000) - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
		hs2ndHundredThousValue = ((ScoreCount.colonyCampaignHighScoreTwo % 1000000) - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
		hs2ndMillionsValue = ((ScoreCount.colonyCampaignHighScoreTwo % 10000000) - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
		hs2ndTenMillionsValue = ((ScoreCount.colonyCampaignHighScoreTwo % 100000000) - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
		hs2ndHundMillionsValue = ((ScoreCount.colonyCampaignHighScoreTwo % 1000000000) - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
		// Start always tallies the campaign score, whatever mode is selected. These values only
		// reach the screen if no mode code matches in Update, because Update re-tallies before
		// each ChangeSprite call in modes 2031 and 2041.
		hs2ndBillionsValue = ((ScoreCount.colonyCampaignHighScoreTwo % 10000000000) - hs2ndHundMillionsValue - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
		
		// Renderers that have no sprite get the zero sprite, so all ten places show something
		// before the first frame. Renderers that already hold a sprite from the scene keep it
		// until ChangeSprite runs.
		if (hs2ndBillionsChange.sprite == null)
			hs2ndBillionsChange.sprite = hs2nd0;
		if (hs2ndHundMillionsChange.sprite == null)
			hs2ndHundMillionsChange.sprite = hs2nd0;
		if (hs2ndTenMillionsChange.sprite == null)
			hs2ndTenMillionsChange.sprite = hs2nd0;
		if (hs2ndMillionsChange.sprite == null)
			hs2ndMillionsChange.sprite = hs2nd0;
		if (hs2ndHundThousChange.sprite == null)
			hs2ndHundThousChange.sprite = hs2nd0;
		if (hs2ndTenThousChange.sprite == null)
			hs2ndTenThousChange.sprite = hs2nd0;
		if (hs2ndThousChange.sprite == null)
			hs2ndThousChange.sprite = hs2nd0;
		if (hs2ndHundsChange.sprite == null)
			hs2ndHundsChange.sprite = hs2nd0;
		if (hs2ndTensChange.sprite == null)
			hs2ndTensChange.sprite = hs2nd0;
		if (hs2ndOnesChange.sprite == null)
			hs2ndOnesChange.sprite = hs2nd0;
	}
	

	/// <summary>
	/// Runs every frame. It recomputes the place values only for mode codes 2031 and 2041, then
	/// always calls ChangeSprite. For any other code the fields keep their last values, so the
	/// display keeps showing the score tallied last.
	/// </summary>
	void Update()
	{
		//	Campaign Mode (from Main Menu
		if(ScoreCount.mainMenuDisplayScores == 2031)
		{
			// Same place-value split as in Start, applied to the campaign score.
			hs2ndOnesValue = (ScoreCount.colonyCampaignHighScoreTwo % 10);
			hs2ndTensValue = ((ScoreCount.colonyCampaignHighScoreTwo % 100) - hs2ndOnesValue);
			hs2ndHundsValue = ((ScoreCount.colonyCampaignHighScoreTwo % 1000) - hs2ndTensValue - hs2ndOnesValue);
			hs2ndThousValue = ((ScoreCount.colonyCampaignHighScoreTwo % 10000) - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndTenThousValue = ((ScoreCount.colonyCampaignHighScoreTwo % 100000) - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndHundredThousValue = ((ScoreCount.colonyCampaignHighScoreTwo % 1000000) - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndMillionsValue = ((ScoreCount.colonyCampaignHighScoreTwo % 10000000) - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndTenMillionsValue = ((ScoreCount.colonyCampaignHighScoreTwo % 100000000) - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndHundMillionsValue = ((ScoreCount.colonyCampaignHighScoreTwo % 1000000000) - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndBillionsValue = ((ScoreCount.colonyCampaignHighScoreTwo % 10000000000) - hs2ndHundMillionsValue - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
		}
		//	Stand-Alone Mode (from Main Menu
		if(ScoreCount.mainMenuDisplayScores == 2041)
		{
			// Same place-value split, applied to the stand-alone score instead.
			hs2ndOnesValue = (ScoreCount.colonyWarfareHighScoreTwo % 10);
			hs2ndTensValue = ((ScoreCount.colonyWarfareHighScoreTwo % 100) - hs2ndOnesValue);
			hs2ndHundsValue = ((ScoreCount.colonyWarfareHighScoreTwo % 1000) - hs2ndTensValue - hs2ndOnesValue);
			hs2ndThousValue = ((ScoreCount.colonyWarfareHighScoreTwo % 10000) - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndTenThousValue = ((ScoreCount.colonyWarfareHighScoreTwo % 100000) - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndHundredThousValue = ((ScoreCount.colonyWarfareHighScoreTwo % 1000000) - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndMillionsValue = ((ScoreCount.colonyWarfareHighScoreTwo % 10000000) - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndTenMillionsValue = ((ScoreCount.colonyWarfareHighScoreTwo % 100000000) - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndHundMillionsValue = ((ScoreCount.colonyWarfareHighScoreTwo % 1000000000) - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
			hs2ndBillionsValue = ((ScoreCount.colonyWarfareHighScoreTwo % 10000000000) - hs2ndHundMillionsValue - hs2ndTenMillionsValue - hs2ndMillionsValue - hs2ndHundredThousValue - hs2ndTenThousValue - hs2ndThousValue - hs2ndHundsValue - hs2ndTensValue - hs2ndOnesValue);
		}
		
		// Called after the tally so that the sprites reflect this frame's values.
		ChangeSprite();
	}
	

	/// <summary>
	/// Sets each place's sprite from its place value, highest place first. A nonzero value selects
	/// the matching digit sprite directly. A zero value needs the score itself to decide whether it
	/// is an inner zero or a leading one. A value matching none of the listed multiples leaves the
	/// sprite unchanged; this includes the negative values that C# remainder gives for a negative
	/// score.
	/// </summary>
	void ChangeSprite()
	{
		//	BILLIONS
		if(hs2ndBillionsValue == 0)
		{
			// A zero billions place shows 0 only when the score has a digit above it (over
			// 9999999999). It shows blank when the score is below 1000000000. Scores between those
			// bounds have a billions digit from 1 to 9, so they never reach this branch. If the
			// mode is neither 2031 nor 2041, a zero place keeps whatever sprite it had.
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo > 9999999999)
			hs2ndBillionsChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo < 1000000000)
			hs2ndBillionsChange.sprite = hs2ndNone;
			
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo > 9999999999)
			hs2ndBillionsChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo < 1000000000)
			hs2ndBillionsChange.sprite = hs2ndNone;
		}
		// Exact equality works because the tally has already stripped all lower places from this
		// value; 3000000000 selects hs2nd3.
		if(hs2ndBillionsValue == 1000000000)
			hs2ndBillionsChange.sprite = hs2nd1;
		if(hs2ndBillionsValue == 2000000000)
			hs2ndBillionsChange.sprite = hs2nd2;
		if(hs2ndBillionsValue == 3000000000)
			hs2ndBillionsChange.sprite = hs2nd3;
		if(hs2ndBillionsValue == 4000000000)
			hs2ndBillionsChange.sprite = hs2nd4;
		if(hs2ndBillionsValue == 5000000000)
			hs2ndBillionsChange.sprite = hs2nd5;
		if(hs2ndBillionsValue == 6000000000)
			hs2ndBillionsChange.sprite = hs2nd6;
		if(hs2ndBillionsValue == 7000000000)
			hs2ndBillionsChange.sprite = hs2nd7;
		if(hs2ndBillionsValue == 8000000000)
			hs2ndBillionsChange.sprite = hs2nd8;
		if(hs2ndBillionsValue == 9000000000)
			hs2ndBillionsChange.sprite = hs2nd9;
		
		//	HUNDRED MILLIONS
		if(hs2ndHundMillionsValue == 0)
		{
			// Same zero rule, one place lower. A score of 1000050000 has a zero hundred-millions
			// place and is above 999999999, so this place shows 0 between the 1 and the following
			// digits.
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo > 999999999)
			hs2ndHundMillionsChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo < 100000000)
			hs2ndHundMillionsChange.sprite = hs2ndNone;
			
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo > 999999999)
			hs2ndHundMillionsChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo < 100000000)
			hs2ndHundMillionsChange.sprite = hs2ndNone;
		}
		if(hs2ndHundMillionsValue == 100000000)
			hs2ndHundMillionsChange.sprite = hs2nd1;
		if(hs2ndHundMillionsValue == 200000000)
			hs2ndHundMillionsChange.sprite = hs2nd2;
		if(hs2ndHundMillionsValue == 300000000)
			hs2ndHundMillionsChange.sprite = hs2nd3;
		if(hs2ndHundMillionsValue == 400000000)
			hs2ndHundMillionsChange.sprite = hs2nd4;
		if(hs2ndHundMillionsValue == 500000000)
			hs2ndHundMillionsChange.sprite = hs2nd5;
		if(hs2ndHundMillionsValue == 600000000)
			hs2ndHundMillionsChange.sprite = hs2nd6;
		if(hs2ndHundMillionsValue == 700000000)
			hs2ndHundMillionsChange.sprite = hs2nd7;
		if(hs2ndHundMillionsValue == 800000000)
			hs2ndHundMillionsChange.sprite = hs2nd8;
		if(hs2ndHundMillionsValue == 900000000)
			hs2ndHundMillionsChange.sprite = hs2nd9;
		
		//	TEN MILLIONS
		if(hs2ndTenMillionsValue == 0)
		{
			// For a score of 5000000, the ten-millions value is 0 and the score is under 10000000,
			// so this place is blanked.
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo > 99999999)
			hs2ndTenMillionsChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo < 10000000)
			hs2ndTenMillionsChange.sprite = hs2ndNone;
			
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo > 99999999)
			hs2ndTenMillionsChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo < 10000000)
			hs2ndTenMillionsChange.sprite = hs2ndNone;
		}
		if(hs2ndTenMillionsValue == 10000000)
			hs2ndTenMillionsChange.sprite = hs2nd1;
		if(hs2ndTenMillionsValue == 20000000)
			hs2ndTenMillionsChange.sprite = hs2nd2;
		if(hs2ndTenMillionsValue == 30000000)
			hs2ndTenMillionsChange.sprite = hs2nd3;
		if(hs2ndTenMillionsValue == 40000000)
			hs2ndTenMillionsChange.sprite = hs2nd4;
		if(hs2ndTenMillionsValue == 50000000)
			hs2ndTenMillionsChange.sprite = hs2nd5;
		if(hs2ndTenMillionsValue == 60000000)
			hs2ndTenMillionsChange.sprite = hs2nd6;
		if(hs2ndTenMillionsValue == 70000000)
			hs2ndTenMillionsChange.sprite = hs2nd7;
		if(hs2ndTenMillionsValue == 80000000)
			hs2ndTenMillionsChange.sprite = hs2nd8;
		if(hs2ndTenMillionsValue == 90000000)
			hs2ndTenMillionsChange.sprite = hs2nd9;
		
		//	MILLIONS
		if(hs2ndMillionsValue == 0)
		{
			// The thresholds move down one power of ten per place. Above 9999999 marks a digit
			// further left, and below 1000000 means the millions place is leading.
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo > 9999999)
			hs2ndMillionsChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo < 1000000)
			hs2ndMillionsChange.sprite = hs2ndNone;
			
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo > 9999999)
			hs2ndMillionsChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo < 1000000)
			hs2ndMillionsChange.sprite = hs2ndNone;
		}
		if(hs2ndMillionsValue == 1000000)
			hs2ndMillionsChange.sprite = hs2nd1;
		if(hs2ndMillionsValue == 2000000)
			hs2ndMillionsChange.sprite = hs2nd2;
		if(hs2ndMillionsValue == 3000000)
			hs2ndMillionsChange.sprite = hs2nd3;
		if(hs2ndMillionsValue == 4000000)
			hs2ndMillionsChange.sprite = hs2nd4;
		if(hs2ndMillionsValue == 5000000)
			hs2ndMillionsChange.sprite = hs2nd5;
		if(hs2ndMillionsValue == 6000000)
			hs2ndMillionsChange.sprite = hs2nd6;
		if(hs2ndMillionsValue == 7000000)
			hs2ndMillionsChange.sprite = hs2nd7;
		if(hs2ndMillionsValue == 8000000)
			hs2ndMillionsChange.sprite = hs2nd8;
		if(hs2ndMillionsValue == 9000000)
			hs2ndMillionsChange.sprite = hs2nd9;
		
		//	HUNDRED THOUSANDS
		if(hs2ndHundredThousValue == 0)
		{
			// A score of 1034567 has a hundred-thousands value of 0 and exceeds 999999, so this
			// place shows 0 between the 1 and the 3.
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo > 999999)
			hs2ndHundThousChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo < 100000)
			hs2ndHundThousChange.sprite = hs2ndNone;
			
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo > 999999)
			hs2ndHundThousChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo < 100000)
			hs2ndHundThousChange.sprite = hs2ndNone;
		}
		if(hs2ndHundredThousValue == 100000)
			hs2ndHundThousChange.sprite = hs2nd1;
		if(hs2ndHundredThousValue == 200000)
			hs2ndHundThousChange.sprite = hs2nd2;
		if(hs2ndHundredThousValue == 300000)
			hs2ndHundThousChange.sprite = hs2nd3;
		if(hs2ndHundredThousValue == 400000)
			hs2ndHundThousChange.sprite = hs2nd4;
		if(hs2ndHundredThousValue == 500000)
			hs2ndHundThousChange.sprite = hs2nd5;
		if(hs2ndHundredThousValue == 600000)
			hs2ndHundThousChange.sprite = hs2nd6;
		if(hs2ndHundredThousValue == 700000)
			hs2ndHundThousChange.sprite = hs2nd7;
		if(hs2ndHundredThousValue == 800000)
			hs2ndHundThousChange.sprite = hs2nd8;
		if(hs2ndHundredThousValue == 900000)
			hs2ndHundThousChange.sprite = hs2nd9;
		
		//	TEN THOUSANDS
		if(hs2ndTenThousValue == 0)
		{
			// A score of 5000 has a ten-thousands value of 0 and is below 10000, so this place is
			// blank.
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo > 99999)
			hs2ndTenThousChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo < 10000)
			hs2ndTenThousChange.sprite = hs2ndNone;
			
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo > 99999)
			hs2ndTenThousChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo < 10000)
			hs2ndTenThousChange.sprite = hs2ndNone;
		}
		if(hs2ndTenThousValue == 10000)
			hs2ndTenThousChange.sprite = hs2nd1;
		if(hs2ndTenThousValue == 20000)
			hs2ndTenThousChange.sprite = hs2nd2;
		if(hs2ndTenThousValue == 30000)
			hs2ndTenThousChange.sprite = hs2nd3;
		if(hs2ndTenThousValue == 40000)
			hs2ndTenThousChange.sprite = hs2nd4;
		if(hs2ndTenThousValue == 50000)
			hs2ndTenThousChange.sprite = hs2nd5;
		if(hs2ndTenThousValue == 60000)
			hs2ndTenThousChange.sprite = hs2nd6;
		if(hs2ndTenThousValue == 70000)
			hs2ndTenThousChange.sprite = hs2nd7;
		if(hs2ndTenThousValue == 80000)
			hs2ndTenThousChange.sprite = hs2nd8;
		if(hs2ndTenThousValue == 90000)
			hs2ndTenThousChange.sprite = hs2nd9;
		
		//	THOUSANDS
		if(hs2ndThousValue == 0)
		{
			// For a score of 10500, the thousands value is 10500 % 10000 = 500 minus 500 = 0.
			// Because 10500 > 9999, the place shows 0 as an inner digit.
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo > 9999)
			hs2ndThousChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo < 1000)
			hs2ndThousChange.sprite = hs2ndNone;
			
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo > 9999)
			hs2ndThousChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo < 1000)
			hs2ndThousChange.sprite = hs2ndNone;
		}
		if(hs2ndThousValue == 1000)
			hs2ndThousChange.sprite = hs2nd1;
		if(hs2ndThousValue == 2000)
			hs2ndThousChange.sprite = hs2nd2;
		if(hs2ndThousValue == 3000)
			hs2ndThousChange.sprite = hs2nd3;
		if(hs2ndThousValue == 4000)
			hs2ndThousChange.sprite = hs2nd4;
		if(hs2ndThousValue == 5000)
			hs2ndThousChange.sprite = hs2nd5;
		if(hs2ndThousValue == 6000)
			hs2ndThousChange.sprite = hs2nd6;
		if(hs2ndThousValue == 7000)
			hs2ndThousChange.sprite = hs2nd7;
		if(hs2ndThousValue == 8000)
			hs2ndThousChange.sprite = hs2nd8;
		if(hs2ndThousValue == 9000)
			hs2ndThousChange.sprite = hs2nd9;
		
		//	HUNDREDS
		if(hs2ndHundsValue == 0)
		{
			// For a score of 2050, the hundreds value is 50 - 50 = 0 and 2050 > 999, so 0 is
			// shown; for a score of 42 the same place is blank.
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo > 999)
			hs2ndHundsChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo < 100)
			hs2ndHundsChange.sprite = hs2ndNone;
			
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo > 999)
			hs2ndHundsChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo < 100)
			hs2ndHundsChange.sprite = hs2ndNone;
		}
		if(hs2ndHundsValue == 100)
			hs2ndHundsChange.sprite = hs2nd1;
		if(hs2ndHundsValue == 200)
			hs2ndHundsChange.sprite = hs2nd2;
		if(hs2ndHundsValue == 300)
			hs2ndHundsChange.sprite = hs2nd3;
		if(hs2ndHundsValue == 400)
			hs2ndHundsChange.sprite = hs2nd4;
		if(hs2ndHundsValue == 500)
			hs2ndHundsChange.sprite = hs2nd5;
		if(hs2ndHundsValue == 600)
			hs2ndHundsChange.sprite = hs2nd6;
		if(hs2ndHundsValue == 700)
			hs2ndHundsChange.sprite = hs2nd7;
		if(hs2ndHundsValue == 800)
			hs2ndHundsChange.sprite = hs2nd8;
		if(hs2ndHundsValue == 900)
			hs2ndHundsChange.sprite = hs2nd9;
		
		//	TENS
		if(hs2ndTensValue == 0)
		{
			// A score of 7 has a tens value of 0 and is under 10, so the tens place is blank and
			// only the ones digit remains visible.
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo > 99)
			hs2ndTensChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreTwo < 10)
			hs2ndTensChange.sprite = hs2ndNone;
			
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo > 99)
			hs2ndTensChange.sprite = hs2nd0;
			if(ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreTwo < 10)
			hs2ndTensChange.sprite = hs2ndNone;
		}
		// The tens value is the digit times ten, so 30 selects hs2nd3.
		if(hs2ndTensValue == 10)
			hs2ndTensChange.sprite = hs2nd1;
		if(hs2ndTensValue == 20)
			hs2ndTensChange.sprite = hs2nd2;
		if(hs2ndTensValue == 30)
			hs2ndTensChange.sprite = hs2nd3;
		if(hs2ndTensValue == 40)
			hs2ndTensChange.sprite = hs2nd4;
		if(hs2ndTensValue == 50)
			hs2ndTensChange.sprite = hs2nd5;
		if(hs2ndTensValue == 60)
			hs2ndTensChange.sprite = hs2nd6;
		if(hs2ndTensValue == 70)
			hs2ndTensChange.sprite = hs2nd7;
		if(hs2ndTensValue == 80)
			hs2ndTensChange.sprite = hs2nd8;
		if(hs2ndTensValue == 90)
			hs2ndTensChange.sprite = hs2nd9;
			
		//	ONES
		if(hs2ndOnesValue == 0)
			hs2ndOnesChange.sprite = hs2nd0;
		// Unlike the higher places, the ones digit never gets hs2ndNone; a zero above draws
		// hs2nd0, so a score of 0 displays a single 0.
		if(hs2ndOnesValue == 1)
			hs2ndOnesChange.sprite = hs2nd1;
		if(hs2ndOnesValue == 2)
			hs2ndOnesChange.sprite = hs2nd2;
		if(hs2ndOnesValue == 3)
			hs2ndOnesChange.sprite = hs2nd3;
		if(hs2ndOnesValue == 4)
			hs2ndOnesChange.sprite = hs2nd4;
		if(hs2ndOnesValue == 5)
			hs2ndOnesChange.sprite = hs2nd5;
		if(hs2ndOnesValue == 6)
			hs2ndOnesChange.sprite = hs2nd6;
		if(hs2ndOnesValue == 7)
			hs2ndOnesChange.sprite = hs2nd7;
		if(hs2ndOnesValue == 8)
			hs2ndOnesChange.sprite = hs2nd8;
		// The ones field is the only one compared against bare digits 0 to 9, since its tally is
		// just the score modulo 10.
		if(hs2ndOnesValue == 9)
			hs2ndOnesChange.sprite = hs2nd9;
	}
}
