/*
 * Drives player one's status panel in conflict mode by swapping sprites on child SpriteRenderers:
 * a pair of coloured tags, a lives digit, ten health blocks, ten energy blocks, the equipped
 * weapon icon, a two-digit weapon count and two shield icons. Start finds the renderers by fixed
 * positions in the child list, caches them and draws the first frame. Update then redraws every
 * element each frame from the static counters on ScoreCount and conflictModeCount. Finally it
 * moves the panel to a screen side and a row chosen by those counters. Start must run before
 * Update, because Update only writes to the renderers that Start cached.
 */
using UnityEngine;

public class PlayerOneConflictHUD : MonoBehaviour
{

    /// ***********************
    ///     HUD SECTION
    /// ***********************

    // HUD Elements

    Transform[] playerConflictHUDGroup;                 // Transform Array for gameObject groups

	/// <summary>
	/// The renderer fields are static, so all instances of this component share them, and each
	/// instance's Start overwrites them with its own children. The P and N tag renderers always get
	/// sprites of the same colour.
	/// </summary>
	static SpriteRenderer PlOnePUTP;              // Player one tag

	public Sprite PlOneCTagPW;                          // Player one   PATTERN    WHITE Tag
	public Sprite PlOneCTagPY;                          // Player one   PATTERN    YELLOW Tag
	public Sprite PlOneCTagPB;                          // Player one   PATTERN    BLUE Tag
	public Sprite PlOneCTagPG;                          // Player one   PATTERN    GREEN Tag

	static SpriteRenderer PlOnePUTN;              // Player one tag

	public Sprite PlOneCTagNW;                          // Player one   NEUTRAL    WHITE Tag
	public Sprite PlOneCTagNY;                          // Player one   NEUTRAL    YELLOW Tag
	public Sprite PlOneCTagNB;                          // Player one   NEUTRAL    BLUE Tag
	public Sprite PlOneCTagNG;                          // Player one   NEUTRAL    GREEN Tag

	static SpriteRenderer PlOnePULC;              // Player one life count

	/// <summary>
	/// These digit sprites are shared by three elements: the lives count and the tens and ones
	/// places of the weapon count.
	/// </summary>
	public Sprite PlOneCNZer;                           // Player one countNumber, 1st place "0"
	public Sprite PlOneCNOne;                           // Player one countNumber, 1st place "1"
	public Sprite PlOneCNTwo;                           // Player one countNumber, 1st place "2"
	public Sprite PlOneCNThr;                           // Player one countNumber, 1st place "3"
	public Sprite PlOneCNFor;                           // Player one countNumber, 1st place "4"
	public Sprite PlOneCNFiv;                           // Player one countNumber, 1st place "5"
	public Sprite PlOneCNSix;                           // Player one countNumber, 1st place "6"
	public Sprite PlOneCNSev;                           // Player one countNumber, 1st place "7"
	public Sprite PlOneCNEig;                           // Player one countNumber, 1st place "8"
	public Sprite PlOneCNNin;                           // Player one countNumber, 1st place "9"
	public Sprite PlOneCNTen;                           // Player one countNumber, 1st place ">9"
	/// <summary>
	/// Besides blanking a digit, this sprite is the empty look for health and energy blocks and for
	/// shields that are off.
	/// </summary>
	public Sprite PlOneNone;                            // Player one countNumber, BLANK

	/// <summary>
	/// Block n is drawn filled when health is above n times 10, except block 10, which is filled
	/// only at exactly 100.
	/// </summary>
	static	SpriteRenderer	PlOnePUHBOne;					// Player one healthblock #1
	static	SpriteRenderer	PlOnePUHBTwo;					// Player one healthblock #2
	static	SpriteRenderer	PlOnePUHBThr;					// Player one healthblock #3
	static	SpriteRenderer	PlOnePUHBFor;					// Player one healthblock #4
	static	SpriteRenderer	PlOnePUHBFiv;					// Player one healthblock #5
	static	SpriteRenderer	PlOnePUHBSix;					// Player one healthblock #6
	static	SpriteRenderer	PlOnePUHBSev;					// Player one healthblock #7
	static	SpriteRenderer	PlOnePUHBEig;					// Player one healthblock #8
	static	SpriteRenderer	PlOnePUHBNin;					// Player one healthblock #9
	static	SpriteRenderer	PlOnePUHBTen;					// Player one healthblock #10

	public Sprite PlOneHealthBlock;                     // Player one healthblock

	static SpriteRenderer PlOnePUEBOne;           // Player one energyblock #1
	static SpriteRenderer PlOnePUEBTwo;           // Player one energyblock #2
	static SpriteRenderer PlOnePUEBThr;           // Player one energyblock #3
	static SpriteRenderer PlOnePUEBFor;           // Player one energyblock #4
	static SpriteRenderer PlOnePUEBFiv;           // Player one energyblock #5
	static SpriteRenderer PlOnePUEBSix;           // Player one energyblock #6
	static SpriteRenderer PlOnePUEBSev;           // Player one energyblock #7
	static SpriteRenderer PlOnePUEBEig;           // Player one energyblock #8
	static SpriteRenderer PlOnePUEBNin;           // Player one energyblock #9
	static SpriteRenderer PlOnePUEBTen;           // Player one energyblock #10

