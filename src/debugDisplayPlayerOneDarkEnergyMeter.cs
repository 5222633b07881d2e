/*
 * Shows or hides player one's dark energy meter by changing its sprite's alpha each frame, based
 * on ScoreCount.PlayerOneEnergySwitch.
 */
using UnityEngine;

public class debugDisplayPlayerOneDarkEnergyMeter : MonoBehaviour {

    public Sprite debugDisplayPlayerOneDarkEnergyMeterSprite; // Player one HUD Energy meter
    /// <summary>
    /// Static, so all instances share one renderer, and the last Start to run decides which object
    /// gets tinted.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerOneDarkEnergyMeterSelect;

    void Start()
    {
        debugDisplayPlayerOneDarkEnergyMeterSelect = GetComponent<SpriteRenderer>();
        if (debugDisplayPlayerOneDarkEnergyMeterSelect.sprite == null)
        {
            debugDisplayPlayerOneDarkEnergyMeterSelect.sprite = debugDisplayPlayerOneDarkEnergyMeterSprite;
        }
    }
    void Update()
    {
        DebugDisplayPlayerOneDarkEnergyMeterChange();
    }
	void DebugDisplayPlayerOneDarkEnergyMeterChange ()
    {

        // Hide the meter unless dark energy is switched on
        if (ScoreCount.PlayerOneEnergySwitch < 2)
        {
            // Alpha 0 hides the sprite and exactly 2 makes it half transparent; values above 2
            // match neither test and leave the last color in place.
            debugDisplayPlayerOneDarkEnergyMeterSelect.color = new Color(1f, 1f, 1f, 0f);
        }
        if (ScoreCount.PlayerOneEnergySwitch == 2)
        {
            debugDisplayPlayerOneDarkEnergyMeterSelect.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }

}
