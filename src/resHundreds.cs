/*
 * Shows the hundreds digit of a score as a sprite on this GameObject's SpriteRenderer. Each frame,
 * Update picks the score source from ScoreCount.mainMenuDisplayScores and
 * ScoreCount.extraDebugUnlocked and splits that score into place values. ChangeSprite then maps
 * the hundreds place value to one of the sprite fields. Scores below 100 get resHundN instead of a
 * digit. Start seeds the values from the campaign score before the first frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class resHundreds : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector. resHundN is used for scores below 100, and resHund0 to resHund9 are
    /// used for hundreds digits 0 to 9.
    /// </summary>
    public Sprite resHundN, resHund0, resHund1, resHund2, resHund3, resHund4, resHund5, resHund6, resHund7, resHund8, resHund9;

    /// <summary>
    /// Static, so every resHundreds instance shares this one reference. Start and each matching
    /// Update branch reset it to the renderer on their own GameObject.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    /// <summary>
    /// These hold place values, not digits. For a score of 4567, ones is 7, tens is 67 - 7 = 60,
    /// and hundreds is 567 - 60 - 7 = 500, which ChangeSprite turns into resHund5.
    /// </summary>
    int resOnesValue, resTensValue, resHundsValue;

    void Start()
    {
        // Start reads the campaign score whatever the display mode is. Update recomputes from the
        // selected source each frame.
        resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
        resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
        resHundsValue = ScoreCount.colonyCampaignEntityScore[0] % 1000 - resTensValue - resOnesValue;

        // Needs a SpriteRenderer on this GameObject. The digit-0 sprite is only a placeholder for
        // when none is set, and ChangeSprite replaces it on the first Update.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = resHund0;
        }
    }

    void Update()
    {
        // The three branches are mutually exclusive. 20312 reads the campaign score, 20412 reads
        // the warfare score, and any other value reads the debug score only when
        // extraDebugUnlocked is true. If none matches, the place values from the last match remain
        // and ChangeSprite reuses them.
        if (ScoreCount.mainMenuDisplayScores == 20312)
        {
            resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
            resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
            resHundsValue = ScoreCount.colonyCampaignEntityScore[0] % 1000 - resTensValue - resOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resHund0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores == 20412)
        {
            resOnesValue = ScoreCount.colonyWarfareEntityScore[0] % 10;
            resTensValue = ScoreCount.colonyWarfareEntityScore[0] % 100 - resOnesValue;
            resHundsValue = ScoreCount.colonyWarfareEntityScore[0] % 1000 - resTensValue - resOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resHund0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores != 20312
            && ScoreCount.mainMenuDisplayScores != 20412
            && ScoreCount.extraDebugUnlocked)
        {
            resOnesValue = ScoreCount.debugEntityScore[0] % 10;
            resTensValue = ScoreCount.debugEntityScore[0] % 100 - resOnesValue;
            resHundsValue = ScoreCount.debugEntityScore[0] % 1000 - resTensValue - resOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resHund0;
            }
        }

        ChangeSprite();
    }

    /// <summary>
    /// Checks run in order, and later matches overwrite earlier ones. A score of exactly 100 passes
    /// neither the under-100 nor the over-100 test, but its hundreds value of 100 still selects
    /// resHund1.
    /// </summary>
    private void ChangeSprite()
    {
        // No Hundreds

        if (ScoreCount.colonyCampaignEntityScore[0] < 100
            && ScoreCount.mainMenuDisplayScores == 20312)
        {
            spriteRenderer.sprite = resHundN;
        }

        if (ScoreCount.colonyWarfareEntityScore[0] < 100
            && ScoreCount.mainMenuDisplayScores == 20412)
        {
            spriteRenderer.sprite = resHundN;
        }

        if (ScoreCount.debugEntityScore[0] < 100
            && ScoreCount.mainMenuDisplayScores != 20312
            && ScoreCount.mainMenuDisplayScores != 20412
            && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = resHundN;
        }

        // Zero Hundreds

        if (resHundsValue == 0 && ScoreCount.colonyCampaignEntityScore[0] > 100
            && ScoreCount.mainMenuDisplayScores == 20312)
        {
            // Reached for scores above 100 with a 0 in the hundreds place. For example, 2045 gives
            // 2045 % 1000 - 40 - 5 = 0.
            spriteRenderer.sprite = resHund0;
        }

        if (resHundsValue == 0 && ScoreCount.colonyWarfareEntityScore[0] > 100
            && ScoreCount.mainMenuDisplayScores == 20412)
        {
            spriteRenderer.sprite = resHund0;
        }

        if (resHundsValue == 0 && ScoreCount.debugEntityScore[0] > 100
            && ScoreCount.mainMenuDisplayScores != 20312
            && ScoreCount.mainMenuDisplayScores != 20412
            && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = resHund0;
        }

        // These digit tests ignore the display mode and read whichever source Update last used. At
        // most one can match, because each compares against a different multiple of 100.
        if (resHundsValue == 100)
        {
            spriteRenderer.sprite = resHund1;
        }

        if (resHundsValue == 200)
        {
            spriteRenderer.sprite = resHund2;
        }

        if (resHundsValue == 300)
        {
            spriteRenderer.sprite = resHund3;
        }

        if (resHundsValue == 400)
        {
            spriteRenderer.sprite = resHund4;
        }

        if (resHundsValue == 500)
        {
            spriteRenderer.sprite = resHund5;
        }

        if (resHundsValue == 600)
        {
            spriteRenderer.sprite = resHund6;
        }

        if (resHundsValue == 700)
        {
            spriteRenderer.sprite = resHund7;
        }

        if (resHundsValue == 800)
        {
            spriteRenderer.sprite = resHund8;
        }

        if (resHundsValue == 900)
        {
            spriteRenderer.sprite = resHund9;
        }
    }
}
