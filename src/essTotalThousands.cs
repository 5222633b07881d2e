/*
 * Shows the thousands digit of a colony statistic as a sprite on this object's SpriteRenderer.
 * Each frame, Update refreshes the table indices from mainMenuScript.colonyStatisticsShip and
 * chooses a ScoreCount table using the display mode and extraDebugUnlocked. It splits the value
 * into ones, tens, hundreds and thousands place values, then calls ChangeSprite. In ChangeSprite,
 * each later matching check overwrites the sprite set by an earlier one. Start computes the values
 * once from the campaign table and sets the 0 sprite if the renderer has none.
 */
using UnityEngine;

public class essTotalThousands : MonoBehaviour {

	/// <summary>
	/// Used when the chosen statistic is below 1000, because such a number has no thousands digit.
	/// </summary>
	public Sprite essTotalThousN;  // N

	public Sprite essTotalThous0; // 0
	
	public Sprite essTotalThous1; // 1
	
	public Sprite essTotalThous2; // 2
	
	public Sprite essTotalThous3; // 3
	
	public Sprite essTotalThous4; // 4
	
	public Sprite essTotalThous5; // 5
	
	public Sprite essTotalThous6; // 6
		
	public Sprite essTotalThous7; // 7
	
	public Sprite essTotalThous8; // 8
	
	public Sprite essTotalThous9; // 9
	
	public Sprite essTotalThous9Y; // .
	
	/// <summary>
	/// Static, so all instances of this class share one renderer reference, and each instance's
	/// Start overwrites it with that instance's own component.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
	/// <summary>
	/// Worked example: for 4567, ones is 7, tens 60 and hundreds 500, and thousands is 4567 - 500 -
	/// 60 - 7 = 4000, which maps to the 4 sprite. Digits above the thousands place are dropped by %
	/// 10000.
	/// </summary>
	int essTotalOnesValue;
	int essTotalTensValue;
	int essTotalHundsValue;
	int essTotalThousValue;
	int essSize;
	int essClass;
	int essSpeed;

    void Start()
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
        
        // Start always reads the campaign table, whatever the display mode. The first Update
        // recomputes the values from the table for the current mode.
        essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10; // 9
        essTotalTensValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
        essTotalHundsValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue; // 900
        essTotalThousValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10000) - essTotalHundsValue - essTotalTensValue - essTotalOnesValue; // 9000

        
        // Only fills an empty renderer, so a sprite assigned in the scene is kept until
        // ChangeSprite first runs.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essTotalThous0;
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
        // the debug table only while extraDebugUnlocked is set. When none of these branches runs,
        // the place values keep what was last computed.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10; // 9
            essTotalTensValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
            essTotalHundsValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue; // 900
            essTotalThousValue = (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] % 10000) - essTotalHundsValue - 
                                 essTotalTensValue - essTotalOnesValue; // 9000
        }

        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essTotalOnesValue = ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 10; // 9
            essTotalTensValue = (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
            essTotalHundsValue = (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue; // 900
            essTotalThousValue = (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] % 10000) - essTotalHundsValue -
                                 essTotalTensValue - essTotalOnesValue; // 9000
        }

        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essTotalOnesValue = ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 10; // 9
            essTotalTensValue = (ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 100) - essTotalOnesValue; // 90
            essTotalHundsValue = (ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 1000) - essTotalTensValue - essTotalOnesValue; // 900
            essTotalThousValue = (ScoreCount.debugStatistics[essSize, essClass, essSpeed] % 10000) - essTotalHundsValue -
                                 essTotalTensValue - essTotalOnesValue; // 9000
        }

        // Called every frame, even when no table branch above has run.
        ChangeSprite();
		
	}
	
	/// <summary>
	/// Runs every check in turn, and each match overwrites the sprite, so the last matching check
	/// wins. The N, 0 and overflow checks test the display mode, while the digit checks read only
	/// essTotalThousValue.
	/// </summary>
	void ChangeSprite()

    {
        // Below 1000 the thousands value is 0, so the N sprite is set. The 0-sprite checks require
        // more than 1000, so they leave it in place. A negative statistic also ends here, because
        // C# % keeps the sign and no digit check matches a negative value.
        if (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essTotalThousN;
        }

        if (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalThousN;
        }

        if (ScoreCount.debugStatistics[essSize, essClass, essSpeed] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 &&
            ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essTotalThousN;
        }

        // Handles a zero thousands digit inside a larger number. For example, 20345 % 10000 is
        // 345, and subtracting 300, 40 and 5 leaves 0, so the 0 sprite is shown. A value of
        // exactly 1000 fails this test and instead matches the 1000 check below.
        if (essTotalThousValue == 0 && ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essTotalThous0;
        }

        if (essTotalThousValue == 0 && ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalThous0;
        }

        if (essTotalThousValue == 0 && ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 1000 && (ScoreCount.mainMenuDisplayScores != 20313 &&
             ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked))
        {
            spriteRenderer.sprite = essTotalThous0;
        }
        // The digit checks are not gated by the display mode, so they act on whatever thousands
        // value Update last stored.
        if (essTotalThousValue == 1000)
        {
            spriteRenderer.sprite = essTotalThous1;
        }
        if (essTotalThousValue == 2000)
        {
            spriteRenderer.sprite = essTotalThous2;
        }
        if (essTotalThousValue == 3000)
        {
            spriteRenderer.sprite = essTotalThous3;
        }
        if (essTotalThousValue == 4000)
        {
            spriteRenderer.sprite = essTotalThous4;
        }
        if (essTotalThousValue == 5000)
        {
            spriteRenderer.sprite = essTotalThous5;
        }
        if (essTotalThousValue == 6000)
        {
            spriteRenderer.sprite = essTotalThous6;
        }
        if (essTotalThousValue == 7000)
        {
            spriteRenderer.sprite = essTotalThous7;
        }
        if (essTotalThousValue == 8000) 
        {
            spriteRenderer.sprite = essTotalThous8;
        }
        if (essTotalThousValue == 9000) 
        {
            spriteRenderer.sprite = essTotalThous9;
        }
		// Checked after the digit checks so that it overrides them.
		if (ScoreCount.colonyCampaignStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313)  
		{
			spriteRenderer.sprite = essTotalThous9Y;
		}
        if (ScoreCount.colonyWarfareStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalThous9Y;
        }
        if (ScoreCount.debugStatistics[essSize, essClass, essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413
            && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essTotalThous9Y;
        }

	}

}
