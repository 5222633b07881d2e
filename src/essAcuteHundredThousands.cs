/*
 * Shows the hundred-thousands place of one power-up value as a sprite.
 * ScoreCount.mainMenuDisplayScores picks which four-dimensional ScoreCount table the value comes
 * from. The three entries of mainMenuScript.colonyStatisticsShip index into that table, and the
 * last index is fixed at 1. Update refreshes the indexes and splits the value into place values.
 * ChangeSprite then maps the hundred-thousands place to sprites 0 to 9, with the N sprite below
 * 100000 and the 9Y sprite at 1000000 or above.
 */
using UnityEngine;

public class essAcuteHundredThousands : MonoBehaviour {

  public Sprite essAcuteHundThousN;
  public Sprite essAcuteHundThous0;
  public Sprite essAcuteHundThous1;
  public Sprite essAcuteHundThous2;
  public Sprite essAcuteHundThous3;
  public Sprite essAcuteHundThous4;
  public Sprite essAcuteHundThous5;
  public Sprite essAcuteHundThous6;
  public Sprite essAcuteHundThous7;
  public Sprite essAcuteHundThous8;
  public Sprite essAcuteHundThous9;
  public Sprite essAcuteHundThous9Y;

  /// <summary>
  /// Static: all instances share it, and each GetComponent call below points it at the calling
  /// instance's renderer.
  /// </summary>
  private static SpriteRenderer spriteRenderer;

  /// <summary>
  /// These hold place values rather than single digits, each one being the digit times its place;
  /// for 345678, essHundredThousValue is 300000.
  /// </summary>
  private int essOnesValue;
  private int essTensValue;
  private int essHundsValue;
  private int essThousValue;
  private int essTenThousValue;
  private int essHundredThousValue;

  /// <summary>
  /// These index the power-up tables. Each keeps its value from the last time its
  /// mainMenuScript.colonyStatisticsShip entry was not -1, and starts at 0.
  /// </summary>
  private int essSize;
  private int essClass;
  private int essSpeed;

