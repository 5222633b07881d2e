/*
 * Shows which player ScoreCount.debugPlayerNum selects, mapping 1 to 4 onto four sprites every
 * frame. Any other value keeps the current sprite, and the static renderer field is shared by all
 * instances.
 */
using UnityEngine;

public class debugCPanelPlayerNum : MonoBehaviour {
    public Sprite playerOne;
    public Sprite playerTwo;
    public Sprite playerThr;
    public Sprite playerFor;

    private static SpriteRenderer playerNumSelector;

    void Start () {
        playerNumSelector = GetComponent<SpriteRenderer>();
        // Defaults to playerOne only when the scene left the sprite empty.
        if (playerNumSelector.sprite == null) {
            playerNumSelector.sprite = playerOne;
        }
    }
	
    void Update () {
        ChangePlayerNumSprite();
    }

    void ChangePlayerNumSprite() {
        if (ScoreCount.debugPlayerNum == 1) {
            playerNumSelector.sprite = playerOne;  
        }

        if (ScoreCount.debugPlayerNum == 2) {
            playerNumSelector.sprite = playerTwo;
        }

        if (ScoreCount.debugPlayerNum == 3) {
            playerNumSelector.sprite = playerThr;
        }

        if (ScoreCount.debugPlayerNum == 4) {
            playerNumSelector.sprite = playerFor;
        }
    }
}