	public Sprite PlOneEnergyBlock;                     // Player one energyblock

	static SpriteRenderer PlOnePUFS;              // Player one forceShield (20)

	public Sprite PlOnePUForceShield;                   // Show forceShield for status P1

	static SpriteRenderer PlOnePUMS;              // Player one megaShield (50)

	public Sprite PlOnePUMegaShield;                    // Show megaShield for status P1

	static SpriteRenderer PlOnePUAS;              // Player one OmegaShield (100)

	public Sprite PlOneAShield;                         // Player one Omega Shield

	public	Sprite	PlOnePUPhaseShield;			// Player one PhaseShield

	static SpriteRenderer PlOnePU;                // Player one current powerup equipped

	public Sprite PlOnePUShortRange;                    // Player one SHORT RANGE
	public Sprite PlOnePUAcute;                         // Player one ACUTE
	public Sprite PlOnePUShards;                        // Player one SHARD
	public Sprite PlOnePUFlames;                        // Player one FLAME
	public Sprite PlOnePUGamma;                         // Player one GAMMA
	public Sprite PlOnePUBlackHole;                     // Player one BLACK HOLE
	public Sprite PlOnePUXenon;                         // Player one XENON
	public Sprite PlOnePUHoming;                        // Player one HOMING
	public Sprite PlOnePUHydro;                         // Player one HYDRO
	public Sprite PlOnePUMicro;                         // Player one MICRO
	public Sprite PlOnePUHyper;                         // Player one HYPER
	public Sprite PlOnePUKamik;                         // Player one KAMIKAZE
	public Sprite PlOnePUBursts;                        // Player one BURST
	public Sprite PlOnePUFusion;                        // Player one FUSION

	/// <summary>
	/// Shows the tens place of the weapon count; PlOnePUCO shows the ones place.
	/// </summary>
	static SpriteRenderer PlOnePUCT;              // Player one current powerup count, Tens

	/// <summary>
	/// Holds an index into ScoreCount.PlayerOneWeaponBool and PlayerOneWeaponCount, not a digit;
	/// the digits below are read from the count at this index.
	/// </summary>
	int cPlOnePUTensValueSelect;                        // Player one current powerup count, Temporary NUM START
	/// <summary>
	/// Holds the tens part as a multiple of ten (for example 40), not as a single digit, which is
	/// why the tens checks compare against 0, 10, 20 and so on up to 90.
	/// </summary>
	int cPlOnePUTensValue;                              // Player one current powerup count, Tens
	int cPlOnePUOnesValue;                              // Player one current powerup count, Ones

	static SpriteRenderer PlOnePUCO;              // Player one current powerup count, Ones


    /// ***********************
    ///     VARIABLES SECTION
    /// ***********************

    // STARTUP

    float windowH;
    float windowW;

    float posZ;
    float posY;
    /// <summary>
    /// Start never sets posX, so it stays 0 until Update finds side 1 or 2 in
    /// conflictModeCount.cyloPlayerCount[0,0].
    /// </summary>
    float posX;

    /// ***********************
    ///     START UP SECTION
    /// ***********************



