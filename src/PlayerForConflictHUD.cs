/*
 * Drives a sprite-based HUD for one player in conflict mode by reading shared static state from
 * conflictModeCount and ScoreCount and swapping sprites on child SpriteRenderers. Start caches
 * those renderers by fixed child index and paints a first frame, and Update repaints every element
 * each frame from the same state using the renderers Start cached, so Start must run first. The
 * weapon counter shows the count of the weapon at cPlForPUTensValueSelect, which Start's loop and
 * CheckWeaponCount set to the highest-indexed active weapon flag. Each frame Update also moves the
 * whole HUD to an x based on aspect ratio and a y based on slot.
 */
using UnityEngine;

public class PlayerForConflictHUD : MonoBehaviour {

    // Player's HUD UI Canvas Child GameObjects Holder
    private Transform[] playerConflictHUDGroup; 

    // Player's P Tag
    private static SpriteRenderer PlForPUTP;
    /// <summary>
    /// The renderer fields in this class are static, so every instance of this component shares one
    /// set and whichever instance runs Start last holds them; the sprite fields are per-instance
    /// inspector values written into those shared renderers. These four tag variants are chosen
    /// from cyloPlayerCount[3,1], and when that value is 3, cyloPlayerCount[3,0] decides between
    /// the G and B pairs.
    /// </summary>
    public Sprite PlForCTagPW, PlForCTagPY, PlForCTagPB, PlForCTagPG; 

    // Player's N Tag
    private static SpriteRenderer PlForPUTN;
    public Sprite PlForCTagNW ,PlForCTagNY, PlForCTagNB, PlForCTagNG; 

    // Player's Lives
    private static SpriteRenderer PlForPULC;
    /// <summary>
    /// These digit sprites serve the lives display and both weapon-count digits, picked by value;
    /// PlForCNTen is used only for lives above 9, and PlForNone is the blank sprite for hidden
    /// health, energy and shield slots.
    /// </summary>
    public Sprite PlForCNZer, PlForCNOne, PlForCNTwo, PlForCNThr, PlForCNFor, PlForCNFiv, PlForCNSix, PlForCNSev, PlForCNEig, PlForCNNin, PlForCNTen, PlForNone;

    // Player's Health
    private static SpriteRenderer PlForPUHBOne, PlForPUHBTwo, PlForPUHBThr, PlForPUHBFor, PlForPUHBFiv, PlForPUHBSix, PlForPUHBSev, PlForPUHBEig, PlForPUHBNin, PlForPUHBTen;
    /// <summary>
    /// The ten health renderers above are cached from child indices 5 through 14 and form a bar
    /// that lights one block per ten points of cyloPlayerHealth[3].
    /// </summary>
    public Sprite PlForHealthBlock; 

    // Player's Energy
    private static SpriteRenderer PlForPUEBOne, PlForPUEBTwo, PlForPUEBThr, PlForPUEBFor, PlForPUEBFiv, PlForPUEBSix, PlForPUEBSev, PlForPUEBEig, PlForPUEBNin, PlForPUEBTen;
    /// <summary>
    /// The ten energy renderers above are cached from child indices 16 through 25 and read
    /// ScoreCount.PlayerForEnergy with the same ten-point steps as health.
    /// </summary>
    public Sprite PlForEnergyBlock; 	

    // Player's Shield
    private static SpriteRenderer PlForPUFS;
    /// <summary>
    /// Shield slot renderers are each driven by one flag in ScoreCount.PlayerForShieldBool: index 0
    /// drives PlForPUFS and index 1 drives PlForPUMS.
    /// </summary>
    public Sprite PlForPUForceShield;
    private static SpriteRenderer PlForPUMS;
    public Sprite PlForPUMegaShield;
    private static SpriteRenderer PlForPUAS;
    public Sprite PlForPUAbsorberShield;
    public Sprite PlForPUPhaseShield;

    // Player's Weapon Icon
    private static SpriteRenderer PlForPU;

    // Player's Weapon Count
    private static SpriteRenderer PlForPUCT;
    /// <summary>
    /// cPlForPUTensValueSelect is the index into ScoreCount.PlayerForWeaponCount for the weapon
    /// being displayed; cPlForPUTensValue holds the tens part as a multiple of ten (0, 10 … 90),
    /// not as a single digit.
    /// </summary>
    private int cPlForPUTensValueSelect, cPlForPUTensValue;
    private static SpriteRenderer PlForPUCO;
    /// <summary>
    /// Ones digit of the selected weapon's count, 0 to 9 for non-negative counts, compared directly
    /// against digit values when the sprite is picked.
    /// </summary>
    private int cPlForPUOnesValue;

    // Player's Weapon Icons
    public Sprite PlForPUShortRange;
    /// <summary>
    /// Together with PlForPUShortRange above, these fourteen icon sprites follow
    /// ScoreCount.PlayerForWeaponBool indices 0 to 13 in order, Acute being index 1 and Fusion
    /// index 13.
    /// </summary>
    public Sprite PlForPUAcute;
    public Sprite PlForPUShards;
    public Sprite PlForPUFlames;
    public Sprite PlForPUGamma;
    public Sprite PlForPUBlackHole;
    public Sprite PlForPUXenon;
    public Sprite PlForPUHoming;
    public Sprite PlForPUHydro;
    public Sprite PlForPUMicro;
    public Sprite PlForPUHyper;
    public Sprite PlForPUKamik;
    public Sprite PlForPUBursts;
    public Sprite PlForPUFusion;


