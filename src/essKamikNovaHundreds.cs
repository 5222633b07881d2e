/*
 * Draws the hundreds digit of slot 11 of a power-up count as a sprite. Update refreshes the
 * indices from mainMenuScript.colonyStatisticsShip and chooses the campaign, warfare or debug
 * table from ScoreCount.mainMenuDisplayScores and extraDebugUnlocked. It splits the count into
 * ones, tens and hundreds place values, and ChangeSprite picks the sprite from the hundreds place.
 * Start fetches the renderer and must run before the first ChangeSprite call.
 */
using UnityEngine;

public class essKamikNovaHundreds : MonoBehaviour
{
  /// <summary>
  /// Shown when the count is below 100, where no hundreds digit exists.
  /// </summary>
  public Sprite essKamikNovaHundredsN;
  public Sprite essKamikNovaHundreds0;
  public Sprite essKamikNovaHundreds1;
  public Sprite essKamikNovaHundreds2;
  public Sprite essKamikNovaHundreds3;
  public Sprite essKamikNovaHundreds4;
  public Sprite essKamikNovaHundreds5;
  public Sprite essKamikNovaHundreds6;
  public Sprite essKamikNovaHundreds7;
  public Sprite essKamikNovaHundreds8;
  public Sprite essKamikNovaHundreds9;
  /// <summary>
  /// Shown for counts above 999999, replacing the digit sprite.
  /// </summary>
  public Sprite essKamikNovaHundreds9Y;
  /// <summary>
  /// Static, so one reference is shared by every instance of this class. It is reassigned from this
  /// object's SpriteRenderer in Start and in each Update branch.
  /// </summary>
  private static SpriteRenderer spriteRenderer;

  /// <summary>
  /// Place values, not digits: for 4567 they hold 7, 60 and 500.
  /// </summary>
  int essOnesValue;
  int essTensValue;
  int essHundsValue;
  /// <summary>
  /// Table indices. Each stays 0 until a colonyStatisticsShip entry other than -1 is copied in.
  /// </summary>
  int essSize;
  int essClass;
  int essSpeed;

  void Start()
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
    // Start reads only the campaign table. Subtracting the lower place values leaves the hundreds
    // place: 4567 % 1000 = 567, and removing 60 and 7 gives 500.
    essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
    essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100) - essOnesValue;
    essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000) - essTensValue - essOnesValue;

    spriteRenderer = GetComponent<SpriteRenderer>();

    // Only an empty renderer gets the 0 sprite; a sprite already set stays.
    if (spriteRenderer.sprite == null)
    {
      spriteRenderer.sprite = essKamikNovaHundreds0;
    }
  }

  void Update()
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

    // At most one of the three mode branches can match in a frame. If none does, the place values
    // keep the previous frame's result.
    if (ScoreCount.mainMenuDisplayScores == 20313)
    {
      essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
      essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 100) - essOnesValue;
      essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000) - essTensValue - essOnesValue;

      spriteRenderer = GetComponent<SpriteRenderer>();

      if (spriteRenderer.sprite == null)
      {
        spriteRenderer.sprite = essKamikNovaHundreds0;
      }
    }

    if (ScoreCount.mainMenuDisplayScores == 20413)
    {
      essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
      essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 100) - essOnesValue;
      essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000) - essTensValue - essOnesValue;

      spriteRenderer = GetComponent<SpriteRenderer>();

      if (spriteRenderer.sprite == null)
      {
        spriteRenderer.sprite = essKamikNovaHundreds0;
      }
    }

    // The debug table is used only for modes other than 20313 and 20413, and only when
    // extraDebugUnlocked is set.
    if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
      essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 100) - essOnesValue;
      essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 1000) - essTensValue - essOnesValue;

      spriteRenderer = GetComponent<SpriteRenderer>();
      if (spriteRenderer.sprite == null)
      {
        spriteRenderer.sprite = essKamikNovaHundreds0;
      }
    }
    ChangeSprite();

  }

  /// <summary>
  /// Independent ifs in order, so the last match wins. The below-100 and zero cases come first,
  /// digits 1 to 9 next, and the above-999999 case last.
  /// </summary>
  void ChangeSprite()
  {
    if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] < 100 && ScoreCount.mainMenuDisplayScores == 20313)
    {
      spriteRenderer.sprite = essKamikNovaHundredsN;
    }
    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] < 100 && ScoreCount.mainMenuDisplayScores == 20413)
    {
      spriteRenderer.sprite = essKamikNovaHundredsN;
    }
    if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      spriteRenderer.sprite = essKamikNovaHundredsN;
    }
    // A zero hundreds place above 100 means a count of 1000 or more. For example, 2045 gives
    // 45-40-5=0 and shows the 0 sprite.
    if (essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 100 && ScoreCount.mainMenuDisplayScores == 20313)
    {
      spriteRenderer.sprite = essKamikNovaHundreds0;
    }
    if (essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 100 && ScoreCount.mainMenuDisplayScores == 20413)
    {
      spriteRenderer.sprite = essKamikNovaHundreds0;
    }
    if (essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      spriteRenderer.sprite = essKamikNovaHundreds0;
    }
    // The digit cases do not check the mode, so they act on whatever essHundsValue last held. A
    // count of exactly 100 fails both the below-100 and above-100 tests and lands here, showing 1.
    if (essHundsValue == 100)
    {
      spriteRenderer.sprite = essKamikNovaHundreds1;
    }
    if (essHundsValue == 200)
    {
      spriteRenderer.sprite = essKamikNovaHundreds2;
    }
    if (essHundsValue == 300)
    {
      spriteRenderer.sprite = essKamikNovaHundreds3;
    }
    if (essHundsValue == 400)
    {
      spriteRenderer.sprite = essKamikNovaHundreds4;
    }
    if (essHundsValue == 500)
    {
      spriteRenderer.sprite = essKamikNovaHundreds5;
    }
    if (essHundsValue == 600)
    {
      spriteRenderer.sprite = essKamikNovaHundreds6;
    }
    if (essHundsValue == 700)
    {
      spriteRenderer.sprite = essKamikNovaHundreds7;
    }
    if (essHundsValue == 800)
    {
      spriteRenderer.sprite = essKamikNovaHundreds8;
    }
    if (essHundsValue == 900)
    {
      spriteRenderer.sprite = essKamikNovaHundreds9;
    }
    // Above 999999 the active mode's count replaces the digit with the 9Y sprite.
    if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
    {
      spriteRenderer.sprite = essKamikNovaHundreds9Y;
    }
    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
    {
      spriteRenderer.sprite = essKamikNovaHundreds9Y;
    }
    if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      spriteRenderer.sprite = essKamikNovaHundreds9Y;
    }
  }
}
