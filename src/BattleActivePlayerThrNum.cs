/*
 * Mirrors ScoreCount.debugPlayerThrActive onto this object's sprite each frame, choosing the
 * active or the inactive image.
 */
using UnityEngine;

public class BattleActivePlayerThrNum : MonoBehaviour
{
    public Sprite bActivePlayerThr;
    public Sprite bInactivePlayerThr;

    /// <summary>
    /// Static: with several instances, all Update calls drive the renderer stored by the last
    /// Start.
    /// </summary>
    static SpriteRenderer bActivatePlayerThr;
    // Use this for initialization
    void Start()
    {
        bActivatePlayerThr = GetComponent<SpriteRenderer>();
        // This fallback only applies until the first Update sets the sprite from the flag.
        if (bActivatePlayerThr.sprite == null)
        {
            bActivatePlayerThr.sprite = bActivePlayerThr;
        }
    }

    // Update is called once per frame
    void Update()
    {
        ChangeActivePlayerThr();
    }


    void ChangeActivePlayerThr()
    {
        if (ScoreCount.debugPlayerThrActive == true)
        {
            bActivatePlayerThr.sprite = bActivePlayerThr;
        }

        if (ScoreCount.debugPlayerThrActive == false)
        {
            bActivatePlayerThr.sprite = bInactivePlayerThr;
        }
    }
}