    // Window resolution variables
    private float windowH, windowW;
    /// <summary>
    /// posY and posZ start from the object's scene placement in Start, while posX is only assigned
    /// in Update and stays 0 until one of its branches sets it.
    /// </summary>
    private float posZ, posY, posX; // Position axis


	/// <summary>
	/// Caches every renderer by child index and paints the first frame from current game state, so
	/// the HUD is correct before the first Update; its sprite rules match Update's, apart from the
	/// test on the tenth energy block.
	/// </summary>
	void Start () {

        windowW = Screen.width; // Set window width
        windowH = Screen.height; // Set window height
        posY = this.transform.position.y; // Set position y
        posZ = this.transform.position.z; // Set position z
        // GetComponentsInChildren puts this object's own Transform first, so index 0 is the HUD
        // root and the renderers start at index 1; every lookup below depends on the child order
        // in the hierarchy.
        playerConflictHUDGroup = GetComponentsInChildren<Transform>(); // Gets the Canvas' children GameObjects

        // The fixed indices bind this code to the hierarchy: 1 and 2 are the tags, 3 the weapon
        // icon, 5 to 14 health, 16 to 25 energy, 26 lives, 28 and 29 the count digits, and 30 and
        // 31 the shields.
        PlForPUTP = playerConflictHUDGroup[1].GetComponent<SpriteRenderer>();
        PlForPUTN = playerConflictHUDGroup[2].GetComponent<SpriteRenderer>();
		
        // The tag branches are independent ifs, so a [3,1] value outside 1 to 3, or 3 paired with
        // a [3,0] other than 1 or 2, matches none of them and leaves the tag sprites as assigned
        // in the editor.
        if (conflictModeCount.cyloPlayerCount[3,1] == 1)
		{
            PlForPUTP.sprite = PlForCTagPW;
            PlForPUTN.sprite = PlForCTagNW;
		}
		
        if (conflictModeCount.cyloPlayerCount[3,1] == 2)
		{
            PlForPUTP.sprite = PlForCTagPY;
            PlForPUTN.sprite = PlForCTagNY;
		}	
		
        if (conflictModeCount.cyloPlayerCount[3,1] == 3 && conflictModeCount.cyloPlayerCount[3,0] == 1)
		{
            PlForPUTP.sprite = PlForCTagPG;
            PlForPUTN.sprite = PlForCTagNG;
		}
		
        if (conflictModeCount.cyloPlayerCount[3,1] == 3 && conflictModeCount.cyloPlayerCount[3,0] == 2)
		{
            PlForPUTP.sprite = PlForCTagPB;
            PlForPUTN.sprite = PlForCTagNB;
		}

        // Lives map to one sprite: anything below 1, including negatives, shows zero, 1 to 9 show
        // their own digit, and 10 or more all share PlForCNTen.
        PlForPULC = playerConflictHUDGroup[26].GetComponent<SpriteRenderer>();
		
        if (ScoreCount.PlayerForLives < 1)
		{
            PlForPULC.sprite = PlForCNZer;
		}
		
        if (ScoreCount.PlayerForLives == 1)
		{
            PlForPULC.sprite = PlForCNOne;
		}
		
        if (ScoreCount.PlayerForLives == 2)
		{
            PlForPULC.sprite = PlForCNTwo;
		}
		
        if (ScoreCount.PlayerForLives == 3)
		{
            PlForPULC.sprite = PlForCNThr;
		}
		
        if (ScoreCount.PlayerForLives == 4)
		{
            PlForPULC.sprite = PlForCNFor;
		}
		
        if (ScoreCount.PlayerForLives == 5)
		{
            PlForPULC.sprite = PlForCNFiv;
		}
		
        if (ScoreCount.PlayerForLives == 6)
		{
            PlForPULC.sprite = PlForCNSix;
		}
		
        if (ScoreCount.PlayerForLives == 7)
		{
            PlForPULC.sprite = PlForCNSev;
		}
		
        if (ScoreCount.PlayerForLives == 8)
		{
            PlForPULC.sprite = PlForCNEig;
		}
		
        if (ScoreCount.PlayerForLives == 9)
		{
            PlForPULC.sprite = PlForCNNin;
		}
		
        if (ScoreCount.PlayerForLives > 9)
		{
            PlForPULC.sprite = PlForCNTen;
		}

        // Block n (1 to 9) lights only when health exceeds 10 times n, so health 45 lights blocks
        // 1 to 4 (45 is above 10, 20, 30 and 40) and blanks block 5; health of exactly 10 lights
        // no block.
        PlForPUHBOne = playerConflictHUDGroup[5].GetComponent<SpriteRenderer>();
        if (conflictModeCount.cyloPlayerHealth[3] <= 10)
		{
             PlForPUHBOne.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 10)
		{
             PlForPUHBOne.sprite = PlForHealthBlock;
		}		

        PlForPUHBTwo = playerConflictHUDGroup[6].GetComponent<SpriteRenderer>();
        if (conflictModeCount.cyloPlayerHealth[3] <= 20)
		{
             PlForPUHBTwo.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 20)
		{
             PlForPUHBTwo.sprite = PlForHealthBlock;
		}		

        PlForPUHBThr = playerConflictHUDGroup[7].GetComponent<SpriteRenderer>();
        if (conflictModeCount.cyloPlayerHealth[3] <= 30)
		{
             PlForPUHBThr.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 30)
		{
             PlForPUHBThr.sprite = PlForHealthBlock;
		}
		

        PlForPUHBFor = playerConflictHUDGroup[8].GetComponent<SpriteRenderer>();
        if (conflictModeCount.cyloPlayerHealth[3] <= 40)
		{
             PlForPUHBFor.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 40)
		{
             PlForPUHBFor.sprite = PlForHealthBlock;
		}
		

        PlForPUHBFiv = playerConflictHUDGroup[9].GetComponent<SpriteRenderer>();
        if (conflictModeCount.cyloPlayerHealth[3] <= 50)
		{
             PlForPUHBFiv.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 50)
		{
             PlForPUHBFiv.sprite = PlForHealthBlock;
		}
		

        PlForPUHBSix = playerConflictHUDGroup[10].GetComponent<SpriteRenderer>();
        if (conflictModeCount.cyloPlayerHealth[3] <= 60)
		{
             PlForPUHBSix.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 60)
		{
             PlForPUHBSix.sprite = PlForHealthBlock;
		}
		

        PlForPUHBSev = playerConflictHUDGroup[11].GetComponent<SpriteRenderer>();
        if (conflictModeCount.cyloPlayerHealth[3] <= 70)
		{
             PlForPUHBSev.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 70)
		{
             PlForPUHBSev.sprite = PlForHealthBlock;
		}
		
		
        PlForPUHBEig = playerConflictHUDGroup[12].GetComponent<SpriteRenderer>();
        if (conflictModeCount.cyloPlayerHealth[3] <= 80)
		{
             PlForPUHBEig.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 80)
		{
             PlForPUHBEig.sprite = PlForHealthBlock;
		}
		

        PlForPUHBNin = playerConflictHUDGroup[13].GetComponent<SpriteRenderer>();
        if (conflictModeCount.cyloPlayerHealth[3] <= 90)
		{
             PlForPUHBNin.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 90)
		{
             PlForPUHBNin.sprite = PlForHealthBlock;
		}

        // The tenth block uses a different rule and lights only at exactly 100, so health 95
        // lights nine blocks and blanks this one.
        PlForPUHBTen = playerConflictHUDGroup[14].GetComponent<SpriteRenderer>();
        if (conflictModeCount.cyloPlayerHealth[3] < 100)
		{
             PlForPUHBTen.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] == 100)
		{
             PlForPUHBTen.sprite = PlForHealthBlock;
		}


