/*
 * Shows the millions digit of a stored high score as one of ten sprites on this object's
 * SpriteRenderer. Start splits the campaign high score into seven place values and gives an empty
 * renderer the zero sprite. Each frame, Update recomputes them from the campaign or warfare score,
 * as chosen by ScoreCount.mainMenuDisplayScores, and ChangeSprite shows the sprite for the
 * millions place.
 */
using UnityEngine;

public class hs4thMillions : MonoBehaviour {

    /// <summary>
    /// hs4thMillionsN is shown when the millions place value equals N times 1000000.
    /// </summary>
    public Sprite hs4thMillions0;
    public Sprite hs4thMillions1;
    public Sprite hs4thMillions2;
    public Sprite hs4thMillions3;
    public Sprite hs4thMillions4;
    public Sprite hs4thMillions5;
    public Sprite hs4thMillions6;
    public Sprite hs4thMillions7;
    public Sprite hs4thMillions8;
    public Sprite hs4thMillions9;

    /// <summary>
    /// Static: one renderer for every instance of this class, reassigned by each Start.
    /// </summary>
    static SpriteRenderer spriteRenderer;

    /// <summary>
    /// Each field holds its digit times its power of ten; only the millions value drives the
    /// sprite.
    /// </summary>
    int hs4thOnesValue;
    int hs4thTensValue;
    int hs4thHundsValue;
    int hs4thThousValue;
    int hs4thTenThousValue;
    int hs4thHundredThousValue;
    int hs4thMillionsValue;

    // Use this for initialization
    void Start () {
        // Order matters: each line subtracts the places set above it from score % 10^k, which
        // gives score % 10^k minus score % 10^(k-1).
        hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
        hs4thTensValue = ScoreCount.colonyCampaignHighScoreFor % 100 - hs4thOnesValue;
        hs4thHundsValue = ScoreCount.colonyCampaignHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
        hs4thThousValue = ScoreCount.colonyCampaignHighScoreFor % 10000 - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thTenThousValue = ScoreCount.colonyCampaignHighScoreFor % 100000 - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thHundredThousValue = ScoreCount.colonyCampaignHighScoreFor % 1000000 - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        // Example: for 4725310, score % 10000000 is 4725310 and the lower places sum to 725310,
        // which leaves 4000000, so ChangeSprite picks hs4thMillions4.
        hs4thMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 10000000 - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;

        // No sprite from the score is shown until Update first calls ChangeSprite. Meanwhile, a
        // renderer without a sprite shows the zero sprite.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = hs4thMillions0;
        }
    }
	
	// Update is called once per frame
	void Update () {
        // Campaign score for code 2031. If neither code matches, the millions place keeps its last
        // value and the sprite does not change.
        if (ScoreCount.mainMenuDisplayScores == 2031)
        {
            hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
            hs4thTensValue = ScoreCount.colonyCampaignHighScoreFor % 100 - hs4thOnesValue;
            hs4thHundsValue = ScoreCount.colonyCampaignHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
            hs4thThousValue = ScoreCount.colonyCampaignHighScoreFor % 10000 - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thTenThousValue = ScoreCount.colonyCampaignHighScoreFor % 100000 - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thHundredThousValue = ScoreCount.colonyCampaignHighScoreFor % 1000000 - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 10000000 - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        }

        // Warfare score for code 2041; the two codes exclude each other, so at most one block
        // runs.
        if (ScoreCount.mainMenuDisplayScores == 2041)
        {
            hs4thOnesValue = ScoreCount.colonyWarfareHighScoreFor % 10;
            hs4thTensValue = ScoreCount.colonyWarfareHighScoreFor % 100 - hs4thOnesValue;
            hs4thHundsValue = ScoreCount.colonyWarfareHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
            hs4thThousValue = ScoreCount.colonyWarfareHighScoreFor % 10000 - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thTenThousValue = ScoreCount.colonyWarfareHighScoreFor % 100000 - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thHundredThousValue = ScoreCount.colonyWarfareHighScoreFor % 1000000 - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thMillionsValue = ScoreCount.colonyWarfareHighScoreFor % 10000000 - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        }

        ChangeSprite();
    }

    /// <summary>
    /// The ten tested multiples of 1000000 are distinct, so at most one branch assigns. A place
    /// value matching none, such as a negative remainder, leaves the current sprite in place.
    /// </summary>
    void ChangeSprite()
    {
        if (hs4thMillionsValue == 0)
        {
            spriteRenderer.sprite = hs4thMillions0;
        }
        if (hs4thMillionsValue == 1000000)
        {
            spriteRenderer.sprite = hs4thMillions1;
        }
        if (hs4thMillionsValue == 2000000)
        {
            spriteRenderer.sprite = hs4thMillions2;
        }
        if (hs4thMillionsValue == 3000000)
        {
            spriteRenderer.sprite = hs4thMillions3;
        }
        if (hs4thMillionsValue == 4000000)
        {
            spriteRenderer.sprite = hs4thMillions4;
        }
        if (hs4thMillionsValue == 5000000)
        {
            spriteRenderer.sprite = hs4thMillions5;
        }
        if (hs4thMillionsValue == 6000000)
        {
            spriteRenderer.sprite = hs4thMillions6;
        }
        if (hs4thMillionsValue == 7000000)
        {
            spriteRenderer.sprite = hs4thMillions7;
        }
        if (hs4thMillionsValue == 8000000)
        {
            spriteRenderer.sprite = hs4thMillions8;
        }
        if (hs4thMillionsValue == 9000000)
        {
            spriteRenderer.sprite = hs4thMillions9;
        }
    }
}
