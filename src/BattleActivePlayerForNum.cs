/*
 * Each frame, sets this object's sprite to the active or inactive image, following the flag
 * ScoreCount.debugPlayerForActive.
 */
using UnityEngine;

public class BattleActivePlayerForNum : MonoBehaviour
{
    public Sprite bActivePlayerFor;
    public Sprite bInactivePlayerFor;

    /// <summary>
    /// Static, so every instance shares one renderer: whichever instance ran Start last.
    /// </summary>
    static SpriteRenderer bActivatePlayerFor;
    // Use this for initialization
    void Start()
    {
        bActivatePlayerFor = GetComponent<SpriteRenderer>();
        // The first Update replaces this sprite anyway, since its two checks always assign one.
        if (bActivatePlayerFor.sprite == null)
        {
            bActivatePlayerFor.sprite = bActivePlayerFor;
        }
    }

    // Update is called once per frame
    void Update()
    {
        ChangeActivePlayerFor();
    }


    void ChangeActivePlayerFor()
    {
        if (ScoreCount.debugPlayerForActive == true)
        {
            bActivatePlayerFor.sprite = bActivePlayerFor;
        }

        if (ScoreCount.debugPlayerForActive == false)
        {
            bActivatePlayerFor.sprite = bInactivePlayerFor;
        }
    }
}
