/*
 * Draws the last decimal digit of ScoreCount.debugLong each frame, picking one of ten sprites
 * assigned in the Inspector. The renderer reference is held per instance.
 */
using UnityEngine;

public class debugCPanelLongOnes : MonoBehaviour {
    public Sprite longZer;
    public Sprite longOne;
    public Sprite longTwo;
    public Sprite longThr;
    public Sprite longFor;
    public Sprite longFiv;
    public Sprite longSix;
    public Sprite longSev;
    public Sprite longEig;
    public Sprite longNin;

    private SpriteRenderer longOnesSelector;

    int longOnes;

    void Start () {
        longOnesSelector = GetComponent<SpriteRenderer>();
        // A sprite set in the scene is kept until the first Update overwrites it.
        if (longOnesSelector.sprite == null) {
            longOnesSelector.sprite = longZer;
        }
    }
	
    void Update () {
        // For 4736 this is 6, giving longSix. A negative value yields a digit from -9 to 0, and
        // only 0 has a sprite, so other negatives leave the last sprite in place.
        longOnes = ScoreCount.debugLong % 10;
        ChangelongOnesSprite();
    }

    void ChangelongOnesSprite() {
        if (longOnes == 0) {
            longOnesSelector.sprite = longZer;
        }
        
        if (longOnes == 1) {
            longOnesSelector.sprite = longOne;
        }
        
        if (longOnes == 2) {
            longOnesSelector.sprite = longTwo;
        }

        if (longOnes == 3) {
            longOnesSelector.sprite = longThr;
        }

        if (longOnes == 4) {
            longOnesSelector.sprite = longFor;
        }

        if (longOnes == 5) {
            longOnesSelector.sprite = longFiv;
        }

        if (longOnes == 6) {
            longOnesSelector.sprite = longSix;
        }

        if (longOnes == 7) {
            longOnesSelector.sprite = longSev;
        }

        if (longOnes == 8) {
            longOnesSelector.sprite = longEig;
        }

        if (longOnes == 9) {
            longOnesSelector.sprite = longNin;
        }
    }
}