    void Start()
    {
        // The screen size is used only as an aspect ratio for posX in Update, which reads it again
        // every frame.
        windowW = Screen.width;
        windowH = Screen.height;

        // Seeding posY from the current position means the panel keeps its height whenever Update
        // finds a row value outside 1 to 5.
        posY = transform.position.y;
        posZ = transform.position.z;

        // Extraction of HUD Elements
        playerConflictHUDGroup = GetComponentsInChildren<Transform>();

		// Indices 1 and 2 are the first two entries after the object itself, the pattern tag and
		// the neutral tag.
		PlOnePUTP = playerConflictHUDGroup[1].GetComponent<SpriteRenderer>();
		PlOnePUTN = playerConflictHUDGroup[2].GetComponent<SpriteRenderer>();

		// cyloPlayerCount[0,1] picks the colour: 1 gives white and 2 gives yellow. For 3, the side
		// in [0,0] decides, green for side 1 and blue for side 2. Any other combination assigns
		// nothing, so the tags keep their current sprites.
		if	(conflictModeCount.cyloPlayerCount    [0,1] == 1)
		{
			PlOnePUTP.sprite = PlOneCTagPW;
			PlOnePUTN.sprite = PlOneCTagNW;
		}
		if	(conflictModeCount.cyloPlayerCount    [0,1] == 2)
		{
			PlOnePUTP.sprite = PlOneCTagPY;
			PlOnePUTN.sprite = PlOneCTagNY;
		}
		if	(conflictModeCount.cyloPlayerCount    [0,1] == 3 && 
			 conflictModeCount.cyloPlayerCount    [0,0] == 1)
		{
			PlOnePUTP.sprite = PlOneCTagPG;
			PlOnePUTN.sprite = PlOneCTagNG;
		}
		if	(conflictModeCount.cyloPlayerCount    [0,1] == 3 && 
			 conflictModeCount.cyloPlayerCount    [0,0] == 2)
		{
			PlOnePUTP.sprite = PlOneCTagPB;
			PlOnePUTN.sprite = PlOneCTagNB;
		}

		// Lives are drawn as a single digit sprite.
		PlOnePULC = playerConflictHUDGroup[26].GetComponent<SpriteRenderer>();
		// The check uses less than one, so zero and any negative lives both show "0".
		if (ScoreCount.PlayerOneLives < 1)
		{PlOnePULC.sprite = PlOneCNZer;}
		if (ScoreCount.PlayerOneLives == 1)
		{PlOnePULC.sprite = PlOneCNOne;}
		if	(ScoreCount.PlayerOneLives == 2)
		{PlOnePULC.sprite = PlOneCNTwo;}
		if	(ScoreCount.PlayerOneLives == 3)
		{PlOnePULC.sprite = PlOneCNThr;}
		if	(ScoreCount.PlayerOneLives == 4)
		{PlOnePULC.sprite = PlOneCNFor;}
		if	(ScoreCount.PlayerOneLives == 5)
		{PlOnePULC.sprite = PlOneCNFiv;}
		if	(ScoreCount.PlayerOneLives == 6)
		{PlOnePULC.sprite = PlOneCNSix;}
		if	(ScoreCount.PlayerOneLives == 7)
		{PlOnePULC.sprite = PlOneCNSev;}
		if	(ScoreCount.PlayerOneLives == 8)
		{PlOnePULC.sprite = PlOneCNEig;}
		if	(ScoreCount.PlayerOneLives == 9)
		{PlOnePULC.sprite = PlOneCNNin;}
		// Every value from 10 up shares the one ">9" sprite.
		if	(ScoreCount.PlayerOneLives  > 9)
		{PlOnePULC.sprite = PlOneCNTen;}

		// Each block compares the same health value against its own threshold. For example, health
		// 45 exceeds 10, 20, 30 and 40, so blocks 1 to 4 are filled and blocks 5 to 10 are blank.
		PlOnePUHBOne = playerConflictHUDGroup[5].GetComponent<SpriteRenderer>();
		if	(conflictModeCount.cyloPlayerHealth [0] <= 10f)
		{PlOnePUHBOne.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 10f)
		{PlOnePUHBOne.sprite = PlOneHealthBlock;}
		PlOnePUHBTwo = playerConflictHUDGroup[6].GetComponent<SpriteRenderer>();
		if	(conflictModeCount.cyloPlayerHealth [0] <= 20f)
		{PlOnePUHBTwo.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 20f)
		{PlOnePUHBTwo.sprite = PlOneHealthBlock;}
		PlOnePUHBThr = playerConflictHUDGroup[7].GetComponent<SpriteRenderer>();
		if	(conflictModeCount.cyloPlayerHealth [0] <= 30f)
		{PlOnePUHBThr.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 30f)
		{PlOnePUHBThr.sprite = PlOneHealthBlock;}
		PlOnePUHBFor = playerConflictHUDGroup[8].GetComponent<SpriteRenderer>();
		if	(conflictModeCount.cyloPlayerHealth [0] <= 40f)
		{PlOnePUHBFor.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 40f)
		{PlOnePUHBFor.sprite = PlOneHealthBlock;}
		PlOnePUHBFiv = playerConflictHUDGroup[9].GetComponent<SpriteRenderer>();
		if	(conflictModeCount.cyloPlayerHealth [0] <= 50f)
		{PlOnePUHBFiv.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 50f)
		{PlOnePUHBFiv.sprite = PlOneHealthBlock;}
		PlOnePUHBSix = playerConflictHUDGroup[10].GetComponent<SpriteRenderer>();
		if	(conflictModeCount.cyloPlayerHealth [0] <= 60f)
		{PlOnePUHBSix.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 60f)
		{PlOnePUHBSix.sprite = PlOneHealthBlock;}
		PlOnePUHBSev = playerConflictHUDGroup[11].GetComponent<SpriteRenderer>();
		if	(conflictModeCount.cyloPlayerHealth [0] <= 70f)
		{PlOnePUHBSev.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 70f)
		{PlOnePUHBSev.sprite = PlOneHealthBlock;}
		PlOnePUHBEig = playerConflictHUDGroup[12].GetComponent<SpriteRenderer>();
		if	(conflictModeCount.cyloPlayerHealth [0] <= 80f)
		{PlOnePUHBEig.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 80f)
		{PlOnePUHBEig.sprite = PlOneHealthBlock;}
		PlOnePUHBNin = playerConflictHUDGroup[13].GetComponent<SpriteRenderer>();
		if	(conflictModeCount.cyloPlayerHealth [0] <= 90f)
		{PlOnePUHBNin.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 90f)
		{PlOnePUHBNin.sprite = PlOneHealthBlock;}
		PlOnePUHBTen = playerConflictHUDGroup[14].GetComponent<SpriteRenderer>();
		// The tenth block uses exact float equality with 100. Health above 100 matches neither
		// check and keeps the sprite it already has.
		if	(conflictModeCount.cyloPlayerHealth [0]  <100f)
		{PlOnePUHBTen.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0] ==100f)
		{PlOnePUHBTen.sprite = PlOneHealthBlock;}

