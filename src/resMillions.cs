/*
 * Shows the millions digit of a score as a sprite on this GameObject's SpriteRenderer. Each frame,
 * Update chooses the score source from ScoreCount.mainMenuDisplayScores and
 * ScoreCount.extraDebugUnlocked and peels off each place value from ones up to millions.
 * ChangeSprite maps the millions value to a sprite. Scores below one million show resMillionsN,
 * and larger ones show their millions digit, with resMillions0 when that place is zero. Start
 * seeds the values from the campaign score so the first frame has values to draw.
 */
using UnityEngine;
using UnityEngine.UI;

public class resMillions : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector. resMillionsN is used for scores below 1,000,000, and resMillions0 to
    /// resMillions9 are used for the digit in the millions place.
    /// </summary>
    public Sprite resMillionsN, resMillions0, resMillions1, resMillions2, resMillions3, resMillions4, resMillions5, resMillions6, resMillions7, resMillions8, resMillions9;

    /// <summary>
    /// Static, so every resMillions instance shares one reference. Start and each matching Update
    /// branch reassign it from their own GameObject before ChangeSprite writes to it.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    /// <summary>
    /// Each field holds a place value rather than a digit. ChangeSprite reads only
    /// resMillionsValue; the lower places are computed so they can be subtracted off.
    /// </summary>
    int resOnesValue, resTensValue, resHundsValue, resThousValue, resTenThousValue, resHundredThousValue, resMillionsValue;

    void Start()
    {
        // Each line takes the score modulo the next power of ten and subtracts all lower places,
        // leaving a single place. For 12,345,678 this gives 8, 70, 600, 5,000, 40,000 and 300,000.
        // Then 2,345,678 minus those lower places leaves 2,000,000, which is shown as
        // resMillions2. Digits above millions are dropped by the % 10000000.
        resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
        resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
        resHundsValue = ScoreCount.colonyCampaignEntityScore[0] % 1000 - resTensValue - resOnesValue;
        resThousValue = ScoreCount.colonyCampaignEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
        resTenThousValue = ScoreCount.colonyCampaignEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
        resHundredThousValue = ScoreCount.colonyCampaignEntityScore[0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
        resMillionsValue = ScoreCount.colonyCampaignEntityScore[0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;

        // Requires a SpriteRenderer on this GameObject. resMillions0 is only a fallback when no
        // sprite is set yet; ChangeSprite chooses the real sprite on each Update.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = resMillions0;
        }
    }

    void Update()
    {
        // Campaign source for mode 20312. The warfare and debug branches below repeat the same
        // arithmetic on their own score arrays, and the three conditions never overlap.
        if (ScoreCount.mainMenuDisplayScores == 20312)
        {
            resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
            resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
            resHundsValue = ScoreCount.colonyCampaignEntityScore[0] % 1000 - resTensValue - resOnesValue;
            resThousValue = ScoreCount.colonyCampaignEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
            resTenThousValue = ScoreCount.colonyCampaignEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resHundredThousValue = ScoreCount.colonyCampaignEntityScore[0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resMillionsValue = ScoreCount.colonyCampaignEntityScore[0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resMillions0;
            }
        }

        if (ScoreCount.mainMenuDisplayScores == 20412)
        {
            resOnesValue = ScoreCount.colonyWarfareEntityScore[0] % 10;
            resTensValue = ScoreCount.colonyWarfareEntityScore[0] % 100 - resOnesValue;
            resHundsValue = ScoreCount.colonyWarfareEntityScore[0] % 1000 - resTensValue - resOnesValue;
            resThousValue = ScoreCount.colonyWarfareEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
            resTenThousValue = ScoreCount.colonyWarfareEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resHundredThousValue = ScoreCount.colonyWarfareEntityScore[0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resMillionsValue = ScoreCount.colonyWarfareEntityScore[0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resMillions0;
            }
        }

        // The debug score is used only when the mode is neither 20312 nor 20412 and
        // extraDebugUnlocked is set. Otherwise nothing is recomputed this frame.
        if (ScoreCount.mainMenuDisplayScores != 20312
            && ScoreCount.mainMenuDisplayScores != 20412
            && ScoreCount.extraDebugUnlocked)
        {
            resOnesValue = ScoreCount.debugEntityScore[0] % 10;
            resTensValue = ScoreCount.debugEntityScore[0] % 100 - resOnesValue;
            resHundsValue = ScoreCount.debugEntityScore[0] % 1000 - resTensValue - resOnesValue;
            resThousValue = ScoreCount.debugEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
            resTenThousValue = ScoreCount.debugEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resHundredThousValue = ScoreCount.debugEntityScore[0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resMillionsValue = ScoreCount.debugEntityScore[0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resMillions0;
            }
        }

        // Runs every frame even when no branch matched, so the last computed resMillionsValue is
        // drawn again.
        ChangeSprite();
    }

    /// <summary>
    /// Tests run top to bottom, and each later match overwrites the sprite. A score of exactly
    /// 1,000,000 fails both the under and over tests, yet resMillionsValue equals 1,000,000 and
    /// selects resMillions1.
    /// </summary>
    private void ChangeSprite()
    {
        // No Millions

        if (ScoreCount.colonyCampaignEntityScore[0] < 1000000
            && ScoreCount.mainMenuDisplayScores == 20312)
        {
            spriteRenderer.sprite = resMillionsN;
        }

        if (ScoreCount.colonyWarfareEntityScore[0] < 1000000
            && ScoreCount.mainMenuDisplayScores == 20412)
        {
            spriteRenderer.sprite = resMillionsN;
        }

        if (ScoreCount.debugEntityScore[0] < 1000000
            && ScoreCount.mainMenuDisplayScores != 20312
            && ScoreCount.mainMenuDisplayScores != 20412
            && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = resMillionsN;
        }

        // Zero Millions

        if (resMillionsValue == 0 && ScoreCount.colonyCampaignEntityScore[0] > 1000000
            && ScoreCount.mainMenuDisplayScores == 20312)
        {
            // Covers scores above one million with 0 in the millions place. For example, with
            // 10,250,000, % 10,000,000 gives 250,000, and subtracting the lower places leaves 0.
            spriteRenderer.sprite = resMillions0;
        }

        if (resMillionsValue == 0 && ScoreCount.colonyWarfareEntityScore[0] > 1000000
            && ScoreCount.mainMenuDisplayScores == 20412)
        {
            spriteRenderer.sprite = resMillions0;
        }

        if (resMillionsValue == 0 && ScoreCount.debugEntityScore[0] > 1000000
            && ScoreCount.mainMenuDisplayScores != 20312
            && ScoreCount.mainMenuDisplayScores != 20412
            && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = resMillions0;
        }

        // The digit tests check resMillionsValue alone, without the mode, so they use whichever
        // source Update last read. They test distinct values, so at most one fires.
        if (resMillionsValue == 1000000)
        {
            spriteRenderer.sprite = resMillions1;
        }

        if (resMillionsValue == 2000000)
        {
            spriteRenderer.sprite = resMillions2;
        }

        if (resMillionsValue == 3000000)
        {
            spriteRenderer.sprite = resMillions3;
        }

        if (resMillionsValue == 4000000)
        {
            spriteRenderer.sprite = resMillions4;
        }

        if (resMillionsValue == 5000000)
        {
            spriteRenderer.sprite = resMillions5;
        }

        if (resMillionsValue == 6000000)
        {
            spriteRenderer.sprite = resMillions6;
        }

        if (resMillionsValue == 7000000)
        {
            spriteRenderer.sprite = resMillions7;
        }

        if (resMillionsValue == 8000000)
        {
            spriteRenderer.sprite = resMillions8;
        }

        if (resMillionsValue == 9000000)
        {
            spriteRenderer.sprite = resMillions9;
        }
    }
}
