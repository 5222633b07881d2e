/*
 * Swaps this object's sprite each frame between two images based on the value stored at
 * cyloPlayerCount[7, 1].
 */
using UnityEngine;

public class PlayerEigConflictCyloTarget : MonoBehaviour
    
{
    public Sprite targetP8Active;
    public Sprite targetP8Inactive;
    /// <summary>
    /// Because this is static, every instance of the component shares one renderer reference, and
    /// the last Start to run sets it.
    /// </summary>
    static SpriteRenderer targetSprite;
        
    // Use this for initialization
    void Start ()
        {
            targetSprite = GetComponent<SpriteRenderer>();
            // The active image is used only when no sprite is already assigned.
            if (targetSprite.sprite == null)
                {
                    targetSprite.sprite = targetP8Active;
                }
        }
	
// Update is called once per frame
    void Update ()
        {
            ChangeTargetSprite();
        }

    void ChangeTargetSprite()
        {
            // A value of 1 shows the active image and 2 or 3 shows the inactive one; any other
            // value leaves the current sprite unchanged.
            if (conflictModeCount.cyloPlayerCount[7, 1] == 1)
                {
                    targetSprite.sprite = targetP8Active;
                }

            if (conflictModeCount.cyloPlayerCount[7, 1] == 2 || conflictModeCount.cyloPlayerCount[7, 1] == 3)
                {
                    targetSprite.sprite = targetP8Inactive;
                }
        }
}
