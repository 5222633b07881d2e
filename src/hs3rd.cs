/*
 * Shows a stored high score as a row of ten digit sprites, from billions down to ones. Start finds
 * the ten child SpriteRenderers by their position in the hierarchy, works out the place values of
 * the campaign score and puts the zero sprite on any renderer that has none. Each frame, Update
 * recomputes the place values from the campaign score when ScoreCount.mainMenuDisplayScores is
 * 2031, or from the warfare score when it is 2041. It then calls ChangeSprite, which maps each
 * place value to a digit sprite and blanks the unused places to the left of the leading digit.
 * With any other mode value, the last computed place values are drawn again.
 */
using UnityEngine;

public class hs3rd : MonoBehaviour {
	
	/// <summary>
	/// Filled by GetComponentsInChildren, which includes this object's own Transform and walks the
	/// hierarchy depth first, so indices 4 to 13 depend on the order of the children and must stay
	/// in step with the assignments in Start.
	/// </summary>
	private Transform[] hs3rdGroup;
	/// <summary>
	/// Drawn in a place that lies to the left of the score's leading digit, so short scores show no
	/// leading zeros.
	/// </summary>
	public Sprite hs3rdNone;
	/// <summary>
	/// hs3rd0 to hs3rd9 are the digit images; ChangeSprite picks hs3rdN when a place holds digit N.
	/// hs3rd0 is also the fallback Start gives to any renderer with no sprite.
	/// </summary>
	public Sprite hs3rd0;
	public Sprite hs3rd1;
	public Sprite hs3rd2;
	public Sprite hs3rd3;
	public Sprite hs3rd4;
	public Sprite hs3rd5;
	public Sprite hs3rd6;
	public Sprite hs3rd7;
	public Sprite hs3rd8;
	public Sprite hs3rd9;
	/// <summary>
	/// These renderers are static, so every hs3rd instance shares them, and the last Start to run
	/// decides which objects they point to.
	/// </summary>
	private static SpriteRenderer hs3rdOnesChange;
	private static SpriteRenderer hs3rdTensChange;
	private static SpriteRenderer hs3rdHundsChange;
	private static SpriteRenderer hs3rdThousChange;
	private static SpriteRenderer hs3rdTenThousChange;
	private static SpriteRenderer hs3rdHundThousChange;
	private static SpriteRenderer hs3rdMillionsChange;
	private static SpriteRenderer hs3rdTenMillionsChange;
	private static SpriteRenderer hs3rdHundMillionsChange;
	private static SpriteRenderer hs3rdBillionsChange;

	/// <summary>
	/// Each field holds the digit multiplied by its place weight, not the bare digit: for a score
	/// of 4072, tens holds 70 and thousands holds 4000. ChangeSprite compares against these scaled
	/// values.
	/// </summary>
	private int hs3rdOnesValue;
	private int hs3rdTensValue;
	private int hs3rdHundsValue;
	private int hs3rdThousValue;
	private int hs3rdTenThousValue;
	private int hs3rdHundredThousValue;
	private int hs3rdMillionsValue;
	private int hs3rdTenMillionsValue;
	private int hs3rdHundMillionsValue;
	/// <summary>
	/// This is a long because the modulus 10000000000L promotes the expression to long. The other
	/// places fit in int.
	/// </summary>
	private long hs3rdBillionsValue;
	
