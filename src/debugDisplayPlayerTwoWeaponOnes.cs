/*
 * Draws the ones digit of player two's count for the selected weapon, using ten digit sprites. The
 * selected weapon is the last index whose ScoreCount.PlayerTwoWeaponBool entry is true; Start
 * picks it once, and Update rescans whenever entry 0 is false. Each frame the count at that index
 * is split into ones and tens digits, and the ones digit chooses the sprite.
 */
using UnityEngine;

public class debugDisplayPlayerTwoWeaponOnes : MonoBehaviour {

    public Sprite debugDisplayPlayerTwoWeaponOnesZer;
    public Sprite debugDisplayPlayerTwoWeaponOnesOne;
    public Sprite debugDisplayPlayerTwoWeaponOnesTwo;
    public Sprite debugDisplayPlayerTwoWeaponOnesThr;
    public Sprite debugDisplayPlayerTwoWeaponOnesFor;
    public Sprite debugDisplayPlayerTwoWeaponOnesFiv;
    public Sprite debugDisplayPlayerTwoWeaponOnesSix;
    public Sprite debugDisplayPlayerTwoWeaponOnesSev;
    public Sprite debugDisplayPlayerTwoWeaponOnesEig;
    public Sprite debugDisplayPlayerTwoWeaponOnesNin;

    /// <summary>
    /// Static and shared by all instances; it is set in Start, so Start must run before any Update
    /// touches it.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerTwoWeaponOnesSelect;

    private int debugDisplayPlayerTwoWeaponOnesValue;
    private int debugDisplayPlayerTwoWeaponTensValue;
    /// <summary>
    /// Index into PlayerTwoWeaponCount; it defaults to 0 and keeps its last value when no
    /// PlayerTwoWeaponBool entry is true.
    /// </summary>
    private int debugDisplayPlayerTwoWeaponOnesValueSelect;

    void Start()
    {
        // Checking for scoreCount weapons based on boolean
        for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; ++i)
        {
            // The loop has no break, so a later true entry overrides an earlier one and the last
            // true index wins.
            if (ScoreCount.PlayerTwoWeaponBool[i])
            {
                debugDisplayPlayerTwoWeaponOnesValueSelect = i;

                debugDisplayPlayerTwoWeaponOnesValue = ScoreCount.PlayerTwoWeaponCount[debugDisplayPlayerTwoWeaponOnesValueSelect] % 10;
                // This gives the tens digit times ten: for a count of 47, 47 % 10 = 7 and 47 % 100
                // - 7 = 40; for 123 it gives 23 - 3 = 20, so the hundreds are dropped.
                debugDisplayPlayerTwoWeaponTensValue = ScoreCount.PlayerTwoWeaponCount[debugDisplayPlayerTwoWeaponOnesValueSelect] % 100 - debugDisplayPlayerTwoWeaponOnesValue;
            }
        }


        debugDisplayPlayerTwoWeaponOnesSelect = GetComponent<SpriteRenderer>();
        if (debugDisplayPlayerTwoWeaponOnesSelect.sprite == null)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesZer;
        }

    }

    void CheckWeaponCount()
    {
        for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; ++i)
        {
            if (ScoreCount.PlayerTwoWeaponBool[i])
            {
                debugDisplayPlayerTwoWeaponOnesValueSelect = i;
            }
        }
    }

    void Update()
    {

        // When entry 0 is true, the rescan is skipped and the previously selected index stays in
        // use.
        if (!ScoreCount.PlayerTwoWeaponBool[0])
        {
            CheckWeaponCount();
        }

        // Recomputed every frame from the live count, so the digit follows count changes without a
        // rescan.
        debugDisplayPlayerTwoWeaponOnesValue = ScoreCount.PlayerTwoWeaponCount[debugDisplayPlayerTwoWeaponOnesValueSelect] % 10;
        debugDisplayPlayerTwoWeaponTensValue = ScoreCount.PlayerTwoWeaponCount[debugDisplayPlayerTwoWeaponOnesValueSelect] % 100 - debugDisplayPlayerTwoWeaponOnesValue;



        ChangeDebugDisplayPlayerTwoWeaponOnesSprite();
    }

    void ChangeDebugDisplayPlayerTwoWeaponOnesSprite()
    {
        // Example: a count of 47 gives 7 and the seven sprite. A negative count gives a negative
        // remainder in C#, matches no test and leaves the sprite as it was.
        if (debugDisplayPlayerTwoWeaponOnesValue == 0)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesZer;
        }
        if (debugDisplayPlayerTwoWeaponOnesValue == 1)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesOne;
        }
        if (debugDisplayPlayerTwoWeaponOnesValue == 2)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesTwo;
        }
        if (debugDisplayPlayerTwoWeaponOnesValue == 3)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesThr;
        }
        if (debugDisplayPlayerTwoWeaponOnesValue == 4)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesFor;
        }
        if (debugDisplayPlayerTwoWeaponOnesValue == 5)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesFiv;
        }
        if (debugDisplayPlayerTwoWeaponOnesValue == 6)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesSix;
        }
        if (debugDisplayPlayerTwoWeaponOnesValue == 7)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesSev;
        }
        if (debugDisplayPlayerTwoWeaponOnesValue == 8)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesEig;
        }
        if (debugDisplayPlayerTwoWeaponOnesValue == 9)
        {
            debugDisplayPlayerTwoWeaponOnesSelect.sprite = debugDisplayPlayerTwoWeaponOnesNin;
        }
    }
}
