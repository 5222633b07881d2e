using UnityEngine;
 
//Acts as an interface to match the behavior of the sprite which is attached to
public class debugCPanelShortTens : MonoBehaviour
{
    //CENTRAL COMPONENT
    private SpriteRenderer shortTensSelector;

    //INITIALIZE SPRITES
    public Sprite shortTensZer;
    public Sprite shortTensOne;
    public Sprite shortTensTwo;
    public Sprite shortTensThr;
    public Sprite shortTensFor;
    public Sprite shortTensFiv;
    public Sprite shortTensSix;
    public Sprite shortTensSev;
    public Sprite shortTensEig;
    public Sprite shortTensNin;

    private int shortOnes;
    private int shortTens;

    // Use this for initialization
    void Start()
    {
        //CENTRAL COMPONENT
        shortTensSelector = GetComponent<SpriteRenderer>();

        //Set default sprite if nothing is found
        if(shortTensSelector.sprite == null)
        {
            shortTensSelector.sprite = shortTensZer;
        }
    }

    // Update is called once per frame
    void Update()
    {
        //ESTABLISH 'SHORT' LENGTH
        shortTens = ((ScoreCount.debugShort % 100) - (ScoreCount.debugShort % 10));

        ChangeShortTensSprite();
    }

    void ChangeShortTensSprite()
    {
        // Compared against multiples of 10 because shortTens keeps its place weight; 50 picks
        // shortTensFiv.
        if (shortTens == 0)
        {
            shortTensSelector.sprite = shortTensZer;
        }
        if (shortTens == 10)
        {
            shortTensSelector.sprite = shortTensOne;
        }
        if (shortTens == 20)
        {
            shortTensSelector.sprite = shortTensTwo;
        }
        if (shortTens == 30)
        {
            shortTensSelector.sprite = shortTensThr;
        }
        if (shortTens == 40)
        {
            shortTensSelector.sprite = shortTensFor;
        }
        if (shortTens == 50)
        {
            shortTensSelector.sprite = shortTensFiv;
        }
        if (shortTens == 60)
        {
            shortTensSelector.sprite = shortTensSix;
        }
        if (shortTens == 70)
        {
            shortTensSelector.sprite = shortTensSev;
        }
        if (shortTens == 80)
        {
            shortTensSelector.sprite = shortTensEig;
        }
        if (shortTens == 90)
        {
            shortTensSelector.sprite = shortTensNin;
        }
    }
}
