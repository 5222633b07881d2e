/*
 * Shows the tens digit of slot 8 of a power-up table on this object's SpriteRenderer, with the
 * table indexed by the ship size, class and speed in mainMenuScript.colonyStatisticsShip. Start
 * fills the digit from the campaign table. Each Update re-reads the indices and selects the
 * campaign, warfare or debug table from ScoreCount.mainMenuDisplayScores and
 * ScoreCount.extraDebugUnlocked. It then recomputes the ones and tens places and calls
 * ChangeSprite, where later matching checks overwrite earlier ones.
 */
using UnityEngine;


public class essHydroTens : MonoBehaviour
{
	/// <summary>
	/// N covers values below 10, 0 to 9 the tens digit, and 9Y values above 999999.
	/// </summary>
	public Sprite essHydroTensN;
	public Sprite essHydroTens0;
	public Sprite essHydroTens1;
	public Sprite essHydroTens2;
	public Sprite essHydroTens3;
	public Sprite essHydroTens4;
	public Sprite essHydroTens5;
	public Sprite essHydroTens6;
	public Sprite essHydroTens7;
	public Sprite essHydroTens8;
	public Sprite essHydroTens9;
	public Sprite essHydroTens9Y;

	/// <summary>
	/// Static, so all instances of this class share it; each GetComponent call below replaces it.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	private int essOnesValue;
	/// <summary>
	/// Holds the tens digit times ten, so 47 is stored as 40.
	/// </summary>
	private int essTensValue;
	private int essSize;
	private int essClass;
	/// <summary>
	/// An entry of -1 in colonyStatisticsShip leaves these indices unchanged, starting from 0.
	/// </summary>
	private int essSpeed;
	
	void Start ()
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
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
		// The tens place is the value mod 100 minus the ones digit: for 347, 47 - 7 = 40.
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		// Zero sprite until ChangeSprite picks one.
		if ( spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essHydroTens0;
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
		// Mode 20313 uses the campaign table, 20413 the warfare table, and any other mode the
		// debug table, but only while extraDebugUnlocked is set.
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if ( spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essHydroTens0;
			}
		}
		if (ScoreCount.mainMenuDisplayScores == 20413)
		{
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if ( spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essHydroTens0;
			}
		}
		// With debug locked in any other mode, none of these branches run and the tens value stays
		// as last computed.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if ( spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essHydroTens0;
			}
		}
		ChangeSprite();
	}

	void ChangeSprite()
	{
		// N when the active table's value is below 10, under the same mode tests as Update.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essHydroTensN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essHydroTensN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essHydroTensN;
		}
		// Zero needs a value above 10 whose tens place is 0, such as 105 (105 % 100 = 5, 5 - 5 =
		// 0).
		if (essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essHydroTens0;
		}
		if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essHydroTens0;
		}
		if (essTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essHydroTens0;
		}
		// Not gated by mode; matches the stored tens value, so 347 gives 40 and sprite 4.
		if (essTensValue == 10)
		{
			spriteRenderer.sprite = essHydroTens1;
		}
		if (essTensValue == 20)
		{
			spriteRenderer.sprite = essHydroTens2;
		}
		if (essTensValue == 30)
		{
			spriteRenderer.sprite = essHydroTens3;
		}
		if (essTensValue == 40)
		{
			spriteRenderer.sprite = essHydroTens4;
		}
		if (essTensValue == 50)
		{
			spriteRenderer.sprite = essHydroTens5;
		}
		if (essTensValue == 60)
		{
			spriteRenderer.sprite = essHydroTens6;
		}
		if (essTensValue == 70)
		{
			spriteRenderer.sprite = essHydroTens7;
		}
		if (essTensValue == 80)
		{
			spriteRenderer.sprite = essHydroTens8;
		}
		if (essTensValue == 90)
		{
			spriteRenderer.sprite = essHydroTens9;
		}
		// Checked last so it overrides the digit: 1000025 first gives tens 20 and sprite 2, then
		// 9Y.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essHydroTens9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essHydroTens9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essHydroTens9Y;
		}
	}
}
