/*
 * Maps player one's health to one of 21 meter sprites in 5-point bands and applies it to this
 * object's SpriteRenderer each frame. Update picks the sprite from ScoreCount.debugPlayerOneHealth
 * before copying ScoreCount.PlayerOneHealth into it, so the meter shows the previous frame's
 * health. Start stores the renderer in a static field, so it has to run before the band tests use
 * it.
 */
using UnityEngine;

public class debugDisplayPlayerOneHealth : MonoBehaviour {
    /// <summary>
    /// Assigned in the inspector; each name gives the lowest health of the band it draws, and the
    /// 100 sprite is used only at exactly 100.
    /// </summary>
    public Sprite debugDisplayPlayerOneHealth100;
    public Sprite debugDisplayPlayerOneHealth095;
    public Sprite debugDisplayPlayerOneHealth090;
    public Sprite debugDisplayPlayerOneHealth085;
    public Sprite debugDisplayPlayerOneHealth080;
    public Sprite debugDisplayPlayerOneHealth075;
    public Sprite debugDisplayPlayerOneHealth070;
    public Sprite debugDisplayPlayerOneHealth065;
    public Sprite debugDisplayPlayerOneHealth060;
    public Sprite debugDisplayPlayerOneHealth055;
    public Sprite debugDisplayPlayerOneHealth050;
    public Sprite debugDisplayPlayerOneHealth045;
    public Sprite debugDisplayPlayerOneHealth040;
    public Sprite debugDisplayPlayerOneHealth035;
    public Sprite debugDisplayPlayerOneHealth030;
    public Sprite debugDisplayPlayerOneHealth025;
    public Sprite debugDisplayPlayerOneHealth020;
    public Sprite debugDisplayPlayerOneHealth015;
    public Sprite debugDisplayPlayerOneHealth010;
    public Sprite debugDisplayPlayerOneHealth005;
    public Sprite debugDisplayPlayerOneHealth000;

    /// <summary>
    /// Static: with several instances, all of them drive the renderer found by the last Start.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerOneHealthSelect;

    void Start()
    {
        debugDisplayPlayerOneHealthSelect = GetComponent<SpriteRenderer>();
        // Only a placeholder; the 75 sprite stays until an Update finds a band that matches.
        if (debugDisplayPlayerOneHealthSelect.sprite == null)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth075;
        }
    }

    void Update()
    {
        ChangeDebugDisplayPlayerOneHealthMeterSprite();
        // Copied after the sprite change, so the meter lags health by one frame; a value above 100
        // is copied too and then matches no band.
        ScoreCount.debugPlayerOneHealth = ScoreCount.PlayerOneHealth;
    }

    /// <summary>
    /// Each if tests a half-open band [n, n+5), so at most one of them assigns the sprite. Example:
    /// health 42 fails the tests down to 40 &lt;= 42 &lt; 45 and shows the 040 sprite, while 95
    /// shows 095, not 100.
    /// </summary>
    void ChangeDebugDisplayPlayerOneHealthMeterSprite()
    {

        // Only exactly 100 reaches the full sprite; anything above 100 matches no test and leaves
        // the last sprite in place.
        if (ScoreCount.debugPlayerOneHealth == 100)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth100;
        }

        if (ScoreCount.debugPlayerOneHealth >= 95 && ScoreCount.debugPlayerOneHealth < 100)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth095;
        }

        if (ScoreCount.debugPlayerOneHealth >= 90 && ScoreCount.debugPlayerOneHealth < 95)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth090;
        }

        if (ScoreCount.debugPlayerOneHealth >= 85 && ScoreCount.debugPlayerOneHealth < 90)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth085;
        }

        if (ScoreCount.debugPlayerOneHealth >= 80 && ScoreCount.debugPlayerOneHealth < 85)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth080;
        }

        // Health from 75 to 79 uses the same sprite that Start falls back to.
        if (ScoreCount.debugPlayerOneHealth >= 75 && ScoreCount.debugPlayerOneHealth < 80)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth075;
        }

        if (ScoreCount.debugPlayerOneHealth >= 70 && ScoreCount.debugPlayerOneHealth < 75)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth070;
        }

        if (ScoreCount.debugPlayerOneHealth >= 65 && ScoreCount.debugPlayerOneHealth < 70)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth065;
        }

        if (ScoreCount.debugPlayerOneHealth >= 60 && ScoreCount.debugPlayerOneHealth < 65)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth060;
        }

        if (ScoreCount.debugPlayerOneHealth >= 55 && ScoreCount.debugPlayerOneHealth < 60)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth055;
        }

        if (ScoreCount.debugPlayerOneHealth >= 50 && ScoreCount.debugPlayerOneHealth < 55)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth050;
        }

        if (ScoreCount.debugPlayerOneHealth >= 45 && ScoreCount.debugPlayerOneHealth < 50)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth045;
        }

        if (ScoreCount.debugPlayerOneHealth >= 40 && ScoreCount.debugPlayerOneHealth < 45)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth040;
        }

        if (ScoreCount.debugPlayerOneHealth >= 35 && ScoreCount.debugPlayerOneHealth < 40)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth035;
        }

        if (ScoreCount.debugPlayerOneHealth >= 30 && ScoreCount.debugPlayerOneHealth < 35)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth030;
        }

        if (ScoreCount.debugPlayerOneHealth >= 25 && ScoreCount.debugPlayerOneHealth < 30)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth025;
        }

        if (ScoreCount.debugPlayerOneHealth >= 20 && ScoreCount.debugPlayerOneHealth < 25)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth020;
        }

        if (ScoreCount.debugPlayerOneHealth >= 15 && ScoreCount.debugPlayerOneHealth < 20)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth015;
        }

        if (ScoreCount.debugPlayerOneHealth >= 10 && ScoreCount.debugPlayerOneHealth < 15)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth010;
        }

        if (ScoreCount.debugPlayerOneHealth >= 5 && ScoreCount.debugPlayerOneHealth < 10)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth005;
        }

        // There is no lower bound here, so 0 and every negative health show the empty sprite
        // instead of freezing the last one.
        if (ScoreCount.debugPlayerOneHealth < 5)
        {
            debugDisplayPlayerOneHealthSelect.sprite = debugDisplayPlayerOneHealth000;
        }
    }
}
