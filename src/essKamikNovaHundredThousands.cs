/*
 * Draws the hundred-thousands digit of a power-up count as a sprite. Each frame it takes size,
 * class and speed indices from mainMenuScript.colonyStatisticsShip. It then picks
 * colonyCampaignEntityPowerUps, colonyWarfareEntityPowerUps or debugEntityPowerUps by the value of
 * ScoreCount.mainMenuDisplayScores, and reads slot 11 for those indices. The count is split into
 * place values, and ChangeSprite maps the hundred-thousands place onto the assigned sprites. Start
 * has to run first so that spriteRenderer is set before ChangeSprite uses it.
 */
using UnityEngine;

public class essKamikNovaHundredThousands : MonoBehaviour
{
  /// <summary>
  /// Shown when the count is below 100000, where no hundred-thousands digit exists.
  /// </summary>
  public Sprite essKamikNovaHundThousN;
  public Sprite essKamikNovaHundThous0;
  public Sprite essKamikNovaHundThous1;
  public Sprite essKamikNovaHundThous2;
  public Sprite essKamikNovaHundThous3;
  public Sprite essKamikNovaHundThous4;
  public Sprite essKamikNovaHundThous5;
  public Sprite essKamikNovaHundThous6;
  public Sprite essKamikNovaHundThous7;
  public Sprite essKamikNovaHundThous8;
  public Sprite essKamikNovaHundThous9;
  /// <summary>
  /// Shown whenever the selected count exceeds 999999. It replaces any digit sprite because
  /// ChangeSprite checks it last.
  /// </summary>
  public Sprite essKamikNovaHundThous9Y;
  /// <summary>
  /// Static, so every instance of this class shares one renderer reference. Start and each Update
  /// branch reset it to this object's own SpriteRenderer.
  /// </summary>
  private static SpriteRenderer spriteRenderer;

  /// <summary>
  /// Place values of the count, each holding the digit times its power of ten rather than the bare
  /// digit. Only essHundredThousValue is read by ChangeSprite.
  /// </summary>
  int essOnesValue;
  int essTensValue;
  int essHundsValue;
  int essThousValue;
  int essTenThousValue;
  int essHundredThousValue;
  /// <summary>
  /// Indices into the four-dimensional power-up tables. They start at 0 and keep their last value
  /// whenever the matching colonyStatisticsShip entry is -1.
  /// </summary>
  int essSize;
  int essClass;
  int essSpeed;