        // Energy uses the same thresholds as health, so energy 72 lights blocks 1 to 7 and blanks
        // blocks 8 to 10.
        PlForPUEBOne = playerConflictHUDGroup[16].GetComponent<SpriteRenderer>();
        if (ScoreCount.PlayerForEnergy <= 10)
		{
             PlForPUEBOne.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 10)
		{
             PlForPUEBOne.sprite = PlForEnergyBlock;
		}
		

        PlForPUEBTwo = playerConflictHUDGroup[17].GetComponent<SpriteRenderer>();
        if (ScoreCount.PlayerForEnergy <= 20)
		{
             PlForPUEBTwo.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 20)
		{
             PlForPUEBTwo.sprite = PlForEnergyBlock;
		}
		

        PlForPUEBThr = playerConflictHUDGroup[18].GetComponent<SpriteRenderer>();
        if (ScoreCount.PlayerForEnergy <= 30)
		{
             PlForPUEBThr.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 30)
		{
             PlForPUEBThr.sprite = PlForEnergyBlock;
		}
		

        PlForPUEBFor = playerConflictHUDGroup[19].GetComponent<SpriteRenderer>();
        if (ScoreCount.PlayerForEnergy <= 40)
		{
             PlForPUEBFor.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 40)
		{
             PlForPUEBFor.sprite = PlForEnergyBlock;
		}
		

        PlForPUEBFiv = playerConflictHUDGroup[20].GetComponent<SpriteRenderer>();
        if (ScoreCount.PlayerForEnergy <= 50)
		{
             PlForPUEBFiv.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 50)
		{
             PlForPUEBFiv.sprite = PlForEnergyBlock;
		}
		
		

        PlForPUEBSix = playerConflictHUDGroup[21].GetComponent<SpriteRenderer>();
        if (ScoreCount.PlayerForEnergy <= 60)
		{
             PlForPUEBSix.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 60)
		{
             PlForPUEBSix.sprite = PlForEnergyBlock;
		}
		

        PlForPUEBSev = playerConflictHUDGroup[22].GetComponent<SpriteRenderer>();
        if (ScoreCount.PlayerForEnergy <= 70)
		{
             PlForPUEBSev.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 70)
		{
             PlForPUEBSev.sprite = PlForEnergyBlock;
		}
		

