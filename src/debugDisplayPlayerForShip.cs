/*
 * Shows the ship sprite chosen by ScoreCount.debugPlayerForShip, read every frame, with values 1
 * to 4 mapping to Small, Mega, Cylo and MrSummer.
 */
using UnityEngine;

public class debugDisplayPlayerForShip : MonoBehaviour {
    public Sprite debugDisplayPlayerForShipSmall;
    public Sprite debugDisplayPlayerForShipMega;
    public Sprite debugDisplayPlayerForShipCylo;
    public Sprite debugDisplayPlayerForShipMrSummer;

    /// <summary>
    /// Static, so all instances share it and the last Start to run sets it.
    /// </summary>
    static SpriteRenderer debugDisplayPlayerForShipSelect;

    void Start () {
        debugDisplayPlayerForShipSelect = GetComponent<SpriteRenderer>();

        if (debugDisplayPlayerForShipSelect.sprite == null) {
            debugDisplayPlayerForShipSelect.sprite = debugDisplayPlayerForShipSmall;
        }
    }

    void Update () {
        ChangeDebugDisplayPlayerForShipSprite ();
    }

    void ChangeDebugDisplayPlayerForShipSprite () {
        // Any value outside 1 to 4, including 0, matches no branch and leaves the current sprite
        // in place. That sprite is Small at first if the renderer started empty.
        if (ScoreCount.debugPlayerForShip == 1) {
            debugDisplayPlayerForShipSelect.sprite = debugDisplayPlayerForShipSmall;
        }

        if (ScoreCount.debugPlayerForShip == 2) {
            debugDisplayPlayerForShipSelect.sprite = debugDisplayPlayerForShipMega;
        }

        if (ScoreCount.debugPlayerForShip == 3) {
            debugDisplayPlayerForShipSelect.sprite = debugDisplayPlayerForShipCylo;
        }

        if (ScoreCount.debugPlayerForShip == 4) {
            debugDisplayPlayerForShipSelect.sprite = debugDisplayPlayerForShipMrSummer;
        }
    }
}
