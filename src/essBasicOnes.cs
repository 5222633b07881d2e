/*
 * Shows the ones digit of one stored power-up count as a sprite, following the same per-frame
 * steps as the other digit scripts. It picks indices from colonyStatisticsShip, reads the array
 * chosen by mainMenuDisplayScores and extraDebugUnlocked, takes the remainder by 10, and then lets
 * ChangeSprite map it to a sprite.
 */
using UnityEngine;

public class essBasicOnes : MonoBehaviour {

  public Sprite essBasicOnesN;
  public Sprite essBasicOnes0;
  public Sprite essBasicOnes1;
  public Sprite essBasicOnes2;
  public Sprite essBasicOnes3;
  public Sprite essBasicOnes4;
  public Sprite essBasicOnes5;
  public Sprite essBasicOnes6;
  public Sprite essBasicOnes7;
  public Sprite essBasicOnes8;
  public Sprite essBasicOnes9;
  public Sprite essBasicOnes9Y;

  /// <summary>
  /// Static, shared by every instance of this class and set again from GetComponent in Start and in
  /// each running Update branch.
  /// </summary>
  private static SpriteRenderer spriteRenderer;
  private int essOnesValue;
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
    // The ones digit needs no subtraction: 4567 % 10 is 7. A negative count gives a negative
    // remainder, such as -7, which no case in ChangeSprite matches, so the sprite stays as it was.
    essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicOnes0;
    }
  }

  void Update() {
    // A -1 entry keeps the earlier index; indices start at 0.
    if (mainMenuScript.colonyStatisticsShip[0] != -1) {
      essSize = mainMenuScript.colonyStatisticsShip[0];
    }
    if (mainMenuScript.colonyStatisticsShip[1] != -1) {
      essClass = mainMenuScript.colonyStatisticsShip[1];
    }
    if (mainMenuScript.colonyStatisticsShip[2] != -1) {
      essSpeed = mainMenuScript.colonyStatisticsShip[2];
    }

    // Same source choice as the other digit scripts; if no branch runs, essOnesValue keeps its
    // last value.
    if(ScoreCount.mainMenuDisplayScores == 20313){
    essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicOnes0;
    }
    }

    if(ScoreCount.mainMenuDisplayScores == 20413){
      essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
      spriteRenderer = GetComponent<SpriteRenderer>();
      if (spriteRenderer.sprite == null) {
        spriteRenderer.sprite = essBasicOnes0;
      }
    }

    if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
    essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicOnes0;
    }
    }
    ChangeSprite();
  }

  /// <summary>
  /// There is no N case here: a count of 0 gives remainder 0 and shows the zero digit, so each
  /// count from 0 to 999999 shows a digit in this place.
  /// </summary>
  void ChangeSprite () {
    if(essOnesValue == 0){
      spriteRenderer.sprite = essBasicOnes0;
    }
    if(essOnesValue == 1){
      spriteRenderer.sprite = essBasicOnes1;
    }
    if(essOnesValue == 2){
      spriteRenderer.sprite = essBasicOnes2;
    }
    if(essOnesValue == 3){
      spriteRenderer.sprite = essBasicOnes3;
    }
    if(essOnesValue == 4){
      spriteRenderer.sprite = essBasicOnes4;
    }
    if(essOnesValue == 5){
      spriteRenderer.sprite = essBasicOnes5;
    }
    if(essOnesValue == 6){
      spriteRenderer.sprite = essBasicOnes6;
    }
    if(essOnesValue == 7){
      spriteRenderer.sprite = essBasicOnes7;
    }
    if(essOnesValue == 8){
      spriteRenderer.sprite = essBasicOnes8;
    }
    if(essOnesValue == 9){
      spriteRenderer.sprite = essBasicOnes9;
    }

    // Checked after the digits so that counts above 999999 end on the 9Y sprite.
    if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores == 20313){
      spriteRenderer.sprite = essBasicOnes9Y;
    }

    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
      spriteRenderer.sprite = essBasicOnes9Y;
    }

    if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
      spriteRenderer.sprite = essBasicOnes9Y;
    }
  }
}
