/*
 * Shows one power-up tally for the selected ship as six digit sprites plus an icon sprite.
 * ScoreCount.mainMenuDisplayScores decides whether the tally comes from a campaign, warfare or
 * debug table. Start caches the child SpriteRenderers and gives empty ones default sprites. Each
 * frame, Update refreshes the size, class and speed indexes from
 * mainMenuScript.colonyStatisticsShip, splits the chosen tally into place values and calls
 * ChangeSprite. ChangeSprite runs a chain of separate if statements for each digit, from the
 * highest place down to the ones, and a later match overwrites an earlier one.
 */
using UnityEngine;

/// <summary>
/// Expects a fixed child layout. After its own transform, the next seven transforms found under it
/// must be the icon and then the six digits, from hundred-thousands down to ones, each with a
/// SpriteRenderer.
/// </summary>
public class essBasic : MonoBehaviour {

	/// <summary>
	/// Filled in Start by GetComponentsInChildren, which lists this object's own transform first
	/// and then its active descendants in hierarchy order. Only indexes 1 to 7 are read.
	/// </summary>
	Transform[] essBasicGroup;

	/// <summary>
	/// Blank digit sprite, used for leading positions the tally does not reach. It is also the icon
	/// when the power-up is not in use.
	/// </summary>
	public Sprite essBasicN;
	/// <summary>
	/// essBasic0 to essBasic9 are the digit images, chosen by matching a place value; a hundreds
	/// value of 300 picks essBasic3.
	/// </summary>
	public Sprite essBasic0;
	public Sprite essBasic1;
	public Sprite essBasic2;
	public Sprite essBasic3;
	public Sprite essBasic4;
	public Sprite essBasic5;
	public Sprite essBasic6;
	public Sprite essBasic7;
	public Sprite essBasic8;
	public Sprite essBasic9;
	/// <summary>
	/// Shown on all six digits once the tally exceeds 999999, the largest number six digits can
	/// hold.
	/// </summary>
	public Sprite essBasic9Y;
	/// <summary>
	/// Icon sprite shown while the power-up is in use.
	/// </summary>
	public Sprite essBasicIcon;

	/// <summary>
	/// These renderers are static, so they belong to the class and not to one component. A second
	/// essBasic would overwrite them in its own Start, and both would then draw to the same
	/// renderers.
	/// </summary>
	static SpriteRenderer essBasicOnesChange;
	static SpriteRenderer essBasicTensChange;
	static SpriteRenderer essBasicHundsChange;
	static SpriteRenderer essBasicThousChange;
	static SpriteRenderer essBasicTenThousChange;
	static SpriteRenderer essBasicHundThousChange;
	static SpriteRenderer essBasicIconChange;

	/// <summary>
	/// Each field holds a digit times its place, not the bare digit. For a tally of 4072, thousands
	/// is 4000, hundreds 0, tens 70 and ones 2.
	/// </summary>
	int essBasicOnesValue;
	int essBasicTensValue;
	int essBasicHundsValue;
	int essBasicThousValue;
	int essBasicTenThousValue;
	int essBasicHundredThousValue;
	/// <summary>
	/// Taken from slot 0 of the active mode's PowerUpsUsed array and passed to ChangeSprite to
	/// choose the icon.
	/// </summary>
	bool isActive;

	/// <summary>
	/// The first three indexes into the power-up tables. They start at 0 and keep their last value
	/// whenever the matching colonyStatisticsShip entry is -1.
	/// </summary>
	int essSize;
	int essClass;
	int essSpeed;

	public static bool essBasicChange;

	/// <summary>
	/// Runs once. It reads the indexes, splits the campaign tally whatever the mode, caches the
	/// renderers and fills empty sprites. It does not call ChangeSprite, so the digits only follow
	/// the tally once Update has run.
	/// </summary>
	void Start(){		

		// An entry of -1 leaves the index unchanged, which on the first frame means 0.
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}

