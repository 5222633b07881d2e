/*
 * Shows a six-position digit counter and an icon for the entry at index 7 of the last dimension of
 * ScoreCount's four-dimensional power-up tables, at the cell chosen by the three indices read from
 * mainMenuScript.colonyStatisticsShip. Start caches the SpriteRenderers of seven child transforms
 * and gives empty ones a default sprite. Each frame, Update re-reads the indices and uses
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked to choose the campaign, warfare or debug
 * tables. It then splits the count into place values and calls ChangeSprite, which picks a digit
 * sprite for each position and swaps the icon according to the matching PowerUpsUsed flag. Start
 * must run before Update, because Update and ChangeSprite write to the renderers that Start
 * stores.
 */
using UnityEngine;

/// <summary>
/// Index 7 is fixed in code: it is used both for the last dimension of each EntityPowerUps table
/// and for each PowerUpsUsed array this class reads.
/// </summary>
public class essHoming : MonoBehaviour {

    /// <summary>
    /// Filled once in Start by GetComponentsInChildren, which puts this object's own Transform at
    /// index 0 and its descendants after it. Entries 1 to 7 are therefore the icon and the six
    /// digit positions. With fewer than seven descendants, Start throws an index error.
    /// </summary>
    private Transform[] essHomingGroup;
    /// <summary>
    /// Sprites assigned in the Inspector: essHoming0 to essHoming9 are the digit images, essHomingN
    /// fills blank positions and the inactive icon, essHoming9Y fills every position once the count
    /// exceeds 999999, and essHomingIcon is the icon while the power-up is in use.
    /// </summary>
    public Sprite    
	essHomingN,
	essHoming0,
    essHoming1,
    essHoming2,
    essHoming3,
    essHoming4,
    essHoming5,
    essHoming6,
    essHoming7,
    essHoming8,
    essHoming9,
    essHoming9Y,
    essHomingIcon;

    /// <summary>
    /// These are static, so every essHoming instance shares them, and whichever instance runs Start
    /// last decides which child renderers all instances draw to.
    /// </summary>
    private static SpriteRenderer    
	essHomingOnesChange,
    essHomingTensChange,
    essHomingHundsChange,
    essHomingThousChange,
    essHomingTenThousChange,
    essHomingHundThousChange,
    essHomingIconChange;

	/// <summary>
	/// Each field holds a place value rather than a single digit: the digit times its place. A
	/// count of 4372 gives ones 2, tens 70, hundreds 300 and thousands 4000, and the two higher
	/// places are 0.
	/// </summary>
	private int 
	essHomingOnesValue,
	essHomingTensValue,
	essHomingHundsValue,
	essHomingThousValue,
	essHomingTenThousValue,
	essHomingHundredThousValue;

    /// <summary>
    /// Copy of the selected PowerUpsUsed flag at index 7. Update passes it to ChangeSprite to
    /// choose the icon sprite.
    /// </summary>
    private bool isActive;

    /// <summary>
    /// Indices into the first three dimensions of the power-up tables. They start at 0 and keep
    /// their last value whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

