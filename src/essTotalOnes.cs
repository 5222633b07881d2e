using UnityEngine;

/// <summary>
/// Draws the ones digit of the selected statistic. Unlike the higher places it never shows the
/// blank sprite, so a value of 0 still displays a 0.
/// </summary>
public class essTotalOnes : MonoBehaviour
{
    // Make unique set of sprites for number order. Set sprites in Inspector
    public Sprite essTotalOnesN;
    public Sprite essTotalOnes0;
    public Sprite essTotalOnes1;
    public Sprite essTotalOnes2;
    public Sprite essTotalOnes3;
    public Sprite essTotalOnes4;
    public Sprite essTotalOnes5;
    public Sprite essTotalOnes6;
    public Sprite essTotalOnes7;
    public Sprite essTotalOnes8;
    public Sprite essTotalOnes9;
    // Add Y sprite for when value is too big
    public Sprite essTotalOnes9Y;

    // Get component SpriteRenderer
    private static SpriteRenderer spriteRenderer;

    // Variables for storing each part of the value
    private int essTotalOnesValue;

    /// <summary>
    /// These start at 0 and keep their last value while the menu reports -1 for that slot.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

    private void Start()
    {
    	// essSizeGrabbed
        if (mainMenuScript.colonyStatisticsShip[0] != -1) {
            // A -1 in the menu selection leaves the previous index in place.
            essSize = mainMenuScript.colonyStatisticsShip[0];
        }
        // essClassGrabbed
        if (mainMenuScript.colonyStatisticsShip[1] != -1) {
            essClass = mainMenuScript.colonyStatisticsShip[1];
        }
        // essSpeedGrabbed
        if (mainMenuScript.colonyStatisticsShip[2] != -1) {
            essSpeed = mainMenuScript.colonyStatisticsShip[2];
        }
        // Basic operations to figure out each section of the statistics number
        essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 10;
        // Grab component
        spriteRenderer = GetComponent<SpriteRenderer>();
        // A sprite already set in the scene is kept. Only an empty renderer falls back to the zero
        // sprite.
        if(spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essTotalOnes0;
        }
    }
    private void Update()
    {
        // essSizeGrabbed
        if (mainMenuScript.colonyStatisticsShip[0] != -1) {
            essSize = mainMenuScript.colonyStatisticsShip[0];
        }
        // essClassGrabbed
        if (mainMenuScript.colonyStatisticsShip[1] != -1) {
            essClass = mainMenuScript.colonyStatisticsShip[1];
        }
        // essSpeedGrabbed
        if (mainMenuScript.colonyStatisticsShip[2] != -1) {
            essSpeed = mainMenuScript.colonyStatisticsShip[2];
        }
        // The value 20313 selects the campaign array and 20413 the warfare array. Any other value
        // uses the debug array, but only when extra debug is unlocked, otherwise the last digit
        // stays.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            // Basic operations to figure out each section of the statistics number
            essTotalOnesValue = ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] % 10;
        }
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            // Basic operations to figure out each section of the statistics number
            essTotalOnesValue = ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] % 10;
        }
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            // Basic operations to figure out each section of the statistics number
            essTotalOnesValue = ScoreCount.debugStatistics[essSize,essClass,essSpeed] % 10;
        }

        // Run CHANGESPRITE function
        ChangeSprite();
    }

    /// <summary>
    /// The digit checks run first and the overflow checks last, so the overflow sprite overrides
    /// the digit. For 7654321 the ones value is 1 and the 1 sprite is shown.
    /// </summary>
    private void ChangeSprite()
    {
        // If number is etc then change sprite etc
        if(essTotalOnesValue == 0)
        {
            spriteRenderer.sprite = essTotalOnes0;
        }
        if(essTotalOnesValue == 1)
        {
            spriteRenderer.sprite = essTotalOnes1;
        }
        if(essTotalOnesValue == 2)
        {
            spriteRenderer.sprite = essTotalOnes2;
        }
        if(essTotalOnesValue == 3)
        {
            spriteRenderer.sprite = essTotalOnes3;
        }
        if(essTotalOnesValue == 4)
        {
            spriteRenderer.sprite = essTotalOnes4;
        }
        if(essTotalOnesValue == 5)
        {
            spriteRenderer.sprite = essTotalOnes5;
        }
        if(essTotalOnesValue == 6)
        {
            spriteRenderer.sprite = essTotalOnes6;
        }
        if(essTotalOnesValue == 7)
        {
            spriteRenderer.sprite = essTotalOnes7;
        }
        if(essTotalOnesValue == 8)
        {
            spriteRenderer.sprite = essTotalOnes8;
        }
        if(essTotalOnesValue == 9)
        {
            spriteRenderer.sprite = essTotalOnes9;
        }
        // If score is too big then break the string
        if(ScoreCount.colonyCampaignStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essTotalOnes9Y;
        }

        if(ScoreCount.colonyWarfareStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essTotalOnes9Y;
        }

        if(ScoreCount.debugStatistics[essSize,essClass,essSpeed] > 99999999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essTotalOnes9Y;
        }
    }
}
