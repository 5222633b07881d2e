/*
 * Shows player two's energy as one of 21 meter sprites in 5-point steps, read from the shared
 * ScoreCount statics. Start stores the object's SpriteRenderer in a static field and gives it the
 * 75 sprite if it starts empty. Each frame, Update first picks a sprite from
 * ScoreCount.debugPlayerTwoEnergy and only then copies ScoreCount.PlayerTwoEnergy into that field,
 * so the meter shows the value copied on the frame before.
 */
using UnityEngine;

public class debugDisplayPlayerTwoEnergy : MonoBehaviour
{

    /// <summary>
    /// Assigned in the Inspector. Each sprite covers a 5-wide band named by its lower bound, and
    /// 100 is used only for the exact maximum; an unassigned sprite leaves the renderer blank for
    /// its band.
    /// </summary>
    public Sprite debugDisplayPlayerTwoEnergy100;
    public Sprite debugDisplayPlayerTwoEnergy095;
    public Sprite debugDisplayPlayerTwoEnergy090;
    public Sprite debugDisplayPlayerTwoEnergy085;
    public Sprite debugDisplayPlayerTwoEnergy080;
    public Sprite debugDisplayPlayerTwoEnergy075;
    public Sprite debugDisplayPlayerTwoEnergy070;
    public Sprite debugDisplayPlayerTwoEnergy065;
    public Sprite debugDisplayPlayerTwoEnergy060;
    public Sprite debugDisplayPlayerTwoEnergy055;
    public Sprite debugDisplayPlayerTwoEnergy050;
    public Sprite debugDisplayPlayerTwoEnergy045;
    public Sprite debugDisplayPlayerTwoEnergy040;
    public Sprite debugDisplayPlayerTwoEnergy035;
    public Sprite debugDisplayPlayerTwoEnergy030;
    public Sprite debugDisplayPlayerTwoEnergy025;
    public Sprite debugDisplayPlayerTwoEnergy020;
    public Sprite debugDisplayPlayerTwoEnergy015;
    public Sprite debugDisplayPlayerTwoEnergy010;
    public Sprite debugDisplayPlayerTwoEnergy005;
    public Sprite debugDisplayPlayerTwoEnergy000;

    /// <summary>
    /// Static, so every instance of this component shares it: with two such objects, the one whose
    /// Start runs last owns the renderer, and both draw onto it.
    /// </summary>
    static SpriteRenderer debugDisplayPlayerTwoEnergySelect;
    void Start()
    {

        // Needs a SpriteRenderer on the same object; without one, the null check below throws.
        debugDisplayPlayerTwoEnergySelect = GetComponent<SpriteRenderer>();
        // A sprite already set in the scene is kept; only an empty renderer gets the 75 sprite,
        // which shows until the first Update picks the real band.
        if (debugDisplayPlayerTwoEnergySelect.sprite == null)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy075;
        }

    }

    void Update()
    {

        // Order matters: the sprite is chosen from the copy made on the previous frame, so it
        // trails the real energy by one frame, and on the first frame it uses whatever
        // debugPlayerTwoEnergy already held.
        ChangeDebugDisplayPlayerTwoEnergyMeterSprite();
        ScoreCount.debugPlayerTwoEnergy = ScoreCount.PlayerTwoEnergy;
    }

    /// <summary>
    /// One band per if, and the bands do not overlap, so at most one branch assigns. Example: 97
    /// fails the == 100 test, passes &gt;= 95 &amp;&amp; &lt; 100, and shows the 095 sprite; 4
    /// reaches only the last branch and shows 000. A value above 100 or below 0 matches no branch
    /// and leaves the previous sprite in place.
    /// </summary>
    void ChangeDebugDisplayPlayerTwoEnergyMeterSprite()
    {

        // Only exactly 100 shows the full sprite; 99 falls into the 095 band.
        if (ScoreCount.debugPlayerTwoEnergy == 100)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy100;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 95 && ScoreCount.debugPlayerTwoEnergy < 100)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy095;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 90 && ScoreCount.debugPlayerTwoEnergy < 95)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy090;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 85 && ScoreCount.debugPlayerTwoEnergy < 90)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy085;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 80 && ScoreCount.debugPlayerTwoEnergy < 85)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy080;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 75 && ScoreCount.debugPlayerTwoEnergy < 80)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy075;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 70 && ScoreCount.debugPlayerTwoEnergy < 75)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy070;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 65 && ScoreCount.debugPlayerTwoEnergy < 70)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy065;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 60 && ScoreCount.debugPlayerTwoEnergy < 65)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy060;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 55 && ScoreCount.debugPlayerTwoEnergy < 60)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy055;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 50 && ScoreCount.debugPlayerTwoEnergy < 55)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy050;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 45 && ScoreCount.debugPlayerTwoEnergy < 50)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy045;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 40 && ScoreCount.debugPlayerTwoEnergy < 45)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy040;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 35 && ScoreCount.debugPlayerTwoEnergy < 40)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy035;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 30 && ScoreCount.debugPlayerTwoEnergy < 35)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy030;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 25 && ScoreCount.debugPlayerTwoEnergy < 30)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy025;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 20 && ScoreCount.debugPlayerTwoEnergy < 25)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy020;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 15 && ScoreCount.debugPlayerTwoEnergy < 20)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy015;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 10 && ScoreCount.debugPlayerTwoEnergy < 15)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy010;
        }

        if (ScoreCount.debugPlayerTwoEnergy >= 5 && ScoreCount.debugPlayerTwoEnergy < 10)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy005;
        }

        // The >= 0 bound means a negative energy keeps the last sprite instead of showing 000,
        // unlike the health meter's last branch, which has no lower bound.
        if (ScoreCount.debugPlayerTwoEnergy >= 0 && ScoreCount.debugPlayerTwoEnergy < 5)
        {
            debugDisplayPlayerTwoEnergySelect.sprite = debugDisplayPlayerTwoEnergy000;
        }

    }
}