  void Start () {
    // An entry of -1 leaves the matching index unchanged, so these fields never receive -1 here.
    if (mainMenuScript.colonyStatisticsShip[0] != -1) { essSize = mainMenuScript.colonyStatisticsShip[0]; }
    if (mainMenuScript.colonyStatisticsShip[1] != -1) { essClass = mainMenuScript.colonyStatisticsShip[1]; }
    if (mainMenuScript.colonyStatisticsShip[2] != -1) { essSpeed = mainMenuScript.colonyStatisticsShip[2]; }

    // Start always decomposes the colonyCampaignEntityPowerUps entry, whatever the display mode;
    // Update recomputes from the table for the current mode.
    essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 10);
    essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 100) - essOnesValue;
    essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 1000) - essTensValue - essOnesValue;
    essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 10000) - essHundsValue - essTensValue - essOnesValue;
    essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
    // Each step takes a wider remainder and subtracts the lower places. For 345678 this gives:
    // ones 8; tens 78-8=70; hundreds 678-78=600; thousands 5678-678=5000; ten thousands
    // 45678-5678=40000; hundred thousands 345678-45678=300000. For 1234567, the % 1000000 drops
    // the millions, which gives 200000.
    essHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

    spriteRenderer = GetComponent<SpriteRenderer>();

    // Only an empty renderer gets the 0 sprite here; ChangeSprite can replace it from the first
    // Update.
    if (spriteRenderer.sprite == null)
    {
      spriteRenderer.sprite = essAcuteHundThous0;
    }

  }

  void Update () {
    // The indexes are re-read every frame, so a change in mainMenuScript.colonyStatisticsShip
    // shows on the next frame.
    if (mainMenuScript.colonyStatisticsShip[0] != -1) { essSize = mainMenuScript.colonyStatisticsShip[0]; }
    if (mainMenuScript.colonyStatisticsShip[1] != -1) { essClass = mainMenuScript.colonyStatisticsShip[1]; }
    if (mainMenuScript.colonyStatisticsShip[2] != -1) { essSpeed = mainMenuScript.colonyStatisticsShip[2]; }

    // 20313 reads colonyCampaignEntityPowerUps and 20413 reads colonyWarfareEntityPowerUps. Any
    // other value reads debugEntityPowerUps, but only while extraDebugUnlocked is true. If nothing
    // matches, the place values keep what was last computed.
    if (ScoreCount.mainMenuDisplayScores == 20313)
    {
      essOnesValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 10);
      essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 100) - essOnesValue;
      essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 1000) - essTensValue - essOnesValue;
      essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 10000) - essHundsValue - essTensValue - essOnesValue;
      essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
      essHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

      spriteRenderer = GetComponent<SpriteRenderer>();

      if (spriteRenderer.sprite == null)
      {
       spriteRenderer.sprite = essAcuteHundThous0;
      }

    }
    else if (ScoreCount.mainMenuDisplayScores == 20413)
    {
      essOnesValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 1] % 10);
      essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 1] % 100) - essOnesValue;
      essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 1] % 1000) - essTensValue - essOnesValue;
      essThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 1] % 10000) - essHundsValue - essTensValue - essOnesValue;
      essTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 1] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
      essHundredThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 1] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

      spriteRenderer = GetComponent<SpriteRenderer>();

      if (spriteRenderer.sprite == null)
      {
        spriteRenderer.sprite = essAcuteHundThous0;
      }
    }
    else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
    {
      essOnesValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 1] % 10);
      essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 1] % 100) - essOnesValue;
      essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 1] % 1000) - essTensValue - essOnesValue;
      essThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 1] % 10000) - essHundsValue - essTensValue - essOnesValue;
      essTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 1] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;
      essHundredThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 1] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

      spriteRenderer = GetComponent<SpriteRenderer>();

      if (spriteRenderer.sprite == null)
      {
       spriteRenderer.sprite = essAcuteHundThous0;
      }

    }

    // Runs every frame, even when no branch above recomputed the place values.
    ChangeSprite();

  }

  /// <summary>
  /// The checks run in order, and a later match overwrites an earlier one. So the final sprite
  /// comes from the last true condition: N, then 0, then 1 to 9, then 9Y.
  /// </summary>
  void ChangeSprite()
  {

    //special 100k statements
    //only happens if power is below 100k
    if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
    {
      // Below 100000 there is no hundred-thousands digit, so N is shown; negative values land here
      // too. Each of these three checks applies to one display mode.
      spriteRenderer.sprite = essAcuteHundThousN;
    }

    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 1] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
    {
      spriteRenderer.sprite = essAcuteHundThousN;
    }

    if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 1] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
    {
      spriteRenderer.sprite = essAcuteHundThousN;
    }

    // Above 100000, essHundredThousValue is 0 only for values of 1000000 or more whose
    // hundred-thousands digit is zero, such as 1050000. Exactly 100000 gives 100000 and the 1
    // sprite instead.
    if (essHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
    {
      spriteRenderer.sprite = essAcuteHundThous0;
    }

    if (essHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 1] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
    {
      spriteRenderer.sprite = essAcuteHundThous0;
    }

    if (essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 1] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
    {
      spriteRenderer.sprite = essAcuteHundThous0;
    }

    // These tests ignore the display mode and use whatever place value was last computed; 345678
    // gives 300000 and the 3 sprite.
    if (essHundredThousValue == 100000)
    {
      spriteRenderer.sprite = essAcuteHundThous1;
    }

    if (essHundredThousValue == 200000)
    {
      spriteRenderer.sprite = essAcuteHundThous2;
    }

    if (essHundredThousValue == 300000)
    {
      spriteRenderer.sprite = essAcuteHundThous3;
    }

    if (essHundredThousValue == 400000)
    {
      spriteRenderer.sprite = essAcuteHundThous4;
    }

    if (essHundredThousValue == 500000)
    {
      spriteRenderer.sprite = essAcuteHundThous5;
    }

    if (essHundredThousValue == 600000)
    {
      spriteRenderer.sprite = essAcuteHundThous6;
    }

    if (essHundredThousValue == 700000)
    {
      spriteRenderer.sprite = essAcuteHundThous7;
    }

    if (essHundredThousValue == 800000)
    {
      spriteRenderer.sprite = essAcuteHundThous8;
    }

    if (essHundredThousValue == 900000)
    {
      spriteRenderer.sprite = essAcuteHundThous9;
    }

    //special 1000k yellow statement
    if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 1] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
    {
      // Placed last so it wins: any value of 1000000 or more shows 9Y instead of its
      // hundred-thousands digit, so 1234567 shows 9Y rather than 2.
      spriteRenderer.sprite = essAcuteHundThous9Y;
    }

    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 1] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
    {
      spriteRenderer.sprite = essAcuteHundThous9Y;
    }

    // Gated the same way as the debug branch in Update.
    if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 1] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
    {
      spriteRenderer.sprite = essAcuteHundThous9Y;
    }

  }
}
