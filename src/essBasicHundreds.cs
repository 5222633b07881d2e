/*
 * Shows the hundreds place of one stored count as a sprite. Each frame, Update picks indices from
 * mainMenuScript.colonyStatisticsShip and reads one entry of a ScoreCount power-up array, chosen
 * by mainMenuDisplayScores and extraDebugUnlocked. It splits that entry into place-value parts,
 * and then ChangeSprite maps the hundreds part to one of the public sprites. Start does the split
 * once from the campaign array and gives an empty renderer the zero sprite.
 */
using UnityEngine;

public class essBasicHundreds : MonoBehaviour {

  public Sprite essBasicHundredsN;
  public Sprite essBasicHundreds0;
  public Sprite essBasicHundreds1;
  public Sprite essBasicHundreds2;
  public Sprite essBasicHundreds3;
  public Sprite essBasicHundreds4;
  public Sprite essBasicHundreds5;
  public Sprite essBasicHundreds6;
  public Sprite essBasicHundreds7;
  public Sprite essBasicHundreds8;
  public Sprite essBasicHundreds9;
  public Sprite essBasicHundreds9Y;

  /// <summary>
  /// Static, so every instance of this class shares one reference; Start and each running Update
  /// branch set it again from this object's own SpriteRenderer.
  /// </summary>
  private static SpriteRenderer spriteRenderer;
  /// <summary>
  /// These hold place-value parts rather than digits: tens is a multiple of 10 and hundreds a
  /// multiple of 100, which is what ChangeSprite compares against.
  /// </summary>
  private int essOnesValue;
  private int essTensValue;
  private int essHundsValue;
  /// <summary>
  /// Indices for the first three dimensions of the power-up arrays; a -1 entry in
  /// colonyStatisticsShip leaves the index unchanged, so an index that was never set stays 0.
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
    // Each part is the remainder minus the smaller parts: for 4567, ones is 7, tens is 67 - 7 = 60
    // and hundreds is 567 - 60 - 7 = 500.
    essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
    essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 1000 - essTensValue - essOnesValue;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicHundreds0;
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

    // 20313 reads the campaign array and 20413 the warfare array; any other value reads the debug
    // array, but only while extraDebugUnlocked is set. When none of these applies, the parts keep
    // their last values.
    if(ScoreCount.mainMenuDisplayScores == 20313){
    essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    essTensValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
    essHundsValue = ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] % 1000 - essTensValue - essOnesValue;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicHundreds0;
    }
    }

    if(ScoreCount.mainMenuDisplayScores == 20413){
      essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
      essTensValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 100 - essOnesValue;
      essHundsValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] % 1000 - essTensValue - essOnesValue;
      spriteRenderer = GetComponent<SpriteRenderer>();
      if (spriteRenderer.sprite == null) {
        spriteRenderer.sprite = essBasicHundreds0;
      }
    }

    if(ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
    essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 0] % 10;
    essTensValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 100 - essOnesValue;
    essHundsValue = ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] % 1000 - essTensValue - essOnesValue;
    spriteRenderer = GetComponent<SpriteRenderer>();
    if(spriteRenderer.sprite == null){
      spriteRenderer.sprite = essBasicHundreds0;
    }
    }
    // Called every frame, also when no branch above ran.
    ChangeSprite();
  }

  /// <summary>
  /// Later matches overwrite earlier ones, so the order matters: below-100 first, then zero
  /// hundreds, then digits 1 to 9, and the above-999999 case last so it wins over the rest.
  /// </summary>
  void ChangeSprite () {
    // A count below 100, including a negative one, has no hundreds digit and gets the N sprite;
    // the zero check below needs a count above 100, so it cannot undo this.
    if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] < 100 && ScoreCount.mainMenuDisplayScores == 20313){
      spriteRenderer.sprite = essBasicHundredsN;
    }

    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] < 100 && ScoreCount.mainMenuDisplayScores == 20413) {
      spriteRenderer.sprite = essBasicHundredsN;
    }

    if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] < 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
      spriteRenderer.sprite = essBasicHundredsN;
    }

    // A count with nothing in the hundreds place, such as 1050, shows the zero digit; exactly 100
    // skips this check and is matched by the 100 case.
    if(essHundsValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] > 100 && ScoreCount.mainMenuDisplayScores == 20313){
      spriteRenderer.sprite = essBasicHundreds0;
    }

    if (essHundsValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] > 100 && ScoreCount.mainMenuDisplayScores == 20413) {
      spriteRenderer.sprite = essBasicHundreds0;
    }

    if(essHundsValue == 0 && ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] > 100 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
      spriteRenderer.sprite = essBasicHundreds0;
    }

    // These checks are not gated on mainMenuDisplayScores, so they use whatever parts were last
    // computed.
    if(essHundsValue == 100){
      spriteRenderer.sprite = essBasicHundreds1;
    }
    if(essHundsValue == 200){
      spriteRenderer.sprite = essBasicHundreds2;
    }
    if(essHundsValue == 300){
      spriteRenderer.sprite = essBasicHundreds3;
    }
    if(essHundsValue == 400){
      spriteRenderer.sprite = essBasicHundreds4;
    }
    if(essHundsValue == 500){
      spriteRenderer.sprite = essBasicHundreds5;
    }
    if(essHundsValue == 600){
      spriteRenderer.sprite = essBasicHundreds6;
    }
    if(essHundsValue == 700){
      spriteRenderer.sprite = essBasicHundreds7;
    }
    if(essHundsValue == 800){
      spriteRenderer.sprite = essBasicHundreds8;
    }
    if(essHundsValue == 900){
      spriteRenderer.sprite = essBasicHundreds9;
    }

    if(ScoreCount.colonyCampaignEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores == 20313){
      spriteRenderer.sprite = essBasicHundreds9Y;
    }

    if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 0] > 999999 && ScoreCount.mainMenuDisplayScores == 20413) {
      spriteRenderer.sprite = essBasicHundreds9Y;
    }

    if(ScoreCount.debugEntityPowerUps[essSize,essClass,essSpeed,0] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked){
      spriteRenderer.sprite = essBasicHundreds9Y;
    }
  }
}
