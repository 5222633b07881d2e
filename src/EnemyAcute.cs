/*
 * Moves an enemy projectile left each frame and destroys it once it passes a left edge derived
 * from the screen's aspect ratio. On trigger contact it deals 30 points to one of four players,
 * with all player state held in static ScoreCount fields. Start discards instances whose x scale
 * is above 1 and plays the attached sound. OnTriggerEnter first scans the hit collider's hierarchy
 * for a player tag to set plNum, then uses that number to pick whose shield counters or health to
 * change.
 */
using UnityEngine;

public class EnemyAcute : MonoBehaviour
{
    //POSITION
    public float enemyAcuteLeftXpos;
    float enemyAcuteLeftYpos, enemyAcuteLeftZpos;
    /// <summary>
    /// Distance moved each frame, divided by 6.25 in Update: 0.00006 / 6.25 = 0.0000096 units per
    /// frame. It is not scaled by Time.deltaTime, so speed follows the frame rate.
    /// </summary>
    public float enemyAcuteLeftMovement = 0.00006f;
    /// <summary>
    /// Player number 1 to 4 found in the last trigger scan. It keeps its old value when a collider
    /// has no tagged child, and starts at 0, which matches no branch.
    /// </summary>
    int plNum;

    //WINDOW WIDTH & HEIGHT
    float windowW, windowH;
    //CONSTRAINT CALCULATIONS
    float negXLimit;

    // Start is called before the first frame update
    void Start()
    {
        //CHECK SCALE OF LASERS
        if (transform.localScale.x > 1)
        {
            // Destroy takes effect at the end of the frame, so the sound below still starts for an
            // oversized instance.
            Destroy(this.gameObject);
        }

        GetComponent<AudioSource>().Play();
    }

    // Update is called once per frame
    void Update()
    {
        //POSITION
        enemyAcuteLeftXpos = transform.position.x;
        enemyAcuteLeftYpos = transform.position.y;
        enemyAcuteLeftZpos = transform.position.z;

        //LASER MOVEMENT
        transform.position += -transform.right * enemyAcuteLeftMovement / 6.25f;
        transform.Rotate(0, 0, 0);

        //WIDTH & HEIGHT
        windowW = Screen.width;
        // Both values are floats, so the aspect ratio is not truncated. At 1920x1080 the limit is
        // 1.7778 / -0.5805 - 1.5 = -4.5625.
        windowH = Screen.height;

        //CONSTRAINT CALCULATIONS
        negXLimit = windowW / windowH / -0.5805f - 1.5f;

        //LASER DESTRUCTION WITH X LIMIT EXCEED
        if (enemyAcuteLeftXpos < negXLimit)
        {
            // The limit is recomputed every frame, so resizing the window moves the edge.
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Each child is tested against all four tags in turn, so if several tags appear in the
    /// hierarchy, the last one visited wins.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        //PLAYER SHIP DESTRUCTION
        foreach (Transform child in other.GetComponentsInChildren<Transform>())
        {
            if (child.transform.gameObject.tag == "playerOne")
            {
                plNum = 1;
            }

            if (child.transform.gameObject.tag == "playerTwo")
            {
                plNum = 2;
            }

            if (child.transform.gameObject.tag == "playerThr")
            {
                plNum = 3;
            }

            if (child.transform.gameObject.tag == "playerFor")
            {
                plNum = 4;
            }
        }

        // A collider tag cannot be both "playerShip" and "ShieldForce", and plNum holds one value,
        // so at most one of the eight damage blocks runs per contact. The health switch must be on
        // before a ship hit does anything.
        if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch == true)
        {
            // The projectile is removed even when shield slot 2 blocks all damage.
            Destroy(this.gameObject);

            // With slot 2 active, the hit is absorbed and nothing changes.
            if (!ScoreCount.PlayerOneShieldBool[2])
            {
                if (ScoreCount.PlayerOneShieldBool[0])
                {
                    ScoreCount.PlayerOneShieldCount[0] -= 30;
                }

                // Slot 1 only takes damage when slot 0 is inactive. Slot 0 has priority, so a hit
                // never reduces both counters.
                if (ScoreCount.PlayerOneShieldBool[1] && !ScoreCount.PlayerOneShieldBool[0])
                {
                    ScoreCount.PlayerOneShieldCount[1] -= 30;
                }

                // Health changes only when slots 0, 1 and 2 are all inactive.
                if (!ScoreCount.PlayerOneShieldBool[0] && !ScoreCount.PlayerOneShieldBool[1] && !ScoreCount.PlayerOneShieldBool[2])
                {
                    if (!ScoreCount.PlayerOneShieldBool[3])
                    {
                        ScoreCount.PlayerOneHealth -= 30.0f;
                        // The glow spawns at the player position stored in ScoreCount, not at this
                        // projectile's position.
                        GameObject playerOneHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
                    }

                    // With slot 3 active, the same 30 points are added to health instead.
                    if (ScoreCount.PlayerOneShieldBool[3])
                    {
                        ScoreCount.PlayerOneHealth += 30.0f;
                    }
                }
            }
        }

        // Same rules as player one, applied to player two's ScoreCount fields.
        if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch == true)
        {
            Destroy(this.gameObject);

            if (!ScoreCount.PlayerTwoShieldBool[2])
            {
                if (ScoreCount.PlayerTwoShieldBool[0])
                {
                    ScoreCount.PlayerTwoShieldCount[0] -= 30;
                }

                if (ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[0])
                {
                    ScoreCount.PlayerTwoShieldCount[1] -= 30;
                }

                if (!ScoreCount.PlayerTwoShieldBool[0] && !ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[2])
                {
                    if (!ScoreCount.PlayerTwoShieldBool[3])
                    {
                        ScoreCount.PlayerTwoHealth -= 30.0f;
                        GameObject playerTwoHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
                    }

                    if (ScoreCount.PlayerTwoShieldBool[3])
                    {
                        ScoreCount.PlayerTwoHealth += 30.0f;
                    }
                }
            }
        }