		// Energy uses the same ten-step scheme with ScoreCount.PlayerOneEnergy and renderers 16 to
		// 25. Index 15, like 4 and 27, is not read by this component.
		PlOnePUEBOne = playerConflictHUDGroup[16].GetComponent<SpriteRenderer>();
		if	(ScoreCount.PlayerOneEnergy <= 10f)
		{PlOnePUEBOne.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 10f)
		{PlOnePUEBOne.sprite = PlOneEnergyBlock;}
		PlOnePUEBTwo = playerConflictHUDGroup[17].GetComponent<SpriteRenderer>();
		if	(ScoreCount.PlayerOneEnergy <= 20f)
		{PlOnePUEBTwo.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 20f)
		{PlOnePUEBTwo.sprite = PlOneEnergyBlock;}
		PlOnePUEBThr = playerConflictHUDGroup[18].GetComponent<SpriteRenderer>();
		if	(ScoreCount.PlayerOneEnergy <= 30f)
		{PlOnePUEBThr.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 30f)
		{PlOnePUEBThr.sprite = PlOneEnergyBlock;}
		PlOnePUEBFor = playerConflictHUDGroup[19].GetComponent<SpriteRenderer>();
		if	(ScoreCount.PlayerOneEnergy <= 40f)
		{PlOnePUEBFor.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 40f)
		{PlOnePUEBFor.sprite = PlOneEnergyBlock;}
		PlOnePUEBFiv = playerConflictHUDGroup[20].GetComponent<SpriteRenderer>();
		if	(ScoreCount.PlayerOneEnergy <= 50f)
		{PlOnePUEBFiv.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 50f)
		{PlOnePUEBFiv.sprite = PlOneEnergyBlock;}
		PlOnePUEBSix = playerConflictHUDGroup[21].GetComponent<SpriteRenderer>();
		if	(ScoreCount.PlayerOneEnergy <= 60f)
		{PlOnePUEBSix.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 60f)
		{PlOnePUEBSix.sprite = PlOneEnergyBlock;}
		PlOnePUEBSev = playerConflictHUDGroup[22].GetComponent<SpriteRenderer>();
		if	(ScoreCount.PlayerOneEnergy <= 70f)
		{PlOnePUEBSev.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 70f)
		{PlOnePUEBSev.sprite = PlOneEnergyBlock;}
		PlOnePUEBEig = playerConflictHUDGroup[23].GetComponent<SpriteRenderer>();
		if	(ScoreCount.PlayerOneEnergy <= 80f)
		{PlOnePUEBEig.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 80f)
		{PlOnePUEBEig.sprite = PlOneEnergyBlock;}
		PlOnePUEBNin = playerConflictHUDGroup[24].GetComponent<SpriteRenderer>();
		if	(ScoreCount.PlayerOneEnergy <= 90f)
		{PlOnePUEBNin.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 90f)
		{PlOnePUEBNin.sprite = PlOneEnergyBlock;}
		PlOnePUEBTen = playerConflictHUDGroup[25].GetComponent<SpriteRenderer>();
		// At exactly 100 both checks match, and the second assignment comes later and wins, so the
		// tenth block shows filled. Energy above 100 only matches the first check and stays blank.
		if	(ScoreCount.PlayerOneEnergy  <= 100f)
		{PlOnePUEBTen.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy == 100f)
		{PlOnePUEBTen.sprite = PlOneEnergyBlock;}

