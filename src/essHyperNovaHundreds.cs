/*
 * Shows the hundreds place of the same count the other place-value displays read: element 10 of
 * the campaign, warfare or debug ScoreCount table, chosen by mainMenuDisplayScores and
 * extraDebugUnlocked. Each frame Update refreshes the table indices from
 * mainMenuScript.colonyStatisticsShip and recomputes the ones, tens and hundreds place values. It
 * then calls ChangeSprite, which maps the hundreds place value and the raw count to a sprite.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Tilemaps;
using System;
using Random = UnityEngine.Random;

public class essHyperNovaHundreds : MonoBehaviour
{
    /// <summary>
    /// Shown while the selected count is below 100.
    /// </summary>
    public Sprite essHyperNovaHundredsN;
    
    /// <summary>
    /// ChangeSprite picks these by comparing essHundsValue with 100 times the digit, from 100 to
    /// 900, not by the digit itself.
    /// </summary>
    public Sprite essHyperNovaHundreds0;
    public Sprite essHyperNovaHundreds1;
    public Sprite essHyperNovaHundreds2;
    public Sprite essHyperNovaHundreds3;
    public Sprite essHyperNovaHundreds4;
    public Sprite essHyperNovaHundreds5;
    public Sprite essHyperNovaHundreds6;
    public Sprite essHyperNovaHundreds7;
    public Sprite essHyperNovaHundreds8;
    public Sprite essHyperNovaHundreds9;
    /// <summary>
    /// Overrides any digit sprite once the count exceeds 999999.
    /// </summary>
    public Sprite essHyperNovaHundreds9Y;
    
    /// <summary>
    /// Static, so one reference is shared by all instances of this class. It is reassigned in Start
    /// and in each matching Update branch before ChangeSprite writes to it.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    
    /// <summary>
    /// Place values, not digits: for 345678 essHundsValue is 600, and essTensValue and essOnesValue
    /// are only needed to strip the lower places.
    /// </summary>
    private int essOnesValue;
    private int essTensValue;
    private int essHundsValue;
    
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
            // An entry of -1 leaves the matching index as it was.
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
        // Start always uses the campaign table. For 4321 this gives tens 21 - 1 = 20 and hundreds
        // 321 - 20 - 1 = 300.
        essTensValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 100 - essOnesValue;
        essHundsValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 1000 - essTensValue - essOnesValue;

        spriteRenderer = GetComponent<SpriteRenderer>();

        // Sets the digit-0 sprite only when the renderer has none.
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHyperNovaHundreds0;
        }
    }

    // Update is called once per frame
    void Update()
    {
        //Ship Dimension, Class And Agility
        if (true) {
            // Repeated every frame so that a change of selection in mainMenuScript reaches the
            // lookups below.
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
        // The mode conditions exclude each other, so at most one branch recomputes the place
        // values each frame.
        essOnesValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
        essTensValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 100 - essOnesValue;
        essHundsValue=ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] % 1000 - essTensValue - essOnesValue;
        
        // Points the shared static field at this object's renderer before ChangeSprite uses it.
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHyperNovaHundreds0;
        }
        }
        
        //For Warfare Mode Score
        if (ScoreCount.mainMenuDisplayScores==20413) {
        // Same derivation as the campaign branch, read from the warfare table.
        essOnesValue=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
        essTensValue=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 100 - essOnesValue;
        essHundsValue=ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] % 1000 - essTensValue - essOnesValue;
        
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHyperNovaHundreds0;
        }
        }
        
        //For Other Mods
        if (ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
        // Applies to any other mode, but only while extraDebugUnlocked is set. Otherwise no branch
        // runs and the previous values stay.
        essOnesValue=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 10;
        essTensValue=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 100 - essOnesValue;
        essHundsValue=ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] % 1000 - essTensValue - essOnesValue;
        
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHyperNovaHundreds0;
        }
        }

        // Called every frame even when no branch matched; it then reuses the last computed values.
        ChangeSprite();
    }

    /// <summary>
    /// A chain of independent ifs in which the last match wins: N below 100, then the digit sprite,
    /// then 9Y above 999999.
    /// </summary>
    private void ChangeSprite()
    {
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] < 100 && ScoreCount.mainMenuDisplayScores==20313) {
            spriteRenderer.sprite=essHyperNovaHundredsN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] < 100 && ScoreCount.mainMenuDisplayScores==20413) {
            spriteRenderer.sprite=essHyperNovaHundredsN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] < 100 && ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
            spriteRenderer.sprite=essHyperNovaHundredsN;
        }

        // A zero hundreds place with a count above 100 shows the 0 sprite. For 1050, 1050 % 1000 =
        // 50, which leaves the hundreds place at 0.
        if (essHundsValue==0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] > 100 && ScoreCount.mainMenuDisplayScores==20313) {
            spriteRenderer.sprite=essHyperNovaHundreds0;
        }
        if (essHundsValue==0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] > 100 && ScoreCount.mainMenuDisplayScores==20413) {
            spriteRenderer.sprite=essHyperNovaHundreds0;
        }
        if (essHundsValue==0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] > 100 && ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
            spriteRenderer.sprite=essHyperNovaHundreds0;
        }

        // These checks skip the mode test and use the last computed place value. A count of
        // exactly 100 fails both the < 100 and > 100 tests and lands here as sprite 1.
        if (essHundsValue==100) {
            spriteRenderer.sprite=essHyperNovaHundreds1;
        }
        if (essHundsValue==200) {
            spriteRenderer.sprite=essHyperNovaHundreds2;
        }
        if (essHundsValue==300) {
            spriteRenderer.sprite=essHyperNovaHundreds3;
        }
        if (essHundsValue==400) {
            spriteRenderer.sprite=essHyperNovaHundreds4;
        }
        if (essHundsValue==500) {
            spriteRenderer.sprite=essHyperNovaHundreds5;
        }
        if (essHundsValue==600) {
            spriteRenderer.sprite=essHyperNovaHundreds6;
        }
        if (essHundsValue==700) {
            spriteRenderer.sprite=essHyperNovaHundreds7;
        }
        if (essHundsValue==800) {
            spriteRenderer.sprite=essHyperNovaHundreds8;
        }
        if (essHundsValue==900) {
            spriteRenderer.sprite=essHyperNovaHundreds9;
        }

        // Counts of 1000000 or more end on 9Y, because this is the last assignment in the method.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,10] > 999999 && ScoreCount.mainMenuDisplayScores==20313) {
            spriteRenderer.sprite=essHyperNovaHundreds9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,10] > 999999 && ScoreCount.mainMenuDisplayScores==20413) {
            spriteRenderer.sprite=essHyperNovaHundreds9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,10] > 999999 && ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
            spriteRenderer.sprite=essHyperNovaHundreds9Y;
        }
    }
}
