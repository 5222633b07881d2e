/*
 * Shows the tens digit of one stored power-up count as a sprite. Update reads indices from
 * mainMenuScript.colonyStatisticsShip, takes the count from the array chosen by
 * ScoreCount.mainMenuDisplayScores and extraDebugUnlocked, and splits off the ones and tens parts.
 * ChangeSprite then picks the N, digit or 9Y sprite, and Start does one split from the campaign
 * array.
 */
using UnityEngine;

public class essBasicTens : MonoBehaviour {

  public Sprite essBasicTensN;
  public Sprite essBasicTens0;
  public Sprite essBasicTens1;
  public Sprite essBasicTens2;
  public Sprite essBasicTens3;
  public Sprite essBasicTens4;
  public Sprite essBasicTens5;
  public Sprite essBasicTens6;
  public Sprite essBasicTens7;
  public Sprite essBasicTens8;
  public Sprite essBasicTens9;
  public Sprite essBasicTens9Y;

  /// <summary>
  /// Static, so all instances of this class share it; Start and each running Update branch set it
  /// to this object's SpriteRenderer.
  /// </summary>
  private static SpriteRenderer spriteRenderer;
  private int essOnesValue;
  /// <summary>
  /// Holds the tens part as a multiple of 10, for example 60 rather than 6.
  /// </summary>
  private int essTensValue;
  /// <summary>
  /// Array indices that keep their last value, 0 at first, while the matching colonyStatisticsShip
  /// entry is -1.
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
    // For 4567, ones is 7 and tens is 4567 % 100 - 7 = 67 - 7 = 60, which ChangeSprite maps to the
    // 6 sprite.
    essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
    spriteRenderer = GetComponent<SpriteRenderer>();
    // An existing sprite is kept; only an empty renderer gets the zero digit.
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicTens0;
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

    // The source array depends on the mode: 20313 is campaign, 20413 is warfare, and any other
    // value is debug, but only with extraDebugUnlocked. With none of these, the parts stay as
    // before.
    if(ScoreCount.mainMenuDisplayScores == 20313){
    essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicTens0;
    }
    }

    if(ScoreCount.mainMenuDisplayScores == 20413){
      essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
      essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 100 - essOnesValue;
      spriteRenderer = GetComponent<SpriteRenderer>();
      if (spriteRenderer.sprite == null) {
        spriteRenderer.sprite = essBasicTens0;
      }
    }

    if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
    essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    essTensValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicTens0;
    }
    }
    // Runs every frame after the branches above.
    ChangeSprite();
  }

  /// <summary>
  /// Checks run top to bottom and later matches replace earlier ones, so the above-999999 check at
  /// the end overrides the N and digit choices.
  /// </summary>
  void ChangeSprite () {
    // Below 10, including negatives, there is no tens digit, so N is shown; the zero case below
    // needs a count above 10 and leaves this in place.
    if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] < 10 && ScoreCount.mainMenuDisplayScores == 20313){
      spriteRenderer.sprite = essBasicTensN;
    }

    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] < 10 && ScoreCount.mainMenuDisplayScores == 20413) {
      spriteRenderer.sprite = essBasicTensN;
    }

    if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] < 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
      spriteRenderer.sprite = essBasicTensN;
    }

    // A count such as 305 has tens part 5 - 5 = 0 and shows the zero digit; exactly 10 skips this
    // check and is matched by the 10 case.
    if(essTensValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] > 10 && ScoreCount.mainMenuDisplayScores == 20313){
      spriteRenderer.sprite = essBasicTens0;
    }

    if (essTensValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] > 10 && ScoreCount.mainMenuDisplayScores == 20413) {
      spriteRenderer.sprite = essBasicTens0;
    }

    if(essTensValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] > 10 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
      spriteRenderer.sprite = essBasicTens0;
    }

    // These compare only the stored part and are not gated on mainMenuDisplayScores.
    if(essTensValue == 10){
      spriteRenderer.sprite = essBasicTens1;
    }
    if(essTensValue == 20){
      spriteRenderer.sprite = essBasicTens2;
    }
    if(essTensValue == 30){
      spriteRenderer.sprite = essBasicTens3;
    }
    if(essTensValue == 40){
      spriteRenderer.sprite = essBasicTens4;
    }
    if(essTensValue == 50){
      spriteRenderer.sprite = essBasicTens5;
    }
    if(essTensValue == 60){
      spriteRenderer.sprite = essBasicTens6;
    }
    if(essTensValue == 70){
      spriteRenderer.sprite = essBasicTens7;
    }
    if(essTensValue == 80){
      spriteRenderer.sprite = essBasicTens8;
    }
    if(essTensValue == 90){
      spriteRenderer.sprite = essBasicTens9;
    }

    // Counts above 999999 replace the digit with the 9Y sprite.
    if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores == 20313){
      spriteRenderer.sprite = essBasicTens9Y;
    }

    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
      spriteRenderer.sprite = essBasicTens9Y;
    }

    if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
      spriteRenderer.sprite = essBasicTens9Y;
    }
  }
}
