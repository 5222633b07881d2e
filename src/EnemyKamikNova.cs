/*
 * Spins 360 degrees per second about its local z axis, plays its AudioSource once on Start and
 * leaves an explosionParticle prefab at its position every 0.125 seconds. When its trigger meets a
 * collider tagged playerShip, OnTriggerEnter finds the player number from tags in that collider's
 * hierarchy. It then applies 90 points of damage through the static ScoreCount shield and health
 * fields. It destroys itself on such a hit only while that player's HealthSwitch is true.
 */
using UnityEngine;

public class EnemyKamikNova : MonoBehaviour
{
    /// <summary>
    /// Copied every frame before the spawn timer runs, so each particle appears where this object
    /// is on that frame.
    /// </summary>
    float playerKamiknovaXpos;
    float playerKamiknovaYpos;
    float playerKamiknovaZpos;

    /// <summary>
    /// Kept as a field, so a collider carrying none of the four player tags leaves the value from
    /// an earlier contact for the checks that follow.
    /// </summary>
    int plNum;

    float explosionParticleKNTimer = 0.125f;

    void Start()
    {
        playerKamiknovaXpos = transform.position.x;
        playerKamiknovaYpos = transform.position.y;
        playerKamiknovaZpos = transform.position.z;

        // Needs an AudioSource on this same GameObject.
        GetComponent<AudioSource>().Play();
    }

    void Update()
    {
        playerKamiknovaXpos = transform.position.x;
        playerKamiknovaYpos = transform.position.y;
        playerKamiknovaZpos = transform.position.z;

        transform.Rotate(0, 0, 360 * Time.deltaTime, Space.Self);

        explosionParticleKNTimer -= Time.deltaTime;

        if (explosionParticleKNTimer <= 0)
        {
            spawnExplosionParticle();
            // The timer is reset rather than incremented, so at most one particle spawns per frame
            // and the interval rounds up to whole frames. For example, at 60 fps a particle spawns
            // on every 8th frame, about 0.133 seconds apart.
            explosionParticleKNTimer = 0.125f;
        }
    }

    void spawnExplosionParticle()
    {
        GameObject spawnedExplosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(
            playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject; 
    }

    void OnTriggerEnter(Collider other)
    {
        // GetComponentsInChildren also returns the collider's own Transform. When several
        // transforms carry player tags, the one found last sets plNum.
        Transform[] comp = other.GetComponentsInChildren<Transform>();

        for (int i = 0; i < comp.Length; i++)
        {
            if (comp[i].transform.gameObject.tag == "playerOne")
            {
                plNum = 1;
            }

            if (comp[i].transform.gameObject.tag == "playerTwo")
            {
                plNum = 2;
            }

            if (comp[i].transform.gameObject.tag == "playerThr")
            {
                plNum = 3;
            }

            if (comp[i].transform.gameObject.tag == "playerFor")
            {
                plNum = 4;
            }
        }

        // Each player block needs a playerShip-tagged collider, the matching number and that
        // player's HealthSwitch on; otherwise the object survives the contact.
        if (other.tag == "playerShip" && plNum == 1)
        {
            if (ScoreCount.PlayerOneHealthSwitch == true)
            {
                // Unity defers destruction to the end of the frame, so the damage code below still
                // runs.
                Destroy(gameObject);

                // With shield flag 2 set, nothing is taken. With flag 0 set, the 90 comes off
                // ShieldCount[0]. With flags 0, 1 and 2 all clear, health takes the hit, and flag
                // 3 turns the loss into a gain of 90 with no hurt glow. With only flag 1 set,
                // neither counter changes.
                if (ScoreCount.PlayerOneShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerOneShieldBool[0] == true)
                    {
                        ScoreCount.PlayerOneShieldCount[0] -= 90;
                    }

                    if (ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false && ScoreCount.PlayerOneShieldBool[2] == false)
                    {
                        if (ScoreCount.PlayerOneShieldBool[3] == false)
                        {
                            ScoreCount.PlayerOneHealth -= 90;

                            // The hurt glow spawns at the player's position stored in ScoreCount,
                            // not at this object's position.
                            GameObject spawnedExplosionParticlePl1 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(
                                    ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
                        }

                        if (ScoreCount.PlayerOneShieldBool[3] == true)
                        {
                            ScoreCount.PlayerOneHealth += 90;
                        }
                    }
                }
            }
        }

        // Players two to four repeat the same steps with their own ScoreCount fields and hurt-glow
        // prefabs.
        if (other.tag == "playerShip" && plNum == 2)
        {
            if (ScoreCount.PlayerTwoHealthSwitch == true)
            {
                Destroy(gameObject);

                if (ScoreCount.PlayerTwoShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerTwoShieldBool[0] == true)
                    {
                        ScoreCount.PlayerTwoShieldCount[0] -= 90;
                    }

                    if (ScoreCount.PlayerTwoShieldBool[0] == false && ScoreCount.PlayerTwoShieldBool[1] == false && ScoreCount.PlayerTwoShieldBool[2] == false)
                    {
                        if (ScoreCount.PlayerTwoShieldBool[3] == false)
                        {
                            ScoreCount.PlayerTwoHealth -= 90;

                            GameObject spawnedExplosionParticlePl2 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(
                                ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
                        }

                        if (ScoreCount.PlayerTwoShieldBool[3] == true)
                        {
                            ScoreCount.PlayerTwoHealth += 90;
                        }
                    }
                }
            }
        }

        if (other.tag == "playerShip" && plNum == 3)
        {
            if (ScoreCount.PlayerThrHealthSwitch == true)
            {
                Destroy(gameObject);

                if (ScoreCount.PlayerThrShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerThrShieldBool[0] == true)
                    {
                        ScoreCount.PlayerThrShieldCount[0] -= 90;
                    }

                    if (ScoreCount.PlayerThrShieldBool[0] == false && ScoreCount.PlayerThrShieldBool[1] == false && ScoreCount.PlayerThrShieldBool[2] == false)
                    {
                        if (ScoreCount.PlayerThrShieldBool[3] == false)
                        {
                            ScoreCount.PlayerThrHealth -= 90;

                            GameObject spawnedExplosionParticlePl3 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(
                                ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
                        }

                        if (ScoreCount.PlayerThrShieldBool[3] == true)
                        {
                            ScoreCount.PlayerThrHealth += 90;
                        }
                    }
                }
            }
        }

        if (other.tag == "playerShip" && plNum == 4)
        {
            if (ScoreCount.PlayerForHealthSwitch == true)
            {
                Destroy(gameObject);

                if (ScoreCount.PlayerForShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerForShieldBool[0] == true)
                    {
                        ScoreCount.PlayerForShieldCount[0] -= 90;
                    }

                    if (ScoreCount.PlayerForShieldBool[0] == false && ScoreCount.PlayerForShieldBool[1] == false && ScoreCount.PlayerForShieldBool[2] == false)
                    {
                        if (ScoreCount.PlayerForShieldBool[3] == false)
                        {
                            ScoreCount.PlayerForHealth -= 90;

                            GameObject spawnedExplosionParticlePl4 = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(
                            ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
                        }

                        if (ScoreCount.PlayerForShieldBool[3] == true)
                        {
                            ScoreCount.PlayerForHealth += 90;
                        }
                    }
                }
            }
        }
    }
}