        PlForPUEBEig = playerConflictHUDGroup[23].GetComponent<SpriteRenderer>();
        if (ScoreCount.PlayerForEnergy <= 80)
		{
             PlForPUEBEig.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 80)
		{
             PlForPUEBEig.sprite = PlForEnergyBlock;
		}
		

        PlForPUEBNin = playerConflictHUDGroup[24].GetComponent<SpriteRenderer>();
        if (ScoreCount.PlayerForEnergy <= 90)
		{
             PlForPUEBNin.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 90)
		{
             PlForPUEBNin.sprite = PlForEnergyBlock;
		}
		

        PlForPUEBTen = playerConflictHUDGroup[25].GetComponent<SpriteRenderer>();
        // The blank test here is <= 100, so at exactly 100 both branches run and the later
        // assignment wins, lighting the block; Update tests < 100 instead, which gives the same
        // visible result.
        if (ScoreCount.PlayerForEnergy <= 100)
		{
                PlForPUEBTen.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy == 100)
		{
          PlForPUEBTen.sprite = PlForEnergyBlock;
		}
		

		// Sets the player's current weapon icon
        PlForPU = playerConflictHUDGroup[3].GetComponent<SpriteRenderer>();
        // Each flag is tested in index order with no else, so if several weapon flags are true the
        // highest index decides the icon; if none is true the icon keeps its previous sprite.
        if (ScoreCount.PlayerForWeaponBool[0] == true)
        {
            PlForPU.sprite = PlForPUShortRange;
        }
        if (ScoreCount.PlayerForWeaponBool[1] == true)
        {
            PlForPU.sprite = PlForPUAcute;
        }
        if (ScoreCount.PlayerForWeaponBool[2] == true)
        {
            PlForPU.sprite = PlForPUShards;
        }
        if (ScoreCount.PlayerForWeaponBool[3] == true)
        {
            PlForPU.sprite = PlForPUFlames;
        }
        if (ScoreCount.PlayerForWeaponBool[4] == true)
        {
            PlForPU.sprite = PlForPUGamma;
        }
        if (ScoreCount.PlayerForWeaponBool[5] == true)
        {
            PlForPU.sprite = PlForPUBlackHole;
        }
        if (ScoreCount.PlayerForWeaponBool[6] == true)
        {
            PlForPU.sprite = PlForPUXenon;
        }
        if (ScoreCount.PlayerForWeaponBool[7] == true)
        {
            PlForPU.sprite = PlForPUHoming;
        }
        if (ScoreCount.PlayerForWeaponBool[8] == true)
        {
            PlForPU.sprite = PlForPUHydro;
        }
        if (ScoreCount.PlayerForWeaponBool[9] == true)
        {
            PlForPU.sprite = PlForPUMicro;
        }
        if (ScoreCount.PlayerForWeaponBool[10] == true)
        {
            PlForPU.sprite = PlForPUHyper;
        }
        if (ScoreCount.PlayerForWeaponBool[11] == true)
        {
            PlForPU.sprite = PlForPUKamik;
        }
        if (ScoreCount.PlayerForWeaponBool[12] == true)
        {
            PlForPU.sprite = PlForPUBursts;
        }
        if (ScoreCount.PlayerForWeaponBool[13] == true)
        {
            PlForPU.sprite = PlForPUFusion;
        }


        PlForPUCT = playerConflictHUDGroup[28].GetComponent<SpriteRenderer>();
        // The loop overwrites its fields on each true flag, so it ends on the highest-indexed
        // active weapon, the same one the icon chain shows. Digits come from the last two decimal
        // places: a count of 47 gives ones 7 and tens 47 % 100 - 7 = 40, and a count of 123 gives
        // ones 3 and tens 20, so hundreds are dropped. If no flag is true the fields keep their
        // default 0 and both digits show zero.
        for (int x = 0; x < ScoreCount.PlayerForWeaponBool.Length; x++)
        {
            if (ScoreCount.PlayerForWeaponBool[x] == true)
            {
                cPlForPUTensValueSelect = x;
                cPlForPUOnesValue = ScoreCount.PlayerForWeaponCount[cPlForPUTensValueSelect] % 10;
                cPlForPUTensValue = ScoreCount.PlayerForWeaponCount[cPlForPUTensValueSelect] % 100 - cPlForPUOnesValue;
            }
        }

        // Initates Tens Place value counter
        if (cPlForPUTensValue == 0)
        {
            // Tens is compared against multiples of ten, so a tens value of 40 selects PlForCNFor;
            // the same digit sprites serve both places.
            PlForPUCT.sprite = PlForCNZer;
        }
        if (cPlForPUTensValue == 10)
        {
            PlForPUCT.sprite = PlForCNOne;
        }
        if (cPlForPUTensValue == 20)
        {
            PlForPUCT.sprite = PlForCNTwo;
        }
        if (cPlForPUTensValue == 30)
        {
            PlForPUCT.sprite = PlForCNThr;
        }
        if (cPlForPUTensValue == 40)
        {
            PlForPUCT.sprite = PlForCNFor;
        }
        if (cPlForPUTensValue == 50)
        {
            PlForPUCT.sprite = PlForCNFiv;
        }
        if (cPlForPUTensValue == 60)
        {
            PlForPUCT.sprite = PlForCNSix;
        }
        if (cPlForPUTensValue == 70)
        {
            PlForPUCT.sprite = PlForCNSev;
        }
        if (cPlForPUTensValue == 80)
        {
            PlForPUCT.sprite = PlForCNEig;
        }
        if (cPlForPUTensValue == 90)
        {
            PlForPUCT.sprite = PlForCNNin;
        }
        