    // Use this for initialization
    void Start () {
			
		// A -1 entry leaves the index unchanged; on the first frame that means 0 on that axis.
		if (mainMenuScript.colonyStatisticsShip[0] != -1) {
			essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		
		if (mainMenuScript.colonyStatisticsShip[1] != -1) {
			essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		
		if (mainMenuScript.colonyStatisticsShip[2] != -1) {
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}

				// Each place value is the remainder by the next power of ten minus the lower
				// places already found. Tracing 12,345: ones 5, tens 45-5=40, hundreds
				// 345-40-5=300, thousands 2345-345=2000, ten thousands 12345-2345=10000, and
				// hundred thousands 12345-12345=0.
				essHomingOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
				essHomingTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essHomingOnesValue;
				essHomingHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essHomingTensValue - essHomingOnesValue;
				essHomingThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;
				essHomingTenThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100000 - essHomingThousValue - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;
				essHomingHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000000 - essHomingTenThousValue - essHomingThousValue - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;

				// Start always reads the campaign tables, whatever mainMenuDisplayScores holds.
				// Update recomputes these fields from its own selected tables before it calls
				// ChangeSprite.
				isActive = ScoreCount.colonyCampaignPowerUpsUsed [7];

				// The order of this array decides which child becomes which position, so
				// reordering the children in the hierarchy changes what each renderer shows.
				essHomingGroup = GetComponentsInChildren<Transform> ();

				// Index 1 is the icon, and indices 2 to 7 run from the hundred-thousands position
				// down to the ones. Each of these children needs a SpriteRenderer, or the sprite
				// reads below throw.
				essHomingIconChange = essHomingGroup [1].GetComponent<SpriteRenderer> ();
				essHomingOnesChange = essHomingGroup [7].GetComponent<SpriteRenderer> ();
				essHomingTensChange = essHomingGroup [6].GetComponent<SpriteRenderer> ();
				essHomingHundsChange = essHomingGroup [5].GetComponent<SpriteRenderer> ();
				essHomingThousChange = essHomingGroup [4].GetComponent<SpriteRenderer> ();
				essHomingTenThousChange = essHomingGroup [3].GetComponent<SpriteRenderer> ();
				essHomingHundThousChange = essHomingGroup [2].GetComponent<SpriteRenderer> ();

				// Only empty renderers are filled, so sprites already set in the scene are kept
				// until ChangeSprite first runs.
				if (essHomingHundThousChange.sprite == null) { 
					essHomingHundThousChange.sprite = essHoming0;
				}			

			if (essHomingTenThousChange.sprite == null) { 
				essHomingTenThousChange.sprite = essHoming0;
			}

			if (essHomingThousChange.sprite == null) { 
				essHomingThousChange.sprite = essHoming0;
			}

			if (essHomingHundsChange.sprite == null) { 
				essHomingHundsChange.sprite = essHoming0;
			}

			if (essHomingTensChange.sprite == null) { 
				essHomingTensChange.sprite = essHoming0;
			}

			if (essHomingOnesChange.sprite == null) { 
				essHomingOnesChange.sprite = essHoming0;
			}

			// The icon starts as essHomingN, the same sprite ChangeSprite uses when the power-up
			// is not in use.
			if (essHomingIconChange.sprite == null) { 
				essHomingIconChange.sprite = essHomingN;
			}
	}

	/// <summary>
	/// Runs every frame. It refreshes the indices, then runs at most one of three exclusive blocks:
	/// 20313, 20413, or neither of those with extraDebugUnlocked set. If no block matches, nothing
	/// is recomputed or redrawn, and the counter keeps its last sprites.
	/// </summary>
	void Update () {

	

			// Re-read every frame, so a ship chosen after Start moves the lookup to its table cell
			// on the next frame.
			if (mainMenuScript.colonyStatisticsShip[0] != -1) {
				essSize = mainMenuScript.colonyStatisticsShip[0];
			}
			
			if (mainMenuScript.colonyStatisticsShip[1] != -1) {
				essClass = mainMenuScript.colonyStatisticsShip[1];
			}
			
			if (mainMenuScript.colonyStatisticsShip[2] != -1) {
				essSpeed = mainMenuScript.colonyStatisticsShip[2];
			}
						
			// A mainMenuDisplayScores of 20313 selects colonyCampaignEntityPowerUps and
			// colonyCampaignPowerUpsUsed, using the same place-value split as Start.
			if(ScoreCount.mainMenuDisplayScores == 20313){

				essHomingOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
				essHomingTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essHomingOnesValue;
				essHomingHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essHomingTensValue - essHomingOnesValue;
				essHomingThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;
				essHomingTenThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 100000 - essHomingThousValue - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;
				essHomingHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000000 - essHomingTenThousValue - essHomingThousValue - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;

				isActive = ScoreCount.colonyCampaignPowerUpsUsed [7];

				// The same default filling as in Start, repeated each frame, so a renderer whose
				// sprite was cleared has one before ChangeSprite sets it from the count.
				if (essHomingHundThousChange.sprite == null) { 
					essHomingHundThousChange.sprite = essHoming0;
				}			
				
				if (essHomingTenThousChange.sprite == null) { 
					essHomingTenThousChange.sprite = essHoming0;
				}
				
				if (essHomingThousChange.sprite == null) { 
					essHomingThousChange.sprite = essHoming0;
				}
				
				if (essHomingHundsChange.sprite == null) { 
					essHomingHundsChange.sprite = essHoming0;
				}
				
				if (essHomingTensChange.sprite == null) { 
					essHomingTensChange.sprite = essHoming0;
				}
				
				if (essHomingOnesChange.sprite == null) { 
					essHomingOnesChange.sprite = essHoming0;
				}
				
				if (essHomingIconChange.sprite == null) { 
					essHomingIconChange.sprite = essHomingN;
				}

				// Called only after the place values and isActive have been refreshed, because
				// ChangeSprite reads those fields together with the same table cell.
				ChangeSprite (isActive);

			}

			// A value of 20413 selects colonyWarfareEntityPowerUps and colonyWarfarePowerUpsUsed;
			// otherwise this block matches the campaign block step for step.
			if(ScoreCount.mainMenuDisplayScores == 20413){

				essHomingOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
				essHomingTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essHomingOnesValue;
				essHomingHundsValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essHomingTensValue - essHomingOnesValue;
				essHomingThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;
				essHomingTenThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 100000 - essHomingThousValue - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;
				essHomingHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000000 - essHomingTenThousValue - essHomingThousValue - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;

				// For this mode, the icon follows colonyWarfarePowerUpsUsed[7].
				isActive = ScoreCount.colonyWarfarePowerUpsUsed [7];
				
				if (essHomingHundThousChange.sprite == null) { 
					essHomingHundThousChange.sprite = essHoming0;
				}			
				
				if (essHomingTenThousChange.sprite == null) { 
					essHomingTenThousChange.sprite = essHoming0;
				}
				
				if (essHomingThousChange.sprite == null) { 
					essHomingThousChange.sprite = essHoming0;
				}
				
				if (essHomingHundsChange.sprite == null) { 
					essHomingHundsChange.sprite = essHoming0;
				}
				
				if (essHomingTensChange.sprite == null) { 
					essHomingTensChange.sprite = essHoming0;
				}
				
				if (essHomingOnesChange.sprite == null) { 
					essHomingOnesChange.sprite = essHoming0;
				}
				
				if (essHomingIconChange.sprite == null) { 
					essHomingIconChange.sprite = essHomingN;
				}

				ChangeSprite (isActive);
			}

			// The debug tables are read only when neither mode value matches and
			// extraDebugUnlocked is true. ChangeSprite repeats this exact test in each of its
			// debug checks.
			if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {

				// The debug table uses the same index order and the same place-value split as the
				// other two modes.
				essHomingOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 10;
				essHomingTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 100 - essHomingOnesValue;
				essHomingHundsValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000 - essHomingTensValue - essHomingOnesValue;
				essHomingThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 10000 - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;
				essHomingTenThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 100000 - essHomingThousValue - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;
				essHomingHundredThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] % 1000000 - essHomingTenThousValue - essHomingThousValue - essHomingHundsValue - essHomingTensValue - essHomingOnesValue;

				// For this mode, the icon follows debugPowerUpsUsed[7].
				isActive = ScoreCount.debugPowerUpsUsed [7];

				if (essHomingHundThousChange.sprite == null) { 
					essHomingHundThousChange.sprite = essHoming0;
				}			
				
				if (essHomingTenThousChange.sprite == null) { 
					essHomingTenThousChange.sprite = essHoming0;
				}
				
				if (essHomingThousChange.sprite == null) { 
					essHomingThousChange.sprite = essHoming0;
				}
				
				if (essHomingHundsChange.sprite == null) { 
					essHomingHundsChange.sprite = essHoming0;
				}
				
				if (essHomingTensChange.sprite == null) { 
					essHomingTensChange.sprite = essHoming0;
				}
				
				if (essHomingOnesChange.sprite == null) { 
					essHomingOnesChange.sprite = essHoming0;
				}
				
				if (essHomingIconChange.sprite == null) { 
					essHomingIconChange.sprite = essHomingN;
				}

				ChangeSprite (isActive);
			}
	}
	
	/// <summary>
	/// Sets the icon and all six digit sprites for the current count. For each position the checks
	/// run in a fixed order, and a later assignment replaces an earlier one: blank below the place,
	/// essHoming0 for an inner zero, the digit sprite for 1 to 9, and finally essHoming9Y above
	/// 999999. Each check repeats Update's mode test, so only the table that Update used is read.
	/// </summary>
	private void ChangeSprite (bool isActive){

				// The parameter shadows the isActive field but holds the same value, since Update
				// passes the field straight in.
				if (!isActive) {
						essHomingIconChange.sprite = essHomingN;
				}

				if (isActive) {
						// essHomingIcon replaces the blank icon only while the selected
						// PowerUpsUsed flag is true.
						essHomingIconChange.sprite = essHomingIcon;
				}


						// hundred thousand
		
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] < 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
								// A count below 100000 has no digit in this place, so the position
								// is blank rather than showing a leading zero; 99,999, for
								// example, leaves it blank.
								essHomingHundThousChange.sprite = essHomingN;
						}
		
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] < 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingHundThousChange.sprite = essHomingN;
						}
		
						// The debug checks carry Update's full mode test, so the debug counts
						// change the display only in the same case where Update read the debug
						// tables.
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingHundThousChange.sprite = essHomingN;
						}

						if (essHomingHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 100000 && ScoreCount.mainMenuDisplayScores == 20313) {
								// An inner zero, where the count reaches past this place but the
								// place value is 0, shows essHoming0 instead of a blank.
								essHomingHundThousChange.sprite = essHoming0;
						}
		
						if (essHomingHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 100000 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingHundThousChange.sprite = essHoming0;
						}
						
						if (essHomingHundredThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingHundThousChange.sprite = essHoming0;
						}
						
						// The else-if chain maps the place value to its digit sprite. A place
						// value of 0 matches no branch, so the blank or zero chosen above stays.
						if (essHomingHundredThousValue == 100000) { 
							essHomingHundThousChange.sprite = essHoming1;
						}
						
						else if (essHomingHundredThousValue == 200000) { 
							essHomingHundThousChange.sprite = essHoming2;
						}
						
						else if (essHomingHundredThousValue == 300000) { 
							essHomingHundThousChange.sprite = essHoming3;
						}
						
						else if (essHomingHundredThousValue == 400000) { 
							essHomingHundThousChange.sprite = essHoming4;
						}
						
						else if (essHomingHundredThousValue == 500000) { 
							essHomingHundThousChange.sprite = essHoming5;
						}
						
						else if (essHomingHundredThousValue == 600000) { 
							essHomingHundThousChange.sprite = essHoming6;
						}
						
						else if (essHomingHundredThousValue == 700000) { 
							essHomingHundThousChange.sprite = essHoming7;
						}
						
						else if (essHomingHundredThousValue == 800000) { 
							essHomingHundThousChange.sprite = essHoming8;
						}
						
						else if (essHomingHundredThousValue == 900000) { 
							essHomingHundThousChange.sprite = essHoming9;
						}
						
						// A count above 999999 needs seven digits. This check runs after the digit
						// lookup and replaces its result with essHoming9Y, and the same override
						// ends the checks for every lower place.
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingHundThousChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingHundThousChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingHundThousChange.sprite = essHoming9Y;
						}
						
						//ten thousand
						
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] < 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
								// Blank when the count has fewer than five digits, such as 9,999.
								essHomingTenThousChange.sprite = essHomingN;
						}
						
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingTenThousChange.sprite = essHomingN;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingTenThousChange.sprite = essHomingN;
						}
						
						// Trace 105,000: the ten-thousands place value is 105000%100000=5000 minus
						// the 5000 already held by the thousands, which is 0. Since 105000 >
						// 10000, this position shows 0 between the 1 and the 5.
						if (essHomingTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 10000 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingTenThousChange.sprite = essHoming0;
						}
						
						if (essHomingTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingTenThousChange.sprite = essHoming0;
						}
						
						if (essHomingTenThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingTenThousChange.sprite = essHoming0;
						}
						
						// Place values here are whole multiples of 10000, such as 30000 for a
						// count of 34,567, which picks essHoming3.
						if (essHomingTenThousValue == 10000) { 
							essHomingTenThousChange.sprite = essHoming1;
						}
						
						else if (essHomingTenThousValue == 20000) { 
							essHomingTenThousChange.sprite = essHoming2;
						}
						
						else if (essHomingTenThousValue == 30000) { 
							essHomingTenThousChange.sprite = essHoming3;
						}
						
						else if (essHomingTenThousValue == 40000) { 
							essHomingTenThousChange.sprite = essHoming4;
						}
						
						else if (essHomingTenThousValue == 50000) { 
							essHomingTenThousChange.sprite = essHoming5;
						}
						
						else if (essHomingTenThousValue == 60000) { 
							essHomingTenThousChange.sprite = essHoming6;
						}
						
						else if (essHomingTenThousValue == 70000) { 
							essHomingTenThousChange.sprite = essHoming7;
						}
						
						else if (essHomingTenThousValue == 80000) { 
							essHomingTenThousChange.sprite = essHoming8;
						}
						
						else if (essHomingTenThousValue == 90000) { 
							essHomingTenThousChange.sprite = essHoming9;
						}
						
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingTenThousChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingTenThousChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingTenThousChange.sprite = essHoming9Y;
						}
						
						// thousand
						
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
								// Blank when the count has fewer than four digits.
								essHomingThousChange.sprite = essHomingN;
						}
						
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingThousChange.sprite = essHomingN;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingThousChange.sprite = essHomingN;
						}
						
						// Trace 20,500: 20500%10000=500 minus the hundreds' 500 gives a thousands
						// value of 0, so the position shows 0.
						if (essHomingThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingThousChange.sprite = essHoming0;
						}
						
						if (essHomingThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingThousChange.sprite = essHoming0;
						}
						
						if (essHomingThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingThousChange.sprite = essHoming0;
						}
						
						// Thousands place values are multiples of 1000. A count of 17,250 gives
						// 7250-200-50=7000, which picks essHoming7.
						if (essHomingThousValue == 1000) { 
							essHomingThousChange.sprite = essHoming1;
						}
						
						else if (essHomingThousValue == 2000) { 
							essHomingThousChange.sprite = essHoming2;
						}
						
						else if (essHomingThousValue == 3000) { 
							essHomingThousChange.sprite = essHoming3;
						}
						
						else if (essHomingThousValue == 4000) { 
							essHomingThousChange.sprite = essHoming4;
						}
						
						else if (essHomingThousValue == 5000) { 
							essHomingThousChange.sprite = essHoming5;
						}
						
						else if (essHomingThousValue == 6000) { 
							essHomingThousChange.sprite = essHoming6;
						}
						
						else if (essHomingThousValue == 7000) { 
							essHomingThousChange.sprite = essHoming7;
						}
						
						else if (essHomingThousValue == 8000) { 
							essHomingThousChange.sprite = essHoming8;
						}
						
						else if (essHomingThousValue == 9000) { 
							essHomingThousChange.sprite = essHoming9;
						}
						
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingThousChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingThousChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingThousChange.sprite = essHoming9Y;
						}
						
						// hundred
		
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] < 100 && ScoreCount.mainMenuDisplayScores == 20313) {
								// Blank below 100, so a count of 42 shows digits only in the tens
								// and ones positions.
								essHomingHundsChange.sprite = essHomingN;
						}
		
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] < 100 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingHundsChange.sprite = essHomingN;
						}
		
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingHundsChange.sprite = essHomingN;
						}

						// Trace 1,050: 1050%1000=50, and subtracting the tens' 50 and the ones' 0
						// leaves a hundreds value of 0, so the position shows 0.
						if (essHomingHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 100 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingHundsChange.sprite = essHoming0;
						}
		
						if (essHomingHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 100 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingHundsChange.sprite = essHoming0;
						}
						
						if (essHomingHundsValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingHundsChange.sprite = essHoming0;
						}
						
						// A count of 1,352 gives a hundreds place value of 352-50-2=300, which
						// picks essHoming3.
						if (essHomingHundsValue == 100) { 
							essHomingHundsChange.sprite = essHoming1;
						}
						
						else if (essHomingHundsValue == 200) { 
							essHomingHundsChange.sprite = essHoming2;
						}
						
						else if (essHomingHundsValue == 300) { 
							essHomingHundsChange.sprite = essHoming3;
						}
						
						else if (essHomingHundsValue == 400) { 
							essHomingHundsChange.sprite = essHoming4;
						}
						
						else if (essHomingHundsValue == 500) { 
							essHomingHundsChange.sprite = essHoming5;
						}
						
						else if (essHomingHundsValue == 600) { 
							essHomingHundsChange.sprite = essHoming6;
						}
						
						else if (essHomingHundsValue == 700) { 
							essHomingHundsChange.sprite = essHoming7;
						}
						
						else if (essHomingHundsValue == 800) { 
							essHomingHundsChange.sprite = essHoming8;
						}
						
						else if (essHomingHundsValue == 900) { 
							essHomingHundsChange.sprite = essHoming9;
						}
						
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingHundsChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingHundsChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingHundsChange.sprite = essHoming9Y;
						}
						
						// tens
						
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] < 10 && ScoreCount.mainMenuDisplayScores == 20313) {
								// Blank when the count is a single digit.
								essHomingTensChange.sprite = essHomingN;
						}
						
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingTensChange.sprite = essHomingN;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingTensChange.sprite = essHomingN;
						}

						// Trace 205: 205%100=5 minus the ones' 5 gives a tens value of 0, and 205
						// > 10, so the tens position shows 0.
						if (essHomingTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 10 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingTensChange.sprite = essHoming0;
						}
		
						if (essHomingTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingTensChange.sprite = essHoming0;
						}
						
						if (essHomingTensValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingTensChange.sprite = essHoming0;
						}
						
						// A count of exactly 10 reaches this chain with a tens value of 10 and
						// shows 1. The zero rule above needs a count greater than 10.
						if (essHomingTensValue == 10) { 
							essHomingTensChange.sprite = essHoming1;
						}
						
						else if (essHomingTensValue == 20) { 
							essHomingTensChange.sprite = essHoming2;
						}
						
						else if (essHomingTensValue == 30) { 
							essHomingTensChange.sprite = essHoming3;
						}
						
						else if (essHomingTensValue == 40) { 
							essHomingTensChange.sprite = essHoming4;
						}
						
						else if (essHomingTensValue == 50) { 
							essHomingTensChange.sprite = essHoming5;
						}
						
						else if (essHomingTensValue == 60) { 
							essHomingTensChange.sprite = essHoming6;
						}
						
						else if (essHomingTensValue == 70) { 
							essHomingTensChange.sprite = essHoming7;
						}
						
						else if (essHomingTensValue == 80) { 
							essHomingTensChange.sprite = essHoming8;
						}
						
						else if (essHomingTensValue == 90) { 
							essHomingTensChange.sprite = essHoming9;
						}
						
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingTensChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingTensChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingTensChange.sprite = essHoming9Y;
						}
						
						//ones

						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed [7]) {
								// Unlike the other places, the ones position for a count of 0
								// depends on use: it is blank when the power-up is not in use.
								// These checks read the PowerUpsUsed arrays directly rather than
								// the parameter.
								essHomingOnesChange.sprite = essHomingN;
						}
						
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed [7]) {
								essHomingOnesChange.sprite = essHomingN;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed [7]) {
								essHomingOnesChange.sprite = essHomingN;
						}

						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed [7]) {
								// When the power-up is in use and the count is 0, the counter
								// displays a single 0 rather than staying empty.
								essHomingOnesChange.sprite = essHoming0;
						}
		
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed [7]) {
								essHomingOnesChange.sprite = essHoming0;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed [7]) {
								essHomingOnesChange.sprite = essHoming0;
						}
						
						// A count above 1 that ends in zero, such as 20, shows 0 here whether or
						// not the power-up is in use.
						if (essHomingOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 1 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingOnesChange.sprite = essHoming0;
						}
						
						if (essHomingOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 1 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingOnesChange.sprite = essHoming0;
						}
						
						if (essHomingOnesValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingOnesChange.sprite = essHoming0;
						}
						
						// Ones place values are plain digits from 1 to 9. A negative count gives
						// negative remainders in C#, such as -3 for -3 % 10, which match no
						// branch, so those positions keep the blank or zero set by the earlier
						// checks.
						if (essHomingOnesValue == 1) { 
							essHomingOnesChange.sprite = essHoming1;
						}
						
						else if (essHomingOnesValue == 2) { 
							essHomingOnesChange.sprite = essHoming2;
						}
						
						else if (essHomingOnesValue == 3) { 
							essHomingOnesChange.sprite = essHoming3;
						}
						
						else if (essHomingOnesValue == 4) { 
							essHomingOnesChange.sprite = essHoming4;
						}
						
						else if (essHomingOnesValue == 5) { 
							essHomingOnesChange.sprite = essHoming5;
						}
						
						else if (essHomingOnesValue == 6) { 
							essHomingOnesChange.sprite = essHoming6;
						}
						
						else if (essHomingOnesValue == 7) { 
							essHomingOnesChange.sprite = essHoming7;
						}
						
						else if (essHomingOnesValue == 8) { 
							essHomingOnesChange.sprite = essHoming8;
						}
						
						else if (essHomingOnesValue == 9) { 
							essHomingOnesChange.sprite = essHoming9;
						}
						
						// This is the last assignment in the method, so for counts above 999999
						// every position ends as essHoming9Y, whatever the digit lookups chose.
						if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
								essHomingOnesChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
								essHomingOnesChange.sprite = essHoming9Y;
						}
						
						if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 7] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
								essHomingOnesChange.sprite = essHoming9Y;
						}

	}
}
