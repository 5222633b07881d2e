/*
 * Draws the tens digit of ScoreCount.debugLong each frame. The digit is held as a multiple of ten,
 * so ChangelongTensSprite compares against 0, 10, up to 90.
 */
using UnityEngine;

public class debugCPanelLongTens : MonoBehaviour {
    public Sprite longTensZer;
    public Sprite longTensOne;
    public Sprite longTensTwo;
    public Sprite longTensThr;
    public Sprite longTensFor;
    public Sprite longTensFiv;
    public Sprite longTensSix;
    public Sprite longTensSev;
    public Sprite longTensEig;
    public Sprite longTensNin;

    private SpriteRenderer longTensSelector;

    int longOnes;
    int longTens;

    void Start () {
        longTensSelector = GetComponent<SpriteRenderer>();
        if (longTensSelector.sprite == null) {
            longTensSelector.sprite = longTensZer;
        }
    }
	
    void Update () {
        // Takes the last two digits and subtracts the last one: for 4736, 36 - 6 = 30, so
        // longTensThr is shown. Negative values give 0 or a negative multiple of ten, and only 0
        // has a sprite, so otherwise the sprite stays as it was.
        longTens = ScoreCount.debugLong % 100 - ScoreCount.debugLong % 10;
        ChangelongTensSprite();
    }

    /// <summary>
    /// Ten separate ifs; because longTens holds a single value, at most one of them assigns.
    /// </summary>
    void ChangelongTensSprite() {
        if (longTens == 0) {
            longTensSelector.sprite = longTensZer;
        }
        
        if (longTens == 10) {
            longTensSelector.sprite = longTensOne;
        }
        
        if (longTens == 20) {
            longTensSelector.sprite = longTensTwo;
        }

        if (longTens == 30) {
            longTensSelector.sprite = longTensThr;
        }

        if (longTens == 40) {
            longTensSelector.sprite = longTensFor;
        }

        if (longTens == 50) {
            longTensSelector.sprite = longTensFiv;
        }

        if (longTens == 60) {
            longTensSelector.sprite = longTensSix;
        }

        if (longTens == 70) {
            longTensSelector.sprite = longTensSev;
        }

        if (longTens == 80) {
            longTensSelector.sprite = longTensEig;
        }

        if (longTens == 90) {
            longTensSelector.sprite = longTensNin;
        }
    }
}