  void Start()
  {
    // An entry of -1 leaves the previous index in place.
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
    // Start always reads the campaign table, whatever mode is set. Each place value is the
    // remainder at that power of ten minus all lower place values. For 123456 this gives ones 6,
    // tens 56-6=50, hundreds 456-56=400, thousands 3456-456=3000, ten-thousands 23456-3456=20000
    // and hundred-thousands 123456-23456=100000.
    essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
    essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100) - essOnesValue;
    essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000) - essTensValue - essOnesValue;
    essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000) - essHundsValue - essTensValue - essOnesValue;
    essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
    essHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

    spriteRenderer = GetComponent<SpriteRenderer>();

    // A sprite already set on the renderer is kept; only an empty renderer gets the 0 sprite.
    if (spriteRenderer.sprite == null)
    {
      spriteRenderer.sprite = essKamikNovaHundThous0;
    }
  }

  void Update()
  {
    // Indices are refreshed every frame so the display follows changes to colonyStatisticsShip.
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

    // Mode 20313 reads colonyCampaignEntityPowerUps, splitting it into place values the same way
    // Start does.
    if (ScoreCount.mainMenuDisplayScores == 20313)
    {
      essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
      essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100) - essOnesValue;
      essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000) - essTensValue - essOnesValue;
      essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000) - essHundsValue - essTensValue - essOnesValue;
      essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
      essHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

      spriteRenderer = GetComponent<SpriteRenderer>();

      if (spriteRenderer.sprite == null)
      {
        spriteRenderer.sprite = essKamikNovaHundThous0;
      }
    }

    // Mode 20413 reads colonyWarfareEntityPowerUps instead.
    if (ScoreCount.mainMenuDisplayScores == 20413)
    {
      essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
      essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 100) - essOnesValue;
      essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000) - essTensValue - essOnesValue;
      essThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000) - essHundsValue - essTensValue - essOnesValue;
      essTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
      essHundredThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

      spriteRenderer = GetComponent<SpriteRenderer>();

      if (spriteRenderer.sprite == null)
      {
        spriteRenderer.sprite = essKamikNovaHundThous0;
      }
    }

    // Any other mode uses debugEntityPowerUps, but only when extraDebugUnlocked is true. Otherwise
    // no branch runs and the place values keep what they held from the previous frame.
    if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
      essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 100) - essOnesValue;
      essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000) - essTensValue - essOnesValue;
      essThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 10000) - essHundsValue - essTensValue - essOnesValue;
      essTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
      essHundredThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

      spriteRenderer = GetComponent<SpriteRenderer>();
      if (spriteRenderer.sprite == null)
      {
        spriteRenderer.sprite = essKamikNovaHundThous0;
      }
    }
    // Called every frame, even when none of the three branches above matched.
    ChangeSprite();
  }

  /// <summary>
  /// A chain of independent ifs, so the last one that matches decides the sprite. The below-100000
  /// and zero cases come first and the digit cases 1 to 9 next. The above-999999 case comes last so
  /// that it overrides them.
  /// </summary>
  void ChangeSprite()
  {
    if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
    {
      spriteRenderer.sprite = essKamikNovaHundThousN;
    }
    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
    {
      spriteRenderer.sprite = essKamikNovaHundThousN;
    }
    if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      spriteRenderer.sprite = essKamikNovaHundThousN;
    }
    // A zero place above 100000 can only mean a count of a million or more with 0 in this place.
    // For example, 1023456 gives 23456-23456=0. Such counts also pass the 999999 check below,
    // which replaces this sprite.
    if (essHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
    {
      spriteRenderer.sprite = essKamikNovaHundThous0;
    }
    if (essHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
    {
      spriteRenderer.sprite = essKamikNovaHundThous0;
    }
    if (essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      spriteRenderer.sprite = essKamikNovaHundThous0;
    }
    // Digit cases compare against the place value, not the digit, so 300000 means a 3. They are
    // not gated by mode, so they act on whatever essHundredThousValue last held. A count of
    // exactly 100000 lands here and shows 1.
    if (essHundredThousValue == 100000)
    {
      spriteRenderer.sprite = essKamikNovaHundThous1;
    }
    if (essHundredThousValue == 200000)
    {
      spriteRenderer.sprite = essKamikNovaHundThous2;
    }
    if (essHundredThousValue == 300000)
    {
      spriteRenderer.sprite = essKamikNovaHundThous3;
    }
    if (essHundredThousValue == 400000)
    {
      spriteRenderer.sprite = essKamikNovaHundThous4;
    }
    if (essHundredThousValue == 500000)
    {
      spriteRenderer.sprite = essKamikNovaHundThous5;
    }
    if (essHundredThousValue == 600000)
    {
      spriteRenderer.sprite = essKamikNovaHundThous6;
    }
    if (essHundredThousValue == 700000)
    {
      spriteRenderer.sprite = essKamikNovaHundThous7;
    }
    if (essHundredThousValue == 800000)
    {
      spriteRenderer.sprite = essKamikNovaHundThous8;
    }
    if (essHundredThousValue == 900000)
    {
      spriteRenderer.sprite = essKamikNovaHundThous9;
    }
    // Counts past six digits swap the digit for the 9Y sprite, in the same three mode-gated forms
    // used above.
    if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
    {
      spriteRenderer.sprite = essKamikNovaHundThous9Y;
    }
    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
    {
      spriteRenderer.sprite = essKamikNovaHundThous9Y;
    }
    if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      spriteRenderer.sprite = essKamikNovaHundThous9Y;
    }
  }
}
