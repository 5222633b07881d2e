/*
 * Shows the tens digit of one stored power-up count as a sprite on this object's SpriteRenderer.
 * Each frame Update reads three indexes from mainMenuScript.colonyStatisticsShip and picks the
 * campaign, warfare or debug array in ScoreCount by ScoreCount.mainMenuDisplayScores. It then
 * splits the count into ones and tens parts and calls ChangeSprite to map them to one of the
 * assigned sprites. Start does the split once, always from the campaign array.
 */
using UnityEngine;

public class essShardsTens : MonoBehaviour {

	public Sprite essShardsTensN;
	public Sprite essShardsTens0;
	public Sprite essShardsTens1;
	public Sprite essShardsTens2;
	public Sprite essShardsTens3;
	public Sprite essShardsTens4;
	public Sprite essShardsTens5;
	public Sprite essShardsTens6;
	public Sprite essShardsTens7;
	public Sprite essShardsTens8;
	public Sprite essShardsTens9;
	public Sprite essShardsTens9Y;
	/// <summary>
	/// Static, so one reference is shared by every instance of this class; Start and each matching
	/// Update branch set it again from this object before ChangeSprite writes to it.
	/// </summary>
	static SpriteRenderer spriteRenderer;

    int essOnesValue;
    /// <summary>
    /// Holds the tens digit times ten, so it runs from 0 to 90 in steps of ten; essOnesValue is
    /// kept only to be subtracted when working it out.
    /// </summary>
    int essTensValue;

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
		// For a count of 347, the ones part is 7 and 347 % 100 - 7 gives 40.
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 2] % 100 - essOnesValue;

		spriteRenderer = GetComponent<SpriteRenderer> ();

		// Fills only an empty renderer with the zero sprite; ChangeSprite then chooses the sprite
		// that is shown.
		if (spriteRenderer.sprite == null) {
			spriteRenderer.sprite = essShardsTens0;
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
		
			spriteRenderer = GetComponent<SpriteRenderer> ();
		
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essShardsTens0;
			}

		}

		if (ScoreCount.mainMenuDisplayScores == 20413) {
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 2] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 2] % 100 - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer> ();
			
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essShardsTens0;
			}
			
		}

		// If extraDebugUnlocked is also false, no branch runs and the digit fields keep their last
		// values.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] % 100 - essOnesValue;
			
			spriteRenderer = GetComponent<SpriteRenderer> ();
			
			if (spriteRenderer.sprite == null) {
				spriteRenderer.sprite = essShardsTens0;
			}

		}

		ChangeSprite();
	}

	/// <summary>
	/// Runs every check in order with no else, so the last match wins; the essTensValue checks
	/// apply in any mode, while the others apply only in their own mode.
	/// </summary>
	void ChangeSprite()
	{
		// A count under 10 has no tens digit, so the N sprite shows; essTensValue is then 0, but
		// the zero-sprite checks need a count above 10 and so leave it in place.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] < 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essShardsTensN;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essShardsTensN;
		}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essShardsTensN;
		}

		// A count above 10 whose tens digit is zero, such as 105, gets the zero sprite.
		if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 10 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essShardsTens0;
		}

		if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essShardsTens0;
		}

		if (essTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essShardsTens0;
		}

		// A count of exactly 10 lands here, since 10 % 100 - 0 is 10.
		if (essTensValue == 10) {
			spriteRenderer.sprite = essShardsTens1;
		}

		if (essTensValue == 20) {
			spriteRenderer.sprite = essShardsTens2;
		}

		if (essTensValue == 30) {
			spriteRenderer.sprite = essShardsTens3;
		}
		
		if (essTensValue == 40) {
			spriteRenderer.sprite = essShardsTens4;
		}
		
		if (essTensValue == 50) {
			spriteRenderer.sprite = essShardsTens5;
		}

		if (essTensValue == 60) {
			spriteRenderer.sprite = essShardsTens6;
		}
		
		if (essTensValue == 70) {
			spriteRenderer.sprite = essShardsTens7;
		}
		
		if (essTensValue == 80) {
			spriteRenderer.sprite = essShardsTens8;
		}
		
		if (essTensValue == 90) {
			spriteRenderer.sprite = essShardsTens9;
		}

		// Counts above 999999 come last and override any digit chosen above with the 9Y sprite.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20313) {
			spriteRenderer.sprite = essShardsTens9Y;
		}

		if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
			spriteRenderer.sprite = essShardsTens9Y;
		}

		if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 2] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked) {
			spriteRenderer.sprite = essShardsTens9Y;
		}
	}
}
