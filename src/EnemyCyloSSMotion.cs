/*
 * Moves an enemy ship left each frame, pulls it toward the point (1, 1) while it overlaps a
 * black-hole gravity well trigger, and removes it once it passes a left limit derived from the
 * screen's aspect ratio. Start reads child tags once to decide whether the ship is a Kamik type
 * and which size it is. Update caches the position, measures distances to the four players held in
 * ScoreCount, and runs a countdown that spawns a size-specific nova as a child. OnTriggerEnter
 * then uses those cached distances and the nova flag to blow the ship up on player contact. The
 * pause flags in ScoreCount gate both movement and the countdown.
 */
using UnityEngine;

public class EnemyCyloSSMotion : MonoBehaviour
{
    /// <summary>
    /// Position cached at the top of each Update; later steps and the trigger callbacks read these
    /// rather than transform.position.
    /// </summary>
    private float ssCyloXpos;
    private float ssCyloYpos;
    private float ssCyloZpos;

    /// <summary>
    /// Distance moved per frame, not scaled by Time.deltaTime, so drift speed rises with frame
    /// rate: at 60 frames it is about 0.1875 units per second.
    /// </summary>
    private float ssCyloMovement = 0.003125f;

    /// <summary>
    /// Only two values are ever set: 0 means drift left, and 2 means being pulled by a gravity
    /// well; OnTriggerEnter and OnTriggerExit switch between them.
    /// </summary>
    private int ssCyloMovementStyle = 0;

    // Effect Prefabs
    GameObject largeExplosionHot;

    /// <summary>
    /// Planar distance to the single-player position held in PlayerControl; the int field below
    /// keeps its truncated value.
    /// </summary>
    private float ssCyloPlayerDistance;

    private int ssCyloPlayerDistanceInt;

    /// <summary>
    /// Countdown for Kamik ships; the nova spawns at 1.75, so it appears after 7 seconds of
    /// unpaused time.
    /// </summary>
    private float ssKamikTimer = 8.75f;
    /// <summary>
    /// Set once the nova has been handled, so the nova never spawns twice; it is also required
    /// before any player contact can destroy the ship.
    /// </summary>
    private bool kamikNovaActive;
    private bool isKamikShip;

    // Stop movement effects
    private bool ssMoving = true;

    // Individual player distance variables:
    private float ssCyloPlayerOneDistance;
    private float ssCyloPlayerTwoDistance;
    private float ssCyloPlayerThrDistance;
    private float ssCyloPlayerForDistance;

    // Size of foe
    private int ssSize = 0;

    // Auto-destroy variables
    private float windowW;
    private float windowH;
    private float negXLimit;

    /// <summary>
    /// Scans this object and all its children, because GetComponentsInChildren includes the root. A
    /// "Kamik" tag anywhere marks the ship. For size, the last transform in the array that carries
    /// a size tag wins; if no size tag is found, ssSize stays 0.
    /// </summary>
    void Start()
    {
        Transform[] trs = GetComponentsInChildren<Transform>();
        for (int i = 0; i < trs.Length; i++)
        {
            if (trs[i] != null)
            {
                if (trs[i].tag == "Kamik")
                {
                    isKamikShip = true;
                }
                if (trs[i].tag == "Small")
                {
                    ssSize = 1;
                }
                if (trs[i].tag == "Mega")
                {
                    ssSize = 2;
                }
                if (trs[i].tag == "Cylo")
                {
                    ssSize = 3;
                }
            }
        }
    }

