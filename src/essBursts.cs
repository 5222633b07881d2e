/*
 * Shows a six-place sprite counter and an icon for the power-up at index 12 of the per-ship
 * power-up arrays in ScoreCount. The ship is picked by the size, class and speed indices in
 * mainMenuScript.colonyStatisticsShip. Start finds the icon and digit renderers among the children
 * by position and fills any empty renderer with a default sprite. Each frame, Update picks the
 * campaign, warfare or debug arrays from ScoreCount.mainMenuDisplayScores and extraDebugUnlocked,
 * splits the chosen count into place values and calls ChangeSprite. ChangeSprite then runs an
 * ordered series of rules for each place, and a later matching rule overwrites an earlier one.
 */
using UnityEngine;

public class essBursts : MonoBehaviour
{
	/// <summary>
	/// Filled by GetComponentsInChildren, which puts this object's own Transform first and then its
	/// descendants depth-first. Start reads the icon at index 1 and the digits at 2 to 7, so the
	/// hierarchy needs at least seven descendants in that order.
	/// </summary>
	Transform[] essBurstsGroup;
	/// <summary>
	/// Assigned in the Inspector. Used for the icon when the power-up flag is false, for any place
	/// above the count's highest digit, and as the icon's fallback when its renderer has no sprite.
	/// </summary>
	public Sprite essBurstsN;
	/// <summary>
	/// Zero digit sprite. Start and Update also put it on any digit renderer left without a sprite.
	/// </summary>
	public Sprite essBursts0;
	public Sprite essBursts1;
	public Sprite essBursts2;
	public Sprite essBursts3;
	public Sprite essBursts4;
	public Sprite essBursts5;
	public Sprite essBursts6;
	public Sprite essBursts7;
	public Sprite essBursts8;
	public Sprite essBursts9;
	/// <summary>
	/// Put on all six places once the count exceeds 999999, since six places cannot show it. In
	/// each place these rules run last, so they override the digit rules.
	/// </summary>
	public Sprite essBursts9Y;
	public Sprite essBurstsIcon;
	/// <summary>
	/// These renderer fields are static, so every instance of this component shares them, and each
	/// instance's Start overwrites them with its own children's renderers.
	/// </summary>
	private static SpriteRenderer essBurstsOnesChange;
	private static SpriteRenderer essBurstsTensChange;
	private static SpriteRenderer essBurstsHundsChange;
	private static SpriteRenderer essBurstsThousChange;
	private static SpriteRenderer essBurstsTenThousChange;
	private static SpriteRenderer essBurstsHundThousChange;
	private static SpriteRenderer essBurstsIconChange;
	/// <summary>
	/// Each place field keeps its place value rather than a single digit. For 4725 the tens field
	/// holds 20 and the thousands field holds 4000, which is why ChangeSprite compares against
	/// multiples of the place.
	/// </summary>
	private int essBurstsOnesValue;
	private int essBurstsTensValue;
	private int essBurstsHundsValue;
	private int essBurstsThousValue;
	private int essBurstsTenThousValue;
	private int essBurstsHundredThousValue;
	/// <summary>
	/// Copy of the power-up-used flag for slot 12 of the active mode. Update passes it to
	/// ChangeSprite to choose the icon sprite.
	/// </summary>
	private bool isActive;
	
	/// <summary>
	/// Indices into the first three dimensions of the power-up arrays. They start at 0 and keep
	/// their last value whenever the matching colonyStatisticsShip entry is -1.
	/// </summary>
	private int essSize;
	private int essClass;
	private int essSpeed;