        // Same rules for player three.
        if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch == true)
        {
            Destroy(this.gameObject);

            if (!ScoreCount.PlayerThrShieldBool[2])
            {
                if (ScoreCount.PlayerThrShieldBool[0])
                {
                    ScoreCount.PlayerThrShieldCount[0] -= 30;
                }

                if (ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[0])
                {
                    ScoreCount.PlayerThrShieldCount[1] -= 30;
                }

                if (!ScoreCount.PlayerThrShieldBool[0] && !ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[2])
                {
                    if (!ScoreCount.PlayerThrShieldBool[3])
                    {
                        ScoreCount.PlayerThrHealth -= 30.0f;
                        GameObject playerThrHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
                    }

                    if (ScoreCount.PlayerThrShieldBool[3])
                    {
                        ScoreCount.PlayerThrHealth += 30.0f;
                    }
                }
            }
        }

        // Same rules for player four.
        if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch == true)
        {
            Destroy(this.gameObject);

            if (!ScoreCount.PlayerForShieldBool[2])
            {
                if (ScoreCount.PlayerForShieldBool[0])
                {
                    ScoreCount.PlayerForShieldCount[0] -= 30;
                }

                if (ScoreCount.PlayerForShieldBool[1] && !ScoreCount.PlayerForShieldBool[0])
                {
                    ScoreCount.PlayerForShieldCount[1] -= 30;
                }

                if (!ScoreCount.PlayerForShieldBool[0] && !ScoreCount.PlayerForShieldBool[1] && !ScoreCount.PlayerForShieldBool[2])
                {
                    if (!ScoreCount.PlayerForShieldBool[3])
                    {
                        ScoreCount.PlayerForHealth -= 30.0f;
                        GameObject playerForHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
                    }

                    if (ScoreCount.PlayerForShieldBool[3])
                    {
                        ScoreCount.PlayerForHealth += 30.0f;
                    }
                }
            }
        }

        //PLAYER PROJECTILE COLLISION
        //PLAYER ONE
        if (other.tag == "ShieldForce" && plNum == 1)
        {
            // A "ShieldForce" hit always takes 30 from shield counter 0, whatever the shield flags
            // say. It uses plNum from the child scan above.
            Destroy(this.gameObject);
            ScoreCount.PlayerOneShieldCount[0] -= 30;
        }

        //PLAYER TWO
        if (other.tag == "ShieldForce" && plNum == 2)
        {
            Destroy(this.gameObject);
            ScoreCount.PlayerTwoShieldCount[0] -= 30;
        }

        //PLAYER THREE
        if (other.tag == "ShieldForce" && plNum == 3)
        {
            Destroy(this.gameObject);
            ScoreCount.PlayerThrShieldCount[0] -= 30;
        }

        //PLAYER FOUR
        if (other.tag == "ShieldForce" && plNum == 4)
        {
            Destroy(this.gameObject);
            ScoreCount.PlayerForShieldCount[0] -= 30;
        }
    }
}
