/*
 * Shows the hundred-millions digit of a stored high score as one of ten sprites on this object's
 * SpriteRenderer. Start splits the campaign high score into place values and gives an empty
 * renderer the zero sprite. Each frame, Update re-splits either the campaign or the warfare score,
 * chosen by ScoreCount.mainMenuDisplayScores, and ChangeSprite swaps in the sprite for the
 * hundred-millions place value. The eight lower places exist only to be subtracted on the way to
 * that one.
 */
using UnityEngine;

public class hs4thHundredMillions : MonoBehaviour {

    /// <summary>
    /// ChangeSprite shows hs4thHundMillionsN when the hundred-millions place value is N times
    /// 100000000. A null entry leaves the renderer with no sprite when it is chosen.
    /// </summary>
    public Sprite hs4thHundMillions0;
    public Sprite hs4thHundMillions1;
    public Sprite hs4thHundMillions2;
    public Sprite hs4thHundMillions3;
    public Sprite hs4thHundMillions4;
    public Sprite hs4thHundMillions5;
    public Sprite hs4thHundMillions6;
    public Sprite hs4thHundMillions7;
    public Sprite hs4thHundMillions8;
    public Sprite hs4thHundMillions9;

    /// <summary>
    /// Static, so every instance of this class shares one renderer. Each Start overwrites it, and
    /// every ChangeSprite call draws on the renderer assigned last.
    /// </summary>
    static SpriteRenderer spriteRenderer;

    /// <summary>
    /// Place values, not digits: for 4725 the tens field holds 20, not 2. Every value here fits in
    /// an int, the largest being 900000000.
    /// </summary>
    int hs4thOnesValue;
    int hs4thTensValue;
    int hs4thHundsValue;
    int hs4thThousValue;
    int hs4thTenThousValue;
    int hs4thHundredThousValue;
    int hs4thMillionsValue;
    int hs4thTenMillionsValue;
    int hs4thHundMillionsValue;

    // Use this for initialization
    void Start () {

        // Ascending order matters, because each place subtracts all places below it from score %
        // 10^k. The result equals score % 10^k minus score % 10^(k-1).
        hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
        hs4thTensValue = ScoreCount.colonyCampaignHighScoreFor % 100 - hs4thOnesValue;
        hs4thHundsValue = ScoreCount.colonyCampaignHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
        hs4thThousValue = ScoreCount.colonyCampaignHighScoreFor % 10000 - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thTenThousValue = ScoreCount.colonyCampaignHighScoreFor % 100000 - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thHundredThousValue = ScoreCount.colonyCampaignHighScoreFor % 1000000 - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 10000000 - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thTenMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 100000000 - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        // Example: for 1234567890, score % 1000000000 drops the billions to give 234567890. The
        // lower places sum to 34567890, which leaves 200000000, so ChangeSprite picks
        // hs4thHundMillions2.
        hs4thHundMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 1000000000 - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;

        // Until the first Update runs ChangeSprite, a renderer with no sprite shows the zero
        // sprite, and one that already has a sprite keeps it.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = hs4thHundMillions0;
        }
    }
	
	// Update is called once per frame
	void Update () {
        // 2031 selects the campaign score. If mainMenuDisplayScores matches neither code, the
        // fields keep their previous values and the displayed digit does not change.
        if (ScoreCount.mainMenuDisplayScores == 2031)
        {
            hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
            hs4thTensValue = ScoreCount.colonyCampaignHighScoreFor % 100 - hs4thOnesValue;
            hs4thHundsValue = ScoreCount.colonyCampaignHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
            hs4thThousValue = ScoreCount.colonyCampaignHighScoreFor % 10000 - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thTenThousValue = ScoreCount.colonyCampaignHighScoreFor % 100000 - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thHundredThousValue = ScoreCount.colonyCampaignHighScoreFor % 1000000 - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 10000000 - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thTenMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 100000000 - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thHundMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 1000000000 - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        }

        // These are two separate if blocks, but mainMenuDisplayScores cannot equal both 2031 and
        // 2041, so at most one of them runs per frame.
        if (ScoreCount.mainMenuDisplayScores == 2041)
        {
            hs4thOnesValue = ScoreCount.colonyWarfareHighScoreFor % 10;
            hs4thTensValue = ScoreCount.colonyWarfareHighScoreFor % 100 - hs4thOnesValue;
            hs4thHundsValue = ScoreCount.colonyWarfareHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
            hs4thThousValue = ScoreCount.colonyWarfareHighScoreFor % 10000 - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thTenThousValue = ScoreCount.colonyWarfareHighScoreFor % 100000 - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thHundredThousValue = ScoreCount.colonyWarfareHighScoreFor % 1000000 - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thMillionsValue = ScoreCount.colonyWarfareHighScoreFor % 10000000 - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thTenMillionsValue = ScoreCount.colonyWarfareHighScoreFor % 100000000 - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thHundMillionsValue = ScoreCount.colonyWarfareHighScoreFor % 1000000000 - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        }

        // Called each frame even when neither score was recomputed.
        ChangeSprite();
    }

    /// <summary>
    /// Each branch tests one exact multiple of 100000000, and the multiples are distinct, so at
    /// most one assigns. A value matching none, such as the negative remainder of a negative score,
    /// leaves the sprite as it was.
    /// </summary>
    void ChangeSprite()
    {
        if (hs4thHundMillionsValue == 0)
        {
            spriteRenderer.sprite = hs4thHundMillions0;
        }
        if (hs4thHundMillionsValue == 100000000)
        {
            spriteRenderer.sprite = hs4thHundMillions1;
        }
        if (hs4thHundMillionsValue == 200000000)
        {
            spriteRenderer.sprite = hs4thHundMillions2;
        }
        if (hs4thHundMillionsValue == 300000000)
        {
            spriteRenderer.sprite = hs4thHundMillions3;
        }
        if (hs4thHundMillionsValue == 400000000)
        {
            spriteRenderer.sprite = hs4thHundMillions4;
        }
        if (hs4thHundMillionsValue == 500000000)
        {
            spriteRenderer.sprite = hs4thHundMillions5;
        }
        if (hs4thHundMillionsValue == 600000000)
        {
            spriteRenderer.sprite = hs4thHundMillions6;
        }
        if (hs4thHundMillionsValue == 700000000)
        {
            spriteRenderer.sprite = hs4thHundMillions7;
        }
        if (hs4thHundMillionsValue == 800000000)
        {
            spriteRenderer.sprite = hs4thHundMillions8;
        }
        if (hs4thHundMillionsValue == 900000000)
        {
            spriteRenderer.sprite = hs4thHundMillions9;
        }
    }
}
