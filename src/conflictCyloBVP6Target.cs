/*
 * Shows the active or inactive target sprite from player six's mode in cyloPlayerCount[5, 1]. Mode
 * 1 shows active, modes 2 and 3 show inactive, and any other value leaves the sprite unchanged.
 */
using UnityEngine;

public class conflictCyloBVP6Target : MonoBehaviour {

    public Sprite targetActive;
    public Sprite targetInactive;
    static SpriteRenderer targetSprite;
    
    void Start() 
    {
        targetSprite = GetComponent<SpriteRenderer>();
        if (targetSprite.sprite == null) { targetSprite.sprite = targetActive; }
    }

    void Update() 
    {
        ChangeTargetSprite();
    }

    private void ChangeTargetSprite()
    {
        if (conflictModeCount.cyloPlayerCount[5, 1] == 1) { targetSprite.sprite = targetActive; }
        if ((conflictModeCount.cyloPlayerCount[5, 1] == 2) || (conflictModeCount.cyloPlayerCount[5, 1] == 3)) { targetSprite.sprite = targetInactive; }
    }
}
