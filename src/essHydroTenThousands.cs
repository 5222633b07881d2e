/*
 * Shows one digit of a stored number on this object's SpriteRenderer: the ten-thousands place of
 * slot 8 of a power-up table, indexed by the ship size, class and speed held in
 * mainMenuScript.colonyStatisticsShip. Start fills the digit from the campaign table. Each Update
 * re-reads the three indices and picks the campaign, warfare or debug table from
 * ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked. It then recomputes the place
 * values and calls ChangeSprite, a chain of separate ifs in which a later match overwrites an
 * earlier one.
 */
using UnityEngine;


public class essHydroTenThousands : MonoBehaviour
{
	/// <summary>
	/// Digit sprites set in the Inspector: N for values below 10000, 0 to 9 for the ten-thousands
	/// digit, and 9Y for values above 999999.
	/// </summary>
	public Sprite essHydroTenThousN;
	public Sprite essHydroTenThous0;
	public Sprite essHydroTenThous1;
	public Sprite essHydroTenThous2;
	public Sprite essHydroTenThous3;
	public Sprite essHydroTenThous4;
	public Sprite essHydroTenThous5;
	public Sprite essHydroTenThous6;
	public Sprite essHydroTenThous7;
	public Sprite essHydroTenThous8;
	public Sprite essHydroTenThous9;
	public Sprite essHydroTenThous9Y;

	/// <summary>
	/// Static, so every instance of this class shares one reference, reassigned by whichever
	/// instance last calls GetComponent.
	/// </summary>
	private static SpriteRenderer spriteRenderer;
	/// <summary>
	/// Each place value is held as its digit times its place (40000, not 4), which is the form
	/// ChangeSprite compares against.
	/// </summary>
	private int essOnesValue;
	private int essTensValue;
	private int essHundsValue;
	private int essThousValue;
	private int essTenThousValue;
	/// <summary>
	/// Indices into the power-up tables; an entry of -1 in colonyStatisticsShip keeps the previous
	/// value, which starts at 0.
	/// </summary>
	private int essSize;
	private int essClass;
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
		// Each place is the remainder at the next power of ten minus the smaller places already
		// found, so the lines must run in this order. For 47382: ones 2, tens 82-2=80, hundreds
		// 382-80-2=300, thousands 7382-300-80-2=7000, ten thousands 47382-7000-300-80-2=40000.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 10000 - essHundsValue - essTensValue - essOnesValue;
		essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
		// If the renderer starts with no sprite, the zero digit is shown until ChangeSprite runs.
		spriteRenderer = GetComponent<SpriteRenderer>();
		if ( spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essHydroTenThous0;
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
		// Mode 20313 reads the campaign table; the place values are recomputed every frame, so a
		// change of selected ship or of the stored value shows on the next frame.
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if ( spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essHydroTenThous0;
			}
		}
		// Mode 20413 reads the warfare table in the same way.
		if (ScoreCount.mainMenuDisplayScores == 20413)
		{
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if ( spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essHydroTenThous0;
			}
		}
		// Any other mode reads the debug table, but only while extraDebugUnlocked is set;
		// otherwise no branch runs and the place values keep whatever was last computed.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essOnesValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 10000 - essHundsValue - essTensValue - essOnesValue;
			essTenThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer>();
			if ( spriteRenderer.sprite == null)
			{
				spriteRenderer.sprite = essHydroTenThous0;
			}
		}
		// Called every frame, whichever branch above ran.
		ChangeSprite();
	}

	void ChangeSprite()
	{
		// The first three checks give N when the active table's value is below 10000, each gated
		// by the same mode test that Update uses.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essHydroTenThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essHydroTenThousN;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essHydroTenThousN;
		}
		// Zero is shown only for a value above 10000 whose ten-thousands place is 0, such as
		// 203456: 203456 % 100000 = 3456, and subtracting 3000, 400, 50 and 6 leaves 0.
		if (essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essHydroTenThous0;
		}
		if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essHydroTenThous0;
		}
		if (essTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essHydroTenThous0;
		}
		// The digit checks are not gated by mode and compare the stored place value, so 47382
		// gives 40000 and sprite 4.
		if (essTenThousValue == 10000)
		{
			spriteRenderer.sprite = essHydroTenThous1;
		}
		if (essTenThousValue == 20000)
		{
			spriteRenderer.sprite = essHydroTenThous2;
		}
		if (essTenThousValue == 30000)
		{
			spriteRenderer.sprite = essHydroTenThous3;
		}
		if (essTenThousValue == 40000)
		{
			spriteRenderer.sprite = essHydroTenThous4;
		}
		if (essTenThousValue == 50000)
		{
			spriteRenderer.sprite = essHydroTenThous5;
		}
		if (essTenThousValue == 60000)
		{
			spriteRenderer.sprite = essHydroTenThous6;
		}
		if (essTenThousValue == 70000)
		{
			spriteRenderer.sprite = essHydroTenThous7;
		}
		if (essTenThousValue == 80000)
		{
			spriteRenderer.sprite = essHydroTenThous8;
		}
		if (essTenThousValue == 90000)
		{
			spriteRenderer.sprite = essHydroTenThous9;
		}
		// These checks come last so they overwrite any digit sprite. For 1234567 the place works
		// out as 34567-4000-500-60-7=30000, giving sprite 3, and then 9Y because the value is
		// above 999999.
		if (ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,8] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essHydroTenThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[essSize,essClass,essSpeed,8] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essHydroTenThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,8] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			spriteRenderer.sprite = essHydroTenThous9Y;
		}
	}
}
