/*
 * Shows the tens digit of the selected ScoreCount power-up entry as a sprite. The table is chosen
 * by mainMenuDisplayScores: 20313 reads the campaign table, 20413 the warfare table, and any other
 * value the debug table while extraDebugUnlocked is true. Update refreshes the indices and the
 * tens place value every frame. ChangeSprite then assigns N, 0, a digit sprite or 9Y, with later
 * checks overriding earlier ones.
 */
using UnityEngine;

public class essGammaTens : MonoBehaviour
{
	public Sprite essGammaTensN;
	public Sprite essGammaTens0;
	public Sprite essGammaTens1;
	public Sprite essGammaTens2;
	public Sprite essGammaTens3;
	public Sprite essGammaTens4;
	public Sprite essGammaTens5;
	public Sprite essGammaTens6;
	public Sprite essGammaTens7;
	public Sprite essGammaTens8;
	public Sprite essGammaTens9;
	public Sprite essGammaTens9Y;
	/// <summary>
	/// Static, so all instances of this class share it. Each Start and matching Update branch
	/// reassigns it to this object's renderer before ChangeSprite writes to it.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	int essOnesValue;
	/// <summary>
	/// Holds the tens place multiplied by ten, from 0 to 90 for non-negative entries: 47 gives 40.
	/// </summary>
	int essTensValue;
	int essSize;
	int essClass;
	int essSpeed;
	
	/// <summary>
	/// Here the three indices are copied with the same -1 check that Update uses.
	/// </summary>
	void Start ()
	{
		if (mainMenuScript.colonyStatisticsShip[0] != -1)
			essSize = mainMenuScript.colonyStatisticsShip[0];
		if (mainMenuScript.colonyStatisticsShip[1] != -1)
			essClass = mainMenuScript.colonyStatisticsShip[1];
		if (mainMenuScript.colonyStatisticsShip[2] != -1)
			essSpeed = mainMenuScript.colonyStatisticsShip[2];
		// For 1234, 1234%10 gives 4 and 1234%100-4 gives 30, which the digit checks map to sprite
		// 3.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
		// The 0 sprite is a fallback only when the renderer starts with no sprite.
		spriteRenderer = GetComponent<SpriteRenderer> ();
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = essGammaTens0;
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
		// The mode branches differ only in the table they read; 20313 selects the campaign table.
		if(ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null)
				spriteRenderer.sprite = essGammaTens0;
		}
		if(ScoreCount.mainMenuDisplayScores == 20413)
		{
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null)
				spriteRenderer.sprite = essGammaTens0;
		}
		// Reached only when neither mode value matches and extraDebugUnlocked is set. If no branch
		// runs, ChangeSprite uses the tens place from the last frame that computed it.
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null)
				spriteRenderer.sprite = essGammaTens0;
		}
		ChangeSprite ();	
	}
	
	/// <summary>
	/// Every matching check overwrites the sprite, so the order sets priority: N, then 0, then the
	/// digits, then 9Y.
	/// </summary>
	void ChangeSprite ()
	{
		// N marks an entry below 10, which has no tens digit. Negative entries fall here as well,
		// since their tens place is negative and matches no digit check.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essGammaTensN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essGammaTensN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essGammaTensN;
		}
		// 0 requires an entry above 10 with a zero tens place, as in 105. Exactly 10 has tens
		// place 10 and is set to 1 below.
		if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essGammaTens0;
		}
		if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essGammaTens0;
		}
		if (essTensValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essGammaTens0;
		}
		// These checks hold for every mode. For 390 the tens place is 90, which selects sprite 9.
		if (essTensValue == 10)
		{
			spriteRenderer.sprite = essGammaTens1;
		}
		if (essTensValue == 20)
		{
			spriteRenderer.sprite = essGammaTens2;
		}
		if (essTensValue == 30)
		{
			spriteRenderer.sprite = essGammaTens3;
		}
		if (essTensValue == 40)
		{
			spriteRenderer.sprite = essGammaTens4;
		}
		if (essTensValue == 50)
		{
			spriteRenderer.sprite = essGammaTens5;
		}
		if (essTensValue == 60)
		{
			spriteRenderer.sprite = essGammaTens6;
		}
		if (essTensValue == 70)
		{
			spriteRenderer.sprite = essGammaTens7;
		}
		if (essTensValue == 80)
		{
			spriteRenderer.sprite = essGammaTens8;
		}
		if (essTensValue == 90)
		{
			spriteRenderer.sprite = essGammaTens9;
		}
		// Placed last so that, for the active table, any entry above 999999 shows 9Y instead of
		// its digit.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essGammaTens9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essGammaTens9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essGammaTens9Y;
		}
	}
}
