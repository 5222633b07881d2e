/*
 * Shows the thousands digit of the selected ScoreCount power-up entry as a sprite on this object's
 * renderer. Each frame, Update copies the size, class and speed indices unless a slot holds -1. It
 * then chooses the campaign table for mode 20313, the warfare table for 20413, or the debug table
 * for any other mode while extraDebugUnlocked is true. From that entry at last index 4 it rebuilds
 * the place values up to thousands and hands off to ChangeSprite. In ChangeSprite the last
 * matching check decides the sprite.
 */
using UnityEngine;

public class essGammaThousands : MonoBehaviour
{
	/// <summary>
	/// N is shown for entries below 1000. 0 to 9 are shown for the thousands digit, and 9Y for
	/// entries above 999999.
	/// </summary>
	public Sprite essGammaThousN;
	public Sprite essGammaThous0;
	public Sprite essGammaThous1;
	public Sprite essGammaThous2;
	public Sprite essGammaThous3;
	public Sprite essGammaThous4;
	public Sprite essGammaThous5;
	public Sprite essGammaThous6;
	public Sprite essGammaThous7;
	public Sprite essGammaThous8;
	public Sprite essGammaThous9;
	public Sprite essGammaThous9Y;
	/// <summary>
	/// One field for all instances of this class, reassigned to this object's renderer in Start and
	/// in every matching Update branch.
	/// </summary>
	static SpriteRenderer spriteRenderer;
	int essOnesValue;
	int essTensValue;
	int essHundsValue;
	/// <summary>
	/// The thousands place multiplied by 1000, from 0 to 9000 for non-negative entries. Lower
	/// places are kept only to subtract them out.
	/// </summary>
	int essThousValue;
	int essSize;
	int essClass;
	int essSpeed;
	
	void Start ()
	{
		// Missing indices marked -1 keep their last value, which starts at 0. Start reads the
		// campaign table whatever the mode, and the first Update replaces the result.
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
		// Worked for 98765: ones 5, tens 65-5=60, hundreds 765-60-5=700, thousands
		// 8765-700-60-5=8000, giving sprite 8.
		essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
		essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
		essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 1000 - essTensValue - essOnesValue;
		essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 10000 - essHundsValue - essTensValue - essOnesValue;
		spriteRenderer = GetComponent<SpriteRenderer> ();
		// The 0 sprite is set only if the renderer has none yet.
		if (spriteRenderer.sprite == null)
			spriteRenderer.sprite = essGammaThous0;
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
		// 20313 and 20413 each pick one table. Their calculations are otherwise the same.
		if(ScoreCount.mainMenuDisplayScores == 20313)
		{
			essOnesValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
			essTensValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null)
				spriteRenderer.sprite = essGammaThous0;
		}
		if(ScoreCount.mainMenuDisplayScores == 20413)
		{
			essOnesValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
			essTensValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
			essHundsValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null)
				spriteRenderer.sprite = essGammaThous0;
		}
		// Used only when neither mode value matches and extraDebugUnlocked is true. With no
		// matching branch, the thousands place from an earlier frame stays in use.
		if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			essOnesValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 10;
			essTensValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 100 - essOnesValue;
			essHundsValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 1000 - essTensValue - essOnesValue;
			essThousValue = ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] % 10000 - essHundsValue - essTensValue - essOnesValue;
			spriteRenderer = GetComponent<SpriteRenderer> ();
			if (spriteRenderer.sprite == null)
				spriteRenderer.sprite = essGammaThous0;
		}
		ChangeSprite ();	
	}
	
	/// <summary>
	/// Checks are independent and each match overwrites the sprite, so priority runs N, 0, digit,
	/// 9Y.
	/// </summary>
	void ChangeSprite ()
	{
		// N covers entries below 1000, which have no thousands digit, including negative ones.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essGammaThousN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essGammaThousN;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essGammaThousN;
		}
		// 0 needs the entry above 1000 with a zero place, as in 20500, where 500-500-0-0 leaves 0.
		// Exactly 1000 gives place 1000 and sprite 1 below.
		if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essGammaThous0;
		}
		if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essGammaThous0;
		}
		if (essThousValue == 0 && ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essGammaThous0;
		}
		// These checks apply in every mode, using the place Update last computed. For 3400 the
		// place is 3000.
		if (essThousValue == 1000)
		{
			spriteRenderer.sprite = essGammaThous1;
		}
		if (essThousValue == 2000)
		{
			spriteRenderer.sprite = essGammaThous2;
		}
		if (essThousValue == 3000)
		{
			spriteRenderer.sprite = essGammaThous3;
		}
		if (essThousValue == 4000)
		{
			spriteRenderer.sprite = essGammaThous4;
		}
		if (essThousValue == 5000)
		{
			spriteRenderer.sprite = essGammaThous5;
		}
		if (essThousValue == 6000)
		{
			spriteRenderer.sprite = essGammaThous6;
		}
		if (essThousValue == 7000)
		{
			spriteRenderer.sprite = essGammaThous7;
		}
		if (essThousValue == 8000)
		{
			spriteRenderer.sprite = essGammaThous8;
		}
		if (essThousValue == 9000)
		{
			spriteRenderer.sprite = essGammaThous9;
		}
		// For the active table, these last checks replace any digit sprite with 9Y once the entry
		// passes 999999.
		if (ScoreCount.colonyCampaignEntityPowerUps [essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			spriteRenderer.sprite = essGammaThous9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps [essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			spriteRenderer.sprite = essGammaThous9Y;
		}
		if (ScoreCount.debugEntityPowerUps [essSize, essClass, essSpeed, 4] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
		{
			spriteRenderer.sprite = essGammaThous9Y;
		}
	}
}
