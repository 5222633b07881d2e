/*
 * Swaps player one's energy icon between the normal and the dark energy sprite each frame, based
 * on ScoreCount.PlayerOneEnergySwitch.
 */
using UnityEngine;

public class debugDisplayPlayerOneEnergyIcon : MonoBehaviour {

    public Sprite debugDisplayPlayerOneEnergy;
    public Sprite debugDisplayPlayerOneDarkEnergy;

    /// <summary>
    /// Static and shared by every instance.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerOneEnergySelect;

    void Start()
    {
        debugDisplayPlayerOneEnergySelect = GetComponent<SpriteRenderer>();
        if (debugDisplayPlayerOneEnergySelect.sprite == null)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy;
        }
    }

    void Update () {
        ChangeDebugDisplayPlayerOneEnergySprite();
    }

    void ChangeDebugDisplayPlayerOneEnergySprite()
    {
        // A switch value below 2 shows normal energy and exactly 2 shows dark energy; any value
        // above 2 matches neither test and keeps the current icon.
        if (ScoreCount.PlayerOneEnergySwitch < 2)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneEnergy;
        }
        if (ScoreCount.PlayerOneEnergySwitch == 2)
        {
            debugDisplayPlayerOneEnergySelect.sprite = debugDisplayPlayerOneDarkEnergy;
        }
    }
}
