/*
 * Shows the hundred-thousands digit of a stored high score as a sprite on this object's
 * SpriteRenderer. Start splits the campaign high score into place values. Each frame, Update
 * re-splits the campaign or the warfare score, chosen by ScoreCount.mainMenuDisplayScores, and
 * ChangeSprite picks the sprite matching the hundred-thousands place value.
 */
using UnityEngine;

public class hs4thHundredThousands : MonoBehaviour {

    /// <summary>
    /// ChangeSprite chooses hs4thHundredThousN when the place value equals N times 100000.
    /// </summary>
    public Sprite hs4thHundredThous0;
    public Sprite hs4thHundredThous1;
    public Sprite hs4thHundredThous2;
    public Sprite hs4thHundredThous3;
    public Sprite hs4thHundredThous4;
    public Sprite hs4thHundredThous5;
    public Sprite hs4thHundredThous6;
    public Sprite hs4thHundredThous7;
    public Sprite hs4thHundredThous8;
    public Sprite hs4thHundredThous9;

    /// <summary>
    /// Static: all instances of this class share this one renderer, which the most recent Start
    /// sets.
    /// </summary>
    static SpriteRenderer spriteRenderer;

    /// <summary>
    /// Each field stores digit times its power of ten. The five lower places are computed only so
    /// they can be subtracted from the hundred-thousands remainder.
    /// </summary>
    int hs4thOnesValue;
    int hs4thTensValue;
    int hs4thHundsValue;
    int hs4thThousValue;
    int hs4thTenThousValue;
    int hs4thHundredThousValue;

    // Use this for initialization
    void Start () {

        // Each place is score % 10^k minus the lower places already computed, so the order of
        // these lines must stay ascending.
        hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
        hs4thTensValue = ScoreCount.colonyCampaignHighScoreFor % 100 - hs4thOnesValue;
        hs4thHundsValue = ScoreCount.colonyCampaignHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
        hs4thThousValue = ScoreCount.colonyCampaignHighScoreFor % 10000 - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thTenThousValue = ScoreCount.colonyCampaignHighScoreFor % 100000 - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        // Example: for 4725310, score % 1000000 is 725310 and the lower places sum to 25310, which
        // leaves 700000; ChangeSprite then shows hs4thHundredThous7.
        hs4thHundredThousValue = ScoreCount.colonyCampaignHighScoreFor % 1000000 - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;

        // Gives the zero sprite to a renderer that has none, until Update's first ChangeSprite
        // call.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = hs4thHundredThous0;
        }
    }
	
	// Update is called once per frame
	void Update () {
        // The campaign score is used when mainMenuDisplayScores is 2031 and the warfare score when
        // it is 2041. Any other value leaves the place fields as they were.
        if (ScoreCount.mainMenuDisplayScores == 2031)
        {
            hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
            hs4thTensValue = ScoreCount.colonyCampaignHighScoreFor % 100 - hs4thOnesValue;
            hs4thHundsValue = ScoreCount.colonyCampaignHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
            hs4thThousValue = ScoreCount.colonyCampaignHighScoreFor % 10000 - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thTenThousValue = ScoreCount.colonyCampaignHighScoreFor % 100000 - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thHundredThousValue = ScoreCount.colonyCampaignHighScoreFor % 1000000 - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        }

        if (ScoreCount.mainMenuDisplayScores == 2041)
        {
            hs4thOnesValue = ScoreCount.colonyWarfareHighScoreFor % 10;
            hs4thTensValue = ScoreCount.colonyWarfareHighScoreFor % 100 - hs4thOnesValue;
            hs4thHundsValue = ScoreCount.colonyWarfareHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
            hs4thThousValue = ScoreCount.colonyWarfareHighScoreFor % 10000 - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thTenThousValue = ScoreCount.colonyWarfareHighScoreFor % 100000 - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
            hs4thHundredThousValue = ScoreCount.colonyWarfareHighScoreFor % 1000000 - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        }

        ChangeSprite();
    }

    /// <summary>
    /// Exactly one branch matches any non-negative score, because the place value is always one of
    /// the ten tested multiples; a negative score's remainder matches none, and the sprite stays
    /// unchanged.
    /// </summary>
    void ChangeSprite()
    {
        if (hs4thHundredThousValue == 0)
        {
            spriteRenderer.sprite = hs4thHundredThous0;
        }
        if (hs4thHundredThousValue == 100000)
        {
            spriteRenderer.sprite = hs4thHundredThous1;
        }
        if (hs4thHundredThousValue == 200000)
        {
            spriteRenderer.sprite = hs4thHundredThous2;
        }
        if (hs4thHundredThousValue == 300000)
        {
            spriteRenderer.sprite = hs4thHundredThous3;
        }
        if (hs4thHundredThousValue == 400000)
        {
            spriteRenderer.sprite = hs4thHundredThous4;
        }
        if (hs4thHundredThousValue == 500000)
        {
            spriteRenderer.sprite = hs4thHundredThous5;
        }
        if (hs4thHundredThousValue == 600000)
        {
            spriteRenderer.sprite = hs4thHundredThous6;
        }
        if (hs4thHundredThousValue == 700000)
        {
            spriteRenderer.sprite = hs4thHundredThous7;
        }
        if (hs4thHundredThousValue == 800000)
        {
            spriteRenderer.sprite = hs4thHundredThous8;
        }
        if (hs4thHundredThousValue == 900000)
        {
            spriteRenderer.sprite = hs4thHundredThous9;
        }
    }
}
