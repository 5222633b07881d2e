/*
 * Shows one statistic total for the selected ship as a row of eleven digit sprites on child
 * objects, from ten billions on the left to ones on the right. Start caches the child
 * SpriteRenderers by fixed index and gives essTotal0 to any renderer that has no sprite. Every
 * Update reads the ship indices from mainMenuScript.colonyStatisticsShip and picks the campaign,
 * warfare or debug table in ScoreCount by the display code. It splits the chosen total into eleven
 * place values and then calls ChangeSprite. In ChangeSprite, later checks for a place overwrite
 * earlier ones, so the order of its blocks decides which sprite each digit ends with.
 */
using UnityEngine;

//This script is on every instance of a sprite that shows the stored statistics total of the selected ship, feel free to change the sprite as you wish!
public class essTotals : MonoBehaviour {

	//the child transforms that hold the digit sprites
	Transform[] essTotalGroup;
	// each digit renderer is picked from this array by its index

	//this will be the sprite that sets to N
	public Sprite essTotalN;

	//these are the sprites that will apply
	public Sprite essTotal0;
	/// <summary>
	/// Sprites for the nonzero digits. ChangeSprite gives a place essTotal k when that place's
	/// stored value is k times the place weight, so a tens value of 70 picks essTotal7. essTotal0
	/// above is also the fallback Start puts on any digit renderer that has no sprite.
	/// </summary>
	public Sprite essTotal1;
	public Sprite essTotal2;
	public Sprite essTotal3;
	public Sprite essTotal4;
	public Sprite essTotal5;
	public Sprite essTotal6;
	public Sprite essTotal7;
	public Sprite essTotal8;
	public Sprite essTotal9;
	/// <summary>
	/// Set on all eleven renderers when the selected total is above 99999999999, the largest
	/// eleven-digit number. Each place checks for it last, so it replaces whatever digit or
	/// essTotalN that place was given earlier in the same ChangeSprite call.
	/// </summary>
	public Sprite essTotal9Y;
	
	//these store the values of the sprites
	SpriteRenderer essTotalOnesChange;
	/// <summary>
	/// These fields belong to each instance of this script, so each display drives the renderers
	/// of its own children that its Start assigned.
	/// </summary>
	SpriteRenderer essTotalTensChange;
	/// <summary>
	/// Like the two renderers above, each of these is taken once in Start from a fixed slot of
	/// essTotalGroup and is never reassigned. ChangeSprite only swaps the sprite it shows.
	/// </summary>
	SpriteRenderer essTotalHundsChange;
	SpriteRenderer essTotalThousChange;
	SpriteRenderer essTotalTenThousChange;
	SpriteRenderer essTotalHundredThousChange;
	SpriteRenderer essTotalMillionsChange;
	SpriteRenderer essTotalTenMillionsChange;
	SpriteRenderer essTotalHundMillionsChange;
	SpriteRenderer essTotalBillionsChange;
	/// <summary>
	/// Taken from essTotalGroup[1], the first slot after the object's own transform, so the first
	/// descendant in hierarchy order is the ten-billions digit.
	/// </summary>
	SpriteRenderer essTotalTenBillionsChange;
	
	//these values are the arithmetic values of where to display and what change the sprites
	int essTotalOnesValue;
	/// <summary>
	/// Each value holds the digit times its place weight, not the bare digit. For a total of 4050,
	/// essTotalOnesValue is 0, essTotalTensValue is 50, essTotalHundsValue is 0 and
	/// essTotalThousValue is 4000. The digit checks in ChangeSprite compare against these
	/// multiples, such as 50 or 4000, not against 5 or 4.
	/// </summary>
	int essTotalTensValue;
	int essTotalHundsValue;
	int essTotalThousValue;
	int essTotalTenThousValue;
	int essTotalHundredThousValue;
	int essTotalMillionsValue;
	int essTotalTenMillionsValue;
	int essTotalHundMillionsValue;
	/// <summary>
	/// These two are long because their moduli, 10000000000 and 100000000000, do not fit in int,
	/// which makes those expressions long. A place value such as 90000000000 would also be out of
	/// int range.
	/// </summary>
	long essTotalBillionsValue;
	long essTotalTenBillionsValue;

	//used to determine the array
	int essSize;
	/// <summary>
	/// These three indices are used for every ScoreCount table read here and for
	/// colonyStatisticsSeen. They start at 0 and change only when the matching colonyStatisticsShip
	/// slot is not -1, so a -1 keeps the index that was there before.
	/// </summary>
	int essClass;
	int essSpeed;
	
