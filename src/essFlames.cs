/*
 * Shows a six-place counter of sprite digits, plus an icon, for one entry of a power-up count
 * array in ScoreCount, chosen by the ship size, class and speed picked in mainMenuScript. Start
 * finds the child sprite renderers and fills any that have no sprite. Each Update reads the
 * selection and then the display mode. When the mode is 20313 it uses the campaign arrays, when it
 * is 20413 the warfare arrays, and for any other mode the debug arrays, but only once
 * extraDebugUnlocked is set. It then splits the count into place values and calls ChangeSprite,
 * which maps each place to a digit sprite. Whatever ChangeSprite sets last on a renderer is what
 * shows.
 */
using UnityEngine;

public class essFlames : MonoBehaviour
{

	/// <summary>
	/// Filled by GetComponentsInChildren, which includes this object's own Transform at index 0 and
	/// then the children depth-first, so the index-to-renderer mapping in Start depends on the
	/// hierarchy order.
	/// </summary>
	Transform[] essFlamesGroup;
	/// <summary>
	/// Shown on a place whose weight is above the current count, on the icon when the power-up flag
	/// is off, and on the ones place when the count is below 1 and the flag is off.
	/// </summary>
	public Sprite essFlamesN;
	public Sprite essFlames0;
	public Sprite essFlames1;
	public Sprite essFlames2;
	public Sprite essFlames3;
	public Sprite essFlames4;
	public Sprite essFlames5;
	public Sprite essFlames6;
	public Sprite essFlames7;
	public Sprite essFlames8;
	public Sprite essFlames9;
	/// <summary>
	/// Assigned to all six places, replacing any digit, once the count passes 999999.
	/// </summary>
	public Sprite essFlames9Y;
	/// <summary>
	/// Shown on the icon renderer while the power-up flag passed to ChangeSprite is true.
	/// </summary>
	public Sprite essFlamesIcon;
	/// <summary>
	/// These renderers are static, so every instance of this component shares them, and the
	/// instance whose Start runs last decides which renderers they point at.
	/// </summary>
	static SpriteRenderer essFlamesOnesChange;
	static SpriteRenderer essFlamesTensChange;
	static SpriteRenderer essFlamesHundsChange;
	static SpriteRenderer essFlamesThousChange;
	static SpriteRenderer essFlamesTenThousChange;
	static SpriteRenderer essFlamesHundThousChange;
	static SpriteRenderer essFlamesIconChange;
	/// <summary>
	/// Each field holds a digit times its place weight, not the bare digit: for 4072, thousands
	/// holds 4000 and tens holds 70. ChangeSprite compares against these multiples.
	/// </summary>
	int essFlamesOnesValue;
	int essFlamesTensValue;
	int essFlamesHundsValue;
	int essFlamesThousValue;
	int essFlamesTenThousValue;
	int essFlamesHundredThousValue;

	bool isActive = false;

	
	/// <summary>
	/// The three indexes into the four-dimensional power-up arrays, whose last index is fixed at 3.
	/// essSize and essClass start at 0 and essSpeed is set to 0, so a -1 read at startup leaves
	/// index 0.
	/// </summary>
	int essSize;
	int essClass;
	int essSpeed = 0;


