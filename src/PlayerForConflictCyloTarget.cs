using UnityEngine;

public class PlayerForConflictCyloTarget : MonoBehaviour
{
    //sprites
    public Sprite targetP4Active;
    public Sprite targetP4Inactive;

    //private
    private static SpriteRenderer targetSprite;

    void Start ()
    {
        //declare this sprite
        targetSprite = GetComponent<SpriteRenderer>();

        //if there is no sprite, set this image to active
        if (targetSprite.sprite == null){
            targetSprite.sprite = targetP4Active;
        }
    }
    
    void Update ()
    {
        //update sprite
        ChangeTargetSprite();
    }

    void ChangeTargetSprite()
    {
        //Player4 cylo
        if (conflictModeCount.cyloPlayerCount[3,1] == 1){
            targetSprite.sprite = targetP4Active;
        }
        // Any other value leaves the current sprite unchanged.
        if (conflictModeCount.cyloPlayerCount[3,1] == 2 || conflictModeCount.cyloPlayerCount[3,1] == 3){
            targetSprite.sprite = targetP4Inactive;
        }
    }
}