	//this is typically used on scene start to start the numbers up where it was left off
	void Start () {
		//this will grab all child transforms with each instance of the script
		essTotalGroup = GetComponentsInChildren<Transform>();

		//this will grab the mainmenuscript array for loading stored ship id for the scene to display
		if(mainMenuScript.colonyStatisticsShip[0] != -1){essSize = mainMenuScript.colonyStatisticsShip[0];}
		// Slot 1 feeds essClass and slot 2 feeds essSpeed. A -1 in any slot leaves that field at
		// its default of 0 here, since Start runs before any Update has set it.
		if(mainMenuScript.colonyStatisticsShip[1] != -1){essClass = mainMenuScript.colonyStatisticsShip[1];}
		if(mainMenuScript.colonyStatisticsShip[2] != -1){essSpeed = mainMenuScript.colonyStatisticsShip[2];}

		//this will gather the static value from the scorecount to set the new number the appropriate values if we go any further
		essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10;
		// Traced for a total of 4050: 4050 % 10 gives ones 0, and 4050 % 100 minus 0 gives tens
		// 50. Next, 4050 % 1000 minus 50 and 0 gives hundreds 0, and 4050 % 10000 minus those
		// gives thousands 4000. Each line subtracts the lower places already found, so the places
		// must be computed from ones upward. Start reads only colonyCampaignStatistics, whatever
		// the display code is.
		essTotalTensValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100 - essTotalOnesValue;
		essTotalHundsValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 1000 - essTotalTensValue - essTotalOnesValue;
		essTotalThousValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		// Every line repeats the table lookup with the same three indices. The subtraction list
		// must name every lower place; otherwise that lower amount stays in this value and none of
		// the digit checks in ChangeSprite will match it.
		essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalMillionsValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100000000 - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalHundMillionsValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 1000000000 - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		// From here the results are long. A total of 7000000000 gives essTotalBillionsValue
		// 7000000000, because every lower place is 0 and nothing is subtracted.
		essTotalBillionsValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10000000000 - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		essTotalTenBillionsValue  = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100000000000 - essTotalBillionsValue - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;

		//this sets the arrays
		essTotalOnesChange = essTotalGroup[11].GetComponent<SpriteRenderer>();
		// GetComponentsInChildren returns this object's own transform at index 0, followed by its
		// descendants in hierarchy order. Slots 1 to 11 must therefore be the ten-billions through
		// ones digits, each carrying a SpriteRenderer. Adding, removing or reordering descendants
		// shifts which renderer each place drives.
		essTotalTensChange = essTotalGroup[10].GetComponent<SpriteRenderer>();
		essTotalHundsChange = essTotalGroup[9].GetComponent<SpriteRenderer>();
		essTotalThousChange = essTotalGroup[8].GetComponent<SpriteRenderer>();
		essTotalTenThousChange = essTotalGroup[7].GetComponent<SpriteRenderer>(); 
		essTotalHundredThousChange = essTotalGroup[6].GetComponent<SpriteRenderer>();
		essTotalMillionsChange = essTotalGroup[5].GetComponent<SpriteRenderer>();
		essTotalTenMillionsChange = essTotalGroup[4].GetComponent<SpriteRenderer>();
		essTotalHundMillionsChange = essTotalGroup[3].GetComponent<SpriteRenderer>();
		essTotalBillionsChange = essTotalGroup[2].GetComponent<SpriteRenderer>();
		essTotalTenBillionsChange = essTotalGroup[1].GetComponent<SpriteRenderer>();

		//this sets each digit to 0 if no sprite is assigned yet
		if(essTotalTenBillionsChange.sprite == null){essTotalTenBillionsChange.sprite = essTotal0;}
		// Only renderers with no sprite get essTotal0, and a sprite set in the editor stays in
		// place. Start never calls ChangeSprite, so the first real redraw happens in the first
		// Update.
		if(essTotalBillionsChange.sprite == null){essTotalBillionsChange.sprite = essTotal0;}
		if(essTotalHundMillionsChange.sprite == null){essTotalHundMillionsChange.sprite = essTotal0;}
		if(essTotalTenMillionsChange.sprite == null){essTotalTenMillionsChange.sprite = essTotal0;}
		if(essTotalMillionsChange.sprite == null){essTotalMillionsChange.sprite = essTotal0;}
		if(essTotalHundredThousChange.sprite == null){essTotalHundredThousChange.sprite = essTotal0;}
		if(essTotalTenThousChange.sprite == null){essTotalTenThousChange.sprite = essTotal0;}
		if(essTotalThousChange.sprite == null){essTotalThousChange.sprite = essTotal0;}
		if(essTotalHundsChange.sprite == null){essTotalHundsChange.sprite = essTotal0;}
		if(essTotalTensChange.sprite == null){essTotalTensChange.sprite = essTotal0;}
		if(essTotalOnesChange.sprite == null){essTotalOnesChange.sprite = essTotal0;}
	}
	
