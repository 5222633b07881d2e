/*
 * Keeps a HUD sprite in step with two of PlayerSev's ScoreCount shield flags, setting it once in
 * Start and again every frame.
 */
using UnityEngine;

public class PlayerSevConflictHUDAbsorber : MonoBehaviour {
    
    private static SpriteRenderer PlSevCHUDAbS;
    
    public Sprite PlSevCHUDAbShieldNone;
    public Sprite PlSevCHUDAbShieldIcon;
    public Sprite PlSevCHUDPhShieldIcon;
    
	void Start () {
    	
    	PlSevCHUDAbS = GetComponent<SpriteRenderer>();
        
        // No shield gives the empty icon, only flag 3 the absorber icon, and only flag 2 the phase
        // icon. With both set, no branch matches and the sprite keeps its last value.
        if ( ScoreCount.PlayerSevShieldBool[3] == false && ScoreCount.PlayerSevShieldBool[2] == false ) {
        
            PlSevCHUDAbS.sprite = PlSevCHUDAbShieldNone;
        }
        
        if ( ScoreCount.PlayerSevShieldBool[3] == true && ScoreCount.PlayerSevShieldBool[2] == false ) {
        
            PlSevCHUDAbS.sprite = PlSevCHUDAbShieldIcon;
        }
        
        if ( ScoreCount.PlayerSevShieldBool[2] == true && ScoreCount.PlayerSevShieldBool[3] == false ) {
        
            PlSevCHUDAbS.sprite = PlSevCHUDPhShieldIcon;
        }
    }
	
	/// <summary>
	/// Repeats the Start checks each frame so the icon follows flag changes.
	/// </summary>
	void Update () {
        //HUD bits
        
        if ( ScoreCount.PlayerSevShieldBool[3] == false && ScoreCount.PlayerSevShieldBool[2] == false ) {
        
            PlSevCHUDAbS.sprite = PlSevCHUDAbShieldNone;
        }
        
        if ( ScoreCount.PlayerSevShieldBool[3] == true && ScoreCount.PlayerSevShieldBool[2] == false ) {
        
            PlSevCHUDAbS.sprite = PlSevCHUDAbShieldIcon;
        }
        
        if ( ScoreCount.PlayerSevShieldBool[2] == true && ScoreCount.PlayerSevShieldBool[3] == false ) {
        
            PlSevCHUDAbS.sprite = PlSevCHUDPhShieldIcon;
        }
    }
}
