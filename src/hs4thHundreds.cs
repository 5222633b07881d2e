/*
 * Shows the hundreds digit of a stored high score as one of ten sprites. The score is taken from
 * the campaign or warfare high score, according to ScoreCount.mainMenuDisplayScores, and split
 * into ones, tens and hundreds place values. ChangeSprite then swaps the sprite each frame.
 */
using UnityEngine;

public class hs4thHundreds : MonoBehaviour {

    public Sprite hs4thHunds0;
    public Sprite hs4thHunds1;
    public Sprite hs4thHunds2;
    public Sprite hs4thHunds3;
    public Sprite hs4thHunds4;
    public Sprite hs4thHunds5;
    public Sprite hs4thHunds6;
    public Sprite hs4thHunds7;
    public Sprite hs4thHunds8;
    public Sprite hs4thHunds9;

    /// <summary>
    /// Static, so every instance of this class shares the renderer set by the latest Start.
    /// </summary>
    static SpriteRenderer spriteRenderer;

    /// <summary>
    /// Place values: for 4725 these hold 5, 20 and 700.
    /// </summary>
    int hs4thOnesValue;
    int hs4thTensValue;
    int hs4thHundsValue;

    // Use this for initialization
    void Start () {
        hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
        hs4thTensValue = ScoreCount.colonyCampaignHighScoreFor % 100 - hs4thOnesValue;
        // Example: 4725 % 1000 is 725; subtracting 20 and 5 leaves 700, which maps to hs4thHunds7.
        hs4thHundsValue = ScoreCount.colonyCampaignHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;

        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = hs4thHunds0;
        }
    }
	
	// Update is called once per frame
	void Update () {
        // 2031 selects the campaign score and 2041 the warfare score. For any other value the last
        // place values stay.
        if (ScoreCount.mainMenuDisplayScores == 2031)
        {
            hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
            hs4thTensValue = ScoreCount.colonyCampaignHighScoreFor % 100 - hs4thOnesValue;
            hs4thHundsValue = ScoreCount.colonyCampaignHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
        }

        if (ScoreCount.mainMenuDisplayScores == 2041)
        {
            hs4thOnesValue = ScoreCount.colonyWarfareHighScoreFor % 10;
            hs4thTensValue = ScoreCount.colonyWarfareHighScoreFor % 100 - hs4thOnesValue;
            hs4thHundsValue = ScoreCount.colonyWarfareHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
        }

        ChangeSprite();
    }

    /// <summary>
    /// Matches the hundreds place value against 0, 100 and so on up to 900; a negative value
    /// matches nothing and leaves the sprite unchanged.
    /// </summary>
    void ChangeSprite()
    {
        if (hs4thHundsValue == 0)
        {
            spriteRenderer.sprite = hs4thHunds0;
        }
        if (hs4thHundsValue == 100)
        {
            spriteRenderer.sprite = hs4thHunds1;
        }
        if (hs4thHundsValue == 200)
        {
            spriteRenderer.sprite = hs4thHunds2;
        }
        if (hs4thHundsValue == 300)
        {
            spriteRenderer.sprite = hs4thHunds3;
        }
        if (hs4thHundsValue == 400)
        {
            spriteRenderer.sprite = hs4thHunds4;
        }
        if (hs4thHundsValue == 500)
        {
            spriteRenderer.sprite = hs4thHunds5;
        }
        if (hs4thHundsValue == 600)
        {
            spriteRenderer.sprite = hs4thHunds6;
        }
        if (hs4thHundsValue == 700)
        {
            spriteRenderer.sprite = hs4thHunds7;
        }
        if (hs4thHundsValue == 800)
        {
            spriteRenderer.sprite = hs4thHunds8;
        }
        if (hs4thHundsValue == 900)
        {
            spriteRenderer.sprite = hs4thHunds9;
        }
    }
}
