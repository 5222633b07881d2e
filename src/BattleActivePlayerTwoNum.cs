/*
 * Each frame, reads ScoreCount.debugPlayerTwoActive and shows the matching active or inactive
 * sprite on this object.
 */
using UnityEngine;

public class BattleActivePlayerTwoNum : MonoBehaviour
{
    public Sprite bActivePlayerTwo;
    public Sprite bInactivePlayerTwo;

    /// <summary>
    /// Being static, this holds only the renderer from the most recently started instance.
    /// </summary>
    static SpriteRenderer bActivatePlayerTwo;
    // Use this for initialization
    void Start()
    {
        bActivatePlayerTwo = GetComponent<SpriteRenderer>();
        if (bActivatePlayerTwo.sprite == null)
        {
            bActivatePlayerTwo.sprite = bActivePlayerTwo;
        }
    }

    // Update is called once per frame
    void Update()
    {
        ChangeActivePlayerTwo();
    }


    void ChangeActivePlayerTwo()
    {
        // Both flag values are covered, so exactly one of these assignments runs per frame.
        if (ScoreCount.debugPlayerTwoActive == true)
        {
            bActivatePlayerTwo.sprite = bActivePlayerTwo;
        }

        if (ScoreCount.debugPlayerTwoActive == false)
        {
            bActivatePlayerTwo.sprite = bInactivePlayerTwo;
        }
    }
}
