/*
 * Draws the tens digit of ScoreCount.debugLevel, or a separate sprite when the level is -1. Like
 * the ones-digit component, it sets ScoreCount.debugLevelSwitch each frame. The digit is kept
 * scaled by ten, so ChangeLevelTensSprite compares against 0, 10, up to 90.
 */
using UnityEngine;

public class debugCPanelLevelTens : MonoBehaviour {
    public Sprite levelTensRdm;
    public Sprite levelTensZer;
    public Sprite levelTensOne;
    public Sprite levelTensTwo;
    public Sprite levelTensThr;
    public Sprite levelTensFor;
    public Sprite levelTensFiv;
    public Sprite levelTensSix;
    public Sprite levelTensSev;
    public Sprite levelTensEig;
    public Sprite levelTensNin;

    private static SpriteRenderer levelTensSelector;
    
    int levelTens;

    void Start () {
        levelTensSelector = GetComponent<SpriteRenderer>();
        if (levelTensSelector.sprite == null) {
            levelTensSelector.sprite = levelTensZer;
        }
    }
	
    void Update () {
        // Strips the ones digit from the last two digits: for 137, 137 % 100 is 37 and 137 % 10 is
        // 7, giving 30 and the sprite levelTensThr, so hundreds are dropped. For -25 the result is
        // -25 - (-5) = -20, which matches no case, so the sprite is left unchanged.
        levelTens = ScoreCount.debugLevel % 100 - ScoreCount.debugLevel % 10;
        if (ScoreCount.debugLevel == -1) {
            levelTensSelector.sprite = levelTensRdm;
            ScoreCount.debugLevelSwitch = false;
        } else {
            ScoreCount.debugLevelSwitch = true;
            ChangeLevelTensSprite();
        }
    }

    void ChangeLevelTensSprite() {
        if (levelTens == 0) {
            levelTensSelector.sprite = levelTensZer;
        }
        
        if (levelTens == 10) {
            levelTensSelector.sprite = levelTensOne;
        }
        
        if (levelTens == 20) {
            levelTensSelector.sprite = levelTensTwo;
        }

        if (levelTens == 30) {
            levelTensSelector.sprite = levelTensThr;
        }

        if (levelTens == 40) {
            levelTensSelector.sprite = levelTensFor;
        }

        if (levelTens == 50) {
            levelTensSelector.sprite = levelTensFiv;
        }

        if (levelTens == 60) {
            levelTensSelector.sprite = levelTensSix;
        }

        if (levelTens == 70) {
            levelTensSelector.sprite = levelTensSev;
        }

        if (levelTens == 80) {
            levelTensSelector.sprite = levelTensEig;
        }

        if (levelTens == 90) {
            levelTensSelector.sprite = levelTensNin;
        }
    }
}
