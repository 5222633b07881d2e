/*
 * Shows the tens digit of a colony statistic as a sprite on this object's SpriteRenderer. Each
 * frame, Update refreshes the table indices from mainMenuScript.colonyStatisticsShip and chooses a
 * ScoreCount table using the display mode and extraDebugUnlocked. It then derives the ones and
 * tens place values and calls ChangeSprite, where later matching checks overwrite earlier ones.
 * Start derives the same values once from the campaign table and sets the 0 sprite if the renderer
 * has none.
 */
using UnityEngine;

public class essTotalTens : MonoBehaviour {

	/// <summary>
	/// Used when the chosen statistic is below 10, because such a number has no tens digit.
	/// </summary>
	public Sprite essTotalTensN;  // N
	
	public Sprite essTotalTens0; // 0
	
	public Sprite essTotalTens1; // 1
	
	public Sprite essTotalTens2; // 2
	
	public Sprite essTotalTens3; // 3
	
	public Sprite essTotalTens4; // 4
	
	public Sprite essTotalTens5; // 5
	
	public Sprite essTotalTens6; // 6
		
	public Sprite essTotalTens7; // 7
	
	public Sprite essTotalTens8; // 8
	
	public Sprite essTotalTens9; // 9
	
	public Sprite essTotalTens9Y; // .
	
	/// <summary>
	/// Static, so all instances of this class share one renderer reference, and each instance's
	/// Start overwrites it with that instance's own component.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Worked example: for 487, ones is 487 % 10 = 7 and tens is 87 - 7 = 80, which ChangeSprite
	/// maps to the 8 sprite.
	/// </summary>
	int essTotalOnesValue;
	int essTotalTensValue;
	int essSize;
	int essClass;
	int essSpeed;
	
    void Start ()
    {
        // An entry of -1 leaves that index at its previous value, or at 0 if it was never set.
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
        
        // Start always reads the campaign table. Update switches to the table for the current mode
        // on the first frame.
        essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10; // 9
        essTotalTensValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
        
        // Only fills an empty renderer, so a sprite assigned in the scene is kept until
        // ChangeSprite first runs.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essTotalTens0;
		}
	}
	
	void Update ()
    {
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

        // Mode 20313 reads the campaign table, 20413 the warfare table, and any other mode reads
        // the debug table only while extraDebugUnlocked is set. When no branch runs, the values
        // from the last frame are kept.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10; // 9
            essTotalTensValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essTotalOnesValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 10; // 9
            essTotalTensValue = (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
        }

        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essTotalOnesValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 10; // 9
            essTotalTensValue = (ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
        }

        ChangeSprite();
		
	}
	
	/// <summary>
	/// Every check runs in order, and each match overwrites the sprite, so the last match wins.
	/// </summary>
	void ChangeSprite()

    {
        // Values below 10 get the N sprite. The 0-sprite checks require more than 10, so they
        // leave it in place. A value of exactly 10 gives a tens place of 10 and ends on the 1
        // sprite.
        if (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essTotalTensN;
        }

        if (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalTensN;
        }

        if (ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essTotalTensN;
        }

        // Handles a zero tens digit in a larger number. For example, with 305 the ones value is 5
        // and the tens value is 5 - 5 = 0, so the 0 sprite is shown.
        if (essTotalTensValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essTotalTens0;
        }

        if (essTotalTensValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalTens0;
        }

        if (essTotalTensValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 10 && (ScoreCount.mainMenuDisplayScores != 20313 && 
            ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked))
        {
            spriteRenderer.sprite = essTotalTens0;
        }
        // The digit checks are not gated by the display mode and use the last stored tens value.
        if (essTotalTensValue == 10)
        {
            spriteRenderer.sprite = essTotalTens1;
        }
        if (essTotalTensValue == 20)
        {
            spriteRenderer.sprite = essTotalTens2;
        }
        if (essTotalTensValue == 30)
        {
            spriteRenderer.sprite = essTotalTens3;
        }
        if (essTotalTensValue == 40)
        {
            spriteRenderer.sprite = essTotalTens4;
        }
        if (essTotalTensValue == 50)
        {
            spriteRenderer.sprite = essTotalTens5;
        }
        if (essTotalTensValue == 60)
        {
            spriteRenderer.sprite = essTotalTens6;
        }
        if (essTotalTensValue == 70)
        {
            spriteRenderer.sprite = essTotalTens7;
        }
        if (essTotalTensValue == 80) 
        {
            spriteRenderer.sprite = essTotalTens8;
        }
        if (essTotalTensValue == 90) 
        {
            spriteRenderer.sprite = essTotalTens9;
        }
		// Checked after the digit checks so that it overrides them.
		if (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313)  
		{
			spriteRenderer.sprite = essTotalTens9Y;
		}
        if (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalTens9Y;
        }
        if (ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413
            && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essTotalTens9Y;
        }

    }

}