    void Update()
    {
        // Z is kept so the gravity pull and spawned objects stay on the ship's own depth plane.
        ssCyloXpos = transform.position.x;
        ssCyloYpos = transform.position.y;
        ssCyloZpos = transform.position.z;

        // Player distances calculations
        ssCyloPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(ssCyloXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(ssCyloYpos - ScoreCount.PlayerOneYpos, 2));
        ssCyloPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(ssCyloXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(ssCyloYpos - ScoreCount.PlayerTwoYpos, 2));
        ssCyloPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(ssCyloXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(ssCyloYpos - ScoreCount.PlayerThrYpos, 2));
        ssCyloPlayerForDistance = Mathf.Sqrt(Mathf.Pow(ssCyloXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(ssCyloYpos - ScoreCount.PlayerForYpos, 2));

        // Moving the object left while it is not held by a gravity well
        if (ssCyloMovementStyle == 0 && ssMoving)
        {
            // Moves along the object's own negative right axis, so a rotated ship drifts along its
            // rotation rather than straight left in world space.
            transform.position += -transform.right * ssCyloMovement;
        }

        // Pulling the object towards the gravity well's centre
        if (ssCyloMovementStyle == 2 && ssMoving)
        {
            // Each axis approaches 1 on its own at 8 units per second. For example, from (3, -2)
            // with deltaTime 0.02, each axis moves 0.16, giving (2.84, -1.84). The pull therefore
            // travels diagonally until one axis arrives.
            if (ssCyloXpos != 1 || ssCyloYpos != 1)
            {
                ssCyloXpos = Mathf.MoveTowards(ssCyloXpos, 1, 8 * Time.deltaTime);
                ssCyloYpos = Mathf.MoveTowards(ssCyloYpos, 1, 8 * Time.deltaTime);
                transform.position = new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos);
            }

            transform.position = new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos);
        }

        // Automatically destroying foe once it leaves the left side of the screen
        windowW = Screen.width;
        windowH = Screen.height;

        // For example, at 1920×1080 the aspect ratio is about 1.778; divided by -0.4063 this gives
        // about -4.376, and minus 1 gives a limit near -5.376. A wider screen pushes the limit
        // further left.
        negXLimit = ((windowW / windowH) / -0.4063f) - 1f;

        // In drift mode ssCyloXpos still holds the position from before this frame's move, while
        // in gravity mode it holds the pulled position.
        if (ssCyloXpos < negXLimit)
        {
            // Destroy takes effect after the current frame, so the rest of this Update still runs.
            Destroy(gameObject);
        }

        // Overall player distance variables and control
        ssCyloPlayerDistance = Mathf.Sqrt(Mathf.Pow(ssCyloXpos - PlayerControl.playerXpos, 2) + Mathf.Pow(ssCyloYpos - PlayerControl.playerYpos, 2));
        // The cast truncates toward zero, so 3.9 becomes 3.
        ssCyloPlayerDistanceInt = (int)ssCyloPlayerDistance;

        // Controlling the conditions for the Kamik kamikNova object activation
        if (isKamikShip == true)
        {
            // The countdown holds while paused, because it reads ssMoving too.
            if (ssMoving)
            {
                ssKamikTimer = ssKamikTimer - Time.deltaTime;
            }

            // Only ssSize 1 and 2 have a nova prefab. A size of 3 or 0 spawns nothing, yet
            // kamikNovaActive is still set below, so the ship can then be destroyed by player
            // contact without any visible nova.
            if (ssKamikTimer <= 1.75f && kamikNovaActive == false)
            {
                if (ssSize == 1)
                {
                    GameObject KamikNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikNova"),
                                                                                     new Vector3(ssCyloXpos,
                                                                                        ssCyloYpos,
                                                                                        ssCyloZpos),
                                                                                Quaternion.identity) as GameObject;

                    // Parenting makes the nova follow the ship and be destroyed together with it.
                    KamikNova.transform.parent = gameObject.transform;
                }

                if (ssSize == 2)
                {
                    GameObject KamikNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"),
                                                                                     new Vector3(ssCyloXpos,
                                                                                        ssCyloYpos,
                                                                                        ssCyloZpos),
                                                                                Quaternion.identity) as GameObject;
                    KamikNova.transform.parent = gameObject.transform;
                }

