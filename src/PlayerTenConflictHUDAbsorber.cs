/*
 * Picks the shield icon on player ten's HUD from entries 2 and 3 of
 * ScoreCount.PlayerTenShieldBool. The same check runs once in Start and again every frame in
 * Update, so the icon follows the flags as they change.
 */
using UnityEngine;

public class PlayerTenConflictHUDAbsorber : MonoBehaviour{

    static SpriteRenderer PlTenCHUDAbS;
    public Sprite PlTenCHUDAbShieldNone;
    public Sprite PlTenCHUDAbShieldIcon;
    public Sprite PlTenCHUDPhShieldIcon;

    void Start () 
    {
	    PlTenCHUDAbS = GetComponent<SpriteRenderer>();
        // Only index 3 set shows the absorb icon, only index 2 set shows the other icon, and
        // neither shows the empty sprite. When both are set, no branch matches and the sprite
        // keeps its previous value.
        if (!ScoreCount.PlayerTenShieldBool[3] && !ScoreCount.PlayerTenShieldBool[2])
        {
            PlTenCHUDAbS.sprite = PlTenCHUDAbShieldNone;
        }
        if (ScoreCount.PlayerTenShieldBool[3] && !ScoreCount.PlayerTenShieldBool[2])
        {
            PlTenCHUDAbS.sprite = PlTenCHUDAbShieldIcon;
        }
        if (ScoreCount.PlayerTenShieldBool[2] && !ScoreCount.PlayerTenShieldBool[3])
        {
            PlTenCHUDAbS.sprite = PlTenCHUDPhShieldIcon;
        }
    }


    void Update () 
    {
        if (!ScoreCount.PlayerTenShieldBool[3] && !ScoreCount.PlayerTenShieldBool[2])
        {
            PlTenCHUDAbS.sprite = PlTenCHUDAbShieldNone;
        }
        if (ScoreCount.PlayerTenShieldBool[3] && !ScoreCount.PlayerTenShieldBool[2])
        {
            PlTenCHUDAbS.sprite = PlTenCHUDAbShieldIcon;
        }
        if (ScoreCount.PlayerTenShieldBool[2] && !ScoreCount.PlayerTenShieldBool[3])
        {
            PlTenCHUDAbS.sprite = PlTenCHUDPhShieldIcon;
        }
    }
}
