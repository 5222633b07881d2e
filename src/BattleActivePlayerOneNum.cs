/*
 * Every frame, switches this object's sprite between the active and inactive images, following
 * ScoreCount.debugPlayerOneActive.
 */
using UnityEngine;

public class BattleActivePlayerOneNum : MonoBehaviour
{
    public Sprite bActivePlayerOne;
    public Sprite bInactivePlayerOne;

    /// <summary>
    /// Shared by all instances because it is static; each Start overwrites it with its own
    /// renderer.
    /// </summary>
    static SpriteRenderer bActivatePlayerOne;
    // Use this for initialization
    void Start()
    {
        bActivatePlayerOne = GetComponent<SpriteRenderer>();
        if (bActivatePlayerOne.sprite == null)
        {
            bActivatePlayerOne.sprite = bActivePlayerOne;
        }
    }

    // Update is called once per frame
    void Update()
    {
        ChangeActivePlayerOne();
    }


    void ChangeActivePlayerOne()
    {
        // True and false are both handled, so one sprite is written every frame.
        if (ScoreCount.debugPlayerOneActive == true)
        {
            bActivatePlayerOne.sprite = bActivePlayerOne;
        }

        if (ScoreCount.debugPlayerOneActive == false)
        {
            bActivatePlayerOne.sprite = bInactivePlayerOne;
        }
    }
}
