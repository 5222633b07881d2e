using UnityEngine;

/// <summary>
/// Fires laser prefabs from this object's position. It assumes the object sits three levels deep,
/// under a parent, a grandparent and a great-grandparent tagged "SA".
/// </summary>
public class EnemySAFireRight : MonoBehaviour
{

    /* VARIABLES */

    public GameObject blueLaserRight;
    /// <summary>
    /// nextFirePeriod below is both the firing interval and the running countdown. This field is
    /// not read in the code shown.
    /// </summary>
    private float nextFire;                         // gap calculator
    private float essaXpos;                         // x position
    private float essaYpos;                         // y position
    private float essaZpos;                         // z position
    private float windowW;                          // window width
    private float windowH;                          // window height
    private float posXLimit;                        // border limit on X axis
    /// <summary>
    /// Counts down in FireRight and is reset to 2 or 3 after each shot. Start overwrites this
    /// default based on ship size.
    /// </summary>
    private float nextFirePeriod = 2f;              // minimal time between shots
    private bool saFiring = true;                   // is fireable global variable

    /* PRIVATE METHODS */

    // START
    void Start()
    {

        // Reading the parent chain throws if any of the three ancestors is missing, so this
        // component must not sit higher in the hierarchy.
        if (transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Small")
        {
            nextFirePeriod = 2f;
        }

        // A ship tagged neither "Small" nor "Mega" keeps the default countdown of 2 seconds.
        if (transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Mega")
        {
            nextFirePeriod = 3f;
        }

    }

    // UPDATE
    void Update()
    {

        // basic initialization:

        essaXpos = transform.position.x;                   // X position determination
        // Position is re-read every frame so lasers spawn where the ship is now.
        essaYpos = transform.position.y;                   // Y position determination
        essaZpos = transform.position.z;                   // Z position determination

        windowW = Screen.width;                            // window width
        windowH = Screen.height;                           // window height
        // Border in world X that scales with the aspect ratio. Example at 1920x1080: 1.7778 /
        // 0.5805 = 3.0625, plus 1.5 gives 4.5625.
        posXLimit = windowW / windowH / 0.5805f + 1.5f;    // sets the safe border coordinate upon which code block will start to fire lasers

        // projectile fire condition:

        if (essaXpos < posXLimit && saFiring == true)             // if SA is inside border of calculated safe space
        {

            // Runs before the pause flags below are read, so a pause takes effect on the next
            // frame.
            FireRight();

        }

        // When neither pause flag is set, saFiring stays true. The next check is its exact
        // complement.
        if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true)
        {
            saFiring = false;
        }

        if (ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false)
        {
            saFiring = true;
        }

    }

    // METHOD FireRight()
    void FireRight()
    {

        // Counting starts only 0.5 units past the border. In the 1920x1080 example that is X below
        // 4.0625, so a ship between the two limits calls this but never counts down.
        if (essaXpos < posXLimit - 0.5f)    // if enemy is not near the border anymore
        {

            // Counting is in frame time, so paused frames (where this is not called) do not
            // advance it.
            nextFirePeriod -= Time.deltaTime;

            // If neither tag branch below matches, the countdown is not reset and keeps dropping
            // below zero.
            if (nextFirePeriod <= 0f)
            {
                // check if fired SA is Small       < PRIMARY LIMITATION > :
                if (transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "White")                                
                {

                    // The prefab is loaded by path from a Resources folder, so renaming or moving
                    // it breaks this call. The ship's "White" parent tag is required as well.
                    blueLaserRight =
                     Instantiate(Resources.Load
                     ("Prefabs/2D/Weaponry/basicLaserBlue"),
                      new Vector3(essaXpos, essaYpos, essaZpos),
                      Quaternion.identity) as GameObject;

                    // Small ships fire every 2 seconds and Mega ships every 3, matching the values
                    // set in Start.
                    nextFirePeriod = 2f;

                }

                // check if fired SA is Mega        < PRIMARY LIMITATION > :
                if (transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "White")                                
                {

                    blueLaserRight =
                     Instantiate(Resources.Load
                     ("Prefabs/2D/Weaponry/megaLaserBlue"),
                      new Vector3(essaXpos, essaYpos, essaZpos),
                      Quaternion.identity) as GameObject;

                    nextFirePeriod = 3f;

                }
            }
        }
    }
}
