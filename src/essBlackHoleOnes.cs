/*
 * Draws the ones digit of a count held in ScoreCount by swapping the sprite on this object's
 * SpriteRenderer, for the ship picked through mainMenuScript.colonyStatisticsShip. Each frame,
 * Update refreshes the three ship indices. It then picks the array from
 * ScoreCount.mainMenuDisplayScores: colonyCampaignEntityPowerUps at 20313,
 * colonyWarfareEntityPowerUps at 20413, and debugEntityPowerUps for any other value when
 * extraDebugUnlocked is set. It takes entry [essSize, essClass, essSpeed, 5] modulo 10 and passes
 * the digit to ChangeSprite.
 */
using UnityEngine;

public class essBlackHoleOnes : MonoBehaviour
{
    /// <summary>
    /// Blank sprite, drawn for display mode 203 or 204, for the value -1, and for a zero digit
    /// while the mode's PowerUpsUsed flag at index 5 is false.
    /// </summary>
    public Sprite essBlackHoleOnesN;
    public Sprite essBlackHoleOnes0;
    public Sprite essBlackHoleOnes1;
    public Sprite essBlackHoleOnes2;
    public Sprite essBlackHoleOnes3;
    public Sprite essBlackHoleOnes4;
    public Sprite essBlackHoleOnes5;
    public Sprite essBlackHoleOnes6;
    public Sprite essBlackHoleOnes7;
    public Sprite essBlackHoleOnes8;
    public Sprite essBlackHoleOnes9;
    /// <summary>
    /// Replaces any digit once the selected count is above 999999.
    /// </summary>
    public Sprite essBlackHoleOnes9Y;
    /// <summary>
    /// Static, so every instance of this class shares one renderer reference; each drawing branch
    /// in Update stores this object's GetComponent result here before calling ChangeSprite.
    /// </summary>
    private static SpriteRenderer spriteRenderer;
    private int essOnesValueC;
    private int essOnesValueW;
    /// <summary>
    /// Ship indices into the first three dimensions of the count arrays; a -1 in
    /// colonyStatisticsShip leaves the previous value in place, and that value starts at 0.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;

	void Start ()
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
        // Start only computes the digit and gives an empty renderer the 0 sprite; nothing is drawn
        // from the count until Update calls ChangeSprite.
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
        }
        else if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
        }
        else if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
        }
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essBlackHoleOnes0;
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
        if (ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.mainMenuDisplayScores != 20413)
        {
            essOnesValueC = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            // Points the shared static field back at this object's renderer so ChangeSprite writes
            // to this object's sprite.
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }
        if (ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.mainMenuDisplayScores != 20313)
        {
            essOnesValueW = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueW);
        }
        // The debug digit is computed and drawn here.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            essOnesValueC = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] % 10;
            spriteRenderer = GetComponent<SpriteRenderer>();
            ChangeSprite(essOnesValueC);
        }
        // Runs after the digit branches, so in display mode 203 or 204 the blank replaces whatever
        // they drew this frame.
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            ChangeSprite(-1);
        }
    }
    /// <summary>
    /// Uses separate if statements rather than else-if, so the last matching check wins; the 999999
    /// checks come last and override any digit.
    /// </summary>
    private void ChangeSprite(int essOnesValue)
    {
        if (ScoreCount.mainMenuDisplayScores == 203 || ScoreCount.mainMenuDisplayScores == 204)
        {
            spriteRenderer.sprite = essBlackHoleOnesN;
        }
        // A zero digit shows the blank until the mode's PowerUpsUsed[5] flag is true, then the 0
        // sprite; e.g. a campaign count of 20 with the flag false shows the blank.
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[5] == false)
        {
            spriteRenderer.sprite = essBlackHoleOnesN;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[5] == false)
        {
            spriteRenderer.sprite = essBlackHoleOnesN;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[5] == false)
        {
            spriteRenderer.sprite = essBlackHoleOnesN;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20313 && ScoreCount.colonyCampaignPowerUpsUsed[5] == true)
        {
            spriteRenderer.sprite = essBlackHoleOnes0;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores == 20413 && ScoreCount.colonyWarfarePowerUpsUsed[5] == true)
        {
            spriteRenderer.sprite = essBlackHoleOnes0;
        }
        if (essOnesValue == 0 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked && ScoreCount.debugPowerUpsUsed[5] == true)
        {
            spriteRenderer.sprite = essBlackHoleOnes0;
        }

        // Update passes -1 only for display mode 203 or 204.
        if (essOnesValue == -1)
        {
            spriteRenderer.sprite = essBlackHoleOnesN;
        }
        if (essOnesValue == 1)
        {
            spriteRenderer.sprite = essBlackHoleOnes1;
        }
        if (essOnesValue == 2)
        {
            spriteRenderer.sprite = essBlackHoleOnes2;
        }
        if (essOnesValue == 3)
        {
            spriteRenderer.sprite = essBlackHoleOnes3;
        }
        if (essOnesValue == 4)
        {
            spriteRenderer.sprite = essBlackHoleOnes4;
        }
        if (essOnesValue == 5)
        {
            spriteRenderer.sprite = essBlackHoleOnes5;
        }
        if (essOnesValue == 6)
        {
            spriteRenderer.sprite = essBlackHoleOnes6;
        }
        if (essOnesValue == 7)
        {
            spriteRenderer.sprite = essBlackHoleOnes7;
        }
        if (essOnesValue == 8)
        {
            spriteRenderer.sprite = essBlackHoleOnes8;
        }
        if (essOnesValue == 9)
        {
            spriteRenderer.sprite = essBlackHoleOnes9;
        }

        // Each condition reads its array before testing the mode, so all three arrays are indexed
        // on every call; e.g. a warfare count of 1000000 in mode 20413 shows 9Y although its ones
        // digit is 0.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBlackHoleOnes9Y;
        }
        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBlackHoleOnes9Y;
        }
        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 5] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = essBlackHoleOnes9Y;
        }

    }
}
