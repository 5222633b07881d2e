/*
 * Shows player two's remaining lives as one digit sprite, checked against
 * ScoreCount.PlayerTwoLives every frame. The renderer sits in a static field, so every instance
 * shares whichever renderer the last Start found.
 */
using UnityEngine;

public class debugDisplayPlayerTwoLives : MonoBehaviour
{

    /// <summary>
    /// One sprite per count from 0 to 9, plus a Ten sprite that also stands for every count above
    /// 9.
    /// </summary>
    public Sprite debugDisplayPlayerTwoLivesZer;
    public Sprite debugDisplayPlayerTwoLivesOne;
    public Sprite debugDisplayPlayerTwoLivesTwo;
    public Sprite debugDisplayPlayerTwoLivesThr;
    public Sprite debugDisplayPlayerTwoLivesFor;
    public Sprite debugDisplayPlayerTwoLivesFiv;
    public Sprite debugDisplayPlayerTwoLivesSix;
    public Sprite debugDisplayPlayerTwoLivesSev;
    public Sprite debugDisplayPlayerTwoLivesEig;
    public Sprite debugDisplayPlayerTwoLivesNin;
    public Sprite debugDisplayPlayerTwoLivesTen;

    static SpriteRenderer debugDisplayPlayerTwoLivesSelect;

    void Start()
    {

        debugDisplayPlayerTwoLivesSelect = GetComponent<SpriteRenderer>();
        // A renderer with no sprite gets the three-lives sprite until the first Update replaces
        // it.
        if (debugDisplayPlayerTwoLivesSelect.sprite == null)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesThr;
        }

    }

    void Update()
    {

        ChangeDebugDisplayPlayerTwoLivesSprite();
    }

    void ChangeDebugDisplayPlayerTwoLivesSprite()
    {

        // Exact matches for 0 to 9 and a final > 9 branch; a negative count matches none and the
        // previous sprite stays. Example: 12 lives skips every equality test and shows the Ten
        // sprite.
        if (ScoreCount.PlayerTwoLives == 0)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesZer;
        }

        if (ScoreCount.PlayerTwoLives == 1)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesOne;
        }

        if (ScoreCount.PlayerTwoLives == 2)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesTwo;
        }

        if (ScoreCount.PlayerTwoLives == 3)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesThr;
        }

        if (ScoreCount.PlayerTwoLives == 4)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesFor;
        }

        if (ScoreCount.PlayerTwoLives == 5)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesFiv;
        }

        if (ScoreCount.PlayerTwoLives ==  6)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesSix;
        }

        if (ScoreCount.PlayerTwoLives == 7)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesSev;
        }

        if (ScoreCount.PlayerTwoLives == 8)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesEig;
        }

        if (ScoreCount.PlayerTwoLives == 9)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesNin;
        }

        if (ScoreCount.PlayerTwoLives > 9)
        {
            debugDisplayPlayerTwoLivesSelect.sprite = debugDisplayPlayerTwoLivesTen;
        }



    }
}