	/// <summary>
	/// Runs every frame. It refreshes the ship indices, recomputes the eleven place values from the
	/// table chosen by ScoreCount.mainMenuDisplayScores, and then redraws through ChangeSprite.
	/// </summary>
	void Update () {

			//this will grab the mainmenuscript array for loading stored ship id for the scene to display
			if(mainMenuScript.colonyStatisticsShip[0] != -1){essSize = mainMenuScript.colonyStatisticsShip[0];}
			// Read again every frame so that a ship chosen after Start appears on the next frame.
			// As in Start, a -1 slot keeps the index from before.
			if(mainMenuScript.colonyStatisticsShip[1] != -1){essClass = mainMenuScript.colonyStatisticsShip[1];}
			if(mainMenuScript.colonyStatisticsShip[2] != -1){essSpeed = mainMenuScript.colonyStatisticsShip[2];}

		//this determines what colonystatistics we will show based on the scenes display score
		if(ScoreCount.mainMenuDisplayScores == 20313){
			essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10;
			essTotalTensValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100 - essTotalOnesValue;
			essTotalHundsValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 1000 - essTotalTensValue - essTotalOnesValue;
			essTotalThousValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenThousValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundredThousValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalMillionsValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenMillionsValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100000000 - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundMillionsValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 1000000000 - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalBillionsValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10000000000 - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenBillionsValue  = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100000000000 - essTotalBillionsValue - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		}
		// Display code 20413 selects colonyWarfareStatistics, with the same split from ones
		// upward.
		if(ScoreCount.mainMenuDisplayScores == 20413){
			essTotalOnesValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 10;
			essTotalTensValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 100 - essTotalOnesValue;
			essTotalHundsValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 1000 - essTotalTensValue - essTotalOnesValue;
			essTotalThousValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenThousValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundredThousValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalMillionsValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenMillionsValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 100000000 - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundMillionsValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 1000000000 - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalBillionsValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 10000000000 - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenBillionsValue  = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 100000000000 - essTotalBillionsValue - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		}
		// Any other display code uses debugStatistics, but only while
		// ScoreCount.extraDebugUnlocked is true. If it is false, none of the three blocks runs and
		// the place values stay as the previous frame or Start left them.
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){
			essTotalOnesValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 10;
			essTotalTensValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 100 - essTotalOnesValue;
			essTotalHundsValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 1000 - essTotalTensValue - essTotalOnesValue;
			essTotalThousValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 10000 - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenThousValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 100000 - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundredThousValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 1000000 - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalMillionsValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 10000000 - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenMillionsValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 100000000 - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalHundMillionsValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 1000000000 - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalBillionsValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 10000000000 - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
			essTotalTenBillionsValue  = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 100000000000 - essTotalBillionsValue - essTotalHundMillionsValue - essTotalTenMillionsValue - essTotalMillionsValue - essTotalHundredThousValue - essTotalTenThousValue - essTotalThousValue - essTotalHundsValue - essTotalTensValue - essTotalOnesValue;
		}
		