		// The checks run in index order, so if several weapon flags are set the highest index
		// wins. If none is set, the icon keeps its current sprite.
		PlOnePU = playerConflictHUDGroup[3].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerOneWeaponBool[0] == true)
		{PlOnePU.sprite = PlOnePUShortRange;}
		if (ScoreCount.PlayerOneWeaponBool[1] == true)
		{PlOnePU.sprite = PlOnePUAcute;}
		if (ScoreCount.PlayerOneWeaponBool[2] == true)
		{PlOnePU.sprite = PlOnePUShards;}
		if (ScoreCount.PlayerOneWeaponBool[3] == true)
		{PlOnePU.sprite = PlOnePUFlames;}
		if (ScoreCount.PlayerOneWeaponBool[4] == true)
		{PlOnePU.sprite = PlOnePUGamma;}
		if (ScoreCount.PlayerOneWeaponBool[5] == true)
		{PlOnePU.sprite = PlOnePUBlackHole;}
		if (ScoreCount.PlayerOneWeaponBool[6] == true)
		{PlOnePU.sprite = PlOnePUXenon;}
		if (ScoreCount.PlayerOneWeaponBool[7] == true)
		{PlOnePU.sprite = PlOnePUHoming;}
		if (ScoreCount.PlayerOneWeaponBool[8] == true)
		{PlOnePU.sprite = PlOnePUHydro;}
		if (ScoreCount.PlayerOneWeaponBool[9] == true)
		{PlOnePU.sprite = PlOnePUMicro;}
		if (ScoreCount.PlayerOneWeaponBool[10] == true)
		{PlOnePU.sprite = PlOnePUHyper;}
		if (ScoreCount.PlayerOneWeaponBool[11] == true)
		{PlOnePU.sprite = PlOnePUKamik;}
		if (ScoreCount.PlayerOneWeaponBool[12] == true)
		{PlOnePU.sprite = PlOnePUBursts;}
		if (ScoreCount.PlayerOneWeaponBool[13] == true)
		{PlOnePU.sprite = PlOnePUFusion;}

		PlOnePUCT = playerConflictHUDGroup[28].GetComponent<SpriteRenderer>();

		// The loop ends holding the last set flag, the same weapon the icon checks above pick.
		// Example: if flag 4 is set and PlayerOneWeaponCount[4] is 47, the ones value is 7 and the
		// tens value is 47 minus 7, which is 40. If no flag is set, both values stay 0.
		for (int x = 0; x < ScoreCount.PlayerOneWeaponBool.Length; x++)
		{
			if (ScoreCount.PlayerOneWeaponBool[x] == true)
			{
				cPlOnePUTensValueSelect = x;
				// Only the last two decimal places are shown: a count of 123 gives 23. A negative
				// count gives negative remainders, which match none of the digit checks, so those
				// sprites stay unchanged.
				cPlOnePUOnesValue = ScoreCount.PlayerOneWeaponCount [cPlOnePUTensValueSelect]%10;
				cPlOnePUTensValue = ScoreCount.PlayerOneWeaponCount [cPlOnePUTensValueSelect]%100 - cPlOnePUOnesValue;
			}
		}

		PlOnePUCO = playerConflictHUDGroup[29].GetComponent<SpriteRenderer>();

		// The tens value is always a whole multiple of ten here, so exactly one of these checks
		// matches for any count from 0 upward.
		if (cPlOnePUTensValue == 0)
		{PlOnePUCT.sprite = PlOneCNZer;}
		if (cPlOnePUTensValue == 10)
		{PlOnePUCT.sprite = PlOneCNOne;}
		if (cPlOnePUTensValue == 20)
		{PlOnePUCT.sprite = PlOneCNTwo;}
		if (cPlOnePUTensValue == 30)
		{PlOnePUCT.sprite = PlOneCNThr;}
		if (cPlOnePUTensValue == 40)
		{PlOnePUCT.sprite = PlOneCNFor;}
		if (cPlOnePUTensValue == 50)
		{PlOnePUCT.sprite = PlOneCNFiv;}
		if (cPlOnePUTensValue == 60)
		{PlOnePUCT.sprite = PlOneCNSix;}
		if (cPlOnePUTensValue == 70)
		{PlOnePUCT.sprite = PlOneCNSev;}
		if (cPlOnePUTensValue == 80)
		{PlOnePUCT.sprite = PlOneCNEig;}
		if (cPlOnePUTensValue == 90)
		{PlOnePUCT.sprite = PlOneCNNin;}

		// The ones value is the count modulo 10, so for non-negative counts it always falls in 0
		// to 9 and one check matches.
		if (cPlOnePUOnesValue == 0)
		{PlOnePUCO.sprite = PlOneCNZer;}
		if (cPlOnePUOnesValue == 1)
		{PlOnePUCO.sprite = PlOneCNOne;}
		if (cPlOnePUOnesValue == 2)
		{PlOnePUCO.sprite = PlOneCNTwo;}
		if (cPlOnePUOnesValue == 3)
		{PlOnePUCO.sprite = PlOneCNThr;}
		if (cPlOnePUOnesValue == 4)
		{PlOnePUCO.sprite = PlOneCNFor;}
		if (cPlOnePUOnesValue == 5)
		{PlOnePUCO.sprite = PlOneCNFiv;}
		if (cPlOnePUOnesValue == 6)
		{PlOnePUCO.sprite = PlOneCNSix;}
		if (cPlOnePUOnesValue == 7)
		{PlOnePUCO.sprite = PlOneCNSev;}
		if (cPlOnePUOnesValue == 8)
		{PlOnePUCO.sprite = PlOneCNEig;}
		if (cPlOnePUOnesValue == 9)
		{PlOnePUCO.sprite = PlOneCNNin;}

		// Each shield icon is shown or blanked from its own flag, so both can be shown at once.
		PlOnePUFS = playerConflictHUDGroup[30].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerOneShieldBool[0] == false)
		{PlOnePUFS.sprite = PlOneNone;}
		if (ScoreCount.PlayerOneShieldBool[0] == true)
		{PlOnePUFS.sprite = PlOnePUForceShield;}

		PlOnePUMS = playerConflictHUDGroup[31].GetComponent<SpriteRenderer>();
		if (ScoreCount.PlayerOneShieldBool[1] == false)
		{PlOnePUMS.sprite = PlOneNone;}
		if (ScoreCount.PlayerOneShieldBool[1] == true)
		{PlOnePUMS.sprite = PlOnePUMegaShield;}

		PlOnePUAS = playerConflictHUDGroup[32].GetComponent<SpriteRenderer>();

    }
    /// ***********************
    ///     UPDATE SECTION
    /// ***********************

    void	CheckWeaponCount()
	{
		// Leaves the index of the last set flag, the same one the icon checks pick. If no flag is
		// set, the previous index is kept.
		for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
		{
			if (ScoreCount.PlayerOneWeaponBool[i] == true)
			{
				cPlOnePUTensValueSelect = i;
			}
		}
	}

    /// <summary>
    /// Runs every frame and redraws each element in full. The order is: the removal check, the
    /// weapon index and digit split, the tag, lives, health, energy, weapon and shield sprites, and
    /// then the panel position.
    /// </summary>
    void Update()
    {

		// Destroy takes effect at the end of the frame in Unity, so the rest of this Update still
		// runs once. The panel is removed once conflict mode has begun and no side is set in
		// cyloPlayerCount[0,0].
		if (conflictModeCount.cyloPlayerCount [0, 0] == 0 && 
		    conflictModeCount.conflictModeBegin == true)
		{Destroy(gameObject);}

		// The scan runs only while flag 0 is not set. Otherwise the index from the last scan, or
		// from Start, is used to read the count.
		if (ScoreCount.PlayerOneWeaponBool [0] == false)
		{
			CheckWeaponCount();
		}

		// The digits are recomputed before they are drawn further down, so a change in the weapon
		// count appears on the same frame.
		cPlOnePUOnesValue = ScoreCount.PlayerOneWeaponCount [cPlOnePUTensValueSelect]%10;
		cPlOnePUTensValue = ScoreCount.PlayerOneWeaponCount [cPlOnePUTensValueSelect]%100 - cPlOnePUOnesValue;

		// Recomputing the tags every frame picks up changes to conflictModeCount made after Start.
		if	(conflictModeCount.cyloPlayerCount    [0,1] == 1)
		{
			PlOnePUTP.sprite = PlOneCTagPW;
			PlOnePUTN.sprite = PlOneCTagNW;
		}
		if	(conflictModeCount.cyloPlayerCount    [0,1] == 2)
		{
			PlOnePUTP.sprite = PlOneCTagPY;
			PlOnePUTN.sprite = PlOneCTagNY;
		}
		if	(conflictModeCount.cyloPlayerCount    [0,1] == 3 && 
			 conflictModeCount.cyloPlayerCount    [0,0] == 1)
		{
			PlOnePUTP.sprite = PlOneCTagPG;
			PlOnePUTN.sprite = PlOneCTagNG;
		}
		if	(conflictModeCount.cyloPlayerCount    [0,1] == 3 && 
			 conflictModeCount.cyloPlayerCount    [0,0] == 2)
		{
			PlOnePUTP.sprite = PlOneCTagPB;
			PlOnePUTN.sprite = PlOneCTagNB;
		}

		if (ScoreCount.PlayerOneLives < 1)
		{PlOnePULC.sprite = PlOneCNZer;}
		if (ScoreCount.PlayerOneLives == 1)
		{PlOnePULC.sprite = PlOneCNOne;}
		if	(ScoreCount.PlayerOneLives == 2)
		{PlOnePULC.sprite = PlOneCNTwo;}
		if	(ScoreCount.PlayerOneLives == 3)
		{PlOnePULC.sprite = PlOneCNThr;}
		if	(ScoreCount.PlayerOneLives == 4)
		{PlOnePULC.sprite = PlOneCNFor;}
		if	(ScoreCount.PlayerOneLives == 5)
		{PlOnePULC.sprite = PlOneCNFiv;}
		if	(ScoreCount.PlayerOneLives == 6)
		{PlOnePULC.sprite = PlOneCNSix;}
		if	(ScoreCount.PlayerOneLives == 7)
		{PlOnePULC.sprite = PlOneCNSev;}
		if	(ScoreCount.PlayerOneLives == 8)
		{PlOnePULC.sprite = PlOneCNEig;}
		if	(ScoreCount.PlayerOneLives == 9)
		{PlOnePULC.sprite = PlOneCNNin;}
		if	(ScoreCount.PlayerOneLives  > 9)
		{PlOnePULC.sprite = PlOneCNTen;}

		// Same health thresholds as in Start, applied to the renderers Start cached.
		if	(conflictModeCount.cyloPlayerHealth [0] <= 10f)
		{PlOnePUHBOne.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 10f)
		{PlOnePUHBOne.sprite = PlOneHealthBlock;}
		if	(conflictModeCount.cyloPlayerHealth [0] <= 20f)
		{PlOnePUHBTwo.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 20f)
		{PlOnePUHBTwo.sprite = PlOneHealthBlock;}
		if	(conflictModeCount.cyloPlayerHealth [0] <= 30f)
		{PlOnePUHBThr.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 30f)
		{PlOnePUHBThr.sprite = PlOneHealthBlock;}
		if	(conflictModeCount.cyloPlayerHealth [0] <= 40f)
		{PlOnePUHBFor.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 40f)
		{PlOnePUHBFor.sprite = PlOneHealthBlock;}
		if	(conflictModeCount.cyloPlayerHealth [0] <= 50f)
		{PlOnePUHBFiv.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 50f)
		{PlOnePUHBFiv.sprite = PlOneHealthBlock;}
		if	(conflictModeCount.cyloPlayerHealth [0] <= 60f)
		{PlOnePUHBSix.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 60f)
		{PlOnePUHBSix.sprite = PlOneHealthBlock;}
		if	(conflictModeCount.cyloPlayerHealth [0] <= 70f)
		{PlOnePUHBSev.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 70f)
		{PlOnePUHBSev.sprite = PlOneHealthBlock;}
		if	(conflictModeCount.cyloPlayerHealth [0] <= 80f)
		{PlOnePUHBEig.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 80f)
		{PlOnePUHBEig.sprite = PlOneHealthBlock;}
		if	(conflictModeCount.cyloPlayerHealth [0] <= 90f)
		{PlOnePUHBNin.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0]  > 90f)
		{PlOnePUHBNin.sprite = PlOneHealthBlock;}
		// As in Start, health above 100 matches neither check and leaves the tenth block as it
		// was.
		if	(conflictModeCount.cyloPlayerHealth [0]  <100f)
		{PlOnePUHBTen.sprite = PlOneNone;}
		if	(conflictModeCount.cyloPlayerHealth [0] ==100f)
		{PlOnePUHBTen.sprite = PlOneHealthBlock;}

		if	(ScoreCount.PlayerOneEnergy <= 10f)
		{PlOnePUEBOne.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 10f)
		{PlOnePUEBOne.sprite = PlOneEnergyBlock;}
		if	(ScoreCount.PlayerOneEnergy <= 20f)		
		{PlOnePUEBTwo.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 20f)		
		{PlOnePUEBTwo.sprite = PlOneEnergyBlock;}
		if	(ScoreCount.PlayerOneEnergy <= 30f)		
		{PlOnePUEBThr.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 30f)		
		{PlOnePUEBThr.sprite = PlOneEnergyBlock;}
		if	(ScoreCount.PlayerOneEnergy <= 40f)		
		{PlOnePUEBFor.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 40f)		
		{PlOnePUEBFor.sprite = PlOneEnergyBlock;}
		if	(ScoreCount.PlayerOneEnergy <= 50f)		
		{PlOnePUEBFiv.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 50f)		
		{PlOnePUEBFiv.sprite = PlOneEnergyBlock;}
		if	(ScoreCount.PlayerOneEnergy <= 60f)		
		{PlOnePUEBSix.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 60f)		
		{PlOnePUEBSix.sprite = PlOneEnergyBlock;}
		if	(ScoreCount.PlayerOneEnergy <= 70f)		
		{PlOnePUEBSev.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 70f)		
		{PlOnePUEBSev.sprite = PlOneEnergyBlock;}
		if	(ScoreCount.PlayerOneEnergy <= 80f)		
		{PlOnePUEBEig.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 80f)		
		{PlOnePUEBEig.sprite = PlOneEnergyBlock;}
		if	(ScoreCount.PlayerOneEnergy <= 90f)		
		{PlOnePUEBNin.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy  > 90f)		
		{PlOnePUEBNin.sprite = PlOneEnergyBlock;}
		// A strict less-than here still ends with a filled block at exactly 100, the same as
		// Start. Energy above 100 matches neither check and leaves the block unchanged.
		if	(ScoreCount.PlayerOneEnergy  < 100f)	
		{PlOnePUEBTen.sprite = PlOneNone;}
		if	(ScoreCount.PlayerOneEnergy == 100f)	
		{PlOnePUEBTen.sprite = PlOneEnergyBlock;}

		// The highest set flag wins, because later checks overwrite earlier ones.
		if (ScoreCount.PlayerOneWeaponBool[0] == true)
		{PlOnePU.sprite = PlOnePUShortRange;}
		if (ScoreCount.PlayerOneWeaponBool[1] == true)
		{PlOnePU.sprite = PlOnePUAcute;}
		if (ScoreCount.PlayerOneWeaponBool[2] == true)
		{PlOnePU.sprite = PlOnePUShards;}
		if (ScoreCount.PlayerOneWeaponBool[3] == true)
		{PlOnePU.sprite = PlOnePUFlames;}
		if (ScoreCount.PlayerOneWeaponBool[4] == true)
		{PlOnePU.sprite = PlOnePUGamma;}
		if (ScoreCount.PlayerOneWeaponBool[5] == true)
		{PlOnePU.sprite = PlOnePUBlackHole;}
		if (ScoreCount.PlayerOneWeaponBool[6] == true)
		{PlOnePU.sprite = PlOnePUXenon;}
		if (ScoreCount.PlayerOneWeaponBool[7] == true)
		{PlOnePU.sprite = PlOnePUHoming;}
		if (ScoreCount.PlayerOneWeaponBool[8] == true)
		{PlOnePU.sprite = PlOnePUHydro;}
		if (ScoreCount.PlayerOneWeaponBool[9] == true)
		{PlOnePU.sprite = PlOnePUMicro;}
		if (ScoreCount.PlayerOneWeaponBool[10] == true)
		{PlOnePU.sprite = PlOnePUHyper;}
		if (ScoreCount.PlayerOneWeaponBool[11] == true)
		{PlOnePU.sprite = PlOnePUKamik;}
		if (ScoreCount.PlayerOneWeaponBool[12] == true)
		{PlOnePU.sprite = PlOnePUBursts;}
		if (ScoreCount.PlayerOneWeaponBool[13] == true)
		{PlOnePU.sprite = PlOnePUFusion;}

		// Tens digit from the multiple of ten computed at the top of Update.
		if (cPlOnePUTensValue == 0)
		{PlOnePUCT.sprite = PlOneCNZer;}
		if (cPlOnePUTensValue == 10)
		{PlOnePUCT.sprite = PlOneCNOne;}
		if (cPlOnePUTensValue == 20)
		{PlOnePUCT.sprite = PlOneCNTwo;}
		if (cPlOnePUTensValue == 30)
		{PlOnePUCT.sprite = PlOneCNThr;}
		if (cPlOnePUTensValue == 40)
		{PlOnePUCT.sprite = PlOneCNFor;}
		if (cPlOnePUTensValue == 50)
		{PlOnePUCT.sprite = PlOneCNFiv;}
		if (cPlOnePUTensValue == 60)
		{PlOnePUCT.sprite = PlOneCNSix;}
		if (cPlOnePUTensValue == 70)
		{PlOnePUCT.sprite = PlOneCNSev;}
		if (cPlOnePUTensValue == 80)
		{PlOnePUCT.sprite = PlOneCNEig;}
		if (cPlOnePUTensValue == 90)
		{PlOnePUCT.sprite = PlOneCNNin;}

		if (cPlOnePUOnesValue == 0)
		{PlOnePUCO.sprite = PlOneCNZer;}
		if (cPlOnePUOnesValue == 1)
		{PlOnePUCO.sprite = PlOneCNOne;}
		if (cPlOnePUOnesValue == 2)
		{PlOnePUCO.sprite = PlOneCNTwo;}
		if (cPlOnePUOnesValue == 3)
		{PlOnePUCO.sprite = PlOneCNThr;}
		if (cPlOnePUOnesValue == 4)
		{PlOnePUCO.sprite = PlOneCNFor;}
		if (cPlOnePUOnesValue == 5)
		{PlOnePUCO.sprite = PlOneCNFiv;}
		if (cPlOnePUOnesValue == 6)
		{PlOnePUCO.sprite = PlOneCNSix;}
		if (cPlOnePUOnesValue == 7)
		{PlOnePUCO.sprite = PlOneCNSev;}
		if (cPlOnePUOnesValue == 8)
		{PlOnePUCO.sprite = PlOneCNEig;}
		if (cPlOnePUOnesValue == 9)
		{PlOnePUCO.sprite = PlOneCNNin;}

		// Shield icons are read from the first two entries of ScoreCount.PlayerOneShieldBool.
		if (ScoreCount.PlayerOneShieldBool[0] == false)
		{PlOnePUFS.sprite = PlOneNone;}
		if (ScoreCount.PlayerOneShieldBool[0] == true)
		{PlOnePUFS.sprite = PlOnePUForceShield;}

		if (ScoreCount.PlayerOneShieldBool[1] == false)
		{PlOnePUMS.sprite = PlOneNone;}
		if (ScoreCount.PlayerOneShieldBool[1] == true)
		{PlOnePUMS.sprite = PlOnePUMegaShield;}

        // Reading the screen size each frame keeps the side position tied to the current aspect
        // ratio after the window is resized.
        windowW = Screen.width;
        windowH = Screen.height;

        // Z is taken from the current position, while X and Y come from the side and row rules
        // below.
        posZ = transform.position.z;

		// Side 1 goes left of centre. For 1920 by 1080, the ratio 1.7778 divided by -0.42666 gives
		// a posX of about -4.17.
		if (conflictModeCount.cyloPlayerCount [0, 0] == 1)
		{posX = windowW / windowH /  -0.42666f;}
		// Division binds before subtraction, so side 2 mirrors side 1 and then shifts 0.3 toward
		// the centre. For 1920 by 1080 this gives about 4.17 minus 0.3, which is 3.87.
		if (conflictModeCount.cyloPlayerCount [0, 0] == 2)
		{posX = windowW / windowH / 0.42666f-0.3f;}

		// Row [0,3] runs from 1 to 5, and each step lowers the panel by 0.65: 2.7, 2.05, 1.4,
		// 0.75, 0.1.
		if (conflictModeCount.cyloPlayerCount [0, 0] == 1)
		{
			if (conflictModeCount.cyloPlayerCount [0, 3] == 1)
			{posY = 2.7f;}
			if (conflictModeCount.cyloPlayerCount [0, 3] == 2)
			{posY = 2.05f;}
			if (conflictModeCount.cyloPlayerCount [0, 3] == 3)
			{posY = 1.4f;}
			if (conflictModeCount.cyloPlayerCount [0, 3] == 4)
			{posY = 0.75f;}
			if (conflictModeCount.cyloPlayerCount [0, 3] == 5)
			{posY = 0.1f;}
		}
		// Side 2 uses the same 0.65 step, starting 0.6 lower at 2.1 and ending at -0.5.
		if (conflictModeCount.cyloPlayerCount [0, 0] == 2)
		{
			if (conflictModeCount.cyloPlayerCount [0, 3] == 1)
			{posY = 2.1f;}
			if (conflictModeCount.cyloPlayerCount [0, 3] == 2)
			{posY = 1.45f;}
			if (conflictModeCount.cyloPlayerCount [0, 3] == 3)
			{posY = 0.8f;}
			if (conflictModeCount.cyloPlayerCount [0, 3] == 4)
			{posY = 0.15f;}
			if (conflictModeCount.cyloPlayerCount [0, 3] == 5)
			{posY = -0.5f;}
		}

        // The panel's position is rewritten every frame, so any other movement applied to it is
        // replaced on the next Update.
        transform.position = new Vector3(posX, posY, posZ);
    }
}