	void Start () {
		
		
		// Must run before the renderer lookups below, which index into this array.
		hs3rdGroup = GetComponentsInChildren<Transform>();
		
		// Index 13 is the ones digit and index 4 the billions digit, so the children's order in
		// the hierarchy fixes which sprite shows which place.
		hs3rdOnesChange = hs3rdGroup[13].GetComponent<SpriteRenderer>();
		hs3rdTensChange = hs3rdGroup[12].GetComponent<SpriteRenderer>();
		hs3rdHundsChange = hs3rdGroup[11].GetComponent<SpriteRenderer>();
		hs3rdThousChange = hs3rdGroup[10].GetComponent<SpriteRenderer>();
		hs3rdTenThousChange = hs3rdGroup[9].GetComponent<SpriteRenderer>();
		hs3rdHundThousChange = hs3rdGroup[8].GetComponent<SpriteRenderer>();
		hs3rdMillionsChange = hs3rdGroup[7].GetComponent<SpriteRenderer>();
		hs3rdTenMillionsChange = hs3rdGroup[6].GetComponent<SpriteRenderer>();
		hs3rdHundMillionsChange = hs3rdGroup[5].GetComponent<SpriteRenderer>();
		hs3rdBillionsChange = hs3rdGroup[4].GetComponent<SpriteRenderer>();

		//high score sprites to display at startup
		hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
		// Each place is (score mod 10^k) minus all lower places, which leaves digit × 10^(k-1).
		// For 4072: ones 2, tens 72 − 2 = 70, hundreds 72 − 70 − 2 = 0, thousands 4072 − 0 − 70 −
		// 2 = 4000, and every higher place is 0.
		hs3rdTensValue = ScoreCount.colonyCampaignHighScoreThr % 100 - hs3rdOnesValue;
		hs3rdHundsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000) - hs3rdTensValue - hs3rdOnesValue;
		hs3rdThousValue = (ScoreCount.colonyCampaignHighScoreThr % 10000) - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		hs3rdTenThousValue = (ScoreCount.colonyCampaignHighScoreThr % 100000) - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		hs3rdHundredThousValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000) - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		hs3rdMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 10000000) - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		hs3rdTenMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 100000000) - hs3rdMillionsValue - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		hs3rdHundMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000000) - hs3rdTenMillionsValue - hs3rdMillionsValue - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		// Each line reuses the lower places computed just before it, so the lines must run from
		// ones upward.
		hs3rdBillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 10000000000L) - hs3rdHundMillionsValue - hs3rdTenMillionsValue - hs3rdMillionsValue - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		
		// Any renderer left without a sprite in the scene starts out as "0". Start does not call
		// ChangeSprite, so the correct digits and blanks appear on the first Update.
		if (hs3rdBillionsChange.sprite == null) { hs3rdBillionsChange.sprite = hs3rd0; }
		if (hs3rdHundMillionsChange.sprite == null) { hs3rdHundMillionsChange.sprite = hs3rd0; }
		if (hs3rdTenMillionsChange.sprite == null) { hs3rdTenMillionsChange.sprite = hs3rd0; }
		if (hs3rdMillionsChange.sprite == null) { hs3rdMillionsChange.sprite = hs3rd0; }
		if (hs3rdHundThousChange.sprite == null) { hs3rdHundThousChange.sprite = hs3rd0; }
		if (hs3rdTenThousChange.sprite == null) { hs3rdTenThousChange.sprite = hs3rd0; }
		if (hs3rdThousChange.sprite == null) { hs3rdThousChange.sprite = hs3rd0; }
		if (hs3rdHundsChange.sprite == null) { hs3rdHundsChange.sprite = hs3rd0; }
		if (hs3rdTensChange.sprite == null) { hs3rdTensChange.sprite = hs3rd0; }
		if (hs3rdOnesChange.sprite == null) { hs3rdOnesChange.sprite = hs3rd0; }
		
	}
	
	/// <summary>
	/// Both branches below repeat the same place-value arithmetic as Start, each on a different
	/// score. When neither mode value matches, the values from the last matching frame or from
	/// Start are kept.
	/// </summary>
	void Update () 
	{	
		// Mode 2031 shows the campaign score.
		if (ScoreCount.mainMenuDisplayScores == 2031)
		{
			hs3rdOnesValue = ScoreCount.colonyCampaignHighScoreThr % 10;
			hs3rdTensValue = ScoreCount.colonyCampaignHighScoreThr % 100 - hs3rdOnesValue;
			hs3rdHundsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000) - hs3rdTensValue - hs3rdOnesValue;
			hs3rdThousValue = (ScoreCount.colonyCampaignHighScoreThr % 10000) - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdTenThousValue = (ScoreCount.colonyCampaignHighScoreThr % 100000) - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdHundredThousValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000) - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 10000000) - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdTenMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 100000000) - hs3rdMillionsValue - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdHundMillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 1000000000) - hs3rdTenMillionsValue - hs3rdMillionsValue - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdBillionsValue = (ScoreCount.colonyCampaignHighScoreThr % 10000000000L) - hs3rdHundMillionsValue - hs3rdTenMillionsValue - hs3rdMillionsValue - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		}
		// Mode 2041 shows the warfare score. It is a separate if, not an else, but the two mode
		// values exclude each other.
		if (ScoreCount.mainMenuDisplayScores == 2041)
		{
			hs3rdOnesValue = ScoreCount.colonyWarfareHighScoreThr % 10;
			hs3rdTensValue = ScoreCount.colonyWarfareHighScoreThr % 100 - hs3rdOnesValue;
			hs3rdHundsValue = (ScoreCount.colonyWarfareHighScoreThr % 1000) - hs3rdTensValue - hs3rdOnesValue;
			hs3rdThousValue = (ScoreCount.colonyWarfareHighScoreThr % 10000) - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdTenThousValue = (ScoreCount.colonyWarfareHighScoreThr % 100000) - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdHundredThousValue = (ScoreCount.colonyWarfareHighScoreThr % 1000000) - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdMillionsValue = (ScoreCount.colonyWarfareHighScoreThr % 10000000) - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdTenMillionsValue = (ScoreCount.colonyWarfareHighScoreThr % 100000000) - hs3rdMillionsValue - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdHundMillionsValue = (ScoreCount.colonyWarfareHighScoreThr % 1000000000) - hs3rdTenMillionsValue - hs3rdMillionsValue - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
			hs3rdBillionsValue = (ScoreCount.colonyWarfareHighScoreThr % 10000000000L) - hs3rdHundMillionsValue - hs3rdTenMillionsValue - hs3rdMillionsValue - hs3rdHundredThousValue - hs3rdTenThousValue - hs3rdThousValue - hs3rdHundsValue - hs3rdTensValue - hs3rdOnesValue;
		}
		
		// This runs every frame whatever the mode, so the renderers are rewritten each frame from
		// the current place values.
		ChangeSprite();
	}
	
	/// <summary>
	/// For each place, a nonzero value picks the matching digit sprite. A zero value shows "0" when
	/// the score has a higher nonzero digit, and shows the blank sprite when the score is too short
	/// to reach this place. The places are handled independently from billions down to ones.
	/// </summary>
	private void ChangeSprite()
	{
		// A zero place needs the score to decide: for 4072 the hundreds place is 0 but must show
		// "0", while the ten-thousands place is also 0 and must be blank.
		if (hs3rdBillionsValue == 0)
		{
			// A score above 9999999999 means a digit exists above billions, so the zero is an
			// inner digit and is drawn.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr > 9999999999L)
			{
				hs3rdBillionsChange.sprite = hs3rd0;
			}
			// A score below 1000000000 never reaches billions, so this place is blanked. A score
			// between the two limits always has a nonzero billions digit and cannot reach this
			// branch.
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr < 1000000000)
			{
				hs3rdBillionsChange.sprite = hs3rdNone;
			}
			// The same two checks repeat for the warfare score. With neither mode value set, a
			// zero place keeps whatever sprite it already had.
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr > 9999999999L)
			{
				hs3rdBillionsChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr < 1000000000)
			{
				hs3rdBillionsChange.sprite = hs3rdNone;
			}
		}
		// The nonzero cases compare against digit × 1000000000, matching the scaled value stored
		// by Update and Start.
		if (hs3rdBillionsValue == 1000000000)
		{
			hs3rdBillionsChange.sprite = hs3rd1;
		}
		if (hs3rdBillionsValue == 2000000000)
		{
			hs3rdBillionsChange.sprite = hs3rd2;
		}
		if (hs3rdBillionsValue == 3000000000)
		{
			hs3rdBillionsChange.sprite = hs3rd3;
		}
		if (hs3rdBillionsValue == 4000000000)
		{
			hs3rdBillionsChange.sprite = hs3rd4;
		}
		if (hs3rdBillionsValue == 5000000000)
		{
			hs3rdBillionsChange.sprite = hs3rd5;
		}
		if (hs3rdBillionsValue == 6000000000)
		{
			hs3rdBillionsChange.sprite = hs3rd6;
		}
		if (hs3rdBillionsValue == 7000000000)
		{
			hs3rdBillionsChange.sprite = hs3rd7;
		}
		if (hs3rdBillionsValue == 8000000000)
		{
			hs3rdBillionsChange.sprite = hs3rd8;
		}
		if (hs3rdBillionsValue == 9000000000)
		{
			hs3rdBillionsChange.sprite = hs3rd9;
		}
		// Hundred-millions place: 0 is drawn if the score exceeds 999999999 and blanked if it is
		// under 100000000. The digit checks use multiples of 100000000.
		if (hs3rdHundMillionsValue == 0)
		{
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr > 999999999)
			{
				hs3rdHundMillionsChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr < 100000000)
			{
				hs3rdHundMillionsChange.sprite = hs3rdNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr > 999999999)
			{
				hs3rdHundMillionsChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr < 100000000)
			{
				hs3rdHundMillionsChange.sprite = hs3rdNone;
			}
		}
		// For example, 300000000 comes from a score whose hundred-millions digit is 3 and selects
		// hs3rd3.
		if (hs3rdHundMillionsValue == 100000000)
		{
			hs3rdHundMillionsChange.sprite = hs3rd1;
		}
		if (hs3rdHundMillionsValue == 200000000)
		{
			hs3rdHundMillionsChange.sprite = hs3rd2;
		}
		if (hs3rdHundMillionsValue == 300000000)
		{
			hs3rdHundMillionsChange.sprite = hs3rd3;
		}
		if (hs3rdHundMillionsValue == 400000000)
		{
			hs3rdHundMillionsChange.sprite = hs3rd4;
		}
		if (hs3rdHundMillionsValue == 500000000)
		{
			hs3rdHundMillionsChange.sprite = hs3rd5;
		}
		if (hs3rdHundMillionsValue == 600000000)
		{
			hs3rdHundMillionsChange.sprite = hs3rd6;
		}
		if (hs3rdHundMillionsValue == 700000000)
		{
			hs3rdHundMillionsChange.sprite = hs3rd7;
		}
		if (hs3rdHundMillionsValue == 800000000)
		{
			hs3rdHundMillionsChange.sprite = hs3rd8;
		}
		if (hs3rdHundMillionsValue == 900000000)
		{
			hs3rdHundMillionsChange.sprite = hs3rd9;
		}
		// Ten-millions place: 0 is drawn above 99999999 and blanked below 10000000.
		if (hs3rdTenMillionsValue == 0)
		{
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr > 99999999)
			{
				hs3rdTenMillionsChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr < 10000000)
			{
				hs3rdTenMillionsChange.sprite = hs3rdNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr > 99999999)
			{
				hs3rdTenMillionsChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr < 10000000)
			{
				hs3rdTenMillionsChange.sprite = hs3rdNone;
			}
		}
		// The values are multiples of 10000000, so 70000000 selects hs3rd7.
		if (hs3rdTenMillionsValue == 10000000)
		{
			hs3rdTenMillionsChange.sprite = hs3rd1;
		}
		if (hs3rdTenMillionsValue == 20000000)
		{
			hs3rdTenMillionsChange.sprite = hs3rd2;
		}
		if (hs3rdTenMillionsValue == 30000000)
		{
			hs3rdTenMillionsChange.sprite = hs3rd3;
		}
		if (hs3rdTenMillionsValue == 40000000)
		{
			hs3rdTenMillionsChange.sprite = hs3rd4;
		}
		if (hs3rdTenMillionsValue == 50000000)
		{
			hs3rdTenMillionsChange.sprite = hs3rd5;
		}
		if (hs3rdTenMillionsValue == 60000000)
		{
			hs3rdTenMillionsChange.sprite = hs3rd6;
		}
		if (hs3rdTenMillionsValue == 70000000)
		{
			hs3rdTenMillionsChange.sprite = hs3rd7;
		}
		if (hs3rdTenMillionsValue == 80000000)
		{
			hs3rdTenMillionsChange.sprite = hs3rd8;
		}
		if (hs3rdTenMillionsValue == 90000000)
		{
			hs3rdTenMillionsChange.sprite = hs3rd9;
		}
		// Millions place: 0 is drawn above 9999999 and blanked below 1000000. For 12000345 this
		// place is 2000000, not 0, so it selects hs3rd2.
		if (hs3rdMillionsValue == 0)
		{
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr > 9999999)
			{
				hs3rdMillionsChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr < 1000000)
			{
				hs3rdMillionsChange.sprite = hs3rdNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr > 9999999)
			{
				hs3rdMillionsChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr < 1000000)
			{
				hs3rdMillionsChange.sprite = hs3rdNone;
			}
		}
		// Matches digit × 1000000.
		if (hs3rdMillionsValue == 1000000)
		{
			hs3rdMillionsChange.sprite = hs3rd1;
		}
		if (hs3rdMillionsValue == 2000000)
		{
			hs3rdMillionsChange.sprite = hs3rd2;
		}
		if (hs3rdMillionsValue == 3000000)
		{
			hs3rdMillionsChange.sprite = hs3rd3;
		}
		if (hs3rdMillionsValue == 4000000)
		{
			hs3rdMillionsChange.sprite = hs3rd4;
		}
		if (hs3rdMillionsValue == 5000000)
		{
			hs3rdMillionsChange.sprite = hs3rd5;
		}
		if (hs3rdMillionsValue == 6000000)
		{
			hs3rdMillionsChange.sprite = hs3rd6;
		}
		if (hs3rdMillionsValue == 7000000)
		{
			hs3rdMillionsChange.sprite = hs3rd7;
		}
		if (hs3rdMillionsValue == 8000000)
		{
			hs3rdMillionsChange.sprite = hs3rd8;
		}
		if (hs3rdMillionsValue == 9000000)
		{
			hs3rdMillionsChange.sprite = hs3rd9;
		}
		// The value field is hs3rdHundredThousValue but the renderer is hs3rdHundThousChange. 0 is
		// drawn above 999999 and blanked below 100000; for 1000345 the zero here shows as "0".
		if (hs3rdHundredThousValue == 0)
		{
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr > 999999)
			{
				hs3rdHundThousChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr < 100000)
			{
				hs3rdHundThousChange.sprite = hs3rdNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr > 999999)
			{
				hs3rdHundThousChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr < 100000)
			{
				hs3rdHundThousChange.sprite = hs3rdNone;
			}
		}
		// Matches digit × 100000.
		if (hs3rdHundredThousValue == 100000)
		{
			hs3rdHundThousChange.sprite = hs3rd1;
		}
		if (hs3rdHundredThousValue == 200000)
		{
			hs3rdHundThousChange.sprite = hs3rd2;
		}
		if (hs3rdHundredThousValue == 300000)
		{
			hs3rdHundThousChange.sprite = hs3rd3;
		}
		if (hs3rdHundredThousValue == 400000)
		{
			hs3rdHundThousChange.sprite = hs3rd4;
		}
		if (hs3rdHundredThousValue == 500000)
		{
			hs3rdHundThousChange.sprite = hs3rd5;
		}
		if (hs3rdHundredThousValue == 600000)
		{
			hs3rdHundThousChange.sprite = hs3rd6;
		}
		if (hs3rdHundredThousValue == 700000)
		{
			hs3rdHundThousChange.sprite = hs3rd7;
		}
		if (hs3rdHundredThousValue == 800000)
		{
			hs3rdHundThousChange.sprite = hs3rd8;
		}
		if (hs3rdHundredThousValue == 900000)
		{
			hs3rdHundThousChange.sprite = hs3rd9;
		}
		// Ten-thousands place: 0 is drawn above 99999 and blanked below 10000. For 4072 this place
		// is 0 and the score is under 10000, so it is blank.
		if (hs3rdTenThousValue == 0)
		{
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr > 99999)
			{
				hs3rdTenThousChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr < 10000)
			{
				hs3rdTenThousChange.sprite = hs3rdNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr > 99999)
			{
				hs3rdTenThousChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr < 10000)
			{
				hs3rdTenThousChange.sprite = hs3rdNone;
			}
		}
		// Matches digit × 10000.
		if (hs3rdTenThousValue == 10000)
		{
			hs3rdTenThousChange.sprite = hs3rd1;
		}
		if (hs3rdTenThousValue == 20000)
		{
			hs3rdTenThousChange.sprite = hs3rd2;
		}
		if (hs3rdTenThousValue == 30000)
		{
			hs3rdTenThousChange.sprite = hs3rd3;
		}
		if (hs3rdTenThousValue == 40000)
		{
			hs3rdTenThousChange.sprite = hs3rd4;
		}
		if (hs3rdTenThousValue == 50000)
		{
			hs3rdTenThousChange.sprite = hs3rd5;
		}
		if (hs3rdTenThousValue == 60000)
		{
			hs3rdTenThousChange.sprite = hs3rd6;
		}
		if (hs3rdTenThousValue == 70000)
		{
			hs3rdTenThousChange.sprite = hs3rd7;
		}
		if (hs3rdTenThousValue == 80000)
		{
			hs3rdTenThousChange.sprite = hs3rd8;
		}
		if (hs3rdTenThousValue == 90000)
		{
			hs3rdTenThousChange.sprite = hs3rd9;
		}
		// Thousands place: 0 is drawn above 9999 and blanked below 1000.
		if (hs3rdThousValue == 0)
		{
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr > 9999)
			{
				hs3rdThousChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr < 1000)
			{
				hs3rdThousChange.sprite = hs3rdNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr > 9999)
			{
				hs3rdThousChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr < 1000)
			{
				hs3rdThousChange.sprite = hs3rdNone;
			}
		}
		// For 4072 the thousands value is 4000, which selects hs3rd4 here.
		if (hs3rdThousValue == 1000)
		{
			hs3rdThousChange.sprite = hs3rd1;
		}
		if (hs3rdThousValue == 2000)
		{
			hs3rdThousChange.sprite = hs3rd2;
		}
		if (hs3rdThousValue == 3000)
		{
			hs3rdThousChange.sprite = hs3rd3;
		}
		if (hs3rdThousValue == 4000)
		{
			hs3rdThousChange.sprite = hs3rd4;
		}
		if (hs3rdThousValue == 5000)
		{
			hs3rdThousChange.sprite = hs3rd5;
		}
		if (hs3rdThousValue == 6000)
		{
			hs3rdThousChange.sprite = hs3rd6;
		}
		if (hs3rdThousValue == 7000)
		{
			hs3rdThousChange.sprite = hs3rd7;
		}
		if (hs3rdThousValue == 8000)
		{
			hs3rdThousChange.sprite = hs3rd8;
		}
		if (hs3rdThousValue == 9000)
		{
			hs3rdThousChange.sprite = hs3rd9;
		}
		// Hundreds place: 0 is drawn above 999 and blanked below 100. For 4072 the score is above
		// 999, so the hundreds zero shows as "0".
		if (hs3rdHundsValue == 0)
		{
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr > 999)
			{
				hs3rdHundsChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr < 100)
			{
				hs3rdHundsChange.sprite = hs3rdNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr > 999)
			{
				hs3rdHundsChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr < 100)
			{
				hs3rdHundsChange.sprite = hs3rdNone;
			}
		}
		// Matches digit × 100.
		if (hs3rdHundsValue == 100)
		{
			hs3rdHundsChange.sprite = hs3rd1;
		}
		if (hs3rdHundsValue == 200)
		{
			hs3rdHundsChange.sprite = hs3rd2;
		}
		if (hs3rdHundsValue == 300)
		{
			hs3rdHundsChange.sprite = hs3rd3;
		}
		if (hs3rdHundsValue == 400)
		{
			hs3rdHundsChange.sprite = hs3rd4;
		}
		if (hs3rdHundsValue == 500)
		{
			hs3rdHundsChange.sprite = hs3rd5;
		}
		if (hs3rdHundsValue == 600)
		{
			hs3rdHundsChange.sprite = hs3rd6;
		}
		if (hs3rdHundsValue == 700)
		{
			hs3rdHundsChange.sprite = hs3rd7;
		}
		if (hs3rdHundsValue == 800)
		{
			hs3rdHundsChange.sprite = hs3rd8;
		}
		if (hs3rdHundsValue == 900)
		{
			hs3rdHundsChange.sprite = hs3rd9;
		}
		// Tens place: 0 is drawn above 99 and blanked below 10. A score of 5 leaves this place
		// blank.
		if (hs3rdTensValue == 0)
		{
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr > 99)
			{
				hs3rdTensChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2031 && ScoreCount.colonyCampaignHighScoreThr < 10)
			{
				hs3rdTensChange.sprite = hs3rdNone;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr > 99)
			{
				hs3rdTensChange.sprite = hs3rd0;
			}
			if (ScoreCount.mainMenuDisplayScores == 2041 && ScoreCount.colonyWarfareHighScoreThr < 10)
			{
				hs3rdTensChange.sprite = hs3rdNone;
			}
		}
		// For 4072 the tens value is 70, which selects hs3rd7.
		if (hs3rdTensValue == 10)
		{
			hs3rdTensChange.sprite = hs3rd1;
		}
		if (hs3rdTensValue == 20)
		{
			hs3rdTensChange.sprite = hs3rd2;
		}
		if (hs3rdTensValue == 30)
		{
			hs3rdTensChange.sprite = hs3rd3;
		}
		if (hs3rdTensValue == 40)
		{
			hs3rdTensChange.sprite = hs3rd4;
		}
		if (hs3rdTensValue == 50)
		{
			hs3rdTensChange.sprite = hs3rd5;
		}
		if (hs3rdTensValue == 60)
		{
			hs3rdTensChange.sprite = hs3rd6;
		}
		if (hs3rdTensValue == 70)
		{
			hs3rdTensChange.sprite = hs3rd7;
		}
		if (hs3rdTensValue == 80)
		{
			hs3rdTensChange.sprite = hs3rd8;
		}
		if (hs3rdTensValue == 90)
		{
			hs3rdTensChange.sprite = hs3rd9;
		}
		// The ones place is never blanked, so a score of 0 still shows a single "0".
		if (hs3rdOnesValue == 0)
		{
			hs3rdOnesChange.sprite = hs3rd0;
		}
		// Ones values are bare digits from score % 10, so they are compared with 1 to 9 directly.
		if (hs3rdOnesValue == 1)
		{
			hs3rdOnesChange.sprite = hs3rd1;
		}
		if (hs3rdOnesValue == 2)
		{
			hs3rdOnesChange.sprite = hs3rd2;
		}
		if (hs3rdOnesValue == 3)
		{
			hs3rdOnesChange.sprite = hs3rd3;
		}
		if (hs3rdOnesValue == 4)
		{
			hs3rdOnesChange.sprite = hs3rd4;
		}
		if (hs3rdOnesValue == 5)
		{
			hs3rdOnesChange.sprite = hs3rd5;
		}
		if (hs3rdOnesValue == 6)
		{
			hs3rdOnesChange.sprite = hs3rd6;
		}
		if (hs3rdOnesValue == 7)
		{
			hs3rdOnesChange.sprite = hs3rd7;
		}
		if (hs3rdOnesValue == 8)
		{
			hs3rdOnesChange.sprite = hs3rd8;
		}
		if (hs3rdOnesValue == 9)
		{
			hs3rdOnesChange.sprite = hs3rd9;
		}
	}
}
