/*
 * Drives the health meter's animation through Animator layer weights set from
 * ScoreCount.PlayerForHealth every frame. Exactly one of layers 0 to 2 gets full weight at a time,
 * and layer 3 is always held at 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class debugDisplayPlayerForHealthSprite : MonoBehaviour {

    private Animator playerForHealthMeterSpriteChange;
    private bool isPlayerForHealthLow;
    private bool isPlayerForHealthRefill;
    private bool isPlayerForHealthHigh = true;
    private const int statePlayerForHealthHigh = 0;
    private const int statePlayerForHealthLow = 1;
    private const int statePlayerForHealthRefill = 2;
    private int currentHealthAnimState;

    // Use this for initialization
    void Start () {

        // Update uses this Animator every frame, so the object needs an Animator component.
        playerForHealthMeterSpriteChange = GetComponent<Animator>();
    }
	
	// Update is called once per frame
	void Update () {

        // Below 10, including negative values, only layer 2 has weight.
        if (ScoreCount.PlayerForHealth < 10f) {

            playerForHealthMeterSpriteChange.SetLayerWeight(0, 0f);
            playerForHealthMeterSpriteChange.SetLayerWeight(1, 0f);
            playerForHealthMeterSpriteChange.SetLayerWeight(2, 1f);
            playerForHealthMeterSpriteChange.SetLayerWeight(3, 0f);
        }

        // Example: a health of 12 falls in [10, 25) and gives layer 1 full weight while the others
        // drop to 0.
        if (ScoreCount.PlayerForHealth >= 10f && ScoreCount.PlayerForHealth < 25f) {

            playerForHealthMeterSpriteChange.SetLayerWeight(0, 0f);
            playerForHealthMeterSpriteChange.SetLayerWeight(1, 1f);
            playerForHealthMeterSpriteChange.SetLayerWeight(2, 0f);
            playerForHealthMeterSpriteChange.SetLayerWeight(3, 0f);
        }

        // 25 and above, with no upper limit, selects layer 0. Together the three ranges cover
        // every value, so one branch runs each frame.
        if (ScoreCount.PlayerForHealth >= 25f) {

            playerForHealthMeterSpriteChange.SetLayerWeight(0, 1f);
            playerForHealthMeterSpriteChange.SetLayerWeight(1, 0f);
            playerForHealthMeterSpriteChange.SetLayerWeight(2, 0f);
            playerForHealthMeterSpriteChange.SetLayerWeight(3, 0f);
        }
    }

    void changePlayerForHealthState(int state) {

        if (currentHealthAnimState == state) {

            return;
        }

        switch (state) {

            case statePlayerForHealthHigh:

                playerForHealthMeterSpriteChange.SetInteger("state", 0);
                break;

            case statePlayerForHealthLow:

                playerForHealthMeterSpriteChange.SetInteger("state", 1);
                break;

            case statePlayerForHealthRefill:

                playerForHealthMeterSpriteChange.SetInteger("state", 2);
                break;
        }

        currentHealthAnimState = state;
    }
}
