/*
 * Shows the hundreds digit of ScoreCount.debugSpawn... no: Shows the hundreds digit of
 * ScoreCount.debugShort on this object's SpriteRenderer. Each frame Update splits the value into
 * ones, tens and hundreds parts, each keeping its place value. ChangeShortHundsSprite then matches
 * the hundreds part against 0, 100, … 900 to pick one of ten sprites set in the Inspector.
 */
using UnityEngine;
 
//Acts as an interface to match the behavior of the sprite which is attached to
public class debugCPanelShortHundreds : MonoBehaviour
{
    //CENTRAL COMPONENT
    private SpriteRenderer shortHundsSelector;

    //INITIALIZE SPRITES
    public Sprite shortHundsZer;
    public Sprite shortHundsOne;
    public Sprite shortHundsTwo;
    public Sprite shortHundsThr;
    public Sprite shortHundsFor;
    public Sprite shortHundsFiv;
    public Sprite shortHundsSix;
    public Sprite shortHundsSev;
    public Sprite shortHundsEig;
    public Sprite shortHundsNin;

    private int shortOnes;
    private int shortTens;
    private int shortHunds;

    // Use this for initialization
    void Start()
    {
        //ESTABLISH 'SHORT' LENGTH
        shortOnes = (ScoreCount.debugShort % 10);
        // The tens part keeps its place value: for 456, 456 % 100 = 56, and minus the ones 6 that
        // gives 50.
        shortTens = ((ScoreCount.debugShort % 100) - shortOnes);
        // For 456 this gives 456 - 50 - 6 = 400, which is shown as shortHundsFor; digits from 1000
        // up are dropped, so 1456 also gives 400.
        shortHunds = ((ScoreCount.debugShort % 1000) - shortTens - shortOnes);

        shortHundsSelector = GetComponent<SpriteRenderer>();
        // Needs a SpriteRenderer on the same GameObject; an empty renderer shows the zero sprite
        // until the first Update picks a digit.
        if(shortHundsSelector.sprite == null)
        {
            shortHundsSelector.sprite = shortHundsZer;
        }
    }

    // Update is called once per frame
    void Update()
    {
        //ESTABLISH 'SHORT' LENGTH
        shortOnes = (ScoreCount.debugShort % 10);
        shortTens = ((ScoreCount.debugShort % 100) - shortOnes);
        shortHunds = ((ScoreCount.debugShort % 1000) - shortTens - shortOnes);

        ChangeShortHundsSprite();
    }

    void ChangeShortHundsSprite()
    {
        // A negative debugShort gives a negative hundreds part that matches no case, so the sprite
        // from the previous frame stays.
        if (shortHunds == 0)
        {
            shortHundsSelector.sprite = shortHundsZer;
        }
        if (shortHunds == 100)
        {
            shortHundsSelector.sprite = shortHundsOne;
        }
        if (shortHunds == 200)
        {
            shortHundsSelector.sprite = shortHundsTwo;
        }
        if (shortHunds == 300)
        {
            shortHundsSelector.sprite = shortHundsThr;
        }
        if (shortHunds == 400)
        {
            shortHundsSelector.sprite = shortHundsFor;
        }
        if (shortHunds == 500)
        {
            shortHundsSelector.sprite = shortHundsFiv;
        }
        if (shortHunds == 600)
        {
            shortHundsSelector.sprite = shortHundsSix;
        }
        if (shortHunds == 700)
        {
            shortHundsSelector.sprite = shortHundsSev;
        }
        if (shortHunds == 800)
        {
            shortHundsSelector.sprite = shortHundsEig;
        }
        if (shortHunds == 900)
        {
            shortHundsSelector.sprite = shortHundsNin;
        }
    }
}