        // Initiates Ones Place value counter
        PlForPUCO = playerConflictHUDGroup[29].GetComponent<SpriteRenderer>();
        // The ones value comes from count % 10, so for any non-negative count exactly one branch
        // here matches.
        if (cPlForPUOnesValue == 0)
        {
            PlForPUCO.sprite = PlForCNZer;
        }
        if (cPlForPUOnesValue == 1)
        {
            PlForPUCO.sprite = PlForCNOne;
        }
        if (cPlForPUOnesValue == 2)
        {
            PlForPUCO.sprite = PlForCNTwo;
        }
        if (cPlForPUOnesValue == 3)
        {
            PlForPUCO.sprite = PlForCNThr;
        }
        if (cPlForPUOnesValue == 4)
        {
            PlForPUCO.sprite = PlForCNFor;
        }
        if (cPlForPUOnesValue == 5)
        {
            PlForPUCO.sprite = PlForCNFiv;
        }
        if (cPlForPUOnesValue == 6)
        {
            PlForPUCO.sprite = PlForCNSix;
        }
        if (cPlForPUOnesValue == 7)
        {
            PlForPUCO.sprite = PlForCNSev;
        }
        if (cPlForPUOnesValue == 8)
        {
            PlForPUCO.sprite = PlForCNEig;
        }
        if (cPlForPUOnesValue == 9)
        {
            PlForPUCO.sprite = PlForCNNin;
        }


