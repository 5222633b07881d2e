/*
 * Draws the hundreds digit of ScoreCount.debugLong on this object's SpriteRenderer, recalculated
 * every frame. Update splits the value into ones, tens and hundreds. ChangelongHundsSprite then
 * maps the hundreds part, kept as a multiple of 100, to one of ten sprites. Unlike the level and
 * health components, the renderer field here belongs to each instance.
 */
using UnityEngine;

public class debugCPanelLongHundreds : MonoBehaviour {
    public Sprite longHundsZer;
    public Sprite longHundsOne;
    public Sprite longHundsTwo;
    public Sprite longHundsThr;
    public Sprite longHundsFor;
    public Sprite longHundsFiv;
    public Sprite longHundsSix;
    public Sprite longHundsSev;
    public Sprite longHundsEig;
    public Sprite longHundsNin;

    private SpriteRenderer longHundsSelector;

    int longOnes;
    int longTens;
    int longHunds;

    void Start () {
        longOnes = ScoreCount.debugLong % 10;
        longTens = ScoreCount.debugLong % 100 - longOnes;
        longHunds = ScoreCount.debugLong % 1000 - longTens - longOnes;

        longHundsSelector = GetComponent<SpriteRenderer>();
        if (longHundsSelector.sprite == null) {
            longHundsSelector.sprite = longHundsZer;
        }
    }
	
    void Update () {
        longOnes = ScoreCount.debugLong % 10;
        longTens = ScoreCount.debugLong % 100 - longOnes;
        // Removes the lower two digits from the last three: for 4736, 736 - 30 - 6 = 700, so
        // longHundsSev is shown, and thousands and above are ignored. Negative values give zero or
        // a negative multiple of 100, and only zero has a sprite, so other negatives leave the
        // sprite unchanged.
        longHunds = ScoreCount.debugLong % 1000 - longTens - longOnes;
        ChangelongHundsSprite();
    }

    void ChangelongHundsSprite() {
        if (longHunds == 0) {
            longHundsSelector.sprite = longHundsZer;
        }
        
        if (longHunds == 100) {
            longHundsSelector.sprite = longHundsOne;
        }
        
        if (longHunds == 200) {
            longHundsSelector.sprite = longHundsTwo;
        }

        if (longHunds == 300) {
            longHundsSelector.sprite = longHundsThr;
        }

        if (longHunds == 400) {
            longHundsSelector.sprite = longHundsFor;
        }

        if (longHunds == 500) {
            longHundsSelector.sprite = longHundsFiv;
        }

        if (longHunds == 600) {
            longHundsSelector.sprite = longHundsSix;
        }

        if (longHunds == 700) {
            longHundsSelector.sprite = longHundsSev;
        }

        if (longHunds == 800) {
            longHundsSelector.sprite = longHundsEig;
        }

        if (longHunds == 900) {
            longHundsSelector.sprite = longHundsNin;
        }
    }
}
