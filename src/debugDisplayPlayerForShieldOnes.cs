/*
 * Shows the ones digit of the charge of the player's first active shield, or the Non sprite when
 * none of the first four shield flags is set. Update finds the lowest set index in
 * ScoreCount.PlayerForShieldBool and reads the same index in ScoreCount.PlayerForShieldCount. It
 * splits that charge into ones and tens, and ChangeDebugDisplayPlayerForShieldOnesSprite maps the
 * ones digit to a sprite. The two arrays share one index, so PlayerForShieldCount must be at least
 * as long as any index that can be chosen.
 */
using UnityEngine;

public class debugDisplayPlayerForShieldOnes : MonoBehaviour {
    /// <summary>
    /// Non stands for no active shield, and Zer through Nin stand for the digits 0 to 9.
    /// </summary>
    public Sprite debugDisplayPlayerForShieldOnesNon;
    public Sprite debugDisplayPlayerForShieldOnesZer;
    public Sprite debugDisplayPlayerForShieldOnesOne;
    public Sprite debugDisplayPlayerForShieldOnesTwo;
    public Sprite debugDisplayPlayerForShieldOnesThr;
    public Sprite debugDisplayPlayerForShieldOnesFor;
    public Sprite debugDisplayPlayerForShieldOnesFiv;
    public Sprite debugDisplayPlayerForShieldOnesSix;
    public Sprite debugDisplayPlayerForShieldOnesSev;
    public Sprite debugDisplayPlayerForShieldOnesEig;
    public Sprite debugDisplayPlayerForShieldOnesNin;

    /// <summary>
    /// Static, so all instances of this class share it; the last Start to run decides which
    /// renderer all of them draw to.
    /// </summary>
    static SpriteRenderer debugDisplayPlayerForShieldOnesSelect;

    int debugDisplayPlayerForShieldOnesValue;
    int debugDisplayPlayerForShieldTensValue;
    /// <summary>
    /// Index into both shield arrays. It starts at 0 and keeps its last value on any frame where no
    /// flag is set.
    /// </summary>
    int debugDisplayPlayerForShieldOnesValueSelect;

    void Start () {
        for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++) {
            if (ScoreCount.PlayerForShieldBool [i]) {
                this.debugDisplayPlayerForShieldOnesValueSelect = i;
                // For a charge of 47, ones is 7 and tens is 47 - 7 = 40.
                this.debugDisplayPlayerForShieldOnesValue = ScoreCount.PlayerForShieldCount [i] % 10;
                this.debugDisplayPlayerForShieldTensValue = ScoreCount.PlayerForShieldCount [i] % 100 - this.debugDisplayPlayerForShieldOnesValue;
                break;
            }
        }

        // A SpriteRenderer must be on this GameObject for the sprite lines that follow.
        debugDisplayPlayerForShieldOnesSelect = GetComponent<SpriteRenderer>();

        if (debugDisplayPlayerForShieldOnesSelect.sprite == null) {
            debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesZer;
        }
    }

    /// <summary>
    /// The shield index is picked again each frame, so switching to another shield shows its
    /// charge.
    /// </summary>
    void Update () {
        // Only the lowest set index counts, so with flags 1 and 2 both set, shield 1's charge is
        // shown.
        for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++) {
            if (ScoreCount.PlayerForShieldBool [i]) {
                this.debugDisplayPlayerForShieldOnesValueSelect = i;
                break;
            }
        }

        // The charge is read even on frames where no flag is set, using the index kept from
        // earlier.
        this.debugDisplayPlayerForShieldOnesValue = ScoreCount.PlayerForShieldCount [this.debugDisplayPlayerForShieldOnesValueSelect] % 10;
        this.debugDisplayPlayerForShieldTensValue = ScoreCount.PlayerForShieldCount [this.debugDisplayPlayerForShieldOnesValueSelect] % 100 - this.debugDisplayPlayerForShieldOnesValue;

        ChangeDebugDisplayPlayerForShieldOnesSprite ();
    }

    void ChangeDebugDisplayPlayerForShieldOnesSprite () {
        // This shows the Non sprite when flags 0 to 3 are all false.
        if (ScoreCount.PlayerForShieldBool [0] == false && ScoreCount.PlayerForShieldBool [1] == false && ScoreCount.PlayerForShieldBool [2] == false && ScoreCount.PlayerForShieldBool [3] == false) {
            debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesNon;
        }
        else {
            // For a non-negative charge the ones value is 0 to 9, so exactly one of these checks
            // assigns. A negative charge such as -3 matches none and leaves the sprite as it was.
            if (this.debugDisplayPlayerForShieldOnesValue == 0) {
                debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesZer;
            }

            if (this.debugDisplayPlayerForShieldOnesValue == 1) {
                debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesOne;
            }

            if (this.debugDisplayPlayerForShieldOnesValue == 2) {
                debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesTwo;
            }

            if (this.debugDisplayPlayerForShieldOnesValue == 3) {
                debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesThr;
            }

            if (this.debugDisplayPlayerForShieldOnesValue == 4) {
                debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesFor;
            }

            if (this.debugDisplayPlayerForShieldOnesValue == 5) {
                debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesFiv;
            }

            if (this.debugDisplayPlayerForShieldOnesValue == 6) {
                debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesSix;
            }

            if (this.debugDisplayPlayerForShieldOnesValue == 7) {
                debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesSev;
            }

            if (this.debugDisplayPlayerForShieldOnesValue == 8) {
                debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesEig;
            }

            if (this.debugDisplayPlayerForShieldOnesValue == 9) {
                debugDisplayPlayerForShieldOnesSelect.sprite = debugDisplayPlayerForShieldOnesNin;
            }
        }
    }
}
