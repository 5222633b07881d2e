/*
 * Shows the ten-thousands digit of one ScoreCount power-up entry as a sprite on this object's
 * SpriteRenderer. Each frame, Update reads the size, class and speed indices from
 * mainMenuScript.colonyStatisticsShip. It picks a table by ScoreCount.mainMenuDisplayScores: 20313
 * reads the campaign table, 20413 the warfare table, and any other value the debug table, but only
 * while extraDebugUnlocked is true. It then splits the entry at last index 4 into place values and
 * calls ChangeSprite, whose checks run in order so that the last match sets the sprite.
 */
using UnityEngine;

public class essGammaTenThousands : MonoBehaviour
{
	/// <summary>
	/// N is used when the entry is below 10000. 0 to 9 are used for the digit in this place, and 9Y
	/// for entries above 999999.
	/// </summary>
	public Sprite essGammaTenThousN;
	public Sprite essGammaTenThous0;
	public Sprite essGammaTenThous1;
	public Sprite essGammaTenThous2;
	public Sprite essGammaTenThous3;
	public Sprite essGammaTenThous4;
	public Sprite essGammaTenThous5;
	public Sprite essGammaTenThous6;
	public Sprite essGammaTenThous7;
	public Sprite essGammaTenThous8;
	public Sprite essGammaTenThous9;
	public Sprite essGammaTenThous9Y;
	/// <summary>
	/// Static, so every instance of this class shares one field. Start and each matching Update
	/// branch point it at this object's renderer before ChangeSprite writes to it.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Place values rather than bare digits: each field holds the digit multiplied by its place.
	/// </summary>
	int essOnesValue;
	int essTensValue;
	int essHundsValue;
	int essThousValue;
	int essTenThousValue;
	/// <summary>
	/// Indices into the first three dimensions of the power-up tables. A -1 in colonyStatisticsShip
	/// leaves the previous value in place, and that value starts at 0.
	/// </summary>
	int essSize;
	int essClass;
	int essSpeed;
	
	void Start ()
	{
		// Start reads only the campaign table; the first Update recomputes the values from
		// whichever table the mode selects.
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
		// Each place is the remainder at the next power of ten minus the lower places already
		// found. For 12345 this gives 5, then 45-5=40, 345-40-5=300, 2345-300-40-5=2000, and
		// 12345-2000-300-40-5=10000.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 10000 - essHundsValue - essTensValue - essOnesValue;
		// Modulo 100000 keeps this between 0 and 90000 for non-negative entries, so 123456 gives
		// 20000. A negative entry gives a negative value, because a C# remainder takes the sign of
		// the dividend.
		essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
		// The fallback to the 0 sprite applies only when the renderer has no sprite at all.
		spriteRenderer = GetComponent<SpriteRenderer> ();
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = essGammaTenThous0;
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
		// Each mode branch recomputes the same place values from its own table; the value 20313
		// reads the campaign table.
		if(ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null)
				spriteRenderer.sprite = essGammaTenThous0;
		}
		if(ScoreCount.mainMenuDisplayScores == 20413)
		{
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null)
				spriteRenderer.sprite = essGammaTenThous0;
		}
		// The debug table is read only when neither mode value matches and extraDebugUnlocked is
		// set. If no branch runs, ChangeSprite still uses the place values left from the last
		// frame that did run one.
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null)
				spriteRenderer.sprite = essGammaTenThous0;
		}
		ChangeSprite ();	
	}
	
	/// <summary>
	/// The checks are not exclusive: each match overwrites the sprite. Priority therefore rises
	/// from N to 0 to the digit checks, and 9Y comes last.
	/// </summary>
	void ChangeSprite ()
	{
		// N marks an entry below 10000, which has no digit in this place. Negative entries also
		// land here.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essGammaTenThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essGammaTenThousN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essGammaTenThousN;
		}
		// 0 needs the entry above 10000 with a zero place, as in 105000. An entry of exactly 10000
		// has place value 10000 and is set to 1 by the digit checks below.
		if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essGammaTenThous0;
		}
		if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essGammaTenThous0;
		}
		if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essGammaTenThous0;
		}
		// The digit checks ignore the mode and use whatever Update last computed. For 47000 the
		// place is 40000, so sprite 4 is chosen.
		if (essTenThousValue == 10000)
		{
			spriteRenderer.sprite = essGammaTenThous1;
		}
		if (essTenThousValue == 20000)
		{
			spriteRenderer.sprite = essGammaTenThous2;
		}
		if (essTenThousValue == 30000)
		{
			spriteRenderer.sprite = essGammaTenThous3;
		}
		if (essTenThousValue == 40000)
		{
			spriteRenderer.sprite = essGammaTenThous4;
		}
		if (essTenThousValue == 50000)
		{
			spriteRenderer.sprite = essGammaTenThous5;
		}
		if (essTenThousValue == 60000)
		{
			spriteRenderer.sprite = essGammaTenThous6;
		}
		if (essTenThousValue == 70000)
		{
			spriteRenderer.sprite = essGammaTenThous7;
		}
		if (essTenThousValue == 80000)
		{
			spriteRenderer.sprite = essGammaTenThous8;
		}
		if (essTenThousValue == 90000)
		{
			spriteRenderer.sprite = essGammaTenThous9;
		}
		// For the active table, an entry above 999999 ends on 9Y, because these checks run last
		// and replace any digit sprite.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essGammaTenThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essGammaTenThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essGammaTenThous9Y;
		}
	}
}
