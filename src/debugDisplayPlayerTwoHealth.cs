/*
 * Shows player two's health as one of 21 meter sprites in 5-point steps. Start stores the object's
 * SpriteRenderer in a static field and gives it the 75 sprite if it has none. Each frame, Update
 * chooses the sprite from ScoreCount.debugPlayerTwoHealth before copying
 * ScoreCount.PlayerTwoHealth into it, so the meter reflects the previous frame's health.
 */
using UnityEngine;

public class debugDisplayPlayerTwoHealth : MonoBehaviour
{

    /// <summary>
    /// Assigned in the Inspector, one per 5-point band named by its lower bound, with 100 used only
    /// for the exact maximum.
    /// </summary>
    public Sprite debugDisplayPlayerTwoHealth100;
    public Sprite debugDisplayPlayerTwoHealth095;
    public Sprite debugDisplayPlayerTwoHealth090;
    public Sprite debugDisplayPlayerTwoHealth085;
    public Sprite debugDisplayPlayerTwoHealth080;
    public Sprite debugDisplayPlayerTwoHealth075;
    public Sprite debugDisplayPlayerTwoHealth070;
    public Sprite debugDisplayPlayerTwoHealth065;
    public Sprite debugDisplayPlayerTwoHealth060;
    public Sprite debugDisplayPlayerTwoHealth055;
    public Sprite debugDisplayPlayerTwoHealth050;
    public Sprite debugDisplayPlayerTwoHealth045;
    public Sprite debugDisplayPlayerTwoHealth040;
    public Sprite debugDisplayPlayerTwoHealth035;
    public Sprite debugDisplayPlayerTwoHealth030;
    public Sprite debugDisplayPlayerTwoHealth025;
    public Sprite debugDisplayPlayerTwoHealth020;
    public Sprite debugDisplayPlayerTwoHealth015;
    public Sprite debugDisplayPlayerTwoHealth010;
    public Sprite debugDisplayPlayerTwoHealth005;
    public Sprite debugDisplayPlayerTwoHealth000;

    /// <summary>
    /// Static, so all instances share one renderer: the last Start to run sets it, and every
    /// instance's Update draws onto that one.
    /// </summary>
    static SpriteRenderer debugDisplayPlayerTwoHealthSelect;
    void Start()
    {

        // Needs a SpriteRenderer on this object, or the null check below throws; an empty renderer
        // gets the 75 sprite until the first Update.
        debugDisplayPlayerTwoHealthSelect = GetComponent<SpriteRenderer>();
        if (debugDisplayPlayerTwoHealthSelect.sprite == null)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth075;
        }

    }

    void Update()
    {

        // The sprite is picked before the copy, so it always shows the health copied one frame
        // earlier; on the first frame it uses whatever debugPlayerTwoHealth held before.
        ChangeDebugDisplayPlayerTwoHealthMeterSprite();
        ScoreCount.debugPlayerTwoHealth = ScoreCount.PlayerTwoHealth;
    }

    /// <summary>
    /// Non-overlapping bands, one per if, so at most one assignment happens. Example: 62 fails
    /// every test down to &gt;= 60 &amp;&amp; &lt; 65 and shows the 060 sprite; exactly 100 shows
    /// the 100 sprite. Anything above 100 matches no branch and the previous sprite stays.
    /// </summary>
    void ChangeDebugDisplayPlayerTwoHealthMeterSprite()
    {

        if (ScoreCount.debugPlayerTwoHealth == 100)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth100;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 95 && ScoreCount.debugPlayerTwoHealth < 100)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth095;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 90 && ScoreCount.debugPlayerTwoHealth < 95)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth090;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 85 && ScoreCount.debugPlayerTwoHealth < 90)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth085;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 80 && ScoreCount.debugPlayerTwoHealth < 85)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth080;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 75 && ScoreCount.debugPlayerTwoHealth < 80)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth075;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 70 && ScoreCount.debugPlayerTwoHealth < 75)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth070;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 65 && ScoreCount.debugPlayerTwoHealth < 70)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth065;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 60 && ScoreCount.debugPlayerTwoHealth < 65)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth060;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 55 && ScoreCount.debugPlayerTwoHealth < 60)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth055;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 50 && ScoreCount.debugPlayerTwoHealth < 55)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth050;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 45 && ScoreCount.debugPlayerTwoHealth < 50)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth045;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 40 && ScoreCount.debugPlayerTwoHealth < 45)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth040;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 35 && ScoreCount.debugPlayerTwoHealth < 40)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth035;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 30 && ScoreCount.debugPlayerTwoHealth < 35)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth030;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 25 && ScoreCount.debugPlayerTwoHealth < 30)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth025;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 20 && ScoreCount.debugPlayerTwoHealth < 25)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth020;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 15 && ScoreCount.debugPlayerTwoHealth < 20)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth015;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 10 && ScoreCount.debugPlayerTwoHealth < 15)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth010;
        }

        if (ScoreCount.debugPlayerTwoHealth >= 5 && ScoreCount.debugPlayerTwoHealth < 10)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth005;
        }

        // No lower bound here, so zero and any negative health show the 000 sprite.
        if (ScoreCount.debugPlayerTwoHealth < 5)
        {
            debugDisplayPlayerTwoHealthSelect.sprite = debugDisplayPlayerTwoHealth000;
        }

    }
}
