/*
 * Draws the tens digit of player two's count for the selected weapon, mirroring the ones-digit
 * display. The weapon index is the last true entry of ScoreCount.PlayerTwoWeaponBool, picked in
 * Start and rescanned in Update whenever entry 0 is false. Each frame the count is split into
 * digits, and the tens value, a multiple of ten, selects one of ten sprites.
 */
using UnityEngine;

public class debugDisplayPlayerTwoWeaponTens : MonoBehaviour {

    public Sprite debugDisplayPlayerTwoWeaponTensZer;
    public Sprite debugDisplayPlayerTwoWeaponTensOne;
    public Sprite debugDisplayPlayerTwoWeaponTensTwo;
    public Sprite debugDisplayPlayerTwoWeaponTensThr;
    public Sprite debugDisplayPlayerTwoWeaponTensFor;
    public Sprite debugDisplayPlayerTwoWeaponTensFiv;
    public Sprite debugDisplayPlayerTwoWeaponTensSix;
    public Sprite debugDisplayPlayerTwoWeaponTensSev;
    public Sprite debugDisplayPlayerTwoWeaponTensEig;
    public Sprite debugDisplayPlayerTwoWeaponTensNin;

    /// <summary>
    /// Static, so all instances share one renderer; it is filled in Start and used by every Update.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerTwoWeaponTensSelect;

    private int debugDisplayPlayerTwoWeaponOnesValue;
    private int debugDisplayPlayerTwoWeaponTensValue;
    /// <summary>
    /// Starts at 0 and is left unchanged if no weapon flag is true.
    /// </summary>
    private int debugDisplayPlayerTwoWeaponTensValueSelect;

    void Start()
    {
        // Checking for scoreCount weapons based on boolean
        for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; ++i)
        {
            // The loop keeps going after a match, so the highest true index is the one selected.
            if (ScoreCount.PlayerTwoWeaponBool[i])
            {
                debugDisplayPlayerTwoWeaponTensValueSelect = i;

                debugDisplayPlayerTwoWeaponOnesValue = ScoreCount.PlayerTwoWeaponCount[debugDisplayPlayerTwoWeaponTensValueSelect] % 10;
                // Subtracting the ones digit from count % 100 leaves the tens digit times ten: 58
                // gives 58 - 8 = 50, and 250 gives 50 - 0 = 50 because the hundreds are lost.
                debugDisplayPlayerTwoWeaponTensValue = ScoreCount.PlayerTwoWeaponCount[debugDisplayPlayerTwoWeaponTensValueSelect] % 100 - debugDisplayPlayerTwoWeaponOnesValue;
            }
        }


        debugDisplayPlayerTwoWeaponTensSelect = GetComponent<SpriteRenderer>();
        if (debugDisplayPlayerTwoWeaponTensSelect.sprite == null)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensZer;
        }

    }

    void CheckWeaponCount()
    {
        for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; ++i)
        {
            if (ScoreCount.PlayerTwoWeaponBool[i])
            {
                debugDisplayPlayerTwoWeaponTensValueSelect = i;
            }
        }
    }

    void Update()
    {

        // When entry 0 is true, the rescan is skipped and the last chosen index is reused.
        if (!ScoreCount.PlayerTwoWeaponBool[0])
        {
            CheckWeaponCount();
        }

        debugDisplayPlayerTwoWeaponOnesValue = ScoreCount.PlayerTwoWeaponCount[debugDisplayPlayerTwoWeaponTensValueSelect] % 10;
        // Recalculated from the live count each frame, so the digit follows count changes without
        // waiting for a rescan.
        debugDisplayPlayerTwoWeaponTensValue = ScoreCount.PlayerTwoWeaponCount[debugDisplayPlayerTwoWeaponTensValueSelect] % 100 - debugDisplayPlayerTwoWeaponOnesValue;



        ChangeDebugDisplayPlayerTwoWeaponTensSprite();
    }

    void ChangeDebugDisplayPlayerTwoWeaponTensSprite()
    {
        // The tests compare against 0, 10, ..., 90 rather than 0 to 9; for example, 37 yields 30
        // and the three sprite. A negative count yields a negative value, matches nothing and
        // keeps the old sprite.
        if (debugDisplayPlayerTwoWeaponTensValue == 00)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensZer;
        }
        if (debugDisplayPlayerTwoWeaponTensValue == 10)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensOne;
        }
        if (debugDisplayPlayerTwoWeaponTensValue == 20)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensTwo;
        }
        if (debugDisplayPlayerTwoWeaponTensValue == 30)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensThr;
        }
        if (debugDisplayPlayerTwoWeaponTensValue == 40)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensFor;
        }
        if (debugDisplayPlayerTwoWeaponTensValue == 50)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensFiv;
        }
        if (debugDisplayPlayerTwoWeaponTensValue == 60)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensSix;
        }
        if (debugDisplayPlayerTwoWeaponTensValue == 70)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensSev;
        }
        if (debugDisplayPlayerTwoWeaponTensValue == 80)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensEig;
        }
        if (debugDisplayPlayerTwoWeaponTensValue == 90)
        {
            debugDisplayPlayerTwoWeaponTensSelect.sprite = debugDisplayPlayerTwoWeaponTensNin;
        }
    }
}
