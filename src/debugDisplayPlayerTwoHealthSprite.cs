/*
 * Switches player two's health meter animation through Animator layer weights each frame: exactly
 * one of layers 0 to 2 gets weight 1, chosen from ScoreCount.PlayerTwoHealth, and layer 3 is held
 * at 0. Start caches the Animator that Update relies on; without one on the object, Update throws.
 */
using UnityEngine;

public class debugDisplayPlayerTwoHealthSprite : MonoBehaviour
{
    Animator playerTwoHealthMeterSpriteChange;
    bool isPlayerTwoHealthHigh = true;
    bool isPlayerTwoHealthLow;
    bool isPlayerTwoHealthRefill;
    const int statePlayerTwoHealthHigh = 0;
    const int statePlayerTwoHealthLow = 1;
    const int statePlayerTwoHealthRefill = 2;
    int currentHealthAnimState;

    void Start()
    {
        playerTwoHealthMeterSpriteChange = GetComponent<Animator>();
    }

    void Update()
    {       
        // Three bands cover every value: below 10 uses layer 2, 10 to under 25 uses layer 1, and
        // 25 and above uses layer 0. Example: health 12 fails the first test, passes the second
        // and shows layer 1. All four weights are rewritten every frame, so a weight set elsewhere
        // does not persist.
        if (ScoreCount.PlayerTwoHealth < 10)
        {
            playerTwoHealthMeterSpriteChange.SetLayerWeight(0, 0f);
            playerTwoHealthMeterSpriteChange.SetLayerWeight(1, 0f);
            playerTwoHealthMeterSpriteChange.SetLayerWeight(2, 1f);
            playerTwoHealthMeterSpriteChange.SetLayerWeight(3, 0f);
        }
        if (ScoreCount.PlayerTwoHealth >= 10 && ScoreCount.PlayerTwoHealth < 25)
        {
            playerTwoHealthMeterSpriteChange.SetLayerWeight(0, 0f);
            playerTwoHealthMeterSpriteChange.SetLayerWeight(1, 1f);
            playerTwoHealthMeterSpriteChange.SetLayerWeight(2, 0f);
            playerTwoHealthMeterSpriteChange.SetLayerWeight(3, 0f);
        }
        if (ScoreCount.PlayerTwoHealth >= 25)
        {
            playerTwoHealthMeterSpriteChange.SetLayerWeight(0, 1f);
            playerTwoHealthMeterSpriteChange.SetLayerWeight(1, 0f);
            playerTwoHealthMeterSpriteChange.SetLayerWeight(2, 0f);
            playerTwoHealthMeterSpriteChange.SetLayerWeight(3, 0f);
        }



    }

    void changePlayerTwoHealthState(int state)
    {
        if (currentHealthAnimState == state) return;
        switch (state)
        {
            case statePlayerTwoHealthHigh:
                playerTwoHealthMeterSpriteChange.SetInteger("state", statePlayerTwoHealthHigh);
                break;
            case statePlayerTwoHealthLow:
                playerTwoHealthMeterSpriteChange.SetInteger("state", statePlayerTwoHealthLow);
                break;
            case statePlayerTwoHealthRefill:
                playerTwoHealthMeterSpriteChange.SetInteger("state", statePlayerTwoHealthRefill);
                break;
        }
        currentHealthAnimState = state;
    }
}