		// Each place is the tally modulo the next power of ten, minus the lower places already
		// found. For 4072: ones 2, tens 72 - 2 = 70, hundreds 72 - 70 - 2 = 0, thousands 4072 - 72
		// = 4000, and both higher places 0. A tally of 1000000 or more loses its top digits here,
		// and a negative tally gives negative values that match no digit check.
		essBasicOnesValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 10);
		essBasicTensValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 100) - essBasicOnesValue;
		essBasicHundsValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000) - essBasicTensValue - essBasicOnesValue;
		essBasicThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 10000) - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
		essBasicTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 100000) - essBasicThousValue - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
		essBasicHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000000) - essBasicTenThousValue - essBasicThousValue - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
		// Start always reads the campaign in-use flag; Update replaces it with the flag of
		// whichever table is active.
		isActive = ScoreCount.colonyCampaignPowerUpsUsed [0];

		// Needs at least eight transforms, this one plus seven descendants, or the indexed reads
		// below throw. A child without a SpriteRenderer gives null, and the sprite checks that
		// follow would then throw.
		essBasicGroup = this.GetComponentsInChildren<Transform> ();

		// Index 1 is the icon and 2 the hundred-thousands digit, counting down to 7 for the ones
		// digit. Reordering children in the hierarchy changes which renderer shows which digit.
		essBasicIconChange = essBasicGroup [1].GetComponent<SpriteRenderer> ();
		essBasicOnesChange = essBasicGroup [7].GetComponent<SpriteRenderer> ();
		essBasicTensChange = essBasicGroup [6].GetComponent<SpriteRenderer> ();
		essBasicHundsChange = essBasicGroup [5].GetComponent<SpriteRenderer> ();
		essBasicThousChange = essBasicGroup [4].GetComponent<SpriteRenderer> ();
		essBasicTenThousChange = essBasicGroup [3].GetComponent<SpriteRenderer> ();
		essBasicHundThousChange = essBasicGroup [2].GetComponent<SpriteRenderer> ();

		// Any renderer without a sprite starts as a zero digit and the icon as the blank sprite,
		// so every renderer has a sprite before ChangeSprite first runs.
		if (essBasicHundThousChange.sprite == null) {
			essBasicHundThousChange.sprite = essBasic0;
		}
		if (essBasicTenThousChange.sprite == null) {
			essBasicTenThousChange.sprite = essBasic0;
		}
		if (essBasicThousChange.sprite == null) {
			essBasicThousChange.sprite = essBasic0;
		}
		if (essBasicHundsChange.sprite == null) {
			essBasicHundsChange.sprite = essBasic0;
		}
		if (essBasicTensChange.sprite == null) {
			essBasicTensChange.sprite = essBasic0;
		}
		if (essBasicOnesChange.sprite == null) {
			essBasicOnesChange.sprite = essBasic0;
		}
		if (essBasicIconChange.sprite == null) {
			essBasicIconChange.sprite = essBasicN;
		}
	}

	/// <summary>
	/// Each frame this picks one table by ScoreCount.mainMenuDisplayScores: 20313 uses the campaign
	/// table and 20413 the warfare table. Any other value uses the debug table, but only while
	/// ScoreCount.extraDebugUnlocked is true; otherwise nothing is redrawn and the last sprites
	/// stay.
	/// </summary>
	void Update(){		

		// Repeats the index refresh from Start every frame, so a new ship selection changes the
		// table entry read in this same frame.
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}

		// Same place-value split as in Start, on the campaign table. It has to come before
		// ChangeSprite, which reads these fields.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicOnesValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 10);
			essBasicTensValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 100) - essBasicOnesValue;
			essBasicHundsValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000) - essBasicTensValue - essBasicOnesValue;
			essBasicThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 10000) - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
			essBasicTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 100000) - essBasicThousValue - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
			essBasicHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000000) - essBasicTenThousValue - essBasicThousValue - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
			isActive = ScoreCount.colonyCampaignPowerUpsUsed [0];

			// Repeats Start's defaults for any renderer whose sprite is null at this point.
			if (essBasicHundThousChange.sprite == null) {
				essBasicHundThousChange.sprite = essBasic0;
			}
			if (essBasicTenThousChange.sprite == null) {
				essBasicTenThousChange.sprite = essBasic0;
			}
			if (essBasicThousChange.sprite == null) {
				essBasicThousChange.sprite = essBasic0;
			}
			if (essBasicHundsChange.sprite == null) {
				essBasicHundsChange.sprite = essBasic0;
			}
			if (essBasicTensChange.sprite == null) {
				essBasicTensChange.sprite = essBasic0;
			}
			if (essBasicOnesChange.sprite == null) {
				essBasicOnesChange.sprite = essBasic0;
			}
			if (essBasicIconChange.sprite == null) {
				essBasicIconChange.sprite = essBasicN;
			}

			// ChangeSprite's parameter shadows the field of the same name, so the icon follows the
			// flag read just above.
			ChangeSprite (isActive);
		}

		// Warfare branch: identical to the campaign branch apart from the table and the
		// PowerUpsUsed array it reads.
		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicOnesValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 10);
			essBasicTensValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 100) - essBasicOnesValue;
			essBasicHundsValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000) - essBasicTensValue - essBasicOnesValue;
			essBasicThousValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 10000) - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
			essBasicTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 100000) - essBasicThousValue - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
			essBasicHundredThousValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000000) - essBasicTenThousValue - essBasicThousValue - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
			isActive = ScoreCount.colonyWarfarePowerUpsUsed [0];

			if (essBasicHundThousChange.sprite == null) {
				essBasicHundThousChange.sprite = essBasic0;
			}
			if (essBasicTenThousChange.sprite == null) {
				essBasicTenThousChange.sprite = essBasic0;
			}
			if (essBasicThousChange.sprite == null) {
				essBasicThousChange.sprite = essBasic0;
			}
			if (essBasicHundsChange.sprite == null) {
				essBasicHundsChange.sprite = essBasic0;
			}
			if (essBasicTensChange.sprite == null) {
				essBasicTensChange.sprite = essBasic0;
			}
			if (essBasicOnesChange.sprite == null) {
				essBasicOnesChange.sprite = essBasic0;
			}
			if (essBasicIconChange.sprite == null) {
				essBasicIconChange.sprite = essBasicN;
			}
			ChangeSprite (isActive);
		}

		// The three branches exclude each other, so ChangeSprite is called at most once per frame.
		// In debug mode it is called only while extraDebugUnlocked is set.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413) {
			
			if (ScoreCount.extraDebugUnlocked) {
				essBasicOnesValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 10);
				essBasicTensValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 100) - essBasicOnesValue;
				essBasicHundsValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000) - essBasicTensValue - essBasicOnesValue;
				essBasicThousValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 10000) - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
				essBasicTenThousValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 100000) - essBasicThousValue - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
				essBasicHundredThousValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] % 1000000) - essBasicTenThousValue - essBasicThousValue - essBasicHundsValue - essBasicTensValue - essBasicOnesValue;
				isActive = ScoreCount.debugPowerUpsUsed [0];

				if (essBasicHundThousChange.sprite == null) {
					essBasicHundThousChange.sprite = essBasic0;
				}
				if (essBasicTenThousChange.sprite == null) {
					essBasicTenThousChange.sprite = essBasic0;
				}
				if (essBasicThousChange.sprite == null) {
					essBasicThousChange.sprite = essBasic0;
				}
				if (essBasicHundsChange.sprite == null) {
					essBasicHundsChange.sprite = essBasic0;
				}
				if (essBasicTensChange.sprite == null) {
					essBasicTensChange.sprite = essBasic0;
				}
				if (essBasicOnesChange.sprite == null) {
					essBasicOnesChange.sprite = essBasic0;
				}
				if (essBasicIconChange.sprite == null) {
					essBasicIconChange.sprite = essBasicN;
				}
				ChangeSprite (isActive);
			}
		}
	}

	/// <summary>
	/// Sets the icon, then each digit from the highest place to the lowest. Within a digit the
	/// checks are not else-if: all of them run in order and the last match wins. Each threshold
	/// check repeats the mode condition, so it reads the tally from the same table Update used for
	/// the place values.
	/// </summary>
	void ChangeSprite(bool isActive)
	{
		// The icon is blank when the power-up is not in use and essBasicIcon when it is.
		if (!isActive) {
			essBasicIconChange.sprite = essBasicN;
		}
		if (isActive) {
			essBasicIconChange.sprite = essBasicIcon;
		}

		// Leading digits are blanked: a tally below 100000 has no hundred-thousands digit, so this
		// position shows essBasicN instead of a leading 0.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] < 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicHundThousChange.sprite = essBasicN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] < 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicHundThousChange.sprite = essBasicN;
		}
		// The debug check also requires extraDebugUnlocked, the same condition Update needs before
		// calling here in debug mode.
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicHundThousChange.sprite = essBasicN;
		}

		// A place value of 0 under a larger tally gets a drawn 0. A tally of exactly 100000 passes
		// neither this check nor the blank check. In that case the place value is 100000, so
		// essBasic1 is chosen below and the digit still gets a sprite.
		if (essBasicHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicHundThousChange.sprite = essBasic0;
		}
		if (essBasicHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicHundThousChange.sprite = essBasic0;
		}
		if (essBasicHundredThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicHundThousChange.sprite = essBasic0;
		}
		// Matches the place value exactly, so 700000 gives essBasic7. This works because the split
		// in Update always produces exact multiples of the place.
		if (essBasicHundredThousValue == 100000) {
			essBasicHundThousChange.sprite = essBasic1;
		} 
		if (essBasicHundredThousValue == 200000) {
			essBasicHundThousChange.sprite = essBasic2;
		}
		if (essBasicHundredThousValue == 300000) {
			essBasicHundThousChange.sprite = essBasic3;
		}
		if (essBasicHundredThousValue == 400000) {
			essBasicHundThousChange.sprite = essBasic4;
		}
		if (essBasicHundredThousValue == 500000) {
			essBasicHundThousChange.sprite = essBasic5;
		}
		if (essBasicHundredThousValue == 600000) {
			essBasicHundThousChange.sprite = essBasic6;
		}
		if (essBasicHundredThousValue == 700000) {
			essBasicHundThousChange.sprite = essBasic7;
		}
		if (essBasicHundredThousValue == 800000) {
			essBasicHundThousChange.sprite = essBasic8;
		}
		if (essBasicHundredThousValue == 900000) {
			essBasicHundThousChange.sprite = essBasic9;
		}
		// Above 999999 this digit, like every other, shows essBasic9Y. The check comes last for
		// the digit so it overrides the ones above.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999  && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicHundThousChange.sprite = essBasic9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999  && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicHundThousChange.sprite = essBasic9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicHundThousChange.sprite = essBasic9Y;
		}

		// Ten-thousands digit, with the same pattern and a threshold of 10000. For a tally of 4072
		// this digit and the one above are blanked, so the readout shows only 4072.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] < 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicTenThousChange.sprite = essBasicN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicTenThousChange.sprite = essBasicN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicTenThousChange.sprite = essBasicN;
		}

		// A tally of 104000 gives a ten-thousands value of 0 here, so the position between the 1
		// and the 4 shows a drawn 0.
		if (essBasicTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicTenThousChange.sprite = essBasic0;
		}
		if (essBasicTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicTenThousChange.sprite = essBasic0;
		}
		if (essBasicTenThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicTenThousChange.sprite = essBasic0;
		}
		// For 53000 the place value is 50000, so essBasic5 is shown.
		if (essBasicTenThousValue == 10000) {
			essBasicTenThousChange.sprite = essBasic1;
		} 
		if (essBasicTenThousValue == 20000) {
			essBasicTenThousChange.sprite = essBasic2;
		}
		if (essBasicTenThousValue == 30000) {
			essBasicTenThousChange.sprite = essBasic3;
		}
		if (essBasicTenThousValue == 40000) {
			essBasicTenThousChange.sprite = essBasic4;
		}
		if (essBasicTenThousValue == 50000) {
			essBasicTenThousChange.sprite = essBasic5;
		}
		if (essBasicTenThousValue == 60000) {
			essBasicTenThousChange.sprite = essBasic6;
		}
		if (essBasicTenThousValue == 70000) {
			essBasicTenThousChange.sprite = essBasic7;
		}
		if (essBasicTenThousValue == 80000) {
			essBasicTenThousChange.sprite = essBasic8;
		}
		if (essBasicTenThousValue == 90000) {
			essBasicTenThousChange.sprite = essBasic9;
		}
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999  && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicTenThousChange.sprite = essBasic9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999  && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicTenThousChange.sprite = essBasic9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicTenThousChange.sprite = essBasic9Y;
		}

		// Thousands digit, threshold 1000. For 4072 the place value is 4000, which selects
		// essBasic4 below.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicThousChange.sprite = essBasicN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicThousChange.sprite = essBasicN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicThousChange.sprite = essBasicN;
		}

		// For 20500 the tally is above 1000 and the thousands value is 0, so a 0 sits between the
		// 2 and the 5.
		if (essBasicThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicThousChange.sprite = essBasic0;
		}
		if (essBasicThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicThousChange.sprite = essBasic0;
		}
		if (essBasicThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicThousChange.sprite = essBasic0;
		}
		if (essBasicThousValue == 1000) {
			essBasicThousChange.sprite = essBasic1;
		} 
		if (essBasicThousValue == 2000) {
			essBasicThousChange.sprite = essBasic2;
		}
		if (essBasicThousValue == 3000) {
			essBasicThousChange.sprite = essBasic3;
		}
		if (essBasicThousValue == 4000) {
			essBasicThousChange.sprite = essBasic4;
		}
		if (essBasicThousValue == 5000) {
			essBasicThousChange.sprite = essBasic5;
		}
		if (essBasicThousValue == 6000) {
			essBasicThousChange.sprite = essBasic6;
		}
		if (essBasicThousValue == 7000) {
			essBasicThousChange.sprite = essBasic7;
		}
		if (essBasicThousValue == 8000) {
			essBasicThousChange.sprite = essBasic8;
		}
		if (essBasicThousValue == 9000) {
			essBasicThousChange.sprite = essBasic9;
		}
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicThousChange.sprite = essBasic9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicThousChange.sprite = essBasic9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicThousChange.sprite = essBasic9Y;
		}

		// Hundreds digit, threshold 100. For 4072 the tally is not below 100 and the place value
		// is 0, so the next group shows essBasic0 and keeps the inner zero.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] < 100 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicHundsChange.sprite = essBasicN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] < 100 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicHundsChange.sprite = essBasicN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicHundsChange.sprite = essBasicN;
		}

		if (essBasicHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 100 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicHundsChange.sprite = essBasic0;
		}
		if (essBasicHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 100 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicHundsChange.sprite = essBasic0;
		}
		if (essBasicHundsValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicHundsChange.sprite = essBasic0;
		}
		if (essBasicHundsValue == 100) {
			essBasicHundsChange.sprite = essBasic1;
		} 
		if (essBasicHundsValue == 200) {
			essBasicHundsChange.sprite = essBasic2;
		}
		if (essBasicHundsValue == 300) {
			essBasicHundsChange.sprite = essBasic3;
		}
		if (essBasicHundsValue == 400) {
			essBasicHundsChange.sprite = essBasic4;
		}
		if (essBasicHundsValue == 500) {
			essBasicHundsChange.sprite = essBasic5;
		}
		if (essBasicHundsValue == 600) {
			essBasicHundsChange.sprite = essBasic6;
		}
		if (essBasicHundsValue == 700) {
			essBasicHundsChange.sprite = essBasic7;
		}
		if (essBasicHundsValue == 800) {
			essBasicHundsChange.sprite = essBasic8;
		}
		if (essBasicHundsValue == 900) {
			essBasicHundsChange.sprite = essBasic9;
		}
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicHundsChange.sprite = essBasic9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicHundsChange.sprite = essBasic9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicHundsChange.sprite = essBasic9Y;
		}

		// Tens digit, threshold 10. A single-digit tally such as 7 blanks this digit and every
		// higher one.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] < 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicTensChange.sprite = essBasicN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicTensChange.sprite = essBasicN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicTensChange.sprite = essBasicN;
		}

		if (essBasicTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicTensChange.sprite = essBasic0;
		}
		if (essBasicTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicTensChange.sprite = essBasic0;
		}
		if (essBasicTensValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicTensChange.sprite = essBasic0;
		}
		// For 4072 the tens value is 70, which selects essBasic7.
		if (essBasicTensValue == 10) {
			essBasicTensChange.sprite = essBasic1;
		} 
		if (essBasicTensValue == 20) {
			essBasicTensChange.sprite = essBasic2;
		}
		if (essBasicTensValue == 30) {
			essBasicTensChange.sprite = essBasic3;
		}
		if (essBasicTensValue == 40) {
			essBasicTensChange.sprite = essBasic4;
		}
		if (essBasicTensValue == 50) {
			essBasicTensChange.sprite = essBasic5;
		}
		if (essBasicTensValue == 60) {
			essBasicTensChange.sprite = essBasic6;
		}
		if (essBasicTensValue == 70) {
			essBasicTensChange.sprite = essBasic7;
		}
		if (essBasicTensValue == 80) {
			essBasicTensChange.sprite = essBasic8;
		}
		if (essBasicTensValue == 90) {
			essBasicTensChange.sprite = essBasic9;
		}
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicTensChange.sprite = essBasic9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicTensChange.sprite = essBasic9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicTensChange.sprite = essBasic9Y;
		}

		// Ones digit with a tally below 1, for the campaign and warfare tables. It is blank when
		// the power-up is not in use and shows a 0 when it is.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed [0] == false) {
			essBasicOnesChange.sprite = essBasicN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed [0] == false) {
			essBasicOnesChange.sprite = essBasicN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed [0] == false) {
			essBasicOnesChange.sprite = essBasic0;
		}

		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed [0] == true) {
			essBasicOnesChange.sprite = essBasic0;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed [0] == true) {
			essBasicOnesChange.sprite = essBasic0;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed [0] == true) {
			essBasicOnesChange.sprite = essBasicN;
		}

		// A ones value of 0 with a tally above 1 is forced to essBasic0, whether or not the
		// power-up is in use.
		if (essBasicOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 1 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicOnesChange.sprite = essBasic0;
		}
		if (essBasicOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 1 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicOnesChange.sprite = essBasic0;
		}
		if (essBasicOnesValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicOnesChange.sprite = essBasic0;
		}
		// For 4072 the ones value is 2, so essBasic2 is shown. A tally of exactly 1 lands here as
		// essBasic1; the zero check above leaves it alone because that check needs a tally above
		// 1.
		if (essBasicOnesValue == 1) {
			essBasicOnesChange.sprite = essBasic1;
		} 
		if (essBasicOnesValue == 2) {
			essBasicOnesChange.sprite = essBasic2;
		}
		if (essBasicOnesValue == 3) {
			essBasicOnesChange.sprite = essBasic3;
		}
		if (essBasicOnesValue == 4) {
			essBasicOnesChange.sprite = essBasic4;
		}
		if (essBasicOnesValue == 5) {
			essBasicOnesChange.sprite = essBasic5;
		}
		if (essBasicOnesValue == 6) {
			essBasicOnesChange.sprite = essBasic6;
		}
		if (essBasicOnesValue == 7) {
			essBasicOnesChange.sprite = essBasic7;
		}
		if (essBasicOnesValue == 8) {
			essBasicOnesChange.sprite = essBasic8;
		}
		if (essBasicOnesValue == 9) {
			essBasicOnesChange.sprite = essBasic9;
		}
		// Last override: above 999999 the ones digit also shows essBasic9Y, which completes the
		// all-9Y readout.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			essBasicOnesChange.sprite = essBasic9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			essBasicOnesChange.sprite = essBasic9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essBasicOnesChange.sprite = essBasic9Y;
		}
	}
}
