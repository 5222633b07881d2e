/*
 * Every frame, shows levelLetterRdm while ScoreCount.debugLevel is -1 and levelLetterEmpty for any
 * other level. The renderer field is static, so all instances share the last one cached in Start.
 */
using UnityEngine;

public class debugCPanelLevelLetter : MonoBehaviour {
    public Sprite levelLetterRdm;
    public Sprite levelLetterEmpty;

    private static SpriteRenderer levelLetterSelector;

    void Start () {
        levelLetterSelector = GetComponent<SpriteRenderer>();
        if (levelLetterSelector.sprite == null) {
            levelLetterSelector.sprite = levelLetterEmpty;
        }
    }
	
    void Update () {
        if (ScoreCount.debugLevel == -1) {
            levelLetterSelector.sprite = levelLetterRdm;
        } else {
            levelLetterSelector.sprite = levelLetterEmpty;
        }
    }
}