		// ChangeSprite must run after the split, because its digit checks read the place values
		// just stored. Its other checks read the tables and the display code directly, using the
		// same indices.
		ChangeSprite();
		
	}
	
	/// <summary>
	/// Goes through each place from ten billions down to ones in four steps, each able to overwrite
	/// the step before. Step one gives essTotalN when the selected total is below the place weight,
	/// and step two gives essTotal0 when the place value is 0 and the total is above the weight.
	/// Step three picks essTotal1 to essTotal9 from the place value, and step four gives essTotal9Y
	/// when the total is above 99999999999. Every step except the digit step repeats the three-way
	/// table choice used in Update.
	/// </summary>
	void ChangeSprite () {
		
		// Ten-billions place, step one: a selected total below 10000000000 has no digit here, so
		// the place gets essTotalN. For the 4050 example, every place from ten thousands up ends
		// with essTotalN.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 10000000000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTenBillionsChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 10000000000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTenBillionsChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 10000000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTenBillionsChange.sprite = essTotalN;}
		
		// Step two: a total above 10000000000 whose ten-billions value is 0 shows essTotal0. A
		// total exactly equal to 10000000000 has value 10000000000 in this place, so step three
		// handles it and shows essTotal1.
		if(essTotalTenBillionsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 10000000000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTenBillionsChange.sprite = essTotal0;}
		if(essTotalTenBillionsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 10000000000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTenBillionsChange.sprite = essTotal0;}
		if(essTotalTenBillionsValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 10000000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTenBillionsChange.sprite = essTotal0;}
		
		// Step three reads only the stored place value, not the display code, so it reflects
		// whichever table Update last split. For example, a total of 34567890123 leaves value
		// 30000000000 here and shows essTotal3.
		if(essTotalTenBillionsValue == 10000000000){essTotalTenBillionsChange.sprite = essTotal1;}
		if(essTotalTenBillionsValue == 20000000000){essTotalTenBillionsChange.sprite = essTotal2;}
		if(essTotalTenBillionsValue == 30000000000){essTotalTenBillionsChange.sprite = essTotal3;}
		if(essTotalTenBillionsValue == 40000000000){essTotalTenBillionsChange.sprite = essTotal4;}
		if(essTotalTenBillionsValue == 50000000000){essTotalTenBillionsChange.sprite = essTotal5;}
		if(essTotalTenBillionsValue == 60000000000){essTotalTenBillionsChange.sprite = essTotal6;}
		if(essTotalTenBillionsValue == 70000000000){essTotalTenBillionsChange.sprite = essTotal7;}
		if(essTotalTenBillionsValue == 80000000000){essTotalTenBillionsChange.sprite = essTotal8;}
		if(essTotalTenBillionsValue == 90000000000){essTotalTenBillionsChange.sprite = essTotal9;}
		
		// Step four comes last so that it wins. A total of 123456789012 first gets essTotal2 from
		// its value 20000000000 and is then set to essTotal9Y, as every other place will be.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTenBillionsChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTenBillionsChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTenBillionsChange.sprite = essTotal9Y;}
		
		// Billions place, same four steps with weight 1000000000. A total of 999999999 gets
		// essTotalN here.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 1000000000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalBillionsChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 1000000000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalBillionsChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 1000000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalBillionsChange.sprite = essTotalN;}
		
		// A total of 10000000000 has billions value 0 and is above the weight, so this place shows
		// essTotal0 beside the essTotal1 in the ten-billions place.
		if(essTotalBillionsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 1000000000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalBillionsChange.sprite = essTotal0;}
		if(essTotalBillionsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 1000000000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalBillionsChange.sprite = essTotal0;}
		if(essTotalBillionsValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 1000000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalBillionsChange.sprite = essTotal0;}
		
		// A total of 2000000000 gives value 2000000000 here and shows essTotal2, while the
		// ten-billions place shows essTotalN.
		if(essTotalBillionsValue == 1000000000){essTotalBillionsChange.sprite = essTotal1;}
		if(essTotalBillionsValue == 2000000000){essTotalBillionsChange.sprite = essTotal2;}
		if(essTotalBillionsValue == 3000000000){essTotalBillionsChange.sprite = essTotal3;}
		if(essTotalBillionsValue == 4000000000){essTotalBillionsChange.sprite = essTotal4;}
		if(essTotalBillionsValue == 5000000000){essTotalBillionsChange.sprite = essTotal5;}
		if(essTotalBillionsValue == 6000000000){essTotalBillionsChange.sprite = essTotal6;}
		if(essTotalBillionsValue == 7000000000){essTotalBillionsChange.sprite = essTotal7;}
		if(essTotalBillionsValue == 8000000000){essTotalBillionsChange.sprite = essTotal8;}
		if(essTotalBillionsValue == 9000000000){essTotalBillionsChange.sprite = essTotal9;}
		
		// Above 99999999999 this place also becomes essTotal9Y, overriding the digit just chosen.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalBillionsChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalBillionsChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalBillionsChange.sprite = essTotal9Y;}
		
		// Hundred-millions place, weight 100000000. 99999999 is the largest total that still gets
		// essTotalN here.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 100000000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalHundMillionsChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 100000000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalHundMillionsChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 100000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalHundMillionsChange.sprite = essTotalN;}
		
		// A total of 1000000000 has hundred-millions value 0 and is above the weight, so it shows
		// essTotal0 here.
		if(essTotalHundMillionsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 100000000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalHundMillionsChange.sprite = essTotal0;}
		if(essTotalHundMillionsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 100000000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalHundMillionsChange.sprite = essTotal0;}
		if(essTotalHundMillionsValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 100000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalHundMillionsChange.sprite = essTotal0;}
		
		// For 345678901 the value is 345678901 minus the lower 45678901, which is 300000000, so
		// this place shows essTotal3. The largest value here, 900000000, fits the int field.
		if(essTotalHundMillionsValue == 100000000){essTotalHundMillionsChange.sprite = essTotal1;}
		if(essTotalHundMillionsValue == 200000000){essTotalHundMillionsChange.sprite = essTotal2;}
		if(essTotalHundMillionsValue == 300000000){essTotalHundMillionsChange.sprite = essTotal3;}
		if(essTotalHundMillionsValue == 400000000){essTotalHundMillionsChange.sprite = essTotal4;}
		if(essTotalHundMillionsValue == 500000000){essTotalHundMillionsChange.sprite = essTotal5;}
		if(essTotalHundMillionsValue == 600000000){essTotalHundMillionsChange.sprite = essTotal6;}
		if(essTotalHundMillionsValue == 700000000){essTotalHundMillionsChange.sprite = essTotal7;}
		if(essTotalHundMillionsValue == 800000000){essTotalHundMillionsChange.sprite = essTotal8;}
		if(essTotalHundMillionsValue == 900000000){essTotalHundMillionsChange.sprite = essTotal9;}
		
		
		// The essTotal9Y override for this place, applied after the digit.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalHundMillionsChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalHundMillionsChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalHundMillionsChange.sprite = essTotal9Y;}
		
		// Ten-millions place, weight 10000000, with the same four steps.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 10000000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTenMillionsChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 10000000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTenMillionsChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 10000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTenMillionsChange.sprite = essTotalN;}
		
		// A total of 105000000 leaves ten-millions value 0, because the millions value 5000000 is
		// subtracted. The row then reads essTotal1, essTotal0, essTotal5 and zeros below.
		if(essTotalTenMillionsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 10000000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTenMillionsChange.sprite = essTotal0;}
		if(essTotalTenMillionsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 10000000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTenMillionsChange.sprite = essTotal0;}
		if(essTotalTenMillionsValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 10000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTenMillionsChange.sprite = essTotal0;}
		
		// For 60000000 the value is 60000000, so this place shows essTotal6.
		if(essTotalTenMillionsValue == 10000000){essTotalTenMillionsChange.sprite = essTotal1;}
		if(essTotalTenMillionsValue == 20000000){essTotalTenMillionsChange.sprite = essTotal2;}
		if(essTotalTenMillionsValue == 30000000){essTotalTenMillionsChange.sprite = essTotal3;}
		if(essTotalTenMillionsValue == 40000000){essTotalTenMillionsChange.sprite = essTotal4;}
		if(essTotalTenMillionsValue == 50000000){essTotalTenMillionsChange.sprite = essTotal5;}
		if(essTotalTenMillionsValue == 60000000){essTotalTenMillionsChange.sprite = essTotal6;}
		if(essTotalTenMillionsValue == 70000000){essTotalTenMillionsChange.sprite = essTotal7;}
		if(essTotalTenMillionsValue == 80000000){essTotalTenMillionsChange.sprite = essTotal8;}
		if(essTotalTenMillionsValue == 90000000){essTotalTenMillionsChange.sprite = essTotal9;}
		
		// The essTotal9Y override for the ten-millions place.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTenMillionsChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTenMillionsChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTenMillionsChange.sprite = essTotal9Y;}
		
		
		// Millions place, weight 1000000. Any total up to 999999 shows essTotalN here.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 1000000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalMillionsChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 1000000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalMillionsChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 1000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalMillionsChange.sprite = essTotalN;}
		
		// A total of 10000000 has millions value 0 and is above the weight, giving essTotal0.
		if(essTotalMillionsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 1000000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalMillionsChange.sprite = essTotal0;}
		if(essTotalMillionsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 1000000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalMillionsChange.sprite = essTotal0;}
		if(essTotalMillionsValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 1000000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalMillionsChange.sprite = essTotal0;}
		
		// For 7250000 the value is 7250000 minus 250000, which is 7000000, so this place shows
		// essTotal7.
		if(essTotalMillionsValue == 1000000){essTotalMillionsChange.sprite = essTotal1;}
		if(essTotalMillionsValue == 2000000){essTotalMillionsChange.sprite = essTotal2;}
		if(essTotalMillionsValue == 3000000){essTotalMillionsChange.sprite = essTotal3;}
		if(essTotalMillionsValue == 4000000){essTotalMillionsChange.sprite = essTotal4;}
		if(essTotalMillionsValue == 5000000){essTotalMillionsChange.sprite = essTotal5;}
		if(essTotalMillionsValue == 6000000){essTotalMillionsChange.sprite = essTotal6;}
		if(essTotalMillionsValue == 7000000){essTotalMillionsChange.sprite = essTotal7;}
		if(essTotalMillionsValue == 8000000){essTotalMillionsChange.sprite = essTotal8;}
		if(essTotalMillionsValue == 9000000){essTotalMillionsChange.sprite = essTotal9;}
		
		// The essTotal9Y override for the millions place.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalMillionsChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalMillionsChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalMillionsChange.sprite = essTotal9Y;}
		

		
		
		// Hundred-thousands place, weight 100000. A total of 99999 gets essTotalN here.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 100000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalHundredThousChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 100000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalHundredThousChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalHundredThousChange.sprite = essTotalN;}
		
		// A total of 1000000 has hundred-thousands value 0 and is above the weight, so it shows
		// essTotal0.
		if(essTotalHundredThousValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 100000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalHundredThousChange.sprite = essTotal0;}
		if(essTotalHundredThousValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 100000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalHundredThousChange.sprite = essTotal0;}
		if(essTotalHundredThousValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalHundredThousChange.sprite = essTotal0;}
		
		// For 480000 the value is 480000 minus 80000, which is 400000, so this place shows
		// essTotal4.
		if(essTotalHundredThousValue == 100000){essTotalHundredThousChange.sprite = essTotal1;}
		if(essTotalHundredThousValue == 200000){essTotalHundredThousChange.sprite = essTotal2;}
		if(essTotalHundredThousValue == 300000){essTotalHundredThousChange.sprite = essTotal3;}
		if(essTotalHundredThousValue == 400000){essTotalHundredThousChange.sprite = essTotal4;}
		if(essTotalHundredThousValue == 500000){essTotalHundredThousChange.sprite = essTotal5;}
		if(essTotalHundredThousValue == 600000){essTotalHundredThousChange.sprite = essTotal6;}
		if(essTotalHundredThousValue == 700000){essTotalHundredThousChange.sprite = essTotal7;}
		if(essTotalHundredThousValue == 800000){essTotalHundredThousChange.sprite = essTotal8;}
		if(essTotalHundredThousValue == 900000){essTotalHundredThousChange.sprite = essTotal9;}
		
		// The essTotal9Y override for the hundred-thousands place.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalHundredThousChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalHundredThousChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalHundredThousChange.sprite = essTotal9Y;}
		
		// Ten-thousands place, weight 10000. The 4050 example is below 10000, so it gets essTotalN
		// here.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 10000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTenThousChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 10000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTenThousChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTenThousChange.sprite = essTotalN;}
		
		// A total of 100000 has ten-thousands value 0 and is above the weight, so it shows
		// essTotal0.
		if(essTotalTenThousValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 10000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTenThousChange.sprite = essTotal0;}
		if(essTotalTenThousValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 10000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTenThousChange.sprite = essTotal0;}
		if(essTotalTenThousValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTenThousChange.sprite = essTotal0;}
		
		// For 58000 the value is 58000 minus 8000, which is 50000, so this place shows essTotal5.
		if(essTotalTenThousValue == 10000){essTotalTenThousChange.sprite = essTotal1;}
		if(essTotalTenThousValue == 20000){essTotalTenThousChange.sprite = essTotal2;}
		if(essTotalTenThousValue == 30000){essTotalTenThousChange.sprite = essTotal3;}
		if(essTotalTenThousValue == 40000){essTotalTenThousChange.sprite = essTotal4;}
		if(essTotalTenThousValue == 50000){essTotalTenThousChange.sprite = essTotal5;}
		if(essTotalTenThousValue == 60000){essTotalTenThousChange.sprite = essTotal6;}
		if(essTotalTenThousValue == 70000){essTotalTenThousChange.sprite = essTotal7;}
		if(essTotalTenThousValue == 80000){essTotalTenThousChange.sprite = essTotal8;}
		if(essTotalTenThousValue == 90000){essTotalTenThousChange.sprite = essTotal9;}
		
		// The essTotal9Y override for the ten-thousands place.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTenThousChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTenThousChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTenThousChange.sprite = essTotal9Y;}
		
		// Thousands place, weight 1000. The 4050 example is not below 1000, so step one leaves
		// this renderer alone.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 1000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalThousChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 1000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalThousChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalThousChange.sprite = essTotalN;}
		
		// A total of 10500 has thousands value 500 minus 500, which is 0, and shows essTotal0.
		if(essTotalThousValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 1000 && ScoreCount.mainMenuDisplayScores == 20313){essTotalThousChange.sprite = essTotal0;}
		if(essTotalThousValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 1000 && ScoreCount.mainMenuDisplayScores == 20413){essTotalThousChange.sprite = essTotal0;}
		if(essTotalThousValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalThousChange.sprite = essTotal0;}
		
		// For 4050 the thousands value is 4000, giving essTotal4.
		if(essTotalThousValue == 1000){essTotalThousChange.sprite = essTotal1;}
		if(essTotalThousValue == 2000){essTotalThousChange.sprite = essTotal2;}
		if(essTotalThousValue == 3000){essTotalThousChange.sprite = essTotal3;}
		if(essTotalThousValue == 4000){essTotalThousChange.sprite = essTotal4;}
		if(essTotalThousValue == 5000){essTotalThousChange.sprite = essTotal5;}
		if(essTotalThousValue == 6000){essTotalThousChange.sprite = essTotal6;}
		if(essTotalThousValue == 7000){essTotalThousChange.sprite = essTotal7;}
		if(essTotalThousValue == 8000){essTotalThousChange.sprite = essTotal8;}
		if(essTotalThousValue == 9000){essTotalThousChange.sprite = essTotal9;}
		
		// The essTotal9Y override for the thousands place.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalThousChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalThousChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalThousChange.sprite = essTotal9Y;}
		
		// Hundreds place, weight 100. A total of 99 gets essTotalN here.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 100 && ScoreCount.mainMenuDisplayScores == 20313){essTotalHundsChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 100 && ScoreCount.mainMenuDisplayScores == 20413){essTotalHundsChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalHundsChange.sprite = essTotalN;}
		
		// For 4050 the hundreds value is 0 and the total is above 100, so this place shows
		// essTotal0.
		if(essTotalHundsValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 100 && ScoreCount.mainMenuDisplayScores == 20313){essTotalHundsChange.sprite = essTotal0;}
		if(essTotalHundsValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 100 && ScoreCount.mainMenuDisplayScores == 20413){essTotalHundsChange.sprite = essTotal0;}
		if(essTotalHundsValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalHundsChange.sprite = essTotal0;}
		
		// For 300 the tens value is 0 and the hundreds value is 300, so this place shows
		// essTotal3.
		if(essTotalHundsValue == 100){essTotalHundsChange.sprite = essTotal1;}
		if(essTotalHundsValue == 200){essTotalHundsChange.sprite = essTotal2;}
		if(essTotalHundsValue == 300){essTotalHundsChange.sprite = essTotal3;}
		if(essTotalHundsValue == 400){essTotalHundsChange.sprite = essTotal4;}
		if(essTotalHundsValue == 500){essTotalHundsChange.sprite = essTotal5;}
		if(essTotalHundsValue == 600){essTotalHundsChange.sprite = essTotal6;}
		if(essTotalHundsValue == 700){essTotalHundsChange.sprite = essTotal7;}
		if(essTotalHundsValue == 800){essTotalHundsChange.sprite = essTotal8;}
		if(essTotalHundsValue == 900){essTotalHundsChange.sprite = essTotal9;}
		
		// The essTotal9Y override for the hundreds place.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalHundsChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalHundsChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalHundsChange.sprite = essTotal9Y;}
		
		// Tens place, weight 10. A single-digit total gets essTotalN here, so only the ones place
		// shows a digit.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 10 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTensChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 10 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTensChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTensChange.sprite = essTotalN;}
		
		// A total of 105 has tens value 5 minus 5, which is 0, and shows essTotal0.
		if(essTotalTensValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 10 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTensChange.sprite = essTotal0;}
		if(essTotalTensValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 10 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTensChange.sprite = essTotal0;}
		if(essTotalTensValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTensChange.sprite = essTotal0;}
		
		// For 4050 the tens value is 50, giving essTotal5.
		if(essTotalTensValue == 10){essTotalTensChange.sprite = essTotal1;}
		if(essTotalTensValue == 20){essTotalTensChange.sprite = essTotal2;}
		if(essTotalTensValue == 30){essTotalTensChange.sprite = essTotal3;}
		if(essTotalTensValue == 40){essTotalTensChange.sprite = essTotal4;}
		if(essTotalTensValue == 50){essTotalTensChange.sprite = essTotal5;}
		if(essTotalTensValue == 60){essTotalTensChange.sprite = essTotal6;}
		if(essTotalTensValue == 70){essTotalTensChange.sprite = essTotal7;}
		if(essTotalTensValue == 80){essTotalTensChange.sprite = essTotal8;}
		if(essTotalTensValue == 90){essTotalTensChange.sprite = essTotal9;}
		
		// The essTotal9Y override for the tens place.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalTensChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalTensChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalTensChange.sprite = essTotal9Y;}
		
		// The ones place uses colonyStatisticsSeen instead of a weight check. A total below 1 gets
		// essTotalN only while colonyStatisticsSeen for the same three indices is below 1, so such
		// a ship shows essTotalN in every place.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyStatisticsSeen[essSize, essClass, essSpeed] < 1){essTotalOnesChange.sprite = essTotalN;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyStatisticsSeen[essSize, essClass, essSpeed] < 1){essTotalOnesChange.sprite = essTotalN;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true && ScoreCount.colonyStatisticsSeen[essSize, essClass, essSpeed] < 1){essTotalOnesChange.sprite = essTotalN;}
		
		// Once colonyStatisticsSeen for that ship is above 0, a total below 1 shows essTotal0
		// here, so the row reads as a single 0 after the leading essTotalN sprites.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyStatisticsSeen[essSize, essClass, essSpeed] > 0){essTotalOnesChange.sprite = essTotal0;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyStatisticsSeen[essSize, essClass, essSpeed] > 0){essTotalOnesChange.sprite = essTotal0;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true && ScoreCount.colonyStatisticsSeen[essSize, essClass, essSpeed] > 0){essTotalOnesChange.sprite = essTotal0;}
		
		// Totals above 1 whose ones value is 0, such as 4050, show essTotal0 here. A total of
		// exactly 1 has ones value 1 and is drawn by the digit checks below.
		if(essTotalOnesValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 1 && ScoreCount.mainMenuDisplayScores == 20313){essTotalOnesChange.sprite = essTotal0;}
		if(essTotalOnesValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 1 && ScoreCount.mainMenuDisplayScores == 20413){essTotalOnesChange.sprite = essTotal0;}
		if(essTotalOnesValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalOnesChange.sprite = essTotal0;}
		
		// Here the value is the bare digit from 1 to 9, since the ones weight is 1.
		if(essTotalOnesValue == 1){essTotalOnesChange.sprite = essTotal1;}
		if(essTotalOnesValue == 2){essTotalOnesChange.sprite = essTotal2;}
		if(essTotalOnesValue == 3){essTotalOnesChange.sprite = essTotal3;}
		if(essTotalOnesValue == 4){essTotalOnesChange.sprite = essTotal4;}
		if(essTotalOnesValue == 5){essTotalOnesChange.sprite = essTotal5;}
		if(essTotalOnesValue == 6){essTotalOnesChange.sprite = essTotal6;}
		if(essTotalOnesValue == 7){essTotalOnesChange.sprite = essTotal7;}
		if(essTotalOnesValue == 8){essTotalOnesChange.sprite = essTotal8;}
		if(essTotalOnesValue == 9){essTotalOnesChange.sprite = essTotal9;}
		
		// These are the last assignments in the method, so above 99999999999 the ones place also
		// ends as essTotal9Y and the whole row shows that sprite.
		if(ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313){essTotalOnesChange.sprite = essTotal9Y;}
		if(ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413){essTotalOnesChange.sprite = essTotal9Y;}
		if(ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true){essTotalOnesChange.sprite = essTotal9Y;}

	}
}
