/*
 * Shows the ones digit of element 10 in the campaign, warfare or debug ScoreCount table, chosen by
 * mainMenuDisplayScores and extraDebugUnlocked. Each frame Update refreshes the table indices from
 * mainMenuScript.colonyStatisticsShip, takes the count % 10 for the active mode and passes it to
 * ChangeSprite. A digit of 0 shows the N sprite unless the power-up-used flag at index 10 for that
 * mode is set. On mode values 203 and 204, Update finishes with ChangeSprite(-1), which forces the
 * N sprite.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Tilemaps;
using System;
using Random = UnityEngine.Random;

public class essHyperNovaOnes : MonoBehaviour
{
    /// <summary>
    /// Used for a zero digit while the mode's power-up-used flag at index 10 is false, and on mode
    /// values 203 and 204.
    /// </summary>
    public Sprite essHyperNovaOnesN;
    
    /// <summary>
    /// Unlike the other place displays, these are matched directly against the digit 0 to 9.
    /// </summary>
    public Sprite essHyperNovaOnes0;
    public Sprite essHyperNovaOnes1;
    public Sprite essHyperNovaOnes2;
    public Sprite essHyperNovaOnes3;
    public Sprite essHyperNovaOnes4;
    public Sprite essHyperNovaOnes5;
    public Sprite essHyperNovaOnes6;
    public Sprite essHyperNovaOnes7;
    public Sprite essHyperNovaOnes8;
    public Sprite essHyperNovaOnes9;
    /// <summary>
    /// Replaces any digit once the count exceeds 999999.
    /// </summary>
    public Sprite essHyperNovaOnes9Y;
    
    /// <summary>
    /// Static, so it is shared by all instances of this class; each Update branch reassigns it
    /// before calling ChangeSprite.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    
    /// <summary>
    /// Campaign and warfare digits are kept in separate fields; the debug branch reuses
    /// essOnesValueC.
    /// </summary>
    private int essOnesValueC;
    private int essOnesValueW;
    
    /// <summary>
    /// Table indices. They start at 0 and keep their last value while the matching
    /// colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

    // Start is called before the first frame update
    void Start()
    {
        if (true) {
            // An entry of -1 leaves the matching index unchanged.
            int essx = mainMenuScript.colonyStatisticsShip[0];
            
            if (essx!=-1) {
                essSize= mainMenuScript.colonyStatisticsShip[0];
            }
            if (true) {
                int essy = mainMenuScript.colonyStatisticsShip[1];

                if (essy!=-1) {
                    essClass= mainMenuScript.colonyStatisticsShip[1];
                }
            }
            if (true) {
                int essz = mainMenuScript.colonyStatisticsShip[2];

                if (essz!=-1) {
                    essSpeed= mainMenuScript.colonyStatisticsShip[2];
                }
            }
        }
        //For Campaign Mode Score

        if (ScoreCount.mainMenuDisplayScores==20313 && ScoreCount.mainMenuDisplayScores!=20413) {
            // Start only computes the digit and does not call ChangeSprite. Until the first
            // Update, the renderer shows its scene sprite, or digit 0 if it had none.
            essOnesValueC=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
        }
        
        //For Warfare Mode Score
        if (ScoreCount.mainMenuDisplayScores==20413 && ScoreCount.mainMenuDisplayScores!=20313) {
            essOnesValueW=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
        }
        
        //For Other Mods
        if (ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
            essOnesValueC=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
        }
        
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHyperNovaOnes0;
        }
    }

    // Update is called once per frame
    void Update()
    {
        //Ship Dimension, Class And Agility
        if (true) {
            int essx = mainMenuScript.colonyStatisticsShip[0];
            
            if (essx!=-1) {
                essSize= mainMenuScript.colonyStatisticsShip[0];
            }
            if (true) {
                int essy = mainMenuScript.colonyStatisticsShip[1];

                if (essy!=-1) {
                    essClass= mainMenuScript.colonyStatisticsShip[1];
                }
            }
            if (true) {
                int essz = mainMenuScript.colonyStatisticsShip[2];

                if (essz!=-1) {
                    essSpeed= mainMenuScript.colonyStatisticsShip[2];
                }
            }
        }

        //For Campaign Mode Score
        if (ScoreCount.mainMenuDisplayScores==20313 && ScoreCount.mainMenuDisplayScores!=20413) {
            // % 10 yields the digit directly, so 345678 gives 8 with no subtraction of lower
            // places.
            essOnesValueC=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
            
            // Points the shared static field at this object's renderer before ChangeSprite writes
            // to it.
            spriteRenderer = GetComponent<SpriteRenderer>();
            
            ChangeSprite(essOnesValueC);
        }
        
        //For Warfare Mode Score
        if (ScoreCount.mainMenuDisplayScores==20413 && ScoreCount.mainMenuDisplayScores!=20313) {
            essOnesValueW=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
            
            spriteRenderer = GetComponent<SpriteRenderer>();
            
            ChangeSprite(essOnesValueW);
        }
        
        //For Other Mods
        if (ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
            // Runs only for other mode values and only while extraDebugUnlocked is set.
            essOnesValueC=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
            
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }

        //Final - Make Sure HyperNova One's Are Grey on these screens.
        if (ScoreCount.mainMenuDisplayScores==203 || ScoreCount.mainMenuDisplayScores==204) {
            // Runs after the branches, so on these screens it replaces any digit drawn above.
            // Neither 203 nor 204 equals 20313 or 20413, so the debug branch may already have run
            // this frame.
            ChangeSprite(-1);
        }
    }

    /// <summary>
    /// Each if is independent, so the last matching assignment wins. An argument of -1 means "force
    /// N" and is passed only by Update on screens 203 and 204.
    /// </summary>
    private void ChangeSprite(int essOnesValue)
    {
        // Sets N first on these screens; a later matching digit check can still replace it.
        if (ScoreCount.mainMenuDisplayScores==203 || ScoreCount.mainMenuDisplayScores==204) {
            spriteRenderer.sprite=essHyperNovaOnesN;
        }

        // For a zero digit, the mode's flag at index 10 decides the sprite: false gives N here,
        // and true gives the 0 sprite in the checks just below.
        if (essOnesValue==0 && ScoreCount.mainMenuDisplayScores==20313 && !ScoreCount.colonyCampaignPowerUpsUsed[10]) {
            spriteRenderer.sprite=essHyperNovaOnesN;
        }
        if (essOnesValue==0 && ScoreCount.mainMenuDisplayScores==20413 && !ScoreCount.colonyWarfarePowerUpsUsed[10]) {
            spriteRenderer.sprite=essHyperNovaOnesN;
        }
        if (essOnesValue==0 && ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[10]) {
            spriteRenderer.sprite=essHyperNovaOnesN;
        }
        
        if (essOnesValue==0 && ScoreCount.mainMenuDisplayScores==20313 && ScoreCount.colonyCampaignPowerUpsUsed[10]) {
            spriteRenderer.sprite=essHyperNovaOnes0;
        }
        if (essOnesValue==0 && ScoreCount.mainMenuDisplayScores==20413 && ScoreCount.colonyWarfarePowerUpsUsed[10]) {
            spriteRenderer.sprite=essHyperNovaOnes0;
        }
        if (essOnesValue==0 && ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[10]) {
            spriteRenderer.sprite=essHyperNovaOnes0;
        }
        
        if (essOnesValue==-1) {
            spriteRenderer.sprite=essHyperNovaOnesN;
        }
        
        // These digit checks do not test the mode.
        if (essOnesValue==1) {
            spriteRenderer.sprite=essHyperNovaOnes1;
        }
        if (essOnesValue==2) {
            spriteRenderer.sprite=essHyperNovaOnes2;
        }
        if (essOnesValue==3) {
            spriteRenderer.sprite=essHyperNovaOnes3;
        }
        if (essOnesValue==4) {
            spriteRenderer.sprite=essHyperNovaOnes4;
        }
        if (essOnesValue==5) {
            spriteRenderer.sprite=essHyperNovaOnes5;
        }
        if (essOnesValue==6) {
            spriteRenderer.sprite=essHyperNovaOnes6;
        }
        if (essOnesValue==7) {
            spriteRenderer.sprite=essHyperNovaOnes7;
        }
        if (essOnesValue==8) {
            spriteRenderer.sprite=essHyperNovaOnes8;
        }
        if (essOnesValue==9) {
            spriteRenderer.sprite=essHyperNovaOnes9;
        }

        // Applied last, so it also overrides the forced -1 call: on mode 203 with
        // extraDebugUnlocked and a debug count above 999999, the sprite ends on 9Y.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] > 999999 && ScoreCount.mainMenuDisplayScores==20313) {
            spriteRenderer.sprite=essHyperNovaOnes9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] > 999999 && ScoreCount.mainMenuDisplayScores==20413) {
            spriteRenderer.sprite=essHyperNovaOnes9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] > 999999 && ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
            spriteRenderer.sprite=essHyperNovaOnes9Y;
        }
    }
}
