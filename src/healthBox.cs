/*
 * Drives a floating pickup that drifts and spins at random speeds and disappears after a lifetime
 * set by difficulty. Awake picks the motion and the lifetime. Update moves the box and cuts its
 * lifetime to one second once it leaves the play area. It also switches the animator to flickering
 * for the last second and destroys the box when time runs out.
 */
using System;

using UnityEngine;

public class healthBox : MonoBehaviour {

    float itemBoxMovementX;
    float itemBoxMovementY;
    float itemBoxRotation;

    float itemXpos;
    float itemYpos;

    int flickerSet;
    float itemTimer;

    bool beyondBoundaries;
    Animator itemBoxAnimator;

    const int itemBoxFlicker = 1;
    int currentItemBoxAnimState;

    int plNum;

    void Awake () {
        // Range(1, 10) with int bounds gives 1 to 9. Each drift is therefore -0.004 to 0.004 units
        // per frame, and the spin is -2 to 2, applied as degrees per second with the sign flipped.
        itemBoxMovementX = ((UnityEngine.Random.Range(1, 10) - 5) * 0.001f);
        itemBoxMovementY = ((UnityEngine.Random.Range(1, 10) - 5) * 0.001f);
        itemBoxRotation = ((UnityEngine.Random.Range(1, 10) - 5) * 0.5f);

        // Lifetime in seconds is 15, 10 or 5 for difficulties 0, 1 and 2.
        if (ScoreCount.gameDifficulty == 0) {
            itemTimer = 15;
        }
        if (ScoreCount.gameDifficulty == 1) {
            itemTimer = 10;
        }
        if (ScoreCount.gameDifficulty == 2) {
            itemTimer = 5;
        }

        itemBoxAnimator = GetComponent<Animator>();
    }

    void Update () {
        itemTimer -= Time.deltaTime;
        itemXpos = transform.position.x;
        itemYpos = transform.position.y;

        transform.position += -transform.right * itemBoxMovementX;
        transform.position += -transform.up * itemBoxMovementY;
        transform.Rotate (0f, 0f, itemBoxRotation * -Time.deltaTime);
    
        // Uses the position read before this frame's move. beyondBoundaries stops the one-second
        // cut from repeating every frame while the box is outside.
        if (itemXpos < -3.1f || itemXpos > 3.1f || itemYpos < -2.5f || itemYpos > 3.3f) {
            if (beyondBoundaries == false && flickerSet != itemBoxFlicker) {
                itemTimer = 1f;           
                flickerSet = itemBoxFlicker;
                changeItemBoxState(flickerSet);
                beyondBoundaries = true;
            }
        }

        // itemBoxFlicker serves as both the one-second threshold and the animator state value.
        if (itemTimer <= itemBoxFlicker && flickerSet != itemBoxFlicker) {
            flickerSet = itemBoxFlicker;
            changeItemBoxState(flickerSet);
        }
        
        if (itemTimer <= 0) {
            Destroy (gameObject);
        }
    }

    void changeItemBoxState(int itemBoxState) {
        // Skips the animator call when the requested state is already active.
        if (currentItemBoxAnimState == itemBoxState)
            return;

        if (itemBoxState == itemBoxFlicker){
            itemBoxAnimator.SetInteger("itemFlicker", itemBoxFlicker);
        }

        currentItemBoxAnimState = itemBoxState;
    }
}
