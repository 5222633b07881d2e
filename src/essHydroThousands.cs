/*
 * Shows the thousands digit of slot 8 of a power-up table on this object's SpriteRenderer, indexed
 * by the ship size, class and speed from mainMenuScript.colonyStatisticsShip. Start fills the
 * digit from the campaign table. Every Update re-reads the indices, chooses the campaign, warfare
 * or debug table from ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked, and
 * recomputes the ones to thousands places. It then calls ChangeSprite, whose independent ifs let a
 * later match replace an earlier sprite.
 */
using UnityEngine;


public class essHydroThousands : MonoBehaviour
{
	/// <summary>
	/// N is used for values below 1000, 0 to 9 for the thousands digit, and 9Y for values above
	/// 999999.
	/// </summary>
	public Sprite essHydroThousN;
	public Sprite essHydroThous0;
	public Sprite essHydroThous1;
	public Sprite essHydroThous2;
	public Sprite essHydroThous3;
	public Sprite essHydroThous4;
	public Sprite essHydroThous5;
	public Sprite essHydroThous6;
	public Sprite essHydroThous7;
	public Sprite essHydroThous8;
	public Sprite essHydroThous9;
	public Sprite essHydroThous9Y;

	/// <summary>
	/// Static, so one reference is shared by all instances of this class and reset by each
	/// GetComponent call below.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	/// <summary>
	/// Stored as the digit times 1000, matching the comparisons in ChangeSprite.
	/// </summary>
	private int essThousValue;
	private int essSize;
	private int essClass;
	/// <summary>
	/// Kept at their previous value, starting at 0, whenever the matching colonyStatisticsShip
	/// entry is -1.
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
		// Each place depends on the smaller ones, so the order matters. For 52931: 52931 % 10000 =
		// 2931, ones 1, tens 30, hundreds 900, thousands 2931-900-30-1=2000.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 10000 - essHundsValue - essTensValue - essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer>();
		// Falls back to the zero sprite when the renderer starts without one.
		if ( spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essHydroThous0;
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
		// Mode 20313 recomputes from the campaign table each frame.
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if ( spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essHydroThous0;
			}
		}
		// Mode 20413 recomputes from the warfare table.
		if (ScoreCount.mainMenuDisplayScores == 20413)
		{
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if ( spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essHydroThous0;
			}
		}
		// Any other mode uses the debug table only while extraDebugUnlocked is set; otherwise the
		// previous place values are kept.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if ( spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essHydroThous0;
			}
		}
		// Runs every frame, even when no branch above matched.
		ChangeSprite();
	}

	void ChangeSprite()
	{
		// N when the active table's value is below 1000, using the same mode tests as Update.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essHydroThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essHydroThousN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essHydroThousN;
		}
		// Zero requires a value above 1000 whose thousands place is 0, such as 10500 (10500 %
		// 10000 = 500, minus 500 leaves 0).
		if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essHydroThous0;
		}
		if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essHydroThous0;
		}
		if (essThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essHydroThous0;
		}
		// Not gated by mode: a value of exactly 1000 gives thousands 1000 and sprite 1, and 52931
		// gives 2000 and sprite 2.
		if (essThousValue == 1000)
		{
			spriteRenderer.sprite = essHydroThous1;
		}
		if (essThousValue == 2000)
		{
			spriteRenderer.sprite = essHydroThous2;
		}
		if (essThousValue == 3000)
		{
			spriteRenderer.sprite = essHydroThous3;
		}
		if (essThousValue == 4000)
		{
			spriteRenderer.sprite = essHydroThous4;
		}
		if (essThousValue == 5000)
		{
			spriteRenderer.sprite = essHydroThous5;
		}
		if (essThousValue == 6000)
		{
			spriteRenderer.sprite = essHydroThous6;
		}
		if (essThousValue == 7000)
		{
			spriteRenderer.sprite = essHydroThous7;
		}
		if (essThousValue == 8000)
		{
			spriteRenderer.sprite = essHydroThous8;
		}
		if (essThousValue == 9000)
		{
			spriteRenderer.sprite = essHydroThous9;
		}
		// Last, so it replaces any digit sprite for values above 999999.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essHydroThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essHydroThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essHydroThous9Y;
		}
	}
}