	/// <summary>
	/// Runs once before the first Update. It always reads the campaign array, whatever the current
	/// mode, then locates the renderers and fills blank ones. It does not call ChangeSprite, so
	/// until the first Update the renderers show their existing sprites or these defaults.
	/// </summary>
	void Start ()
	{
		// A -1 entry leaves the previous index in place, so on the first run that index stays 0.
		if (mainMenuScript.colonyStatisticsShip[0] != -1)
		{
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1)
		{
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1)
		{
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}

		// Each place is the remainder at the next power of ten minus the lower places already
		// found. For 4725: ones 5, tens 25 - 5 = 20, hundreds 725 - 20 - 5 = 700, thousands 4725 -
		// 700 - 20 - 5 = 4000, ten-thousands and hundred-thousands 0. At a million or more the top
		// place wraps, so 1000000 gives 0 in every place.
		essBurstsOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %10;
		essBurstsTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %100-essBurstsOnesValue;
		essBurstsHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %1000-essBurstsTensValue-essBurstsOnesValue;
		essBurstsThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %10000-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
		essBurstsTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %100000-essBurstsThousValue-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
		essBurstsHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %1000000-essBurstsTenThousValue-essBurstsThousValue-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
		// Start stores the campaign flag here, but the icon is only drawn from it once Update
		// calls ChangeSprite.
		isActive = ScoreCount.colonyCampaignPowerUpsUsed [12];

		// The indices below depend on the child order in the hierarchy. Index 1 is the icon, and
		// the places run from hundred-thousands at 2 down to ones at 7. Reordering the children
		// changes which renderer shows which place.
		essBurstsGroup = GetComponentsInChildren<Transform> ();
		essBurstsIconChange = essBurstsGroup [1].GetComponent<SpriteRenderer>();
		essBurstsOnesChange = essBurstsGroup [7].GetComponent<SpriteRenderer>();
		essBurstsTensChange = essBurstsGroup [6].GetComponent<SpriteRenderer>();
		essBurstsHundsChange = essBurstsGroup [5].GetComponent<SpriteRenderer>();
		essBurstsThousChange = essBurstsGroup [4].GetComponent<SpriteRenderer>();
		essBurstsTenThousChange = essBurstsGroup [3].GetComponent<SpriteRenderer>();
		essBurstsHundThousChange = essBurstsGroup [2].GetComponent<SpriteRenderer>();
		
		// A renderer without a sprite gets the zero digit and the icon gets essBurstsN, so no
		// renderer is left blank before ChangeSprite first runs.
		if (essBurstsHundThousChange.sprite == null)
		{
			essBurstsHundThousChange.sprite = essBursts0;
		}
		if (essBurstsTenThousChange.sprite == null)
		{
			essBurstsTenThousChange.sprite = essBursts0;
		}
		if (essBurstsThousChange.sprite == null)
		{
			essBurstsThousChange.sprite = essBursts0;
		}
		if (essBurstsHundsChange.sprite == null)
		{
			essBurstsHundsChange.sprite = essBursts0;
		}
		if (essBurstsTensChange.sprite == null)
		{
			essBurstsTensChange.sprite = essBursts0;
		}
		if (essBurstsOnesChange.sprite == null)
		{
			essBurstsOnesChange.sprite = essBursts0;
		}
		if (essBurstsIconChange.sprite == null)
		{
			essBurstsIconChange.sprite = essBurstsN;
		}
	}
	/// <summary>
	/// Runs each frame. At most one of the three branches below runs, because the third needs the
	/// mode to be neither 20313 nor 20413. If the mode matches neither and extraDebugUnlocked is
	/// false, no field or sprite changes this frame.
	/// </summary>
	void Update ()
	{
		// The indices are read again every frame, so a change of ship selection shows on the next
		// frame.
		if (mainMenuScript.colonyStatisticsShip[0] != -1)
		{
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1)
		{
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1)
		{
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		// Mode 20313 reads the campaign count and used-flag. The decomposition and null defaults
		// repeat Start's, then ChangeSprite applies the rules for this mode.
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %10;
			essBurstsTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %100-essBurstsOnesValue;
			essBurstsHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %1000-essBurstsTensValue-essBurstsOnesValue;
			essBurstsThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %10000-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
			essBurstsTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %100000-essBurstsThousValue-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
			essBurstsHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] %1000000-essBurstsTenThousValue-essBurstsThousValue-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
			isActive = ScoreCount.colonyCampaignPowerUpsUsed [12];
			
			if (essBurstsHundThousChange.sprite == null)
			{
				essBurstsHundThousChange.sprite = essBursts0;
			}
			if (essBurstsTenThousChange.sprite == null)
			{
				essBurstsTenThousChange.sprite = essBursts0;
			}
			if (essBurstsThousChange.sprite == null)
			{
				essBurstsThousChange.sprite = essBursts0;
			}
			if (essBurstsHundsChange.sprite == null)
			{
				essBurstsHundsChange.sprite = essBursts0;
			}
			if (essBurstsTensChange.sprite == null)
			{
				essBurstsTensChange.sprite = essBursts0;
			}
			if (essBurstsOnesChange.sprite == null)
			{
				essBurstsOnesChange.sprite = essBursts0;
			}
			if (essBurstsIconChange.sprite == null)
			{
				essBurstsIconChange.sprite = essBurstsN;
			}
			
			// Must come after the place values are recomputed, because ChangeSprite's digit rules
			// read the fields set just above.
			ChangeSprite (isActive);
		}
		// Mode 20413 does the same with the warfare count and used-flag.
		if (ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] %10;
			essBurstsTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] %100-essBurstsOnesValue;
			essBurstsHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] %1000-essBurstsTensValue-essBurstsOnesValue;
			essBurstsThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] %10000-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
			essBurstsTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] %100000-essBurstsThousValue-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
			essBurstsHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] %1000000-essBurstsTenThousValue-essBurstsThousValue-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
			isActive = ScoreCount.colonyWarfarePowerUpsUsed [12];
			
			if (essBurstsHundThousChange.sprite == null)
			{
				essBurstsHundThousChange.sprite = essBursts0;
			}
			if (essBurstsTenThousChange.sprite == null)
			{
				essBurstsTenThousChange.sprite = essBursts0;
			}
			if (essBurstsThousChange.sprite == null)
			{
				essBurstsThousChange.sprite = essBursts0;
			}
			if (essBurstsHundsChange.sprite == null)
			{
				essBurstsHundsChange.sprite = essBursts0;
			}
			if (essBurstsTensChange.sprite == null)
			{
				essBurstsTensChange.sprite = essBursts0;
			}
			if (essBurstsOnesChange.sprite == null)
			{
				essBurstsOnesChange.sprite = essBursts0;
			}
			if (essBurstsIconChange.sprite == null)
			{
				essBurstsIconChange.sprite = essBurstsN;
			}
			
			ChangeSprite (isActive);
		}
		// Any other mode falls back to the debug arrays, but only while extraDebugUnlocked is set.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsOnesValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] %10;
			essBurstsTensValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] %100-essBurstsOnesValue;
			essBurstsHundsValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] %1000-essBurstsTensValue-essBurstsOnesValue;
			essBurstsThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] %10000-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
			essBurstsTenThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] %100000-essBurstsThousValue-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
			essBurstsHundredThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] %1000000-essBurstsTenThousValue-essBurstsThousValue-essBurstsHundsValue-essBurstsTensValue-essBurstsOnesValue;
			isActive = ScoreCount.debugPowerUpsUsed [12];
			
			if (essBurstsHundThousChange.sprite == null)
			{
				essBurstsHundThousChange.sprite = essBursts0;
			}
			if (essBurstsTenThousChange.sprite == null)
			{
				essBurstsTenThousChange.sprite = essBursts0;
			}
			if (essBurstsThousChange.sprite == null)
			{
				essBurstsThousChange.sprite = essBursts0;
			}
			if (essBurstsHundsChange.sprite == null)
			{
				essBurstsHundsChange.sprite = essBursts0;
			}
			if (essBurstsTensChange.sprite == null)
			{
				essBurstsTensChange.sprite = essBursts0;
			}
			if (essBurstsOnesChange.sprite == null)
			{
				essBurstsOnesChange.sprite = essBursts0;
			}
			if (essBurstsIconChange.sprite == null)
			{
				essBurstsIconChange.sprite = essBurstsN;
			}
			
			ChangeSprite (isActive);
		}
	}
	/// <summary>
	/// Sets the icon, then gives every place from hundred-thousands down to ones the same ladder:
	/// blank when the count is below that place, zero when the place digit is 0 and the count is
	/// above the place, nine digit rules, then an overflow rule. The parameter shadows the field of
	/// the same name, and Update passes the field. For 4725 in mode 20313 the places read blank,
	/// blank, 4, 7, 2, 5.
	/// </summary>
	void ChangeSprite(bool isActive)
	{
		// The two checks cover both values, so the icon is set on every call.
		if (isActive == false)
		{
			essBurstsIconChange.sprite = essBurstsN;
		}
		if (isActive == true)
		{
			essBurstsIconChange.sprite = essBurstsIcon;
		}
		//<100000
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			// Counts under 100000 have no digit in this place, so it shows essBurstsN instead of a
			// leading zero. Each mode checks its own array here.
			essBurstsHundThousChange.sprite = essBurstsN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsHundThousChange.sprite = essBurstsN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] < 100000 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsHundThousChange.sprite = essBurstsN;
		}
		// A zero here needs the count strictly above 100000. In this top place that only happens
		// at a million or more, where the overflow rules below replace it. A count of exactly
		// 100000 has a 1 here and is caught by the digit rules.
		if (essBurstsHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsHundThousChange.sprite = essBursts0;
		}
		if (essBurstsHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsHundThousChange.sprite = essBursts0;
		}
		if (essBurstsHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 100000 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsHundThousChange.sprite = essBursts0;
		}
		// Values here are multiples of 100000 from the decomposition. For 300000 the place picks
		// essBursts3.
		if (essBurstsHundredThousValue == 100000)
		{
			essBurstsHundThousChange.sprite = essBursts1;
		}
		if (essBurstsHundredThousValue == 200000)
		{
			essBurstsHundThousChange.sprite = essBursts2;
		}
		if (essBurstsHundredThousValue == 300000)
		{
			essBurstsHundThousChange.sprite = essBursts3;
		}
		if (essBurstsHundredThousValue == 400000)
		{
			essBurstsHundThousChange.sprite = essBursts4;
		}
		if (essBurstsHundredThousValue == 500000)
		{
			essBurstsHundThousChange.sprite = essBursts5;
		}
		if (essBurstsHundredThousValue == 600000)
		{
			essBurstsHundThousChange.sprite = essBursts6;
		}
		if (essBurstsHundredThousValue == 700000)
		{
			essBurstsHundThousChange.sprite = essBursts7;
		}
		if (essBurstsHundredThousValue == 800000)
		{
			essBurstsHundThousChange.sprite = essBursts8;
		}
		if (essBurstsHundredThousValue == 900000)
		{
			essBurstsHundThousChange.sprite = essBursts9;
		}
		// Checked after the digit rules, so an overflowing count shows essBursts9Y here whatever
		// the wrapped digit is.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsHundThousChange.sprite = essBursts9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsHundThousChange.sprite = essBursts9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsHundThousChange.sprite = essBursts9Y;
		}
		
		//<	10000
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			// Same ladder for ten-thousands: under 10000 the place is blank.
			essBurstsTenThousChange.sprite = essBurstsN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsTenThousChange.sprite = essBurstsN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] < 10000 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsTenThousChange.sprite = essBurstsN;
		}
		// For 105000 the ten-thousands value is 0 and the count is above 10000, so essBursts0 is
		// shown between the 1 and the 5.
		if (essBurstsTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsTenThousChange.sprite = essBursts0;
		}
		if (essBurstsTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsTenThousChange.sprite = essBursts0;
		}
		if (essBurstsTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 10000 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsTenThousChange.sprite = essBursts0;
		}
		// Ten-thousands values are multiples of 10000, so 70000 picks essBursts7.
		if (essBurstsTenThousValue == 10000)
		{
			essBurstsTenThousChange.sprite = essBursts1;
		}
		if (essBurstsTenThousValue == 20000)
		{
			essBurstsTenThousChange.sprite = essBursts2;
		}
		if (essBurstsTenThousValue == 30000)
		{
			essBurstsTenThousChange.sprite = essBursts3;
		}
		if (essBurstsTenThousValue == 40000)
		{
			essBurstsTenThousChange.sprite = essBursts4;
		}
		if (essBurstsTenThousValue == 50000)
		{
			essBurstsTenThousChange.sprite = essBursts5;
		}
		if (essBurstsTenThousValue == 60000)
		{
			essBurstsTenThousChange.sprite = essBursts6;
		}
		if (essBurstsTenThousValue == 70000)
		{
			essBurstsTenThousChange.sprite = essBursts7;
		}
		if (essBurstsTenThousValue == 80000)
		{
			essBurstsTenThousChange.sprite = essBursts8;
		}
		if (essBurstsTenThousValue == 90000)
		{
			essBurstsTenThousChange.sprite = essBursts9;
		}
		// Overflow for ten-thousands, checked last so it wins over the digit rules.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsTenThousChange.sprite = essBursts9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsTenThousChange.sprite = essBursts9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsTenThousChange.sprite = essBursts9Y;
		}
		//< 1000
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			// Thousands ladder: counts under 1000 leave this place blank.
			essBurstsThousChange.sprite = essBurstsN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsThousChange.sprite = essBurstsN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] < 1000 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsThousChange.sprite = essBurstsN;
		}
		// For 20500 the thousands value is 0 and the count is above 1000, so this place shows
		// zero.
		if (essBurstsThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsThousChange.sprite = essBursts0;
		}
		if (essBurstsThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsThousChange.sprite = essBursts0;
		}
		if (essBurstsThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 1000 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsThousChange.sprite = essBursts0;
		}
		// Thousands values are multiples of 1000, so 4000 picks essBursts4.
		if (essBurstsThousValue == 1000)
		{
			essBurstsThousChange.sprite = essBursts1;
		}
		if (essBurstsThousValue == 2000)
		{
			essBurstsThousChange.sprite = essBursts2;
		}
		if (essBurstsThousValue == 3000)
		{
			essBurstsThousChange.sprite = essBursts3;
		}
		if (essBurstsThousValue == 4000)
		{
			essBurstsThousChange.sprite = essBursts4;
		}
		if (essBurstsThousValue == 5000)
		{
			essBurstsThousChange.sprite = essBursts5;
		}
		if (essBurstsThousValue == 6000)
		{
			essBurstsThousChange.sprite = essBursts6;
		}
		if (essBurstsThousValue == 7000)
		{
			essBurstsThousChange.sprite = essBursts7;
		}
		if (essBurstsThousValue == 8000)
		{
			essBurstsThousChange.sprite = essBursts8;
		}
		if (essBurstsThousValue == 9000)
		{
			essBurstsThousChange.sprite = essBursts9;
		}
		// Overflow for thousands.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsThousChange.sprite = essBursts9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsThousChange.sprite = essBursts9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsThousChange.sprite = essBursts9Y;
		}
		//< 100
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			// Hundreds ladder: counts under 100 leave this place blank.
			essBurstsHundsChange.sprite = essBurstsN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsHundsChange.sprite = essBurstsN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] < 100 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsHundsChange.sprite = essBurstsN;
		}
		// For 1050 the hundreds value is 0 and the count is above 100, so this place shows zero.
		if (essBurstsHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsHundsChange.sprite = essBursts0;
		}
		if (essBurstsHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsHundsChange.sprite = essBursts0;
		}
		if (essBurstsHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 100 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsHundsChange.sprite = essBursts0;
		}
		// Hundreds values are multiples of 100, so 700 picks essBursts7.
		if (essBurstsHundsValue == 100)
		{
			essBurstsHundsChange.sprite = essBursts1;
		}
		if (essBurstsHundsValue == 200)
		{
			essBurstsHundsChange.sprite = essBursts2;
		}
		if (essBurstsHundsValue == 300)
		{
			essBurstsHundsChange.sprite = essBursts3;
		}
		if (essBurstsHundsValue == 400)
		{
			essBurstsHundsChange.sprite = essBursts4;
		}
		if (essBurstsHundsValue == 500)
		{
			essBurstsHundsChange.sprite = essBursts5;
		}
		if (essBurstsHundsValue == 600)
		{
			essBurstsHundsChange.sprite = essBursts6;
		}
		if (essBurstsHundsValue == 700)
		{
			essBurstsHundsChange.sprite = essBursts7;
		}
		if (essBurstsHundsValue == 800)
		{
			essBurstsHundsChange.sprite = essBursts8;
		}
		if (essBurstsHundsValue == 900)
		{
			essBurstsHundsChange.sprite = essBursts9;
		}
		// Overflow for hundreds.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsHundsChange.sprite = essBursts9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsHundsChange.sprite = essBursts9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsHundsChange.sprite = essBursts9Y;
		}
		//<	10
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			// Tens ladder: single-digit counts leave this place blank.
			essBurstsTensChange.sprite = essBurstsN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsTensChange.sprite = essBurstsN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] < 10 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsTensChange.sprite = essBurstsN;
		}
		// For 305 the tens value is 0 and the count is above 10, so this place shows zero.
		if (essBurstsTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsTensChange.sprite = essBursts0;
		}
		if (essBurstsTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsTensChange.sprite = essBursts0;
		}
		if (essBurstsTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 10 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsTensChange.sprite = essBursts0;
		}
		// Tens values are multiples of 10, so 20 picks essBursts2.
		if (essBurstsTensValue == 10)
		{
			essBurstsTensChange.sprite = essBursts1;
		}
		if (essBurstsTensValue == 20)
		{
			essBurstsTensChange.sprite = essBursts2;
		}
		if (essBurstsTensValue == 30)
		{
			essBurstsTensChange.sprite = essBursts3;
		}
		if (essBurstsTensValue == 40)
		{
			essBurstsTensChange.sprite = essBursts4;
		}
		if (essBurstsTensValue == 50)
		{
			essBurstsTensChange.sprite = essBursts5;
		}
		if (essBurstsTensValue == 60)
		{
			essBurstsTensChange.sprite = essBursts6;
		}
		if (essBurstsTensValue == 70)
		{
			essBurstsTensChange.sprite = essBursts7;
		}
		if (essBurstsTensValue == 80)
		{
			essBurstsTensChange.sprite = essBursts8;
		}
		if (essBurstsTensValue == 90)
		{
			essBurstsTensChange.sprite = essBursts9;
		}
		// Overflow for tens.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsTensChange.sprite = essBursts9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsTensChange.sprite = essBursts9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsTensChange.sprite = essBursts9Y;
		}
		//< 1
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed [12] == false)
		{
			// In the ones place, a count below 1 is blank only when the mode's used-flag is false.
			// The flag is read straight from ScoreCount, not from the parameter. A negative count
			// also gives negative remainders that match no digit rule, so it falls to these rules
			// and the blank rules of the higher places.
			essBurstsOnesChange.sprite = essBurstsN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed [12] == false)
		{
			essBurstsOnesChange.sprite = essBurstsN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] < 1 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed [12] == false)
		{
			essBurstsOnesChange.sprite = essBurstsN;
		}
		// With the used-flag set, a count below 1 shows essBursts0, so the counter reads 0 rather
		// than nothing.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed [12] == true)
		{
			essBurstsOnesChange.sprite = essBursts0;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed [12] == true)
		{
			essBurstsOnesChange.sprite = essBursts0;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] < 1 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed [12] == true)
		{
			essBurstsOnesChange.sprite = essBursts0;
		}
		// Multiples of ten show the zero sprite, whether or not the power-up is marked as used.
		if (essBurstsOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 1 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			// Needs a count above 1, so a count of 0 is left to the two rules above.
			essBurstsOnesChange.sprite = essBursts0;
		}
		if (essBurstsOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 1 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsOnesChange.sprite = essBursts0;
		}
		if (essBurstsOnesValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 1 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsOnesChange.sprite = essBursts0;
		}
		// Ones values are single digits from 1 to 9, since no lower place is subtracted in the
		// decomposition.
		if (essBurstsOnesValue == 1)
		{
			essBurstsOnesChange.sprite = essBursts1;
		}
		if (essBurstsOnesValue == 2)
		{
			essBurstsOnesChange.sprite = essBursts2;
		}
		if (essBurstsOnesValue == 3)
		{
			essBurstsOnesChange.sprite = essBursts3;
		}
		if (essBurstsOnesValue == 4)
		{
			essBurstsOnesChange.sprite = essBursts4;
		}
		if (essBurstsOnesValue == 5)
		{
			essBurstsOnesChange.sprite = essBursts5;
		}
		if (essBurstsOnesValue == 6)
		{
			essBurstsOnesChange.sprite = essBursts6;
		}
		if (essBurstsOnesValue == 7)
		{
			essBurstsOnesChange.sprite = essBursts7;
		}
		if (essBurstsOnesValue == 8)
		{
			essBurstsOnesChange.sprite = essBursts8;
		}
		if (essBurstsOnesValue == 9)
		{
			essBurstsOnesChange.sprite = essBursts9;
		}
		// Last rule of the method: above 999999 the ones place also shows essBursts9Y, so all six
		// places show the same sprite.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essBurstsOnesChange.sprite = essBursts9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essBurstsOnesChange.sprite = essBursts9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,12] > 999999 && ScoreCount.mainMenuDisplayScores !=	20313 && ScoreCount.mainMenuDisplayScores !=	20413 && ScoreCount.extraDebugUnlocked)
		{
			essBurstsOnesChange.sprite = essBursts9Y;
		}
	}
}
