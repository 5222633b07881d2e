/*
 * Shows the tens digit of the charge of the player's first active shield, or the Non sprite when
 * shield flags 0 to 3 are all clear. Update picks the lowest set index in
 * ScoreCount.PlayerForShieldBool, reads the same entry of ScoreCount.PlayerForShieldCount and
 * splits it into ones and tens. ChangeDebugDisplayPlayerForShieldTensSprite then turns the tens
 * place value into a sprite. Both arrays are indexed by the same value, so the count array must
 * cover every index the flag scan can return.
 */
using UnityEngine;

public class debugDisplayPlayerForShieldTens : MonoBehaviour {
    /// <summary>
    /// Non is shown when no shield is active, and Zer through Nin match tens values 0 to 90.
    /// </summary>
    public Sprite debugDisplayPlayerForShieldTensNon;
    public Sprite debugDisplayPlayerForShieldTensZer;
    public Sprite debugDisplayPlayerForShieldTensOne;
    public Sprite debugDisplayPlayerForShieldTensTwo;
    public Sprite debugDisplayPlayerForShieldTensThr;
    public Sprite debugDisplayPlayerForShieldTensFor;
    public Sprite debugDisplayPlayerForShieldTensFiv;
    public Sprite debugDisplayPlayerForShieldTensSix;
    public Sprite debugDisplayPlayerForShieldTensSev;
    public Sprite debugDisplayPlayerForShieldTensEig;
    public Sprite debugDisplayPlayerForShieldTensNin;

    /// <summary>
    /// Static: one renderer shared by every instance of this class, set by whichever Start runs
    /// last.
    /// </summary>
    static SpriteRenderer debugDisplayPlayerForShieldTensSelect;

    int debugDisplayPlayerForShieldOnesValue;
    int debugDisplayPlayerForShieldTensValue;
    /// <summary>
    /// Index of the shield whose charge is shown, shared by both arrays.
    /// </summary>
    int debugDisplayPlayerForShieldTensValueSelect;

    void Start() {
        // The index of the first set flag is found again every frame in Update. With no flag set,
        // index 0 is used.
        for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++) {
            if (ScoreCount.PlayerForShieldBool [i]) {
                this.debugDisplayPlayerForShieldTensValueSelect = i;
                this.debugDisplayPlayerForShieldOnesValue = ScoreCount.PlayerForShieldCount [i] % 10;
                // For a charge of 47, ones is 7 and tens is 40. Only the last two digits count, so
                // 123 gives tens 20.
                this.debugDisplayPlayerForShieldTensValue = ScoreCount.PlayerForShieldCount [i] % 100 - this.debugDisplayPlayerForShieldOnesValue;
                break;
            }
        }

        debugDisplayPlayerForShieldTensSelect = GetComponent<SpriteRenderer>();

        if (debugDisplayPlayerForShieldTensSelect.sprite == null) {
            // Zer is set only when the renderer starts with no sprite.
            debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensZer;
        }
    }

    void Update() {
        // When no flag is set the loop assigns nothing, so an index found on an earlier frame is
        // reused.
        for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++) {
            if (ScoreCount.PlayerForShieldBool [i]) {
                this.debugDisplayPlayerForShieldTensValueSelect = i;
                break;
            }
        }

        // The ones value is subtracted out below so that tens stays a multiple of 10.
        this.debugDisplayPlayerForShieldOnesValue = ScoreCount.PlayerForShieldCount [this.debugDisplayPlayerForShieldTensValueSelect] % 10;
        this.debugDisplayPlayerForShieldTensValue = ScoreCount.PlayerForShieldCount [this.debugDisplayPlayerForShieldTensValueSelect] % 100 - this.debugDisplayPlayerForShieldOnesValue;

        ChangeDebugDisplayPlayerForShieldTensSprite ();
    }

    void ChangeDebugDisplayPlayerForShieldTensSprite () {
        // Flag 3 is tested too, so with only that shield active, its charge shows.
        if (ScoreCount.PlayerForShieldBool [0] == false && ScoreCount.PlayerForShieldBool [1] == false && ScoreCount.PlayerForShieldBool [2] == false && ScoreCount.PlayerForShieldBool [3] == false) {
            debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensNon;
        }
        else {
            // For a non-negative charge the tens value is one of 0, 10 up to 90, so exactly one
            // branch sets the sprite. For example, 47 gives 40 and the For sprite. A negative
            // charge matches none, and the sprite stays as it was.
            if (this.debugDisplayPlayerForShieldTensValue == 0) {
                debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensZer;
            }

            if (this.debugDisplayPlayerForShieldTensValue == 10) {
                debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensOne;
            }

            if (this.debugDisplayPlayerForShieldTensValue == 20) {
                debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensTwo;
            }

            if (this.debugDisplayPlayerForShieldTensValue == 30) {
                debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensThr;
            }

            if (this.debugDisplayPlayerForShieldTensValue == 40) {
                debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensFor;
            }

            if (this.debugDisplayPlayerForShieldTensValue == 50) {
                debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensFiv;
            }

            if (this.debugDisplayPlayerForShieldTensValue == 60) {
                debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensSix;
            }

            if (this.debugDisplayPlayerForShieldTensValue == 70) {
                debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensSev;
            }

            if (this.debugDisplayPlayerForShieldTensValue == 80) {
                debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensEig;
            }

            if (this.debugDisplayPlayerForShieldTensValue == 90) {
                debugDisplayPlayerForShieldTensSelect.sprite = debugDisplayPlayerForShieldTensNin;
            }
        }
    }
}
