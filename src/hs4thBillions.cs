/*
 * Shows the billions digit of a stored high score as one of ten sprites on this object's
 * SpriteRenderer. Start splits the campaign high score into place values and gives an empty
 * renderer the zero sprite. Each frame, Update re-splits either the campaign or the warfare score,
 * chosen by ScoreCount.mainMenuDisplayScores, and ChangeSprite maps the billions place value to
 * its sprite. The lower places are computed only because the billions place is found by
 * subtracting them.
 */
using UnityEngine;

public class hs4thBillions : MonoBehaviour
{

    /// <summary>
    /// ChangeSprite shows hs4thBillionsN when the billions place value is N times one billion.
    /// These are public fields on a MonoBehaviour, so Unity serializes them and they can be
    /// assigned in the Inspector.
    /// </summary>
    public Sprite hs4thBillions0;
    public Sprite hs4thBillions1;
    public Sprite hs4thBillions2;
    public Sprite hs4thBillions3;
    public Sprite hs4thBillions4;
    public Sprite hs4thBillions5;
    public Sprite hs4thBillions6;
    public Sprite hs4thBillions7;
    public Sprite hs4thBillions8;
    public Sprite hs4thBillions9;

    /// <summary>
    /// Static, so every instance of this class shares one renderer reference. Each instance's Start
    /// reassigns it, and every ChangeSprite call writes to the renderer assigned last.
    /// </summary>
    static SpriteRenderer spriteRenderer;

    /// <summary>
    /// These hold place values rather than digits: each is the digit times its power of ten, so for
    /// 4725 the tens field holds 20 and the hundreds field holds 700.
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
    /// <summary>
    /// Long because the billions line uses the long literal 10000000000, which makes that whole
    /// expression long. The score itself converts to int implicitly, since the int fields take its
    /// remainders without a cast.
    /// </summary>
    long hs4thBillionsValue;

    // Use this for initialization
    void Start()
    {

        // Each place is score % 10^k minus the sum of all lower places, which equals score % 10^k
        // minus score % 10^(k-1). The lines must run in ascending order because each reads the
        // places set just before it. Start reads only the campaign score.
        hs4thOnesValue = ScoreCount.colonyCampaignHighScoreFor % 10;
        hs4thTensValue = ScoreCount.colonyCampaignHighScoreFor % 100 - hs4thOnesValue;
        hs4thHundsValue = ScoreCount.colonyCampaignHighScoreFor % 1000 - hs4thTensValue - hs4thOnesValue;
        hs4thThousValue = ScoreCount.colonyCampaignHighScoreFor % 10000 - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thTenThousValue = ScoreCount.colonyCampaignHighScoreFor % 100000 - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thHundredThousValue = ScoreCount.colonyCampaignHighScoreFor % 1000000 - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 10000000 - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thTenMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 100000000 - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        hs4thHundMillionsValue = ScoreCount.colonyCampaignHighScoreFor % 1000000000 - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        // Example: for 1234567890, score % 10000000000 is 1234567890 and the lower places sum to
        // 234567890, which leaves 1000000000; ChangeSprite maps that to hs4thBillions1. A negative
        // score gives negative remainders in C#, so no branch in ChangeSprite matches it.
        hs4thBillionsValue = ScoreCount.colonyCampaignHighScoreFor % 10000000000 - hs4thHundMillionsValue - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;


        // Start does not call ChangeSprite, so the sprite chosen from the score first appears on
        // the first Update. Until then the renderer keeps any sprite it already has, or gets the
        // zero sprite if it has none.
        spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = hs4thBillions0;
        }
    }

    // Update is called once per frame0
    void Update()
    {
        // Source selection: 2031 reads the campaign score and 2041 reads the warfare score. For
        // any other value the place fields keep their last values, and ChangeSprite re-applies the
        // same sprite every frame.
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
            hs4thBillionsValue = ScoreCount.colonyCampaignHighScoreFor % 10000000000 - hs4thHundMillionsValue - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        }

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
            hs4thBillionsValue = ScoreCount.colonyWarfareHighScoreFor % 10000000000 - hs4thHundMillionsValue - hs4thTenMillionsValue - hs4thMillionsValue - hs4thHundredThousValue - hs4thTenThousValue - hs4thThousValue - hs4thHundsValue - hs4thTensValue - hs4thOnesValue;
        }

        // Runs every frame, whether or not a score was recomputed above.
        ChangeSprite();
    }

    /// <summary>
    /// Compares the billions place value, as a long, against each multiple of one billion. The
    /// tested values are distinct, so at most one branch assigns. If none matches, the renderer
    /// keeps its current sprite.
    /// </summary>
    void ChangeSprite()
    {
        if (hs4thBillionsValue == 0)
        {
            spriteRenderer.sprite = hs4thBillions0;
        }
        if (hs4thBillionsValue == 1000000000)
        {
            spriteRenderer.sprite = hs4thBillions1;
        }
        if (hs4thBillionsValue == 2000000000)
        {
            spriteRenderer.sprite = hs4thBillions2;
        }
        if (hs4thBillionsValue == 3000000000)
        {
            spriteRenderer.sprite = hs4thBillions3;
        }
        if (hs4thBillionsValue == 4000000000)
        {
            spriteRenderer.sprite = hs4thBillions4;
        }
        if (hs4thBillionsValue == 5000000000)
        {
            spriteRenderer.sprite = hs4thBillions5;
        }
        if (hs4thBillionsValue == 6000000000)
        {
            spriteRenderer.sprite = hs4thBillions6;
        }
        if (hs4thBillionsValue == 7000000000)
        {
            spriteRenderer.sprite = hs4thBillions7;
        }
        if (hs4thBillionsValue == 8000000000)
        {
            spriteRenderer.sprite = hs4thBillions8;
        }
        if (hs4thBillionsValue == 9000000000)
        {
            spriteRenderer.sprite = hs4thBillions9;
        }
    }
}
