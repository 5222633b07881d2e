/*
 * Shows the thousands digit of a count as a sprite. The count comes from one of three static
 * ScoreCount tables, indexed by three selection values from mainMenuScript.colonyStatisticsShip
 * and a fixed last index of 12. Start computes the digits once from the campaign table. Update
 * then re-reads the selection each frame, recomputes the digits from the table matching
 * ScoreCount.mainMenuDisplayScores, and calls ChangeSprite, which chooses the sprite from the
 * digit and the count's range.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class essBurstsThousands : MonoBehaviour
{
	/// <summary>
	/// Shown when the selected count is below 1000, so there is no thousands digit to draw.
	/// </summary>
	public Sprite essBurstsThousN;
	public Sprite essBurstsThous0;
	public Sprite essBurstsThous1;
	public Sprite essBurstsThous2;
	public Sprite essBurstsThous3;
	public Sprite essBurstsThous4;
	public Sprite essBurstsThous5;
	public Sprite essBurstsThous6;
	public Sprite essBurstsThous7;
	public Sprite essBurstsThous8;
    public Sprite essBurstsThous9;
	/// <summary>
	/// Shown once the selected count is above 999999; ChangeSprite checks this last, so it replaces
	/// any digit sprite chosen earlier.
	/// </summary>
	public Sprite essBurstsThous9Y;

	/// <summary>
	/// Static, so all instances of this component share one reference. Start and Update reassign it
	/// from this object's own SpriteRenderer.
	/// </summary>
	private static SpriteRenderer spriteRenderer;

    /// <summary>
    /// Each place value keeps its positional weight instead of being reduced to a single digit. For
    /// 4567 these hold 7, 60, 500 and 4000.
    /// </summary>
    int essOnesValue;
    int essTensValue;
    int essHundsValue;
    int essThousValue;
    /// <summary>
    /// These three hold the table indices. An entry of -1 in colonyStatisticsShip leaves the
    /// previous index in place, which starts at 0.
    /// </summary>
    int essSize;
    int essClass;
    int essSpeed;

	void Start()
	{
        if (mainMenuScript.colonyStatisticsShip[0] != -1) { essSize = mainMenuScript.colonyStatisticsShip[0]; }
        if (mainMenuScript.colonyStatisticsShip[1] != -1) { essClass = mainMenuScript.colonyStatisticsShip[1]; }
        if (mainMenuScript.colonyStatisticsShip[2] != -1) { essSpeed = mainMenuScript.colonyStatisticsShip[2]; }

        // Every digit is taken from the same table cell. Each line subtracts the lower place
        // values from a larger modulus, e.g. 4567 % 10000 = 4567, minus 500, 60 and 7, gives 4000.
        essOnesValue  = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
        essTensValue  = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
        essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000 - essTensValue - essOnesValue;
        essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000 - essHundsValue - essTensValue - essOnesValue;

        // A renderer with no sprite assigned starts out showing the zero sprite.
        spriteRenderer = GetComponent<SpriteRenderer>();
		if(spriteRenderer.sprite == null)
		{
			spriteRenderer.sprite = essBurstsThous0;
		}
	}

	void Update()
	{
        if (mainMenuScript.colonyStatisticsShip[0] != -1) { essSize = mainMenuScript.colonyStatisticsShip[0]; }
        if (mainMenuScript.colonyStatisticsShip[1] != -1) { essClass = mainMenuScript.colonyStatisticsShip[1]; }
        if (mainMenuScript.colonyStatisticsShip[2] != -1) { essSpeed = mainMenuScript.colonyStatisticsShip[2]; }

        // 20313 selects the campaign table and 20413 the warfare table. Any other value uses the
        // debug table, but only when extraDebugUnlocked is set; otherwise the digits keep their
        // last computed values.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue  = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue  = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
            essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000 - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsThous0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores == 20413)   
        {
            essOnesValue  = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue  = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
            essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000 - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsThous0;
            }
        }
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)   
        {
            essOnesValue  = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 10;
            essTensValue  = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 100 - essOnesValue;
            essHundsValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 1000 - essTensValue - essOnesValue;
            essThousValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] % 10000 - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsThous0;
            }
        }

		// Runs every frame, even when none of the branches above recomputed the digits.
		ChangeSprite();
	}

	/// <summary>
	/// All the checks are separate ifs run in order, so the last matching one decides the sprite.
	/// The range checks use the same mode conditions as Update, so they read the table the digits
	/// came from.
	/// </summary>
	void ChangeSprite()
	{
        // Counts under 1000 have a thousands value of 0, so they get the blank sprite rather than
        // a zero.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsThousN;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsThousN;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBurstsThousN;
        }
        // Covers counts above 1000 whose thousands digit is zero. For example, 10500 gives 10500 %
        // 10000 = 500, minus 500, which leaves 0. A count of exactly 1000 is caught by the digit
        // check below instead.
        if (essThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsThous0;
        }
        if (essThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsThous0;
        }
        if (essThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBurstsThous0;
        }

        // essThousValue is always a multiple of 1000 from 0 to 9000, so at most one of these nine
        // checks matches.
        if (essThousValue == 1000)
        {
            spriteRenderer.sprite = essBurstsThous1;
        }
        if (essThousValue == 2000)
        {
            spriteRenderer.sprite = essBurstsThous2;
        }
        if (essThousValue == 3000)
        {
            spriteRenderer.sprite = essBurstsThous3;
        }
        if (essThousValue == 4000)
        {
			spriteRenderer.sprite = essBurstsThous4;
		}
		if (essThousValue == 5000)
		{
			spriteRenderer.sprite = essBurstsThous5;
		}
		if (essThousValue == 6000)
		{
			spriteRenderer.sprite = essBurstsThous6;
		}
		if (essThousValue == 7000)
		{
			spriteRenderer.sprite = essBurstsThous7;
		}
		if (essThousValue == 8000)
		{
			spriteRenderer.sprite = essBurstsThous8;
		}
        if (essThousValue == 9000)
        {
            spriteRenderer.sprite = essBurstsThous9;
        }
        // This check sits last, so for large counts it overrides whatever digit sprite the checks
        // above chose.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
			spriteRenderer.sprite = essBurstsThous9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsThous9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 12] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBurstsThous9Y;
        }
    }
}
