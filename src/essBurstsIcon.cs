using UnityEngine;

/// <summary>
/// Shows an on or off icon for whether power-up 12 has been used in the active mode.
/// </summary>
public class essBurstsIcon : MonoBehaviour
{
    // :::::::::::::: Bursts Icon display power up script ::::::::::::::
    // -- Checks power up use and changes the sprite accordingly
    private static SpriteRenderer spriteRenderer;

    // Sprites included in the lowest possible list
    public Sprite essBurstsIconN;
    public Sprite essBurstsIconY;

    // Whether the power up has been used
    private bool isActive;

    void Start()
    {
        // -- This variable is updated based on what power up the player has/uses
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[12];

        // If a sprite has not been assigned, assign the default sprite
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            // This only fills an empty renderer so the icon is drawn before the first update.
            spriteRenderer.sprite = essBurstsIconN;
        }
    }

    // The sprite updates based off whether the power up is used
    void Update()
    {
        // -- campaign
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[12];

            ChangeSprite(isActive);
        }

        // -- warfare
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[12];

            ChangeSprite(isActive);
        }

        // -- debug
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && 
            ScoreCount.extraDebugUnlocked == true)
        {
            isActive = ScoreCount.debugPowerUpsUsed[12];

            ChangeSprite(isActive);
        }
    }

    /// <summary>
    /// The parameter shadows the field, so this method uses only the value it is passed.
    /// </summary>
    void ChangeSprite(bool isActive)
    {
        // If the power up is not active, use the default sprite
        if (isActive == false)
        {
            spriteRenderer.sprite = essBurstsIconN;
        }

        if (isActive == true)
        {
            spriteRenderer.sprite = essBurstsIconY;
        }
    }
}
