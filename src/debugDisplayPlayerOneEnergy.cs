/*
 * Picks one of 21 meter sprites for player one's energy, one per 5-point band from 0 to 100, and
 * applies it to this object's SpriteRenderer every frame. Update first chooses the sprite from
 * ScoreCount.debugPlayerOneEnergy and only then copies ScoreCount.PlayerOneEnergy into it, so the
 * sprite shows the value copied on the previous frame. Start must run before the first Update,
 * since it fills the shared renderer reference that the band tests use.
 */
using UnityEngine;

public class debugDisplayPlayerOneEnergy : MonoBehaviour {
    /// <summary>
    /// Assigned in the inspector; each sprite's suffix is the lowest value of the band it shows,
    /// and the 100 sprite is kept for the exact value 100.
    /// </summary>
    public Sprite debugDisplayPlayerOneEnergy100;
    public Sprite debugDisplayPlayerOneEnergy095;
    public Sprite debugDisplayPlayerOneEnergy090;
    public Sprite debugDisplayPlayerOneEnergy085;
    public Sprite debugDisplayPlayerOneEnergy080;
    public Sprite debugDisplayPlayerOneEnergy075;
    public Sprite debugDisplayPlayerOneEnergy070;
    public Sprite debugDisplayPlayerOneEnergy065;
    public Sprite debugDisplayPlayerOneEnergy060;
    public Sprite debugDisplayPlayerOneEnergy055;
    public Sprite debugDisplayPlayerOneEnergy050;
    public Sprite debugDisplayPlayerOneEnergy045;
    public Sprite debugDisplayPlayerOneEnergy040;
    public Sprite debugDisplayPlayerOneEnergy035;
    public Sprite debugDisplayPlayerOneEnergy030;
    public Sprite debugDisplayPlayerOneEnergy025;
    public Sprite debugDisplayPlayerOneEnergy020;
    public Sprite debugDisplayPlayerOneEnergy015;
    public Sprite debugDisplayPlayerOneEnergy010;
    public Sprite debugDisplayPlayerOneEnergy005;
    public Sprite debugDisplayPlayerOneEnergy000;

    /// <summary>
    /// Static, so every instance writes through the renderer grabbed by whichever Start ran last.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerOneEnergySelect;

    void Start()
    {
        debugDisplayPlayerOneEnergySelect = GetComponent<SpriteRenderer>();
        // The 75 sprite is only a fallback for a renderer with no sprite set; the first Update
        // replaces it as soon as the value falls in a band.
        if (debugDisplayPlayerOneEnergySelect.sprite == null)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy075;
        }
    }

    void Update ()
    {
	    ChangeDebugDisplayPlayerOneEnergyMeterSprite();
        // This copy runs after the sprite change, so the meter trails PlayerOneEnergy by one
        // frame; swapping these two lines would show the current value.
        ScoreCount.debugPlayerOneEnergy = ScoreCount.PlayerOneEnergy;
    }

    /// <summary>
    /// The tests are independent ifs over disjoint half-open ranges, so at most one of them
    /// matches. Example: 73 fails every test until 70 &lt;= 73 &lt; 75 and gets the 070 sprite,
    /// while 100 matches only the first test.
    /// </summary>
    void ChangeDebugDisplayPlayerOneEnergyMeterSprite()
    {
        if (ScoreCount.debugPlayerOneEnergy == 100)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy100;
        }
        
        // Upper bounds are exclusive, so a value of exactly 95 shows the 095 sprite, not the 100
        // one.
        if (ScoreCount.debugPlayerOneEnergy >= 95 && ScoreCount.debugPlayerOneEnergy < 100)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy095;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 90 && ScoreCount.debugPlayerOneEnergy < 95)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy090;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 85 && ScoreCount.debugPlayerOneEnergy < 90)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy085;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 80 && ScoreCount.debugPlayerOneEnergy < 85)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy080;
        }

        // Values from 75 up to 80 land here, on the same sprite that Start uses as its fallback.
        if (ScoreCount.debugPlayerOneEnergy >= 75 && ScoreCount.debugPlayerOneEnergy < 80)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy075;
        }
        
        if (ScoreCount.debugPlayerOneEnergy >= 70 && ScoreCount.debugPlayerOneEnergy < 75)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy070;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 65 && ScoreCount.debugPlayerOneEnergy < 70)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy065;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 60 && ScoreCount.debugPlayerOneEnergy < 65)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy060;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 55 && ScoreCount.debugPlayerOneEnergy < 60)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy055;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 50 && ScoreCount.debugPlayerOneEnergy < 55)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy050;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 45 && ScoreCount.debugPlayerOneEnergy < 50)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy045;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 40 && ScoreCount.debugPlayerOneEnergy < 45)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy040;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 35 && ScoreCount.debugPlayerOneEnergy < 40)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy035;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 30 && ScoreCount.debugPlayerOneEnergy < 35)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy030;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 25 && ScoreCount.debugPlayerOneEnergy < 30)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy025;
        }
        
        if (ScoreCount.debugPlayerOneEnergy >= 20 && ScoreCount.debugPlayerOneEnergy < 25)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy020;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 15 && ScoreCount.debugPlayerOneEnergy < 20)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy015;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 10 && ScoreCount.debugPlayerOneEnergy < 15)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy010;
        }

        if (ScoreCount.debugPlayerOneEnergy >= 5 && ScoreCount.debugPlayerOneEnergy < 10)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy005;
        }

        // Because of the lower bound of 0, a negative value, like one above 100, matches no test
        // and the previous sprite stays on screen.
        if (ScoreCount.debugPlayerOneEnergy >= 0 && ScoreCount.debugPlayerOneEnergy < 5)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy000;
        }
    }
}
