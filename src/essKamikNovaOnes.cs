/*
 * Draws the ones digit of slot 11 of the selected power-up count as a sprite. Update refreshes the
 * indices, reads the digit from the campaign, warfare or debug table chosen by
 * ScoreCount.mainMenuDisplayScores, and passes it straight to ChangeSprite. In modes 203 and 204
 * it passes -1 instead, which forces the N sprite. A zero digit shows as N or 0 depending on the
 * active mode's PowerUpsUsed[11] flag.
 */
using UnityEngine;

public class essKamikNovaOnes : MonoBehaviour
{
  public Sprite essKamikNovaOnesN;
  public Sprite essKamikNovaOnes0;
  public Sprite essKamikNovaOnes1;
  public Sprite essKamikNovaOnes2;
  public Sprite essKamikNovaOnes3;
  public Sprite essKamikNovaOnes4;
  public Sprite essKamikNovaOnes5;
  public Sprite essKamikNovaOnes6;
  public Sprite essKamikNovaOnes7;
  public Sprite essKamikNovaOnes8;
  public Sprite essKamikNovaOnes9;
  public Sprite essKamikNovaOnes9Y;
  private static SpriteRenderer spriteRenderer;

  /// <summary>
  /// essOnesValueC holds the digit from the campaign or debug table, and essOnesValueW the digit
  /// from the warfare table.
  /// </summary>
  int essOnesValueC;
  int essOnesValueW;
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

    // Start uses an else-if chain, so at most one table is read. With no match, both digits stay
    // 0.
    if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
    {
      essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
    }
    else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
    {
      essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
    }
    else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;
    }

    spriteRenderer = GetComponent<SpriteRenderer>();

    if (spriteRenderer.sprite == null)
    {
      spriteRenderer.sprite = essKamikNovaOnes0;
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

    // The digit is passed to ChangeSprite as an argument rather than read from a field there.
    if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
    {
      essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;

      spriteRenderer = GetComponent<SpriteRenderer>();
      ChangeSprite(essOnesValueC);
    }
    if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
    {
      essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;

      spriteRenderer = GetComponent<SpriteRenderer>();
      ChangeSprite(essOnesValueW);
    }
    // The debug digit is computed and drawn here.
    if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] % 10;

      spriteRenderer = GetComponent<SpriteRenderer>();
      ChangeSprite(essOnesValueC);
    }
    // Modes 203 and 204 also meet the debug condition above when extraDebugUnlocked is set, so a
    // debug digit may be drawn first in the same frame. This later call replaces it.
    if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
    {
      ChangeSprite(-1);
    }
  }

  /// <summary>
  /// Independent ifs, so the last match wins. Modes 203/204 and the -1 argument give N, and 1 to 9
  /// map to their sprites. The debug above-999999 check is not excluded for 203 and 204, so with
  /// extraDebugUnlocked a large debug count still ends on 9Y.
  /// </summary>
  void ChangeSprite(int essOnesValue)
  {
    if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
    {
      spriteRenderer.sprite = essKamikNovaOnesN;
    }
    // A zero digit depends on the flag: PowerUpsUsed[11] false shows N, and true shows 0. So a
    // count of 10 shows its 0 only when that flag is set.
    if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[11] == false)
    {
      spriteRenderer.sprite = essKamikNovaOnesN;
    }
    if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[11] == false)
    {
      spriteRenderer.sprite = essKamikNovaOnesN;
    }
    if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[11] == false)
    {
      spriteRenderer.sprite = essKamikNovaOnesN;
    }
    if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[11] == true)
    {
      spriteRenderer.sprite = essKamikNovaOnes0;
    }
    if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[11] == true)
    {
      spriteRenderer.sprite = essKamikNovaOnes0;
    }
    if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[11] == true)
    {
      spriteRenderer.sprite = essKamikNovaOnes0;
    }
    if (essOnesValue == -1)
    {
      spriteRenderer.sprite = essKamikNovaOnesN;
    }
    if (essOnesValue == 1)
    {
      spriteRenderer.sprite = essKamikNovaOnes1;
    }
    if (essOnesValue == 2)
    {
      spriteRenderer.sprite = essKamikNovaOnes2;
    }
    if (essOnesValue == 3)
    {
      spriteRenderer.sprite = essKamikNovaOnes3;
    }
    if (essOnesValue == 4)
    {
      spriteRenderer.sprite = essKamikNovaOnes4;
    }
    if (essOnesValue == 5)
    {
      spriteRenderer.sprite = essKamikNovaOnes5;
    }
    if (essOnesValue == 6)
    {
      spriteRenderer.sprite = essKamikNovaOnes6;
    }
    if (essOnesValue == 7)
    {
      spriteRenderer.sprite = essKamikNovaOnes7;
    }
    if (essOnesValue == 8)
    {
      spriteRenderer.sprite = essKamikNovaOnes8;
    }
    if (essOnesValue == 9)
    {
      spriteRenderer.sprite = essKamikNovaOnes9;
    }
    // Checked last, so a count above 999999 replaces the digit; 1000005 shows 9Y rather than 5.
    if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
    {
      spriteRenderer.sprite = essKamikNovaOnes9Y;
    }
    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
    {
      spriteRenderer.sprite = essKamikNovaOnes9Y;
    }
    if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 11] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
    {
      spriteRenderer.sprite = essKamikNovaOnes9Y;
    }
  }
}
