/*
 * Draws the ones digit of ScoreCount.debugLevel, or a separate sprite when the level is -1. Every
 * frame it also writes ScoreCount.debugLevelSwitch: false for -1, true otherwise. Update derives
 * the digit, then ChangeLevelOnesSprite picks one of ten digit sprites.
 */
using UnityEngine;

public class debugCPanelLevelOnes : MonoBehaviour {
    public Sprite levelOnesRdm;
    public Sprite levelOnesZer;
    public Sprite levelOnesOne;
    public Sprite levelOnesTwo;
    public Sprite levelOnesThr;
    public Sprite levelOnesFor;
    public Sprite levelOnesFiv;
    public Sprite levelOnesSix;
    public Sprite levelOnesSev;
    public Sprite levelOnesEig;
    public Sprite levelOnesNin;

    private static SpriteRenderer levelOnesSelector;

    int levelOnes;

    void Start () {
        levelOnesSelector = GetComponent<SpriteRenderer>();
        if (levelOnesSelector.sprite == null) {
            levelOnesSelector.sprite = levelOnesZer;
        }
    }
	
    void Update () {
        // The C# remainder keeps the sign of the left operand, so 37 gives 7 but -1 gives -1 and
        // -25 gives -5. The -1 case is handled below; other negative levels match no digit and
        // leave the sprite unchanged.
        levelOnes = ScoreCount.debugLevel % 10;
        if (ScoreCount.debugLevel == -1) {
            levelOnesSelector.sprite = levelOnesRdm;
            // The tens-digit component writes the same value from the same test, so the two
            // components agree.
            ScoreCount.debugLevelSwitch = false;
        } else {
            ScoreCount.debugLevelSwitch = true;
            ChangeLevelOnesSprite();
        }
    }

    void ChangeLevelOnesSprite() {
        if (levelOnes == 0) {
            levelOnesSelector.sprite = levelOnesZer;
        }
        
        if (levelOnes == 1) {
            levelOnesSelector.sprite = levelOnesOne;
        }
        
        if (levelOnes == 2) {
            levelOnesSelector.sprite = levelOnesTwo;
        }

        if (levelOnes == 3) {
            levelOnesSelector.sprite = levelOnesThr;
        }

        if (levelOnes == 4) {
            levelOnesSelector.sprite = levelOnesFor;
        }

        if (levelOnes == 5) {
            levelOnesSelector.sprite = levelOnesFiv;
        }

        if (levelOnes == 6) {
            levelOnesSelector.sprite = levelOnesSix;
        }

        if (levelOnes == 7) {
            levelOnesSelector.sprite = levelOnesSev;
        }

        if (levelOnes == 8) {
            levelOnesSelector.sprite = levelOnesEig;
        }

        if (levelOnes == 9) {
            levelOnesSelector.sprite = levelOnesNin;
        }
    }
}