                kamikNovaActive = true;
            }
        }

        // Stopping movement if gameplay is paused
        if (ScoreCount.colonyModePaused || ScoreCount.debugPause)
        {
            ssMoving = false;
        }

        if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause)
        {
            ssMoving = true;
        }
    }

    void OnTriggerEnter(Collider other)
    {
        // Changing the movement pattern if interacting with the enviormental obstacles
        if (other.tag == "blackHoleGravityWell")
        {
            // Entering a well switches the ship to the pulled mode even if it was already
            // drifting; leaving the well restores drifting in OnTriggerExit.
            if (ssCyloMovementStyle != 2)
            {
                ssCyloMovementStyle = 2;
            }
        }

        // These distances come from the most recent Update, not from the moment of contact. The
        // ship only explodes if the touching player is within 0.25 units and the nova has already
        // been triggered; any other contact is ignored.
        if (other.tag == "playerOne")
        {
            if (ssCyloPlayerOneDistance <= 0.25f && kamikNovaActive)
            {
                // Because destruction is deferred to the end of the frame, the particle loop below
                // still runs and uses the cached position fields.
                Destroy(gameObject);

                // Each of the 10 passes spawns one generic explosion particle and one colored
                // particle, so 20 objects are created in total.
                for (int i = 0; i < 10; i++)
                {
                    GameObject explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),
                                                        new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                                   Quaternion.identity) as GameObject;

                    // The integer overload excludes its upper bound, so the result is 0 to 3 and
                    // exactly one of the four colored prefabs is chosen each pass.
                    int randomExplosionPColor = UnityEngine.Random.Range(0, 4);
                    if (randomExplosionPColor == 0)
                    {
                        GameObject particleDarkBlue_5 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 1)
                    {
                        GameObject particleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 2)
                    {
                        GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 3)
                    {
                        GameObject particleDarkYellow_3 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }
                }
            }
        }

        if (other.tag == "playerTwo")
        {
            // Same rule as for player one, using player two's cached distance.
            if (ssCyloPlayerTwoDistance <= 0.25f && kamikNovaActive)
            {
                Destroy(gameObject);

                for (int i = 0; i < 10; i++)
                {
                    GameObject explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),
                                                        new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                                   Quaternion.identity) as GameObject;

                    int randomExplosionPColor = UnityEngine.Random.Range(0, 4);
                    if (randomExplosionPColor == 0)
                    {
                        GameObject particleDarkBlue_5 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 1)
                    {
                        GameObject particleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 2)
                    {
                        GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 3)
                    {
                        GameObject particleDarkYellow_3 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }
                }
            }
        }

        if (other.tag == "playerThr")
        {
            // Same rule as for player one, using player three's cached distance.
            if (ssCyloPlayerThrDistance <= 0.25f && kamikNovaActive)
            {
                Destroy(gameObject);

                for (int i = 0; i < 10; i++)
                {
                    GameObject explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),
                                                        new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                                   Quaternion.identity) as GameObject;

                    int randomExplosionPColor = UnityEngine.Random.Range(0, 4);
                    if (randomExplosionPColor == 0)
                    {
                        GameObject particleDarkBlue_5 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 1)
                    {
                        GameObject particleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 2)
                    {
                        GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 3)
                    {
                        GameObject particleDarkYellow_3 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }
                }
            }
        }

        if (other.tag == "playerFor")
        {
            // Same rule as for player one, using player four's cached distance.
            if (ssCyloPlayerForDistance <= 0.25f && kamikNovaActive)
            {
                Destroy(gameObject);

                for (int i = 0; i < 10; i++)
                {
                    GameObject explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),
                                                        new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                                   Quaternion.identity) as GameObject;

                    int randomExplosionPColor = UnityEngine.Random.Range(0, 4);
                    if (randomExplosionPColor == 0)
                    {
                        GameObject particleDarkBlue_5 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 1)
                    {
                        GameObject particleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 2)
                    {
                        GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }

                    if (randomExplosionPColor == 3)
                    {
                        GameObject particleDarkYellow_3 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),
                                            new Vector3(ssCyloXpos, ssCyloYpos, ssCyloZpos),
                                       Quaternion.identity) as GameObject;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Only the gravity well tag is handled; exiting any other trigger leaves the movement mode
    /// unchanged.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (other.tag == "blackHoleGravityWell")
        {
            if (ssCyloMovementStyle != 0)
            {
                ssCyloMovementStyle = 0;
            }
        }
    }
}
