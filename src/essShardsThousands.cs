/*
 * Shows the thousands digit of one stored power-up count as a sprite on this object's
 * SpriteRenderer. Each frame Update reads three indexes from mainMenuScript.colonyStatisticsShip
 * and picks the campaign, warfare or debug array in ScoreCount by
 * ScoreCount.mainMenuDisplayScores. It then peels off the ones, tens, hundreds and thousands parts
 * in that order and calls ChangeSprite to map the thousands part to an assigned sprite. Start does
 * the split once, always from the campaign array.
 */
using UnityEngine;

public class essShardsThousands : MonoBehaviour {

	public Sprite essShardsThousN;
	public Sprite essShardsThous0;
	public Sprite essShardsThous1;
	public Sprite essShardsThous2;
	public Sprite essShardsThous3;
	public Sprite essShardsThous4;
	public Sprite essShardsThous5;
	public Sprite essShardsThous6;
	public Sprite essShardsThous7;
	public Sprite essShardsThous8;
	public Sprite essShardsThous9;
	public Sprite essShardsThous9Y;
	/// <summary>
	/// Static, so one reference is shared by every instance of this class; Start and each matching
	/// Update branch set it again from this object before ChangeSprite writes to it.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	
    /// <summary>
    /// Each field holds its digit times its place value; the lower three are kept only to be
    /// subtracted when working out essThousValue, which runs from 0 to 9000 in steps of 1000.
    /// </summary>
    int essOnesValue;
    int essTensValue;
    int essHundsValue;
	int essThousValue;

    /// <summary>
    /// Leading indexes into the power-up arrays; they start at 0 and keep their last value while
    /// the matching colonyStatisticsShip slot is -1.
    /// </summary>
    int essSize;
    int essClass;
    int essSpeed;

	// Use this for initialization
	void Start () {
        // A -1 slot leaves the index unchanged, so a negative index never reaches the arrays
        // below.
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

		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 2] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 2] % 100 - essOnesValue;
		// Each line subtracts the parts computed above it, so the order ones, tens, hundreds,
		// thousands must hold. For 12345 the ones part is 5, the tens part is 45 - 5 = 40, and the
		// hundreds part is 345 - 40 - 5 = 300.
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 2] % 1000 - essTensValue - essOnesValue;
		// Continuing the example, 2345 - 300 - 40 - 5 gives 2000; % 10000 has already dropped the
		// ten-thousands digit.
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 2] % 10000 - essHundsValue - essTensValue - essOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer> ();

		// Fills only an empty renderer with the zero sprite; ChangeSprite then chooses the sprite
		// that is shown.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essShardsThous0;
		}
	}
	
	// Update is called once per frame
	void Update () {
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

		// 20313 selects the campaign array and 20413 the warfare array; the three branches exclude
		// one another, so at most one runs per frame.
		if (ScoreCount.mainMenuDisplayScores == 20313) {
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 2] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 2] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 2] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 2] % 10000 - essHundsValue - essTensValue - essOnesValue;
		
			spriteRenderer = GetComponent<SpriteRenderer> ();
		
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essShardsThous0;
			}

		}

		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 2] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 2] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 2] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 2] % 10000 - essHundsValue - essTensValue - essOnesValue;
		
			spriteRenderer = GetComponent<SpriteRenderer> ();
		
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essShardsThous0;
			}
			
		}

		// If extraDebugUnlocked is also false, no branch runs and the digit fields keep their last
		// values.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 10000 - essHundsValue - essTensValue - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer> ();
			
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essShardsThous0;
			}
			
		}

		// Called after the refresh because it reads essThousValue as well as the arrays
		// themselves.
		ChangeSprite();
	}

	/// <summary>
	/// Runs every check in order with no else, so the last match wins; the essThousValue checks
	/// apply in any mode, while the others apply only in their own mode.
	/// </summary>
	void ChangeSprite()
	{
		// A count under 1000 has no thousands digit, so the N sprite shows; essThousValue is then
		// 0, but the zero-sprite checks need a count above 1000 and so leave it in place.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essShardsThousN;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essShardsThousN;
		}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essShardsThousN;
		}

		// A count above 1000 whose thousands digit is zero, such as 10500, gets the zero sprite.
		if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 1000 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essShardsThous0;
		}

		if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 1000 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essShardsThous0;
		}

		if (essThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essShardsThous0;
		}

		// A count of exactly 1000 lands here, since 1000 % 10000 minus three zero parts is 1000.
		if (essThousValue == 1000) {
			spriteRenderer.sprite = essShardsThous1;
		}

		if (essThousValue == 2000) {
			spriteRenderer.sprite = essShardsThous2;
		}

		if (essThousValue == 3000) {
			spriteRenderer.sprite = essShardsThous3;
		}
		
		if (essThousValue == 4000) {
			spriteRenderer.sprite = essShardsThous4;
		}
		
		if (essThousValue == 5000) {
			spriteRenderer.sprite = essShardsThous5;
		}

		if (essThousValue == 6000) {
			spriteRenderer.sprite = essShardsThous6;
		}
		
		if (essThousValue == 7000) {
			spriteRenderer.sprite = essShardsThous7;
		}
		
		if (essThousValue == 8000) {
			spriteRenderer.sprite = essShardsThous8;
		}
		
		if (essThousValue == 9000) {
			spriteRenderer.sprite = essShardsThous9;
		}

		// Counts above 999999 come last and override any digit chosen above with the 9Y sprite.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essShardsThous9Y;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essShardsThous9Y;
		}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essShardsThous9Y;
		}
	}
}
