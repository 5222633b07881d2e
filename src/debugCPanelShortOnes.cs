/*
 * Shows the ones digit of ScoreCount.debugShort on this object's SpriteRenderer. Each frame Update
 * takes the value modulo 10, and ChangeShortOnesSprite maps 0 to 9 onto the ten sprites set in the
 * Inspector.
 */
using UnityEngine;
 
//Acts as an interface to match the behavior of the sprite which is attached to
public class debugCPanelShortOnes : MonoBehaviour
{
    //CENTRAL COMPONENT
    private SpriteRenderer shortOnesSelector;

    //INITIALIZE SPRITES
    public Sprite shortZer;
    public Sprite shortOne;
    public Sprite shortTwo;
    public Sprite shortThr;
    public Sprite shortFor;
    public Sprite shortFiv;
    public Sprite shortSix;
    public Sprite shortSev;
    public Sprite shortEig;
    public Sprite shortNin;

    private int shortOnes;

    // Use this for initialization
    void Start()
    {
        shortOnesSelector = GetComponent<SpriteRenderer>();
        // Needs a SpriteRenderer on the same GameObject; only a renderer with no sprite is given
        // the zero sprite here.
        if(shortOnesSelector.sprite == null)
        {
            shortOnesSelector.sprite = shortZer;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // For 456 this gives 6, which is shown as shortSix; the C# remainder keeps the sign, so -7
        // gives -7.
        shortOnes = (ScoreCount.debugShort % 10);
        ChangeShortOnesSprite();
    }

    void ChangeShortOnesSprite()
    {
        // The cases are disjoint, and a negative remainder matches none of them, so the previous
        // sprite stays.
        if (shortOnes == 0)
        {
            shortOnesSelector.sprite = shortZer;
        }
        if (shortOnes == 1)
        {
            shortOnesSelector.sprite = shortOne;
        }
        if (shortOnes == 2)
        {
            shortOnesSelector.sprite = shortTwo;
        }
        if (shortOnes == 3)
        {
            shortOnesSelector.sprite = shortThr;
        }
        if (shortOnes == 4)
        {
            shortOnesSelector.sprite = shortFor;
        }
        if (shortOnes == 5)
        {
            shortOnesSelector.sprite = shortFiv;
        }
        if (shortOnes == 6)
        {
            shortOnesSelector.sprite = shortSix;
        }
        if (shortOnes == 7)
        {
            shortOnesSelector.sprite = shortSev;
        }
        if (shortOnes == 8)
        {
            shortOnesSelector.sprite = shortEig;
        }
        if (shortOnes == 9)
        {
            shortOnesSelector.sprite = shortNin;
        }
    }
}
