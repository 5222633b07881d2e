/*
 * Shows the ten-thousands place of one stored power-up count as a sprite. Each frame, Update takes
 * indices from mainMenuScript.colonyStatisticsShip and reads the entry from the campaign, warfare
 * or debug array chosen by ScoreCount.mainMenuDisplayScores and extraDebugUnlocked. It then peels
 * off the ones, tens, hundreds and thousands parts to reach the ten-thousands part. ChangeSprite
 * maps that part to a sprite, with separate sprites for counts too small to have this place and
 * for counts above 999999. Start runs the split once from the campaign array.
 */
using UnityEngine;

public class essBasicTenThousands : MonoBehaviour {

  public Sprite essBasicTenThousN;
  public Sprite essBasicTenThous0;
  public Sprite essBasicTenThous1;
  public Sprite essBasicTenThous2;
  public Sprite essBasicTenThous3;
  public Sprite essBasicTenThous4;
  public Sprite essBasicTenThous5;
  public Sprite essBasicTenThous6;
  public Sprite essBasicTenThous7;
  public Sprite essBasicTenThous8;
  public Sprite essBasicTenThous9;
  public Sprite essBasicTenThous9Y;

  /// <summary>
  /// Static: one reference shared by every instance of this class, re-read from GetComponent before
  /// ChangeSprite in Start and in any Update branch that runs.
  /// </summary>
  private static SpriteRenderer spriteRenderer;
  /// <summary>
  /// The lower parts are kept only to be subtracted; essTenThousValue is a multiple of 10000 from 0
  /// to 90000 for a non-negative count.
  /// </summary>
  private int essOnesValue;
  private int essTensValue;
  private int essHundsValue;
  private int essThousValue;
  private int essTenThousValue;
  /// <summary>
  /// Array indices; a -1 in colonyStatisticsShip keeps the previous index, so an index that was
  /// never set stays 0.
  /// </summary>
  private int essSize;
  private int essClass;
  private int essSpeed;

  void Start() {
    if (mainMenuScript.colonyStatisticsShip[0] != -1) {
      essSize = mainMenuScript.colonyStatisticsShip[0];
    }
    if (mainMenuScript.colonyStatisticsShip[1] != -1) {
      essClass = mainMenuScript.colonyStatisticsShip[1];
    }
    if (mainMenuScript.colonyStatisticsShip[2] != -1) {
      essSpeed = mainMenuScript.colonyStatisticsShip[2];
    }
    // Worked through for 123456: ones 6, tens 56 - 6 = 50, hundreds 456 - 50 - 6 = 400, thousands
    // 3456 - 400 - 50 - 6 = 3000, and ten-thousands 23456 - 3000 - 400 - 50 - 6 = 20000, which
    // ChangeSprite shows as 2.
    essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
    essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 1000 - essTensValue - essOnesValue;
    essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 10000 - essHundsValue - essTensValue - essOnesValue;
    // Taking % 100000 drops everything above this place, so 250000 gives 50000 here.
    essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicTenThous0;
    }
  }

  void Update() {
    if (mainMenuScript.colonyStatisticsShip[0] != -1) {
      essSize = mainMenuScript.colonyStatisticsShip[0];
    }
    if (mainMenuScript.colonyStatisticsShip[1] != -1) {
      essClass = mainMenuScript.colonyStatisticsShip[1];
    }
    if (mainMenuScript.colonyStatisticsShip[2] != -1) {
      essSpeed = mainMenuScript.colonyStatisticsShip[2];
    }

    // Mode 20313 reads the campaign array and 20413 the warfare array. Any other value reads the
    // debug array, but only when extraDebugUnlocked is true; otherwise all parts keep their
    // earlier values.
    if(ScoreCount.mainMenuDisplayScores == 20313){
    essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
    essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 1000 - essTensValue - essOnesValue;
    essThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 10000 - essHundsValue - essTensValue - essOnesValue;
    essTenThousValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicTenThous0;
    }
    }

    if(ScoreCount.mainMenuDisplayScores == 20413){
      essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
      essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 100 - essOnesValue;
      essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 1000 - essTensValue - essOnesValue;
      essThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 10000 - essHundsValue - essTensValue - essOnesValue;
      essTenThousValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
      spriteRenderer = GetComponent<SpriteRenderer>();
      if (spriteRenderer.sprite == null) {
        spriteRenderer.sprite = essBasicTenThous0;
      }
    }

    if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
    essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    essTensValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
    essHundsValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 1000 - essTensValue - essOnesValue;
    essThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 10000 - essHundsValue - essTensValue - essOnesValue;
    essTenThousValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 100000 - essThousValue - essHundsValue - essTensValue - essOnesValue;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicTenThous0;
    }
    }
    // ChangeSprite runs every frame, whether or not a branch above updated the parts.
    ChangeSprite();
  }

  /// <summary>
  /// Each check may overwrite the one before, so order decides the result: below 10000, then zero
  /// in this place, then digits 1 to 9, then above 999999, which overrides all of them.
  /// </summary>
  void ChangeSprite () {
    // Counts below 10000, negatives included, have no ten-thousands digit and get the N sprite;
    // every later case needs a larger count or a positive part, so nothing replaces it.
    if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] < 10000 && ScoreCount.mainMenuDisplayScores == 20313){
      spriteRenderer.sprite = essBasicTenThousN;
    }

    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] < 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
      spriteRenderer.sprite = essBasicTenThousN;
    }

    if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] < 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
      spriteRenderer.sprite = essBasicTenThousN;
    }

    // Covers counts such as 105000, whose lower parts sum to 5000 and leave 0 here; exactly 10000
    // is left to the 10000 case, which shows 1.
    if(essTenThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] > 10000 && ScoreCount.mainMenuDisplayScores == 20313){
      spriteRenderer.sprite = essBasicTenThous0;
    }

    if (essTenThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] > 10000 && ScoreCount.mainMenuDisplayScores == 20413) {
      spriteRenderer.sprite = essBasicTenThous0;
    }

    if(essTenThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] > 10000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
      spriteRenderer.sprite = essBasicTenThous0;
    }

    // These checks are not gated by mode, so they act on the last computed part even when no
    // Update branch ran.
    if(essTenThousValue == 10000){
      spriteRenderer.sprite = essBasicTenThous1;
    }
    if(essTenThousValue == 20000){
      spriteRenderer.sprite = essBasicTenThous2;
    }
    if(essTenThousValue == 30000){
      spriteRenderer.sprite = essBasicTenThous3;
    }
    if(essTenThousValue == 40000){
      spriteRenderer.sprite = essBasicTenThous4;
    }
    if(essTenThousValue == 50000){
      spriteRenderer.sprite = essBasicTenThous5;
    }
    if(essTenThousValue == 60000){
      spriteRenderer.sprite = essBasicTenThous6;
    }
    if(essTenThousValue == 70000){
      spriteRenderer.sprite = essBasicTenThous7;
    }
    if(essTenThousValue == 80000){
      spriteRenderer.sprite = essBasicTenThous8;
    }
    if(essTenThousValue == 90000){
      spriteRenderer.sprite = essBasicTenThous9;
    }

    // Above 999999 the count no longer fits in six places, and the 9Y sprite is shown instead of a
    // digit.
    if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores == 20313){
      spriteRenderer.sprite = essBasicTenThous9Y;
    }

    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
      spriteRenderer.sprite = essBasicTenThous9Y;
    }

    if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
      spriteRenderer.sprite = essBasicTenThous9Y;
    }
  }
}
