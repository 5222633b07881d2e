/*
 * Moves an enemy ship, lets black-hole gravity wells pull it in and runs the timed self-destruct
 * for kamikaze ships. Start classifies the ship from the tags on itself and its children. Update
 * then moves it according to the movement style, copies the global pause state into ssMoving,
 * destroys it past the left edge and advances the kamikaze countdown. The trigger callbacks switch
 * the movement style when the ship enters or leaves a gravity well. They also detonate an armed
 * kamikaze ship on close contact with any of four players, whose positions come from ScoreCount.
 */
using System;
using System.Linq;

using UnityEngine;

public class EnemySSMotion : MonoBehaviour {

    public float ssXpos;
    public float ssYpos;
    public float ssZpos;
    /// <summary>
    /// Step along -transform.right each frame in movement style 0. It is not scaled by
    /// Time.deltaTime.
    /// </summary>
    public float ssMovement = 0.00625f;

    /// <summary>
    /// Style 0 drifts left and style 2 homes toward (1, 1). Only the gravity-well triggers change
    /// it.
    /// </summary>
    int ssMovementStyle;

    GameObject largeExplosionHot;

    /// <summary>
    /// Seconds of unpaused time until a kamikaze ship detonates. The nova appears when the timer
    /// reaches 1.75, which is 7 seconds in.
    /// </summary>
    float ssKamikTimer = 8.75f;

    public float ssPlayerDistance;
    public int ssPlayerDistanceInt;

    bool ssMoving = true;
    /// <summary>
    /// Set once the nova is spawned. It keeps the spawn to a single one and arms detonation on
    /// player contact.
    /// </summary>
    bool kamikNovaActive;
    bool isKamikShip;

    /// <summary>
    /// Distances to each player in the x/y plane, refreshed every Update and read by
    /// OnTriggerEnter.
    /// </summary>
    float ssPlayerOneDistance;
    float ssPlayerTwoDistance;
    float ssPlayerThrDistance;
    float ssPlayerForDistance;

    /// <summary>
    /// 1 for Small, 2 for Mega, 3 for Cylo, and 0 when none of these tags is found.
    /// </summary>
    int ssSize;

    float windowW, windowH;
    float negXLimit;

    void Start () {
        // GetComponentsInChildren includes this object's own Transform, so its own tag counts too.
        // When several size tags are present, the last one in hierarchy order wins.
        Transform[] childGameobjects = GetComponentsInChildren<Transform> ();
        for (int i = 0; i < childGameobjects.Length; i ++){
            if (childGameobjects[i] != null && childGameobjects[i].tag == "Kamik") {
                isKamikShip = true;
            }
            if (childGameobjects[i] != null && childGameobjects[i].tag == "Small") {
                ssSize = 1;
            }
            if (childGameobjects[i] != null && childGameobjects[i].tag == "Mega") {
                ssSize = 2;
            }
            if (childGameobjects[i] != null && childGameobjects[i].tag == "Cylo") {
                ssSize = 3;
            }
        }
    }