        // Initiates Player's Shield Icons
        PlForPUFS = playerConflictHUDGroup[30].GetComponent<SpriteRenderer>();
        // Each shield icon is set from its own flag alone, either the shield sprite or PlForNone,
        // so the two slots are independent of each other.
        if (ScoreCount.PlayerForShieldBool[0] == false)
        {
            PlForPUFS.sprite = PlForNone;
        }
        if (ScoreCount.PlayerForShieldBool[0] == true)
        {
            PlForPUFS.sprite = PlForPUForceShield;
        }
        PlForPUMS = playerConflictHUDGroup[31].GetComponent<SpriteRenderer>();
        if (ScoreCount.PlayerForShieldBool[1] == false)
        {
            PlForPUMS.sprite = PlForNone;
        }
        if (ScoreCount.PlayerForShieldBool[1] == true)
        {
            PlForPUMS.sprite = PlForPUMegaShield;
        }
	}


    // Checks player's current weapon for battle win count sprite
    private void CheckWeaponCount()
    {
        // Keeps the last true index, matching Start's loop and the icon chain; if no flag is true
        // the earlier selection is kept, so the counter goes on showing that weapon's count.
        for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
        {
            if (ScoreCount.PlayerForWeaponBool[i] == true)
            {
                cPlForPUTensValueSelect = i;
            }
        }
    }


    // Updates the HUD during gameplay
	void Update () {

        // Unity defers Destroy to the end of the frame, so the rest of this Update still runs once
        // after the condition is met. The conflictModeBegin test stops the HUD from being
        // destroyed while [3,0] is zero before that flag is set.
        if (conflictModeCount.cyloPlayerCount[3,0] == 0 && conflictModeCount.conflictModeBegin)
        {
            Destroy(this.gameObject);
        }


        // The scan runs only while weapon flag 0 is clear; while that flag is set, the index
        // chosen earlier is reused for the counter.
        if (ScoreCount.PlayerForWeaponBool[0] == false)
        {
            CheckWeaponCount();

        }
        // Battle counter for weapon count on player's HUD
        cPlForPUOnesValue = ScoreCount.PlayerForWeaponCount[cPlForPUTensValueSelect] % 10;
        // The digits are recomputed every frame from the selected weapon's current count, so they
        // follow the count even when the selection has not changed; for example, a count going
        // from 9 to 10 turns ones 9 and tens 0 into ones 0 and tens 10.
        cPlForPUTensValue = ScoreCount.PlayerForWeaponCount[cPlForPUTensValueSelect] % 100 - cPlForPUOnesValue;



        // From here the tag, lives, health, energy, icon, digit and shield rules repeat Start's
        // against the renderers Start cached, applied every frame with no check for change.
        if (conflictModeCount.cyloPlayerCount[3,1] == 1)
		{
            PlForPUTP.sprite = PlForCTagPW;
            PlForPUTN.sprite = PlForCTagNW;
		}
		
        if (conflictModeCount.cyloPlayerCount[3,1] == 2)
		{
            PlForPUTP.sprite = PlForCTagPY;
            PlForPUTN.sprite = PlForCTagNY;
		}	
		
        if (conflictModeCount.cyloPlayerCount[3,1] == 3 && conflictModeCount.cyloPlayerCount[3,0] == 1)
		{
            PlForPUTP.sprite = PlForCTagPG;
            PlForPUTN.sprite = PlForCTagNG;
		}
		
        if (conflictModeCount.cyloPlayerCount[3,1] == 3 && conflictModeCount.cyloPlayerCount[3,0] == 2)
		{
            PlForPUTP.sprite = PlForCTagPB;
            PlForPUTN.sprite = PlForCTagNB;
		}


        // The lives sprite is re-picked every frame, so a change to ScoreCount.PlayerForLives
        // shows on the next frame with the same below-1 and above-9 clamping as Start.
        if (ScoreCount.PlayerForLives < 1)
		{
            PlForPULC.sprite = PlForCNZer;
		}
		
        if (ScoreCount.PlayerForLives == 1)
		{
            PlForPULC.sprite = PlForCNOne;
		}
		
        if (ScoreCount.PlayerForLives == 2)
		{
            PlForPULC.sprite = PlForCNTwo;
		}
		
        if (ScoreCount.PlayerForLives == 3)
		{
            PlForPULC.sprite = PlForCNThr;
		}
		
        if (ScoreCount.PlayerForLives == 4)
		{
            PlForPULC.sprite = PlForCNFor;
		}
		
        if (ScoreCount.PlayerForLives == 5)
		{
            PlForPULC.sprite = PlForCNFiv;
		}
		
        if (ScoreCount.PlayerForLives == 6)
		{
            PlForPULC.sprite = PlForCNSix;
		}
		
        if (ScoreCount.PlayerForLives == 7)
		{
            PlForPULC.sprite = PlForCNSev;
		}
		
        if (ScoreCount.PlayerForLives == 8)
		{
            PlForPULC.sprite = PlForCNEig;
		}
		
        if (ScoreCount.PlayerForLives == 9)
		{
            PlForPULC.sprite = PlForCNNin;
		}
		
        if (ScoreCount.PlayerForLives > 9)
		{
            PlForPULC.sprite = PlForCNTen;
		}

        // The health bar is rebuilt from scratch each frame: every block is set either lit or
        // blank, so a drop in health blanks the upper blocks on the next frame.
        if (conflictModeCount.cyloPlayerHealth[3] <= 10)
		{
             PlForPUHBOne.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 10)
		{
             PlForPUHBOne.sprite = PlForHealthBlock;
		}
		

        if (conflictModeCount.cyloPlayerHealth[3] <= 20)
		{
             PlForPUHBTwo.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 20)
		{
             PlForPUHBTwo.sprite = PlForHealthBlock;
		}		

        if (conflictModeCount.cyloPlayerHealth[3] <= 30)
		{
             PlForPUHBThr.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 30)
		{
             PlForPUHBThr.sprite = PlForHealthBlock;
		}
		

        if (conflictModeCount.cyloPlayerHealth[3] <= 40)
		{
             PlForPUHBFor.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 40)
		{
             PlForPUHBFor.sprite = PlForHealthBlock;
		}
		

        if (conflictModeCount.cyloPlayerHealth[3] <= 50)
		{
             PlForPUHBFiv.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 50)
		{
             PlForPUHBFiv.sprite = PlForHealthBlock;
		}
		

        if (conflictModeCount.cyloPlayerHealth[3] <= 60)
		{
             PlForPUHBSix.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 60)
		{
             PlForPUHBSix.sprite = PlForHealthBlock;
		}
		

        if (conflictModeCount.cyloPlayerHealth[3] <= 70)
		{
             PlForPUHBSev.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 70)
		{
             PlForPUHBSev.sprite = PlForHealthBlock;
		}
		
		

        if (conflictModeCount.cyloPlayerHealth[3] <= 80)
		{
             PlForPUHBEig.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 80)
		{
             PlForPUHBEig.sprite = PlForHealthBlock;
		}
		

        if (conflictModeCount.cyloPlayerHealth[3] <= 90)
		{
             PlForPUHBNin.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] > 90)
		{
             PlForPUHBNin.sprite = PlForHealthBlock;
		}



        // As in Start, the tenth health block lights only at exactly 100.
        if (conflictModeCount.cyloPlayerHealth[3] < 100)
		{
             PlForPUHBTen.sprite = PlForNone;
		}
		
        if (conflictModeCount.cyloPlayerHealth[3] == 100)
		{
             PlForPUHBTen.sprite = PlForHealthBlock;
		}


        if (ScoreCount.PlayerForEnergy <= 10)
		{
             PlForPUEBOne.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 10)
		{
             PlForPUEBOne.sprite = PlForEnergyBlock;
		}
		

        if (ScoreCount.PlayerForEnergy <= 20)
		{
             PlForPUEBTwo.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 20)
		{
             PlForPUEBTwo.sprite = PlForEnergyBlock;
		}
		

        if (ScoreCount.PlayerForEnergy <= 30)
		{
             PlForPUEBThr.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 30)
		{
             PlForPUEBThr.sprite = PlForEnergyBlock;
		}
	
        if (ScoreCount.PlayerForEnergy <= 40)
		{
             PlForPUEBFor.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 40)
		{
             PlForPUEBFor.sprite = PlForEnergyBlock;
		}
		

        if (ScoreCount.PlayerForEnergy <= 50)
		{
             PlForPUEBFiv.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 50)
		{
             PlForPUEBFiv.sprite = PlForEnergyBlock;
		}
		
		

        if (ScoreCount.PlayerForEnergy <= 60)
		{
             PlForPUEBSix.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 60)
		{
             PlForPUEBSix.sprite = PlForEnergyBlock;
		}
		

        if (ScoreCount.PlayerForEnergy <= 70)
		{
             PlForPUEBSev.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 70)
		{
             PlForPUEBSev.sprite = PlForEnergyBlock;
		}
		

        if (ScoreCount.PlayerForEnergy <= 80)
		{
             PlForPUEBEig.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 80)
		{
             PlForPUEBEig.sprite = PlForEnergyBlock;
		}
		

        if (ScoreCount.PlayerForEnergy <= 90)
		{
             PlForPUEBNin.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy > 90)
		{
             PlForPUEBNin.sprite = PlForEnergyBlock;
		}
		

        // At exactly 100 only the second branch runs, lighting the tenth energy block, and any
        // value below 100 blanks it.
        if (ScoreCount.PlayerForEnergy < 100)
		{
             PlForPUEBTen.sprite = PlForNone;
		}
		
        if (ScoreCount.PlayerForEnergy == 100)
		{
             PlForPUEBTen.sprite = PlForEnergyBlock;
		}
		
		
        // Sets the player's current weapon icon
        if (ScoreCount.PlayerForWeaponBool[0] == true)
        {
            // As in Start, the highest true flag sets the icon, and a frame with no true flag
            // leaves the icon unchanged.
            PlForPU.sprite = PlForPUShortRange;
        }
        if (ScoreCount.PlayerForWeaponBool[1] == true)
        {
            PlForPU.sprite = PlForPUAcute;
        }
        if (ScoreCount.PlayerForWeaponBool[2] == true)
        {
            PlForPU.sprite = PlForPUShards;
        }
        if (ScoreCount.PlayerForWeaponBool[3] == true)
        {
            PlForPU.sprite = PlForPUFlames;
        }
        if (ScoreCount.PlayerForWeaponBool[4] == true)
        {
            PlForPU.sprite = PlForPUGamma;
        }
        if (ScoreCount.PlayerForWeaponBool[5] == true)
        {
            PlForPU.sprite = PlForPUBlackHole;
        }
        if (ScoreCount.PlayerForWeaponBool[6] == true)
        {
            PlForPU.sprite = PlForPUXenon;
        }
        if (ScoreCount.PlayerForWeaponBool[7] == true)
        {
            PlForPU.sprite = PlForPUHoming;
        }
        if (ScoreCount.PlayerForWeaponBool[8] == true)
        {
            PlForPU.sprite = PlForPUHydro;
        }
        if (ScoreCount.PlayerForWeaponBool[9] == true)
        {
            PlForPU.sprite = PlForPUMicro;
        }
        if (ScoreCount.PlayerForWeaponBool[10] == true)
        {
            PlForPU.sprite = PlForPUHyper;
        }
        if (ScoreCount.PlayerForWeaponBool[11] == true)
        {
            PlForPU.sprite = PlForPUKamik;
        }
        if (ScoreCount.PlayerForWeaponBool[12] == true)
        {
            PlForPU.sprite = PlForPUBursts;
        }
        if (ScoreCount.PlayerForWeaponBool[13] == true)
        {
            PlForPU.sprite = PlForPUFusion;
        }
		
		
		
		// Initiates Tens Place value counter
        if (cPlForPUTensValue == 0)
        {
            // Tens values that are not multiples of ten from 0 to 90 match no branch and leave the
            // tens digit as it was; the modulo step above keeps non-negative counts in range.
            PlForPUCT.sprite = PlForCNZer;
        }
        if (cPlForPUTensValue == 10)
        {
            PlForPUCT.sprite = PlForCNOne;
        }
        if (cPlForPUTensValue == 20)
        {
            PlForPUCT.sprite = PlForCNTwo;
        }
        if (cPlForPUTensValue == 30)
        {
            PlForPUCT.sprite = PlForCNThr;
        }
        if (cPlForPUTensValue == 40)
        {
            PlForPUCT.sprite = PlForCNFor;
        }
        if (cPlForPUTensValue == 50)
        {
            PlForPUCT.sprite = PlForCNFiv;
        }
        if (cPlForPUTensValue == 60)
        {
            PlForPUCT.sprite = PlForCNSix;
        }
        if (cPlForPUTensValue == 70)
        {
            PlForPUCT.sprite = PlForCNSev;
        }
        if (cPlForPUTensValue == 80)
        {
            PlForPUCT.sprite = PlForCNEig;
        }
        if (cPlForPUTensValue == 90)
        {
            PlForPUCT.sprite = PlForCNNin;
        }
        
        // Initiates Ones Place value counter
        if (cPlForPUOnesValue == 0)
        {
            // These branches use the ones value computed at the top of this Update, before the tag
            // and bar updates, from the same frame's count.
            PlForPUCO.sprite = PlForCNZer;
        }
        if (cPlForPUOnesValue == 1)
        {
            PlForPUCO.sprite = PlForCNOne;
        }
        if (cPlForPUOnesValue == 2)
        {
            PlForPUCO.sprite = PlForCNTwo;
        }
        if (cPlForPUOnesValue == 3)
        {
            PlForPUCO.sprite = PlForCNThr;
        }
        if (cPlForPUOnesValue == 4)
        {
            PlForPUCO.sprite = PlForCNFor;
        }
        if (cPlForPUOnesValue == 5)
        {
            PlForPUCO.sprite = PlForCNFiv;
        }
        if (cPlForPUOnesValue == 6)
        {
            PlForPUCO.sprite = PlForCNSix;
        }
        if (cPlForPUOnesValue == 7)
        {
            PlForPUCO.sprite = PlForCNSev;
        }
        if (cPlForPUOnesValue == 8)
        {
            PlForPUCO.sprite = PlForCNEig;
        }
        if (cPlForPUOnesValue == 9)
        {
            PlForPUCO.sprite = PlForCNNin;
        }

        
        // Initiates Player's Shield Icons
        if (ScoreCount.PlayerForShieldBool[0] == false)
        {
            // The shield flags are read fresh each frame, so a shield icon appears or blanks on
            // the frame its flag changes.
            PlForPUFS.sprite = PlForNone;
        }
        if (ScoreCount.PlayerForShieldBool[0] == true)
        {
            PlForPUFS.sprite = PlForPUForceShield;
        }
        
        if (ScoreCount.PlayerForShieldBool[1] == false)
        {
            PlForPUMS.sprite = PlForNone;
        }
        if (ScoreCount.PlayerForShieldBool[1] == true)
        {
            PlForPUMS.sprite = PlForPUMegaShield;
        }


        windowW = Screen.width; // Set window width
        windowH = Screen.height; // Set window height
        // posY is not refreshed from the transform here; it keeps the slot value from the branches
        // below, or its last value when no slot matches.
        posZ = this.transform.position.z; // Set position z

        // Sets the player's HUD position x
        if (conflictModeCount.cyloPlayerCount[3,0] == 1)
		{
            // posX comes from the aspect ratio rather than from pixels: at 1920×1080 the ratio is
            // about 1.7778, giving posX ≈ 1.7778 / -0.42666 ≈ -4.17, on the negative-x side.
            posX = windowW/windowH/-0.42666f; // 0.42666f refer to Camera's axis view on its x axis
		}
		
        if (conflictModeCount.cyloPlayerCount[3,0] == 2)
		{
            // This is the same magnitude on the positive side, minus 0.3: at 1920×1080, 4.17 - 0.3
            // ≈ 3.87. If [3,0] is neither 1 nor 2, posX keeps its last value, which is 0 if no
            // branch has set it yet.
            posX = windowW/windowH/0.42666f - 0.3f; // 0.42666f refer to Camera's axis view on its x axis
		}
		
		
		// Sets the player's HUD position y
		
		
		// Solo - 5 People Players in the cyloPlayerCount
        if (conflictModeCount.cyloPlayerCount[3,0] == 1 )
		{
		
            // cyloPlayerCount[3,3] picks a slot from 1 to 5, and each slot sits 0.65 lower than
            // the one before (2.7, 2.05, 1.4, 0.75, 0.1). Any other value leaves posY at its
            // previous value, which starts as the y the object had in Start.
            if (conflictModeCount.cyloPlayerCount[3,3] == 1)
			{
                posY = 2.7f; // sets the HUD position
			}
			
            if (conflictModeCount.cyloPlayerCount[3,3] == 2)
			{
                posY = 2.05f; // sets the HUD position
			}
			
            if (conflictModeCount.cyloPlayerCount[3,3] == 3)
			{
                posY = 1.4f; // sets the HUD position
			}
			
            if (conflictModeCount.cyloPlayerCount[3,3] == 4)
			{
                posY = 0.75f; // sets the HUD position
			}
			
            if (conflictModeCount.cyloPlayerCount[3,3] == 5)
			{
                posY = 0.1f; // sets the HUD position
			}
			
		}
		

        // Duo - 5 People Players in the cyloPlayerCount
        if (conflictModeCount.cyloPlayerCount[3,0] == 2 )
		{
		
            // The second group uses the same 0.65 spacing from 2.1 down to -0.5, so each of its
            // slots sits 0.6 lower than the matching slot of the first group.
            if (conflictModeCount.cyloPlayerCount[3,3] == 1)
			{
                posY = 2.1f; // sets the HUD position
			}
			
            if (conflictModeCount.cyloPlayerCount[3,3] == 2)
			{
                posY = 1.45f; // sets the HUD position
			}
			
            if (conflictModeCount.cyloPlayerCount[3,3] == 3)
			{
                posY = 0.8f; // sets the HUD position
			}
			
            if (conflictModeCount.cyloPlayerCount[3,3] == 4)
			{
                posY = 0.15f; // sets the HUD position
			}
			
            if (conflictModeCount.cyloPlayerCount[3,3] == 5)
			{
                posY = -0.5f; // sets the HUD position
			}
			
		}

        // This moves the whole HUD, with all its child renderers, to the computed point every
        // frame, and the z taken from the current transform keeps the object's depth unchanged.
        this.transform.position = new Vector3(posX, posY, posZ); // Sets the object's x, y, and z transforms
	}
}
