/*
 * Each frame, sets this object's sprite from conflictModeCount.cyloPlayerCount[9,1]: 1 shows the
 * active image, 2 or 3 the inactive one, and any other value leaves the current sprite as it is.
 */
using UnityEngine;

public class PlayerTenConflictCyloTarget : MonoBehaviour {

    public Sprite targetPXActive;
    public Sprite targetPXInactive;
    static SpriteRenderer targetSprite;

    void Start ()
    {
        targetSprite = GetComponent<SpriteRenderer>();
        // A sprite already assigned in the editor is kept; the active image is only a fallback for
        // an empty renderer.
        if (targetSprite.sprite == null)
        {
            targetSprite.sprite = targetPXActive;
        }
    }

    void Update ()
    {
        ChangeTargetSprite();
    }

    void ChangeTargetSprite ()
    {
        if (conflictModeCount.cyloPlayerCount[9,1] == 1)
        {
            targetSprite.sprite = targetPXActive;
        }
        if (conflictModeCount.cyloPlayerCount[9,1] == 2 || conflictModeCount.cyloPlayerCount[9,1] == 3)
        {
            targetSprite.sprite = targetPXInactive;
        }
    }
}
