/*
 * Shows the last decimal digit of a score as a sprite on this GameObject's SpriteRenderer. Update
 * chooses the score source from ScoreCount.mainMenuDisplayScores and ScoreCount.extraDebugUnlocked
 * and takes it modulo 10. ChangeSprite then picks the matching sprite from resOnes0 to resOnes9.
 * Unlike the higher-place displays, there is no sprite for a missing place, so a score of 0 shows
 * resOnes0.
 */
using UnityEngine;
using UnityEngine.UI;

public class resOnes : MonoBehaviour
{
    public Sprite resOnes0, resOnes1, resOnes2, resOnes3, resOnes4, resOnes5, resOnes6, resOnes7, resOnes8, resOnes9;

    /// <summary>
    /// Static, so all resOnes instances share this reference. It is reassigned from this GameObject
    /// in Start and in each matching Update branch.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    int resOnesValue;

    void Start()
    {
        // Start reads the campaign score regardless of the mode. For example, 4567 % 10 = 7.
        resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;

        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = resOnes0;
        }
    }

    void Update()
    {
        // Same three-way source choice as the other place displays. If no branch matches,
        // resOnesValue keeps its last value.
        if (ScoreCount.mainMenuDisplayScores == 20312)
        {
            resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resOnes0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores == 20412)
        {
            resOnesValue = ScoreCount.colonyWarfareEntityScore[0] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resOnes0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores != 20312
            && ScoreCount.mainMenuDisplayScores != 20412
            && ScoreCount.extraDebugUnlocked)
        {
            resOnesValue = ScoreCount.debugEntityScore[0] % 10;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resOnes0;
            }
        }

        ChangeSprite();
    }

    private void ChangeSprite()
    {
        // Exactly one test matches for a non-negative score. A negative score gives a negative
        // remainder in C#, which matches none and leaves the sprite as it was.
        if (resOnesValue == 0)
        {
            spriteRenderer.sprite = resOnes0;
        }

        if (resOnesValue == 1)
        {
            spriteRenderer.sprite = resOnes1;
        }

        if (resOnesValue == 2)
        {
            spriteRenderer.sprite = resOnes2;
        }

        if (resOnesValue == 3)
        {
            spriteRenderer.sprite = resOnes3;
        }

        if (resOnesValue == 4)
        {
            spriteRenderer.sprite = resOnes4;
        }

        if (resOnesValue == 5)
        {
            spriteRenderer.sprite = resOnes5;
        }

        if (resOnesValue == 6)
        {
            spriteRenderer.sprite = resOnes6;
        }

        if (resOnesValue == 7)
        {
            spriteRenderer.sprite = resOnes7;
        }

        if (resOnesValue == 8)
        {
            spriteRenderer.sprite = resOnes8;
        }

        if (resOnesValue == 9)
        {
            spriteRenderer.sprite = resOnes9;
        }
    }
}