	// Use this for initialization
	void Start()
	{
		// A -1 in the selection array means no choice, so the previous index is kept rather than
		// overwritten with -1, which would be out of range.
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip [0];
		}

		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
				essClass = mainMenuScript.colonyStatisticsShip [1];
		}

		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
				essSpeed = mainMenuScript.colonyStatisticsShip [2];
		}

		// Example with a count of 4072: ones 2, tens 72-2=70, hundreds 72-70-2=0, thousands
		// 4072-0-70-2=4000, ten-thousands 4072-4000-0-70-2=0, hundred-thousands 0. Start always
		// reads the campaign array, whatever the display mode.
		essFlamesOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 10;
		essFlamesTensValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 100) - (essFlamesOnesValue);
		essFlamesHundsValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 1000) - (essFlamesTensValue) - (essFlamesOnesValue);
		essFlamesThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 10000) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
		essFlamesTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 100000) - (essFlamesThousValue) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
		essFlamesHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 1000000) - (essFlamesTenThousValue) - (essFlamesThousValue) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
		// Start takes the campaign flag only, and it does not call ChangeSprite, so the digits
		// stay as set in the scene until the first Update that matches a mode.
		isActive = ScoreCount.colonyCampaignPowerUpsUsed [3];		// OTHER

		// Needs at least seven Transforms, this object plus six children, for the indexes below.
		essFlamesGroup = GetComponentsInChildren<Transform> ();

		// Index 1 is the icon, and 2 to 7 run from the hundred-thousands place down to the ones
		// place. Each of those objects must carry a SpriteRenderer, because the null checks below
		// read .sprite directly.
		essFlamesIconChange = essFlamesGroup [1].GetComponent<SpriteRenderer> ();
		essFlamesOnesChange = essFlamesGroup [7].GetComponent<SpriteRenderer> ();
		essFlamesTensChange = essFlamesGroup [6].GetComponent<SpriteRenderer> ();
		essFlamesHundsChange = essFlamesGroup [5].GetComponent<SpriteRenderer> ();
		essFlamesThousChange = essFlamesGroup [4].GetComponent<SpriteRenderer> ();
		essFlamesTenThousChange = essFlamesGroup [3].GetComponent<SpriteRenderer> ();
		essFlamesHundThousChange = essFlamesGroup [2].GetComponent<SpriteRenderer> ();

		// Fallback only: a renderer that already has a sprite from the scene keeps it here. Places
		// get essFlames0 and the icon gets essFlamesN.
		if (essFlamesHundThousChange.sprite == null) {
			essFlamesHundThousChange.sprite = essFlames0;
		}

		if (essFlamesTenThousChange.sprite == null) {
			essFlamesTenThousChange.sprite = essFlames0;
		}

		if (essFlamesThousChange.sprite == null) {
			essFlamesThousChange.sprite = essFlames0;
		}

		if (essFlamesHundsChange.sprite == null) {
			essFlamesHundsChange.sprite = essFlames0;
		}

		if (essFlamesTensChange.sprite == null) {
			essFlamesTensChange.sprite = essFlames0;
		}

		if (essFlamesOnesChange.sprite == null) {
			essFlamesOnesChange.sprite = essFlames0;
		}

		if (essFlamesIconChange.sprite == null) {
			essFlamesIconChange.sprite = essFlamesN;
		}
	}
	
	// Update is called once per frame
	void Update()
	{
		// The selection is read again every frame, so a change in the menu takes effect at once.
		// -1 still keeps the previous index.
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip [0];
		}

		if (mainMenuScript.colonyStatisticsShip [1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip [1];
		}

		if (mainMenuScript.colonyStatisticsShip [2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip [2];
		}
		
		// Campaign mode. The three mode branches are exclusive: the debug branch below runs only
		// when the mode is neither 20313 nor 20413.
		if (ScoreCount.mainMenuDisplayScores == 20313)		// Colony Scores
		{
			
			// Essential Values
			
			essFlamesOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 10;
			// Same decomposition as Start: each higher place subtracts all the lower place values
			// from the count modulo the next power of ten.
			essFlamesTensValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 100) - (essFlamesOnesValue);
			essFlamesHundsValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 1000) - (essFlamesTensValue) - (essFlamesOnesValue);
			essFlamesThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 10000) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
			essFlamesTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 100000) - (essFlamesThousValue) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
			essFlamesHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 3] % 1000000) - (essFlamesTenThousValue) - (essFlamesThousValue) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
			// This flag drives both the icon and, through ChangeSprite reading the same array, the
			// ones place when the count is zero.
			isActive = ScoreCount.colonyCampaignPowerUpsUsed [3];		// OTHER
			
			// Sprite Checks

			if (essFlamesHundThousChange.sprite == null) {
				essFlamesHundThousChange.sprite = essFlames0;
			}

			if (essFlamesTenThousChange.sprite == null) {
				essFlamesTenThousChange.sprite = essFlames0;
			}
			
			if (essFlamesThousChange.sprite == null) {
				essFlamesThousChange.sprite = essFlames0;
			}
			
			if (essFlamesHundsChange.sprite == null) {
				essFlamesHundsChange.sprite = essFlames0;
			}
			
			if (essFlamesTensChange.sprite == null) {
				essFlamesTensChange.sprite = essFlames0;
			}
			
			if (essFlamesOnesChange.sprite == null) {
				essFlamesOnesChange.sprite = essFlames0;
			}

			if (essFlamesIconChange.sprite == null) {
				essFlamesIconChange.sprite = essFlamesN;
			}
			
			// Power Up Check
			
			ChangeSprite (isActive);		// OTHER
			
		}

		// Warfare mode. Same steps as the campaign branch, with the warfare count and flag arrays.
		if (ScoreCount.mainMenuDisplayScores == 20413) {		// Colony Warfare Scores
						// Essential Values
						
						essFlamesOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 3] % 10;
						essFlamesTensValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 3] % 100) - (essFlamesOnesValue);
						essFlamesHundsValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 3] % 1000) - (essFlamesTensValue) - (essFlamesOnesValue);
						essFlamesThousValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 3] % 10000) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
						essFlamesTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 3] % 100000) - (essFlamesThousValue) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
						essFlamesHundredThousValue = (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 3] % 1000000) - (essFlamesTenThousValue) - (essFlamesThousValue) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
						// Warfare flag, used here for the icon and read directly again by
						// ChangeSprite for the ones place.
						isActive = ScoreCount.colonyWarfarePowerUpsUsed [3];		// OTHER
						
						// Sprite Checks
			
			if (essFlamesHundThousChange.sprite == null) {
				essFlamesHundThousChange.sprite = essFlames0;
			}
			
			if (essFlamesTenThousChange.sprite == null) {
				essFlamesTenThousChange.sprite = essFlames0;
			}
			
			if (essFlamesThousChange.sprite == null) {
				essFlamesThousChange.sprite = essFlames0;
			}

			if (essFlamesHundsChange.sprite == null) {
				essFlamesHundsChange.sprite = essFlames0;
			}
			
			if (essFlamesTensChange.sprite == null) {
				essFlamesTensChange.sprite = essFlames0;
			}
			
			if (essFlamesOnesChange.sprite == null) {
				essFlamesOnesChange.sprite = essFlames0;
			}
			
			if (essFlamesIconChange.sprite == null) {
				essFlamesIconChange.sprite = essFlamesN;
			}
						
						// Power Up Check
						
						ChangeSprite (isActive);		// OTHER
			
		}

		// Debug mode, for any other mode value, but only once extraDebugUnlocked is set. With that
		// flag off and an unknown mode, no branch runs and every renderer keeps its last sprite.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {		// Debug
			
			// Essential Values
			
			essFlamesOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 3] % 10;
			essFlamesTensValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 3] % 100) - (essFlamesOnesValue);
			essFlamesHundsValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 3] % 1000) - (essFlamesTensValue) - (essFlamesOnesValue);
			essFlamesThousValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 3] % 10000) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
			essFlamesTenThousValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 3] % 100000) - (essFlamesThousValue) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
			essFlamesHundredThousValue = (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 3] % 1000000) - (essFlamesTenThousValue) - (essFlamesThousValue) - (essFlamesHundsValue) - (essFlamesTensValue) - (essFlamesOnesValue);
			// Debug flag, used for the icon and read again inside ChangeSprite.
			isActive = ScoreCount.debugPowerUpsUsed [3];		// OTHER
			
			// Sprite Checks
			
			if (essFlamesHundThousChange.sprite == null) {
				essFlamesHundThousChange.sprite = essFlames0;
			}
			
			if (essFlamesTenThousChange.sprite == null) {
				essFlamesTenThousChange.sprite = essFlames0;
			}
			
			if (essFlamesThousChange.sprite == null) {
				essFlamesThousChange.sprite = essFlames0;
			}
			
			if (essFlamesHundsChange.sprite == null) {
				essFlamesHundsChange.sprite = essFlames0;
			}
			
			if (essFlamesTensChange.sprite == null) {
				essFlamesTensChange.sprite = essFlames0;
			}
			
			if (essFlamesOnesChange.sprite == null) {
				essFlamesOnesChange.sprite = essFlames0;
			}
			
			if (essFlamesIconChange.sprite == null) {
				essFlamesIconChange.sprite = essFlamesN;
			}
			
			// Power Up Check
			
			ChangeSprite (isActive);		// OTHER
			
		}

	}
	
	/// <summary>
	/// Sets the icon from the flag and then walks the places from hundred-thousands down to ones.
	/// Each place runs a fixed order of tests: essFlamesN when the count is below the place weight,
	/// essFlames0 for a zero digit with a larger count, a digit sprite for each multiple, then
	/// essFlames9Y above 999999. Every test on the count is repeated once per source, behind the
	/// same mode guards Update uses, so only the tests for the current mode can fire. A later match
	/// replaces an earlier one, so the test order matters.
	/// </summary>
	void ChangeSprite (bool isActive)
	{
		
		// The icon depends only on the parameter, which is the flag Update read for the current
		// mode.
		if (!isActive) {
						essFlamesIconChange.sprite = essFlamesN;
				}

		if (isActive) {
						essFlamesIconChange.sprite = essFlamesIcon;
				}
		
		
		// HUNDRED THOUSANDS
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] < 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
			// Count below 100000: this place gets the essFlamesN sprite instead of a leading 0.
			essFlamesHundThousChange.sprite = essFlamesN;
		}

		// Warfare copy of the same threshold test. Its mode guard keeps a stale warfare count from
		// changing the display while another mode is shown.
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] < 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesHundThousChange.sprite = essFlamesN;
		}

		// The debug guard repeats Update's condition exactly, so these tests fire only when Update
		// took the debug branch.
		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesHundThousChange.sprite = essFlamesN;
						}
		
		// For this place a zero digit with a count above 100000 only happens at 1000000 or more.
		// For example, 1050000 modulo 1000000 is 50000, which leaves 0 here, and the essFlames9Y
		// tests below then replace this sprite.
		if (essFlamesHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesHundThousChange.sprite = essFlames0;
		}

		if (essFlamesHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesHundThousChange.sprite = essFlames0;
					}

		if (essFlamesHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesHundThousChange.sprite = essFlames0;
						}
		
		// A count of exactly 100000 matches neither the below nor the above test, but its place
		// value is 100000, so this test shows essFlames1. Example: 345678 gives 300000 and so
		// essFlames3.
		if (essFlamesHundredThousValue == 100000) {
			essFlamesHundThousChange.sprite = essFlames1;
		}
		
		if (essFlamesHundredThousValue == 200000) {
			essFlamesHundThousChange.sprite = essFlames2;
		}
		
		if (essFlamesHundredThousValue == 300000) {
			essFlamesHundThousChange.sprite = essFlames3;
		}
		
		if (essFlamesHundredThousValue == 400000) {
			essFlamesHundThousChange.sprite = essFlames4;
		}
		
		if (essFlamesHundredThousValue == 500000) {
			essFlamesHundThousChange.sprite = essFlames5;
		}
		
		if (essFlamesHundredThousValue == 600000) {
			essFlamesHundThousChange.sprite = essFlames6;
		}
		
		if (essFlamesHundredThousValue == 700000) {
			essFlamesHundThousChange.sprite = essFlames7;
		}
		
		if (essFlamesHundredThousValue == 800000) {
			essFlamesHundThousChange.sprite = essFlames8;
		}
		
		if (essFlamesHundredThousValue == 900000) {
			essFlamesHundThousChange.sprite = essFlames9;
		}

		// This must stay after the digit tests, because it is the last assignment for counts of
		// 1000000 or more, whose place values no longer describe the count.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesHundThousChange.sprite = essFlames9Y;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesHundThousChange.sprite = essFlames9Y;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesHundThousChange.sprite = essFlames9Y;
						}
		
		// TEN THOUSANDS
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] < 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
			// The same rule one place lower: counts below 10000 show essFlamesN here.
			essFlamesTenThousChange.sprite = essFlamesN;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesTenThousChange.sprite = essFlamesN;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesTenThousChange.sprite = essFlamesN;
						}
		
		// Example: 105000 modulo 100000 is 5000, minus thousands 5000, leaves 0. The count is
		// above 10000, so an inner zero shows essFlames0.
		if (essFlamesTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesTenThousChange.sprite = essFlames0;
		}

		if (essFlamesTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesTenThousChange.sprite = essFlames0;
					}

		if (essFlamesTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesTenThousChange.sprite = essFlames0;
						}
		
		// Place values 10000 to 90000 map in order to essFlames1 to essFlames9. Any other value
		// leaves the sprite set by the tests above.
		if (essFlamesTenThousValue == 10000) {
			essFlamesTenThousChange.sprite = essFlames1;
		}
		
		if (essFlamesTenThousValue == 20000) {
			essFlamesTenThousChange.sprite = essFlames2;
		}
		
		if (essFlamesTenThousValue == 30000) {
			essFlamesTenThousChange.sprite = essFlames3;
		}
		
		if (essFlamesTenThousValue == 40000) {
			essFlamesTenThousChange.sprite = essFlames4;
		}
		
		if (essFlamesTenThousValue == 50000) {
			essFlamesTenThousChange.sprite = essFlames5;
		}
		
		if (essFlamesTenThousValue == 60000) {
			essFlamesTenThousChange.sprite = essFlames6;
		}
		
		if (essFlamesTenThousValue == 70000) {
			essFlamesTenThousChange.sprite = essFlames7;
		}
		
		if (essFlamesTenThousValue == 80000) {
			essFlamesTenThousChange.sprite = essFlames8;
		}
		
		if (essFlamesTenThousValue == 90000) {
			essFlamesTenThousChange.sprite = essFlames9;
		}

		// Overrides this place for counts of 1000000 or more, like the hundred-thousands place.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesTenThousChange.sprite = essFlames9Y;
		}
		
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesTenThousChange.sprite = essFlames9Y;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesTenThousChange.sprite = essFlames9Y;
						}
		
		// THOUSANDS
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			// Counts below 1000 show essFlamesN on the thousands place.
			essFlamesThousChange.sprite = essFlamesN;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesThousChange.sprite = essFlamesN;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesThousChange.sprite = essFlamesN;
						}
		
		// Example: 20345 modulo 10000 is 345, minus 300, 40 and 5, leaves 0. The count is above
		// 1000, so essFlames0 shows between the 2 and the 3.
		if (essFlamesThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesThousChange.sprite = essFlames0;
		}

		if (essFlamesThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesThousChange.sprite = essFlames0;
					}

		if (essFlamesThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesThousChange.sprite = essFlames0;
						}
		
		// A count of exactly 1000 has thousands value 1000 and lands here as essFlames1, not in
		// the zero test.
		if (essFlamesThousValue == 1000) {
			essFlamesThousChange.sprite = essFlames1;
		}
		
		if (essFlamesThousValue == 2000) {
			essFlamesThousChange.sprite = essFlames2;
		}
		
		if (essFlamesThousValue == 3000) {
			essFlamesThousChange.sprite = essFlames3;
		}
		
		if (essFlamesThousValue == 4000) {
			essFlamesThousChange.sprite = essFlames4;
		}
		
		if (essFlamesThousValue == 5000) {
			essFlamesThousChange.sprite = essFlames5;
		}
		
		if (essFlamesThousValue == 6000) {
			essFlamesThousChange.sprite = essFlames6;
		}
		
		if (essFlamesThousValue == 7000) {
			essFlamesThousChange.sprite = essFlames7;
		}
		
		if (essFlamesThousValue == 8000) {
			essFlamesThousChange.sprite = essFlames8;
		}
		
		if (essFlamesThousValue == 9000) {
			essFlamesThousChange.sprite = essFlames9;
		}

		// For counts of 1000000 or more this replaces whatever digit was chosen above.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesThousChange.sprite = essFlames9Y;
		}
		
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesThousChange.sprite = essFlames9Y;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesThousChange.sprite = essFlames9Y;
						}
		
		// HUNDREDS
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] < 100 && ScoreCount.mainMenuDisplayScores == 20313) {
			// Counts below 100 show essFlamesN on the hundreds place.
			essFlamesHundsChange.sprite = essFlamesN;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] < 100 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesHundsChange.sprite = essFlamesN;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesHundsChange.sprite = essFlamesN;
						}
		
		// Example: 1050 modulo 1000 is 50, minus tens 50 and ones 0, leaves 0. The count is above
		// 100, so this shows essFlames0.
		if (essFlamesHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 100 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesHundsChange.sprite = essFlames0;
		}

		if (essFlamesHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 100 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesHundsChange.sprite = essFlames0;
					}

		if (essFlamesHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesHundsChange.sprite = essFlames0;
						}
		
		// Place values 100 to 900 select essFlames1 to essFlames9.
		if (essFlamesHundsValue == 100) {
			essFlamesHundsChange.sprite = essFlames1;
		}
		
		if (essFlamesHundsValue == 200) {
			essFlamesHundsChange.sprite = essFlames2;
		}
		
		if (essFlamesHundsValue == 300) {
			essFlamesHundsChange.sprite = essFlames3;
		}
		
		if (essFlamesHundsValue == 400) {
			essFlamesHundsChange.sprite = essFlames4;
		}
		
		if (essFlamesHundsValue == 500) {
			essFlamesHundsChange.sprite = essFlames5;
		}
		
		if (essFlamesHundsValue == 600) {
			essFlamesHundsChange.sprite = essFlames6;
		}
		
		if (essFlamesHundsValue == 700) {
			essFlamesHundsChange.sprite = essFlames7;
		}
		
		if (essFlamesHundsValue == 800) {
			essFlamesHundsChange.sprite = essFlames8;
		}
		
		if (essFlamesHundsValue == 900) {
			essFlamesHundsChange.sprite = essFlames9;
		}

		// For counts of 1000000 or more this replaces whatever digit was chosen above.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesHundsChange.sprite = essFlames9Y;
		}
		
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesHundsChange.sprite = essFlames9Y;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesHundsChange.sprite = essFlames9Y;
						}
		
		// TENS
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] < 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			// Counts below 10 show essFlamesN on the tens place.
			essFlamesTensChange.sprite = essFlamesN;
		}
		 
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesTensChange.sprite = essFlamesN;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesTensChange.sprite = essFlamesN;
						}
		
		// Example: 305 modulo 100 is 5, minus ones 5, leaves 0. The count is above 10, so this
		// shows essFlames0.
		if (essFlamesTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesTensChange.sprite = essFlames0;
		}
		 
		if (essFlamesTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesTensChange.sprite = essFlames0;
					}

		if (essFlamesTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesTensChange.sprite = essFlames0;
						}
		
		// Place values 10 to 90 select essFlames1 to essFlames9.
		if (essFlamesTensValue == 10) {
			essFlamesTensChange.sprite = essFlames1;
		}
		
		if (essFlamesTensValue == 20) {
			essFlamesTensChange.sprite = essFlames2;
		}
		
		if (essFlamesTensValue == 30) {
			essFlamesTensChange.sprite = essFlames3;
		}
		
		if (essFlamesTensValue == 40) {
			essFlamesTensChange.sprite = essFlames4;
		}
		
		if (essFlamesTensValue == 50) {
			essFlamesTensChange.sprite = essFlames5;
		}
		
		if (essFlamesTensValue == 60) {
			essFlamesTensChange.sprite = essFlames6;
		}
		
		if (essFlamesTensValue == 70) {
			essFlamesTensChange.sprite = essFlames7;
		}
		
		if (essFlamesTensValue == 80) {
			essFlamesTensChange.sprite = essFlames8;
		}
		
		if (essFlamesTensValue == 90) {
			essFlamesTensChange.sprite = essFlames9;
		}

		// For counts of 1000000 or more this replaces whatever digit was chosen above.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesTensChange.sprite = essFlames9Y;
		}
		
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesTensChange.sprite = essFlames9Y;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesTensChange.sprite = essFlames9Y;
						}
		
		// ONES
		
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[3] == false) {
			// The ones place differs from the others: a count below 1 shows essFlamesN only while
			// the used flag is false. The flag comes straight from the ScoreCount array, not from
			// the isActive parameter.
			essFlamesOnesChange.sprite = essFlamesN;
		}
		
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[3] == false) {
							essFlamesOnesChange.sprite = essFlamesN;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[3] == false) {
							essFlamesOnesChange.sprite = essFlamesN;
						}
		
		// With the used flag true, a count below 1 shows essFlames0 instead, so the counter reads
		// zero rather than blank.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[3] == true) {
			essFlamesOnesChange.sprite = essFlames0;
		}
		
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[3] == true) {
							essFlamesOnesChange.sprite = essFlames0;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[3] == true) {
							essFlamesOnesChange.sprite = essFlames0;
						}

		// For counts like 10 or 120, the ones value is 0 while higher places are filled. This line
		// sets a 0 whether or not the used flag is set.
		if (essFlamesOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 1 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesOnesChange.sprite = essFlames0;
		}
		
		if (essFlamesOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 1 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesOnesChange.sprite = essFlames0;
					}

		if (essFlamesOnesValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesOnesChange.sprite = essFlames0;
						}
		
		// Ones values 1 to 9 select essFlames1 to essFlames9. A count of exactly 1 skips both zero
		// tests above and shows essFlames1 here.
		if (essFlamesOnesValue == 1) {
			essFlamesOnesChange.sprite = essFlames1;
		}
		
		if (essFlamesOnesValue == 2) {
			essFlamesOnesChange.sprite = essFlames2;
		}
		
		if (essFlamesOnesValue == 3) {
			essFlamesOnesChange.sprite = essFlames3;
		}
		
		if (essFlamesOnesValue == 4) {
			essFlamesOnesChange.sprite = essFlames4;
		}
		
		if (essFlamesOnesValue == 5) {
			essFlamesOnesChange.sprite = essFlames5;
		}
		
		if (essFlamesOnesValue == 6) {
			essFlamesOnesChange.sprite = essFlames6;
		}
		
		if (essFlamesOnesValue == 7) {
			essFlamesOnesChange.sprite = essFlames7;
		}
		
		if (essFlamesOnesValue == 8) {
			essFlamesOnesChange.sprite = essFlames8;
		}
		
		if (essFlamesOnesValue == 9) {
			essFlamesOnesChange.sprite = essFlames9;
		}

		// Last assignment in the method: for counts of 1000000 or more, the ones place also shows
		// essFlames9Y, so all six places match.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			essFlamesOnesChange.sprite = essFlames9Y;
		}
		
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
							essFlamesOnesChange.sprite = essFlames9Y;
					}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 3] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
							essFlamesOnesChange.sprite = essFlames9Y;
						}
	}
}
