/*
 * Draws the hundred-thousands digit of player two's score, taken from ScoreCount.PlayerTwoScore.
 * Each place value is kept as the digit multiplied by its place, so a 2 in the hundred-thousands
 * place is stored as 200000. The sprite choice compares that value with exact multiples of 100000.
 * Start runs the same split and gives an empty renderer the zero sprite.
 */
using UnityEngine;

/// <summary>
/// Splits the score into its place values every frame; the hundred-thousands value picks the sprite to show.
/// </summary>

public class debugDisplayPlayerTwoScoreHundredThousands : MonoBehaviour
{
    /// <summary>
    /// Assigned in the Inspector, one per digit from 0 to 9.
    /// </summary>
    public Sprite debugDisplayPlayerTwoScoreHundredThousandsZer;
    public Sprite debugDisplayPlayerTwoScoreHundredThousandsOne;
    public Sprite debugDisplayPlayerTwoScoreHundredThousandsTwo;
    public Sprite debugDisplayPlayerTwoScoreHundredThousandsThr;
    public Sprite debugDisplayPlayerTwoScoreHundredThousandsFor;
    public Sprite debugDisplayPlayerTwoScoreHundredThousandsFiv;
    public Sprite debugDisplayPlayerTwoScoreHundredThousandsSix;
    public Sprite debugDisplayPlayerTwoScoreHundredThousandsSev;
    public Sprite debugDisplayPlayerTwoScoreHundredThousandsEig;
    public Sprite debugDisplayPlayerTwoScoreHundredThousandsNin;

    /// <summary>
    /// An instance field here, unlike the static renderer fields of the other meters, so several
    /// digit objects each keep their own renderer.
    /// </summary>
    SpriteRenderer debugDisplayPlayerTwoScoreHundredThousandsSelector;

    /// <summary>
    /// Each field holds a digit times its place value rather than the bare digit; the sprite choice
    /// reads only the hundred-thousands one.
    /// </summary>
    int debugDisplayPlayerTwoScoreOnes;
    int debugDisplayPlayerTwoScoreTens;
    int debugDisplayPlayerTwoScoreHunds;
    int debugDisplayPlayerTwoScoreThous;
    int debugDisplayPlayerTwoScoreTenThous;
    int debugDisplayPlayerTwoScoreHundredThousValue;
    int debugDisplayPlayerTwoScoreMillions;
    int debugDisplayPlayerTwoScoreTenMillions;

    void Start()
    {
        debugDisplayPlayerTwoScoreOnes = ScoreCount.PlayerTwoScore % (10);
        debugDisplayPlayerTwoScoreTens = (ScoreCount.PlayerTwoScore) % (100) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreHunds = ScoreCount.PlayerTwoScore % (1000) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreThous = ScoreCount.PlayerTwoScore % (10000) - debugDisplayPlayerTwoScoreHunds - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreTenThous = ScoreCount.PlayerTwoScore % (100000) - debugDisplayPlayerTwoScoreThous - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreHundredThousValue = ScoreCount.PlayerTwoScore % (1000000) - debugDisplayPlayerTwoScoreTenThous - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreMillions = ScoreCount.PlayerTwoScore % (10000000) - debugDisplayPlayerTwoScoreHundredThousValue - debugDisplayPlayerTwoScoreTenThous - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreTenMillions = ScoreCount.PlayerTwoScore % (100000000) - debugDisplayPlayerTwoScoreMillions - debugDisplayPlayerTwoScoreHundredThousValue - debugDisplayPlayerTwoScoreTenThous - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);

        // Needs a SpriteRenderer on this object; the zero sprite is set only when the renderer
        // starts empty.
        debugDisplayPlayerTwoScoreHundredThousandsSelector = GetComponent<SpriteRenderer>();
        if (debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite == null)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsZer;
        }
    }

    void Update()
    {
        // Each place value is the score mod 10^k minus all lower place values, leaving the digit
        // times 10^(k-1). Example with 1234567: ones 7, tens 67 - 7 = 60, hundreds 567 - 60 - 7 =
        // 500, thousands 4567 minus 500, 60 and 7 = 4000, ten-thousands 34567 - 4567 = 30000. The
        // lines must run in this order, since each one reads fields set by the lines before it in
        // the same frame.
        debugDisplayPlayerTwoScoreOnes = ScoreCount.PlayerTwoScore % (10);
        debugDisplayPlayerTwoScoreTens = (ScoreCount.PlayerTwoScore) % (100) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreHunds = ScoreCount.PlayerTwoScore % (1000) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreThous = ScoreCount.PlayerTwoScore % (10000) - debugDisplayPlayerTwoScoreHunds - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreTenThous = ScoreCount.PlayerTwoScore % (100000) - debugDisplayPlayerTwoScoreThous - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
        // Continuing the example: 234567 - 34567 = 200000, which selects the Two sprite. Because
        // of the mod by 1000000, digits in the millions and above do not change this value.
        debugDisplayPlayerTwoScoreHundredThousValue = ScoreCount.PlayerTwoScore % (1000000) - debugDisplayPlayerTwoScoreTenThous - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreMillions = ScoreCount.PlayerTwoScore % (10000000) - debugDisplayPlayerTwoScoreHundredThousValue - debugDisplayPlayerTwoScoreTenThous - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);
        debugDisplayPlayerTwoScoreTenMillions = ScoreCount.PlayerTwoScore % (100000000) - debugDisplayPlayerTwoScoreMillions - debugDisplayPlayerTwoScoreHundredThousValue - debugDisplayPlayerTwoScoreTenThous - (debugDisplayPlayerTwoScoreThous) - (debugDisplayPlayerTwoScoreHunds) - (debugDisplayPlayerTwoScoreTens) - (debugDisplayPlayerTwoScoreOnes);

        ChangeEntityScoreHundredThousandsSprite();
    }

    /// <summary>
    /// Equality tests against exact multiples of 100000. A negative score gives zero or a negative
    /// multiple under C#'s sign-keeping remainder; for example, -5 leaves 0 and shows the zero
    /// sprite, while -200000 matches no branch and the previous sprite stays.
    /// </summary>
    void ChangeEntityScoreHundredThousandsSprite()
    {
        // Zero covers every score below 100000 and, after the mod, scores such as 1000000 to
        // 1099999.
        if (debugDisplayPlayerTwoScoreHundredThousValue == 0)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsZer;

        }

        if (debugDisplayPlayerTwoScoreHundredThousValue == 100000)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsOne;

        }

        if (debugDisplayPlayerTwoScoreHundredThousValue == 200000)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsTwo;

        }

        if (debugDisplayPlayerTwoScoreHundredThousValue == 300000)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsThr;

        }

        if (debugDisplayPlayerTwoScoreHundredThousValue == 400000)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsFor;

        }

        if (debugDisplayPlayerTwoScoreHundredThousValue == 500000)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsFiv;

        }

        if (debugDisplayPlayerTwoScoreHundredThousValue == 600000)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsSix;

        }

        if (debugDisplayPlayerTwoScoreHundredThousValue == 700000)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsSev;

        }

        if (debugDisplayPlayerTwoScoreHundredThousValue == 800000)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsEig;

        }

        // 900000 is the largest value the mod by 1000000 can leave here, so together with the
        // branches above, every non-negative score is covered.
        if (debugDisplayPlayerTwoScoreHundredThousValue == 900000)
        {
            debugDisplayPlayerTwoScoreHundredThousandsSelector.sprite = debugDisplayPlayerTwoScoreHundredThousandsNin;

        }

    }

}
