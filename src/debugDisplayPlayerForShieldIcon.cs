/*
 * Shows an icon for the player's active shield, or the None icon when none of the first four flags
 * in ScoreCount.PlayerForShieldBool is set. Every frame, Update rescans the flags, and
 * ChangeDebugDisplayPlayerForShieldSprite picks the icon by a fixed priority over flags 0 to 3.
 */
using UnityEngine;

public class debugDisplayPlayerForShieldIcon : MonoBehaviour {
    public Sprite debugDisplayPlayerForShieldNone;
    public Sprite debugDisplayPlayerForShieldForce;
    public Sprite debugDisplayPlayerForShieldMega;
    public Sprite debugDisplayPlayerForShieldPhase;
    public Sprite debugDisplayPlayerForShieldAbsorb;

    /// <summary>
    /// Static, so every instance of this component shares one renderer; each Start overwrites it
    /// with its own.
    /// </summary>
    static SpriteRenderer debugDisplayPlayerForShieldSelect;

    int debugDisplayPlayerForShieldValue;
    int debugDisplayPlayerForShieldValueSelect;

    void Start () {
        // Records the index and charge of the first set flag. With no flag set, both fields keep
        // their default of 0.
        for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++) {
            if (ScoreCount.PlayerForShieldBool [i]) {
                this.debugDisplayPlayerForShieldValueSelect = i;
                this.debugDisplayPlayerForShieldValue = ScoreCount.PlayerForShieldCount [i];
                break;
            }
        }

        debugDisplayPlayerForShieldSelect = GetComponent<SpriteRenderer>();

        if (debugDisplayPlayerForShieldSelect.sprite == null) {
            // Force is the starting icon only for a renderer that has no sprite yet.
            debugDisplayPlayerForShieldSelect.sprite = debugDisplayPlayerForShieldForce;
        }
    }

    void Update () {
        for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++) {
            if (ScoreCount.PlayerForShieldBool [i]) {
                this.debugDisplayPlayerForShieldValueSelect = i;
                this.debugDisplayPlayerForShieldValue = ScoreCount.PlayerForShieldCount [i];
                break;
            }
        }

        ChangeDebugDisplayPlayerForShieldSprite ();
    }

    void ChangeDebugDisplayPlayerForShieldSprite () {
        // Flags 0 to 3 are checked, so with only flag 3 set, the else branch runs and shows
        // the Absorb icon.
        if (ScoreCount.PlayerForShieldBool [0] == false && ScoreCount.PlayerForShieldBool [1] == false && ScoreCount.PlayerForShieldBool [2] == false && ScoreCount.PlayerForShieldBool [3] == false) {
            debugDisplayPlayerForShieldSelect.sprite = debugDisplayPlayerForShieldNone;
        }
        else {
            // The body tests indices 0 to 3 in that order, whatever the value of i, so the first
            // pass always breaks and the lowest set flag wins. For example, with flags 1 and 2
            // both set, Mega is shown. PlayerForShieldBool needs at least four entries, because
            // the check above indexes up to 3.
            for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++) {
                if (ScoreCount.PlayerForShieldBool [0]) {
                    debugDisplayPlayerForShieldSelect.sprite = debugDisplayPlayerForShieldForce;
                    break;
                }
                else if (ScoreCount.PlayerForShieldBool [1]) {
                    debugDisplayPlayerForShieldSelect.sprite = debugDisplayPlayerForShieldMega;
                    break;
                }
                else if (ScoreCount.PlayerForShieldBool [2]) {
                    debugDisplayPlayerForShieldSelect.sprite = debugDisplayPlayerForShieldPhase;
                    break;
                }
                else if (ScoreCount.PlayerForShieldBool [3]) {
                    debugDisplayPlayerForShieldSelect.sprite = debugDisplayPlayerForShieldAbsorb;
                    break;
                }
            }
        }
    }
}
