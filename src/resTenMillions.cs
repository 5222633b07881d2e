/*
 * Shows the ten-millions digit of a score as a sprite on this GameObject's SpriteRenderer. Each
 * frame, Update picks the campaign, warfare or debug score using ScoreCount.mainMenuDisplayScores
 * and ScoreCount.extraDebugUnlocked, and computes every place value from ones to ten millions.
 * ChangeSprite reads only the ten-millions value. It shows resTenMillionsN for scores below
 * 10,000,000, resTenMillions0 when that place is zero in a larger score, and otherwise the digit
 * sprite. Start fills the values from the campaign score before any frame runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class resTenMillions : MonoBehaviour
{
    /// <summary>
    /// Set in the Inspector. resTenMillionsN is used for scores under 10,000,000, and
    /// resTenMillions0 to resTenMillions9 are used for the ten-millions digit.
    /// </summary>
    public Sprite resTenMillionsN, resTenMillions0, resTenMillions1, resTenMillions2, resTenMillions3, resTenMillions4, resTenMillions5, resTenMillions6, resTenMillions7, resTenMillions8, resTenMillions9;

    /// <summary>
    /// Static, so one reference is shared by every resTenMillions instance. Start and each matching
    /// Update branch point it at the renderer on their own GameObject.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    /// <summary>
    /// Place values, not digits. Only resTenMillionsValue reaches ChangeSprite; the others exist so
    /// they can be subtracted from the next larger remainder.
    /// </summary>
    int resOnesValue, resTensValue, resHundsValue, resThousValue, resTenThousValue, resHundredThousValue, resMillionsValue, resTenMillionsValue;

    void Start()
    {
        // Example with 12,345,678: the lower places come out as 8, 70, 600, 5,000, 40,000, 300,000
        // and 2,000,000. Then 12,345,678 % 100,000,000 minus all of them leaves 10,000,000, shown
        // as resTenMillions1. For 123,456,789, the modulo gives 23,456,789, leaving 20,000,000, so
        // digits above ten millions are dropped.
        resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
        resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
        resHundsValue = ScoreCount.colonyCampaignEntityScore[0] % 1000 - resTensValue - resOnesValue;
        resThousValue = ScoreCount.colonyCampaignEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
        resTenThousValue = ScoreCount.colonyCampaignEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
        resHundredThousValue = ScoreCount.colonyCampaignEntityScore[0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
        resMillionsValue = ScoreCount.colonyCampaignEntityScore[0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
        resTenMillionsValue = ScoreCount.colonyCampaignEntityScore[0] % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;

        // Requires a SpriteRenderer on this GameObject. resTenMillions0 only fills an empty
        // renderer, and ChangeSprite chooses the real sprite on each Update.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = resTenMillions0;
        }
    }

    void Update()
    {
        // Campaign source for mode 20312. The warfare branch (20412) and the debug branch repeat
        // the same arithmetic on their own score arrays.
        if (ScoreCount.mainMenuDisplayScores == 20312)
        {
            resOnesValue = ScoreCount.colonyCampaignEntityScore[0] % 10;
            resTensValue = ScoreCount.colonyCampaignEntityScore[0] % 100 - resOnesValue;
            resHundsValue = ScoreCount.colonyCampaignEntityScore[0] % 1000 - resTensValue - resOnesValue;
            resThousValue = ScoreCount.colonyCampaignEntityScore[0] % 10000 - resHundsValue - resTensValue - resOnesValue;
            resTenThousValue = ScoreCount.colonyCampaignEntityScore[0] % 100000 - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resHundredThousValue = ScoreCount.colonyCampaignEntityScore[0] % 1000000 - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resMillionsValue = ScoreCount.colonyCampaignEntityScore[0] % 10000000 - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;
            resTenMillionsValue = ScoreCount.colonyCampaignEntityScore[0] % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resTenMillions0;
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
            resTenMillionsValue = ScoreCount.colonyWarfareEntityScore[0] % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resTenMillions0;
            }
        }

        // The debug score is read only when the mode is neither 20312 nor 20412 and
        // extraDebugUnlocked is true. With the flag off and another mode, no values change this
        // frame.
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
            resTenMillionsValue = ScoreCount.debugEntityScore[0] % 100000000 - resMillionsValue - resHundredThousValue - resTenThousValue - resThousValue - resHundsValue - resTensValue - resOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();
            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = resTenMillions0;
            }
        }

        // Called even when no branch matched, so the previous place values are drawn again.
        ChangeSprite();
    }

    /// <summary>
    /// Order matters: the blank check comes first, then the zero check, then the digit checks, and
    /// each later match overwrites the sprite. A score of exactly 10,000,000 fails both the under
    /// and over tests, but its value of 10,000,000 still selects resTenMillions1.
    /// </summary>
    private void ChangeSprite()
    {
        // No Ten Millions

        if (ScoreCount.colonyCampaignEntityScore[0] < 10000000
            && ScoreCount.mainMenuDisplayScores == 20312)
        {
            // Any score up to 9,999,999 lands here.
            spriteRenderer.sprite = resTenMillionsN;
        }

        if (ScoreCount.colonyWarfareEntityScore[0] < 10000000
            && ScoreCount.mainMenuDisplayScores == 20412)
        {
            spriteRenderer.sprite = resTenMillionsN;
        }

        if (ScoreCount.debugEntityScore[0] < 10000000
            && ScoreCount.mainMenuDisplayScores != 20312
            && ScoreCount.mainMenuDisplayScores != 20412
            && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = resTenMillionsN;
        }

        // Zero Ten Millions

        if (resTenMillionsValue == 0 && ScoreCount.colonyCampaignEntityScore[0] > 10000000
            && ScoreCount.mainMenuDisplayScores == 20312)
        {
            // Covers scores above ten million with 0 in this place. For example, with 105,000,000,
            // % 100,000,000 gives 5,000,000, and subtracting the lower places, which also sum to
            // 5,000,000, leaves 0.
            spriteRenderer.sprite = resTenMillions0;
        }

        if (resTenMillionsValue == 0 && ScoreCount.colonyWarfareEntityScore[0] > 10000000
            && ScoreCount.mainMenuDisplayScores == 20412)
        {
            spriteRenderer.sprite = resTenMillions0;
        }

        if (resTenMillionsValue == 0 && ScoreCount.debugEntityScore[0] > 10000000
            && ScoreCount.mainMenuDisplayScores != 20312
            && ScoreCount.mainMenuDisplayScores != 20412
            && ScoreCount.extraDebugUnlocked)
        {
            spriteRenderer.sprite = resTenMillions0;
        }

        // The digit checks ignore the mode and use the value from whichever source Update last
        // read. At most one can match, since each tests a different multiple of 10,000,000.
        if (resTenMillionsValue == 10000000)
        {
            spriteRenderer.sprite = resTenMillions1;
        }

        if (resTenMillionsValue == 20000000)
        {
            spriteRenderer.sprite = resTenMillions2;
        }

        if (resTenMillionsValue == 30000000)
        {
            spriteRenderer.sprite = resTenMillions3;
        }

        if (resTenMillionsValue == 40000000)
        {
            spriteRenderer.sprite = resTenMillions4;
        }

        if (resTenMillionsValue == 50000000)
        {
            spriteRenderer.sprite = resTenMillions5;
        }

        if (resTenMillionsValue == 60000000)
        {
            spriteRenderer.sprite = resTenMillions6;
        }

        if (resTenMillionsValue == 70000000)
        {
            spriteRenderer.sprite = resTenMillions7;
        }

        if (resTenMillionsValue == 80000000)
        {
            spriteRenderer.sprite = resTenMillions8;
        }

        if (resTenMillionsValue == 90000000)
        {
            spriteRenderer.sprite = resTenMillions9;
        }
    }
}
