/*
 * Switches an icon between two sprites according to the flag at index 10 of the power-ups-used
 * array for the mode shown: campaign for 20313, warfare for 20413, otherwise debug while
 * extraDebugUnlocked is set.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Tilemaps;
using System;
using Random = UnityEngine.Random;

public class essHyperNovaIcon : MonoBehaviour
{
    public Sprite essHyperNovaIconN;
    public Sprite essHyperNovaIconY;
    
    /// <summary>
    /// Static, so it is shared by all instances of this class; it is set only in Start.
    /// </summary>
    static SpriteRenderer spriteRenderer;
    
    bool isActive;

    // Start is called before the first frame update
    void Start()
    {
        // Start reads the campaign flag but does not apply it; the sprite changes only when Update
        // calls ChangeSprite.
        isActive = ScoreCount.colonyCampaignPowerUpsUsed[10];
        
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essHyperNovaIconN;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (ScoreCount.mainMenuDisplayScores==20313) {
            isActive = ScoreCount.colonyCampaignPowerUpsUsed[10];
            ChangeSprite(isActive);
        }

        if (ScoreCount.mainMenuDisplayScores==20413) {
            isActive = ScoreCount.colonyWarfarePowerUpsUsed[10];
            ChangeSprite(isActive);
        }

        // If none of the three conditions holds, ChangeSprite is not called and the sprite stays
        // as it was.
        if (ScoreCount.mainMenuDisplayScores!=20313 && ScoreCount.mainMenuDisplayScores!=20413 && ScoreCount.extraDebugUnlocked) {
            isActive = ScoreCount.debugPowerUpsUsed[10];
            ChangeSprite(isActive);
        }
    }
    
    private void ChangeSprite(bool isActive)
    {
        if (isActive == false)
        {
            spriteRenderer.sprite = essHyperNovaIconN;
        }

        if (isActive == true)
        {
            spriteRenderer.sprite = essHyperNovaIconY;
        }
    }
}