    void Update () {
        // Gets x, y and z locations of SS
        ssXpos = transform.position.x;
        ssYpos = transform.position.y;
        ssZpos = transform.position.z;

        // Calculate distance ship is from each player
        ssPlayerOneDistance = Mathf.Sqrt (Mathf.Pow ((ssXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow ((ssYpos - ScoreCount.PlayerOneYpos), 2));
        ssPlayerTwoDistance = Mathf.Sqrt (Mathf.Pow ((ssXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow ((ssYpos - ScoreCount.PlayerTwoYpos), 2));
        ssPlayerThrDistance = Mathf.Sqrt (Mathf.Pow ((ssXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow ((ssYpos - ScoreCount.PlayerThrYpos), 2));
        ssPlayerForDistance = Mathf.Sqrt (Mathf.Pow ((ssXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow ((ssYpos - ScoreCount.PlayerForYpos), 2));

        if (ssMovementStyle == 0 && ssMoving) {
            transform.position += -transform.right * ssMovement;
        }

        if (ssMovementStyle == 2 && ssMoving) {
            // MoveTowards moves each axis on its own by at most 8 units per second and stops
            // exactly at 1. The ship therefore settles at (1, 1) and stays there while in the
            // well.
            if (ssXpos != 1 || ssYpos != 1) {
                ssXpos = Mathf.MoveTowards (ssXpos, 1, 8 * Time.deltaTime);
                ssYpos = Mathf.MoveTowards (ssYpos, 1, 8 * Time.deltaTime);
                transform.position = new Vector3 (ssXpos, ssYpos, ssZpos);
            }
            transform.position = new Vector3 (ssXpos, ssYpos, ssZpos);
        }

        // ssMoving is set after the movement steps, so pausing or resuming takes effect on the
        // next frame.
        if (ScoreCount.colonyModePaused || ScoreCount.debugPause) {
            ssMoving = false;
        }
        if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause) {
            ssMoving = true;
        }

        windowW = Screen.width;
        windowH = Screen.height;

        // For a 16:9 window, 1.7778 / -0.4063 - 0.40 is about -4.78. Wider screens push the limit
        // further left.
        negXLimit = (windowW / windowH) / -0.4063f - 0.40f;
        if (ssXpos < negXLimit) {
            // Destroy takes effect at the end of the frame, so the rest of this Update still runs.
            Destroy (gameObject);
        }

        // Kept public for other scripts. It reads PlayerControl's single player position rather
        // than the four ScoreCount positions above.
        ssPlayerDistance = Mathf.Sqrt (Mathf.Pow ((ssXpos + PlayerControl.playerXpos), 2)
                           + Mathf.Pow ((ssYpos + PlayerControl.playerYpos), 2));
        // The cast truncates toward zero, so 3.9 becomes 3.
        ssPlayerDistanceInt = (int) ssPlayerDistance;

        if (isKamikShip) {
            if (ssMoving) {
                // The countdown freezes while the game is paused.
                ssKamikTimer = ssKamikTimer - Time.deltaTime;
            }

            if (ssKamikTimer <= 1.75f && !kamikNovaActive) {
                if (ssSize == 1) {
                    // The nova is parented to the ship, so it follows the ship and is removed
                    // along with it.
                    GameObject kamikNovaSmall = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyKamikNova"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                    kamikNovaSmall.transform.parent = gameObject.transform;
                }
                if (ssSize == 2) {
                    // Size 2 ships get the larger nova prefab.
                    GameObject kamikNovaMega = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                    kamikNovaMega.transform.parent = gameObject.transform;
                }
                kamikNovaActive = true;
            }

            // Reached after 8.75 seconds of unpaused time. The ship is removed and a burst is
            // spawned at its last position.
            if (ssKamikTimer <= 0) {

            Destroy (gameObject);

            // Ten rounds, each spawning a base explosion particle and one coloured particle.
            // Random.Range with int bounds excludes 4, so the colour index is 0 to 3 with equal
            // odds.
            for (int i = 0; i < 10; i ++){
                GameObject explosionParticle
                    = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;

                int particlesColour = UnityEngine.Random.Range(0, 4);
                if (particlesColour == 0) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 1) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 2) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 3) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
            }
            }
        }
    }

    void OnTriggerEnter (Collider other) {
        // Entering a gravity well switches the ship to homing toward (1, 1), and OnTriggerExit
        // switches it back.
        if (other.tag == "blackHoleGravityWell" && ssMovementStyle != 2) {
            ssMovementStyle = 2;
        }

        // Detonates only once the nova is active and the distance from the latest Update is at
        // most 0.25, so touching a collider from farther away does nothing. The same ten-round
        // burst as the timed detonation follows.
        if (other.tag == "playerOne" && ssPlayerOneDistance <= 0.25f && kamikNovaActive) {
            Destroy (gameObject);

            for (int i = 0; i < 10; i ++){
                GameObject explosionParticle
                    = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;

                int particlesColour = UnityEngine.Random.Range(0, 4);
                if (particlesColour == 0) {
                    GameObject explosionParticleBlue
                    = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 1) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 2) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 3) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
            }
        }

        // Same as the playerOne check, using the second player's tag and distance.
        if (other.tag == "playerTwo" && ssPlayerTwoDistance <= 0.25f && kamikNovaActive) {
            Destroy (gameObject);

            for (int i = 0; i < 10; i ++){
                GameObject explosionParticle
                    = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;

                int particlesColour = UnityEngine.Random.Range(0, 4);
                if (particlesColour == 0) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 1) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 2) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 3) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
            }
        }

        // Same as the playerOne check, using the third player's tag and distance.
        if (other.tag == "playerThr" && ssPlayerThrDistance <= 0.25f && kamikNovaActive) {
            Destroy (gameObject);

            for (int i = 0; i < 10; i ++){
                GameObject explosionParticle
                    = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;

                int particlesColour = UnityEngine.Random.Range(0, 4);
                if (particlesColour == 0) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 1) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 2) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 3) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
            }
        }

        // Same as the playerOne check, using the fourth player's tag and distance.
        if (other.tag == "playerFor" && ssPlayerForDistance <= 0.25f && kamikNovaActive) {
            Destroy (gameObject);

            for (int i = 0; i < 10; i ++){
                GameObject explosionParticle
                    = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;

                int particlesColour = UnityEngine.Random.Range(0, 4);
                if (particlesColour == 0) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 1) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 2) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
                if (particlesColour == 3) {
                    GameObject explosionParticleBlue
                        = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
                }
            }
        }
    }

    void OnTriggerExit (Collider other) {
        // Leaving the well resumes the leftward drift along transform.right from wherever the ship
        // was pulled to.
        if (other.tag == "blackHoleGravityWell" && ssMovementStyle != 0) {
            ssMovementStyle = 0;
        }
    }
}
