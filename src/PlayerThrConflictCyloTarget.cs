/*
 * Swaps this object's sprite between the active and inactive player three target images by polling
 * the shared cyloPlayerCount table every frame. The renderer sits in a static field, so every
 * instance shares it.
 */
using UnityEngine;

public class PlayerThrConflictCyloTarget : MonoBehaviour
{
    public Sprite targetP3Active;
    public Sprite targetP3Inactive;
	
	private static SpriteRenderer targetSprite;
	
    void Start()
    {
        // Get component.
        targetSprite = GetComponent<SpriteRenderer>();

        // Check if there is not sprite before.
        if (targetSprite.sprite == null)
        {
            // An unset sprite starts as the active image, so the target is visible before the
            // first Update.
            targetSprite.sprite = targetP3Active;
        }
    }

    void Update()
    {
        ChangeTargetSprite();
    }
	
    /// <summary>
    /// Value 1 shows the active sprite, and 2 or 3 shows the inactive one. Any other value leaves
    /// the current sprite unchanged.
    /// </summary>
    void ChangeTargetSprite() 
    {
        //---------------------- Cylo - Player 3 ------------------//
        if (conflictModeCount.cyloPlayerCount[2, 1] == 1)
        {
            // Change Sprite.
            targetSprite.sprite = targetP3Active;
        }

        if (conflictModeCount.cyloPlayerCount[2, 1] == 2 || conflictModeCount.cyloPlayerCount[2, 1] == 3)
        {
            // Change Sprite.
            targetSprite.sprite = targetP3Inactive;
        }
    }
}
