/*
 * Shows a six-place count and an on/off icon for entry 11 of the entity power-up tables for the
 * currently selected ship, by swapping sprites on child SpriteRenderers. Start reads the ship's
 * size, class and speed indices from mainMenuScript.colonyStatisticsShip, splits the count into
 * place values, and binds seven child renderers to static fields. Each frame, Update re-reads the
 * ship indices and picks the campaign, warfare or debug table from
 * ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked. It then recomputes the place
 * values and the used flag and calls ChangeSprite. ChangeSprite works through the places from
 * hundred-thousands down to ones, and each later matching rule overwrites the sprite an earlier
 * one set, so the order of its blocks decides what is shown.
 */
using UnityEngine;

/// <summary>
/// Driven only by Unity's Start and Update messages. It needs a child hierarchy of at least eight
/// transforms (this object plus seven renderers) in the order Start indexes them.
/// </summary>
public class essKamiknova : MonoBehaviour
{
	/// <summary>
	/// Runs once before the first Update. Unlike Update, it reads only the campaign table, so until
	/// an Update branch matches, the place values come from colonyCampaignEntityPowerUps whatever
	/// mainMenuDisplayScores holds. It fills in default sprites but does not call ChangeSprite.
	/// </summary>
	private void Start()
	{
		// A stored -1 means keep the current index. The three index fields start at 0, so a -1 on
		// the first read leaves index 0 in use. Each index must be in range for the
		// four-dimensional tables it selects from below.
		if (mainMenuScript.colonyStatisticsShip[0] != -1)
		{
			this.essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1)
		{
			this.essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1)
		{
			this.essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		// Place values are kept as multiples of their place, not as single digits. For a count of
		// 4725: ones = 4725 % 10 = 5, tens = 4725 % 100 - 5 = 20, hundreds = 725 - 20 - 5 = 700,
		// thousands = 4725 - 700 - 20 - 5 = 4000, and ten-thousands and hundred-thousands are 0.
		// ChangeSprite compares against these multiples (20, 700, 4000), so both places must keep
		// this form.
		this.essKamiknovaOnesValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 10;
		// Each step subtracts every lower place already found, which leaves only the current
		// place. A count of 1000000 or more loses its upper digits to the modulo, and ChangeSprite
		// handles that case on its own. A negative count gives negative place values, because C# %
		// keeps the sign of the dividend, so none of the digit cases match.
		this.essKamiknovaTensValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 100 - this.essKamiknovaOnesValue;
		this.essKamiknovaHundsValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 1000 - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
		this.essKamiknovaThousValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 10000 - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
		this.essKamiknovaTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 100000 - this.essKamiknovaThousValue - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
		this.essKamiknovaHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 1000000 - this.essKamiknovaTenThousValue - this.essKamiknovaThousValue - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
		// Used flag for entry 11 from the campaign list. ChangeSprite uses it to choose the icon
		// sprite.
		this.isActive = ScoreCount.colonyCampaignPowerUpsUsed[11];
		// GetComponentsInChildren returns this object's own Transform first, then its descendants
		// in hierarchy order. So index 0 is this object and indexes 1 to 7 are the renderer
		// children. Reordering the children in the scene changes which place each renderer shows,
		// and fewer than eight transforms makes the indexing below throw.
		this.essKamiknovaGroup = base.GetComponentsInChildren<Transform>();
		// The renderers are held in static fields, so every instance of this component shares one
		// set. Whichever instance runs Start last decides which renderers that set points to, and
		// every instance's Update writes to them.
		essKamiknova.essKamiknovaIconChange = this.essKamiknovaGroup[1].GetComponent<SpriteRenderer>();
		// Children run from the highest place to the lowest: index 2 is hundred-thousands, down to
		// index 7 for ones.
		essKamiknova.essKamiknovaOnesChange = this.essKamiknovaGroup[7].GetComponent<SpriteRenderer>();
		essKamiknova.essKamiknovaTensChange = this.essKamiknovaGroup[6].GetComponent<SpriteRenderer>();
		essKamiknova.essKamiknovaHundsChange = this.essKamiknovaGroup[5].GetComponent<SpriteRenderer>();
		essKamiknova.essKamiknovaThousChange = this.essKamiknovaGroup[4].GetComponent<SpriteRenderer>();
		essKamiknova.essKamiknovaTenThousChange = this.essKamiknovaGroup[3].GetComponent<SpriteRenderer>();
		essKamiknova.essKamiknovaHundThousChange = this.essKamiknovaGroup[2].GetComponent<SpriteRenderer>();
		// Renderers with no sprite get the zero sprite, so every place shows something before the
		// first ChangeSprite call.
		if (essKamiknova.essKamiknovaHundThousChange.sprite == null)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova0;
		}
		if (essKamiknova.essKamiknovaTenThousChange.sprite == null)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova0;
		}
		if (essKamiknova.essKamiknovaThousChange.sprite == null)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova0;
		}
		if (essKamiknova.essKamiknovaHundsChange.sprite == null)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova0;
		}
		if (essKamiknova.essKamiknovaTensChange.sprite == null)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova0;
		}
		if (essKamiknova.essKamiknovaOnesChange.sprite == null)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova0;
		}
		// An empty icon renderer gets the N sprite instead of a digit.
		if (essKamiknova.essKamiknovaIconChange.sprite == null)
		{
			essKamiknova.essKamiknovaIconChange.sprite = this.essKamiknovaN;
		}
	}

	/// <summary>
	/// Runs every frame. It reselects the ship, then runs at most one of three branches, since the
	/// 20313 test, the 20413 test, and the neither-plus-extraDebugUnlocked test exclude each other.
	/// If none holds, the place values and sprites keep what they had from the last frame that
	/// matched. In each branch the place values are computed before ChangeSprite is called, because
	/// ChangeSprite reads those fields.
	/// </summary>
	private void Update()
	{
		// Read again each frame so that a ship chosen after Start is reflected in the table
		// lookups below.
		if (mainMenuScript.colonyStatisticsShip[0] != -1)
		{
			this.essSize = mainMenuScript.colonyStatisticsShip[0];
		}
		if (mainMenuScript.colonyStatisticsShip[1] != -1)
		{
			this.essClass = mainMenuScript.colonyStatisticsShip[1];
		}
		if (mainMenuScript.colonyStatisticsShip[2] != -1)
		{
			this.essSpeed = mainMenuScript.colonyStatisticsShip[2];
		}
		// Branch for mainMenuDisplayScores 20313: reads colonyCampaignEntityPowerUps and
		// colonyCampaignPowerUpsUsed.
		if (ScoreCount.mainMenuDisplayScores == 20313)
		{
			// Same place-value split as in Start; the worked example there applies.
			this.essKamiknovaOnesValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 10;
			this.essKamiknovaTensValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 100 - this.essKamiknovaOnesValue;
			this.essKamiknovaHundsValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 1000 - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.essKamiknovaThousValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 10000 - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.essKamiknovaTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 100000 - this.essKamiknovaThousValue - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.essKamiknovaHundredThousValue = ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 1000000 - this.essKamiknovaTenThousValue - this.essKamiknovaThousValue - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.isActive = ScoreCount.colonyCampaignPowerUpsUsed[11];
			// These fallbacks repeat Start's, so a renderer whose sprite is null at this point
			// still gets a default before ChangeSprite replaces it.
			if (essKamiknova.essKamiknovaHundThousChange.sprite == null)
			{
				essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaTenThousChange.sprite == null)
			{
				essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaThousChange.sprite == null)
			{
				essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaHundsChange.sprite == null)
			{
				essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaTensChange.sprite == null)
			{
				essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaOnesChange.sprite == null)
			{
				essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaIconChange.sprite == null)
			{
				essKamiknova.essKamiknovaIconChange.sprite = this.essKamiknovaN;
			}
			// Passes the field just set, so the icon follows this table's used flag.
			this.ChangeSprite(this.isActive);
		}
		// Branch for mainMenuDisplayScores 20413: works like the campaign branch but reads
		// colonyWarfareEntityPowerUps and colonyWarfarePowerUpsUsed.
		if (ScoreCount.mainMenuDisplayScores == 20413)
		{
			// The warfare count is split into place values the same way.
			this.essKamiknovaOnesValue = ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 10;
			this.essKamiknovaTensValue = ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 100 - this.essKamiknovaOnesValue;
			this.essKamiknovaHundsValue = ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 1000 - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.essKamiknovaThousValue = ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 10000 - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.essKamiknovaTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 100000 - this.essKamiknovaThousValue - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.essKamiknovaHundredThousValue = ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 1000000 - this.essKamiknovaTenThousValue - this.essKamiknovaThousValue - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.isActive = ScoreCount.colonyWarfarePowerUpsUsed[11];
			if (essKamiknova.essKamiknovaHundThousChange.sprite == null)
			{
				essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaTenThousChange.sprite == null)
			{
				essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaThousChange.sprite == null)
			{
				essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaHundsChange.sprite == null)
			{
				essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaTensChange.sprite == null)
			{
				essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaOnesChange.sprite == null)
			{
				essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaIconChange.sprite == null)
			{
				essKamiknova.essKamiknovaIconChange.sprite = this.essKamiknovaN;
			}
			this.ChangeSprite(this.isActive);
		}
		// Debug branch: taken only when mainMenuDisplayScores is neither 20313 nor 20413 and
		// extraDebugUnlocked is true. It reads debugEntityPowerUps and debugPowerUpsUsed.
		if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			this.essKamiknovaOnesValue = ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 10;
			this.essKamiknovaTensValue = ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 100 - this.essKamiknovaOnesValue;
			this.essKamiknovaHundsValue = ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 1000 - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.essKamiknovaThousValue = ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 10000 - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.essKamiknovaTenThousValue = ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 100000 - this.essKamiknovaThousValue - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			this.essKamiknovaHundredThousValue = ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] % 1000000 - this.essKamiknovaTenThousValue - this.essKamiknovaThousValue - this.essKamiknovaHundsValue - this.essKamiknovaTensValue - this.essKamiknovaOnesValue;
			// Debug used flag for entry 11.
			this.isActive = ScoreCount.debugPowerUpsUsed[11];
			if (essKamiknova.essKamiknovaHundThousChange.sprite == null)
			{
				essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaTenThousChange.sprite == null)
			{
				essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaThousChange.sprite == null)
			{
				essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaHundsChange.sprite == null)
			{
				essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaTensChange.sprite == null)
			{
				essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaOnesChange.sprite == null)
			{
				essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova0;
			}
			if (essKamiknova.essKamiknovaIconChange.sprite == null)
			{
				essKamiknova.essKamiknovaIconChange.sprite = this.essKamiknovaN;
			}
			this.ChangeSprite(this.isActive);
		}
	}

	/// <summary>
	/// Sets the icon and the six place sprites from the place-value fields. The parameter shadows
	/// the isActive field, and Update passes that field. Each place runs its blocks in a fixed
	/// order: the N sprite when the count is below the place's threshold, the zero sprite when the
	/// place is 0 inside a larger count, digit sprites 1 to 9, and then 9Y when the count exceeds
	/// 999999. Later matches overwrite earlier ones. Each table test repeats Update's
	/// mainMenuDisplayScores test, so only the table of the current branch affects the result.
	/// </summary>
	private void ChangeSprite(bool isActive)
	{
		// The icon shows essKamiknovaIcon while the used flag is true and the N sprite otherwise.
		if (!isActive)
		{
			essKamiknova.essKamiknovaIconChange.sprite = this.essKamiknovaN;
		}
		if (isActive)
		{
			essKamiknova.essKamiknovaIconChange.sprite = this.essKamiknovaIcon;
		}
		// Hundred-thousands: a count below 100000 has no digit in this place, so it shows N. For
		// example, 4725 gives N here.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknovaN;
		}
		// Zero sprite for a zero place inside a count above 100000. The digit and 9Y blocks below
		// run after this and can replace it.
		if (this.essKamiknovaHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova0;
		}
		// Digit sprites match on the place value as a multiple, so 300000 means digit 3. A count
		// of exactly 100000 gets neither N (it is not below the threshold) nor zero (its place
		// value is not 0), and lands here as digit 1.
		if (this.essKamiknovaHundredThousValue == 100000)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova1;
		}
		if (this.essKamiknovaHundredThousValue == 200000)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova2;
		}
		if (this.essKamiknovaHundredThousValue == 300000)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova3;
		}
		if (this.essKamiknovaHundredThousValue == 400000)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova4;
		}
		if (this.essKamiknovaHundredThousValue == 500000)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova5;
		}
		if (this.essKamiknovaHundredThousValue == 600000)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova6;
		}
		if (this.essKamiknovaHundredThousValue == 700000)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova7;
		}
		if (this.essKamiknovaHundredThousValue == 800000)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova8;
		}
		if (this.essKamiknovaHundredThousValue == 900000)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova9;
		}
		// Counts above 999999 do not fit in six places. Every place, this one included, is set to
		// 9Y last, which overrides the digit chosen from the truncated value. For example, 1234567
		// gives place values from 234567, but all six places end as 9Y.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaHundThousChange.sprite = this.essKamiknova9Y;
		}
		// Ten-thousands: same sequence with a threshold of 10000. For 4725 this place shows N. For
		// 54725 its value is 50000, so digit 5 is chosen below.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 10000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 10000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknovaN;
		}
		// For 104725 the ten-thousands value is 0 and the count is above 10000, so this place
		// shows zero rather than N, keeping the inner zero visible.
		if (this.essKamiknovaTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 10000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 10000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaTenThousValue == 0 && ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova0;
		}
		// Ten-thousands digits, matched on 10000 through 90000.
		if (this.essKamiknovaTenThousValue == 10000)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova1;
		}
		if (this.essKamiknovaTenThousValue == 20000)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova2;
		}
		if (this.essKamiknovaTenThousValue == 30000)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova3;
		}
		if (this.essKamiknovaTenThousValue == 40000)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova4;
		}
		if (this.essKamiknovaTenThousValue == 50000)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova5;
		}
		if (this.essKamiknovaTenThousValue == 60000)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova6;
		}
		if (this.essKamiknovaTenThousValue == 70000)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova7;
		}
		if (this.essKamiknovaTenThousValue == 80000)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova8;
		}
		if (this.essKamiknovaTenThousValue == 90000)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova9;
		}
		// 9Y override for ten-thousands, as for hundred-thousands.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaTenThousChange.sprite = this.essKamiknova9Y;
		}
		// Thousands: threshold 1000. For 4725 the value is 4000, so the N block is skipped and
		// digit 4 is set below.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 1000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknovaN;
		}
		// Zero for an inner thousands place. For example, 20725 has a thousands value of 0 and is
		// above 1000.
		if (this.essKamiknovaThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 1000 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 1000 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaThousValue == 0 && ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 1000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova0;
		}
		// Thousands digits, matched on 1000 through 9000.
		if (this.essKamiknovaThousValue == 1000)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova1;
		}
		if (this.essKamiknovaThousValue == 2000)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova2;
		}
		if (this.essKamiknovaThousValue == 3000)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova3;
		}
		if (this.essKamiknovaThousValue == 4000)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova4;
		}
		if (this.essKamiknovaThousValue == 5000)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova5;
		}
		if (this.essKamiknovaThousValue == 6000)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova6;
		}
		if (this.essKamiknovaThousValue == 7000)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova7;
		}
		if (this.essKamiknovaThousValue == 8000)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova8;
		}
		if (this.essKamiknovaThousValue == 9000)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova9;
		}
		// 9Y override for thousands.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaThousChange.sprite = this.essKamiknova9Y;
		}
		// Hundreds: threshold 100. For 4725 the value 700 selects digit 7 below.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknovaN;
		}
		// Zero for an inner hundreds place, as in 4025.
		if (this.essKamiknovaHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaHundsValue == 0 && ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova0;
		}
		// Hundreds digits, matched on 100 through 900.
		if (this.essKamiknovaHundsValue == 100)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova1;
		}
		if (this.essKamiknovaHundsValue == 200)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova2;
		}
		if (this.essKamiknovaHundsValue == 300)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova3;
		}
		if (this.essKamiknovaHundsValue == 400)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova4;
		}
		if (this.essKamiknovaHundsValue == 500)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova5;
		}
		if (this.essKamiknovaHundsValue == 600)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova6;
		}
		if (this.essKamiknovaHundsValue == 700)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova7;
		}
		if (this.essKamiknovaHundsValue == 800)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova8;
		}
		if (this.essKamiknovaHundsValue == 900)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova9;
		}
		// 9Y override for hundreds.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaHundsChange.sprite = this.essKamiknova9Y;
		}
		// Tens: threshold 10. A count of 7 shows N here and in every higher place, leaving only
		// the ones digit visible.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 10 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 10 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknovaN;
		}
		// Zero for an inner tens place. For example, 4705 has a tens value of 0 and is above 10.
		if (this.essKamiknovaTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 10 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 10 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaTensValue == 0 && ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova0;
		}
		// Tens digits, matched on 10 through 90.
		if (this.essKamiknovaTensValue == 10)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova1;
		}
		if (this.essKamiknovaTensValue == 20)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova2;
		}
		if (this.essKamiknovaTensValue == 30)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova3;
		}
		if (this.essKamiknovaTensValue == 40)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova4;
		}
		if (this.essKamiknovaTensValue == 50)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova5;
		}
		if (this.essKamiknovaTensValue == 60)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova6;
		}
		if (this.essKamiknovaTensValue == 70)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova7;
		}
		if (this.essKamiknovaTensValue == 80)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova8;
		}
		if (this.essKamiknovaTensValue == 90)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova9;
		}
		// 9Y override for tens.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaTensChange.sprite = this.essKamiknova9Y;
		}
		// Ones: unlike the other places, the empty case also checks the used flag. A count of 0
		// while the flag is false shows N in every place.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && !ScoreCount.colonyCampaignPowerUpsUsed[11])
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && !ScoreCount.colonyWarfarePowerUpsUsed[11])
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknovaN;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && !ScoreCount.debugPowerUpsUsed[11])
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknovaN;
		}
		// A count of 0 while the flag is true shows the zero sprite in the ones place for the
		// campaign and warfare tables.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 1 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[11])
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova0;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 1 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[11])
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova0;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] < 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[11])
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknovaN;
		}
		// A trailing zero in a larger number, such as 40, is drawn as zero whether or not the
		// power-up is in use.
		if (this.essKamiknovaOnesValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 1 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaOnesValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 1 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova0;
		}
		if (this.essKamiknovaOnesValue == 0 && ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 1 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova0;
		}
		// Ones digits match on 1 through 9 directly, since the ones place value is already a
		// single digit.
		if (this.essKamiknovaOnesValue == 1)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova1;
		}
		if (this.essKamiknovaOnesValue == 2)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova2;
		}
		if (this.essKamiknovaOnesValue == 3)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova3;
		}
		if (this.essKamiknovaOnesValue == 4)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova4;
		}
		if (this.essKamiknovaOnesValue == 5)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova5;
		}
		if (this.essKamiknovaOnesValue == 6)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova6;
		}
		if (this.essKamiknovaOnesValue == 7)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova7;
		}
		if (this.essKamiknovaOnesValue == 8)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova8;
		}
		if (this.essKamiknovaOnesValue == 9)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova9;
		}
		// 9Y override for the ones place, the last assignment in the method.
		if (ScoreCount.colonyCampaignEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.colonyWarfareEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova9Y;
		}
		if (ScoreCount.debugEntityPowerUps[this.essSize, this.essClass, this.essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
		{
			essKamiknova.essKamiknovaOnesChange.sprite = this.essKamiknova9Y;
		}
	}

	/// <summary>
	/// Filled in Start by GetComponentsInChildren; only indexes 1 to 7 are read.
	/// </summary>
	private Transform[] essKamiknovaGroup;

	/// <summary>
	/// Public Sprite fields are assigned in the Unity Inspector. N is shown for places that have no
	/// digit and for the icon when the used flag is false.
	/// </summary>
	public Sprite essKamiknovaN;

	/// <summary>
	/// Digit sprites for 0 through 9, chosen by each place's value.
	/// </summary>
	public Sprite essKamiknova0;

	public Sprite essKamiknova1;

	public Sprite essKamiknova2;

	public Sprite essKamiknova3;

	public Sprite essKamiknova4;

	public Sprite essKamiknova5;

	public Sprite essKamiknova6;

	public Sprite essKamiknova7;

	public Sprite essKamiknova8;

	public Sprite essKamiknova9;

	/// <summary>
	/// Shown in all six places when the count exceeds 999999.
	/// </summary>
	public Sprite essKamiknova9Y;

	/// <summary>
	/// Icon sprite shown while the used flag is true.
	/// </summary>
	public Sprite essKamiknovaIcon;

	/// <summary>
	/// Static, so shared by every instance. Start assigns these renderers, and ChangeSprite and the
	/// null fallbacks write their sprites.
	/// </summary>
	private static SpriteRenderer essKamiknovaOnesChange;

	private static SpriteRenderer essKamiknovaTensChange;

	private static SpriteRenderer essKamiknovaHundsChange;

	private static SpriteRenderer essKamiknovaThousChange;

	private static SpriteRenderer essKamiknovaTenThousChange;

	private static SpriteRenderer essKamiknovaHundThousChange;

	private static SpriteRenderer essKamiknovaIconChange;

	/// <summary>
	/// Place values as multiples of their place (ones 0 to 9, tens 0 to 90, and so on). Start and
	/// Update compute them, and ChangeSprite reads them.
	/// </summary>
	private int essKamiknovaOnesValue;

	private int essKamiknovaTensValue;

	private int essKamiknovaHundsValue;

	private int essKamiknovaThousValue;

	private int essKamiknovaTenThousValue;

	private int essKamiknovaHundredThousValue;

	/// <summary>
	/// Copy of the entry-11 used flag from the table of the branch that last ran.
	/// </summary>
	private bool isActive;

	/// <summary>
	/// Indices into the power-up tables. They start at 0 and change only when
	/// mainMenuScript.colonyStatisticsShip holds a value other than -1.
	/// </summary>
	private int essSize;

	private int essClass;

	private int essSpeed;
}
