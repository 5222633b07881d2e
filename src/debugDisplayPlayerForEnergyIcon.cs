/*
 * Swaps this icon between the energy sprite and the dark energy sprite from
 * ScoreCount.PlayerForEnergySwitch every frame.
 */
using UnityEngine;

public class debugDisplayPlayerForEnergyIcon : MonoBehaviour {

    public Sprite debugDisplayPlayerForEnergy;
    public Sprite debugDisplayPlayerForDarkEnergy;
    /// <summary>
    /// This field is static, so all instances write to the renderer of whichever Start ran last.
    /// </summary>
    private static SpriteRenderer debugDisplayPlayerForEnergySelect;

    // Use this for initialization
    void Start () {

        debugDisplayPlayerForEnergySelect = GetComponent<SpriteRenderer>();

        if (debugDisplayPlayerForEnergySelect.sprite == null) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy;
        }
    }
	
	// Update is called once per frame
	void Update () {

        ChangeDebugDisplayPlayerForEnergySprite();
    }

    void ChangeDebugDisplayPlayerForEnergySprite() {

        if (ScoreCount.PlayerForEnergySwitch < 2) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForEnergy;
        }

        // Values above 2 match neither branch, so the current sprite stays.
        if (ScoreCount.PlayerForEnergySwitch == 2) {

            debugDisplayPlayerForEnergySelect.sprite = debugDisplayPlayerForDarkEnergy;
        }
    }
}
