/*
 * Shows the hundred-thousands place of one count as a sprite. The count is element 10 of the last
 * dimension of one of three ScoreCount tables: the campaign table when mainMenuDisplayScores is
 * 20313, the warfare table when it is 20413, and the debug table for any other value, but only
 * while extraDebugUnlocked is set. Each frame Update does three things in order: it refreshes the
 * three table indices from mainMenuScript.colonyStatisticsShip, it splits the selected count into
 * place values, and it calls ChangeSprite. ChangeSprite then picks the sprite from those place
 * values and from the raw count.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Tilemaps;
using System;
using Random = UnityEngine.Random;

public class essHyperNovaHundredThousands : MonoBehaviour
{
    /// <summary>
    /// Shown while the selected count is below 100000; ChangeSprite sets this first, and later
    /// checks can replace it.
    /// </summary>
    public Sprite essHyperNovaHundThousN;
    
    /// <summary>
    /// Digit sprites for the hundred-thousands place. ChangeSprite does not compare the digit
    /// itself: it compares essHundredThousValue with 100000 times the digit, from 100000 up to
    /// 900000.
    /// </summary>
    public Sprite essHyperNovaHundThous0;
    public Sprite essHyperNovaHundThous1;
    public Sprite essHyperNovaHundThous2;
    public Sprite essHyperNovaHundThous3;
    public Sprite essHyperNovaHundThous4;
    public Sprite essHyperNovaHundThous5;
    public Sprite essHyperNovaHundThous6;
    public Sprite essHyperNovaHundThous7;
    public Sprite essHyperNovaHundThous8;
    public Sprite essHyperNovaHundThous9;
    /// <summary>
    /// Replaces any digit sprite once the selected count exceeds 999999, because ChangeSprite
    /// checks it last.
    /// </summary>
    public Sprite essHyperNovaHundThous9Y;
    
    /// <summary>
    /// Static, so one reference is shared by every instance of this class. Start and each matching
    /// Update branch overwrite it with this object's renderer before ChangeSprite writes to it.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    
    /// <summary>
    /// These hold place values, not single digits: each is the digit times its place, so for a
    /// count of 345678 essThousValue is 5000.
    /// </summary>
    private int essOnesValue;
    private int essTensValue;
    private int essHundsValue;
    private int essThousValue;
    private int essTenThousValue;
    private int essHundredThousValue;
    
    /// <summary>
    /// Indices into the first three dimensions of the ScoreCount tables. They start at 0 and keep
    /// their previous value for as long as the matching colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;
    
    // Start is called before the first frame update
    void Start()
    {
        if (true) {
            // An entry of -1 leaves the matching index unchanged, so until a valid selection
            // arrives the index stays 0.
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

        essOnesValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
        // Start always reads the campaign table, whatever mode is shown. Each place value is the
        // remainder by the next power of ten minus the lower place values already found; for
        // 345678, tens is 78 - 8 = 70 and hundreds is 678 - 70 - 8 = 600.
        essTensValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 100 - essOnesValue;
        essHundsValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 1000 - essTensValue - essOnesValue;
        essThousValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 10000 - essHundsValue - essTensValue - essOnesValue;
        essTenThousValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        // For 345678 this gives 345678 - 40000 - 5000 - 600 - 70 - 8 = 300000, which ChangeSprite
        // maps to sprite 3. A count of 1345678 also gives 300000, because of the % 1000000.
        essHundredThousValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

        spriteRenderer = GetComponent<SpriteRenderer>();

        // Sets the digit-0 sprite only when the renderer starts with no sprite, so a sprite
        // assigned in the scene stays until ChangeSprite first runs.
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHyperNovaHundThous0;
        }
    }

    // Update is called once per frame
    void Update()
    {
        //Ship Dimension, Class And Agility
        if (true) {
            // This is the same index refresh as in Start, repeated every frame so that a new
            // selection in mainMenuScript is picked up.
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
        if (ScoreCount.mainMenuDisplayScores==20313) {
        // The three mode conditions exclude each other (20313, 20413, or neither with the debug
        // flag), so at most one branch recomputes the place values each frame.
        essOnesValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
        essTensValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 100 - essOnesValue;
        essHundsValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 1000 - essTensValue - essOnesValue;
        essThousValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 10000 - essHundsValue - essTensValue - essOnesValue;
        essTenThousValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        essHundredThousValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
        
        // Points the shared static field back at this object's renderer before ChangeSprite uses
        // it.
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHyperNovaHundThous0;
        }
        }
        
        //For Warfare Mode Score
        if (ScoreCount.mainMenuDisplayScores==20413) {
        // Same derivation as the campaign branch, but read from the warfare table.
        essOnesValue=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
        essTensValue=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 100 - essOnesValue;
        essHundsValue=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 1000 - essTensValue - essOnesValue;
        essThousValue=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 10000 - essHundsValue - essTensValue - essOnesValue;
        essTenThousValue=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        essHundredThousValue=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
        
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHyperNovaHundThous0;
        }
        }
        
        //For Other Mods
        if (ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
        // Reached only when the mode is neither value and extraDebugUnlocked is set. If that flag
        // is off, no branch runs and the place values from the last run stay in place.
        essOnesValue=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
        essTensValue=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 100 - essOnesValue;
        essHundsValue=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 1000 - essTensValue - essOnesValue;
        essThousValue=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 10000 - essHundsValue - essTensValue - essOnesValue;
        essTenThousValue=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
        essHundredThousValue=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 1000000 - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;
        
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHyperNovaHundThous0;
        }
        }

        // Runs every frame, even when no branch above matched. In that case it uses the last
        // computed values and whichever renderer the static field holds.
        ChangeSprite();
    }

    /// <summary>
    /// A chain of independent ifs, so a later match overrides an earlier one: the N sprite below
    /// 100000, then the digit sprite, then 9Y above 999999. The mode tests mirror Update, so the
    /// count compared is the one from the table the place values came from.
    /// </summary>
    private void ChangeSprite()
    {
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] < 100000 && ScoreCount.mainMenuDisplayScores==20313) {
            spriteRenderer.sprite=essHyperNovaHundThousN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] < 100000 && ScoreCount.mainMenuDisplayScores==20413) {
            spriteRenderer.sprite=essHyperNovaHundThousN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] < 100000 && ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
            spriteRenderer.sprite=essHyperNovaHundThousN;
        }

        // A zero hundred-thousands place with a count above 100000 occurs only from 1000000
        // upward. For example, 1050000 % 1000000 is 50000, which leaves the place at 0. Such
        // counts also pass the 9Y checks below, which replace this sprite.
        if (essHundredThousValue==0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] > 100000 && ScoreCount.mainMenuDisplayScores==20313) {
            spriteRenderer.sprite=essHyperNovaHundThous0;
        }
        if (essHundredThousValue==0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] > 100000 && ScoreCount.mainMenuDisplayScores==20413) {
            spriteRenderer.sprite=essHyperNovaHundThous0;
        }
        if (essHundredThousValue==0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] > 100000 && ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
            spriteRenderer.sprite=essHyperNovaHundThous0;
        }

        // These checks do not test the mode; they use whichever place value Update last computed.
        // A count of exactly 100000 fails both the < and > tests above and lands here as sprite 1.
        if (essHundredThousValue==100000) {
            spriteRenderer.sprite=essHyperNovaHundThous1;
        }
        if (essHundredThousValue==200000) {
            spriteRenderer.sprite=essHyperNovaHundThous2;
        }
        if (essHundredThousValue==300000) {
            spriteRenderer.sprite=essHyperNovaHundThous3;
        }
        if (essHundredThousValue==400000) {
            spriteRenderer.sprite=essHyperNovaHundThous4;
        }
        if (essHundredThousValue==500000) {
            spriteRenderer.sprite=essHyperNovaHundThous5;
        }
        if (essHundredThousValue==600000) {
            spriteRenderer.sprite=essHyperNovaHundThous6;
        }
        if (essHundredThousValue==700000) {
            spriteRenderer.sprite=essHyperNovaHundThous7;
        }
        if (essHundredThousValue==800000) {
            spriteRenderer.sprite=essHyperNovaHundThous8;
        }
        if (essHundredThousValue==900000) {
            spriteRenderer.sprite=essHyperNovaHundThous9;
        }

        // Any count of 1000000 or more ends on 9Y, because this is the last assignment in the
        // method.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] > 999999 && ScoreCount.mainMenuDisplayScores==20313) {
            spriteRenderer.sprite=essHyperNovaHundThous9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] > 999999 && ScoreCount.mainMenuDisplayScores==20413) {
            spriteRenderer.sprite=essHyperNovaHundThous9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] > 999999 && ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
            spriteRenderer.sprite=essHyperNovaHundThous9Y;
        }
    }
}
