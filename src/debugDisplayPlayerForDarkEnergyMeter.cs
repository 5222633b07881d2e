/*
 * Sets this sprite's alpha from ScoreCount.PlayerForEnergySwitch every frame. It is fully
 * transparent below 2 and half transparent at exactly 2.
 */
using UnityEngine;

public class debugDisplayPlayerForDarkEnergyMeter : MonoBehaviour {


    public Sprite debugDisplayPlayerForDarkEnergyMeterSprite;
    /// <summary>
    /// This field is static, so every instance shares the renderer found by whichever Start ran
    /// last.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerForDarkEnergyMeterSelect;

    // Use this for initialization
    void Start () {
		
        debugDisplayPlayerForDarkEnergyMeterSelect = GetComponent<SpriteRenderer>();

        if (debugDisplayPlayerForDarkEnergyMeterSelect.sprite == null) {

            debugDisplayPlayerForDarkEnergyMeterSelect.sprite = debugDisplayPlayerForDarkEnergyMeterSprite;
        }
    }
	
	// Update is called once per frame
	void Update () {

        DebugDisplayPlayerForDarkEnergyMeterChange();
    }

    void DebugDisplayPlayerForDarkEnergyMeterChange() {
       
        if (ScoreCount.PlayerForEnergySwitch < 2) {

            debugDisplayPlayerForDarkEnergyMeterSelect.color = new Color(1f, 1f, 1f, 0f);
        }

        // Values above 2 match neither branch, so the previous alpha stays.
        if (ScoreCount.PlayerForEnergySwitch == 2) {
           
            debugDisplayPlayerForDarkEnergyMeterSelect.color = new Color(1f, 1f, 1f, 0.5f);
        }
    }
}
